/*
 * Element-wise not-equal comparisons between char or string operands and bool, int or double
 * operands, and element-wise And, Or and Nand on bools, for scalars, 1-D arrays and 2-D arrays.
 * The array overloads allocate a new result of the broadcast shape and fill it with one call to
 * the matching scalar overload per element, so the scalar methods decide every value. Operands of
 * different sizes are reconciled by broadcasting. A length-1 vector or a 1x1 matrix is unwrapped
 * to its single element, and the call is passed to the scalar-array overload; any other mismatch
 * throws a plain System.Exception. Matrix-vector pairs take an axis of 1 or 2, which chooses
 * whether the vector runs down the rows or across the columns.
 */
using System;

namespace Garvirel
{
  public sealed partial class SharpArrays
  {
    #region Relational Operators
    /// <summary>
    /// Scalar on the left, matrix on the right: the result has b's shape, and entry [j, k] holds
    /// the scalar comparison of a with b[j, k]. A matrix with zero rows or columns yields an empty
    /// result without any scalar call.
    /// </summary>
    public static bool[,] NE(char a, int[,] b)
    {
      int bRows, bCols;
      // GetMatBounds fills the row and column counts through out parameters. These counts size the
      // result and bound both loops, with rows outer and columns inner.
      GetMatBounds(b, out bRows, out bCols);

      bool[,] newArray = new bool[bRows, bCols];

      for (int j = 0; j < bRows; j++) {
        for (int k = 0; k < bCols; k++) {
          newArray[j, k] = NE(a, b[j, k]);
        }
      }
      return newArray;
    }

    /// <summary>
    /// Mirror of the previous overload with the matrix on the left; the result has a's shape.
    /// </summary>
    public static bool[,] NE(char[,] a, int b)
    {
      int aRows, aCols;
      GetMatBounds(a, out aRows, out aCols);

      bool[,] newArray = new bool[aRows, aCols];

      for (int j = 0; j < aRows; j++) {
        for (int k = 0; k < aCols; k++) {
          newArray[j, k] = NE(a[j, k], b);
        }
      }
      return newArray;
    }

    /// <summary>
    /// Shapes must match exactly unless one side is 1x1, in which case its single element is
    /// treated as a scalar. A 1x1 a against a 2x3 b becomes NE(a[0, 0], b) and returns a 2x3
    /// result. A 1x3 against a 3x1 throws, because a single row or column is never stretched.
    /// </summary>
    public static bool[,] NE(char[,] a, int[,] b)
    {
      int aRows, aCols;
      GetMatBounds(a, out aRows, out aCols);
      int bRows, bCols;
      GetMatBounds(b, out bRows, out bCols);

      // Two 1x1 operands have equal shapes and skip this block, so the unwrapping only runs for a
      // real mismatch.
      if (aRows != bRows || aCols != bCols) {
        if (aRows == 1 && aCols == 1) {
          return NE(a[0, 0], b);
        } else if (bRows == 1 && bCols == 1) {
          return NE(a, b[0, 0]);
        } else {
          throw new Exception("a and b are not the same shape.");
        }
      }

      // The result is sized from a; after the check above, b has the same bounds, so b[j, k] stays
      // in range.
      bool[,] newArray = new bool[aRows, aCols];

      for (int j = 0; j < aRows; j++) {
        for (int k = 0; k < aCols; k++) {
          newArray[j, k] = NE(a[j, k], b[j, k]);
        }
      }
      return newArray;
    }

    /// <summary>
    /// Scalar rule for a char against a double: it returns true whatever the values. Once shapes
    /// are accepted, every char-double array overload below therefore returns an array filled with
    /// true.
    /// </summary>
    public static bool NE(char a, double b)
    {
      return true;
    }

    /// <summary>
    /// One scalar comparison per element of b; a zero-length b gives a zero-length result.
    /// </summary>
    public static bool[] NE(char a, double[] b)
    {
      bool[] newArray = new bool[b.Length];
      for (int j = 0; j < newArray.Length; j++) {
        newArray[j] = NE(a, b[j]);
      }
      return newArray;
    }

    /// <summary>
    /// Mirror with the vector on the left; the result has a's length.
    /// </summary>
    public static bool[] NE(char[] a, double b)
    {
      bool[] newArray = new bool[a.Length];
      for (int j = 0; j < newArray.Length; j++) {
        newArray[j] = NE(a[j], b);
      }
      return newArray;
    }

    /// <summary>
    /// Equal lengths are compared index by index. Otherwise a length-1 side is unwrapped and
    /// broadcast: {'x'} against a three-element b becomes NE('x', b) with three results, while
    /// lengths 2 and 3 throw.
    /// </summary>
    public static bool[] NE(char[] a, double[] b)
    {
      if (a.Length != b.Length) {
        // a is tested first, so a length-1 a against an empty b returns an empty array rather than
        // throwing.
        if (a.Length == 1) {
          return NE(a[0], b);
        } else if (b.Length == 1) {
          return NE(a, b[0]);
        } else {
          throw new Exception("a.length != b.Length");
        }
      }

      bool[] newArray = new bool[a.Length];
      for (int j = 0; j < newArray.Length; j++) {
        newArray[j] = NE(a[j], b[j]);
      }
      return newArray;
    }

    /// <summary>
    /// Matrix on the left, vector on the right. With axis 1, b[j] is paired with every entry of row
    /// j, so b needs one element per row. With axis 2, b[k] is paired with every entry of column k,
    /// so b needs one element per column. Any other axis throws before the operands are inspected.
    /// </summary>
    public static bool[,] NE(char[,] a, double[] b, int axis)
    {
      switch (axis) {
        case 1:
          return NEFirstAxis(a, b);
        case 2:
          return NESecondAxis(a, b);
        default:
          throw new Exception("axis must be 1 or 2");
      }
    }

    /// <summary>
    /// Row-wise broadcast: for a 2x3 a and b = {b0, b1}, entry [1, 2] is NE(a[1, 2], b1). A
    /// length-1 b is applied to every entry through NE(char[,], double), whatever a's height.
    /// </summary>
    private static bool[,] NEFirstAxis(char[,] a, double[] b)
    {
      int aRows, aCols;
      GetMatBounds(a, out aRows, out aCols);

      // Only b may be stretched here. A 1x3 a against a three-element b throws rather than being
      // widened to three rows.
      if (aRows != b.Length) {
        if (b.Length == 1) {
          return NE(a, b[0]);
        } else {
          throw new Exception("b.Length does not equal the number of rows in" +
                              " a.");
        }
      }

      bool[,] newArray = new bool[aRows, aCols];

      for (int j = 0; j < aRows; j++) {
        for (int k = 0; k < aCols; k++) {
          newArray[j, k] = NE(a[j, k], b[j]);
        }
      }
      return newArray;
    }

