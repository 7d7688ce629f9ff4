/*
 * Gives the class static helpers for one- and two-dimensional arrays. They write values at 1-based
 * positions picked by index lists, masks or [row, col] pairs, and they copy arrays element by
 * element. They also pair cosines with sines, invert matrices, divide by them, and reshape data
 * between scalars, vectors, ragged arrays and rectangular matrices. The mask overloads turn a mask
 * into an index list with GenerateIndexesFromMask and pass it to the matching IndexAssign, so both
 * paths share the same 1-based rules. Matrix shapes come from GetMatBounds, whose first out value
 * the code uses as the row count. The copy and conversion methods return new arrays, while the
 * assign methods write into the array passed in.
 */
using System;

namespace Garvirel {
  public sealed partial class SharpArrays {
    #region *** Setting Elements

    // Masked assignment to a selected vector
    public static char MaskedAssign(char[] data, bool[] mask, char newData) {
      // Turns the mask into an index list sized to data.Length and lets the char IndexAssign
      // overload do the writing and supply the return value.
      return IndexAssign(data, GenerateIndexesFromMask(mask, data.Length), newData);
    }
    public static char[] MaskedAssign(char[][] data, bool[] mask, char[] newData) {
      // The jagged form discards the inner IndexAssign result and returns newData itself.
      IndexAssign(data, GenerateIndexesFromMask(mask, data.Length), newData);
      return newData;
    }
    public static char[] MaskedAssign(char[] data, bool[] mask, char[] newData) {
      // The array form hands both the generated index list and newData to IndexAssign, which pairs
      // them position by position.
      return IndexAssign(data, GenerateIndexesFromMask(mask, data.Length), newData);
    }
    public static char[][] MaskedAssign(char[][] data, bool[] mask, char[][] newData) {
      IndexAssign(data, GenerateIndexesFromMask(mask, data.Length), newData);
      return newData;
    }

    // Index assignment to a selected vector
    public static string IndexAssign(string[] data, int index, string newData) {
      // Positions are 1-based: index 1 writes data[0], and 0 or anything past data.Length throws
      // before the write.
      if (index < 1 || index - 1 >= data.Length) throw new IndexOutOfRangeException();
      data[index - 1] = newData;
      return newData;
    }

    /// <summary>
    /// The slot receives the newData reference itself, so later changes to that inner array are
    /// visible through data.
    /// </summary>
    public static string[] IndexAssign(string[][] data, int index, string[] newData) {
      if (index < 1 || index - 1 >= data.Length) throw new IndexOutOfRangeException();
      data[index - 1] = newData;
      return newData;
    }

    public static string IndexAssign(string[] data, int[] index, string newData) {
      // A null index list stands for every position 1..data.Length, so the whole array is filled
      // with newData.
      if (index == null) {
        index = new int[data.Length];
        for (int i = 0; i < index.Length; i++) index[i] = i + 1;
      }
      for (int i = 0; i < index.Length; i++) {
        // Each index is checked just before its own write, so a bad entry part-way through leaves
        // earlier positions changed. For index {2, 9} on a 3-element array, data[1] is set and
        // then IndexOutOfRangeException is thrown.
        if (index[i] < 1 || index[i] - 1 >= data.Length) throw new IndexOutOfRangeException();
        data[index[i] - 1] = newData;
      }
      return newData;
    }

    public static string[] IndexAssign(string[][] data, int[] index, string[] newData) {
      // Same fill rule as the string overload: a null index list selects every slot, and each
      // selected slot gets the same newData array reference.
      if (index == null) {
        index = new int[data.Length];
        for (int i = 0; i < index.Length; i++) index[i] = i + 1;
      }
      for (int i = 0; i < index.Length; i++) {
        if (index[i] < 1 || index[i] - 1 >= data.Length) throw new IndexOutOfRangeException();
        data[index[i] - 1] = newData;
      }
      return newData;
    }

    public static string[] IndexAssign(string[] data, int[] index, string[] newData) {
      // Pairs index[i] with newData[i], so the two lengths must match. Duplicate indexes are
      // allowed and the later value wins: index {1, 1} with {"a", "b"} leaves data[0] as "b".
      if (index.Length != newData.Length) throw new Exception("The length of index and newData should be the same.");
      for (int i = 0; i < index.Length; i++) {
        if (index[i] < 1 || index[i] - 1 >= data.Length) throw new IndexOutOfRangeException();
        data[index[i] - 1] = newData[i];
      }
      return newData;
    }

    public static string[][] IndexAssign(string[][] data, int[] index, string[][] newData) {
      // Jagged counterpart: each listed slot gets its own element newData[i], stored by reference.
      if (index.Length != newData.Length) throw new Exception("The length of index and newData should be the same.");
      for (int i = 0; i < index.Length; i++) {
        if (index[i] < 1 || index[i] - 1 >= data.Length) throw new IndexOutOfRangeException();
        data[index[i] - 1] = newData[i];
      }
      return newData;
    }

