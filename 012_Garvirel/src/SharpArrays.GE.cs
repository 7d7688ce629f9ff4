/*
 * Computes greater-or-equal element by element over many pairings of int, double and bool
 * operands, each given as a scalar, a one-dimensional array or a two-dimensional array, and
 * returns bool, bool[] or bool[,] to match. Every array overload ends up calling a scalar GE once
 * per element, so the few scalar overloads decide the comparison itself; a bool operand is first
 * passed through ToAplBool. Shapes follow one pattern: equal shapes pair elements by position, and
 * a one-element vector or 1x1 matrix is unwrapped and sent to the scalar-with-array overload. Any
 * other mismatch throws System.Exception. A vector paired with a matrix also takes an axis, 1 or
 * 2, that picks whether the vector runs down the rows or along the columns. Matrix extents come
 * from GetMatBounds, and the methods keep no state between calls.
 */
using System;

namespace Garvirel
{
   /// <summary>
   /// Handles the Arithmetic Relations functionality
   /// </summary>
   public sealed partial class SharpArrays
   {
   /// <summary>
   /// Dispatches an int matrix against a bool vector by axis. Axis 1 pairs b[i] with row i and axis
   /// 2 pairs b[j] with column j. Any other axis value throws before either operand is read.
   /// </summary>
   public static bool[,] GE(int[,] a, bool[] b, int axis)
   {
      switch (axis)
      {  
         case 1: return GEFirstAxis(a, b);
         case 2: return GESecondAxis(a, b);
         default: throw new Exception("axis must be 1 or 2");
      }
   }

    /// <summary>
    /// Compares row by row, so b needs one entry per row of a. For a 3x2 matrix, b must have length
    /// 3. It may instead have length 1, in which case its single value is compared against every
    /// element.
    /// </summary>
    private static bool[,] GEFirstAxis(int[,] a, bool[] b)
    {
      int rows, cols;
      GetMatBounds(a, out rows, out cols);
      // A length mismatch is allowed only when b has one element. If rows is also 1, the lengths
      // already match and the ordinary loop gives the same answer. A one-row matrix with an empty
      // b matches neither case and throws.
      if (rows != b.Length)
      {
          if (b.Length == 1)
              return GE(a, b[0]);
          else throw new Exception("b.Length does not equal the number of rows in a.");
      }
        // The result always takes the matrix's shape. A 0-row matrix with an empty b passes the
        // check and returns an empty result without entering the loops.
        bool[,] Result = new bool[rows, cols];
       for (int i=0; i < rows; i++)
       {
       for (int j=0; j < cols; j++)
       {Result[i,j] = GE(a[i,j],b[i]);}
       }
       return Result;
    }

    /// <summary>
    /// Compares column by column: element [i,j] is compared with b[j], so every row of a meets the
    /// same vector. b needs as many entries as a has columns, or exactly one.
    /// </summary>
    private static bool[,] GESecondAxis(int[,] a, bool[] b)
    {
      int rows, cols;
      GetMatBounds(a, out rows, out cols);
      if (cols != b.Length)
      {
          if (b.Length == 1)
              return GE(a, b[0]);
          else throw new Exception("b.Length does not match the number of columns in a.");
      }
        bool[,] Result = new bool[rows, cols];
       for (int i=0; i < rows; i++)
       {
       for (int j=0; j < cols; j++)
       {Result[i,j] = GE(a[i,j],b[j]);}
       }
       return Result;
    }

   /// <summary>
   /// Dispatcher with the vector on the left. Axis 1 pairs a[i] with row i of b and axis 2 pairs
   /// a[j] with column j. Any other axis throws.
   /// </summary>
   public static bool[,] GE(int[] a, bool[,] b, int axis)
   {
      switch (axis)
      {  
         case 1: return GEFirstAxis(a, b);
         case 2: return GESecondAxis(a, b);
         default: throw new Exception("axis is not 1 or 2");
      }
   }
   
   /// <summary>
   /// This method is public, so it can be called directly without the axis dispatcher. Each a[i] is
   /// compared against every element of row i of b. A one-element a is unwrapped and sent to the
   /// scalar-with-matrix overload instead.
   /// </summary>
   public static bool[,] GEFirstAxis(int[] a, bool[,] b)
   {
      int rows, cols;
      GetMatBounds(b, out rows, out cols);
      if (rows != a.Length)
      {
          if (a.Length == 1)
              return GE(a[0], b);
          else throw new Exception("a.Length does not match the number of rows in b.");
      }
    bool[,] Result = new bool[rows, cols];
   for (int i=0; i < rows; i++)
   {
   for (int j=0; j < cols; j++)
   {Result[i,j] = GE(a[i],b[i,j]);}
   }
   return Result;
   }
   
   /// <summary>
   /// Works like the row-wise method but indexes by column. For a 2x3 b, a must have length 3 or 1,
   /// and a[j] sits on the left of every comparison in column j.
   /// </summary>
   public static bool[,] GESecondAxis(int[] a, bool[,] b)
   {
      int rows, cols;
      GetMatBounds(b, out rows, out cols);
      if (cols != a.Length)
      {
          if (a.Length == 1)
              return GE(a[0], b);
          else throw new Exception("a.Length does not match the number of columns in b.");
      }
    bool[,] Result = new bool[rows, cols];
   for (int i=0; i < rows; i++)
   {
   for (int j=0; j < cols; j++)
   {Result[i,j] = GE(a[j],b[i,j]);}
   }
   return Result;
   }

   /// <summary>
   /// Broadcasts a scalar across a matrix. No shape check is needed because every element of b
   /// meets the same a. Other overloads come here when their vector or matrix operand has a single
   /// element.
   /// </summary>
   public static bool[,] GE(int a, bool[,] b)
   {
      int rows, cols;
      GetMatBounds(b, out rows, out cols);
    bool[,] Result = new bool[rows, cols];
   for (int i=0; i < rows; i++)
   {
   for (int j=0; j < cols; j++)
   {Result[i,j] = GE(a,b[i,j]);}
   }
   return Result;
   }
   
   /// <summary>
   /// Broadcasts across a matrix with the scalar on the right. The argument order is kept, so each
   /// result is a[i,j] &gt;= b and never the reverse.
   /// </summary>
   public static bool[,] GE(int[,] a, bool b)
   {
      int rows, cols;
      GetMatBounds(a, out rows, out cols);
    bool[,] Result = new bool[rows, cols];
   for (int i=0; i < rows; i++)
   {
   for (int j=0; j < cols; j++)
   {Result[i,j] = GE(a[i,j],b);}
   }
   return Result;
   }