    /// <summary>
    /// Column-wise broadcast: for a 2x3 a and b = {b0, b1, b2}, entry [1, 2] is NE(a[1, 2], b2). b
    /// must have one element per column, or exactly one element.
    /// </summary>
    private static bool[,] NESecondAxis(char[,] a, double[] b)
    {
      int aRows, aCols;
      GetMatBounds(a, out aRows, out aCols);

      if (aCols != b.Length) {
        if (b.Length == 1) {
          return NE(a, b[0]);
        } else {
          throw new Exception("b.Length does not match the number of columns" +
                              " in a.");
        }
      }

      bool[,] newArray = new bool[aRows, aCols];

      for (int j = 0; j < aRows; j++) {
        for (int k = 0; k < aCols; k++) {
          newArray[j, k] = NE(a[j, k], b[k]);
        }
      }
      return newArray;
    }

    /// <summary>
    /// Vector on the left, matrix on the right. axis has the same meaning as in the matrix-vector
    /// form, and the result takes b's shape.
    /// </summary>
    public static bool[,] NE(char[] a, double[,] b, int axis)
    {
      switch (axis) {
        case 1:
          return NEFirstAxis(a, b);
        case 2:
          return NESecondAxis(a, b);
        default:
          throw new Exception("axis is not 1 or 2");
      }
    }

    /// <summary>
    /// a[j] is compared with every entry of row j of b, so a needs one element per row. A length-1
    /// a is broadcast over all of b through NE(char, double[,]).
    /// </summary>
    public static bool[,] NEFirstAxis(char[] a, double[,] b)
    {
      int bRows, bCols;
      GetMatBounds(b, out bRows, out bCols);

      if (bRows != a.Length) {
        if (a.Length == 1) {
          return NE(a[0], b);
        } else {
          throw new Exception("a.Length does not match the number of rows in" +
                              " b.");
        }
      }

      bool[,] newArray = new bool[bRows, bCols];

      for (int j = 0; j < bRows; j++) {
        for (int k = 0; k < bCols; k++) {
          newArray[j, k] = NE(a[j], b[j, k]);
        }
      }
      return newArray;
    }

    /// <summary>
    /// a[k] is paired with column k of b: for a 3x2 b, a needs two elements, and entry [2, 1] is
    /// NE(a[1], b[2, 1]).
    /// </summary>
    public static bool[,] NESecondAxis(char[] a, double[,] b)
    {
      int bRows, bCols;
      GetMatBounds(b, out bRows, out bCols);

      if (bCols != a.Length) {
        if (a.Length == 1) {
          return NE(a[0], b);
        } else {
          throw new Exception("a.Length does not match the number of columns" +
                              " in b.");
        }
      }

      bool[,] newArray = new bool[bRows, bCols];

      for (int j = 0; j < bRows; j++) {
        for (int k = 0; k < bCols; k++) {
          newArray[j, k] = NE(a[k], b[j, k]);
        }
      }
      return newArray;
    }

    /// <summary>
    /// Scalar a against every entry of b; the result copies b's bounds, including zero rows or
    /// columns.
    /// </summary>
    public static bool[,] NE(char a, double[,] b)
    {
      int bRows, bCols;
      GetMatBounds(b, out bRows, out bCols);

      bool[,] newArray = new bool[bRows, bCols];

      for (int j = 0; j < bRows; j++) {
        for (int k = 0; k < bCols; k++) {
          newArray[j, k] = NE(a, b[j, k]);
        }
      }
      return newArray;
    }

    /// <summary>
    /// Matrix on the left, scalar on the right; the unwrapping branches of the matrix-matrix and
    /// first-axis overloads arrive here when b is a single value.
    /// </summary>
    public static bool[,] NE(char[,] a, double b)
    {
      int aRows, aCols;
      GetMatBounds(a, out aRows, out aCols);

      bool[,] newArray = new bool[aRows, aCols];

      for (int j = 0; j < aRows; j++) {
        for (int k = 0; k < aCols; k++) {
          newArray[j, k] = NE(a[j, k], b);
        }
      }
      return newArray;
    }

    /// <summary>
    /// Exact shape match, or one side 1x1 and treated as a scalar; a 2x2 against a 2x3 throws.
    /// </summary>
    public static bool[,] NE(char[,] a, double[,] b)
    {
      int aRows, aCols;
      GetMatBounds(a, out aRows, out aCols);
      int bRows, bCols;
      GetMatBounds(b, out bRows, out bCols);

      if (aRows != bRows || aCols != bCols) {
        if (aRows == 1 && aCols == 1) {
          return NE(a[0, 0], b);
        } else if (bRows == 1 && bCols == 1) {
          // Reached when b is 1x1 but a is not, for example a 3x4 a against a 1x1 b, which returns
          // a 3x4 result.
          return NE(a, b[0, 0]);
        } else {
          throw new Exception("a and b are not the same shape.");
        }
      }

      bool[,] newArray = new bool[aRows, aCols];

      for (int j = 0; j < aRows; j++) {
        for (int k = 0; k < aCols; k++) {
          newArray[j, k] = NE(a[j, k], b[j, k]);
        }
      }
      return newArray;
    }

    /// <summary>
    /// Scalar rule for a bool against a char: it returns true for any pair. Once shapes are
    /// accepted, the bool-char array overloads below fill their results with true.
    /// </summary>
    public static bool NE(bool a, char b)
    {
      return true;
    }

    /// <summary>
    /// A scalar bool against each char of b, one scalar call per element; an empty b gives an empty
    /// result.
    /// </summary>
    public static bool[] NE(bool a, char[] b)
    {
      bool[] newArray = new bool[b.Length];
      for (int j = 0; j < newArray.Length; j++) {
        newArray[j] = NE(a, b[j]);
      }
      return newArray;
    }

    /// <summary>
    /// Each bool of a against the single char b; the result has a's length.
    /// </summary>
    public static bool[] NE(bool[] a, char b)
    {
      bool[] newArray = new bool[a.Length];
      for (int j = 0; j < newArray.Length; j++) {
        newArray[j] = NE(a[j], b);
      }
      return newArray;
    }

    /// <summary>
    /// Equal lengths compare index by index, a length-1 side is unwrapped and broadcast, and any
    /// other mismatch throws.
    /// </summary>
    public static bool[] NE(bool[] a, char[] b)
    {
      if (a.Length != b.Length) {
        if (a.Length == 1) {
          return NE(a[0], b);
        } else if (b.Length == 1) {
          return NE(a, b[0]);
        } else {
          throw new Exception("a.length != b.Length");
        }
      }

      bool[] newArray = new bool[a.Length];
      for (int j = 0; j < newArray.Length; j++) {
        newArray[j] = NE(a[j], b[j]);
      }
      return newArray;
    }