    // Index assignment to a selected matrix[row, col]
    public static string[] IndexAssign(string[,] data, int[] rowIndex, int[] colIndex, string[] newData) {
      // Exactly one of rowIndex and colIndex must be given. A null rowIndex writes whole columns,
      // and a null colIndex writes whole rows.
      if (rowIndex != null && colIndex != null) throw new Exception("Either rowIndex or colIndex must be null.");
      if (rowIndex == null && colIndex == null) throw new Exception("Indexing with a null row and null column index is not supported.");
      // After the checks above only one of these two calls can run.
      if (rowIndex == null) IndexAssignCols(data, colIndex, newData);
      if (colIndex == null) IndexAssignRows(data, rowIndex, newData);
      return newData;
    }
    private static void IndexAssignRows(string[,] data, int[] indexes, string[] newData) {
      // newData is one full row, so its length must equal the column count, and every listed
      // 1-based row gets the same values. On a 3x2 matrix, indexes {1, 3} and newData {"x", "y"}
      // set rows 0 and 2 to x, y.
      int m = GetMatCols(data);
      if (m != newData.Length) throw new Exception("newData should be the same length as the number of cols in data.");
      for (int i = 0; i < indexes.Length; i++) {
        for (int j = 0; j < newData.Length; j++) {
          // Row numbers are not range-checked here; the array access throws
          // IndexOutOfRangeException for a row outside the matrix, after earlier rows are written.
          data[indexes[i] - 1, j] = newData[j];
        }
      }
    }
    private static void IndexAssignCols(string[,] data, int[] indexes, string[] newData) {
      // Column counterpart: newData is one full column, its length must equal the row count, and
      // newData[j] goes to row j of each listed column.
      int m = GetMatRows(data);
      if (m != newData.Length) throw new Exception("newData should be the same length as the number of rows in data.");
      for (int i = 0; i < indexes.Length; i++) {
        for (int j = 0; j < newData.Length; j++) {
          data[j, indexes[i] - 1] = newData[j];
        }
      }
    }

    public static string IndexAssign(string[,] data, int[] rowIndex, int[] colIndex, string newData) {
      // Unlike the array overload, both indexes may be null here. A null rowIndex sends a null
      // list to IndexAssignCols, which then builds its column list with Range over the column
      // count.
      if (rowIndex != null && colIndex != null) throw new Exception("Either rowIndex or colIndex must be null.");
      if (rowIndex == null) IndexAssignCols(data, colIndex, newData);
      else if (colIndex == null) IndexAssignRows(data, rowIndex, newData);
      return newData;
    }
    private static void IndexAssignRows(string[,] data, int[] indexes, string newData) {
      int m = GetMatCols(data);
      // A null list is replaced by Range over the row count. Entries are used as 1-based
      // positions, since each is reduced by one before indexing.
      if (indexes == null) indexes = Range(GetMatRows(data));
      for (int i = 0; i < indexes.Length; i++) {
        for (int j = 0; j < m; j++) {
          data[indexes[i] - 1, j] = newData;
        }
      }
    }
    private static void IndexAssignCols(string[,] data, int[] indexes, string newData) {
      int m = GetMatRows(data);
      // Same replacement for columns: a null list becomes Range over the column count, and each
      // listed column is filled top to bottom.
      if (indexes == null) indexes = Range(GetMatCols(data));
      for (int i = 0; i < indexes.Length; i++) {
        for (int j = 0; j < m; j++) {
          data[j, indexes[i] - 1] = newData;
        }
      }
    }

    /// <summary>
    /// Writes along one 1-based row: newData[i] goes to column colIndex[i]. A null colIndex becomes
    /// Range over the column count, so newData must then span the whole row.
    /// </summary>
    public static string[] IndexAssign(string[,] data, int rowIndex, int[] colIndex, string[] newData) {
      int m = GetMatCols(data);
      if (colIndex == null) colIndex = Range(m);
      if (colIndex.Length != newData.Length) throw new Exception("newData should be the same length as the number of cols.");
      int i = 0;
      while (i < colIndex.Length) {
        int icol = colIndex[i] - 1;
        // Bounds are left to the array access, which throws IndexOutOfRangeException for a row or
        // column outside the matrix; entries written before it stay written.
        data[rowIndex - 1, icol] = newData[i];
        i++;
      }
      return newData;
    }

    /// <summary>
    /// Scalar form: every listed column of the 1-based row gets the same string, with no length
    /// check needed.
    /// </summary>
    public static string IndexAssign(string[,] data, int rowIndex, int[] colIndex, string newData) {
      int m = GetMatCols(data);
      if (colIndex == null) colIndex = Range(m);
      int i = 0;
      while (i < colIndex.Length) {
        int icol = colIndex[i] - 1;
        data[rowIndex - 1, icol] = newData;
        i++;
      }
      return newData;
    }