   /// <summary>
   /// Compares two matrices element by element. The shapes must agree exactly, except that a 1x1
   /// operand on either side is unwrapped and treated as a scalar.
   /// </summary>
   public static bool[,] GE(int[,] a, bool[,] b)
   {
      int rows, cols;
      GetMatBounds(a, out rows, out cols);
      int rows2, cols2;
      GetMatBounds(b, out rows2, out cols2);
      // The | and & operators do not short-circuit, so both sides are evaluated; this changes
      // nothing here because they are plain int comparisons. If both operands are 1x1 the shapes
      // match and this block is skipped.
      if ((rows!=rows2)|(cols!=cols2))
      {
        // A 1x1 a is tested before a 1x1 b. For example, a 1x1 a holding 4 against a 2x3 b becomes
        // GE(4, b) and returns a 2x3 result. A 2x3 against a 3x2 matches neither branch and
        // throws.
        if ((rows == 1) & (cols == 1))
            return GE(a[0, 0], b);

        else if ((rows2==1)&(cols2==1))
            return GE(a, b[0, 0]);
        
        else throw new Exception("a and b are not the same shape.");
      }
    // This point is reached only with identical shapes, so a[i,j] and b[i,j] always exist for the
    // same i and j.
    bool[,] Result = new bool[rows, cols];
   for (int i=0; i < rows; i++)
   {
   for (int j=0; j < cols; j++) 
   {Result[i,j] = GE(a[i,j],b[i,j]);}
   }
   return Result;
   }
   
   /// <summary>
   /// Scalar comparison with a bool on the left. The bool becomes whatever number ToAplBool
   /// returns, and that number is compared with the int. Every bool-with-int array overload with
   /// the bool first ends here.
   /// </summary>
   public static bool GE(bool a, int b)
   {
   return ( (ToAplBool(a)>=b));	   
   }
   
   /// <summary>
   /// Broadcasts a scalar across a vector, so position i holds a &gt;= b[i]. An empty b gives an
   /// empty result.
   /// </summary>
   public static bool[] GE(bool a, int[] b)
   {
   bool[] Result = new bool[b.Length];
   for (int i=0; i < Result.Length; i++)
   {Result[i] = GE(a,b[i]);}
   return Result;
   }
   public static bool[] GE(bool[] a, int b)
   {
   bool[] Result = new bool[a.Length];
   for (int i=0; i < Result.Length; i++)
   {Result[i] = GE(a[i],b);}
   return Result;
   }
   
   /// <summary>
   /// Compares two vectors element by element, with scalar extension. Equal lengths pair elements
   /// by index; otherwise a one-element side is unwrapped.
   /// </summary>
   public static bool[] GE(bool[] a, int[] b)
   {
      // For example, a = {true} with b = {0, 1, 2} goes to GE(a[0], b) and yields three results,
      // while lengths 2 and 3 throw. An empty side against a one-element side returns an empty
      // array instead of throwing.
      if (a.Length != b.Length)
      {
          if (a.Length == 1)
          {
              return GE(a[0], b);
          }
          else if (b.Length == 1)
          {
              return GE(a, b[0]);
          }
          else
          {
              throw new Exception("a.length != b.Length");
          }
      }
      bool[] Result = new bool[a.Length];
      for (int i = 0; i < Result.Length; i++)
      {
          Result[i] = GE(a[i], b[i]);
      }
      return Result;
   }

   /// <summary>
   /// Axis dispatcher for a bool matrix against an int vector, using the same rule: 1 means one
   /// vector entry per row, 2 means one per column.
   /// </summary>
   public static bool[,] GE(bool[,] a, int[] b, int axis)
   {
      switch (axis)
      {  
         case 1: return GEFirstAxis(a, b);
         case 2: return GESecondAxis(a, b);
         default: throw new Exception("axis must be 1 or 2");
      }
   }

    /// <summary>
    /// Compares row by row: every element of row i of a is checked against b[i], with the bool
    /// always on the left of the scalar comparison.
    /// </summary>
    private static bool[,] GEFirstAxis(bool[,] a, int[] b)
    {
      int rows, cols;
      GetMatBounds(a, out rows, out cols);
      if (rows != b.Length)
      {
          if (b.Length == 1)
              return GE(a, b[0]);
          else throw new Exception("b.Length does not equal the number of rows in a.");
      }
        bool[,] Result = new bool[rows, cols];
       for (int i=0; i < rows; i++)
       {
       for (int j=0; j < cols; j++)
       {Result[i,j] = GE(a[i,j],b[i]);}
       }
       return Result;
    }

    /// <summary>
    /// Compares column by column: element [i,j] is checked against b[j]. b must have as many
    /// entries as a has columns, or exactly one.
    /// </summary>
    private static bool[,] GESecondAxis(bool[,] a, int[] b)
    {
      int rows, cols;
      GetMatBounds(a, out rows, out cols);
      if (cols != b.Length)
      {
          if (b.Length == 1)
              return GE(a, b[0]);
          else throw new Exception("b.Length does not match the number of columns in a.");
      }
        bool[,] Result = new bool[rows, cols];
       for (int i=0; i < rows; i++)
       {
       for (int j=0; j < cols; j++)
       {Result[i,j] = GE(a[i,j],b[j]);}
       }
       return Result;
    }

   /// <summary>
   /// Dispatcher with a bool vector first and an int matrix second. The vector's length must fit
   /// the axis chosen, or be 1.
   /// </summary>
   public static bool[,] GE(bool[] a, int[,] b, int axis)
   {
      switch (axis)
      {  
         case 1: return GEFirstAxis(a, b);
         case 2: return GESecondAxis(a, b);
         default: throw new Exception("axis is not 1 or 2");
      }
   }
   
   /// <summary>
   /// Compares row by row: a[i] is checked against each entry of row i of b. For a 4x2 b, a needs
   /// length 4 or length 1.
   /// </summary>
   public static bool[,] GEFirstAxis(bool[] a, int[,] b)
   {
      int rows, cols;
      GetMatBounds(b, out rows, out cols);
      if (rows != a.Length)
      {
          if (a.Length == 1)
              return GE(a[0], b);
          else throw new Exception("a.Length does not match the number of rows in b.");
      }
    bool[,] Result = new bool[rows, cols];
   for (int i=0; i < rows; i++)
   {
   for (int j=0; j < cols; j++)
   {Result[i,j] = GE(a[i],b[i,j]);}
   }
   return Result;
   }
   
