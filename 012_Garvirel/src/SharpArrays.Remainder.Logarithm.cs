using System;

namespace Garvirel
{
   /// <summary>
   /// Functions on arrays.
   /// </summary>
   public sealed partial class SharpArrays
   {
      #region Remainder Functions

      /// <summary>
      /// Element-wise remainder.
      /// </summary>
      /// <param name="a">integer scalar</param>
      /// <param name="b">integer vector</param>
      /// <returns>integer vector</returns>
      public static int[] Remainder( int a, int[] b )
      {
         // The result length follows b. An empty b gives an empty result without calling the
         // scalar overload, and a null b throws NullReferenceException when Length is read.
         int[] c = new int[b.Length];
         for( int i = 0; i < c.Length; i++ ) c[i] = Remainder( a, b[i] );
         return c;
      }

      /// <summary>
      /// Element-wise remainder.
      /// </summary>
      /// <param name="a">integer vector</param>
      /// <param name="b">integer scalar</param>
      /// <returns>integer vector</returns>
      public static int[] Remainder( int[] a, int b )
      {
         // Mirror of the scalar-vector form, with the scalar b now the second argument in every
         // call.
         int[] c = new int[a.Length];
         for( int i = 0; i < c.Length; i++ ) c[i] = Remainder( a[i], b );
         return c;
      }

      /// <summary>
      /// Element-wise remainder.
      /// </summary>
      /// <param name="a">integer vector</param>
      /// <param name="b">integer vector</param>
      /// <returns>integer vector</returns>
      public static int[] Remainder( int[] a, int[] b )
      {
         // Lengths must match, except that a one-element operand is stretched over the other. a is
         // tested first, but when both have length 1 the lengths are equal and this branch is
         // skipped. A one-element operand against an empty one returns an empty array, and two
         // empty ones also return empty. Any other mismatch throws a plain Exception, so a catch
         // for ArgumentException will not see it.
         if( a.Length != b.Length ) {
            if( a.Length == 1 ) return Remainder( a[0], b );
            if( b.Length == 1 ) return Remainder( a, b[0] );
            throw new Exception( "a.length != b.Length" );
         }// end if

         // The result gets a fresh array that only this loop writes, so neither input is changed.
         // The same array may be passed as both operands.
         int[] c = new int[a.Length];
         for( int i = 0; i < c.Length; i++ ) c[i] = Remainder( a[i], b[i] );
         return c;
      }

      /// <summary>
      /// Element-wise remainder.
      /// </summary>
      /// <param name="a">integer matrix</param>
      /// <param name="b">integer vector</param>
      /// <param name="axis">equal to 1 or 2. If axis=1, b must be the same length as the rows of a.
      ///    If axis=2, b must be the same length as the columns of a.</param>
      /// <returns>integer matrix</returns>
      public static int[,] Remainder( int[,] a, int[] b, int axis )
      {
         switch( axis ) {
            // Axis 1 pairs the vector with the rows: its element r is used for every cell of row
            // r, so its length must equal the row count. Axis 2 pairs it with the columns. For a
            // 2x3 matrix, axis 1 needs 2 values and axis 2 needs 3.
            case 1: return RemainderFirstAxis( a, b );
            case 2: return RemainderSecondAxis( a, b );
            // Any other value, 0 included, throws. Axes are numbered from 1, not from 0.
            default: throw new Exception( "axis must be 1 or 2" );
         }// end switch
      }// end method

      /// <summary>
      /// Applies b row by row. A one-element b is turned into a scalar before the length check can
      /// fail, so it works against a matrix of any shape.
      /// </summary>
      private static int[,] RemainderFirstAxis( int[,] a, int[] b )
      {
         int rows, cols;
         GetMatBounds( a, out rows, out cols );
         // The fallback runs only on a mismatch. A one-row matrix with a one-element b lengths
         // match and takes the loop, which gives the same cells as the scalar path.
         if( rows != b.Length ) {
            if( b.Length == 1 ) return Remainder( a, b[0] );
            throw new Exception( "b.Length does not equal the number of rows in a." );
         }// end if

         int[,] c = new int[rows, cols];
         for( int r = 0; r < rows; r++ ) {
            // Following the scalar overload, the matrix cell is the divisor and b[r] the dividend.
            // With a[r, col] = 3 and b[r] = 10, the cell becomes 10 % 3 = 1. All of row r shares
            // the same b[r].
            for( int col = 0; col < cols; col++ ) c[r, col] = Remainder( a[r, col], b[r] );
         }// end loop
         return c;
      }

      private static int[,] RemainderSecondAxis( int[,] a, int[] b )
      {
         int rows, cols;
         GetMatBounds( a, out rows, out cols );
         // The check here is against the column count, not the row count. For a square matrix both
         // axes pass the check, and only the pairing differs.
         if( cols != b.Length ) {
            if( b.Length == 1 ) return Remainder( a, b[0] );
            throw new Exception( "b.Length does not match the number of columns in a." );
         }// end if

         int[,] c = new int[rows, cols];
         for( int r = 0; r < rows; r++ ) {
            // b[col] is shared down column col. For a 2x3 a and b = {10, 11, 12}, row 0 uses 10,
            // 11, 12 and so does row 1.
            for( int col = 0; col < cols; col++ ) c[r, col] = Remainder( a[r, col], b[col] );
         }// end loop
         return c;
      }

      /// <summary>
      /// Element-wise remainder.
      /// </summary>
      /// <param name="a">integer vector</param>
      /// <param name="b">integer matrix</param>
      /// <param name="axis">equal to 1 or 2. If axis=1, a must be the same length as the rows of b.
      ///    If axis=2, a must be the same length as the columns of b.</param>
      /// <returns>integer matrix</returns>
      public static int[,] Remainder( int[] a, int[,] b, int axis )
      {
         switch( axis ) {
            case 1: return RemainderFirstAxis( a, b );
            case 2: return RemainderSecondAxis( a, b );
            default: throw new Exception( "axis is not 1 or 2" );
         }// end switch
      }// end method

      /// <summary>
      /// Vector-on-the-left form of the row pairing. The vector must have one element per row of b,
      /// or exactly one element, which is then stretched over all of b.
      /// </summary>
      public static int[,] RemainderFirstAxis( int[] a, int[,] b )
      {
         int rows, cols;
         GetMatBounds( b, out rows, out cols );
         // A one-element a reaches the scalar-matrix overload. That overload has no shape check,
         // so every shape of b is accepted.
         if( rows != a.Length ) {
            if( a.Length == 1 ) return Remainder( a[0], b );
            throw new Exception( "a.Length does not match the number of rows in b." );
         }// end if

         int[,] c = new int[rows, cols];
         for( int r = 0; r < rows; r++ ) {
            // a[r] is the divisor for every cell of row r of b. The vector stays first in the
            // call, so the roles match the scalar overload.
            for( int col = 0; col < cols; col++ ) c[r, col] = Remainder( a[r], b[r, col] );
         }// end loop
         return c;
      }