    /// <summary>
    /// Writes down one 1-based column: newData[i] goes to row rowIndex[i]. A null rowIndex becomes
    /// Range over the row count, so newData must then span the whole column.
    /// </summary>
    public static string[] IndexAssign(string[,] data, int[] rowIndex, int colIndex, string[] newData) {
      int n = GetMatRows(data);
      if (rowIndex == null) rowIndex = Range(n);
      if (rowIndex.Length != newData.Length) throw new Exception("newData should be the same length as the number of rows.");
      int i = 0;
      while (i < rowIndex.Length) {
        int irow = rowIndex[i] - 1;
        data[irow, colIndex - 1] = newData[i];
        i++;
      }
      return newData;
    }

    /// <summary>
    /// Scalar form: every listed row of the 1-based column gets the same string.
    /// </summary>
    public static string IndexAssign(string[,] data, int[] rowIndex, int colIndex, string newData) {
      int n = GetMatRows(data);
      if (rowIndex == null) rowIndex = Range(n);
      int i = 0;
      while (i < rowIndex.Length) {
        int irow = rowIndex[i] - 1;
        data[irow, colIndex - 1] = newData;
        i++;
      }
      return newData;
    }

    /// <summary>
    /// Writes a block: newData[i, j] goes to data[rowIndex[i]-1, colIndex[j]-1], so newData's shape
    /// must be rowIndex.Length by colIndex.Length. For example, rowIndex {2, 3}, colIndex {1} and a
    /// 2x1 newData set data[1,0] and data[2,0].
    /// </summary>
    public static string[,] IndexAssign(string[,] data, int[] rowIndex, int[] colIndex, string[,] newData) {
      int n, m;
      GetMatBounds(newData, out n, out m);
      int im, ip2;
      // im and ip2 are data's row and column counts, used only when an index list is null and must
      // cover the whole dimension.
      GetMatBounds(data, out im, out ip2);
      if (rowIndex == null) rowIndex = Range(im);
      if (rowIndex.Length != n) throw new Exception("newData should have the same number of rows as rowIndex.");
      if (colIndex == null) colIndex = Range(ip2);
      if (colIndex.Length != m) throw new Exception("newData should have the same number of cols as colIndex.");
      for (int i = 0; i < rowIndex.Length; i++) {
        for (int j = 0; j < colIndex.Length; j++) data[rowIndex[i] - 1, colIndex[j] - 1] = newData[i, j];
      }
      return newData;
    }

    public static string IndexAssign(string[,] data, int rowIndex, int colIndex, string newData) {
      // Single 1-based cell: (1, 1) is data[0,0], and out-of-range values throw from the array
      // access.
      data[rowIndex - 1, colIndex - 1] = newData;
      return newData;
    }

    // Index assignment from an [index][row, col] pair
    public static string IndexAssign(string[,] data, int[][] index, string newData) {
      // Each inner array of index is a 1-based (row, col) pair.
      int m, ip1;
      GetMatBounds(data, out m, out ip1);
      // n ends as the column count and im as the row count, the limits each pair is checked
      // against.
      int n = ip1 + 1 - 1;
      int im = m + 1 - 1;
      // Every pair is validated before any write, so a malformed or out-of-range pair leaves data
      // unchanged. On a 2x2 matrix, {{1,1},{3,1}} throws ArgumentException without touching
      // data[0,0].
      for (int i = 0; i < index.Length; i++) {
        if (index[i].Length != 2) throw new ArgumentException("index should be an array of pairs of integers.");
        if (index[i][0] < 1 || index[i][0] > im || index[i][1] < 1 || index[i][1] > n) throw new ArgumentException("Invalid index");
      }
      for (int i = 0; i < index.Length; i++) data[index[i][0] - 1, index[i][1] - 1] = newData;
      return newData;
    }

    public static string[] IndexAssign(string[,] data, int[][] index, string[] newData) {
      // A one-element newData is broadcast to every listed cell through the scalar overload.
      // Otherwise newData[i] goes to pair index[i], one to one.
      if (newData.Length == 1) {
        IndexAssign(data, index, newData[0]);
        return newData;
      } else {
        if (index.Length != newData.Length) throw new ArgumentException("index should be the same length as the newData.");
        int m, ip1;
        GetMatBounds(data, out m, out ip1);
        int n = ip1 + 1 - 1;
        int im = m + 1 - 1;
        for (int i = 0; i < index.Length; i++) {
          if (index[i].Length != 2) throw new ArgumentException("index should be an array of pairs of integers.");
          if (index[i][0] < 1 || index[i][0] > im || index[i][1] < 1 || index[i][1] > n) throw new ArgumentException("Invalid index");
        }
        // Writes happen only after the validation loop has accepted every pair.
        for (int i = 0; i < index.Length; i++) data[index[i][0] - 1, index[i][1] - 1] = newData[i];
        return newData;
      }
    }