   /// <summary>
   /// Compares column by column: a[j] is checked against every entry in column j of b. A
   /// one-element a broadcasts across the whole matrix.
   /// </summary>
   public static bool[,] GESecondAxis(bool[] a, int[,] b)
   {
      int rows, cols;
      GetMatBounds(b, out rows, out cols);
      if (cols != a.Length)
      {
          if (a.Length == 1)
              return GE(a[0], b);
          else throw new Exception("a.Length does not match the number of columns in b.");
      }
    bool[,] Result = new bool[rows, cols];
   for (int i=0; i < rows; i++)
   {
   for (int j=0; j < cols; j++)
   {Result[i,j] = GE(a[j],b[i,j]);}
   }
   return Result;
   }

   /// <summary>
   /// Broadcasts one bool across an int matrix. Calls land here when a one-element bool vector or a
   /// 1x1 bool matrix is unwrapped.
   /// </summary>
   public static bool[,] GE(bool a, int[,] b)
   {
      int rows, cols;
      GetMatBounds(b, out rows, out cols);
    bool[,] Result = new bool[rows, cols];
   for (int i=0; i < rows; i++)
   {
   for (int j=0; j < cols; j++)
   {Result[i,j] = GE(a,b[i,j]);}
   }
   return Result;
   }
   
   public static bool[,] GE(bool[,] a, int b)
   {
      int rows, cols;
      GetMatBounds(a, out rows, out cols);
    bool[,] Result = new bool[rows, cols];
   for (int i=0; i < rows; i++)
   {
   for (int j=0; j < cols; j++)
   {Result[i,j] = GE(a[i,j],b);}
   }
   return Result;
   }

   /// <summary>
   /// Compares a bool matrix with an int matrix element by element, allowing 1x1 scalar extension
   /// on either side. Any other shape mismatch throws.
   /// </summary>
   public static bool[,] GE(bool[,] a, int[,] b)
   {
      int rows, cols;
      GetMatBounds(a, out rows, out cols);
      int rows2, cols2;
      GetMatBounds(b, out rows2, out cols2);
      // Both sets of bounds are read before comparing, so a shape mismatch is found before any
      // result array is allocated.
      if ((rows!=rows2)|(cols!=cols2))
      {
        if ((rows == 1) & (cols == 1))
            return GE(a[0, 0], b);

        else if ((rows2==1)&(cols2==1))
            return GE(a, b[0, 0]);
        
        else throw new Exception("a and b are not the same shape.");
      }
    bool[,] Result = new bool[rows, cols];
   for (int i=0; i < rows; i++)
   {
   for (int j=0; j < cols; j++) 
   {Result[i,j] = GE(a[i,j],b[i,j]);}
   }
   return Result;
   }
   
   /// <summary>
   /// Scalar comparison of a double against a bool. The bool becomes the number ToAplBool returns.
   /// If a is NaN, &gt;= is false whatever b is.
   /// </summary>
   public static bool GE(double a, bool b)
   {
   return ( (a>=ToAplBool(b)));	   
   }
   
   /// <summary>
   /// Broadcasts a double across a bool vector. Position i holds a &gt;= b[i], and an empty b gives
   /// an empty result.
   /// </summary>
   public static bool[] GE(double a, bool[] b)
   {
   bool[] Result = new bool[b.Length];
   for (int i=0; i < Result.Length; i++)
   {Result[i] = GE(a,b[i]);}
   return Result;
   }
   public static bool[] GE(double[] a, bool b)
   {
   bool[] Result = new bool[a.Length];
   for (int i=0; i < Result.Length; i++)
   {Result[i] = GE(a[i],b);}
   return Result;
   }
   
   /// <summary>
   /// Compares a double vector with a bool vector element by element, using the same one-element
   /// extension rule as the other vector pairs.
   /// </summary>
   public static bool[] GE(double[] a, bool[] b)
   {
      // For example, a = {0.5, 1.5} with b = {true} goes to GE(a, b[0]), which compares both
      // doubles with the same bool.
      if (a.Length != b.Length)
      {
          if (a.Length == 1)
          {
              return GE(a[0], b);
          }
          else if (b.Length == 1)
          {
              return GE(a, b[0]);
          }
          else
          {
              throw new Exception("a.length != b.Length");
          }
      }
      bool[] Result = new bool[a.Length];
      for (int i = 0; i < Result.Length; i++)
      {
          Result[i] = GE(a[i], b[i]);
      }
      return Result;
   }

   /// <summary>
   /// Dispatcher for a double matrix against a bool vector: axis 1 gives one bool per row, axis 2
   /// one per column.
   /// </summary>
   public static bool[,] GE(double[,] a, bool[] b, int axis)
   {
      switch (axis)
      {  
         case 1: return GEFirstAxis(a, b);
         case 2: return GESecondAxis(a, b);
         default: throw new Exception("axis must be 1 or 2");
      }
   }

    /// <summary>
    /// Compares row by row: each a[i,j] is checked against b[i]. A one-element b is broadcast over
    /// the whole matrix.
    /// </summary>
    private static bool[,] GEFirstAxis(double[,] a, bool[] b)
    {
      int rows, cols;
      GetMatBounds(a, out rows, out cols);
      if (rows != b.Length)
      {
          if (b.Length == 1)
              return GE(a, b[0]);
          else throw new Exception("b.Length does not equal the number of rows in a.");
      }
        bool[,] Result = new bool[rows, cols];
       for (int i=0; i < rows; i++)
       {
       for (int j=0; j < cols; j++)
       {Result[i,j] = GE(a[i,j],b[i]);}
       }
       return Result;
    }

    /// <summary>
    /// Compares column by column: each a[i,j] is checked against b[j]. The length must equal the
    /// column count, or be 1.
    /// </summary>
    private static bool[,] GESecondAxis(double[,] a, bool[] b)
    {
      int rows, cols;
      GetMatBounds(a, out rows, out cols);
      if (cols != b.Length)
      {
          if (b.Length == 1)
              return GE(a, b[0]);
          else throw new Exception("b.Length does not match the number of columns in a.");
      }
        bool[,] Result = new bool[rows, cols];
       for (int i=0; i < rows; i++)
       {
       for (int j=0; j < cols; j++)
       {Result[i,j] = GE(a[i,j],b[j]);}
       }
       return Result;
    }