      public static int[,] RemainderSecondAxis( int[] a, int[,] b )
      {
         int rows, cols;
         GetMatBounds( b, out rows, out cols );
         // This compares the column count of b with a.Length. An empty a against a matrix with no
         // columns passes and returns a rows-by-0 result.
         if( cols != a.Length ) {
            if( a.Length == 1 ) return Remainder( a[0], b );
            throw new Exception( "a.Length does not match the number of columns in b." );
         }// end if

         int[,] c = new int[rows, cols];
         for( int r = 0; r < rows; r++ ) {
            // a[col] is the divisor for every cell of column col of b.
            for( int col = 0; col < cols; col++ ) c[r, col] = Remainder( a[col], b[r, col] );
         }// end loop
         return c;
      }

      /// <summary>
      /// Element-wise remainder.
      /// </summary>
      /// <param name="a">integer scalar</param>
      /// <param name="b">integer matrix</param>
      /// <returns>integer matrix</returns>
      public static int[,] Remainder( int a, int[,] b )
      {
         int rows, cols;
         GetMatBounds( b, out rows, out cols );
         // There is no shape check: any matrix, including one with zero rows or columns, is mapped
         // cell by cell.
         int[,] c = new int[rows, cols];
         for( int r = 0; r < rows; r++ ) {
            for( int col = 0; col < cols; col++ ) c[r, col] = Remainder( a, b[r, col] );
         }// end loop
         return c;
      }

      /// <summary>
      /// Element-wise remainder.
      /// </summary>
      /// <param name="a">integer matrix</param>
      /// <param name="b">integer scalar</param>
      /// <returns>integer matrix</returns>
      public static int[,] Remainder( int[,] a, int b )
      {
         int rows, cols;
         GetMatBounds( a, out rows, out cols );
         int[,] c = new int[rows, cols];
         for( int r = 0; r < rows; r++ ) {
            for( int col = 0; col < cols; col++ ) c[r, col] = Remainder( a[r, col], b );
         }// end loop
         return c;
      }

      /// <summary>
      /// Element-wise remainder.
      /// </summary>
      /// <param name="a">integer matrix</param>
      /// <param name="b">integer matrix</param>
      /// <returns>integer matrix</returns>
      public static int[,] Remainder( int[,] a, int[,] b )
      {
         int rowsA, colsA;
         GetMatBounds( a, out rowsA, out colsA );
         int rowsB, colsB;
         GetMatBounds( b, out rowsB, out colsB );
         // Shapes must match exactly. Only a 1x1 matrix is stretched. A 1xN matrix against an MxN
         // one is not spread along rows here and throws. To apply a row or column along a matrix,
         // use the overloads that take a vector and an axis.
         if( rowsA != rowsB || colsA != colsB ) {
            // When a is 1x1, its single cell stays the divisor, because it remains the first
            // argument.
            if( rowsA == 1 && colsA == 1 ) return Remainder( a[0, 0], b );
            if( rowsB == 1 && colsB == 1 ) return Remainder( a, b[0, 0] );
            throw new Exception( "a and b are not the same shape." );
         }// end if

         int[,] c = new int[rowsA, colsA];
         for( int row = 0; row < rowsA; row++ ) {
            for( int col = 0; col < colsA; col++ ) c[row, col] = Remainder( a[row, col], b[row, col] );
         }// end loop

         return c;
      }

      /// <summary>
      /// Element-wise remainder.
      /// </summary>
      /// <param name="a">integer scalar</param>
      /// <param name="b">double scalar</param>
      /// <returns>double scalar</returns>
      public static double Remainder( int a, double b )
      {
         // The int divisor is widened to double before the remainder, so the result can be
         // fractional: Remainder(2, 5.5) is 5.5 % 2 = 1.5. As in the double-double overload, a is
         // the divisor and b the dividend, and a zero divisor yields NaN.
         return b % a;
      }

      /// <summary>
      /// Element-wise remainder.
      /// </summary>
      /// <param name="a">integer scalar</param>
      /// <param name="b">double vector</param>
      /// <returns>double vector</returns>
      public static double[] Remainder( int a, double[] b )
      {
         double[] c = new double[b.Length];
         for( int i = 0; i < c.Length; i++ ) c[i] = Remainder( a, b[i] );
         return c;
      }

      /// <summary>
      /// Element-wise remainder.
      /// </summary>
      /// <param name="a">integer vector</param>
      /// <param name="b">double scalar</param>
      /// <returns>double vector</returns>
      public static double[] Remainder( int[] a, double b )
      {
         double[] c = new double[a.Length];
         for( int i = 0; i < c.Length; i++ ) c[i] = Remainder( a[i], b );
         return c;
      }

      /// <summary>
      /// Element-wise remainder.
      /// </summary>
      /// <param name="a">integer vector</param>
      /// <param name="b">double vector</param>
      /// <returns>double vector</returns>
      public static double[] Remainder( int[] a, double[] b )
      {
         // These are the same stretching rules as the integer vectors. The result is always double
         // because b is double.
         if( a.Length != b.Length ) {
            if( a.Length == 1 ) return Remainder( a[0], b );
            if( b.Length == 1 ) return Remainder( a, b[0] );
            throw new Exception( "a.length != b.Length" );
         }// end if

         double[] c = new double[a.Length];
         for( int i = 0; i < c.Length; i++ ) c[i] = Remainder( a[i], b[i] );
         return c;
      }

      /// <summary>
      /// Element-wise remainder.
      /// </summary>
      /// <param name="a">integer matrix</param>
      /// <param name="b">double vector</param>
      /// <param name="axis">equal to 1 or 2. If axis=1, b must be the same length as the rows of a.
      ///    If axis=2, b must be the same length as the columns of a.</param>
      /// <returns>double matrix</returns>
      public static double[,] Remainder( int[,] a, double[] b, int axis )
      {
         switch( axis ) {
            case 1: return RemainderFirstAxis( a, b );
            case 2: return RemainderSecondAxis( a, b );
            default: throw new Exception( "axis must be 1 or 2" );
         }// end switch
      }// end method

      private static double[,] RemainderFirstAxis( int[,] a, double[] b )
      {
         int rows, cols;
         GetMatBounds( a, out rows, out cols );
         if( rows != b.Length ) {
            if( b.Length == 1 ) return Remainder( a, b[0] );
            throw new Exception( "b.Length does not equal the number of rows in a." );
         }// end if

         double[,] c = new double[rows, cols];
         for( int r = 0; r < rows; r++ ) {
            for( int col = 0; col < cols; col++ ) c[r, col] = Remainder( a[r, col], b[r] );
         }// end loop
         return c;
      }

      private static double[,] RemainderSecondAxis( int[,] a, double[] b )
      {
         int rows, cols;
         GetMatBounds( a, out rows, out cols );
         if( cols != b.Length ) {
            if( b.Length == 1 ) return Remainder( a, b[0] );
            throw new Exception( "b.Length does not match the number of columns in a." );
         }// end if

         double[,] c = new double[rows, cols];
         for( int r = 0; r < rows; r++ ) {
            for( int col = 0; col < cols; col++ ) c[r, col] = Remainder( a[r, col], b[col] );
         }// end loop
         return c;
      }