    // Masked assignment to a selected vector
    public static string MaskedAssign(string[] data, bool[] mask, string newData) {
      // The mask-derived list goes through the string IndexAssign, so its 1-based range checks
      // apply to these positions too.
      return IndexAssign(data, GenerateIndexesFromMask(mask, data.Length), newData);
    }
    public static string[] MaskedAssign(string[][] data, bool[] mask, string[] newData) {
      IndexAssign(data, GenerateIndexesFromMask(mask, data.Length), newData);
      return newData;
    }
    public static string[] MaskedAssign(string[] data, bool[] mask, string[] newData) {
      // newData must hold one value per entry of the generated index list, or IndexAssign throws
      // for the length mismatch.
      return IndexAssign(data, GenerateIndexesFromMask(mask, data.Length), newData);
    }
    public static string[][] MaskedAssign(string[][] data, bool[] mask, string[][] newData) {
      IndexAssign(data, GenerateIndexesFromMask(mask, data.Length), newData);
      return newData;
    }

    #endregion
    #region *** Cloning
    /// <summary>
    /// Copies element by element into a new array of the same length, so changing the copy leaves
    /// data untouched.
    /// </summary>
    public static int[] Clone(int[] data) {
      int[] result = new int[data.Length];
      for (int i = 0; i < data.Length; i++) result[i] = data[i];
      return result;
    }
    /// <summary>
    /// Takes GetMatBounds' two values as row and column counts and copies each cell into a new
    /// matrix of that shape; a 0-row input gives an empty copy.
    /// </summary>
    public static int[,] Clone(int[,] data) {
      int m, n;
      GetMatBounds(data, out m, out n);
      int[,] result = new int[m, n];
      for (int i = 0; i < m; i++) {
        for (int ip1 = 0; ip1 < n; ip1++) {
          result[i, ip1] = data[i, ip1];
        }
      }
      return result;
    }
    public static double[] Clone(double[] data) {
      double[] result = new double[data.Length];
      for (int i = 0; i < data.Length; i++) result[i] = data[i];
      return result;
    }
    public static double[,] Clone(double[,] data) {
      int m, n;
      GetMatBounds(data, out m, out n);
      double[,] result = new double[m, n];
      for (int i = 0; i < m; i++) {
        for (int ip1 = 0; ip1 < n; ip1++) {
          result[i, ip1] = data[i, ip1];
        }
      }
      return result;
    }
    public static bool[] Clone(bool[] data) {
      bool[] result = new bool[data.Length];
      for (int i = 0; i < data.Length; i++) result[i] = data[i];
      return result;
    }
    public static bool[,] Clone(bool[,] data) {
      int m, n;
      GetMatBounds(data, out m, out n);
      bool[,] result = new bool[m, n];
      for (int i = 0; i < m; i++) {
        for (int ip1 = 0; ip1 < n; ip1++) {
          result[i, ip1] = data[i, ip1];
        }
      }
      return result;
    }
    public static char[] Clone(char[] data) {
      char[] result = new char[data.Length];
      for (int i = 0; i < data.Length; i++) result[i] = data[i];
      return result;
    }
    public static char[,] Clone(char[,] data) {
      int m, n;
      GetMatBounds(data, out m, out n);
      char[,] result = new char[m, n];
      for (int i = 0; i < m; i++) {
        for (int ip1 = 0; ip1 < n; ip1++) {
          result[i, ip1] = data[i, ip1];
        }
      }
      return result;
    }
    /// <summary>
    /// Only string references are copied, so both arrays point at the same string objects.
    /// </summary>
    public static string[] Clone(string[] data) {
      string[] result = new string[data.Length];
      for (int i = 0; i < data.Length; i++) result[i] = data[i];
      return result;
    }
    public static string[,] Clone(string[,] data) {
      int m, n;
      GetMatBounds(data, out m, out n);
      string[,] result = new string[m, n];
      for (int i = 0; i < m; i++) {
        for (int ip1 = 0; ip1 < n; ip1++) {
          result[i, ip1] = data[i, ip1];
        }
      }
      return result;
    }
    #endregion
    #region *** Cosine and sine outputs as matrices
    /// <summary>
    /// Row 0 holds cosines and row 1 holds sines, one column per input angle, so n angles give a 2
    /// x n matrix; an empty input gives 2 x 0.
    /// </summary>
    public static double[,] CosSin(double[] data) {
      double[,] result = new double[2, data.Length];
      int i = 0;
      while (i < data.Length) {
        result[0, i] = Cos(data[i]);
        result[1, i] = Sin(data[i]);
        i++;
      }
      return result;
    }
    /// <summary>
    /// Returns {Cos(data), Sin(data)}, matching one column of the array form.
    /// </summary>
    public static double[] CosSin(double data) {
      double[] result = new double[2];
      result[0] = Cos(data);
      result[1] = Sin(data);
      return result;
    }
    /// <summary>
    /// The int angles are passed straight to Cos and Sin; the layout matches the double form.
    /// </summary>
    public static double[,] CosSin(int[] data) {
      double[,] result = new double[2, data.Length];
      int i = 0;
      while (i < data.Length) {
        result[0, i] = Cos(data[i]);
        result[1, i] = Sin(data[i]);
        i++;
      }
      return result;
    }
    public static double[] CosSin(int data) {
      double[] result = new double[2];
      result[0] = Cos(data);
      result[1] = Sin(data);
      return result;
    }
    #endregion
    #region *** Matrix division
    /// <summary>
    /// Copies the int matrix into the row arrays reached through the GeneralMatrix Array property.
    /// It then calls Inverse and copies the returned rows into a new rectangular double array.
    /// </summary>
    public static double[,] MatrixInverse(int[,] data) {
      int m, n;
      GetMatBounds(data, out m, out n);
      GeneralMatrix j = new GeneralMatrix(m, n);
      double[][] dataRef = j.Array;
      for (int i = 0; i < dataRef.Length; i++) {
        // Each row array is created here with n entries and filled from row i of data, converting
        // int to double.
        dataRef[i] = new double[n];
        for (int ip1 = 0; ip1 < dataRef[i].Length; ip1++) dataRef[i][ip1] = data[i, ip1];
      }
      dataRef = j.Inverse().Array;
      // The result is declared n by m; for a square input such as 3x3 the two orders agree.
      double[,] result = new double[n, m];
      int ii = 0;
      while (ii < dataRef.Length) {
        // The copy follows the rows and row lengths that Inverse returns.
        for (int iii = 0; iii < dataRef[ii].Length; iii++) result[ii, iii] = dataRef[ii][iii];
        ii++;
      }
      return result;
    }
    /// <summary>
    /// Double counterpart of the int inversion, following the same copy-in, Inverse, copy-out path.
    /// </summary>
    public static double[,] MatrixInverse(double[,] data) {
      int m, n;
      GetMatBounds(data, out m, out n);
      GeneralMatrix j = new GeneralMatrix(m, n);
      double[][] dataRef = j.Array;
      for (int i = 0; i < dataRef.Length; i++) {
        dataRef[i] = new double[n];
        for (int ip1 = 0; ip1 < dataRef[i].Length; ip1++) dataRef[i][ip1] = data[i, ip1];
      }
      dataRef = j.Inverse().Array;
      double[,] result = new double[n, m];
      int ii = 0;
      while (ii < dataRef.Length) {
        for (int iii = 0; iii < dataRef[ii].Length; iii++) result[ii, iii] = dataRef[ii][iii];
        ii++;
      }
      return result;
    }