   /// <summary>
   /// Dispatcher with a double vector first and a bool matrix second, using the same axis rule.
   /// </summary>
   public static bool[,] GE(double[] a, bool[,] b, int axis)
   {
      switch (axis)
      {  
         case 1: return GEFirstAxis(a, b);
         case 2: return GESecondAxis(a, b);
         default: throw new Exception("axis is not 1 or 2");
      }
   }
   
   /// <summary>
   /// Compares row by row: a[i] is checked against every entry of row i of b.
   /// </summary>
   public static bool[,] GEFirstAxis(double[] a, bool[,] b)
   {
      int rows, cols;
      GetMatBounds(b, out rows, out cols);
      if (rows != a.Length)
      {
          if (a.Length == 1)
              return GE(a[0], b);
          else throw new Exception("a.Length does not match the number of rows in b.");
      }
    bool[,] Result = new bool[rows, cols];
   for (int i=0; i < rows; i++)
   {
   for (int j=0; j < cols; j++)
   {Result[i,j] = GE(a[i],b[i,j]);}
   }
   return Result;
   }
   
   /// <summary>
   /// Compares column by column: a[j] is checked against every entry of column j of b. For a 2x5 b,
   /// a needs length 5 or 1.
   /// </summary>
   public static bool[,] GESecondAxis(double[] a, bool[,] b)
   {
      int rows, cols;
      GetMatBounds(b, out rows, out cols);
      if (cols != a.Length)
      {
          if (a.Length == 1)
              return GE(a[0], b);
          else throw new Exception("a.Length does not match the number of columns in b.");
      }
    bool[,] Result = new bool[rows, cols];
   for (int i=0; i < rows; i++)
   {
   for (int j=0; j < cols; j++)
   {Result[i,j] = GE(a[j],b[i,j]);}
   }
   return Result;
   }

   /// <summary>
   /// Broadcasts one double across a bool matrix. A NaN a makes every entry false.
   /// </summary>
   public static bool[,] GE(double a, bool[,] b)
   {
      int rows, cols;
      GetMatBounds(b, out rows, out cols);
    bool[,] Result = new bool[rows, cols];
   for (int i=0; i < rows; i++)
   {
   for (int j=0; j < cols; j++)
   {Result[i,j] = GE(a,b[i,j]);}
   }
   return Result;
   }
   
   public static bool[,] GE(double[,] a, bool b)
   {
      int rows, cols;
      GetMatBounds(a, out rows, out cols);
    bool[,] Result = new bool[rows, cols];
   for (int i=0; i < rows; i++)
   {
   for (int j=0; j < cols; j++)
   {Result[i,j] = GE(a[i,j],b);}
   }
   return Result;
   }

   /// <summary>
   /// Compares a double matrix with a bool matrix element by element. A 1x1 operand on either side
   /// is treated as a scalar; any other shape mismatch throws.
   /// </summary>
   public static bool[,] GE(double[,] a, bool[,] b)
   {
      int rows, cols;
      GetMatBounds(a, out rows, out cols);
      int rows2, cols2;
      GetMatBounds(b, out rows2, out cols2);
      if ((rows!=rows2)|(cols!=cols2))
      {
        if ((rows == 1) & (cols == 1))
            return GE(a[0, 0], b);

        else if ((rows2==1)&(cols2==1))
            return GE(a, b[0, 0]);
        
        else throw new Exception("a and b are not the same shape.");
      }
    bool[,] Result = new bool[rows, cols];
   for (int i=0; i < rows; i++)
   {
   for (int j=0; j < cols; j++) 
   {Result[i,j] = GE(a[i,j],b[i,j]);}
   }
   return Result;
   }
   
   /// <summary>
   /// Scalar comparison with a bool on the left of a double. The number from ToAplBool is compared
   /// with b, so a NaN b gives false.
   /// </summary>
   public static bool GE(bool a, double b)
   {
   return ( (ToAplBool(a)>=b));	   
   }
   
   public static bool[] GE(bool a, double[] b)
   {
   bool[] Result = new bool[b.Length];
   for (int i=0; i < Result.Length; i++)
   {Result[i] = GE(a,b[i]);}
   return Result;
   }
   public static bool[] GE(bool[] a, double b)
   {
   bool[] Result = new bool[a.Length];
   for (int i=0; i < Result.Length; i++)
   {Result[i] = GE(a[i],b);}
   return Result;
   }
   
   /// <summary>
   /// Compares a bool vector with a double vector element by element. Equal lengths pair by index,
   /// a one-element side broadcasts, and any other mismatch throws.
   /// </summary>
   public static bool[] GE(bool[] a, double[] b)
   {
      if (a.Length != b.Length)
      {
          if (a.Length == 1)
          {
              return GE(a[0], b);
          }
          else if (b.Length == 1)
          {
              return GE(a, b[0]);
          }
          else
          {
              throw new Exception("a.length != b.Length");
          }
      }
      bool[] Result = new bool[a.Length];
      for (int i = 0; i < Result.Length; i++)
      {
          Result[i] = GE(a[i], b[i]);
      }
      return Result;
   }

   /// <summary>
   /// Dispatcher for a bool matrix against a double vector: axis 1 runs the vector down the rows,
   /// axis 2 along the columns.
   /// </summary>
   public static bool[,] GE(bool[,] a, double[] b, int axis)
   {
      switch (axis)
      {  
         case 1: return GEFirstAxis(a, b);
         case 2: return GESecondAxis(a, b);
         default: throw new Exception("axis must be 1 or 2");
      }
   }

    /// <summary>
    /// Compares row by row: every element of row i is checked against b[i], with the bool on the
    /// left.
    /// </summary>
    private static bool[,] GEFirstAxis(bool[,] a, double[] b)
    {
      int rows, cols;
      GetMatBounds(a, out rows, out cols);
      if (rows != b.Length)
      {
          if (b.Length == 1)
              return GE(a, b[0]);
          else throw new Exception("b.Length does not equal the number of rows in a.");
      }
        bool[,] Result = new bool[rows, cols];
       for (int i=0; i < rows; i++)
       {
       for (int j=0; j < cols; j++)
       {Result[i,j] = GE(a[i,j],b[i]);}
       }
       return Result;
    }