      /// <summary>
      /// Element-wise remainder.
      /// </summary>
      /// <param name="a">integer vector</param>
      /// <param name="b">double matrix</param>
      /// <param name="axis">equal to 1 or 2. If axis=1, a must be the same length as the rows of b.
      ///    If axis=2, a must be the same length as the columns of b.</param>
      /// <returns>double matrix</returns>
      public static double[,] Remainder( int[] a, double[,] b, int axis )
      {
         switch( axis ) {
            case 1: return RemainderFirstAxis( a, b );
            case 2: return RemainderSecondAxis( a, b );
            default: throw new Exception( "axis is not 1 or 2" );
         }// end switch
      }// end method

      public static double[,] RemainderFirstAxis( int[] a, double[,] b )
      {
         int rows, cols;
         GetMatBounds( b, out rows, out cols );
         if( rows != a.Length ) {
            if( a.Length == 1 ) return Remainder( a[0], b );
            throw new Exception( "a.Length does not match the number of rows in b." );
         }// end if

         double[,] c = new double[rows, cols];
         for( int r = 0; r < rows; r++ ) {
            for( int col = 0; col < cols; col++ ) c[r, col] = Remainder( a[r], b[r, col] );
         }// end loop
         return c;
      }

      public static double[,] RemainderSecondAxis( int[] a, double[,] b )
      {
         int rows, cols;
         GetMatBounds( b, out rows, out cols );
         if( cols != a.Length ) {
            if( a.Length == 1 ) return Remainder( a[0], b );
            throw new Exception( "a.Length does not match the number of columns in b." );
         }// end if

         double[,] c = new double[rows, cols];
         for( int r = 0; r < rows; r++ ) {
            for( int col = 0; col < cols; col++ ) c[r, col] = Remainder( a[col], b[r, col] );
         }// end loop
         return c;
      }

      /// <summary>
      /// Element-wise remainder.
      /// </summary>
      /// <param name="a">integer scalar</param>
      /// <param name="b">double matrix</param>
      /// <returns>double matrix</returns>
      public static double[,] Remainder( int a, double[,] b )
      {
         int rows, cols;
         GetMatBounds( b, out rows, out cols );
         double[,] c = new double[rows, cols];
         for( int r = 0; r < rows; r++ ) {
            for( int col = 0; col < cols; col++ ) c[r, col] = Remainder( a, b[r, col] );
         }// end loop
         return c;
      }

      /// <summary>
      /// Element-wise remainder.
      /// </summary>
      /// <param name="a">integer matrix</param>
      /// <param name="b">double scalar</param>
      /// <returns>double matrix</returns>
      public static double[,] Remainder( int[,] a, double b )
      {
         int rows, cols;
         GetMatBounds( a, out rows, out cols );
         double[,] c = new double[rows, cols];
         for( int r = 0; r < rows; r++ ) {
            for( int col = 0; col < cols; col++ ) c[r, col] = Remainder( a[r, col], b );
         }// end loop
         return c;
      }

      /// <summary>
      /// Element-wise remainder.
      /// </summary>
      /// <param name="a">integer matrix</param>
      /// <param name="b">double matrix</param>
      /// <returns>double matrix</returns>
      public static double[,] Remainder( int[,] a, double[,] b )
      {
         int rowsA, colsA;
         GetMatBounds( a, out rowsA, out colsA );
         int rowsB, colsB;
         GetMatBounds( b, out rowsB, out colsB );
         // For mixed int and double matrices, the same exact-shape rule applies with 1x1
         // stretching. The scalar fallback turns the lone cell into an int or a double scalar and
         // keeps its side.
         if( rowsA != rowsB || colsA != colsB ) {
            if( rowsA == 1 && colsA == 1 ) return Remainder( a[0, 0], b );
            if( rowsB == 1 && colsB == 1 ) return Remainder( a, b[0, 0] );
            throw new Exception( "a and b are not the same shape." );
         }// end if

         double[,] c = new double[rowsA, colsA];
         for( int row = 0; row < rowsA; row++ ) {
            for( int col = 0; col < colsA; col++ ) c[row, col] = Remainder( a[row, col], b[row, col] );
         }// end loop

         return c;
      }

      /// <summary>
      /// Element-wise remainder.
      /// </summary>
      /// <param name="a">double scalar</param>
      /// <param name="b">integer scalar</param>
      /// <returns>double scalar</returns>
      public static double Remainder( double a, int b )
      {
         // Here the int is the dividend and is widened to double: Remainder(2.5, 7) is 7 % 2.5 =
         // 2.0. A divisor of 0.0 gives NaN. A DivideByZeroException is raised only by integer %,
         // and never by this overload.
         return b % a;
      }

      /// <summary>
      /// Element-wise remainder.
      /// </summary>
      /// <param name="a">double scalar</param>
      /// <param name="b">integer vector</param>
      /// <returns>double vector</returns>
      public static double[] Remainder( double a, int[] b )
      {
         double[] c = new double[b.Length];
         for( int i = 0; i < c.Length; i++ ) c[i] = Remainder( a, b[i] );
         return c;
      }

      /// <summary>
      /// Element-wise remainder.
      /// </summary>
      /// <param name="a">double vector</param>
      /// <param name="b">integer scalar</param>
      /// <returns>double vector</returns>
      public static double[] Remainder( double[] a, int b )
      {
         double[] c = new double[a.Length];
         for( int i = 0; i < c.Length; i++ ) c[i] = Remainder( a[i], b );
         return c;
      }

      /// <summary>
      /// Element-wise remainder.
      /// </summary>
      /// <param name="a">double vector</param>
      /// <param name="b">integer vector</param>
      /// <returns>double vector</returns>
      public static double[] Remainder( double[] a, int[] b )
      {
         // Same stretching rules. Here a holds the double divisors and b the integer dividends.
         if( a.Length != b.Length ) {
            if( a.Length == 1 ) return Remainder( a[0], b );
            if( b.Length == 1 ) return Remainder( a, b[0] );
            throw new Exception( "a.length != b.Length" );
         }// end if

         double[] c = new double[a.Length];
         for( int i = 0; i < c.Length; i++ ) c[i] = Remainder( a[i], b[i] );
         return c;
      }

      /// <summary>
      /// Element-wise remainder.
      /// </summary>
      /// <param name="a">double matrix</param>
      /// <param name="b">integer vector</param>
      /// <param name="axis">equal to 1 or 2. If axis=1, b must be the same length as the rows of a.
      ///    If axis=2, b must be the same length as the columns of a.</param>
      /// <returns>double matrix</returns>
      public static double[,] Remainder( double[,] a, int[] b, int axis )
      {
         switch( axis ) {
            case 1: return RemainderFirstAxis( a, b );
            case 2: return RemainderSecondAxis( a, b );
            default: throw new Exception( "axis must be 1 or 2" );
         }// end switch
      }// end method

      private static double[,] RemainderFirstAxis( double[,] a, int[] b )
      {
         int rows, cols;
         GetMatBounds( a, out rows, out cols );
         if( rows != b.Length ) {
            if( b.Length == 1 ) return Remainder( a, b[0] );
            throw new Exception( "b.Length does not equal the number of rows in a." );
         }// end if

         double[,] c = new double[rows, cols];
         for( int r = 0; r < rows; r++ ) {
            for( int col = 0; col < cols; col++ ) c[r, col] = Remainder( a[r, col], b[r] );
         }// end loop
         return c;
      }