    /// <summary>
    /// axis 1 matches b to a's rows and axis 2 to a's columns; any other value throws.
    /// </summary>
    public static bool[,] NE(bool[,] a, char[] b, int axis)
    {
      switch (axis) {
        case 1:
          return NEFirstAxis(a, b);
        case 2:
          return NESecondAxis(a, b);
        default:
          throw new Exception("axis must be 1 or 2");
      }
    }

    /// <summary>
    /// Row j of a is compared with b[j]. b must have one element per row, or a single element that
    /// is applied to all entries.
    /// </summary>
    private static bool[,] NEFirstAxis(bool[,] a, char[] b)
    {
      int aRows, aCols;
      GetMatBounds(a, out aRows, out aCols);

      if (aRows != b.Length) {
        if (b.Length == 1) {
          return NE(a, b[0]);
        } else {
          throw new Exception("b.Length does not equal the number of rows in" +
                              " a.");
        }
      }

      bool[,] newArray = new bool[aRows, aCols];

      for (int j = 0; j < aRows; j++) {
        for (int k = 0; k < aCols; k++) {
          newArray[j, k] = NE(a[j, k], b[j]);
        }
      }
      return newArray;
    }

    /// <summary>
    /// Entry [j, k] uses b[k]. b must have one element per column, or a single element that is
    /// applied to all entries.
    /// </summary>
    private static bool[,] NESecondAxis(bool[,] a, char[] b)
    {
      int aRows, aCols;
      GetMatBounds(a, out aRows, out aCols);

      if (aCols != b.Length) {
        if (b.Length == 1) {
          return NE(a, b[0]);
        } else {
          throw new Exception("b.Length does not match the number of columns" +
                              " in a.");
        }
      }

      bool[,] newArray = new bool[aRows, aCols];

      for (int j = 0; j < aRows; j++) {
        for (int k = 0; k < aCols; k++) {
          newArray[j, k] = NE(a[j, k], b[k]);
        }
      }
      return newArray;
    }

    /// <summary>
    /// Dispatches on axis to the two helpers below; the result takes b's shape.
    /// </summary>
    public static bool[,] NE(bool[] a, char[,] b, int axis)
    {
      switch (axis) {
        case 1:
          return NEFirstAxis(a, b);
        case 2:
          return NESecondAxis(a, b);
        default:
          throw new Exception("axis is not 1 or 2");
      }
    }

    /// <summary>
    /// a[j] goes with row j of b. A length-1 a falls back to the scalar-matrix overload, and any
    /// other length mismatch throws.
    /// </summary>
    public static bool[,] NEFirstAxis(bool[] a, char[,] b)
    {
      int bRows, bCols;
      GetMatBounds(b, out bRows, out bCols);

      if (bRows != a.Length) {
        if (a.Length == 1) {
          return NE(a[0], b);
        } else {
          throw new Exception("a.Length does not match the number of rows in" +
                              " b.");
        }
      }

      bool[,] newArray = new bool[bRows, bCols];

      for (int j = 0; j < bRows; j++) {
        for (int k = 0; k < bCols; k++) {
          newArray[j, k] = NE(a[j], b[j, k]);
        }
      }
      return newArray;
    }

    /// <summary>
    /// a[k] goes with column k of b; a must match b's column count or have length 1.
    /// </summary>
    public static bool[,] NESecondAxis(bool[] a, char[,] b)
    {
      int bRows, bCols;
      GetMatBounds(b, out bRows, out bCols);

      if (bCols != a.Length) {
        if (a.Length == 1) {
          return NE(a[0], b);
        } else {
          throw new Exception("a.Length does not match the number of columns" +
                              " in b.");
        }
      }

      bool[,] newArray = new bool[bRows, bCols];

      for (int j = 0; j < bRows; j++) {
        for (int k = 0; k < bCols; k++) {
          newArray[j, k] = NE(a[k], b[j, k]);
        }
      }
      return newArray;
    }

    /// <summary>
    /// A scalar bool against each char of b; the result is shaped like b.
    /// </summary>
    public static bool[,] NE(bool a, char[,] b)
    {
      int bRows, bCols;
      GetMatBounds(b, out bRows, out bCols);

      bool[,] newArray = new bool[bRows, bCols];

      for (int j = 0; j < bRows; j++) {
        for (int k = 0; k < bCols; k++) {
          newArray[j, k] = NE(a, b[j, k]);
        }
      }
      return newArray;
    }

    /// <summary>
    /// Each entry of a against the single char b; the result is shaped like a.
    /// </summary>
    public static bool[,] NE(bool[,] a, char b)
    {
      int aRows, aCols;
      GetMatBounds(a, out aRows, out aCols);

      bool[,] newArray = new bool[aRows, aCols];

      for (int j = 0; j < aRows; j++) {
        for (int k = 0; k < aCols; k++) {
          newArray[j, k] = NE(a[j, k], b);
        }
      }
      return newArray;
    }

    /// <summary>
    /// Exact shape match, or a 1x1 operand that is unwrapped to a scalar; any other mismatch
    /// throws.
    /// </summary>
    public static bool[,] NE(bool[,] a, char[,] b)
    {
      int aRows, aCols;
      GetMatBounds(a, out aRows, out aCols);
      int bRows, bCols;
      GetMatBounds(b, out bRows, out bCols);

      if (aRows != bRows || aCols != bCols) {
        if (aRows == 1 && aCols == 1) {
          return NE(a[0, 0], b);
        } else if (bRows == 1 && bCols == 1) {
          return NE(a, b[0, 0]);
        } else {
          throw new Exception("a and b are not the same shape.");
        }
      }

      bool[,] newArray = new bool[aRows, aCols];

      for (int j = 0; j < aRows; j++) {
        for (int k = 0; k < aCols; k++) {
          newArray[j, k] = NE(a[j, k], b[j, k]);
        }
      }
      return newArray;
    }

    /// <summary>
    /// Scalar rule for an int against a char: it returns true regardless of either value. Once
    /// shapes are accepted, the int-char array overloads below return arrays filled with true.
    /// </summary>
    public static bool NE(int a, char b)
    {
      return true;
    }

    /// <summary>
    /// A scalar int against each char of b; the result length equals b.Length.
    /// </summary>
    public static bool[] NE(int a, char[] b)
    {
      bool[] newArray = new bool[b.Length];
      for (int j = 0; j < newArray.Length; j++) {
        newArray[j] = NE(a, b[j]);
      }
      return newArray;
    }

    /// <summary>
    /// Each int of a against the single char b; the result length equals a.Length.
    /// </summary>
    public static bool[] NE(int[] a, char b)
    {
      bool[] newArray = new bool[a.Length];
      for (int j = 0; j < newArray.Length; j++) {
        newArray[j] = NE(a[j], b);
      }
      return newArray;
    }