    /// <summary>
    /// Compares column by column: element [i,j] is checked against b[j].
    /// </summary>
    private static bool[,] GESecondAxis(bool[,] a, double[] b)
    {
      int rows, cols;
      GetMatBounds(a, out rows, out cols);
      if (cols != b.Length)
      {
          if (b.Length == 1)
              return GE(a, b[0]);
          else throw new Exception("b.Length does not match the number of columns in a.");
      }
        bool[,] Result = new bool[rows, cols];
       for (int i=0; i < rows; i++)
       {
       for (int j=0; j < cols; j++)
       {Result[i,j] = GE(a[i,j],b[j]);}
       }
       return Result;
    }

   /// <summary>
   /// Dispatcher with a bool vector first and a double matrix second; any axis other than 1 or 2
   /// throws.
   /// </summary>
   public static bool[,] GE(bool[] a, double[,] b, int axis)
   {
      switch (axis)
      {  
         case 1: return GEFirstAxis(a, b);
         case 2: return GESecondAxis(a, b);
         default: throw new Exception("axis is not 1 or 2");
      }
   }
   
   /// <summary>
   /// Compares row by row: a[i] is checked against every entry of row i of b.
   /// </summary>
   public static bool[,] GEFirstAxis(bool[] a, double[,] b)
   {
      int rows, cols;
      GetMatBounds(b, out rows, out cols);
      if (rows != a.Length)
      {
          if (a.Length == 1)
              return GE(a[0], b);
          else throw new Exception("a.Length does not match the number of rows in b.");
      }
    bool[,] Result = new bool[rows, cols];
   for (int i=0; i < rows; i++)
   {
   for (int j=0; j < cols; j++)
   {Result[i,j] = GE(a[i],b[i,j]);}
   }
   return Result;
   }
   
   /// <summary>
   /// Compares column by column: a[j] is checked against every entry of column j of b.
   /// </summary>
   public static bool[,] GESecondAxis(bool[] a, double[,] b)
   {
      int rows, cols;
      GetMatBounds(b, out rows, out cols);
      if (cols != a.Length)
      {
          if (a.Length == 1)
              return GE(a[0], b);
          else throw new Exception("a.Length does not match the number of columns in b.");
      }
    bool[,] Result = new bool[rows, cols];
   for (int i=0; i < rows; i++)
   {
   for (int j=0; j < cols; j++)
   {Result[i,j] = GE(a[j],b[i,j]);}
   }
   return Result;
   }

   /// <summary>
   /// Broadcasts one bool across a double matrix. Any NaN entries in b give false.
   /// </summary>
   public static bool[,] GE(bool a, double[,] b)
   {
      int rows, cols;
      GetMatBounds(b, out rows, out cols);
    bool[,] Result = new bool[rows, cols];
   for (int i=0; i < rows; i++)
   {
   for (int j=0; j < cols; j++)
   {Result[i,j] = GE(a,b[i,j]);}
   }
   return Result;
   }
   
   public static bool[,] GE(bool[,] a, double b)
   {
      int rows, cols;
      GetMatBounds(a, out rows, out cols);
    bool[,] Result = new bool[rows, cols];
   for (int i=0; i < rows; i++)
   {
   for (int j=0; j < cols; j++)
   {Result[i,j] = GE(a[i,j],b);}
   }
   return Result;
   }

   /// <summary>
   /// Compares a bool matrix with a double matrix element by element. A 1x1 operand on either side
   /// is unwrapped, and other mismatches throw.
   /// </summary>
   public static bool[,] GE(bool[,] a, double[,] b)
   {
      int rows, cols;
      GetMatBounds(a, out rows, out cols);
      int rows2, cols2;
      GetMatBounds(b, out rows2, out cols2);
      if ((rows!=rows2)|(cols!=cols2))
      {
        if ((rows == 1) & (cols == 1))
            return GE(a[0, 0], b);

        else if ((rows2==1)&(cols2==1))
            return GE(a, b[0, 0]);
        
        else throw new Exception("a and b are not the same shape.");
      }
    bool[,] Result = new bool[rows, cols];
   for (int i=0; i < rows; i++)
   {
   for (int j=0; j < cols; j++) 
   {Result[i,j] = GE(a[i,j],b[i,j]);}
   }
   return Result;
   }
   
   /// <summary>
   /// Scalar comparison of two ints using plain integer &gt;=, with no conversion. Every int-only
   /// array overload below ends here.
   /// </summary>
   public static bool GE(int a, int b)
   {
   return ( (a>=b));	   
   }
   
   /// <summary>
   /// Broadcasts an int across an int vector, so GE(3, {1, 3, 5}) gives {true, true, false}.
   /// </summary>
   public static bool[] GE(int a, int[] b)
   {
   bool[] Result = new bool[b.Length];
   for (int i=0; i < Result.Length; i++)
   {Result[i] = GE(a,b[i]);}
   return Result;
   }
   public static bool[] GE(int[] a, int b)
   {
   bool[] Result = new bool[a.Length];
   for (int i=0; i < Result.Length; i++)
   {Result[i] = GE(a[i],b);}
   return Result;
   }
   
   /// <summary>
   /// Compares two int vectors element by element. For example, {1, 5} against {2} goes to GE(a, 2)
   /// and gives {false, true}.
   /// </summary>
   public static bool[] GE(int[] a, int[] b)
   {
      if (a.Length != b.Length)
      {
          if (a.Length == 1)
          {
              return GE(a[0], b);
          }
          else if (b.Length == 1)
          {
              return GE(a, b[0]);
          }
          else
          {
              throw new Exception("a.length != b.Length");
          }
      }
      bool[] Result = new bool[a.Length];
      for (int i = 0; i < Result.Length; i++)
      {
          Result[i] = GE(a[i], b[i]);
      }
      return Result;
   }

   /// <summary>
   /// Dispatcher for an int matrix against an int vector: axis 1 gives one vector entry per row,
   /// axis 2 one per column.
   /// </summary>
   public static bool[,] GE(int[,] a, int[] b, int axis)
   {
      switch (axis)
      {  
         case 1: return GEFirstAxis(a, b);
         case 2: return GESecondAxis(a, b);
         default: throw new Exception("axis must be 1 or 2");
      }
   }