      private static double[,] RemainderSecondAxis( double[,] a, int[] b )
      {
         int rows, cols;
         GetMatBounds( a, out rows, out cols );
         if( cols != b.Length ) {
            if( b.Length == 1 ) return Remainder( a, b[0] );
            throw new Exception( "b.Length does not match the number of columns in a." );
         }// end if

         double[,] c = new double[rows, cols];
         for( int r = 0; r < rows; r++ ) {
            for( int col = 0; col < cols; col++ ) c[r, col] = Remainder( a[r, col], b[col] );
         }// end loop
         return c;
      }

      /// <summary>
      /// Element-wise remainder.
      /// </summary>
      /// <param name="a">double vector</param>
      /// <param name="b">integer matrix</param>
      /// <param name="axis">equal to 1 or 2. If axis=1, a must be the same length as the rows of b.
      ///    If axis=2, a must be the same length as the columns of b.</param>
      /// <returns>double matrix</returns>
      public static double[,] Remainder( double[] a, int[,] b, int axis )
      {
         switch( axis ) {
            case 1: return RemainderFirstAxis( a, b );
            case 2: return RemainderSecondAxis( a, b );
            default: throw new Exception( "axis is not 1 or 2" );
         }// end switch
      }// end method

      public static double[,] RemainderFirstAxis( double[] a, int[,] b )
      {
         int rows, cols;
         GetMatBounds( b, out rows, out cols );
         if( rows != a.Length ) {
            if( a.Length == 1 ) return Remainder( a[0], b );
            throw new Exception( "a.Length does not match the number of rows in b." );
         }// end if

         double[,] c = new double[rows, cols];
         for( int r = 0; r < rows; r++ ) {
            for( int col = 0; col < cols; col++ ) c[r, col] = Remainder( a[r], b[r, col] );
         }// end loop
         return c;
      }

      public static double[,] RemainderSecondAxis( double[] a, int[,] b )
      {
         int rows, cols;
         GetMatBounds( b, out rows, out cols );
         if( cols != a.Length ) {
            if( a.Length == 1 ) return Remainder( a[0], b );
            throw new Exception( "a.Length does not match the number of columns in b." );
         }// end if

         double[,] c = new double[rows, cols];
         for( int r = 0; r < rows; r++ ) {
            for( int col = 0; col < cols; col++ ) c[r, col] = Remainder( a[col], b[r, col] );
         }// end loop
         return c;
      }

      /// <summary>
      /// Element-wise remainder.
      /// </summary>
      /// <param name="a">double scalar</param>
      /// <param name="b">integer matrix</param>
      /// <returns>double matrix</returns>
      public static double[,] Remainder( double a, int[,] b )
      {
         int rows, cols;
         GetMatBounds( b, out rows, out cols );
         double[,] c = new double[rows, cols];
         for( int r = 0; r < rows; r++ ) {
            for( int col = 0; col < cols; col++ ) c[r, col] = Remainder( a, b[r, col] );
         }// end loop
         return c;
      }

      /// <summary>
      /// Element-wise remainder.
      /// </summary>
      /// <param name="a">double matrix</param>
      /// <param name="b">integer scalar</param>
      /// <returns>double matrix</returns>
      public static double[,] Remainder( double[,] a, int b )
      {
         int rows, cols;
         GetMatBounds( a, out rows, out cols );
         double[,] c = new double[rows, cols];
         for( int r = 0; r < rows; r++ ) {
            for( int col = 0; col < cols; col++ ) c[r, col] = Remainder( a[r, col], b );
         }// end loop
         return c;
      }

      /// <summary>
      /// Element-wise remainder.
      /// </summary>
      /// <param name="a">double matrix</param>
      /// <param name="b">integer matrix</param>
      /// <returns>double matrix</returns>
      public static double[,] Remainder( double[,] a, int[,] b )
      {
         int rowsA, colsA;
         GetMatBounds( a, out rowsA, out colsA );
         int rowsB, colsB;
         GetMatBounds( b, out rowsB, out colsB );
         // Same shape rule. A lone double cell of a stays the divisor for every integer in b.
         if( rowsA != rowsB || colsA != colsB ) {
            if( rowsA == 1 && colsA == 1 ) return Remainder( a[0, 0], b );
            if( rowsB == 1 && colsB == 1 ) return Remainder( a, b[0, 0] );
            throw new Exception( "a and b are not the same shape." );
         }// end if

         double[,] c = new double[rowsA, colsA];
         for( int row = 0; row < rowsA; row++ ) {
            for( int col = 0; col < colsA; col++ ) c[row, col] = Remainder( a[row, col], b[row, col] );
         }// end loop

         return c;
      }

      /// <summary>
      /// Element-wise remainder.
      /// </summary>
      /// <param name="a">double scalar</param>
      /// <param name="b">double scalar</param>
      /// <returns>double scalar</returns>
      public static double Remainder( double a, double b )
      {
         // The operands are swapped on purpose: a is the divisor and b the dividend, so
         // Remainder(3, 7.5) is 7.5 % 3 = 1.5. C# floating-point remainder takes the sign of the
         // dividend, so Remainder(3, -7.5) is -1.5, not 1.5. A zero divisor or an infinite
         // dividend gives NaN instead of throwing.
         return b % a;
      }

      /// <summary>
      /// Element-wise remainder.
      /// </summary>
      /// <param name="a">double scalar</param>
      /// <param name="b">double vector</param>
      /// <returns>double vector</returns>
      public static double[] Remainder( double a, double[] b )
      {
         double[] c = new double[b.Length];
         for( int i = 0; i < c.Length; i++ ) c[i] = Remainder( a, b[i] );
         return c;
      }

      /// <summary>
      /// Element-wise remainder.
      /// </summary>
      /// <param name="a">double vector</param>
      /// <param name="b">double scalar</param>
      /// <returns>double vector</returns>
      public static double[] Remainder( double[] a, double b )
      {
         double[] c = new double[a.Length];
         for( int i = 0; i < c.Length; i++ ) c[i] = Remainder( a[i], b );
         return c;
      }

      /// <summary>
      /// Element-wise remainder.
      /// </summary>
      /// <param name="a">double vector</param>
      /// <param name="b">double vector</param>
      /// <returns>double vector</returns>
      public static double[] Remainder( double[] a, double[] b )
      {
         // A one-element a becomes a single divisor for all of b. A one-element b becomes a single
         // dividend for all of a.
         if( a.Length != b.Length ) {
            if( a.Length == 1 ) return Remainder( a[0], b );
            if( b.Length == 1 ) return Remainder( a, b[0] );
            throw new Exception( "a.length != b.Length" );
         }// end if

         double[] c = new double[a.Length];
         for( int i = 0; i < c.Length; i++ ) c[i] = Remainder( a[i], b[i] );
         return c;
      }

      /// <summary>
      /// Element-wise remainder.
      /// </summary>
      /// <param name="a">double matrix</param>
      /// <param name="b">double vector</param>
      /// <param name="axis">equal to 1 or 2. If axis=1, b must be the same length as the rows of a.
      ///    If axis=2, b must be the same length as the columns of a.</param>
      /// <returns>double matrix</returns>
      public static double[,] Remainder( double[,] a, double[] b, int axis )
      {
         switch( axis ) {
            case 1: return RemainderFirstAxis( a, b );
            case 2: return RemainderSecondAxis( a, b );
            default: throw new Exception( "axis must be 1 or 2" );
         }// end switch
      }// end method