    /// <summary>
    /// Equal lengths pair a[j] with b[j]. A length-1 side is broadcast, so {7} against three chars
    /// gives three results, while lengths 2 and 4 throw.
    /// </summary>
    public static bool[] NE(int[] a, char[] b)
    {
      if (a.Length != b.Length) {
        if (a.Length == 1) {
          return NE(a[0], b);
        } else if (b.Length == 1) {
          return NE(a, b[0]);
        } else {
          throw new Exception("a.length != b.Length");
        }
      }

      bool[] newArray = new bool[a.Length];
      for (int j = 0; j < newArray.Length; j++) {
        newArray[j] = NE(a[j], b[j]);
      }
      return newArray;
    }

    /// <summary>
    /// Matrix of ints against a vector of chars; axis selects row-wise (1) or column-wise (2)
    /// pairing, and any other value throws.
    /// </summary>
    public static bool[,] NE(int[,] a, char[] b, int axis)
    {
      switch (axis) {
        case 1:
          return NEFirstAxis(a, b);
        case 2:
          return NESecondAxis(a, b);
        default:
          throw new Exception("axis must be 1 or 2");
      }
    }

    /// <summary>
    /// b[j] applies to all of row j, so b.Length must equal a's row count unless b has one element.
    /// </summary>
    private static bool[,] NEFirstAxis(int[,] a, char[] b)
    {
      int aRows, aCols;
      GetMatBounds(a, out aRows, out aCols);

      if (aRows != b.Length) {
        if (b.Length == 1) {
          return NE(a, b[0]);
        } else {
          throw new Exception("b.Length does not equal the number of rows in" +
                              " a.");
        }
      }

      bool[,] newArray = new bool[aRows, aCols];

      for (int j = 0; j < aRows; j++) {
        for (int k = 0; k < aCols; k++) {
          newArray[j, k] = NE(a[j, k], b[j]);
        }
      }
      return newArray;
    }

    /// <summary>
    /// b[k] applies to all of column k, so b.Length must equal a's column count unless b has one
    /// element.
    /// </summary>
    private static bool[,] NESecondAxis(int[,] a, char[] b)
    {
      int aRows, aCols;
      GetMatBounds(a, out aRows, out aCols);

      if (aCols != b.Length) {
        if (b.Length == 1) {
          return NE(a, b[0]);
        } else {
          throw new Exception("b.Length does not match the number of columns" +
                              " in a.");
        }
      }

      bool[,] newArray = new bool[aRows, aCols];

      for (int j = 0; j < aRows; j++) {
        for (int k = 0; k < aCols; k++) {
          newArray[j, k] = NE(a[j, k], b[k]);
        }
      }
      return newArray;
    }

    /// <summary>
    /// Vector of ints against a matrix of chars; the result is shaped like b, and axis selects the
    /// pairing.
    /// </summary>
    public static bool[,] NE(int[] a, char[,] b, int axis)
    {
      switch (axis) {
        case 1:
          return NEFirstAxis(a, b);
        case 2:
          return NESecondAxis(a, b);
        default:
          throw new Exception("axis is not 1 or 2");
      }
    }

    /// <summary>
    /// a[j] applies to row j of b; a single-element a falls back to NE(int, char[,]).
    /// </summary>
    public static bool[,] NEFirstAxis(int[] a, char[,] b)
    {
      int bRows, bCols;
      GetMatBounds(b, out bRows, out bCols);

      if (bRows != a.Length) {
        if (a.Length == 1) {
          return NE(a[0], b);
        } else {
          throw new Exception("a.Length does not match the number of rows in" +
                              " b.");
        }
      }

      bool[,] newArray = new bool[bRows, bCols];

      for (int j = 0; j < bRows; j++) {
        for (int k = 0; k < bCols; k++) {
          newArray[j, k] = NE(a[j], b[j, k]);
        }
      }
      return newArray;
    }

    /// <summary>
    /// a[k] applies to column k of b; a single-element a falls back to NE(int, char[,]).
    /// </summary>
    public static bool[,] NESecondAxis(int[] a, char[,] b)
    {
      int bRows, bCols;
      GetMatBounds(b, out bRows, out bCols);

      if (bCols != a.Length) {
        if (a.Length == 1) {
          return NE(a[0], b);
        } else {
          throw new Exception("a.Length does not match the number of columns" +
                              " in b.");
        }
      }

      bool[,] newArray = new bool[bRows, bCols];

      for (int j = 0; j < bRows; j++) {
        for (int k = 0; k < bCols; k++) {
          newArray[j, k] = NE(a[k], b[j, k]);
        }
      }
      return newArray;
    }

    /// <summary>
    /// A scalar int against every entry of b; the result is shaped like b.
    /// </summary>
    public static bool[,] NE(int a, char[,] b)
    {
      int bRows, bCols;
      GetMatBounds(b, out bRows, out bCols);

      bool[,] newArray = new bool[bRows, bCols];

      for (int j = 0; j < bRows; j++) {
        for (int k = 0; k < bCols; k++) {
          newArray[j, k] = NE(a, b[j, k]);
        }
      }
      return newArray;
    }

    /// <summary>
    /// Every entry of a against the scalar char b; the result is shaped like a.
    /// </summary>
    public static bool[,] NE(int[,] a, char b)
    {
      int aRows, aCols;
      GetMatBounds(a, out aRows, out aCols);

      bool[,] newArray = new bool[aRows, aCols];

      for (int j = 0; j < aRows; j++) {
        for (int k = 0; k < aCols; k++) {
          newArray[j, k] = NE(a[j, k], b);
        }
      }
      return newArray;
    }

    /// <summary>
    /// Exact shape match, or a 1x1 side treated as a scalar; for example, a 1x1 a against a 2x2 b
    /// returns 2x2.
    /// </summary>
    public static bool[,] NE(int[,] a, char[,] b)
    {
      int aRows, aCols;
      GetMatBounds(a, out aRows, out aCols);
      int bRows, bCols;
      GetMatBounds(b, out bRows, out bCols);

      if (aRows != bRows || aCols != bCols) {
        if (aRows == 1 && aCols == 1) {
          return NE(a[0, 0], b);
        } else if (bRows == 1 && bCols == 1) {
          return NE(a, b[0, 0]);
        } else {
          throw new Exception("a and b are not the same shape.");
        }
      }

      bool[,] newArray = new bool[aRows, aCols];

      for (int j = 0; j < aRows; j++) {
        for (int k = 0; k < aCols; k++) {
          newArray[j, k] = NE(a[j, k], b[j, k]);
        }
      }
      return newArray;
    }

    /// <summary>
    /// Scalar rule for a double against a char: it returns true regardless of the values. Once
    /// shapes are accepted, the double-char array overloads below return arrays filled with true.
    /// </summary>
    public static bool NE(double a, char b)
    {
      return true;
    }

