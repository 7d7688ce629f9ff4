/*
 * Implements right-to-left reductions for Plus, Minus, Times, Divide, Remainder, Min, Max, Power
 * and And over scalars, one-dimensional arrays and two-dimensional arrays. Every vector and matrix
 * reduction shown seeds the accumulator with the last element and walks toward index 0, calling
 * the binary helper as op(element, accumulator), so [a, b, c] becomes op(a, op(b, c)). The plain
 * matrix overloads fold along the second index and give one value per row. The ...ReduceFirst
 * matrix overloads fold along the first index and give one value per column. The axis overloads
 * send axis 1 to the ReduceFirst form and axis 2 to the plain form, and throw for any other value.
 * An input that is empty along the reduced direction yields a fixed per-operation seed, and the
 * helper is never called for it.
 */
using System;
using System.CodeDom.Compiler;
using System.Resources;
using System.Globalization;

namespace Garvirel {
  public sealed partial class SharpArrays {
    /// <summary>
    /// Routes a matrix sum by axis. Axis 1 collapses the first index and returns a vector of length
    /// cols. Axis 2 hands the matrix to the PlusReduce(double[,]) overload.
    /// </summary>
    public static double[] PlusReduce(double[,] data, int axis) {
      switch (axis) {
        case 1 : return PlusReduceFirst(data);
        case 2 : return PlusReduce(data);
        // Any axis other than 1 or 2, including 0 or a negative value, raises a plain
        // System.Exception and not an ArgumentException.
        default : throw new Exception("axis does not equal 1 or 2");
      }
    }
    /// <summary>
    /// Reducing a scalar along its first axis is the same as reducing it at all, so this delegates
    /// to PlusReduce(double).
    /// </summary>
    public static double PlusReduceFirst(double data) {
      return PlusReduce(data);
    }
    /// <summary>
    /// A vector has only one axis, so its first-axis reduction is the whole-vector reduction.
    /// </summary>
    public static double PlusReduceFirst(double[] data) {
      return PlusReduce(data);
    }
    /// <summary>
    /// Folds each column from its bottom row up to row 0, using rows and cols from GetMatBounds as
    /// the extents of the first and second index.
    /// </summary>
    public static double[] PlusReduceFirst(double[,] data) {
      int rows, cols;
      GetMatBounds(data, out rows, out cols);
      // There is one result per column. When cols is 0, the loop never runs and an empty array is
      // returned.
      var answer = new double[cols];
      for (int ii = 0; ii < answer.Length; ii++)
        switch (rows) {
          // With no rows, every column gets 0, the empty-sum seed, and Plus is never called.
          case 0 : answer[ii] = 0 ; break;
          case 1 : answer[ii] = data[0,ii]; break;
          default: 
            // Seeds the column with its last row and folds upward. For a column [1, 2, 3], the
            // result is Plus(1, Plus(2, 3)).
            answer[ii] = data[rows - 1,ii];
            for (int ji = rows - 2; ji >= 0; ji--)
              answer[ii] = Plus(data[ji,ii], answer[ii]);
            break;
        }
      return answer;
    }
    /// <summary>
    /// The scalar form returns the value unchanged. The ReduceFirst scalar overloads for Minus end
    /// here.
    /// </summary>
    public static int MinusReduce(int data) {
      return data;
    }
    /// <summary>
    /// Right fold over an int vector. Because the fold nests to the right, the order of elements
    /// matters for Minus, unlike a left-to-right loop.
    /// </summary>
    public static int MinusReduce(int [] data) {
      switch (data.Length) {
        // An empty vector yields 0. A one-element vector returns that element without calling
        // Minus.
        case 0 : return 0 + 0;
        case 1 : return data[0] + 0;
      }
      // The accumulator starts at the last element. For [7, 4, 1], the loop computes Minus(4, 1)
      // and then Minus(7, that), so the result is Minus(7, Minus(4, 1)).
      var answer = data[data.Length - 1] + 0;
      for (int jj = data.Length - 2; jj >= 0; jj--)
        answer = Minus(data[jj], answer);
      return answer;
    }
    /// <summary>
    /// A vector accepts only axis 1. Any other value throws before any element is read.
    /// </summary>
    public static int MinusReduce(int[] data, int axis) {
      if (axis != 1)
        throw new Exception("axis != " + 1.ToString(CultureInfo.CurrentCulture));
      return MinusReduce(data);
    }
    /// <summary>
    /// Folds each row across its columns, from the last column down to column 0, giving one int per
    /// row.
    /// </summary>
    public static int[] MinusReduce(int[,] data) {
      int rows, cols;
      GetMatBounds(data, out rows, out cols);
      var answer = new int[rows];
      for (int ii = 0; ii < answer.Length; ii++)
        switch (cols) {
          // A matrix with rows but no columns gives 0 for every row.
          case 0 : answer[ii] = 0 ; break;
          case 1 : answer[ii] = data[ii,0]; break;
          default: 
            // Seeds each row with its last column. For the row [5, 3, 2], the result is Minus(5,
            // Minus(3, 2)).
            answer[ii] = data[ii,cols - 1];
            for (int ji = cols - 2; ji >= 0; ji--)
              answer[ii] = Minus(data[ii,ji], answer[ii]);
            break;
        }
      return answer;
    }
    /// <summary>
    /// Axis dispatch for int matrices. Axis 1 gives a per-column vector of length cols. Axis 2
    /// gives a per-row vector of length rows.
    /// </summary>
    public static int[] MinusReduce(int[,] data, int axis) {
      switch (axis) {
        case 1 : return MinusReduceFirst(data);
        case 2 : return MinusReduce(data);
        default : throw new Exception("axis does not equal 1 or 2");
      }
    }
    /// <summary>
    /// Delegates to the scalar MinusReduce, which returns data unchanged.
    /// </summary>
    public static int MinusReduceFirst(int data) {
      return MinusReduce(data);
    }
    /// <summary>
    /// Delegates to the vector fold, so empty input still yields 0.
    /// </summary>
    public static int MinusReduceFirst(int[] data) {
      return MinusReduce(data);
    }
    /// <summary>
    /// Column-wise Minus fold. Each column is combined bottom-up, so the rows [9, 8], [4, 5] and
    /// [1, 2] give Minus(9, Minus(4, 1)) and Minus(8, Minus(5, 2)).
    /// </summary>
    public static int[] MinusReduceFirst(int[,] data) {
      int rows, cols;
      GetMatBounds(data, out rows, out cols);
      var answer = new int[cols];
      for (int ii = 0; ii < answer.Length; ii++)
        switch (rows) {
          case 0 : answer[ii] = 0 ; break;
          case 1 : answer[ii] = data[0,ii]; break;
          default: 
            answer[ii] = data[rows - 1,ii];
            for (int ji = rows - 2; ji >= 0; ji--)
              answer[ii] = Minus(data[ji,ii], answer[ii]);
            break;
        }
      return answer;
    }
    /// <summary>
    /// The double scalar form mirrors the int one and returns its argument unchanged.
    /// </summary>
    public static double MinusReduce(double data) {
      return data;
    }
    /// <summary>
    /// The double vector fold follows the same right-to-left order as the int version, with the
    /// same 0 result for empty input.
    /// </summary>
    public static double MinusReduce(double [] data) {
      switch (data.Length) {
        case 0 : return 0 + 0;
        case 1 : return data[0] + 0;
      }
      // The "+ 0" leaves the value as it was, and the seed is the last element.
      var answer = data[data.Length - 1] + 0;
      for (int jj = data.Length - 2; jj >= 0; jj--)
        answer = Minus(data[jj], answer);
      return answer;
    }
    public static double MinusReduce(double[] data, int axis) {
      if (axis != 1)
        throw new Exception("axis != " + 1.ToString(CultureInfo.CurrentCulture));
      return MinusReduce(data);
    }
    /// <summary>
    /// Per-row Minus fold over a double matrix. The result has length rows.
    /// </summary>
    public static double[] MinusReduce(double[,] data) {
      int rows, cols;
      GetMatBounds(data, out rows, out cols);
      var answer = new double[rows];
      for (int ii = 0; ii < answer.Length; ii++)
        switch (cols) {
          // With zero columns, each row's entry is 0.
          case 0 : answer[ii] = 0 ; break;
          case 1 : answer[ii] = data[ii,0]; break;
          default: 
            answer[ii] = data[ii,cols - 1];
            for (int ji = cols - 2; ji >= 0; ji--)
              answer[ii] = Minus(data[ii,ji], answer[ii]);
            break;
        }
      return answer;
    }
    /// <summary>
    /// Routes by axis exactly as the int overload does.
    /// </summary>
    public static double[] MinusReduce(double[,] data, int axis) {
      switch (axis) {
        case 1 : return MinusReduceFirst(data);
        case 2 : return MinusReduce(data);
        default : throw new Exception("axis does not equal 1 or 2");
      }
    }
    public static double MinusReduceFirst(double data) {
      return MinusReduce(data);
    }
    public static double MinusReduceFirst(double[] data) {
      return MinusReduce(data);
    }
    /// <summary>
    /// Per-column fold for double matrices. The result has length cols, and each column gets 0 when
    /// there are no rows.
    /// </summary>
    public static double[] MinusReduceFirst(double[,] data) {
      int rows, cols;
      GetMatBounds(data, out rows, out cols);
      var answer = new double[cols];
      for (int ii = 0; ii < answer.Length; ii++)
        switch (rows) {
          case 0 : answer[ii] = 0 ; break;
          case 1 : answer[ii] = data[0,ii]; break;
          default: 
            answer[ii] = data[rows - 1,ii];
            for (int ji = rows - 2; ji >= 0; ji--)
              answer[ii] = Minus(data[ji,ii], answer[ii]);
            break;
        }
      return answer;
    }
    /// <summary>
    /// The Times family uses 1, not 0, as the empty seed.
    /// </summary>
    public static int TimesReduce(int data) {
      return data;
    }
    public static int TimesReduce(int [] data) {
      switch (data.Length) {
        // An empty vector returns 1. A single element returns itself without calling Times.
        case 0 : return 1 + 0;
        case 1 : return data[0] + 0;
      }
      // Folds right to left. [2, 3, 4] becomes Times(2, Times(3, 4)).
      var answer = data[data.Length - 1] + 0;
      for (int jj = data.Length - 2; jj >= 0; jj--)
        answer = Times(data[jj], answer);
      return answer;
    }
    /// <summary>
    /// Only axis 1 is valid for a vector.
    /// </summary>
    public static int TimesReduce(int[] data, int axis) {
      if (axis != 1)
        throw new Exception("axis != " + 1.ToString(CultureInfo.CurrentCulture));
      return TimesReduce(data);
    }
    /// <summary>
    /// Per-row product fold. The result length equals rows.
    /// </summary>
    public static int[] TimesReduce(int[,] data) {
      int rows, cols;
      GetMatBounds(data, out rows, out cols);
      var answer = new int[rows];
      for (int ii = 0; ii < answer.Length; ii++)
        switch (cols) {
          // A row with no columns yields 1.
          case 0 : answer[ii] = 1 ; break;
          case 1 : answer[ii] = data[ii,0]; break;
          default: 
            answer[ii] = data[ii,cols - 1];
            for (int ji = cols - 2; ji >= 0; ji--)
              answer[ii] = Times(data[ii,ji], answer[ii]);
            break;
        }
      return answer;
    }
    /// <summary>
    /// Axis 1 goes to TimesReduceFirst for per-column results. Axis 2 goes to the per-row form.
    /// </summary>
    public static int[] TimesReduce(int[,] data, int axis) {
      switch (axis) {
        case 1 : return TimesReduceFirst(data);
        case 2 : return TimesReduce(data);
        default : throw new Exception("axis does not equal 1 or 2");
      }
    }
    public static int TimesReduceFirst(int data) {
      return TimesReduce(data);
    }
    public static int TimesReduceFirst(int[] data) {
      return TimesReduce(data);
    }
    /// <summary>
    /// Per-column product fold from the bottom row upward.
    /// </summary>
    public static int[] TimesReduceFirst(int[,] data) {
      int rows, cols;
      GetMatBounds(data, out rows, out cols);
      var answer = new int[cols];
      for (int ii = 0; ii < answer.Length; ii++)
        switch (rows) {
          // With zero rows, every column reads 1.
          case 0 : answer[ii] = 1 ; break;
          case 1 : answer[ii] = data[0,ii]; break;
          default: 
            answer[ii] = data[rows - 1,ii];
            for (int ji = rows - 2; ji >= 0; ji--)
              answer[ii] = Times(data[ji,ii], answer[ii]);
            break;
        }
      return answer;
    }
    public static double TimesReduce(double data) {
      return data;
    }
    /// <summary>
    /// The double product fold also returns 1 for an empty vector.
    /// </summary>
    public static double TimesReduce(double [] data) {
      switch (data.Length) {
        case 0 : return 1 + 0;
        case 1 : return data[0] + 0;
      }
      var answer = data[data.Length - 1] + 0;
      for (int jj = data.Length - 2; jj >= 0; jj--)
        answer = Times(data[jj], answer);
      return answer;
    }
    public static double TimesReduce(double[] data, int axis) {
      if (axis != 1)
        throw new Exception("axis != " + 1.ToString(CultureInfo.CurrentCulture));
      return TimesReduce(data);
    }
    /// <summary>
    /// Double per-row product. Each row starts from its last column.
    /// </summary>
    public static double[] TimesReduce(double[,] data) {
      int rows, cols;
      GetMatBounds(data, out rows, out cols);
      var answer = new double[rows];
      for (int ii = 0; ii < answer.Length; ii++)
        switch (cols) {
          // A zero-column matrix gives 1 for each row.
          case 0 : answer[ii] = 1 ; break;
          case 1 : answer[ii] = data[ii,0]; break;
          default: 
            answer[ii] = data[ii,cols - 1];
            for (int ji = cols - 2; ji >= 0; ji--)
              answer[ii] = Times(data[ii,ji], answer[ii]);
            break;
        }
      return answer;
    }
    public static double[] TimesReduce(double[,] data, int axis) {
      switch (axis) {
        case 1 : return TimesReduceFirst(data);
        case 2 : return TimesReduce(data);
        default : throw new Exception("axis does not equal 1 or 2");
      }
    }
    public static double TimesReduceFirst(double data) {
      return TimesReduce(data);
    }
    public static double TimesReduceFirst(double[] data) {
      return TimesReduce(data);
    }
    /// <summary>
    /// Double per-column product. The seed is 1 when rows is 0.
    /// </summary>
    public static double[] TimesReduceFirst(double[,] data) {
      int rows, cols;
      GetMatBounds(data, out rows, out cols);
      var answer = new double[cols];
      for (int ii = 0; ii < answer.Length; ii++)
        switch (rows) {
          case 0 : answer[ii] = 1 ; break;
          case 1 : answer[ii] = data[0,ii]; break;
          default: 
            answer[ii] = data[rows - 1,ii];
            for (int ji = rows - 2; ji >= 0; ji--)
              answer[ii] = Times(data[ji,ii], answer[ii]);
            break;
        }
      return answer;
    }
    /// <summary>
    /// Even for an int input, the Divide family returns double. Here the scalar is just widened.
    /// </summary>
    public static double DivideReduce(int data) {
      return data;
    }
    /// <summary>
    /// Right-to-left Divide fold over ints with a double accumulator. [8, 4, 2] becomes Divide(8,
    /// Divide(4, 2)).
    /// </summary>
    public static double DivideReduce(int [] data) {
      switch (data.Length) {
        // An empty vector yields 1.0. A single element is converted to double as it stands.
        case 0 : return 1 + 0;
        case 1 : return data[0] + 0;
      }
      // Declaring the accumulator as double, not var, means each Divide call receives an int
      // element and a double running value.
      double answer = data[data.Length - 1] + 0;
      for (int jj = data.Length - 2; jj >= 0; jj--)
        answer = Divide(data[jj], answer);
      return answer;
    }
    /// <summary>
    /// A vector accepts axis 1 only.
    /// </summary>
    public static double DivideReduce(int[] data, int axis) {
      if (axis != 1)
        throw new Exception("axis != " + 1.ToString(CultureInfo.CurrentCulture));
      return DivideReduce(data);
    }
    /// <summary>
    /// Per-row Divide fold over an int matrix into a double array of length rows.
    /// </summary>
    public static double[] DivideReduce(int[,] data) {
      int rows, cols;
      GetMatBounds(data, out rows, out cols);
      var answer = new double[rows];
      for (int ii = 0; ii < answer.Length; ii++)
        switch (cols) {
          // A row with no columns gets 1.
          case 0 : answer[ii] = 1 ; break;
          case 1 : answer[ii] = data[ii,0]; break;
          default: 
            // The int from the last column is widened to double before the fold starts.
            answer[ii] = data[ii,cols - 1];
            for (int ji = cols - 2; ji >= 0; ji--)
              answer[ii] = Divide(data[ii,ji], answer[ii]);
            break;
        }
      return answer;
    }
    /// <summary>
    /// Axis dispatch. Both branches return double[] even though the input holds ints.
    /// </summary>
    public static double[] DivideReduce(int[,] data, int axis) {
      switch (axis) {
        case 1 : return DivideReduceFirst(data);
        case 2 : return DivideReduce(data);
        default : throw new Exception("axis does not equal 1 or 2");
      }
    }
    public static double DivideReduceFirst(int data) {
      return DivideReduce(data);
    }
    public static double DivideReduceFirst(int[] data) {
      return DivideReduce(data);
    }
    /// <summary>
    /// Per-column Divide fold for an int matrix, walking each column from its bottom row to row 0.
    /// </summary>
    public static double[] DivideReduceFirst(int[,] data) {
      int rows, cols;
      GetMatBounds(data, out rows, out cols);
      var answer = new double[cols];
      for (int ii = 0; ii < answer.Length; ii++)
        switch (rows) {
          // With zero rows, each column gets 1.
          case 0 : answer[ii] = 1 ; break;
          case 1 : answer[ii] = data[0,ii]; break;
          default: 
            answer[ii] = data[rows - 1,ii];
            for (int ji = rows - 2; ji >= 0; ji--)
              answer[ii] = Divide(data[ji,ii], answer[ii]);
            break;
        }
      return answer;
    }
    public static double DivideReduce(double data) {
      return data;
    }
    /// <summary>
    /// The double Divide fold has the same seed and order as the int version, but its accumulator
    /// is already double.
    /// </summary>
    public static double DivideReduce(double [] data) {
      switch (data.Length) {
        case 0 : return 1 + 0;
        case 1 : return data[0] + 0;
      }
      var answer = data[data.Length - 1] + 0;
      for (int jj = data.Length - 2; jj >= 0; jj--)
        answer = Divide(data[jj], answer);
      return answer;
    }
    public static double DivideReduce(double[] data, int axis) {
      if (axis != 1)
        throw new Exception("axis != " + 1.ToString(CultureInfo.CurrentCulture));
      return DivideReduce(data);
    }
    /// <summary>
    /// Per-row Divide fold over doubles, seeded from the last column of each row.
    /// </summary>
    public static double[] DivideReduce(double[,] data) {
      int rows, cols;
      GetMatBounds(data, out rows, out cols);
      var answer = new double[rows];
      for (int ii = 0; ii < answer.Length; ii++)
        switch (cols) {
          case 0 : answer[ii] = 1 ; break;
          case 1 : answer[ii] = data[ii,0]; break;
          default: 
            answer[ii] = data[ii,cols - 1];
            for (int ji = cols - 2; ji >= 0; ji--)
              answer[ii] = Divide(data[ii,ji], answer[ii]);
            break;
        }
      return answer;
    }
    /// <summary>
    /// Routes a double matrix by axis, with 1 for columns and 2 for rows.
    /// </summary>
    public static double[] DivideReduce(double[,] data, int axis) {
      switch (axis) {
        case 1 : return DivideReduceFirst(data);
        case 2 : return DivideReduce(data);
        default : throw new Exception("axis does not equal 1 or 2");
      }
    }
    public static double DivideReduceFirst(double data) {
      return DivideReduce(data);
    }
    public static double DivideReduceFirst(double[] data) {
      return DivideReduce(data);
    }
    /// <summary>
    /// Per-column Divide fold over doubles. An empty column direction yields 1.
    /// </summary>
    public static double[] DivideReduceFirst(double[,] data) {
      int rows, cols;
      GetMatBounds(data, out rows, out cols);
      var answer = new double[cols];
      for (int ii = 0; ii < answer.Length; ii++)
        switch (rows) {
          case 0 : answer[ii] = 1 ; break;
          case 1 : answer[ii] = data[0,ii]; break;
          default: 
            answer[ii] = data[rows - 1,ii];
            for (int ji = rows - 2; ji >= 0; ji--)
              answer[ii] = Divide(data[ji,ii], answer[ii]);
            break;
        }
      return answer;
    }
    /// <summary>
    /// The Remainder family uses 0 as its empty seed.
    /// </summary>
    public static int RemainderReduce(int data) {
      return data;
    }
    /// <summary>
    /// Right fold with Remainder. [17, 10, 4] becomes Remainder(17, Remainder(10, 4)).
    /// </summary>
    public static int RemainderReduce(int [] data) {
      switch (data.Length) {
        // An empty vector gives 0. A single element is returned without calling Remainder.
        case 0 : return 0 + 0;
        case 1 : return data[0] + 0;
      }
      var answer = data[data.Length - 1] + 0;
      for (int jj = data.Length - 2; jj >= 0; jj--)
        answer = Remainder(data[jj], answer);
      return answer;
    }
    public static int RemainderReduce(int[] data, int axis) {
      if (axis != 1)
        throw new Exception("axis != " + 1.ToString(CultureInfo.CurrentCulture));
      return RemainderReduce(data);
    }
    /// <summary>
    /// Per-row Remainder fold, one int per row.
    /// </summary>
    public static int[] RemainderReduce(int[,] data) {
      int rows, cols;
      GetMatBounds(data, out rows, out cols);
      var answer = new int[rows];
      for (int ii = 0; ii < answer.Length; ii++)
        switch (cols) {
          // Rows with no columns get 0.
          case 0 : answer[ii] = 0 ; break;
          case 1 : answer[ii] = data[ii,0]; break;
          default: 
            answer[ii] = data[ii,cols - 1];
            for (int ji = cols - 2; ji >= 0; ji--)
              answer[ii] = Remainder(data[ii,ji], answer[ii]);
            break;
        }
      return answer;
    }
    /// <summary>
    /// Axis 1 gives per-column results. Axis 2 gives per-row results.
    /// </summary>
    public static int[] RemainderReduce(int[,] data, int axis) {
      switch (axis) {
        case 1 : return RemainderReduceFirst(data);
        case 2 : return RemainderReduce(data);
        default : throw new Exception("axis does not equal 1 or 2");
      }
    }
    public static int RemainderReduceFirst(int data) {
      return RemainderReduce(data);
    }
    public static int RemainderReduceFirst(int[] data) {
      return RemainderReduce(data);
    }
    /// <summary>
    /// Per-column Remainder fold from the last row upward.
    /// </summary>
    public static int[] RemainderReduceFirst(int[,] data) {
      int rows, cols;
      GetMatBounds(data, out rows, out cols);
      var answer = new int[cols];
      for (int ii = 0; ii < answer.Length; ii++)
        switch (rows) {
          case 0 : answer[ii] = 0 ; break;
          case 1 : answer[ii] = data[0,ii]; break;
          default: 
            answer[ii] = data[rows - 1,ii];
            for (int ji = rows - 2; ji >= 0; ji--)
              answer[ii] = Remainder(data[ji,ii], answer[ii]);
            break;
        }
      return answer;
    }
    public static double RemainderReduce(double data) {
      return data;
    }
    /// <summary>
    /// The double Remainder fold mirrors the int one, with 0 for empty input.
    /// </summary>
    public static double RemainderReduce(double [] data) {
      switch (data.Length) {
        case 0 : return 0 + 0;
        case 1 : return data[0] + 0;
      }
      var answer = data[data.Length - 1] + 0;
      for (int jj = data.Length - 2; jj >= 0; jj--)
        answer = Remainder(data[jj], answer);
      return answer;
    }
    public static double RemainderReduce(double[] data, int axis) {
      if (axis != 1)
        throw new Exception("axis != " + 1.ToString(CultureInfo.CurrentCulture));
      return RemainderReduce(data);
    }
    /// <summary>
    /// Double per-row Remainder fold. The result has length rows.
    /// </summary>
    public static double[] RemainderReduce(double[,] data) {
      int rows, cols;
      GetMatBounds(data, out rows, out cols);
      var answer = new double[rows];
      for (int ii = 0; ii < answer.Length; ii++)
        switch (cols) {
          case 0 : answer[ii] = 0 ; break;
          case 1 : answer[ii] = data[ii,0]; break;
          default: 
            answer[ii] = data[ii,cols - 1];
            for (int ji = cols - 2; ji >= 0; ji--)
              answer[ii] = Remainder(data[ii,ji], answer[ii]);
            break;
        }
      return answer;
    }
    public static double[] RemainderReduce(double[,] data, int axis) {
      switch (axis) {
        case 1 : return RemainderReduceFirst(data);
        case 2 : return RemainderReduce(data);
        default : throw new Exception("axis does not equal 1 or 2");
      }
    }
    public static double RemainderReduceFirst(double data) {
      return RemainderReduce(data);
    }
    public static double RemainderReduceFirst(double[] data) {
      return RemainderReduce(data);
    }
    /// <summary>
    /// Double per-column Remainder fold. The result has length cols.
    /// </summary>
    public static double[] RemainderReduceFirst(double[,] data) {
      int rows, cols;
      GetMatBounds(data, out rows, out cols);
      var answer = new double[cols];
      for (int ii = 0; ii < answer.Length; ii++)
        switch (rows) {
          case 0 : answer[ii] = 0 ; break;
          case 1 : answer[ii] = data[0,ii]; break;
          default: 
            answer[ii] = data[rows - 1,ii];
            for (int ji = rows - 2; ji >= 0; ji--)
              answer[ii] = Remainder(data[ji,ii], answer[ii]);
            break;
        }
      return answer;
    }
    /// <summary>
    /// The Min family seeds empty input with int.MaxValue, not 0.
    /// </summary>
    public static int MinReduce(int data) {
      return data;
    }
    /// <summary>
    /// Folds with Min from the right. For [4, 1, 7], the result is Min(4, Min(1, 7)).
    /// </summary>
    public static int MinReduce(int [] data) {
      switch (data.Length) {
        // Returns int.MaxValue for an empty vector.
        case 0 : return int.MaxValue;
        case 1 : return data[0];
      }
      // This family has no "+ 0". The last element is taken as it stands.
      var answer = data[data.Length - 1] ;
      for (int jj = data.Length - 2; jj >= 0; jj--)
        answer = Min(data[jj], answer);
      return answer;
    }
    public static int MinReduce(int[] data, int axis) {
      if (axis != 1)
        throw new Exception("axis != " + 1.ToString(CultureInfo.CurrentCulture));
      return MinReduce(data);
    }
    /// <summary>
    /// Per-row minimum over columns. The result has length rows.
    /// </summary>
    public static int[] MinReduce(int[,] data) {
      int rows, cols;
      GetMatBounds(data, out rows, out cols);
      var answer = new int[rows];
      for (int ii = 0; ii < answer.Length; ii++)
        switch (cols) {
          // A row with no columns yields int.MaxValue.
          case 0 : answer[ii] = int.MaxValue ; break;
          case 1 : answer[ii] = data[ii,0]; break;
          default: 
            answer[ii] = data[ii,cols - 1];
            for (int ji = cols - 2; ji >= 0; ji--)
              answer[ii] = Min(data[ii,ji], answer[ii]);
            break;
        }
      return answer;
    }
    /// <summary>
    /// Axis 1 gives per-column minima. Axis 2 gives per-row minima.
    /// </summary>
    public static int[] MinReduce(int[,] data, int axis) {
      switch (axis) {
        case 1 : return MinReduceFirst(data);
        case 2 : return MinReduce(data);
        default : throw new Exception("axis does not equal 1 or 2");
      }
    }
    public static int MinReduceFirst(int data) {
      return MinReduce(data);
    }
    public static int MinReduceFirst(int[] data) {
      return MinReduce(data);
    }
    /// <summary>
    /// Per-column minimum, walking from the last row to row 0.
    /// </summary>
    public static int[] MinReduceFirst(int[,] data) {
      int rows, cols;
      GetMatBounds(data, out rows, out cols);
      var answer = new int[cols];
      for (int ii = 0; ii < answer.Length; ii++)
        switch (rows) {
          // Zero rows gives int.MaxValue in every column.
          case 0 : answer[ii] = int.MaxValue ; break;
          case 1 : answer[ii] = data[0,ii]; break;
          default: 
            answer[ii] = data[rows - 1,ii];
            for (int ji = rows - 2; ji >= 0; ji--)
              answer[ii] = Min(data[ji,ii], answer[ii]);
            break;
        }
      return answer;
    }
    public static double MinReduce(double data) {
      return data;
    }
    /// <summary>
    /// The double Min fold keeps the right-to-left order of the int version.
    /// </summary>
    public static double MinReduce(double [] data) {
      switch (data.Length) {
        // The empty seed is int.MaxValue converted to double, which is 2147483647.0. It is not
        // double.MaxValue or positive infinity.
        case 0 : return int.MaxValue;
        case 1 : return data[0];
      }
      var answer = data[data.Length - 1] ;
      for (int jj = data.Length - 2; jj >= 0; jj--)
        answer = Min(data[jj], answer);
      return answer;
    }
    public static double MinReduce(double[] data, int axis) {
      if (axis != 1)
        throw new Exception("axis != " + 1.ToString(CultureInfo.CurrentCulture));
      return MinReduce(data);
    }
    /// <summary>
    /// Double per-row minimum.
    /// </summary>
    public static double[] MinReduce(double[,] data) {
      int rows, cols;
      GetMatBounds(data, out rows, out cols);
      var answer = new double[rows];
      for (int ii = 0; ii < answer.Length; ii++)
        switch (cols) {
          // Each empty row also reads 2147483647.0.
          case 0 : answer[ii] = int.MaxValue ; break;
          case 1 : answer[ii] = data[ii,0]; break;
          default: 
            answer[ii] = data[ii,cols - 1];
            for (int ji = cols - 2; ji >= 0; ji--)
              answer[ii] = Min(data[ii,ji], answer[ii]);
            break;
        }
      return answer;
    }
    public static double[] MinReduce(double[,] data, int axis) {
      switch (axis) {
        case 1 : return MinReduceFirst(data);
        case 2 : return MinReduce(data);
        default : throw new Exception("axis does not equal 1 or 2");
      }
    }
    public static double MinReduceFirst(double data) {
      return MinReduce(data);
    }
    public static double MinReduceFirst(double[] data) {
      return MinReduce(data);
    }
    /// <summary>
    /// Double per-column minimum. Its empty seed is likewise 2147483647.0.
    /// </summary>
    public static double[] MinReduceFirst(double[,] data) {
      int rows, cols;
      GetMatBounds(data, out rows, out cols);
      var answer = new double[cols];
      for (int ii = 0; ii < answer.Length; ii++)
        switch (rows) {
          case 0 : answer[ii] = int.MaxValue ; break;
          case 1 : answer[ii] = data[0,ii]; break;
          default: 
            answer[ii] = data[rows - 1,ii];
            for (int ji = rows - 2; ji >= 0; ji--)
              answer[ii] = Min(data[ji,ii], answer[ii]);
            break;
        }
      return answer;
    }
    /// <summary>
    /// The Max family seeds empty input with int.MinValue.
    /// </summary>
    public static int MaxReduce(int data) {
      return data;
    }
    /// <summary>
    /// Right-to-left Max fold. [3, 9, 2] gives Max(3, Max(9, 2)).
    /// </summary>
    public static int MaxReduce(int [] data) {
      switch (data.Length) {
        // Returns int.MinValue for an empty vector.
        case 0 : return int.MinValue;
        case 1 : return data[0];
      }
      var answer = data[data.Length - 1] ;
      for (int jj = data.Length - 2; jj >= 0; jj--)
        answer = Max(data[jj], answer);
      return answer;
    }
    public static int MaxReduce(int[] data, int axis) {
      if (axis != 1)
        throw new Exception("axis != " + 1.ToString(CultureInfo.CurrentCulture));
      return MaxReduce(data);
    }
    /// <summary>
    /// Per-row maximum. The result has length rows.
    /// </summary>
    public static int[] MaxReduce(int[,] data) {
      int rows, cols;
      GetMatBounds(data, out rows, out cols);
      var answer = new int[rows];
      for (int ii = 0; ii < answer.Length; ii++)
        switch (cols) {
          // A row with no columns gets int.MinValue.
          case 0 : answer[ii] = int.MinValue ; break;
          case 1 : answer[ii] = data[ii,0]; break;
          default: 
            answer[ii] = data[ii,cols - 1];
            for (int ji = cols - 2; ji >= 0; ji--)
              answer[ii] = Max(data[ii,ji], answer[ii]);
            break;
        }
      return answer;
    }
    /// <summary>
    /// Routes by axis, with 1 for columns and 2 for rows.
    /// </summary>
    public static int[] MaxReduce(int[,] data, int axis) {
      switch (axis) {
        case 1 : return MaxReduceFirst(data);
        case 2 : return MaxReduce(data);
        default : throw new Exception("axis does not equal 1 or 2");
      }
    }
    public static int MaxReduceFirst(int data) {
      return MaxReduce(data);
    }
    public static int MaxReduceFirst(int[] data) {
      return MaxReduce(data);
    }
    /// <summary>
    /// Per-column maximum, from the last row up to row 0.
    /// </summary>
    public static int[] MaxReduceFirst(int[,] data) {
      int rows, cols;
      GetMatBounds(data, out rows, out cols);
      var answer = new int[cols];
      for (int ii = 0; ii < answer.Length; ii++)
        switch (rows) {
          // With zero rows, each column reads int.MinValue.
          case 0 : answer[ii] = int.MinValue ; break;
          case 1 : answer[ii] = data[0,ii]; break;
          default: 
            answer[ii] = data[rows - 1,ii];
            for (int ji = rows - 2; ji >= 0; ji--)
              answer[ii] = Max(data[ji,ii], answer[ii]);
            break;
        }
      return answer;
    }
    public static double MaxReduce(double data) {
      return data;
    }
    /// <summary>
    /// Double Max fold. The order matches the int version.
    /// </summary>
    public static double MaxReduce(double [] data) {
      switch (data.Length) {
        // An empty double vector yields int.MinValue as a double, which is -2147483648.0.
        case 0 : return int.MinValue;
        case 1 : return data[0];
      }
      var answer = data[data.Length - 1] ;
      for (int jj = data.Length - 2; jj >= 0; jj--)
        answer = Max(data[jj], answer);
      return answer;
    }
    public static double MaxReduce(double[] data, int axis) {
      if (axis != 1)
        throw new Exception("axis != " + 1.ToString(CultureInfo.CurrentCulture));
      return MaxReduce(data);
    }
    /// <summary>
    /// Double per-row maximum. Each row is seeded from its last column.
    /// </summary>
    public static double[] MaxReduce(double[,] data) {
      int rows, cols;
      GetMatBounds(data, out rows, out cols);
      var answer = new double[rows];
      for (int ii = 0; ii < answer.Length; ii++)
        switch (cols) {
          // A zero-column row reads -2147483648.0.
          case 0 : answer[ii] = int.MinValue ; break;
          case 1 : answer[ii] = data[ii,0]; break;
          default: 
            answer[ii] = data[ii,cols - 1];
            for (int ji = cols - 2; ji >= 0; ji--)
              answer[ii] = Max(data[ii,ji], answer[ii]);
            break;
        }
      return answer;
    }
    public static double[] MaxReduce(double[,] data, int axis) {
      switch (axis) {
        case 1 : return MaxReduceFirst(data);
        case 2 : return MaxReduce(data);
        default : throw new Exception("axis does not equal 1 or 2");
      }
    }
    public static double MaxReduceFirst(double data) {
      return MaxReduce(data);
    }
    public static double MaxReduceFirst(double[] data) {
      return MaxReduce(data);
    }
    /// <summary>
    /// Double per-column maximum, with the same -2147483648.0 empty seed.
    /// </summary>
    public static double[] MaxReduceFirst(double[,] data) {
      int rows, cols;
      GetMatBounds(data, out rows, out cols);
      var answer = new double[cols];
      for (int ii = 0; ii < answer.Length; ii++)
        switch (rows) {
          case 0 : answer[ii] = int.MinValue ; break;
          case 1 : answer[ii] = data[0,ii]; break;
          default: 
            answer[ii] = data[rows - 1,ii];
            for (int ji = rows - 2; ji >= 0; ji--)
              answer[ii] = Max(data[ji,ii], answer[ii]);
            break;
        }
      return answer;
    }
    /// <summary>
    /// The Power family returns double even for int input. The scalar is widened.
    /// </summary>
    public static double PowerReduce(int data) {
      return data;
    }
    /// <summary>
    /// Right-to-left Power fold. [2, 3, 2] becomes Power(2, Power(3, 2)), so the exponent chain
    /// nests to the right.
    /// </summary>
    public static double PowerReduce(int [] data) {
      switch (data.Length) {
        // An empty vector yields 1.0. A single element is returned, converted to double.
        case 0 : return 1 + 0;
        case 1 : return data[0] + 0;
      }
      // The double accumulator lets each Power call take an int base and the running double
      // result.
      double answer = data[data.Length - 1] + 0;
      for (int jj = data.Length - 2; jj >= 0; jj--)
        answer = Power(data[jj], answer);
      return answer;
    }
    public static double PowerReduce(int[] data, int axis) {
      if (axis != 1)
        throw new Exception("axis != " + 1.ToString(CultureInfo.CurrentCulture));
      return PowerReduce(data);
    }
    /// <summary>
    /// Per-row Power fold over an int matrix into doubles.
    /// </summary>
    public static double[] PowerReduce(int[,] data) {
      int rows, cols;
      GetMatBounds(data, out rows, out cols);
      var answer = new double[rows];
      for (int ii = 0; ii < answer.Length; ii++)
        switch (cols) {
          // A row with no columns yields 1.
          case 0 : answer[ii] = 1 ; break;
          case 1 : answer[ii] = data[ii,0]; break;
          default: 
            answer[ii] = data[ii,cols - 1];
            for (int ji = cols - 2; ji >= 0; ji--)
              answer[ii] = Power(data[ii,ji], answer[ii]);
            break;
        }
      return answer;
    }
    /// <summary>
    /// Axis dispatch. Both results are double[].
    /// </summary>
    public static double[] PowerReduce(int[,] data, int axis) {
      switch (axis) {
        case 1 : return PowerReduceFirst(data);
        case 2 : return PowerReduce(data);
        default : throw new Exception("axis does not equal 1 or 2");
      }
    }
    public static double PowerReduceFirst(int data) {
      return PowerReduce(data);
    }
    public static double PowerReduceFirst(int[] data) {
      return PowerReduce(data);
    }
    /// <summary>
    /// Per-column Power fold, folding each column from its bottom row upward.
    /// </summary>
    public static double[] PowerReduceFirst(int[,] data) {
      int rows, cols;
      GetMatBounds(data, out rows, out cols);
      var answer = new double[cols];
      for (int ii = 0; ii < answer.Length; ii++)
        switch (rows) {
          // With zero rows, every column gets 1.
          case 0 : answer[ii] = 1 ; break;
          case 1 : answer[ii] = data[0,ii]; break;
          default: 
            answer[ii] = data[rows - 1,ii];
            for (int ji = rows - 2; ji >= 0; ji--)
              answer[ii] = Power(data[ji,ii], answer[ii]);
            break;
        }
      return answer;
    }
    public static double PowerReduce(double data) {
      return data;
    }
    /// <summary>
    /// The double Power fold has the same order and empty seed as the int version.
    /// </summary>
    public static double PowerReduce(double [] data) {
      switch (data.Length) {
        case 0 : return 1 + 0;
        case 1 : return data[0] + 0;
      }
      var answer = data[data.Length - 1] + 0;
      for (int jj = data.Length - 2; jj >= 0; jj--)
        answer = Power(data[jj], answer);
      return answer;
    }
    public static double PowerReduce(double[] data, int axis) {
      if (axis != 1)
        throw new Exception("axis != " + 1.ToString(CultureInfo.CurrentCulture));
      return PowerReduce(data);
    }
    /// <summary>
    /// Double per-row Power fold, seeded from the last column.
    /// </summary>
    public static double[] PowerReduce(double[,] data) {
      int rows, cols;
      GetMatBounds(data, out rows, out cols);
      var answer = new double[rows];
      for (int ii = 0; ii < answer.Length; ii++)
        switch (cols) {
          // Each zero-column row reads 1.
          case 0 : answer[ii] = 1 ; break;
          case 1 : answer[ii] = data[ii,0]; break;
          default: 
            answer[ii] = data[ii,cols - 1];
            for (int ji = cols - 2; ji >= 0; ji--)
              answer[ii] = Power(data[ii,ji], answer[ii]);
            break;
        }
      return answer;
    }
    public static double[] PowerReduce(double[,] data, int axis) {
      switch (axis) {
        case 1 : return PowerReduceFirst(data);
        case 2 : return PowerReduce(data);
        default : throw new Exception("axis does not equal 1 or 2");
      }
    }
    public static double PowerReduceFirst(double data) {
      return PowerReduce(data);
    }
    public static double PowerReduceFirst(double[] data) {
      return PowerReduce(data);
    }
    /// <summary>
    /// Double per-column Power fold. The result has length cols.
    /// </summary>
    public static double[] PowerReduceFirst(double[,] data) {
      int rows, cols;
      GetMatBounds(data, out rows, out cols);
      var answer = new double[cols];
      for (int ii = 0; ii < answer.Length; ii++)
        switch (rows) {
          // Zero rows gives 1 for each column.
          case 0 : answer[ii] = 1 ; break;
          case 1 : answer[ii] = data[0,ii]; break;
          default: 
            answer[ii] = data[rows - 1,ii];
            for (int ji = rows - 2; ji >= 0; ji--)
              answer[ii] = Power(data[ji,ii], answer[ii]);
            break;
        }
      return answer;
    }
    /// <summary>
    /// The And family works on bools, and the scalar is returned as it is.
    /// </summary>
    public static bool AndReduce(bool data) {
      return data;
    }
    /// <summary>
    /// Right-to-left And fold. [a, b, c] gives And(a, And(b, c)), and every element is visited,
    /// because the loop does not stop early on false.
    /// </summary>
    public static bool AndReduce(bool [] data) {
      switch (data.Length) {
        // An empty vector yields true. A single element returns itself.
        case 0 : return true;
        case 1 : return data[0];
      }
      var answer = data[data.Length - 1] ;
      for (int jj = data.Length - 2; jj >= 0; jj--)
        answer = And(data[jj], answer);
      return answer;
    }
    public static bool AndReduce(bool[] data, int axis) {
      if (axis != 1)
        throw new Exception("axis != " + 1.ToString(CultureInfo.CurrentCulture));
      return AndReduce(data);
    }
    /// <summary>
    /// Per-row And over columns. The result has length rows.
    /// </summary>
    public static bool[] AndReduce(bool[,] data) {
      int rows, cols;
      GetMatBounds(data, out rows, out cols);
      var answer = new bool[rows];
      for (int ii = 0; ii < answer.Length; ii++)
        switch (cols) {
          // A row with no columns gets true.
          case 0 : answer[ii] = true ; break;
          case 1 : answer[ii] = data[ii,0]; break;
          default: 
            answer[ii] = data[ii,cols - 1];
            for (int ji = cols - 2; ji >= 0; ji--)
              answer[ii] = And(data[ii,ji], answer[ii]);
            break;
        }
      return answer;
    }
    /// <summary>
    /// Axis 1 passes the matrix to AndReduceFirst. Axis 2 uses the per-row fold.
    /// </summary>
    public static bool[] AndReduce(bool[,] data, int axis) {
      switch (axis) {
        case 1 : return AndReduceFirst(data);
        case 2 : return AndReduce(data);
        default : throw new Exception("axis does not equal 1 or 2");
      }
    }
    /// <summary>
    /// Delegates to the scalar AndReduce, which returns its argument.
    /// </summary>
    public static bool AndReduceFirst(bool data) {
      return AndReduce(data);
    }
    /// <summary>
    /// A vector's first-axis reduction is its full And fold, so empty input yields true.
    /// </summary>
    public static bool AndReduceFirst(bool[] data) {
      return AndReduce(data);
    }
  }
}