      /// <summary>
      /// Row pairing for double operands. The matrix cells stay the divisors, so with a[r, col] =
      /// 2.5 and b[r] = 7 the cell becomes 7 % 2.5 = 2.0.
      /// </summary>
      private static double[,] RemainderFirstAxis( double[,] a, double[] b )
      {
         int rows, cols;
         GetMatBounds( a, out rows, out cols );
         if( rows != b.Length ) {
            if( b.Length == 1 ) return Remainder( a, b[0] );
            throw new Exception( "b.Length does not equal the number of rows in a." );
         }// end if

         double[,] c = new double[rows, cols];
         for( int r = 0; r < rows; r++ ) {
            for( int col = 0; col < cols; col++ ) c[r, col] = Remainder( a[r, col], b[r] );
         }// end loop
         return c;
      }

      private static double[,] RemainderSecondAxis( double[,] a, double[] b )
      {
         int rows, cols;
         GetMatBounds( a, out rows, out cols );
         if( cols != b.Length ) {
            if( b.Length == 1 ) return Remainder( a, b[0] );
            throw new Exception( "b.Length does not match the number of columns in a." );
         }// end if

         double[,] c = new double[rows, cols];
         for( int r = 0; r < rows; r++ ) {
            for( int col = 0; col < cols; col++ ) c[r, col] = Remainder( a[r, col], b[col] );
         }// end loop
         return c;
      }

      /// <summary>
      /// Element-wise remainder.
      /// </summary>
      /// <param name="a">double vector</param>
      /// <param name="b">double matrix</param>
      /// <param name="axis">equal to 1 or 2. If axis=1, a must be the same length as the rows of b.
      ///    If axis=2, a must be the same length as the columns of b.</param>
      /// <returns>double matrix</returns>
      public static double[,] Remainder( double[] a, double[,] b, int axis )
      {
         switch( axis ) {
            case 1: return RemainderFirstAxis( a, b );
            case 2: return RemainderSecondAxis( a, b );
            default: throw new Exception( "axis is not 1 or 2" );
         }// end switch
      }// end method

      /// <summary>
      /// Each a[r] divides every cell of row r of b. A row with a zero divisor turns every cell of
      /// that row into NaN.
      /// </summary>
      public static double[,] RemainderFirstAxis( double[] a, double[,] b )
      {
         int rows, cols;
         GetMatBounds( b, out rows, out cols );
         if( rows != a.Length ) {
            if( a.Length == 1 ) return Remainder( a[0], b );
            throw new Exception( "a.Length does not match the number of rows in b." );
         }// end if

         double[,] c = new double[rows, cols];
         for( int r = 0; r < rows; r++ ) {
            for( int col = 0; col < cols; col++ ) c[r, col] = Remainder( a[r], b[r, col] );
         }// end loop
         return c;
      }

      /// <summary>
      /// Each a[col] divides every cell of column col of b. A zero in a gives a whole column of
      /// NaN.
      /// </summary>
      public static double[,] RemainderSecondAxis( double[] a, double[,] b )
      {
         int rows, cols;
         GetMatBounds( b, out rows, out cols );
         if( cols != a.Length ) {
            if( a.Length == 1 ) return Remainder( a[0], b );
            throw new Exception( "a.Length does not match the number of columns in b." );
         }// end if

         double[,] c = new double[rows, cols];
         for( int r = 0; r < rows; r++ ) {
            for( int col = 0; col < cols; col++ ) c[r, col] = Remainder( a[col], b[r, col] );
         }// end loop
         return c;
      }

      /// <summary>
      /// Element-wise remainder.
      /// </summary>
      /// <param name="a">double scalar</param>
      /// <param name="b">double matrix</param>
      /// <returns>double matrix</returns>
      public static double[,] Remainder( double a, double[,] b )
      {
         int rows, cols;
         GetMatBounds( b, out rows, out cols );
         double[,] c = new double[rows, cols];
         for( int r = 0; r < rows; r++ ) {
            for( int col = 0; col < cols; col++ ) c[r, col] = Remainder( a, b[r, col] );
         }// end loop
         return c;
      }

      /// <summary>
      /// Element-wise remainder.
      /// </summary>
      /// <param name="a">double matrix</param>
      /// <param name="b">double scalar</param>
      /// <returns>double matrix</returns>
      public static double[,] Remainder( double[,] a, double b )
      {
         int rows, cols;
         GetMatBounds( a, out rows, out cols );
         double[,] c = new double[rows, cols];
         for( int r = 0; r < rows; r++ ) {
            for( int col = 0; col < cols; col++ ) c[r, col] = Remainder( a[r, col], b );
         }// end loop
         return c;
      }

      /// <summary>
      /// Element-wise remainder.
      /// </summary>
      /// <param name="a">double matrix</param>
      /// <param name="b">double matrix</param>
      /// <returns>double matrix</returns>
      public static double[,] Remainder( double[,] a, double[,] b )
      {
         int rowsA, colsA;
         GetMatBounds( a, out rowsA, out colsA );
         int rowsB, colsB;
         GetMatBounds( b, out rowsB, out colsB );
         // Same shape rule for two double matrices. A 1x1 on either side is read through [0, 0],
         // not through a length-1 vector.
         if( rowsA != rowsB || colsA != colsB ) {
            if( rowsA == 1 && colsA == 1 ) return Remainder( a[0, 0], b );
            if( rowsB == 1 && colsB == 1 ) return Remainder( a, b[0, 0] );
            throw new Exception( "a and b are not the same shape." );
         }// end if

         double[,] c = new double[rowsA, colsA];
         for( int row = 0; row < rowsA; row++ ) {
            for( int col = 0; col < colsA; col++ ) c[row, col] = Remainder( a[row, col], b[row, col] );
         }// end loop

         return c;
      }// end method

      #endregion

      #region Logarithm Functions

      /// <summary>
      /// Element-wise logarithm base a.
      /// </summary>
      /// <param name="a">Boolean scalar</param>
      /// <param name="b">Boolean scalar</param>
      /// <returns>double scalar</returns>
      public static double Logarithm( bool a, bool b )
      {
         // Change of base: the log of b in base a is ln b / ln a, so ln 8 / ln 2 = 3. Both truth
         // values go through ToAplBool so that Math.Log receives a number. Math.Log of 0 is
         // negative infinity and of 1 is 0, and double division never throws, so a degenerate base
         // comes back as infinity or NaN rather than as an exception.
         return Math.Log( ToAplBool( b ) ) / Math.Log( ToAplBool( a ) );
      }// end method

      /// <summary>
      /// Element-wise logarithm base a.
      /// </summary>
      /// <param name="a">Boolean scalar</param>
      /// <param name="b">Boolean vector</param>
      /// <returns>double vector</returns>
      public static double[] Logarithm( bool a, bool[] b )
      {
         double[] c = new double[b.Length];
         for( int i = 0; i < c.Length; i++ ) c[i] = Logarithm( a, b[i] );
         return c;
      }