    /// <summary>
    /// Inverts coefficients and hands the inverse plus the constant vector to SumTimes, whose
    /// result is returned. All four overloads take this path and differ only in element types.
    /// </summary>
    public static double[] MatrixDivide(int[] constants, int[,] coefficients) {
      return SumTimes(MatrixInverse(coefficients), constants);
    }
    public static double[] MatrixDivide(double[] constants, int[,] coefficients) {
      return SumTimes(MatrixInverse(coefficients), constants);
    }
    public static double[] MatrixDivide(int[] constants, double[,] coefficients) {
      return SumTimes(MatrixInverse(coefficients), constants);
    }
    public static double[] MatrixDivide(double[] constants, double[,] coefficients) {
      return SumTimes(MatrixInverse(coefficients), constants);
    }
    #endregion
    #region *** Vector to vector
    /// <summary>Converts a scalar into a [row][index] matrix.</summary>
    public static int[,] VecVecToRowMat(int data, int padding) {
      int[,] m = new int[1, 1];
      m[0, 0] = data;
      return m;
    }
    /// <summary>Vector into a [row][index] matrix.</summary>
    public static int[,] VecVecToRowMat(int[] data, int padding) {
      int[,] asMat2 = new int[1, data.Length];
      for (int i = 0; i < data.Length; i++) asMat2[0, i] = data[i];
      return asMat2;
    }
    /// <summary>Ragged vector-vector into [row][index] matrix with padding.</summary>
    public static int[,] VecVecToRowMat(int[][] data, int padding) {
      int n = data.Length;
      int m = 0;
      // With no inner arrays, m stays 0 and the result is 0 x 0.
      for (int i = 0; i < data.Length; i++) m = Math.Max(data[i].Length, m);
      int[,] arrayOfArrays = new int[n, m];
      for (int i = 0; i < data.Length; i++) {
        int[] datai = data[i];
        for (int j = 0; j < m; j++) {
          if (j < datai.Length) {
            int arrayOfArrays_i_j = datai[j];
            arrayOfArrays[i, j] = arrayOfArrays_i_j;
          } else arrayOfArrays[i, j] = padding;
        }
      }
      return arrayOfArrays;
    }
    /// <summary>Converts a scalar into a [index][col] matrix.</summary>
    public static int[,] VecVecToColMat(int data, int padding) {
      int[,] m = new int[1, 1];
      m[0, 0] = data;
      return m;
    }
    /// <summary>Vector into a [index][col] matrix.</summary>
    public static int[,] VecVecToColMat(int[] data, int padding) {
      int[,] asMat2 = new int[data.Length, 1];
      for (int i = 0; i < data.Length; i++) asMat2[i, 0] = data[i];
      return asMat2;
    }
    /// <summary>Ragged vector-vector into [index][col] matrix with padding.</summary>
    public static int[,] VecVecToColMat(int[][] data, int padding) {
      int n = data.Length;
      int m = 0;
      for (int i = 0; i < data.Length; i++) m = Math.Max(data[i].Length, m);
      int[,] arrayOfArrays = new int[m, n];
      for (int i = 0; i < data.Length; i++) {
        int[] datai = data[i];
        for (int j = 0; j < m; j++) {
          if (j < datai.Length) {
            int arrayOfArrays_j_i = datai[j];
            arrayOfArrays[j, i] = arrayOfArrays_j_i;
          } else arrayOfArrays[j, i] = padding;
        }
      }
      return arrayOfArrays;
    }
    /// <summary>Converts a scalar into a [row][index] matrix.</summary>
    public static double[,] VecVecToRowMat(double data, double padding) {
      double[,] m = new double[1, 1];
      m[0, 0] = data;
      return m;
    }
    /// <summary>Vector into a [row][index] matrix.</summary>
    public static double[,] VecVecToRowMat(double[] data, double padding) {
      double[,] asMat2 = new double[1, data.Length];
      for (int i = 0; i < data.Length; i++) asMat2[0, i] = data[i];
      return asMat2;
    }
    /// <summary>Ragged vector-vector into [row][index] matrix with padding.</summary>
    public static double[,] VecVecToRowMat(double[][] data, double padding) {
      int n = data.Length;
      int m = 0;
      for (int i = 0; i < data.Length; i++) m = Math.Max(data[i].Length, m);
      double[,] arrayOfArrays = new double[n, m];
      for (int i = 0; i < data.Length; i++) {
        double[] datai = data[i];
        for (int j = 0; j < m; j++) {
          if (j < datai.Length) {
            double arrayOfArrays_i_j = datai[j];
            arrayOfArrays[i, j] = arrayOfArrays_i_j;
          } else arrayOfArrays[i, j] = padding;
        }
      }
      return arrayOfArrays;
    }
    /// <summary>Converts a scalar into a [index][col] matrix.</summary>
    public static double[,] VecVecToColMat(double data, double padding) {
      double[,] m = new double[1, 1];
      m[0, 0] = data;
      return m;
    }
    /// <summary>Vector into a [index][col] matrix.</summary>
    public static double[,] VecVecToColMat(double[] data, double padding) {
      double[,] asMat2 = new double[data.Length, 1];
      for (int i = 0; i < data.Length; i++) asMat2[i, 0] = data[i];
      return asMat2;
    }
    /// <summary>Ragged vector-vector into [index][col] matrix with padding.</summary>
    public static double[,] VecVecToColMat(double[][] data, double padding) {
      int n = data.Length;
      int m = 0;
      for (int i = 0; i < data.Length; i++) m = Math.Max(data[i].Length, m);
      double[,] arrayOfArrays = new double[m, n];
      for (int i = 0; i < data.Length; i++) {
        double[] datai = data[i];
        for (int j = 0; j < m; j++) {
          if (j < datai.Length) {
            double arrayOfArrays_j_i = datai[j];
            arrayOfArrays[j, i] = arrayOfArrays_j_i;
          } else arrayOfArrays[j, i] = padding;
        }
      }
      return arrayOfArrays;
    }
    #endregion
    #region *** Enlisting
    /// <summary>
    /// Array.Clone returns a new array with the same values, so the result does not share storage
    /// with data.
    /// </summary>
    public static double[] Enlist(double[] data) {
      return (double[])data.Clone();
    }
    /// <summary>
    /// The first pass sums the inner lengths to size the result. The second copies each inner array
    /// at offset ii and advances ii by that length, so {{1,2},{},{3}} yields {1,2,3}.
    /// </summary>
    public static double[] Enlist(double[][] data) {
      int n = 0;
      for (int i = 0; i < data.Length; i++) n += data[i].Length;
      double[] result = new double[n];
      int ii = 0;
      for (int i = 0; i < data.Length; i++) {
        // Empty inner arrays copy nothing and leave ii unchanged.
        Array.Copy(data[i], 0, result, ii, data[i].Length);
        ii += data[i].Length;
      }
      return result;
    }
    public static int[] Enlist(int[] data) {
      return (int[])data.Clone();
    }
    public static int[] Enlist(int[][] data) {
      int n = 0;
      for (int i = 0; i < data.Length; i++) n += data[i].Length;
      int[] result = new int[n];
      int ii = 0;
      for (int i = 0; i < data.Length; i++) {
        Array.Copy(data[i], 0, result, ii, data[i].Length);
        ii += data[i].Length;
      }
      return result;
    }
    public static bool[] Enlist(bool[] data) {
      return (bool[])data.Clone();
    }
    public static bool[] Enlist(bool[][] data) {
      int n = 0;
      for (int i = 0; i < data.Length; i++) n += data[i].Length;
      bool[] result = new bool[n];
      int ii = 0;
      for (int i = 0; i < data.Length; i++) {
        Array.Copy(data[i], 0, result, ii, data[i].Length);
        ii += data[i].Length;
      }
      return result;
    }
    public static char[] Enlist(char[] data) {
      return (char[])data.Clone();
    }
    public static char[] Enlist(char[][] data) {
      int n = 0;
      for (int i = 0; i < data.Length; i++) n += data[i].Length;
      char[] result = new char[n];
      int ii = 0;
      for (int i = 0; i < data.Length; i++) {
        Array.Copy(data[i], 0, result, ii, data[i].Length);
        ii += data[i].Length;
      }
      return result;
    }
    #endregion
    #region *** Diagonals and ragged arrays
    /// <summary>Returns the main diagonal of a matrix, from row 0 and col 0.</summary>
    public static int[] MajorDiagonal(int[,] data) {
      // The length is the smaller dimension, so a 2x3 matrix gives {data[0,0], data[1,1]}.
      int m, n;
      GetMatBounds(data, out m, out n);
      int r = Math.Min(m, n);
      int[] result = new int[r];
      for (int i = 0; i < result.Length; i++) result[i] = data[i, i];
      return result;
    }