    /// <summary>
    /// Compares row by row. For a = {{1,2},{3,4}} and b = {2,3}, row 0 is checked against 2 and row
    /// 1 against 3, giving {{false,true},{true,true}}.
    /// </summary>
    private static bool[,] GEFirstAxis(int[,] a, int[] b)
    {
      int rows, cols;
      GetMatBounds(a, out rows, out cols);
      if (rows != b.Length)
      {
          if (b.Length == 1)
              return GE(a, b[0]);
          else throw new Exception("b.Length does not equal the number of rows in a.");
      }
        bool[,] Result = new bool[rows, cols];
       for (int i=0; i < rows; i++)
       {
       for (int j=0; j < cols; j++)
       {Result[i,j] = GE(a[i,j],b[i]);}
       }
       return Result;
    }

    /// <summary>
    /// Compares column by column. With the same a = {{1,2},{3,4}} and b = {2,3}, column 0 is
    /// checked against 2 and column 1 against 3, giving {{false,false},{true,true}}.
    /// </summary>
    private static bool[,] GESecondAxis(int[,] a, int[] b)
    {
      int rows, cols;
      GetMatBounds(a, out rows, out cols);
      if (cols != b.Length)
      {
          if (b.Length == 1)
              return GE(a, b[0]);
          else throw new Exception("b.Length does not match the number of columns in a.");
      }
        bool[,] Result = new bool[rows, cols];
       for (int i=0; i < rows; i++)
       {
       for (int j=0; j < cols; j++)
       {Result[i,j] = GE(a[i,j],b[j]);}
       }
       return Result;
    }

   /// <summary>
   /// Dispatcher with an int vector first and an int matrix second, using the same axis rule.
   /// </summary>
   public static bool[,] GE(int[] a, int[,] b, int axis)
   {
      switch (axis)
      {  
         case 1: return GEFirstAxis(a, b);
         case 2: return GESecondAxis(a, b);
         default: throw new Exception("axis is not 1 or 2");
      }
   }
   
   /// <summary>
   /// Compares row by row: a[i] is checked against every entry of row i of b. A one-element a
   /// broadcasts.
   /// </summary>
   public static bool[,] GEFirstAxis(int[] a, int[,] b)
   {
      int rows, cols;
      GetMatBounds(b, out rows, out cols);
      if (rows != a.Length)
      {
          if (a.Length == 1)
              return GE(a[0], b);
          else throw new Exception("a.Length does not match the number of rows in b.");
      }
    bool[,] Result = new bool[rows, cols];
   for (int i=0; i < rows; i++)
   {
   for (int j=0; j < cols; j++)
   {Result[i,j] = GE(a[i],b[i,j]);}
   }
   return Result;
   }
   
   /// <summary>
   /// Compares column by column: a[j] is checked against every entry of column j of b.
   /// </summary>
   public static bool[,] GESecondAxis(int[] a, int[,] b)
   {
      int rows, cols;
      GetMatBounds(b, out rows, out cols);
      if (cols != a.Length)
      {
          if (a.Length == 1)
              return GE(a[0], b);
          else throw new Exception("a.Length does not match the number of columns in b.");
      }
    bool[,] Result = new bool[rows, cols];
   for (int i=0; i < rows; i++)
   {
   for (int j=0; j < cols; j++)
   {Result[i,j] = GE(a[j],b[i,j]);}
   }
   return Result;
   }

   /// <summary>
   /// Broadcasts one int across an int matrix.
   /// </summary>
   public static bool[,] GE(int a, int[,] b)
   {
      int rows, cols;
      GetMatBounds(b, out rows, out cols);
    bool[,] Result = new bool[rows, cols];
   for (int i=0; i < rows; i++)
   {
   for (int j=0; j < cols; j++)
   {Result[i,j] = GE(a,b[i,j]);}
   }
   return Result;
   }
   
   public static bool[,] GE(int[,] a, int b)
   {
      int rows, cols;
      GetMatBounds(a, out rows, out cols);
    bool[,] Result = new bool[rows, cols];
   for (int i=0; i < rows; i++)
   {
   for (int j=0; j < cols; j++)
   {Result[i,j] = GE(a[i,j],b);}
   }
   return Result;
   }

   /// <summary>
   /// Compares two int matrices element by element. For example, {{1,2}} against {{1,3}} gives
   /// {{true,false}}, and a 1x1 operand on either side broadcasts.
   /// </summary>
   public static bool[,] GE(int[,] a, int[,] b)
   {
      int rows, cols;
      GetMatBounds(a, out rows, out cols);
      int rows2, cols2;
      GetMatBounds(b, out rows2, out cols2);
      if ((rows!=rows2)|(cols!=cols2))
      {
        if ((rows == 1) & (cols == 1))
            return GE(a[0, 0], b);

        else if ((rows2==1)&(cols2==1))
            return GE(a, b[0, 0]);
        
        else throw new Exception("a and b are not the same shape.");
      }
    bool[,] Result = new bool[rows, cols];
   for (int i=0; i < rows; i++)
   {
   for (int j=0; j < cols; j++) 
   {Result[i,j] = GE(a[i,j],b[i,j]);}
   }
   return Result;
   }
   
   /// <summary>
   /// Scalar comparison of an int with a double. The int is widened to double before &gt;=, so
   /// GE(3, 2.5) evaluates 3.0 &gt;= 2.5 and is true, while a NaN b gives false.
   /// </summary>
   public static bool GE(int a, double b)
   {
   return ( (a>=b));	   
   }
   
   public static bool[] GE(int a, double[] b)
   {
   bool[] Result = new bool[b.Length];
   for (int i=0; i < Result.Length; i++)
   {Result[i] = GE(a,b[i]);}
   return Result;
   }
   public static bool[] GE(int[] a, double b)
   {
   bool[] Result = new bool[a.Length];
   for (int i=0; i < Result.Length; i++)
   {Result[i] = GE(a[i],b);}
   return Result;
   }
   
   /// <summary>
   /// Compares an int vector with a double vector element by element, with one-element extension on
   /// either side.
   /// </summary>
   public static bool[] GE(int[] a, double[] b)
   {
      if (a.Length != b.Length)
      {
          if (a.Length == 1)
          {
              return GE(a[0], b);
          }
          else if (b.Length == 1)
          {
              return GE(a, b[0]);
          }
          else
          {
              throw new Exception("a.length != b.Length");
          }
      }
      bool[] Result = new bool[a.Length];
      for (int i = 0; i < Result.Length; i++)
      {
          Result[i] = GE(a[i], b[i]);
      }
      return Result;
   }