    /// <summary>
    /// A scalar double against each char of b; an empty b gives an empty result.
    /// </summary>
    public static bool[] NE(double a, char[] b)
    {
      bool[] newArray = new bool[b.Length];
      for (int j = 0; j < newArray.Length; j++) {
        newArray[j] = NE(a, b[j]);
      }
      return newArray;
    }

    /// <summary>
    /// Each double of a against the single char b; the result has a's length.
    /// </summary>
    public static bool[] NE(double[] a, char b)
    {
      bool[] newArray = new bool[a.Length];
      for (int j = 0; j < newArray.Length; j++) {
        newArray[j] = NE(a[j], b);
      }
      return newArray;
    }

    /// <summary>
    /// Equal lengths compare index by index, a length-1 side is unwrapped and broadcast, and any
    /// other mismatch throws.
    /// </summary>
    public static bool[] NE(double[] a, char[] b)
    {
      if (a.Length != b.Length) {
        if (a.Length == 1) {
          return NE(a[0], b);
        } else if (b.Length == 1) {
          return NE(a, b[0]);
        } else {
          throw new Exception("a.length != b.Length");
        }
      }

      bool[] newArray = new bool[a.Length];
      for (int j = 0; j < newArray.Length; j++) {
        newArray[j] = NE(a[j], b[j]);
      }
      return newArray;
    }

    /// <summary>
    /// axis 1 pairs b with a's rows and axis 2 with a's columns; any other value throws.
    /// </summary>
    public static bool[,] NE(double[,] a, char[] b, int axis)
    {
      switch (axis) {
        case 1:
          return NEFirstAxis(a, b);
        case 2:
          return NESecondAxis(a, b);
        default:
          throw new Exception("axis must be 1 or 2");
      }
    }

    /// <summary>
    /// Row j of a uses b[j]; for a 3x2 a, b needs three elements or one.
    /// </summary>
    private static bool[,] NEFirstAxis(double[,] a, char[] b)
    {
      int aRows, aCols;
      GetMatBounds(a, out aRows, out aCols);

      if (aRows != b.Length) {
        if (b.Length == 1) {
          return NE(a, b[0]);
        } else {
          throw new Exception("b.Length does not equal the number of rows in" +
                              " a.");
        }
      }

      bool[,] newArray = new bool[aRows, aCols];

      for (int j = 0; j < aRows; j++) {
        for (int k = 0; k < aCols; k++) {
          newArray[j, k] = NE(a[j, k], b[j]);
        }
      }
      return newArray;
    }

    /// <summary>
    /// Column k of a uses b[k]; for a 3x2 a, b needs two elements or one.
    /// </summary>
    private static bool[,] NESecondAxis(double[,] a, char[] b)
    {
      int aRows, aCols;
      GetMatBounds(a, out aRows, out aCols);

      if (aCols != b.Length) {
        if (b.Length == 1) {
          return NE(a, b[0]);
        } else {
          throw new Exception("b.Length does not match the number of columns" +
                              " in a.");
        }
      }

      bool[,] newArray = new bool[aRows, aCols];

      for (int j = 0; j < aRows; j++) {
        for (int k = 0; k < aCols; k++) {
          newArray[j, k] = NE(a[j, k], b[k]);
        }
      }
      return newArray;
    }

    /// <summary>
    /// Vector of doubles against a matrix of chars; the result is shaped like b.
    /// </summary>
    public static bool[,] NE(double[] a, char[,] b, int axis)
    {
      switch (axis) {
        case 1:
          return NEFirstAxis(a, b);
        case 2:
          return NESecondAxis(a, b);
        default:
          throw new Exception("axis is not 1 or 2");
      }
    }

    /// <summary>
    /// a[j] applies to every entry of row j of b; a length-1 a is broadcast through NE(double,
    /// char[,]).
    /// </summary>
    public static bool[,] NEFirstAxis(double[] a, char[,] b)
    {
      int bRows, bCols;
      GetMatBounds(b, out bRows, out bCols);

      if (bRows != a.Length) {
        if (a.Length == 1) {
          return NE(a[0], b);
        } else {
          throw new Exception("a.Length does not match the number of rows in" +
                              " b.");
        }
      }

      bool[,] newArray = new bool[bRows, bCols];

      for (int j = 0; j < bRows; j++) {
        for (int k = 0; k < bCols; k++) {
          newArray[j, k] = NE(a[j], b[j, k]);
        }
      }
      return newArray;
    }

    /// <summary>
    /// a[k] applies to every entry of column k of b; a length-1 a is broadcast through NE(double,
    /// char[,]).
    /// </summary>
    public static bool[,] NESecondAxis(double[] a, char[,] b)
    {
      int bRows, bCols;
      GetMatBounds(b, out bRows, out bCols);

      if (bCols != a.Length) {
        if (a.Length == 1) {
          return NE(a[0], b);
        } else {
          throw new Exception("a.Length does not match the number of columns" +
                              " in b.");
        }
      }

      bool[,] newArray = new bool[bRows, bCols];

      for (int j = 0; j < bRows; j++) {
        for (int k = 0; k < bCols; k++) {
          newArray[j, k] = NE(a[k], b[j, k]);
        }
      }
      return newArray;
    }

    /// <summary>
    /// A scalar double against every char of b; the result copies b's bounds.
    /// </summary>
    public static bool[,] NE(double a, char[,] b)
    {
      int bRows, bCols;
      GetMatBounds(b, out bRows, out bCols);

      bool[,] newArray = new bool[bRows, bCols];

      for (int j = 0; j < bRows; j++) {
        for (int k = 0; k < bCols; k++) {
          newArray[j, k] = NE(a, b[j, k]);
        }
      }
      return newArray;
    }

    /// <summary>
    /// Every entry of a against the scalar char b; the result copies a's bounds.
    /// </summary>
    public static bool[,] NE(double[,] a, char b)
    {
      int aRows, aCols;
      GetMatBounds(a, out aRows, out aCols);

      bool[,] newArray = new bool[aRows, aCols];

      for (int j = 0; j < aRows; j++) {
        for (int k = 0; k < aCols; k++) {
          newArray[j, k] = NE(a[j, k], b);
        }
      }
      return newArray;
    }

    /// <summary>
    /// Exact shape match, or one 1x1 side treated as a scalar; other mismatches throw.
    /// </summary>
    public static bool[,] NE(double[,] a, char[,] b)
    {
      int aRows, aCols;
      GetMatBounds(a, out aRows, out aCols);
      int bRows, bCols;
      GetMatBounds(b, out bRows, out bCols);

      if (aRows != bRows || aCols != bCols) {
        if (aRows == 1 && aCols == 1) {
          return NE(a[0, 0], b);
        } else if (bRows == 1 && bCols == 1) {
          return NE(a, b[0, 0]);
        } else {
          throw new Exception("a and b are not the same shape.");
        }
      }

      bool[,] newArray = new bool[aRows, aCols];

      for (int j = 0; j < aRows; j++) {
        for (int k = 0; k < aCols; k++) {
          newArray[j, k] = NE(a[j, k], b[j, k]);
        }
      }
      return newArray;
    }