    /// <summary>Returns the main diagonal of a matrix, from row 0 and col 0.</summary>
    public static double[] MajorDiagonal(double[,] data) {
      int m, n;
      GetMatBounds(data, out m, out n);
      int r = Math.Min(m, n);
      double[] result = new double[r];
      for (int i = 0; i < result.Length; i++) result[i] = data[i, i];
      return result;
    }

    /// <summary>Returns the main diagonal of a matrix, from row 0 and col 0.</summary>
    public static bool[] MajorDiagonal(bool[,] data) {
      int m, n;
      GetMatBounds(data, out m, out n);
      int r = Math.Min(m, n);
      bool[] result = new bool[r];
      for (int i = 0; i < result.Length; i++) result[i] = data[i, i];
      return result;
    }

    /// <summary>Ragged array to matrix with padding.</summary>
    public static int[,] RaggedToMatrix(int[][] data) {
      // m is the longest row length. Each row is copied, then padded up to m with default(int),
      // which is 0.
      int m = 0;
      for (int i = 0; i < data.Length; i++) {
        if (m < data[i].Length) m = data[i].Length;
      }
      int[,] arrayOfArrays = new int[data.Length, m];
      for (int i = 0; i < data.Length; i++) {
        int ii = 0;
        while (ii < data[i].Length) {
          int arrayOfArrays_i_ii = data[i][ii];
          arrayOfArrays[i, ii] = arrayOfArrays_i_ii;
          ii++;
        }
        // ii is set to the row's own length before padding, the same value the copy loop ended on.
        ii = data[i].Length;
        while (ii < m) {
          arrayOfArrays[i, ii] = default(int);
          ii++;
        }
      }
      return arrayOfArrays;
    }
    /// <summary>Ragged array to matrix with padding.</summary>
    public static double[,] RaggedToMatrix(double[][] data) {
      // Same copy-then-pad scheme, padding with default(double), which is 0.0.
      int m = 0;
      for (int i = 0; i < data.Length; i++) {
        if (m < data[i].Length) m = data[i].Length;
      }
      double[,] arrayOfArrays = new double[data.Length, m];
      for (int i = 0; i < data.Length; i++) {
        int ii = 0;
        while (ii < data[i].Length) {
          double arrayOfArrays_i_ii = data[i][ii];
          arrayOfArrays[i, ii] = arrayOfArrays_i_ii;
          ii++;
        }
        ii = data[i].Length;
        while (ii < m) {
          arrayOfArrays[i, ii] = default(double);
          ii++;
        }
      }
      return arrayOfArrays;
    }
    /// <summary>Ragged array to matrix with padding.</summary>
    public static bool[,] RaggedToMatrix(bool[][] data) {
      // bool rows are padded with default(bool), which is false.
      int m = 0;
      for (int i = 0; i < data.Length; i++) {
        if (m < data[i].Length) m = data[i].Length;
      }
      bool[,] arrayOfArrays = new bool[data.Length, m];
      for (int i = 0; i < data.Length; i++) {
        int ii = 0;
        while (ii < data[i].Length) {
          bool arrayOfArrays_i_ii = data[i][ii];
          arrayOfArrays[i, ii] = arrayOfArrays_i_ii;
          ii++;
        }
        ii = data[i].Length;
        while (ii < m) {
          arrayOfArrays[i, ii] = default(bool);
          ii++;
        }
      }
      return arrayOfArrays;
    }
    /// <summary>Ragged array to matrix with padding.</summary>
    public static char[,] RaggedToMatrix(char[][] data) {
      int m = 0;
      for (int i = 0; i < data.Length; i++) {
        if (m < data[i].Length) m = data[i].Length;
      }
      char[,] arrayOfArrays = new char[data.Length, m];
      for (int i = 0; i < data.Length; i++) {
        int ii = 0;
        while (ii < data[i].Length) {
          char arrayOfArrays_i_ii = data[i][ii];
          arrayOfArrays[i, ii] = arrayOfArrays_i_ii;
          ii++;
        }
        ii = data[i].Length;
        while (ii < m) {
          // char rows are padded with spaces rather than default(char).
          arrayOfArrays[i, ii] = ' ';
          ii++;
        }
      }
      return arrayOfArrays;
    }
    /// <summary>Ragged array to matrix with padding with empty character strings.</summary>
    public static string[,] RaggedToMatrix(string[][] data) {
      int m = 0;
      for (int i = 0; i < data.Length; i++) {
        if (m < data[i].Length) m = data[i].Length;
      }
      string[,] arrayOfArrays = new string[data.Length, m];
      for (int i = 0; i < data.Length; i++) {
        int ii = 0;
        while (ii < data[i].Length) {
          string arrayOfArrays_i_ii = data[i][ii];
          arrayOfArrays[i, ii] = arrayOfArrays_i_ii;
          ii++;
        }
        ii = data[i].Length;
        while (ii < m) {
          // Padded string cells hold "" rather than null; cells copied from data keep whatever
          // reference they had.
          arrayOfArrays[i, ii] = "";
          ii++;
        }
      }
      return arrayOfArrays;
    }