   /// <summary>
   /// Dispatcher for an int matrix against a double vector: axis 1 runs along rows, axis 2 along
   /// columns.
   /// </summary>
   public static bool[,] GE(int[,] a, double[] b, int axis)
   {
      switch (axis)
      {  
         case 1: return GEFirstAxis(a, b);
         case 2: return GESecondAxis(a, b);
         default: throw new Exception("axis must be 1 or 2");
      }
   }

    /// <summary>
    /// Compares row by row: each a[i,j] is checked against b[i] in double arithmetic.
    /// </summary>
    private static bool[,] GEFirstAxis(int[,] a, double[] b)
    {
      int rows, cols;
      GetMatBounds(a, out rows, out cols);
      if (rows != b.Length)
      {
          if (b.Length == 1)
              return GE(a, b[0]);
          else throw new Exception("b.Length does not equal the number of rows in a.");
      }
        bool[,] Result = new bool[rows, cols];
       for (int i=0; i < rows; i++)
       {
       for (int j=0; j < cols; j++)
       {Result[i,j] = GE(a[i,j],b[i]);}
       }
       return Result;
    }

    /// <summary>
    /// Compares column by column: each a[i,j] is checked against b[j].
    /// </summary>
    private static bool[,] GESecondAxis(int[,] a, double[] b)
    {
      int rows, cols;
      GetMatBounds(a, out rows, out cols);
      if (cols != b.Length)
      {
          if (b.Length == 1)
              return GE(a, b[0]);
          else throw new Exception("b.Length does not match the number of columns in a.");
      }
        bool[,] Result = new bool[rows, cols];
       for (int i=0; i < rows; i++)
       {
       for (int j=0; j < cols; j++)
       {Result[i,j] = GE(a[i,j],b[j]);}
       }
       return Result;
    }

   /// <summary>
   /// Dispatcher with an int vector first and a double matrix second.
   /// </summary>
   public static bool[,] GE(int[] a, double[,] b, int axis)
   {
      switch (axis)
      {  
         case 1: return GEFirstAxis(a, b);
         case 2: return GESecondAxis(a, b);
         default: throw new Exception("axis is not 1 or 2");
      }
   }
   
   /// <summary>
   /// Compares row by row: a[i] is checked against every entry in row i of b.
   /// </summary>
   public static bool[,] GEFirstAxis(int[] a, double[,] b)
   {
      int rows, cols;
      GetMatBounds(b, out rows, out cols);
      if (rows != a.Length)
      {
          if (a.Length == 1)
              return GE(a[0], b);
          else throw new Exception("a.Length does not match the number of rows in b.");
      }
    bool[,] Result = new bool[rows, cols];
   for (int i=0; i < rows; i++)
   {
   for (int j=0; j < cols; j++)
   {Result[i,j] = GE(a[i],b[i,j]);}
   }
   return Result;
   }
   
   /// <summary>
   /// Compares column by column: a[j] is checked against every entry in column j of b.
   /// </summary>
   public static bool[,] GESecondAxis(int[] a, double[,] b)
   {
      int rows, cols;
      GetMatBounds(b, out rows, out cols);
      if (cols != a.Length)
      {
          if (a.Length == 1)
              return GE(a[0], b);
          else throw new Exception("a.Length does not match the number of columns in b.");
      }
    bool[,] Result = new bool[rows, cols];
   for (int i=0; i < rows; i++)
   {
   for (int j=0; j < cols; j++)
   {Result[i,j] = GE(a[j],b[i,j]);}
   }
   return Result;
   }

   /// <summary>
   /// Broadcasts one int across a double matrix.
   /// </summary>
   public static bool[,] GE(int a, double[,] b)
   {
      int rows, cols;
      GetMatBounds(b, out rows, out cols);
    bool[,] Result = new bool[rows, cols];
   for (int i=0; i < rows; i++)
   {
   for (int j=0; j < cols; j++)
   {Result[i,j] = GE(a,b[i,j]);}
   }
   return Result;
   }
   
   public static bool[,] GE(int[,] a, double b)
   {
      int rows, cols;
      GetMatBounds(a, out rows, out cols);
    bool[,] Result = new bool[rows, cols];
   for (int i=0; i < rows; i++)
   {
   for (int j=0; j < cols; j++)
   {Result[i,j] = GE(a[i,j],b);}
   }
   return Result;
   }

   /// <summary>
   /// Compares an int matrix with a double matrix element by element. A 1x1 operand on either side
   /// is unwrapped; other mismatches throw.
   /// </summary>
   public static bool[,] GE(int[,] a, double[,] b)
   {
      int rows, cols;
      GetMatBounds(a, out rows, out cols);
      int rows2, cols2;
      GetMatBounds(b, out rows2, out cols2);
      if ((rows!=rows2)|(cols!=cols2))
      {
        if ((rows == 1) & (cols == 1))
            return GE(a[0, 0], b);

        else if ((rows2==1)&(cols2==1))
            return GE(a, b[0, 0]);
        
        else throw new Exception("a and b are not the same shape.");
      }
    bool[,] Result = new bool[rows, cols];
   for (int i=0; i < rows; i++)
   {
   for (int j=0; j < cols; j++) 
   {Result[i,j] = GE(a[i,j],b[i,j]);}
   }
   return Result;
   }
   
   /// <summary>
   /// Scalar comparison of a double with an int. b is widened to double, so GE(2.5, 3) is false and
   /// GE(3.0, 3) is true.
   /// </summary>
   public static bool GE(double a, int b)
   {
   return ( (a>=b));	   
   }
   
   public static bool[] GE(double a, int[] b)
   {
   bool[] Result = new bool[b.Length];
   for (int i=0; i < Result.Length; i++)
   {Result[i] = GE(a,b[i]);}
   return Result;
   }
   public static bool[] GE(double[] a, int b)
   {
   bool[] Result = new bool[a.Length];
   for (int i=0; i < Result.Length; i++)
   {Result[i] = GE(a[i],b);}
   return Result;
   }
   