    /// <summary>
    /// Both strings are split into char arrays and passed to the char-array overload, so length and
    /// broadcast rules come from that overload. A null string throws from ToCharArray before any
    /// comparison.
    /// </summary>
    public static bool[] NE(string a, string b)
    {
      return NE(a.ToCharArray(), b.ToCharArray());
    }

    /// <summary>
    /// Only a is converted; b is passed through as a char array.
    /// </summary>
    public static bool[] NE(string a, char[] b)
    {
      return NE(a.ToCharArray(), b);
    }

    /// <summary>
    /// The string's characters are each compared with the single char b, giving one result per
    /// character.
    /// </summary>
    public static bool[] NE(string a, char b)
    {
      return NE(a.ToCharArray(), b);
    }

    /// <summary>
    /// Only b is converted, so the char-array overload receives two arrays.
    /// </summary>
    public static bool[] NE(char[] a, string b)
    {
      return NE(a, b.ToCharArray());
    }

    /// <summary>
    /// The single char a is compared with each character of b.
    /// </summary>
    public static bool[] NE(char a, string b)
    {
      return NE(a, b.ToCharArray());
    }
    #endregion

    #region Logical Operators
    /// <summary>
    /// Logical AND: returns false as soon as a is false, otherwise returns b. Both arguments are
    /// already evaluated by the caller, so the early return only skips reading b.
    /// </summary>
    public static bool And(bool a, bool b)
    {
      if (!a) {
        return false;
      }
      return b;
    }

    /// <summary>
    /// Combines a scalar with each element of b; an empty b returns an empty array.
    /// </summary>
    public static bool[] And(bool a, bool[] b)
    {
      bool[] newArray = new bool[b.Length];
      for (int j = 0; j < newArray.Length; j++) {
        newArray[j] = And(a, b[j]);
      }
      return newArray;
    }

    /// <summary>
    /// Combines each element of a with the scalar b.
    /// </summary>
    public static bool[] And(bool[] a, bool b)
    {
      bool[] newArray = new bool[a.Length];
      for (int j = 0; j < newArray.Length; j++) {
        newArray[j] = And(a[j], b);
      }
      return newArray;
    }

    /// <summary>
    /// Equal lengths pair a[j] with b[j]. A length-1 side is broadcast: {true} against {true,
    /// false} gives {true, false}, and lengths 2 and 3 throw.
    /// </summary>
    public static bool[] And(bool[] a, bool[] b)
    {
      if (a.Length != b.Length) {
        if (a.Length == 1) {
          return And(a[0], b);
        } else if (b.Length == 1) {
          return And(a, b[0]);
        } else {
          throw new Exception("a.length != b.Length");
        }
      }

      bool[] newArray = new bool[a.Length];
      for (int j = 0; j < newArray.Length; j++) {
        newArray[j] = And(a[j], b[j]);
      }
      return newArray;
    }

    /// <summary>
    /// axis 1 pairs b with a's rows and axis 2 with a's columns; any other value throws.
    /// </summary>
    public static bool[,] And(bool[,] a, bool[] b, int axis)
    {
      switch (axis) {
        case 1:
          return AndFirstAxis(a, b);
        case 2:
          return AndSecondAxis(a, b);
        default:
          throw new Exception("axis must be 1 or 2");
      }
    }

    /// <summary>
    /// Entry [j, k] is And(a[j, k], b[j]); a single-element b is applied to every entry.
    /// </summary>
    private static bool[,] AndFirstAxis(bool[,] a, bool[] b)
    {
      int aRows, aCols;
      GetMatBounds(a, out aRows, out aCols);

      // Only b may broadcast; a one-row a against a longer b throws.
      if (aRows != b.Length) {
        if (b.Length == 1) {
          return And(a, b[0]);
        } else {
          throw new Exception("b.Length does not equal the number of rows in" +
                              " a.");
        }
      }

      bool[,] newArray = new bool[aRows, aCols];

      for (int j = 0; j < aRows; j++) {
        for (int k = 0; k < aCols; k++) {
          newArray[j, k] = And(a[j, k], b[j]);
        }
      }
      return newArray;
    }

    /// <summary>
    /// Entry [j, k] is And(a[j, k], b[k]); b must match a's column count or have length 1.
    /// </summary>
    private static bool[,] AndSecondAxis(bool[,] a, bool[] b)
    {
      int aRows, aCols;
      GetMatBounds(a, out aRows, out aCols);

      if (aCols != b.Length) {
        if (b.Length == 1) {
          return And(a, b[0]);
        } else {
          throw new Exception("b.Length does not match the number of columns" +
                              " in a.");
        }
      }

      bool[,] newArray = new bool[aRows, aCols];

      for (int j = 0; j < aRows; j++) {
        for (int k = 0; k < aCols; k++) {
          newArray[j, k] = And(a[j, k], b[k]);
        }
      }
      return newArray;
    }

    /// <summary>
    /// Vector on the left, matrix on the right; the result takes b's shape.
    /// </summary>
    public static bool[,] And(bool[] a, bool[,] b, int axis)
    {
      switch (axis) {
        case 1:
          return AndFirstAxis(a, b);
        case 2:
          return AndSecondAxis(a, b);
        default:
          throw new Exception("axis is not 1 or 2");
      }
    }

    /// <summary>
    /// a[j] combines with every entry of row j of b; a length-1 a falls back to And(bool, bool[,]).
    /// </summary>
    public static bool[,] AndFirstAxis(bool[] a, bool[,] b)
    {
      int bRows, bCols;
      GetMatBounds(b, out bRows, out bCols);

      if (bRows != a.Length) {
        if (a.Length == 1) {
          return And(a[0], b);
        } else {
          throw new Exception("a.Length does not match the number of rows in" +
                              " b.");
        }
      }

      bool[,] newArray = new bool[bRows, bCols];

      for (int j = 0; j < bRows; j++) {
        for (int k = 0; k < bCols; k++) {
          newArray[j, k] = And(a[j], b[j, k]);
        }
      }
      return newArray;
    }