    /// <summary>Matrix to ragged array.</summary>
    public static int[][] MatrixToRagged(int[,] data) {
      int m, n;
      // The first out value, n here, is the row count and m the column count. Each row becomes its
      // own new array of length m, so a 2x3 matrix yields two arrays of three.
      SharpArrays.GetMatBounds(data, out n, out m);
      int[][] arrayOfArrays = new int[n][];
      for (int i = 0; i < arrayOfArrays.Length; i++) {
        arrayOfArrays[i] = new int[m];
        for (int ii = 0; ii < arrayOfArrays[i].Length; ii++) arrayOfArrays[i][ii] = data[i, ii];
      }
      return arrayOfArrays;
    }
    /// <summary>Matrix to ragged array.</summary>
    public static double[][] MatrixToRagged(double[,] data) {
      int m, n;
      SharpArrays.GetMatBounds(data, out n, out m);
      double[][] arrayOfArrays = new double[n][];
      for (int i = 0; i < arrayOfArrays.Length; i++) {
        arrayOfArrays[i] = new double[m];
        for (int ii = 0; ii < arrayOfArrays[i].Length; ii++) arrayOfArrays[i][ii] = data[i, ii];
      }
      return arrayOfArrays;
    }
    /// <summary>Matrix to ragged array.</summary>
    public static bool[][] MatrixToRagged(bool[,] data) {
      int m, n;
      // Same row-by-row split for bool matrices, each row in a separate array.
      SharpArrays.GetMatBounds(data, out n, out m);
      bool[][] arrayOfArrays = new bool[n][];
      for (int i = 0; i < arrayOfArrays.Length; i++) {
        arrayOfArrays[i] = new bool[m];
        for (int ii = 0; ii < arrayOfArrays[i].Length; ii++) arrayOfArrays[i][ii] = data[i, ii];
      }
      return arrayOfArrays;
    }
    /// <summary>Matrix to ragged array.</summary>
    public static char[][] MatrixToRagged(char[,] data) {
      int m, n;
      SharpArrays.GetMatBounds(data, out n, out m);
      char[][] arrayOfArrays = new char[n][];
      for (int i = 0; i < arrayOfArrays.Length; i++) {
        arrayOfArrays[i] = new char[m];
        for (int ii = 0; ii < arrayOfArrays[i].Length; ii++) arrayOfArrays[i][ii] = data[i, ii];
      }
      return arrayOfArrays;
    }
    /// <summary>Matrix to ragged array.</summary>
    public static string[][] MatrixToRagged(string[,] data) {
      int m, n;
      // Same split for strings; references are copied, not the strings themselves.
      SharpArrays.GetMatBounds(data, out n, out m);
      string[][] arrayOfArrays = new string[n][];
      for (int i = 0; i < arrayOfArrays.Length; i++) {
        arrayOfArrays[i] = new string[m];
        for (int ii = 0; ii < arrayOfArrays[i].Length; ii++) arrayOfArrays[i][ii] = data[i, ii];
      }
      return arrayOfArrays;
    }
    #endregion
  }

}