      /// <summary>
      /// Element-wise logarithm base a.
      /// </summary>
      /// <param name="a">Boolean vector</param>
      /// <param name="b">Boolean scalar</param>
      /// <returns>double vector</returns>
      public static double[] Logarithm( bool[] a, bool b )
      {
         double[] c = new double[a.Length];
         for( int i = 0; i < c.Length; i++ ) c[i] = Logarithm( a[i], b );
         return c;
      }

      /// <summary>
      /// Element-wise logarithm base a.
      /// </summary>
      /// <param name="a">Boolean vector</param>
      /// <param name="b">Boolean vector</param>
      /// <returns>double vector</returns>
      public static double[] Logarithm( bool[] a, bool[] b )
      {
         // Same stretching rules as Remainder. Here a supplies the base and b the argument of
         // every logarithm.
         if( a.Length != b.Length ) {
            if( a.Length == 1 ) return Logarithm( a[0], b );
            if( b.Length == 1 ) return Logarithm( a, b[0] );
            throw new Exception( "a.length != b.Length" );
         }// end if

         double[] c = new double[a.Length];
         for( int i = 0; i < c.Length; i++ ) c[i] = Logarithm( a[i], b[i] );
         return c;
      }

      /// <summary>
      /// Element-wise logarithm base a.
      /// </summary>
      /// <param name="a">Boolean matrix</param>
      /// <param name="b">Boolean vector</param>
      /// <param name="axis">equal to 1 or 2. If axis=1, b must be the same length as the rows of a.
      ///    If axis=2, b must be the same length as the columns of a.</param>
      /// <returns>double matrix</returns>
      public static double[,] Logarithm( bool[,] a, bool[] b, int axis )
      {
         switch( axis ) {
            case 1: return LogarithmFirstAxis( a, b );
            case 2: return LogarithmSecondAxis( a, b );
            default: throw new Exception( "axis must be 1 or 2" );
         }// end switch
      }// end method

      private static double[,] LogarithmFirstAxis( bool[,] a, bool[] b )
      {
         int rows, cols;
         GetMatBounds( a, out rows, out cols );
         if( rows != b.Length ) {
            if( b.Length == 1 ) return Logarithm( a, b[0] );
            throw new Exception( "b.Length does not equal the number of rows in a." );
         }// end if

         double[,] c = new double[rows, cols];
         for( int r = 0; r < rows; r++ ) {
            // The matrix cell is the base and b[r] the argument, so the whole of row r takes the
            // log of a single value in differing bases.
            for( int col = 0; col < cols; col++ ) c[r, col] = Logarithm( a[r, col], b[r] );
         }// end loop
         return c;
      }

      private static double[,] LogarithmSecondAxis( bool[,] a, bool[] b )
      {
         int rows, cols;
         GetMatBounds( a, out rows, out cols );
         if( cols != b.Length ) {
            if( b.Length == 1 ) return Logarithm( a, b[0] );
            throw new Exception( "b.Length does not match the number of columns in a." );
         }// end if

         double[,] c = new double[rows, cols];
         for( int r = 0; r < rows; r++ ) {
            // Every row takes the log of the same b values. Only the base changes from cell to
            // cell.
            for( int col = 0; col < cols; col++ ) c[r, col] = Logarithm( a[r, col], b[col] );
         }// end loop
         return c;
      }

      /// <summary>
      /// Element-wise logarithm base a.
      /// </summary>
      /// <param name="a">Boolean vector</param>
      /// <param name="b">Boolean matrix</param>
      /// <param name="axis">equal to 1 or 2. If axis=1, a must be the same length as the rows of b.
      ///    If axis=2, a must be the same length as the columns of b.</param>
      /// <returns>double matrix</returns>
      public static double[,] Logarithm( bool[] a, bool[,] b, int axis )
      {
         switch( axis ) {
            case 1: return LogarithmFirstAxis( a, b );
            case 2: return LogarithmSecondAxis( a, b );
            default: throw new Exception( "axis is not 1 or 2" );
         }// end switch
      }// end method

      public static double[,] LogarithmFirstAxis( bool[] a, bool[,] b )
      {
         int rows, cols;
         GetMatBounds( b, out rows, out cols );
         if( rows != a.Length ) {
            if( a.Length == 1 ) return Logarithm( a[0], b );
            throw new Exception( "a.Length does not match the number of rows in b." );
         }// end if

         double[,] c = new double[rows, cols];
         for( int r = 0; r < rows; r++ ) {
            // a[r] is the base shared by row r. The cells of b are the arguments.
            for( int col = 0; col < cols; col++ ) c[r, col] = Logarithm( a[r], b[r, col] );
         }// end loop
         return c;
      }

      public static double[,] LogarithmSecondAxis( bool[] a, bool[,] b )
      {
         int rows, cols;
         GetMatBounds( b, out rows, out cols );
         if( cols != a.Length ) {
            if( a.Length == 1 ) return Logarithm( a[0], b );
            throw new Exception( "a.Length does not match the number of columns in b." );
         }// end if

         double[,] c = new double[rows, cols];
         for( int r = 0; r < rows; r++ ) {
            // a[col] is the base shared by column col.
            for( int col = 0; col < cols; col++ ) c[r, col] = Logarithm( a[col], b[r, col] );
         }// end loop
         return c;
      }

      /// <summary>
      /// Element-wise logarithm base a.
      /// </summary>
      /// <param name="a">Boolean scalar</param>
      /// <param name="b">Boolean matrix</param>
      /// <returns>double matrix</returns>
      public static double[,] Logarithm( bool a, bool[,] b )
      {
         int rows, cols;
         GetMatBounds( b, out rows, out cols );
         double[,] c = new double[rows, cols];
         for( int r = 0; r < rows; r++ ) {
            for( int col = 0; col < cols; col++ ) c[r, col] = Logarithm( a, b[r, col] );
         }// end loop
         return c;
      }

      /// <summary>
      /// Element-wise logarithm base a.
      /// </summary>
      /// <param name="a">Boolean matrix</param>
      /// <param name="b">Boolean scalar</param>
      /// <returns>double matrix</returns>
      public static double[,] Logarithm( bool[,] a, bool b )
      {
         int rows, cols;
         GetMatBounds( a, out rows, out cols );
         double[,] c = new double[rows, cols];
         for( int r = 0; r < rows; r++ ) {
            for( int col = 0; col < cols; col++ ) c[r, col] = Logarithm( a[r, col], b );
         }// end loop
         return c;
      }

      /// <summary>
      /// Element-wise logarithm base a.
      /// </summary>
      /// <param name="a">Boolean matrix</param>
      /// <param name="b">Boolean matrix</param>
      /// <returns>double matrix</returns>
      public static double[,] Logarithm( bool[,] a, bool[,] b )
      {
         int rowsA, colsA;
         GetMatBounds( a, out rowsA, out colsA );
         int rowsB, colsB;
         GetMatBounds( b, out rowsB, out colsB );
         // Exact shapes are required except for a 1x1 matrix, which is stretched as a scalar base
         // or argument on its own side.
         if( rowsA != rowsB || colsA != colsB ) {
            if( rowsA == 1 && colsA == 1 ) return Logarithm( a[0, 0], b );
            if( rowsB == 1 && colsB == 1 ) return Logarithm( a, b[0, 0] );
            throw new Exception( "a and b are not the same shape." );
         }// end if

         double[,] c = new double[rowsA, colsA];
         for( int row = 0; row < rowsA; row++ ) {
            for( int col = 0; col < colsA; col++ ) c[row, col] = Logarithm( a[row, col], b[row, col] );
         }// end loop

         return c;
      }