    /// <summary>
    /// a[k] combines with every entry of column k of b; a length-1 a falls back to And(bool,
    /// bool[,]).
    /// </summary>
    public static bool[,] AndSecondAxis(bool[] a, bool[,] b)
    {
      int bRows, bCols;
      GetMatBounds(b, out bRows, out bCols);

      if (bCols != a.Length) {
        if (a.Length == 1) {
          return And(a[0], b);
        } else {
          throw new Exception("a.Length does not match the number of columns" +
                              " in b.");
        }
      }

      bool[,] newArray = new bool[bRows, bCols];

      for (int j = 0; j < bRows; j++) {
        for (int k = 0; k < bCols; k++) {
          newArray[j, k] = And(a[k], b[j, k]);
        }
      }
      return newArray;
    }

    /// <summary>
    /// The scalar a is combined with every entry of b; with a false, every entry is false.
    /// </summary>
    public static bool[,] And(bool a, bool[,] b)
    {
      int bRows, bCols;
      GetMatBounds(b, out bRows, out bCols);

      bool[,] newArray = new bool[bRows, bCols];

      for (int j = 0; j < bRows; j++) {
        for (int k = 0; k < bCols; k++) {
          newArray[j, k] = And(a, b[j, k]);
        }
      }
      return newArray;
    }

    /// <summary>
    /// Every entry of a is combined with the scalar b; the result is shaped like a.
    /// </summary>
    public static bool[,] And(bool[,] a, bool b)
    {
      int aRows, aCols;
      GetMatBounds(a, out aRows, out aCols);

      bool[,] newArray = new bool[aRows, aCols];

      for (int j = 0; j < aRows; j++) {
        for (int k = 0; k < aCols; k++) {
          newArray[j, k] = And(a[j, k], b);
        }
      }
      return newArray;
    }

    /// <summary>
    /// Exact shape match, or a 1x1 side unwrapped to a scalar; a 2x1 against a 1x2 throws.
    /// </summary>
    public static bool[,] And(bool[,] a, bool[,] b)
    {
      int aRows, aCols;
      GetMatBounds(a, out aRows, out aCols);
      int bRows, bCols;
      GetMatBounds(b, out bRows, out bCols);

      if (aRows != bRows || aCols != bCols) {
        if (aRows == 1 && aCols == 1) {
          return And(a[0, 0], b);
        } else if (bRows == 1 && bCols == 1) {
          return And(a, b[0, 0]);
        } else {
          throw new Exception("a and b are not the same shape.");
        }
      }

      bool[,] newArray = new bool[aRows, aCols];

      for (int j = 0; j < aRows; j++) {
        for (int k = 0; k < aCols; k++) {
          newArray[j, k] = And(a[j, k], b[j, k]);
        }
      }
      return newArray;
    }

    /// <summary>
    /// Logical OR: returns true as soon as a is true, otherwise returns b, so only Or(false, false)
    /// is false.
    /// </summary>
    public static bool Or(bool a, bool b)
    {
      if (a) {
        return true;
      }
      return b;
    }

    /// <summary>
    /// Combines a scalar with each element of b; with a true, every result is true.
    /// </summary>
    public static bool[] Or(bool a, bool[] b)
    {
      bool[] newArray = new bool[b.Length];
      for (int j = 0; j < newArray.Length; j++) {
        newArray[j] = Or(a, b[j]);
      }
      return newArray;
    }

    /// <summary>
    /// Combines each element of a with the scalar b; the result has a's length.
    /// </summary>
    public static bool[] Or(bool[] a, bool b)
    {
      bool[] newArray = new bool[a.Length];
      for (int j = 0; j < newArray.Length; j++) {
        newArray[j] = Or(a[j], b);
      }
      return newArray;
    }

    /// <summary>
    /// Equal lengths pair index by index, a length-1 side is broadcast, and any other mismatch
    /// throws.
    /// </summary>
    public static bool[] Or(bool[] a, bool[] b)
    {
      if (a.Length != b.Length) {
        if (a.Length == 1) {
          return Or(a[0], b);
        } else if (b.Length == 1) {
          return Or(a, b[0]);
        } else {
          throw new Exception("a.length != b.Length");
        }
      }

      bool[] newArray = new bool[a.Length];
      for (int j = 0; j < newArray.Length; j++) {
        newArray[j] = Or(a[j], b[j]);
      }
      return newArray;
    }

    /// <summary>
    /// axis 1 pairs b with a's rows and axis 2 with a's columns; any other value throws.
    /// </summary>
    public static bool[,] Or(bool[,] a, bool[] b, int axis)
    {
      switch (axis) {
        case 1:
          return OrFirstAxis(a, b);
        case 2:
          return OrSecondAxis(a, b);
        default:
          throw new Exception("axis must be 1 or 2");
      }
    }

    /// <summary>
    /// Entry [j, k] is Or(a[j, k], b[j]); b must have one element per row or exactly one.
    /// </summary>
    private static bool[,] OrFirstAxis(bool[,] a, bool[] b)
    {
      int aRows, aCols;
      GetMatBounds(a, out aRows, out aCols);

      if (aRows != b.Length) {
        if (b.Length == 1) {
          return Or(a, b[0]);
        } else {
          throw new Exception("b.Length does not equal the number of rows in" +
                              " a.");
        }
      }

      bool[,] newArray = new bool[aRows, aCols];

      for (int j = 0; j < aRows; j++) {
        for (int k = 0; k < aCols; k++) {
          newArray[j, k] = Or(a[j, k], b[j]);
        }
      }
      return newArray;
    }

    /// <summary>
    /// Entry [j, k] is Or(a[j, k], b[k]); b must have one element per column or exactly one.
    /// </summary>
    private static bool[,] OrSecondAxis(bool[,] a, bool[] b)
    {
      int aRows, aCols;
      GetMatBounds(a, out aRows, out aCols);

      if (aCols != b.Length) {
        if (b.Length == 1) {
          return Or(a, b[0]);
        } else {
          throw new Exception("b.Length does not match the number of columns" +
                              " in a.");
        }
      }

      bool[,] newArray = new bool[aRows, aCols];

      for (int j = 0; j < aRows; j++) {
        for (int k = 0; k < aCols; k++) {
          newArray[j, k] = Or(a[j, k], b[k]);
        }
      }
      return newArray;
    }

    /// <summary>
    /// Vector on the left, matrix on the right; axis selects the pairing, and the result takes b's
    /// shape.
    /// </summary>
    public static bool[,] Or(bool[] a, bool[,] b, int axis)
    {
      switch (axis) {
        case 1:
          return OrFirstAxis(a, b);
        case 2:
          return OrSecondAxis(a, b);
        default:
          throw new Exception("axis is not 1 or 2");
      }
    }

    /// <summary>
    /// a[j] combines with row j of b; a length-1 a falls back to Or(bool, bool[,]).
    /// </summary>
    public static bool[,] OrFirstAxis(bool[] a, bool[,] b)
    {
      int bRows, bCols;
      GetMatBounds(b, out bRows, out bCols);

      if (bRows != a.Length) {
        if (a.Length == 1) {
          return Or(a[0], b);
        } else {
          throw new Exception("a.Length does not match the number of rows in" +
                              " b.");
        }
      }

      bool[,] newArray = new bool[bRows, bCols];

      for (int j = 0; j < bRows; j++) {
        for (int k = 0; k < bCols; k++) {
          newArray[j, k] = Or(a[j], b[j, k]);
        }
      }
      return newArray;
    }