   /// <summary>
   /// Compares a double vector with an int vector element by element. For example, {2.5, 4.0}
   /// against {3} gives {false, true}.
   /// </summary>
   public static bool[] GE(double[] a, int[] b)
   {
      if (a.Length != b.Length)
      {
          if (a.Length == 1)
          {
              return GE(a[0], b);
          }
          else if (b.Length == 1)
          {
              return GE(a, b[0]);
          }
          else
          {
              throw new Exception("a.length != b.Length");
          }
      }
      bool[] Result = new bool[a.Length];
      for (int i = 0; i < Result.Length; i++)
      {
          Result[i] = GE(a[i], b[i]);
      }
      return Result;
   }

   /// <summary>
   /// Dispatcher for a double matrix against an int vector, with the same axis rule.
   /// </summary>
   public static bool[,] GE(double[,] a, int[] b, int axis)
   {
      switch (axis)
      {  
         case 1: return GEFirstAxis(a, b);
         case 2: return GESecondAxis(a, b);
         default: throw new Exception("axis must be 1 or 2");
      }
   }

    /// <summary>
    /// Compares row by row: each a[i,j] is checked against b[i].
    /// </summary>
    private static bool[,] GEFirstAxis(double[,] a, int[] b)
    {
      int rows, cols;
      GetMatBounds(a, out rows, out cols);
      if (rows != b.Length)
      {
          if (b.Length == 1)
              return GE(a, b[0]);
          else throw new Exception("b.Length does not equal the number of rows in a.");
      }
        bool[,] Result = new bool[rows, cols];
       for (int i=0; i < rows; i++)
       {
       for (int j=0; j < cols; j++)
       {Result[i,j] = GE(a[i,j],b[i]);}
       }
       return Result;
    }

    /// <summary>
    /// Compares column by column: each a[i,j] is checked against b[j].
    /// </summary>
    private static bool[,] GESecondAxis(double[,] a, int[] b)
    {
      int rows, cols;
      GetMatBounds(a, out rows, out cols);
      if (cols != b.Length)
      {
          if (b.Length == 1)
              return GE(a, b[0]);
          else throw new Exception("b.Length does not match the number of columns in a.");
      }
        bool[,] Result = new bool[rows, cols];
       for (int i=0; i < rows; i++)
       {
       for (int j=0; j < cols; j++)
       {Result[i,j] = GE(a[i,j],b[j]);}
       }
       return Result;
    }

   /// <summary>
   /// Dispatcher with a double vector first and an int matrix second.
   /// </summary>
   public static bool[,] GE(double[] a, int[,] b, int axis)
   {
      switch (axis)
      {  
         case 1: return GEFirstAxis(a, b);
         case 2: return GESecondAxis(a, b);
         default: throw new Exception("axis is not 1 or 2");
      }
   }
   
   /// <summary>
   /// Compares row by row: a[i] is checked against every entry of row i of b.
   /// </summary>
   public static bool[,] GEFirstAxis(double[] a, int[,] b)
   {
      int rows, cols;
      GetMatBounds(b, out rows, out cols);
      if (rows != a.Length)
      {
          if (a.Length == 1)
              return GE(a[0], b);
          else throw new Exception("a.Length does not match the number of rows in b.");
      }
    bool[,] Result = new bool[rows, cols];
   for (int i=0; i < rows; i++)
   {
   for (int j=0; j < cols; j++)
   {Result[i,j] = GE(a[i],b[i,j]);}
   }
   return Result;
   }
   
   /// <summary>
   /// Compares column by column: a[j] is checked against every entry of column j of b.
   /// </summary>
   public static bool[,] GESecondAxis(double[] a, int[,] b)
   {
      int rows, cols;
      GetMatBounds(b, out rows, out cols);
      if (cols != a.Length)
      {
          if (a.Length == 1)
              return GE(a[0], b);
          else throw new Exception("a.Length does not match the number of columns in b.");
      }
    bool[,] Result = new bool[rows, cols];
   for (int i=0; i < rows; i++)
   {
   for (int j=0; j < cols; j++)
   {Result[i,j] = GE(a[j],b[i,j]);}
   }
   return Result;
   }

   /// <summary>
   /// Broadcasts one double across an int matrix.
   /// </summary>
   public static bool[,] GE(double a, int[,] b)
   {
      int rows, cols;
      GetMatBounds(b, out rows, out cols);
    bool[,] Result = new bool[rows, cols];
   for (int i=0; i < rows; i++)
   {
   for (int j=0; j < cols; j++)
   {Result[i,j] = GE(a,b[i,j]);}
   }
   return Result;
   }
   
   public static bool[,] GE(double[,] a, int b)
   {
      int rows, cols;
      GetMatBounds(a, out rows, out cols);
    bool[,] Result = new bool[rows, cols];
   for (int i=0; i < rows; i++)
   {
   for (int j=0; j < cols; j++)
   {Result[i,j] = GE(a[i,j],b);}
   }
   return Result;
   }

   /// <summary>
   /// Compares a double matrix with an int matrix element by element. A 1x1 operand on either side
   /// is treated as a scalar.
   /// </summary>
   public static bool[,] GE(double[,] a, int[,] b)
   {
      int rows, cols;
      GetMatBounds(a, out rows, out cols);
      int rows2, cols2;
      GetMatBounds(b, out rows2, out cols2);
      if ((rows!=rows2)|(cols!=cols2))
      {
        if ((rows == 1) & (cols == 1))
            return GE(a[0, 0], b);

        else if ((rows2==1)&(cols2==1))
            return GE(a, b[0, 0]);
        
        else throw new Exception("a and b are not the same shape.");
      }
    bool[,] Result = new bool[rows, cols];
   for (int i=0; i < rows; i++)
   {
   for (int j=0; j < cols; j++) 
   {Result[i,j] = GE(a[i,j],b[i,j]);}
   }
   return Result;
   }
   
   /// <summary>
   /// Scalar comparison of two doubles. Any NaN operand makes the result false, and positive
   /// infinity is greater than or equal to every non-NaN value.
   /// </summary>
   public static bool GE(double a, double b)
   {
   return ( (a>=b));	   
   }
   
   /// <summary>
   /// Broadcasts a double across a double vector, so position i holds a &gt;= b[i]. An empty b
   /// returns an empty array.
   /// </summary>
   public static bool[] GE(double a, double[] b)
   {
   bool[] Result = new bool[b.Length];
   for (int i=0; i < Result.Length; i++)
   {Result[i] = GE(a,b[i]);}
   return Result;
   }
   }
}