      /// <summary>
      /// Element-wise logarithm base a.
      /// </summary>
      /// <param name="a">Boolean scalar</param>
      /// <param name="b">integer scalar</param>
      /// <returns>double scalar</returns>
      public static double Logarithm( bool a, int b )
      {
         // b is widened to double for Math.Log. A zero b gives negative infinity and a negative b
         // gives NaN, with no exception. The base still goes through ToAplBool, so the
         // degenerate-base results of the all-Boolean overload apply here too.
         return Math.Log( b ) / Math.Log( ToAplBool( a ) );
      }// end method

      /// <summary>
      /// Element-wise logarithm base a.
      /// </summary>
      /// <param name="a">Boolean scalar</param>
      /// <param name="b">integer vector</param>
      /// <returns>double vector</returns>
      public static double[] Logarithm( bool a, int[] b )
      {
         double[] c = new double[b.Length];
         for( int i = 0; i < c.Length; i++ ) c[i] = Logarithm( a, b[i] );
         return c;
      }

      /// <summary>
      /// Element-wise logarithm base a.
      /// </summary>
      /// <param name="a">Boolean vector</param>
      /// <param name="b">integer scalar</param>
      /// <returns>double vector</returns>
      public static double[] Logarithm( bool[] a, int b )
      {
         double[] c = new double[a.Length];
         for( int i = 0; i < c.Length; i++ ) c[i] = Logarithm( a[i], b );
         return c;
      }

      /// <summary>
      /// Element-wise logarithm base a.
      /// </summary>
      /// <param name="a">Boolean vector</param>
      /// <param name="b">integer vector</param>
      /// <returns>double vector</returns>
      public static double[] Logarithm( bool[] a, int[] b )
      {
         // A one-element truth vector becomes the base for every integer, and a one-element
         // integer vector becomes the argument for every base.
         if( a.Length != b.Length ) {
            if( a.Length == 1 ) return Logarithm( a[0], b );
            if( b.Length == 1 ) return Logarithm( a, b[0] );
            throw new Exception( "a.length != b.Length" );
         }// end if

         double[] c = new double[a.Length];
         for( int i = 0; i < c.Length; i++ ) c[i] = Logarithm( a[i], b[i] );
         return c;
      }

      /// <summary>
      /// Element-wise logarithm base a.
      /// </summary>
      /// <param name="a">Boolean matrix</param>
      /// <param name="b">integer vector</param>
      /// <param name="axis">equal to 1 or 2. If axis=1, b must be the same length as the rows of a.
      ///    If axis=2, b must be the same length as the columns of a.</param>
      /// <returns>double matrix</returns>
      public static double[,] Logarithm( bool[,] a, int[] b, int axis )
      {
         // The axes have the same meaning as in the Remainder overloads: 1 is one value per row
         // and 2 is one value per column.
         switch( axis ) {
            case 1: return LogarithmFirstAxis( a, b );
            case 2: return LogarithmSecondAxis( a, b );
            default: throw new Exception( "axis must be 1 or 2" );
         }// end switch
      }// end method

      private static double[,] LogarithmFirstAxis( bool[,] a, int[] b )
      {
         int rows, cols;
         GetMatBounds( a, out rows, out cols );
         if( rows != b.Length ) {
            if( b.Length == 1 ) return Logarithm( a, b[0] );
            throw new Exception( "b.Length does not equal the number of rows in a." );
         }// end if

         double[,] c = new double[rows, cols];
         for( int r = 0; r < rows; r++ ) {
            // The Boolean cell gives the base and the integer b[r] the argument. A non-positive
            // b[r] makes the whole row NaN or infinite.
            for( int col = 0; col < cols; col++ ) c[r, col] = Logarithm( a[r, col], b[r] );
         }// end loop
         return c;
      }

      private static double[,] LogarithmSecondAxis( bool[,] a, int[] b )
      {
         int rows, cols;
         GetMatBounds( a, out rows, out cols );
         if( cols != b.Length ) {
            if( b.Length == 1 ) return Logarithm( a, b[0] );
            throw new Exception( "b.Length does not match the number of columns in a." );
         }// end if

         double[,] c = new double[rows, cols];
         for( int r = 0; r < rows; r++ ) {
            for( int col = 0; col < cols; col++ ) c[r, col] = Logarithm( a[r, col], b[col] );
         }// end loop
         return c;
      }

      /// <summary>
      /// Element-wise logarithm base a.
      /// </summary>
      /// <param name="a">Boolean vector</param>
      /// <param name="b">integer matrix</param>
      /// <param name="axis">equal to 1 or 2. If axis=1, a must be the same length as the rows of b.
      ///    If axis=2, a must be the same length as the columns of b.</param>
      /// <returns>double matrix</returns>
      public static double[,] Logarithm( bool[] a, int[,] b, int axis )
      {
         // The vector supplies the bases. Axis 1 spreads them over the rows of b and axis 2 over
         // its columns.
         switch( axis ) {
            case 1: return LogarithmFirstAxis( a, b );
            case 2: return LogarithmSecondAxis( a, b );
            default: throw new Exception( "axis is not 1 or 2" );
         }// end switch
      }// end method

      public static double[,] LogarithmFirstAxis( bool[] a, int[,] b )
      {
         int rows, cols;
         GetMatBounds( b, out rows, out cols );
         if( rows != a.Length ) {
            if( a.Length == 1 ) return Logarithm( a[0], b );
            throw new Exception( "a.Length does not match the number of rows in b." );
         }// end if

         double[,] c = new double[rows, cols];
         for( int r = 0; r < rows; r++ ) {
            for( int col = 0; col < cols; col++ ) c[r, col] = Logarithm( a[r], b[r, col] );
         }// end loop
         return c;
      }

      public static double[,] LogarithmSecondAxis( bool[] a, int[,] b )
      {
         int rows, cols;
         GetMatBounds( b, out rows, out cols );
         if( cols != a.Length ) {
            if( a.Length == 1 ) return Logarithm( a[0], b );
            throw new Exception( "a.Length does not match the number of columns in b." );
         }// end if

         double[,] c = new double[rows, cols];
         for( int r = 0; r < rows; r++ ) {
            for( int col = 0; col < cols; col++ ) c[r, col] = Logarithm( a[col], b[r, col] );
         }// end loop
         return c;
      }

      /// <summary>
      /// Element-wise logarithm base a.
      /// </summary>
      /// <param name="a">Boolean scalar</param>
      /// <param name="b">integer matrix</param>
      /// <returns>double matrix</returns>
      public static double[,] Logarithm( bool a, int[,] b )
      {
         int rows, cols;
         GetMatBounds( b, out rows, out cols );
         double[,] c = new double[rows, cols];
         for( int r = 0; r < rows; r++ ) {
            for( int col = 0; col < cols; col++ ) c[r, col] = Logarithm( a, b[r, col] );
         }// end loop
         return c;
      }