    /// <summary>
    /// a[k] combines with column k of b; for a 2x3 b, a needs three elements or one.
    /// </summary>
    public static bool[,] OrSecondAxis(bool[] a, bool[,] b)
    {
      int bRows, bCols;
      GetMatBounds(b, out bRows, out bCols);

      if (bCols != a.Length) {
        if (a.Length == 1) {
          return Or(a[0], b);
        } else {
          throw new Exception("a.Length does not match the number of columns" +
                              " in b.");
        }
      }

      bool[,] newArray = new bool[bRows, bCols];

      for (int j = 0; j < bRows; j++) {
        for (int k = 0; k < bCols; k++) {
          newArray[j, k] = Or(a[k], b[j, k]);
        }
      }
      return newArray;
    }

    /// <summary>
    /// The scalar a is combined with every entry of b, and the result copies b's bounds.
    /// </summary>
    public static bool[,] Or(bool a, bool[,] b)
    {
      int bRows, bCols;
      GetMatBounds(b, out bRows, out bCols);

      bool[,] newArray = new bool[bRows, bCols];

      for (int j = 0; j < bRows; j++) {
        for (int k = 0; k < bCols; k++) {
          newArray[j, k] = Or(a, b[j, k]);
        }
      }
      return newArray;
    }

    /// <summary>
    /// Every entry of a is combined with the scalar b, and the result copies a's bounds.
    /// </summary>
    public static bool[,] Or(bool[,] a, bool b)
    {
      int aRows, aCols;
      GetMatBounds(a, out aRows, out aCols);

      bool[,] newArray = new bool[aRows, aCols];

      for (int j = 0; j < aRows; j++) {
        for (int k = 0; k < aCols; k++) {
          newArray[j, k] = Or(a[j, k], b);
        }
      }
      return newArray;
    }

    /// <summary>
    /// Exact shape match, or a 1x1 side treated as a scalar; any other mismatch throws.
    /// </summary>
    public static bool[,] Or(bool[,] a, bool[,] b)
    {
      int aRows, aCols;
      GetMatBounds(a, out aRows, out aCols);
      int bRows, bCols;
      GetMatBounds(b, out bRows, out bCols);

      if (aRows != bRows || aCols != bCols) {
        if (aRows == 1 && aCols == 1) {
          return Or(a[0, 0], b);
        } else if (bRows == 1 && bCols == 1) {
          return Or(a, b[0, 0]);
        } else {
          throw new Exception("a and b are not the same shape.");
        }
      }

      bool[,] newArray = new bool[aRows, aCols];

      for (int j = 0; j < aRows; j++) {
        for (int k = 0; k < aCols; k++) {
          newArray[j, k] = Or(a[j, k], b[j, k]);
        }
      }
      return newArray;
    }

    /// <summary>
    /// Negated AND: returns true whenever a is false, otherwise the negation of b, so only
    /// Nand(true, true) returns false.
    /// </summary>
    public static bool Nand(bool a, bool b)
    {
      if (!a) {
        return true;
      }
      return !b;
    }

    /// <summary>
    /// Applies the scalar a to each element of b; with a false, every result is true.
    /// </summary>
    public static bool[] Nand(bool a, bool[] b)
    {
      bool[] newArray = new bool[b.Length];
      for (int j = 0; j < newArray.Length; j++) {
        newArray[j] = Nand(a, b[j]);
      }
      return newArray;
    }

    /// <summary>
    /// Applies each element of a against the scalar b; the result has a's length.
    /// </summary>
    public static bool[] Nand(bool[] a, bool b)
    {
      bool[] newArray = new bool[a.Length];
      for (int j = 0; j < newArray.Length; j++) {
        newArray[j] = Nand(a[j], b);
      }
      return newArray;
    }

    /// <summary>
    /// Equal lengths pair index by index. A length-1 side is broadcast: {true} against {true,
    /// false} gives {false, true}, and other mismatches throw.
    /// </summary>
    public static bool[] Nand(bool[] a, bool[] b)
    {
      if (a.Length != b.Length) {
        if (a.Length == 1) {
          return Nand(a[0], b);
        } else if (b.Length == 1) {
          return Nand(a, b[0]);
        } else {
          throw new Exception("a.length != b.Length");
        }
      }

      bool[] newArray = new bool[a.Length];
      for (int j = 0; j < newArray.Length; j++) {
        newArray[j] = Nand(a[j], b[j]);
      }
      return newArray;
    }

    /// <summary>
    /// axis 1 pairs b with a's rows and axis 2 with a's columns; any other value throws.
    /// </summary>
    public static bool[,] Nand(bool[,] a, bool[] b, int axis)
    {
      switch (axis) {
        case 1:
          return NandFirstAxis(a, b);
        case 2:
          return NandSecondAxis(a, b);
        default:
          throw new Exception("axis must be 1 or 2");
      }
    }

    /// <summary>
    /// Entry [j, k] is Nand(a[j, k], b[j]); a single-element b is applied to every entry.
    /// </summary>
    private static bool[,] NandFirstAxis(bool[,] a, bool[] b)
    {
      int aRows, aCols;
      GetMatBounds(a, out aRows, out aCols);

      if (aRows != b.Length) {
        if (b.Length == 1) {
          return Nand(a, b[0]);
        } else {
          throw new Exception("b.Length does not equal the number of rows in" +
                              " a.");
        }
      }

      bool[,] newArray = new bool[aRows, aCols];

      for (int j = 0; j < aRows; j++) {
        for (int k = 0; k < aCols; k++) {
          newArray[j, k] = Nand(a[j, k], b[j]);
        }
      }
      return newArray;
    }

    /// <summary>
    /// Entry [j, k] is Nand(a[j, k], b[k]); for a 2x3 a, b needs three elements or one.
    /// </summary>
    private static bool[,] NandSecondAxis(bool[,] a, bool[] b)
    {
      int aRows, aCols;
      GetMatBounds(a, out aRows, out aCols);

      if (aCols != b.Length) {
        if (b.Length == 1) {
          return Nand(a, b[0]);
        } else {
          throw new Exception("b.Length does not match the number of columns" +
                              " in a.");
        }
      }

      bool[,] newArray = new bool[aRows, aCols];

      for (int j = 0; j < aRows; j++) {
        for (int k = 0; k < aCols; k++) {
          newArray[j, k] = Nand(a[j, k], b[k]);
        }
      }
      return newArray;
    }
    #endregion
  }
}