      /// <summary>
      /// Element-wise logarithm base a.
      /// </summary>
      /// <param name="a">Boolean matrix</param>
      /// <param name="b">integer scalar</param>
      /// <returns>double matrix</returns>
      public static double[,] Logarithm( bool[,] a, int b )
      {
         int rows, cols;
         GetMatBounds( a, out rows, out cols );
         double[,] c = new double[rows, cols];
         for( int r = 0; r < rows; r++ ) {
            for( int col = 0; col < cols; col++ ) c[r, col] = Logarithm( a[r, col], b );
         }// end loop
         return c;
      }

      /// <summary>
      /// Element-wise logarithm base a.
      /// </summary>
      /// <param name="a">Boolean matrix</param>
      /// <param name="b">integer matrix</param>
      /// <returns>double matrix</returns>
      public static double[,] Logarithm( bool[,] a, int[,] b )
      {
         int rowsA, colsA;
         GetMatBounds( a, out rowsA, out colsA );
         int rowsB, colsB;
         GetMatBounds( b, out rowsB, out colsB );
         // A 1x1 Boolean matrix becomes one base for all of b. A 1x1 integer matrix becomes one
         // argument for all of a.
         if( rowsA != rowsB || colsA != colsB ) {
            if( rowsA == 1 && colsA == 1 ) return Logarithm( a[0, 0], b );
            if( rowsB == 1 && colsB == 1 ) return Logarithm( a, b[0, 0] );
            throw new Exception( "a and b are not the same shape." );
         }// end if

         double[,] c = new double[rowsA, colsA];
         for( int row = 0; row < rowsA; row++ ) {
            for( int col = 0; col < colsA; col++ ) c[row, col] = Logarithm( a[row, col], b[row, col] );
         }// end loop

         return c;
      }

      /// <summary>
      /// Element-wise logarithm base a.
      /// </summary>
      /// <param name="a">Boolean scalar</param>
      /// <param name="b">double scalar</param>
      /// <returns>double scalar</returns>
      public static double Logarithm( bool a, double b )
      {
         // This is the same change of base with b taken as is. A NaN or negative b gives NaN, and
         // a zero b gives negative infinity before the division.
         return Math.Log( b ) / Math.Log( ToAplBool( a ) );
      }// end method

      /// <summary>
      /// Element-wise logarithm base a.
      /// </summary>
      /// <param name="a">Boolean scalar</param>
      /// <param name="b">double vector</param>
      /// <returns>double vector</returns>
      public static double[] Logarithm( bool a, double[] b )
      {
         double[] c = new double[b.Length];
         for( int i = 0; i < c.Length; i++ ) c[i] = Logarithm( a, b[i] );
         return c;
      }

      /// <summary>
      /// Element-wise logarithm base a.
      /// </summary>
      /// <param name="a">Boolean vector</param>
      /// <param name="b">double scalar</param>
      /// <returns>double vector</returns>
      public static double[] Logarithm( bool[] a, double b )
      {
         double[] c = new double[a.Length];
         for( int i = 0; i < c.Length; i++ ) c[i] = Logarithm( a[i], b );
         return c;
      }

      /// <summary>
      /// Element-wise logarithm base a.
      /// </summary>
      /// <param name="a">Boolean vector</param>
      /// <param name="b">double vector</param>
      /// <returns>double vector</returns>
      public static double[] Logarithm( bool[] a, double[] b )
      {
         // The stretching rules are unchanged. A NaN in b gives a NaN only in its own result cell
         // and does not stop the loop.
         if( a.Length != b.Length ) {
            if( a.Length == 1 ) return Logarithm( a[0], b );
            if( b.Length == 1 ) return Logarithm( a, b[0] );
            throw new Exception( "a.length != b.Length" );
         }// end if

         double[] c = new double[a.Length];
         for( int i = 0; i < c.Length; i++ ) c[i] = Logarithm( a[i], b[i] );
         return c;
      }

      /// <summary>
      /// Element-wise logarithm base a.
      /// </summary>
      /// <param name="a">Boolean matrix</param>
      /// <param name="b">double vector</param>
      /// <param name="axis">equal to 1 or 2. If axis=1, b must be the same length as the rows of a.
      ///    If axis=2, b must be the same length as the columns of a.</param>
      /// <returns>double matrix</returns>
      public static double[,] Logarithm( bool[,] a, double[] b, int axis )
      {
         // A vector of double arguments is applied along one axis of the Boolean matrix of bases.
         switch( axis ) {
            case 1: return LogarithmFirstAxis( a, b );
            case 2: return LogarithmSecondAxis( a, b );
            default: throw new Exception( "axis must be 1 or 2" );
         }// end switch
      }// end method

      private static double[,] LogarithmFirstAxis( bool[,] a, double[] b )
      {
         int rows, cols;
         GetMatBounds( a, out rows, out cols );
         if( rows != b.Length ) {
            if( b.Length == 1 ) return Logarithm( a, b[0] );
            throw new Exception( "b.Length does not equal the number of rows in a." );
         }// end if

         double[,] c = new double[rows, cols];
         for( int r = 0; r < rows; r++ ) {
            for( int col = 0; col < cols; col++ ) c[r, col] = Logarithm( a[r, col], b[r] );
         }// end loop
         return c;
      }

      private static double[,] LogarithmSecondAxis( bool[,] a, double[] b )
      {
         int rows, cols;
         GetMatBounds( a, out rows, out cols );
         if( cols != b.Length ) {
            if( b.Length == 1 ) return Logarithm( a, b[0] );
            throw new Exception( "b.Length does not match the number of columns in a." );
         }// end if

         double[,] c = new double[rows, cols];
         for( int r = 0; r < rows; r++ ) {
            for( int col = 0; col < cols; col++ ) c[r, col] = Logarithm( a[r, col], b[col] );
         }// end loop
         return c;
      }

      /// <summary>
      /// Element-wise logarithm base a.
      /// </summary>
      /// <param name="a">Boolean vector</param>
      /// <param name="b">double matrix</param>
      /// <param name="axis">equal to 1 or 2. If axis=1, a must be the same length as the rows of b.
      ///    If axis=2, a must be the same length as the columns of b.</param>
      /// <returns>double matrix</returns>
      public static double[,] Logarithm( bool[] a, double[,] b, int axis )
      {
         // Here a vector of Boolean bases is applied to the rows or the columns of a double
         // matrix.
         switch( axis ) {
            case 1: return LogarithmFirstAxis( a, b );
            case 2: return LogarithmSecondAxis( a, b );
            default: throw new Exception( "axis is not 1 or 2" );
         }// end switch
      }// end method

      /// <summary>
      /// Each a[r] is the base for row r of b. A one-element a is stretched over all of b, whatever
      /// its shape.
      /// </summary>
      public static double[,] LogarithmFirstAxis( bool[] a, double[,] b )
      {
         int rows, cols;
         GetMatBounds( b, out rows, out cols );
         if( rows != a.Length ) {
            if( a.Length == 1 ) return Logarithm( a[0], b );
            throw new Exception( "a.Length does not match the number of rows in b." );
         }// end if

         double[,] c = new double[rows, cols];
         for( int r = 0; r < rows; r++ ) {
            for( int col = 0; col < cols; col++ ) c[r, col] = Logarithm( a[r], b[r, col] );
         }// end loop
         return c;
      }// end method
      #endregion
   } }
