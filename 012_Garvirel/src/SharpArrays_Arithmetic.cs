/*
 * Computes an element-wise logarithm in which the left operand is the base and the right operand
 * is the value, for many mixes of int, double and bool scalars, one-dimensional arrays and
 * two-dimensional arrays; it also holds a less-than comparison on bools. Each scalar overload
 * shown reduces to Math.Log(b) / Math.Log(a), with bools first turned into numbers by ToAplBool.
 * Each array overload allocates a new result and calls a scalar overload once per element, so the
 * inputs are only read. When two arrays differ in length or shape, a one-element operand is
 * unwrapped and sent to the matching scalar-and-array overload, and any other mismatch throws
 * System.Exception. The axis overloads take 1 or 2 and route to a FirstAxis helper, which pairs
 * vector entries with rows, or a SecondAxis helper, which pairs them with columns; matrix sizes
 * come from GetMatBounds.
 */
using System;

namespace Garvirel
{
    public sealed partial class SharpArrays
    {
        
        #region Logarithm


        /*
         *          Nomenclature
         * 
         *          a ⍆ b   
         * 
         *          a is the left operand
         *          b is the right operand
         *          ⍆a means logarithm-base-a
         */

        // Vector overloads, i.e., SharpArrays.SomeFunction(3, new int[] {2,1})
        // Data types returned by the logarithm function are all doubles, so that fractional values are possible.


        /*
         * P. 7
         * Where one argument is a scalar, it is paired successively with each element of the other argument,
         * as if the scalar had been replicated to match the shape of that other argument. 
         */


        #region Dimension Agnostic-Overload methods - eg: single variables, single-row arrays or single-element 2-d arrays 


        /* ⍆bool.
        *            Left-hand side ints or doubles
        *            Right-hand side bools
        * 
        *            2 ⍆ 0 → -∞
        *            2 ⍆ 1 → 0
        */


        public static double Logarithm(int a, bool b)

        {
            // This uses change of base: the natural log of the number ToAplBool gives for b,
            // divided by the natural log of the base. Math.Log(1) is 0, so a base of 1 divides by
            // zero and gives an infinity, or NaN when the numerator is also 0. A negative base
            // makes the divisor NaN, and so the result is NaN. A base of 0 makes the divisor
            // negative infinity.
            return ( Math.Log(ToAplBool(b)) / Math.Log(a) );
        }


        public static double Logarithm(double a, bool b)

        {
            // This is the same formula with a double base, so fractional bases pass through
            // unchanged. With a = 0.5 the divisor is about -0.693, so a numerator of negative
            // infinity becomes positive infinity, and every finite result has the opposite sign
            // from the base-2 result.
            return Math.Log(ToAplBool(b)) / Math.Log(a);
        }






        /*        a ⍆ b
        *        a ← Scalar
        *        b ← Vector.
        */
        public static double[] Logarithm(int a, bool[] b)

        {
            // The output length follows b, the vector side. An empty b gives an empty array and
            // makes no scalar call, and a null b throws NullReferenceException when its Length is
            // read.
            double[] result = new double[b.Length];

            // The loop is bounded by result.Length, which equals b.Length, so b[i] can never go
            // out of range.
            for (int i = 0; i < result.Length; i++)
            {
                // The single base a is paired with each b[i] through Logarithm(int, bool). For
                // example, a = 2 with three bools gives three values, each one a logarithm in base
                // 2.
                result[i] = SharpArrays.Logarithm(a, b[i]);
            }

            // The array returned is the one allocated above, and b is not written to.
            return result;
        }


        

        /*        a(Scalar) ⍆ b(Vector)
        */
        public static double[] Logarithm(double a, bool[] b)

        {
            // This mirrors the int-base vector overload. Because a is a double, each element
            // resolves to Logarithm(double, bool), so a base such as 1.5 is kept as it is.
            double[] result = new double[b.Length];

            for (int i = 0; i < result.Length; i++)
            {
                // Every b[i] is converted inside the scalar call and divided by the same natural
                // log of a.
                result[i] = SharpArrays.Logarithm(a, b[i]);
            }

            return result;
        }





        /*        a(Vector) ⍆ b(Scalar)
        */
        public static double[] Logarithm(int[] a, bool b)

        {
            // Here a is the vector of bases and b is the single value, so the result takes its
            // length from a.
            double[] result = new double[a.Length];

            for (int i = 0; i < result.Length; i++)
            {
                // The value stays fixed while the base changes. Bases {2, 4} with the same b give
                // ln v / ln 2 and ln v / ln 4, and the second is about half the first.
                result[i] = Garvirel.SharpArrays.Logarithm(a[i], b);
            }

            return result;
        }




        /*        a(Vector) ⍆ b(Scalar)
        */
        public static double[] Logarithm(double[] a, bool b)

        {
            // This is the double-base form of the previous overload, so each call resolves to
            // Logarithm(double, bool).
            double[] result = new double[a.Length];

            for (int i = 0; i < result.Length; i++)
            {
                // A NaN entry in a gives NaN at that position only, and the other positions are
                // unaffected.
                result[i] = Garvirel.SharpArrays.Logarithm(a[i], b);
            }

            return result;
        }



        #endregion


        #region Vector and Vector Overloads 


        /* Vector-Vector overloads of ⍆  
        */






        /* a ⍆ b
        *  a ← int[]
        *  b ← bool[]
        *  lengths-unequal
        */
        public static double[] Logarithm(int[] a, bool[] b)
        {
            // The lengths are compared only to choose between pairing element by element and
            // treating a one-element side as a scalar. Two one-element vectors have equal lengths,
            // so they skip this block and take the pairing loop below.
            if (a.Length != b.Length) // must open dims //eg Greek rho
            {
                // a is checked before b. With a = {3} and b of length 4, the call returns
                // Logarithm(3, b), which is four base-3 logarithms. If b is empty, the same branch
                // returns an empty array instead of throwing.
                if (a.Length == 1) return Logarithm(a[0], b);

                // This is reached only when a has some length other than 1. For example, an empty
                // a with b = {true} returns Logarithm(a, true), which is an empty array.
                if (b.Length == 1) return Logarithm(a, b[0]);

                // Any other mismatch, such as lengths 2 and 3 or 0 and 2, throws a plain
                // System.Exception. A handler that catches only ArgumentException will not catch
                // it.
                throw new Exception("a.length != b.Length");
            }



            // From this point the lengths are equal, so index i is valid in both a and b,
            // including the case where both are empty.
            double[] result = new double[a.Length];

            for (int i = 0; i < result.Length; i++)
            {
                // The i-th base is paired with the i-th value. With a = {2, 10}, the first result
                // is a base-2 logarithm and the second a base-10 logarithm of the converted bools.
                result[i] = Garvirel.SharpArrays.Logarithm(a[i], b[i]);
            }

            return result;
        }









        /* a ⍆ b
        *  a ← double[]
        *  b ← bool[]
        *  lengths-unequal
        */
        public static double[] Logarithm(double[] a, bool[] b)

        {
            // This makes the same decision as the int[] version; only the base type differs, so
            // the fallbacks land on the double-base overloads.
            if (a.Length != b.Length) // must open dims//eg Greek rho
            {
                // A one-element a becomes one double base that is applied across all of b.
                if (a.Length == 1)  return SharpArrays.Logarithm(a[0], b);    

                // A one-element b becomes a single value whose logarithm is taken in each base of
                // a.
                if (b.Length == 1)  return SharpArrays.Logarithm(a, b[0]);

                // Lengths that differ, with neither of them equal to 1, cannot be paired, so the
                // method stops here.
                throw new Exception("a.length != b.Length");
            }








            // The lengths are equal here; two empty inputs give an empty result.
            double[] result = new double[a.Length];

            for (int i = 0; i < result.Length; i++)
            {
                // Each pair goes through Logarithm(double, bool), so a[i] is used as the base for
                // b[i] only.
                result[i] = Garvirel.SharpArrays.Logarithm(a[i], b[i]);
            }

            return result;
        }







        #endregion


        #region Along-Axis Logarithm 
      
        
         
              


        /* AXIS  
        *  a ⍆ b
        *  a ← int[,]
        *  b ← bool[]
        */
        public static double[,] Logarithm(int[,] a, bool[] b, int axis)
        {
            // Axes are numbered from 1, not 0. An axis of 0 or 3 falls through to the default
            // branch and throws.
            switch (axis)
            {
                case 1:
                    // Axis 1 uses one entry of b per row of a.
                    return LogarithmFirstAxis(a, b);

                case 2:
                    // Axis 2 uses one entry of b per column of a.
                    return LogarithmSecondAxis(a, b);

                default:
                    // No other axis value is accepted; nothing is computed before this throw.
                    throw new Exception("axis must be 1 or 2");
            }
        }







        /* a ⍆ b
        *  a ← int[,]
        *  b ← bool[]
        *  axis is 1
        */
        private static double[,] LogarithmFirstAxis(int[,] a, bool[] b)
        {
            // GetMatBounds sets rows and cols before either is read.
            int rows, cols;

            // The two counts it reports for a bound the first and second index in the loops below,
            // and they also size the result.
            GetMatBounds(a, out rows, out cols);

            // b must have one entry per row, so a 2×3 matrix a needs a b of length 2.
            if (rows != b.Length) // must open dims — eg Greek rho
            {
                // A one-element b is applied to every cell through Logarithm(int[,], bool). Only b
                // is unwrapped: an a with one row and a b of length 3 still throws.
                if (b.Length == 1) return Logarithm(a, b[0]);


                // Any other length mismatch throws System.Exception before the result is
                // allocated.
                throw new Exception("b.Length does not equal the number of rows in a.");
            }

            // The result takes the shape of a, because b only varies from row to row.
            double[,] result = new double[rows, cols];

            for (int i = 0; i < rows; i++)
            {
                for (int j = 0; j < cols; j++)
                {
                    // Row i uses b[i] as the value for every column, while the base is the cell
                    // itself. For example, result[1, 2] = Logarithm(a[1, 2], b[1]).
                    result[i, j] = Logarithm(a[i, j], b[i]);

                }
            }
            return result;
        }
        








        /* a ⍆ b
        *  a ← int[,]
        *  b ← bool[]
        *  axis is 2
        */
        private static double[,] LogarithmSecondAxis(int[,] a, bool[] b)
        {
            // The setup is the same as in the first-axis helper; only the direction along which b
            // runs changes.
            int rows, cols;

            // The counts again come from a, which is the matrix operand here.
            GetMatBounds(a, out rows, out cols);

            // b must have one entry per column, so a 2×3 matrix a needs a b of length 3.
            if (cols != b.Length) // must open dims//eg Greek rho
            {

                // This uses the same single-element fallback as axis 1, so a b of length 1 gives
                // the same result on either axis.
                if (b.Length == 1) return Logarithm(a, b[0]); 


                throw new Exception("b.Length does not match the number of columns in a.");
            }

            // The result matches the shape of a.
            double[,] result = new double[rows, cols];

            for (int i = 0; i < rows; i++)
            {
                for (int j = 0; j < cols; j++)
                {
                    // Column j uses b[j]. For example, result[1, 2] = Logarithm(a[1, 2], b[2]), so
                    // every row sees the same sequence of values.
                    result[i, j] = Logarithm(a[i, j], b[j]);

                }
            }
            return result;

        }




        /* AXIS
        *  a ⍆ b
        *  a ← int[]
        *  b ← bool[,]
        */
        public static double[,] Logarithm(int[] a, bool[,] b, int axis)
        {
            // This dispatcher takes a vector of bases and a matrix of values. The vector is
            // matched against the rows on axis 1 and against the columns on axis 2.
            switch (axis)

            {
                case 1:

                    // Unlike the matrix-first helpers, this helper is public, so callers can also
                    // reach it without the axis check.
                    return LogarithmFirstAxis(a, b);

                case 2:

                    // Axis 2 sends a to be matched against the columns of b.
                    return LogarithmSecondAxis(a, b);

                default:

                    // Any axis other than 1 or 2 throws before any work is done.
                    throw new Exception("axis is not 1 or 2");
            }
        }







        /* a ⍆ b
         * a ← int[]
         * b ← bool[,]
         * each element of a is applied to the matching row of b
         */
        public static double[,] LogarithmFirstAxis(int[] a, bool[,] b)
        {
            // The bounds are taken from b here, because b is the matrix.
            int rows, cols;

            GetMatBounds(b, out rows, out cols);

            // a must supply one base per row of b. For example, a = {2, 10} fits a b with two
            // rows.
            if (rows != a.Length) // must open dims//eg Greek rho 
            {
                // A single base is applied across all of b through Logarithm(int, bool[,]). b is
                // never unwrapped in this direction.
                if (a.Length == 1) return Logarithm(a[0], b); 

                    
                throw new Exception("a.Length does not match the number of rows in b."); 
                        
            }



            // The result has the shape of b.
            double[,] result = new double[rows, cols];

            for (int i = 0; i < rows; i++)
            {
                for (int j = 0; j < cols; j++)
                {
                    // Row i uses a[i] as its base. With a = {2, 10}, row 0 holds base-2 logarithms
                    // and row 1 holds base-10 logarithms.
                    result[i, j] = Logarithm(a[i], b[i, j]);
                }
            }
            return result;
        }






        /// <summary>
        /// This is the column counterpart of the previous helper and is also public.
        /// </summary>
        public static double[,] LogarithmSecondAxis(int[] a, bool[,] b)
        {
            int rows, cols;

            // The bounds come from b, the matrix operand.
            GetMatBounds(b, out rows, out cols);

            // a must supply one base per column of b, so a 2×3 b needs three bases.
            if (cols != a.Length) // must open dims 
            {
                // A one-element a becomes a scalar base for every cell of b.
                if (a.Length == 1) return Logarithm(a[0], b);

                throw new Exception("a.Length does not match the number of columns in b.");
            }



            // The output is the same size as b.
            double[,] result = new double[rows, cols];

            for (int i = 0; i < rows; i++)
            {
                for (int j = 0; j < cols; j++)
                {
                    // Column j uses base a[j]. With a = {2, 10, 16} and a 2×3 b, result[1, 2] =
                    // Logarithm(16, b[1, 2]).
                    result[i, j] = Logarithm(a[j], b[i, j]);
                }
            }
            return result;
        }






        /* a ⍆ b
        *  a ← bool[]
        *  b ← double[,]
        */
        public static double[,] LogarithmSecondAxis(bool[] a, double[,] b)
        {
            // Here the left operand is a vector of bools and the right operand is a matrix of
            // doubles, the reverse of the type order in the neighbouring helpers.
            int rows;

            int cols;

            // The counts come from b, the matrix side.
            GetMatBounds(b, out rows, out cols);



            // a needs one bool per column of b.
            if (cols != a.Length) // must open dims 
            {
                // A one-element a goes to Logarithm(bool, double[,]), which repeats that bool
                // across the whole matrix.
                if (a.Length == 1)  return Logarithm(a[0], b);
                    

                throw new Exception("a.Length does not match the number of columns in b.");
            }



            // The result takes the shape of b.
            double[,] result = new double[rows, cols];

            for (int i = 0; i < rows; i++)
            {
                for (int j = 0; j < cols; j++)
                {
                    // Column j uses a[j] as the left operand, through the scalar overload that
                    // takes a bool and a double.
                    result[i, j] = Logarithm(a[j], b[i, j]);
                }
            }
            return result;
        }




        /* AXIS  
        *  a ⍆ b
        *  a ← double[,]
        *  b ← bool[]
        */
        public static double[,] Logarithm(double[,] a, bool[] b, int axis)
        {
            // This is the double-matrix counterpart of the int-matrix dispatcher; its routing and
            // errors are the same.
            switch (axis)
            {
                case 1:
                    // Axis 1 pairs b[i] with row i of a.
                    return LogarithmFirstAxis(a, b);

                case 2:
                    // Axis 2 pairs b[j] with column j of a.
                    return LogarithmSecondAxis(a, b);

                default:
                    throw new Exception("axis must be 1 or 2");
            }
        }




        /* a ⍆ b
        *  a ← double[,]
        *  b ← bool[]
        *  axis is 1
        */
        private static double[,] LogarithmFirstAxis(double[,] a, bool[] b)
        {
            // The sizes of a are read before the length check, so the comparison can use them.
            int rows, cols;

            GetMatBounds(a, out rows, out cols);

            // With a 3×4 matrix a, b must have length 3.
            if (rows != b.Length) // must open dims
            {
                // A one-element b goes to Logarithm(double[,], bool) and is applied to every cell.
                if (b.Length == 1) return Logarithm(a, b[0]);

                throw new Exception("b.Length does not equal the number of rows in a.");
            }

            // A new matrix the size of a is allocated; a itself is not changed.
            double[,] result = new double[rows, cols];

            for (int i = 0; i < rows; i++)
            {
                for (int j = 0; j < cols; j++)
                {
                    // Each cell of row i is used as a base for the same value b[i].
                    result[i, j] = Logarithm(a[i, j], b[i]);
                }
            }
            return result;
        }




        /* a ⍆ b
        *  a ← double[,]
        *  b ← bool[]
        *  axis is 2
        */
        private static double[,] LogarithmSecondAxis(double[,] a, bool[] b)
        {
            int rows, cols;

            // The counts of a bound the loops and size the result.
            GetMatBounds(a, out rows, out cols);

            // With a 3×4 matrix a, b must have length 4.
            if (cols != b.Length) // must open dims
            {
                // The single-element fallback makes axis 2 give the same result as axis 1 when b
                // has length 1.
                if (b.Length == 1) return Logarithm(a, b[0]);

                throw new Exception("b.Length does not match the number of columns in a.");
            }

            // The result has the shape of a.
            double[,] result = new double[rows, cols];

            for (int i = 0; i < rows; i++)
            {
                for (int j = 0; j < cols; j++)
                {
                    // Every cell in column j uses the same value b[j].
                    result[i, j] = Logarithm(a[i, j], b[j]);
                }
            }
            return result;
        }




        /* AXIS
        *  a ⍆ b
        *  a ← double[]
        *  b ← bool[,]
        */
        public static double[,] Logarithm(double[] a, bool[,] b, int axis)
        {
            // This dispatcher takes a double vector of bases and a bool matrix of values.
            switch (axis)
            {
                case 1:
                    // Axis 1 matches a against the rows of b.
                    return LogarithmFirstAxis(a, b);

                case 2:
                    // Axis 2 matches a against the columns of b.
                    return LogarithmSecondAxis(a, b);

                default:
                    throw new Exception("axis is not 1 or 2");
            }
        }




        /* a ⍆ b
         * a ← double[]
         * b ← bool[,]
         * each element of a is applied to the matching row of b
         */
        public static double[,] LogarithmFirstAxis(double[] a, bool[,] b)
        {
            int rows, cols;

            // The counts come from b, because a is the vector here.
            GetMatBounds(b, out rows, out cols);

            // a needs exactly one base per row of b, unless it has a single element.
            if (rows != a.Length) // must open dims
            {
                // A single base goes to Logarithm(double, bool[,]) and covers every cell.
                if (a.Length == 1) return Logarithm(a[0], b);

                throw new Exception("a.Length does not match the number of rows in b.");
            }

            // The result takes the shape of b.
            double[,] result = new double[rows, cols];

            for (int i = 0; i < rows; i++)
            {
                for (int j = 0; j < cols; j++)
                {
                    // Every cell in row i is logged in base a[i]. A base of 1 in a gives
                    // infinities or NaN across that whole row.
                    result[i, j] = Logarithm(a[i], b[i, j]);
                }
            }
            return result;
        }




        /// <summary>
        /// This is the column form of the previous helper; its bases vary across columns instead of
        /// rows.
        /// </summary>
        public static double[,] LogarithmSecondAxis(double[] a, bool[,] b)
        {
            int rows, cols;

            GetMatBounds(b, out rows, out cols);

            // a needs exactly one base per column of b.
            if (cols != a.Length) // must open dims
            {
                // A single base goes to the scalar-and-matrix overload.
                if (a.Length == 1) return Logarithm(a[0], b);

                throw new Exception("a.Length does not match the number of columns in b.");
            }

            double[,] result = new double[rows, cols];

            for (int i = 0; i < rows; i++)
            {
                for (int j = 0; j < cols; j++)
                {
                    // Every cell in column j is logged in base a[j].
                    result[i, j] = Logarithm(a[j], b[i, j]);
                }
            }
            return result;
        }


        #endregion
        

        #region Array operations 2d, 2d 


        /* 
         * 
         * P. 6
         * Applied between pairs of scalars, or between pairs of arrays of exactly the same shape.  
         */



        /* a ⍆ b
        *  a, b ← int[,]
        */
        public static double[,] Logarithm(int[,] a, int[,] b)
        {
            int rows, cols;

            int rows2, cols2;

            // The sizes of both operands are read, so the two shapes can be compared as a pair.
            GetMatBounds(a, out rows, out cols);

            GetMatBounds(b, out rows2, out cols2);



            // Shapes match only when both counts match. A 2×3 matrix and a 3×2 matrix differ, even
            // though each has six cells.
            if (rows != rows2 || cols != cols2) // must open dims//eg Greek rho
            {
                // A 1×1 a acts as a scalar base: its only cell goes to Logarithm(int, int[,]).
                // When both operands are 1×1 the shapes already match, so this branch is never
                // reached.
                if (rows == 1 && cols == 1)
                {
                    return Logarithm(a[0, 0], b);
                }

                // This is tested only after a, so a 1×1 b with a larger a goes to
                // Logarithm(int[,], int).
                if (rows2 == 1 && cols2 == 1)
                {
                    return Logarithm(a, b[0, 0]);
                }

                // A 1×3 operand against a 3×1 operand throws, because neither one is 1×1. Row and
                // column vectors are not stretched against each other here.
                throw new Exception("a and b are not the same shape.");
            }



            // Both shapes are equal here, so either one can size the result.
            double[,] result = new double[rows, cols];

            for (int i = 0; i < rows; i++)
            {
                for (int j = 0; j < cols; j++)
                {
                    // Cells are paired position by position: a[i, j] is the base and b[i, j] is
                    // the value.
                    result[i, j] = Logarithm(a[i, j], b[i, j]);
                }
            }
            return result;
        }




        /*         a ⍆ b       
        *       a ← bool                 
        *       b ← double
        */
        public static double[,] Logarithm(bool a, double[,] b)

        {
            // The left operand is a single bool, so there is no shape check: it covers the whole
            // matrix b.
            int rows;

            int cols;

            // The counts of b set the loop bounds.
            GetMatBounds(b, out rows, out cols);



            // The result has the shape of b. A b with zero rows or zero columns gives an empty
            // result without any scalar call.
            double[,] result = new double[rows, cols];

            for (int i = 0; i < rows; i++)
            {
                for (int j = 0; j < cols; j++)
                {
                    // Every cell uses the same bool as its left operand, through the scalar
                    // overload that takes a bool and a double.
                    result[i, j] = Logarithm(a, b[i, j]);
                }
            }

            return result;
        }





        /*         a ⍆ b       
        *       a ← 2d bool array                 
        *       b ← 2d double array
        */
        public static double[,] Logarithm(bool[,] a, double[,] b)

        {
            int rows;

            int cols;

            // The bounds of a are read first; the check below compares them with those of b.
            GetMatBounds(a, out rows, out cols);

            int rows2;

            int cols2;

            GetMatBounds(b, out rows2, out cols2);



            // This is the same shape rule as in the int-matrix overload, applied to a bool matrix
            // against a double matrix.
            if (rows != rows2 || cols != cols2) // must open dims//eg Greek rho
            {
                if (rows == 1 && cols == 1)
                {
                    // A 1×1 bool matrix is unwrapped and goes to Logarithm(bool, double[,]).
                    return Logarithm(a[0, 0], b);
                }

                if (rows2 == 1 && cols2 == 1)
                {
                    // A 1×1 double matrix is unwrapped and goes to Logarithm(bool[,], double).
                    return Logarithm(a, b[0, 0]);
                }

                // Any other shape mismatch throws before the result is allocated.
                throw new Exception("a and b are not the same shape.");
            }



            double[,] result = new double[rows, cols];

            for (int i = 0; i < rows; i++)
            {
                for (int j = 0; j < cols; j++)
                {
                    // Each bool a[i, j] is paired with the double in the same position.
                    result[i, j] = Logarithm(a[i, j], b[i, j]);
                }
            }
            return result;
        }






        /*         a ⍆ b       
        *       a ← int                 
        *       b ← 2d bool array
        */

        public static double[,] Logarithm(int a, bool[,] b)

        {
            // This overload is also where the axis helpers and the matrix-pair overload send an
            // int vector or int matrix of length 1.
            int rows;

            int cols;

            // The counts of b size the result.
            GetMatBounds(b, out rows, out cols);



            double[,] result = new double[rows, cols];

            for (int i = 0; i < rows; i++)
            {
                for (int j = 0; j < cols; j++)
                {
                    // One int base applies to every bool cell. A base of 2, for example, gives
                    // each cell the base-2 logarithm of its converted bool.
                    result[i, j] = Logarithm(a, b[i, j]);
                }
            }

            return result;
        }





        /*         a ⍆ b       
        *       a ← 2d bool array                 
        *       b ← double
        */
        public static double[,] Logarithm(bool[,] a, double b)

        {
            int rows;

            int cols;
            
            // The counts come from a, the bool matrix.
            GetMatBounds(a, out rows, out cols);



            // A new result the size of a is allocated.
            double[,] result = new double[rows, cols];

            for (int i = 0; i < rows; i++)
            {
                for (int j = 0; j < cols; j++)
                {
                    // Each bool cell of a is the left operand and b is the same value for every
                    // cell.
                    result[i, j] = Logarithm(a[i, j], b);
                }
            }

            return result;
        }




        /*         a ⍆ b       
        *       a ← 2d int array                 
        *       b ← bool
        */
        public static double[,] Logarithm(int[,] a, bool b)
        {
            // Fallbacks in the int-matrix axis helpers and in the int/bool matrix pair land here
            // when b has one element.
            int rows;

            int cols;

            // The bounds of a size the result.
            GetMatBounds(a, out rows, out cols);



            double[,] result = new double[rows, cols];

            for (int i = 0; i < rows; i++)
            {
                for (int j = 0; j < cols; j++)
                {
                    // Each cell of a is a base for the same value b.
                    result[i, j] = Logarithm(a[i, j], b);
                }
            }

            return result;
        }




        /*         a ⍆ b       
        *       a ← 2d int array                 
        *       b ← 2d bool array
        */
        public static double[,] Logarithm(int[,] a, bool[,] b)
        {
            int rows, cols;

            int rows2, cols2;

            // The sizes of the int matrix a are read here.
            GetMatBounds(a, out rows, out cols);

            // The sizes of the bool matrix b are read here.
            GetMatBounds(b, out rows2, out cols2);



            // Differing shapes are accepted only when one side is 1×1.
            if (rows != rows2 || cols != cols2) // must open dims
            {
                if (rows == 1 && cols == 1)
                {
                    // A 1×1 a goes to Logarithm(int, bool[,]).
                    return Logarithm(a[0, 0], b);
                }

                if (rows2 == 1 && cols2 == 1)
                {
                    // A 1×1 b goes to Logarithm(int[,], bool).
                    return Logarithm(a, b[0, 0]);
                }

                // A mismatch that cannot be resolved throws System.Exception.
                throw new Exception("a and b are not the same shape.");
            }



            double[,] result = new double[rows, cols];

            for (int i = 0; i < rows; i++)
            {
                for (int j = 0; j < cols; j++)
                {
                    // This is an element-wise log using the int-base, bool-value scalar overload.
                    result[i, j] = Logarithm(a[i, j], b[i, j]);
                }
            }
            return result;
        }




        /*         a ⍆ b       
        *       a ← double                 
        *       b ← 2d bool array
        */
        public static double[,] Logarithm(double a, bool[,] b)
        {
            int rows;

            int cols;

            // The counts of b bound both loops.
            GetMatBounds(b, out rows, out cols);



            double[,] result = new double[rows, cols];

            for (int i = 0; i < rows; i++)
            {
                for (int j = 0; j < cols; j++)
                {
                    // One double base applies across all the bool cells.
                    result[i, j] = Logarithm(a, b[i, j]);
                }
            }

            return result;
        }




        /*         a ⍆ b       
        *       a ← 2d double array                 
        *       b ← bool
        */
        public static double[,] Logarithm(double[,] a, bool b)
        {
            int rows;

            int cols;

            // The counts of a bound both loops.
            GetMatBounds(a, out rows, out cols);



            double[,] result = new double[rows, cols];

            for (int i = 0; i < rows; i++)
            {
                for (int j = 0; j < cols; j++)
                {
                    // Each double cell of a is a base for the same bool value b.
                    result[i, j] = Logarithm(a[i, j], b);
                }
            }

            return result;
        }




        /*         a ⍆ b       
        *       a ← 2d double array                 
        *       b ← 2d bool array
        */
        public static double[,] Logarithm(double[,] a, bool[,] b)
        {
            int rows, cols;

            int rows2, cols2;

            // The bounds of the double matrix a are read here.
            GetMatBounds(a, out rows, out cols);

            // The bounds of the bool matrix b are read here.
            GetMatBounds(b, out rows2, out cols2);



            // Only a 1×1 operand can make up for a shape difference.
            if (rows != rows2 || cols != cols2) // must open dims
            {
                if (rows == 1 && cols == 1)
                {
                    // A 1×1 a goes to Logarithm(double, bool[,]).
                    return Logarithm(a[0, 0], b);
                }

                if (rows2 == 1 && cols2 == 1)
                {
                    // A 1×1 b goes to Logarithm(double[,], bool).
                    return Logarithm(a, b[0, 0]);
                }

                throw new Exception("a and b are not the same shape.");
            }



            double[,] result = new double[rows, cols];

            for (int i = 0; i < rows; i++)
            {
                for (int j = 0; j < cols; j++)
                {
                    // Cells are paired by position; each one goes through Logarithm(double, bool).
                    result[i, j] = Logarithm(a[i, j], b[i, j]);
                }
            }
            return result;
        }







        #endregion


        #region int ⍆ int


        public static double Logarithm(int a, int b)
        {
            // The ints widen to double, so no integer division happens. Logarithm(2, 8) is ln 8 /
            // ln 2, about 2.0794 / 0.6931 = 3. Rounding can leave a result slightly off a whole
            // number, so tests for whole numbers need a tolerance. A b of 0 gives negative
            // infinity over ln a, a negative b gives NaN, and a = 1 with b = 5 gives ln 5 / 0,
            // which is positive infinity.
            return Math.Log(b) / Math.Log(a);
        }


        /*        a(Scalar) ⍆ b(Vector)
        */
        public static double[] Logarithm(int a, int[] b)
        {
            // The length follows the value vector b; each entry is logged in the same int base.
            double[] result = new double[b.Length];

            for (int i = 0; i < result.Length; i++)
            {
                // For example, a = 10 with b = {1, 10, 100} gives about {0, 1, 2}.
                result[i] = Logarithm(a, b[i]);
            }

            return result;
        }


        /*        a(Vector) ⍆ b(Scalar)
        */
        public static double[] Logarithm(int[] a, int b)
        {
            // The length follows the base vector a, and b is the fixed value.
            double[] result = new double[a.Length];

            for (int i = 0; i < result.Length; i++)
            {
                // For example, a = {2, 4, 8} with b = 64 gives about {6, 3, 2}.
                result[i] = Logarithm(a[i], b);
            }

            return result;
        }


        /*        a(Vector) ⍆ b(Vector)
        */
        public static double[] Logarithm(int[] a, int[] b)
        {
            // A one-element side is unwrapped; two vectors that are both longer than 1 and differ
            // in length throw.
            if (a.Length != b.Length) // must open dims
            {
                // a = {2} with b = {4, 8} gives about {2, 3}.
                if (a.Length == 1) return Logarithm(a[0], b);

                // a = {2, 4} with b = {16} gives about {4, 2}.
                if (b.Length == 1) return Logarithm(a, b[0]);

                throw new Exception("a.length != b.Length");
            }

            double[] result = new double[a.Length];

            for (int i = 0; i < result.Length; i++)
            {
                // The bases and values are paired by index: a = {2, 3} and b = {8, 9} give about
                // {3, 2}.
                result[i] = Logarithm(a[i], b[i]);
            }

            return result;
        }


        /* AXIS  
        *  a ← int[,]
        *  b ← int[]
        */
        public static double[,] Logarithm(int[,] a, int[] b, int axis)
        {
            // Axis 1 pairs b with the rows of a, and axis 2 pairs b with its columns; any other
            // value throws.
            switch (axis)
            {
                case 1:
                    return LogarithmFirstAxis(a, b);

                case 2:
                    return LogarithmSecondAxis(a, b);

                default:
                    throw new Exception("axis must be 1 or 2");
            }
        }


        private static double[,] LogarithmFirstAxis(int[,] a, int[] b)
        {
            int rows, cols;

            // The counts of a bound the loops and size the result.
            GetMatBounds(a, out rows, out cols);

            // b needs one entry per row of a.
            if (rows != b.Length) // must open dims
            {
                // A one-element b goes to Logarithm(int[,], int), which logs b[0] in every base of
                // a.
                if (b.Length == 1) return Logarithm(a, b[0]);

                throw new Exception("b.Length does not equal the number of rows in a.");
            }

            double[,] result = new double[rows, cols];

            for (int i = 0; i < rows; i++)
            {
                for (int j = 0; j < cols; j++)
                {
                    // Row i takes b[i] as its value. With a = {{2, 4}, {10, 100}} and b = {16,
                    // 1000}, the result is about {{4, 2}, {3, 1.5}}.
                    result[i, j] = Logarithm(a[i, j], b[i]);
                }
            }
            return result;
        }


        private static double[,] LogarithmSecondAxis(int[,] a, int[] b)
        {
            int rows, cols;

            // The counts of a again set the shape.
            GetMatBounds(a, out rows, out cols);

            // b needs one entry per column of a.
            if (cols != b.Length) // must open dims
            {
                // A one-element b is used as a scalar value.
                if (b.Length == 1) return Logarithm(a, b[0]);

                throw new Exception("b.Length does not match the number of columns in a.");
            }

            double[,] result = new double[rows, cols];

            for (int i = 0; i < rows; i++)
            {
                for (int j = 0; j < cols; j++)
                {
                    // Column j takes b[j]. With a = {{2, 4}} and b = {8, 64}, the result is about
                    // {{3, 3}}.
                    result[i, j] = Logarithm(a[i, j], b[j]);
                }
            }
            return result;
        }


        /* AXIS  
        *  a ← int[]
        *  b ← int[,]
        */
        public static double[,] Logarithm(int[] a, int[,] b, int axis)
        {
            // This dispatcher takes an int vector of bases and an int matrix of values, using the
            // same axis numbering.
            switch (axis)
            {
                case 1:
                    return LogarithmFirstAxis(a, b);

                case 2:
                    return LogarithmSecondAxis(a, b);

                default:
                    throw new Exception("axis is not 1 or 2");
            }
        }


        public static double[,] LogarithmFirstAxis(int[] a, int[,] b)
        {
            int rows, cols;

            // The bounds come from b, because a is the vector.
            GetMatBounds(b, out rows, out cols);

            // a needs one base per row of b.
            if (rows != a.Length) // must open dims
            {
                // A one-element a goes to Logarithm(int, int[,]).
                if (a.Length == 1) return Logarithm(a[0], b);

                throw new Exception("a.Length does not match the number of rows in b.");
            }

            double[,] result = new double[rows, cols];

            for (int i = 0; i < rows; i++)
            {
                for (int j = 0; j < cols; j++)
                {
                    // Row i is logged in base a[i]. With a = {2, 10} and b = {{8}, {1000}}, the
                    // result is about {{3}, {3}}.
                    result[i, j] = Logarithm(a[i], b[i, j]);
                }
            }
            return result;
        }


        public static double[,] LogarithmSecondAxis(int[] a, int[,] b)
        {
            int rows, cols;

            // The bounds of b set the shape.
            GetMatBounds(b, out rows, out cols);

            // a needs one base per column of b.
            if (cols != a.Length) // must open dims
            {
                // A one-element a goes to the scalar-base overload.
                if (a.Length == 1) return Logarithm(a[0], b);

                throw new Exception("a.Length does not match the number of columns in b.");
            }

            double[,] result = new double[rows, cols];

            for (int i = 0; i < rows; i++)
            {
                for (int j = 0; j < cols; j++)
                {
                    // Column j is logged in base a[j]. With a = {2, 10} and b = {{4, 100}}, the
                    // result is about {{2, 2}}.
                    result[i, j] = Logarithm(a[j], b[i, j]);
                }
            }
            return result;
        }


        public static double[,] Logarithm(int a, int[,] b)
        {
            int rows, cols;

            // A scalar base needs no shape check; the counts of b size the output.
            GetMatBounds(b, out rows, out cols);

            double[,] result = new double[rows, cols];

            for (int i = 0; i < rows; i++)
            {
                for (int j = 0; j < cols; j++)
                {
                    // The same base is used for every cell. A zero cell gives negative infinity
                    // when a > 1.
                    result[i, j] = Logarithm(a, b[i, j]);
                }
            }

            return result;
        }


        public static double[,] Logarithm(int[,] a, int b)
        {
            int rows, cols;

            // The counts of a set the shape.
            GetMatBounds(a, out rows, out cols);

            double[,] result = new double[rows, cols];

            for (int i = 0; i < rows; i++)
            {
                for (int j = 0; j < cols; j++)
                {
                    // Each cell of a is a base for the fixed value b. A cell equal to 1 gives an
                    // infinity or NaN at that position only.
                    result[i, j] = Logarithm(a[i, j], b);
                }
            }

            return result;
        }


        #endregion


        #region int ⍆ double


        public static double Logarithm(int a, double b)
        {
            // The int base widens to double, and b may be fractional: Logarithm(2, 0.25) is about
            // -1.386 / 0.693 = -2. Values between 0 and 1 give negative results for bases above 1.
            return Math.Log(b) / Math.Log(a);
        }


        /*        a(Scalar) ⍆ b(Vector)
        */
        public static double[] Logarithm(int a, double[] b)
        {
            // The length follows b, the double vector.
            double[] result = new double[b.Length];

            for (int i = 0; i < result.Length; i++)
            {
                // For example, a = 2 with b = {0.5, 1, 2} gives about {-1, 0, 1}.
                result[i] = Logarithm(a, b[i]);
            }

            return result;
        }


        /*        a(Vector) ⍆ b(Scalar)
        */
        public static double[] Logarithm(int[] a, double b)
        {
            // The length follows a, the int vector of bases.
            double[] result = new double[a.Length];

            for (int i = 0; i < result.Length; i++)
            {
                // For example, a = {2, 4} with b = 0.25 gives about {-2, -1}.
                result[i] = Logarithm(a[i], b);
            }

            return result;
        }


        /*        a(Vector) ⍆ b(Vector)
        */
        public static double[] Logarithm(int[] a, double[] b)
        {
            // This uses the same length rule as the other vector pairs: a length of 1 on either
            // side is unwrapped and broadcast.
            if (a.Length != b.Length) // must open dims
            {
                // A single int base is spread across all the doubles of b.
                if (a.Length == 1) return Logarithm(a[0], b);

                // A single double value is logged in each base of a.
                if (b.Length == 1) return Logarithm(a, b[0]);

                throw new Exception("a.length != b.Length");
            }

            double[] result = new double[a.Length];

            for (int i = 0; i < result.Length; i++)
            {
                // This is a by-index pairing through Logarithm(int, double).
                result[i] = Logarithm(a[i], b[i]);
            }

            return result;
        }


        /* AXIS  
        *  a ← int[,]
        *  b ← double[]
        */
        public static double[,] Logarithm(int[,] a, double[] b, int axis)
        {
            // Routing is by axis 1 or 2 and matches the other matrix-first dispatchers.
            switch (axis)
            {
                case 1:
                    return LogarithmFirstAxis(a, b);

                case 2:
                    return LogarithmSecondAxis(a, b);

                default:
                    throw new Exception("axis must be 1 or 2");
            }
        }


        private static double[,] LogarithmFirstAxis(int[,] a, double[] b)
        {
            int rows, cols;

            // The bounds of a are used for both the check and the loops.
            GetMatBounds(a, out rows, out cols);

            // b needs one double per row of a.
            if (rows != b.Length) // must open dims
            {
                // A one-element b goes to Logarithm(int[,], double).
                if (b.Length == 1) return Logarithm(a, b[0]);

                throw new Exception("b.Length does not equal the number of rows in a.");
            }

            double[,] result = new double[rows, cols];

            for (int i = 0; i < rows; i++)
            {
                for (int j = 0; j < cols; j++)
                {
                    // Every cell in row i is a base for b[i].
                    result[i, j] = Logarithm(a[i, j], b[i]);
                }
            }
            return result;
        }


        private static double[,] LogarithmSecondAxis(int[,] a, double[] b)
        {
            int rows, cols;

            // The bounds of a are read here as well.
            GetMatBounds(a, out rows, out cols);

            // b needs one double per column of a.
            if (cols != b.Length) // must open dims
            {
                // A one-element b becomes a scalar value.
                if (b.Length == 1) return Logarithm(a, b[0]);

                throw new Exception("b.Length does not match the number of columns in a.");
            }

            double[,] result = new double[rows, cols];

            for (int i = 0; i < rows; i++)
            {
                for (int j = 0; j < cols; j++)
                {
                    // Every cell in column j is a base for b[j].
                    result[i, j] = Logarithm(a[i, j], b[j]);
                }
            }
            return result;
        }


        /* AXIS  
        *  a ← int[]
        *  b ← double[,]
        */
        public static double[,] Logarithm(int[] a, double[,] b, int axis)
        {
            // This dispatcher takes int bases in a vector and double values in a matrix.
            switch (axis)
            {
                case 1:
                    return LogarithmFirstAxis(a, b);

                case 2:
                    return LogarithmSecondAxis(a, b);

                default:
                    throw new Exception("axis is not 1 or 2");
            }
        }


        public static double[,] LogarithmFirstAxis(int[] a, double[,] b)
        {
            int rows, cols;

            // The shape comes from b.
            GetMatBounds(b, out rows, out cols);

            // a needs one base per row of b.
            if (rows != a.Length) // must open dims
            {
                // A one-element a goes to Logarithm(int, double[,]).
                if (a.Length == 1) return Logarithm(a[0], b);

                throw new Exception("a.Length does not match the number of rows in b.");
            }

            double[,] result = new double[rows, cols];

            for (int i = 0; i < rows; i++)
            {
                for (int j = 0; j < cols; j++)
                {
                    // Row i is logged in base a[i].
                    result[i, j] = Logarithm(a[i], b[i, j]);
                }
            }
            return result;
        }


        public static double[,] LogarithmSecondAxis(int[] a, double[,] b)
        {
            int rows, cols;

            // The shape comes from b.
            GetMatBounds(b, out rows, out cols);

            // a needs one base per column of b.
            if (cols != a.Length) // must open dims
            {
                // A one-element a is used as a single base.
                if (a.Length == 1) return Logarithm(a[0], b);

                throw new Exception("a.Length does not match the number of columns in b.");
            }

            double[,] result = new double[rows, cols];

            for (int i = 0; i < rows; i++)
            {
                for (int j = 0; j < cols; j++)
                {
                    // Column j is logged in base a[j].
                    result[i, j] = Logarithm(a[j], b[i, j]);
                }
            }
            return result;
        }


        public static double[,] Logarithm(int a, double[,] b)
        {
            int rows, cols;

            // No shape check is needed for a scalar base.
            GetMatBounds(b, out rows, out cols);

            double[,] result = new double[rows, cols];

            for (int i = 0; i < rows; i++)
            {
                for (int j = 0; j < cols; j++)
                {
                    // For example, a = 10 over b = {{0.1, 1}} gives about {{-1, 0}}.
                    result[i, j] = Logarithm(a, b[i, j]);
                }
            }

            return result;
        }


        public static double[,] Logarithm(int[,] a, double b)
        {
            int rows, cols;

            // The counts of a size the result.
            GetMatBounds(a, out rows, out cols);

            double[,] result = new double[rows, cols];

            for (int i = 0; i < rows; i++)
            {
                for (int j = 0; j < cols; j++)
                {
                    // Each int cell is a base for the same double b.
                    result[i, j] = Logarithm(a[i, j], b);
                }
            }

            return result;
        }


        public static double[,] Logarithm(int[,] a, double[,] b)
        {
            int rows, cols;

            int rows2, cols2;

            GetMatBounds(a, out rows, out cols);

            GetMatBounds(b, out rows2, out cols2);

            // Shapes must match unless one side is 1×1.
            if (rows != rows2 || cols != cols2) // must open dims
            {
                if (rows == 1 && cols == 1)
                {
                    // A 1×1 int matrix a goes to Logarithm(int, double[,]).
                    return Logarithm(a[0, 0], b);
                }

                if (rows2 == 1 && cols2 == 1)
                {
                    // A 1×1 double matrix b goes to Logarithm(int[,], double).
                    return Logarithm(a, b[0, 0]);
                }

                // Other mismatches, such as 2×2 against 2×3, throw.
                throw new Exception("a and b are not the same shape.");
            }

            double[,] result = new double[rows, cols];

            for (int i = 0; i < rows; i++)
            {
                for (int j = 0; j < cols; j++)
                {
                    // Each pair is taken by position through Logarithm(int, double).
                    result[i, j] = Logarithm(a[i, j], b[i, j]);
                }
            }
            return result;
        }


        #endregion


        #region double ⍆ int


        public static double Logarithm(double a, int b)
        {
            // Here the base may be fractional and the value is an int. Logarithm(0.5, 8) is about
            // 2.079 / -0.693 = -3, because bases between 0 and 1 flip the sign.
            return Math.Log(b) / Math.Log(a);
        }


        /*        a(Scalar) ⍆ b(Vector)
        */
        public static double[] Logarithm(double a, int[] b)
        {
            // The length follows b, the int vector.
            double[] result = new double[b.Length];

            for (int i = 0; i < result.Length; i++)
            {
                // For example, a = 0.5 with b = {1, 2, 4} gives about {0, -1, -2}.
                result[i] = Logarithm(a, b[i]);
            }

            return result;
        }


        /*        a(Vector) ⍆ b(Scalar)
        */
        public static double[] Logarithm(double[] a, int b)
        {
            // The length follows a, the double vector of bases.
            double[] result = new double[a.Length];

            for (int i = 0; i < result.Length; i++)
            {
                // For example, a = {0.5, 2} with b = 4 gives about {-2, 2}.
                result[i] = Logarithm(a[i], b);
            }

            return result;
        }


        /*        a(Vector) ⍆ b(Vector)
        */
        public static double[] Logarithm(double[] a, int[] b)
        {
            // A one-element side is unwrapped before the length check can fail.
            if (a.Length != b.Length) // must open dims
            {
                // A single double base is spread across b.
                if (a.Length == 1) return Logarithm(a[0], b);

                // A single int value is logged in each base of a.
                if (b.Length == 1) return Logarithm(a, b[0]);

                throw new Exception("a.length != b.Length");
            }

            double[] result = new double[a.Length];

            for (int i = 0; i < result.Length; i++)
            {
                // This is element-wise pairing through Logarithm(double, int).
                result[i] = Logarithm(a[i], b[i]);
            }

            return result;
        }


        /* AXIS  
        *  a ← double[,]
        *  b ← int[]
        */
        public static double[,] Logarithm(double[,] a, int[] b, int axis)
        {
            // This dispatcher takes a double matrix and an int vector; the meaning of each axis is
            // unchanged.
            switch (axis)
            {
                case 1:
                    return LogarithmFirstAxis(a, b);

                case 2:
                    return LogarithmSecondAxis(a, b);

                default:
                    throw new Exception("axis must be 1 or 2");
            }
        }


        private static double[,] LogarithmFirstAxis(double[,] a, int[] b)
        {
            int rows, cols;

            // The counts of a bound the loops.
            GetMatBounds(a, out rows, out cols);

            // b needs one int per row of a.
            if (rows != b.Length) // must open dims
            {
                // A one-element b goes to Logarithm(double[,], int).
                if (b.Length == 1) return Logarithm(a, b[0]);

                throw new Exception("b.Length does not equal the number of rows in a.");
            }

            double[,] result = new double[rows, cols];

            for (int i = 0; i < rows; i++)
            {
                for (int j = 0; j < cols; j++)
                {
                    // Row i of a uses b[i] as its value.
                    result[i, j] = Logarithm(a[i, j], b[i]);
                }
            }
            return result;
        }


        private static double[,] LogarithmSecondAxis(double[,] a, int[] b)
        {
            int rows, cols;

            // The counts of a bound the loops.
            GetMatBounds(a, out rows, out cols);

            // b needs one int per column of a.
            if (cols != b.Length) // must open dims
            {
                // A single element falls back to the scalar-value overload.
                if (b.Length == 1) return Logarithm(a, b[0]);

                throw new Exception("b.Length does not match the number of columns in a.");
            }

            double[,] result = new double[rows, cols];

            for (int i = 0; i < rows; i++)
            {
                for (int j = 0; j < cols; j++)
                {
                    // Column j of a uses b[j] as its value.
                    result[i, j] = Logarithm(a[i, j], b[j]);
                }
            }
            return result;
        }


        /* AXIS  
        *  a ← double[]
        *  b ← int[,]
        */
        public static double[,] Logarithm(double[] a, int[,] b, int axis)
        {
            // This dispatcher takes a double vector of bases and an int matrix of values.
            switch (axis)
            {
                case 1:
                    return LogarithmFirstAxis(a, b);

                case 2:
                    return LogarithmSecondAxis(a, b);

                default:
                    throw new Exception("axis is not 1 or 2");
            }
        }


        public static double[,] LogarithmFirstAxis(double[] a, int[,] b)
        {
            int rows, cols;

            // The shape comes from b.
            GetMatBounds(b, out rows, out cols);

            // a needs one base per row of b.
            if (rows != a.Length) // must open dims
            {
                // A one-element a goes to Logarithm(double, int[,]).
                if (a.Length == 1) return Logarithm(a[0], b);

                throw new Exception("a.Length does not match the number of rows in b.");
            }

            double[,] result = new double[rows, cols];

            for (int i = 0; i < rows; i++)
            {
                for (int j = 0; j < cols; j++)
                {
                    // Row i is logged in base a[i].
                    result[i, j] = Logarithm(a[i], b[i, j]);
                }
            }
            return result;
        }


        public static double[,] LogarithmSecondAxis(double[] a, int[,] b)
        {
            int rows, cols;

            // The shape comes from b.
            GetMatBounds(b, out rows, out cols);

            // a needs one base per column of b.
            if (cols != a.Length) // must open dims
            {
                // A one-element a is used as a scalar base.
                if (a.Length == 1) return Logarithm(a[0], b);

                throw new Exception("a.Length does not match the number of columns in b.");
            }

            double[,] result = new double[rows, cols];

            for (int i = 0; i < rows; i++)
            {
                for (int j = 0; j < cols; j++)
                {
                    // Column j is logged in base a[j].
                    result[i, j] = Logarithm(a[j], b[i, j]);
                }
            }
            return result;
        }


        public static double[,] Logarithm(double a, int[,] b)
        {
            int rows, cols;

            // The counts of b size the result.
            GetMatBounds(b, out rows, out cols);

            double[,] result = new double[rows, cols];

            for (int i = 0; i < rows; i++)
            {
                for (int j = 0; j < cols; j++)
                {
                    // For example, a = 0.5 over b = {{2, 8}} gives about {{-1, -3}}.
                    result[i, j] = Logarithm(a, b[i, j]);
                }
            }

            return result;
        }


        public static double[,] Logarithm(double[,] a, int b)
        {
            int rows, cols;

            // The counts of a size the result.
            GetMatBounds(a, out rows, out cols);

            double[,] result = new double[rows, cols];

            for (int i = 0; i < rows; i++)
            {
                for (int j = 0; j < cols; j++)
                {
                    // Each double cell is a base for the same int b.
                    result[i, j] = Logarithm(a[i, j], b);
                }
            }

            return result;
        }


        public static double[,] Logarithm(double[,] a, int[,] b)
        {
            int rows, cols;

            int rows2, cols2;

            GetMatBounds(a, out rows, out cols);

            GetMatBounds(b, out rows2, out cols2);

            // Shapes must be equal unless one operand is 1×1.
            if (rows != rows2 || cols != cols2) // must open dims
            {
                if (rows == 1 && cols == 1)
                {
                    // A 1×1 a goes to Logarithm(double, int[,]).
                    return Logarithm(a[0, 0], b);
                }

                if (rows2 == 1 && cols2 == 1)
                {
                    // A 1×1 b goes to Logarithm(double[,], int).
                    return Logarithm(a, b[0, 0]);
                }

                // A shape mismatch with no 1×1 operand throws.
                throw new Exception("a and b are not the same shape.");
            }

            double[,] result = new double[rows, cols];

            for (int i = 0; i < rows; i++)
            {
                for (int j = 0; j < cols; j++)
                {
                    // Each cell is paired by position through Logarithm(double, int).
                    result[i, j] = Logarithm(a[i, j], b[i, j]);
                }
            }
            return result;
        }


        #endregion


        #region double ⍆ double


        public static double Logarithm(double a, double b)
        {
            // This is the general case that the other numeric scalar overloads match. Logarithm(4,
            // 2) is about 1.386 / 1.386... wait no: ln 2 / ln 4, about 0.693 / 1.386 = 0.5, and a
            // base of Math.E gives about the natural log, because the divisor is about 1. A NaN in
            // either argument gives NaN; b equal to positive infinity gives positive infinity for
            // any a above 1.
            return Math.Log(b) / Math.Log(a);
        }


        /*        a(Scalar) ⍆ b(Vector)
        */
        public static double[] Logarithm(double a, double[] b)
        {
            // The length follows b.
            double[] result = new double[b.Length];

            for (int i = 0; i < result.Length; i++)
            {
                // For example, a = 4 with b = {2, 16} gives about {0.5, 2}.
                result[i] = Logarithm(a, b[i]);
            }

            return result;
        }


        /*        a(Vector) ⍆ b(Scalar)
        */
        public static double[] Logarithm(double[] a, double b)
        {
            // The length follows a.
            double[] result = new double[a.Length];

            for (int i = 0; i < result.Length; i++)
            {
                // For example, a = {2, 16} with b = 4 gives about {2, 0.5}.
                result[i] = Logarithm(a[i], b);
            }

            return result;
        }


        /*        a(Vector) ⍆ b(Vector)
        */
        public static double[] Logarithm(double[] a, double[] b)
        {
            // A one-element side becomes a scalar; two longer vectors of unequal length throw.
            if (a.Length != b.Length) // must open dims
            {
                // A single base goes to Logarithm(double, double[]).
                if (a.Length == 1) return Logarithm(a[0], b);

                // A single value goes to Logarithm(double[], double).
                if (b.Length == 1) return Logarithm(a, b[0]);

                throw new Exception("a.length != b.Length");
            }

            double[] result = new double[a.Length];

            for (int i = 0; i < result.Length; i++)
            {
                // Pairs are taken by index: a = {2, 10} with b = {0.5, 0.01} gives about {-1, -2}.
                result[i] = Logarithm(a[i], b[i]);
            }

            return result;
        }


        /* AXIS  
        *  a ← double[,]
        *  b ← double[]
        */
        public static double[,] Logarithm(double[,] a, double[] b, int axis)
        {
            // The dispatcher takes a double matrix and a double vector; axis 1 follows rows and
            // axis 2 follows columns.
            switch (axis)
            {
                case 1:
                    return LogarithmFirstAxis(a, b);

                case 2:
                    return LogarithmSecondAxis(a, b);

                default:
                    throw new Exception("axis must be 1 or 2");
            }
        }


        private static double[,] LogarithmFirstAxis(double[,] a, double[] b)
        {
            int rows, cols;

            // The counts of a bound both the check and the loops.
            GetMatBounds(a, out rows, out cols);

            // b needs one value per row of a.
            if (rows != b.Length) // must open dims
            {
                // A one-element b goes to Logarithm(double[,], double).
                if (b.Length == 1) return Logarithm(a, b[0]);

                throw new Exception("b.Length does not equal the number of rows in a.");
            }

            double[,] result = new double[rows, cols];

            for (int i = 0; i < rows; i++)
            {
                for (int j = 0; j < cols; j++)
                {
                    // Row i uses b[i] as its value. With a = {{2, 4}, {10, 100}} and b = {16,
                    // 1000}, the result is about {{4, 2}, {3, 1.5}}.
                    result[i, j] = Logarithm(a[i, j], b[i]);
                }
            }
            return result;
        }


        private static double[,] LogarithmSecondAxis(double[,] a, double[] b)
        {
            int rows, cols;

            // The counts of a set the shape.
            GetMatBounds(a, out rows, out cols);

            // b needs one value per column of a.
            if (cols != b.Length) // must open dims
            {
                // A single element is used as a scalar value.
                if (b.Length == 1) return Logarithm(a, b[0]);

                throw new Exception("b.Length does not match the number of columns in a.");
            }

            double[,] result = new double[rows, cols];

            for (int i = 0; i < rows; i++)
            {
                for (int j = 0; j < cols; j++)
                {
                    // Column j uses b[j] as its value for every row.
                    result[i, j] = Logarithm(a[i, j], b[j]);
                }
            }
            return result;
        }


        /* AXIS  
        *  a ← double[]
        *  b ← double[,]
        */
        public static double[,] Logarithm(double[] a, double[,] b, int axis)
        {
            // This dispatcher takes a double vector of bases against a double matrix of values.
            switch (axis)
            {
                case 1:
                    return LogarithmFirstAxis(a, b);

                case 2:
                    return LogarithmSecondAxis(a, b);

                default:
                    throw new Exception("axis is not 1 or 2");
            }
        }


        public static double[,] LogarithmFirstAxis(double[] a, double[,] b)
        {
            int rows, cols;

            // The shape comes from b.
            GetMatBounds(b, out rows, out cols);

            // a needs one base per row of b.
            if (rows != a.Length) // must open dims
            {
                // A one-element a goes to Logarithm(double, double[,]).
                if (a.Length == 1) return Logarithm(a[0], b);

                throw new Exception("a.Length does not match the number of rows in b.");
            }

            double[,] result = new double[rows, cols];

            for (int i = 0; i < rows; i++)
            {
                for (int j = 0; j < cols; j++)
                {
                    // Row i is logged in base a[i].
                    result[i, j] = Logarithm(a[i], b[i, j]);
                }
            }
            return result;
        }


        public static double[,] LogarithmSecondAxis(double[] a, double[,] b)
        {
            int rows, cols;

            // The shape comes from b.
            GetMatBounds(b, out rows, out cols);

            // a needs one base per column of b.
            if (cols != a.Length) // must open dims
            {
                // A single base is applied to every cell.
                if (a.Length == 1) return Logarithm(a[0], b);

                throw new Exception("a.Length does not match the number of columns in b.");
            }

            double[,] result = new double[rows, cols];

            for (int i = 0; i < rows; i++)
            {
                for (int j = 0; j < cols; j++)
                {
                    // Column j is logged in base a[j].
                    result[i, j] = Logarithm(a[j], b[i, j]);
                }
            }
            return result;
        }


        public static double[,] Logarithm(double a, double[,] b)
        {
            int rows, cols;

            // A scalar base requires no shape check.
            GetMatBounds(b, out rows, out cols);

            double[,] result = new double[rows, cols];

            for (int i = 0; i < rows; i++)
            {
                for (int j = 0; j < cols; j++)
                {
                    // The same base is used for every cell of b.
                    result[i, j] = Logarithm(a, b[i, j]);
                }
            }

            return result;
        }


        public static double[,] Logarithm(double[,] a, double b)
        {
            int rows, cols;

            // The counts of a set the shape.
            GetMatBounds(a, out rows, out cols);

            double[,] result = new double[rows, cols];

            for (int i = 0; i < rows; i++)
            {
                for (int j = 0; j < cols; j++)
                {
                    // Each cell of a is a base for the same value b.
                    result[i, j] = Logarithm(a[i, j], b);
                }
            }

            return result;
        }


        public static double[,] Logarithm(double[,] a, double[,] b)
        {
            int rows, cols;

            int rows2, cols2;

            GetMatBounds(a, out rows, out cols);

            GetMatBounds(b, out rows2, out cols2);

            // Shapes must match exactly unless one side is 1×1.
            if (rows != rows2 || cols != cols2) // must open dims
            {
                if (rows == 1 && cols == 1)
                {
                    // A 1×1 a goes to Logarithm(double, double[,]).
                    return Logarithm(a[0, 0], b);
                }

                if (rows2 == 1 && cols2 == 1)
                {
                    // A 1×1 b goes to Logarithm(double[,], double).
                    return Logarithm(a, b[0, 0]);
                }

                // Mismatched shapes with no 1×1 operand throw System.Exception.
                throw new Exception("a and b are not the same shape.");
            }

            double[,] result = new double[rows, cols];

            for (int i = 0; i < rows; i++)
            {
                for (int j = 0; j < cols; j++)
                {
                    // This is an element-wise log with a[i, j] as the base of b[i, j].
                    result[i, j] = Logarithm(a[i, j], b[i, j]);
                }
            }
            return result;
        }


        #endregion

        #endregion   //  Logarithm







        #region Less than 


        /*
         * P. 7
         * Where one argument is a scalar, it is paired successively with each element of the other argument,
         * as if the scalar had been replicated to match the shape of that other argument. 
         */


        public static bool LT(bool a, bool b)
        {
            // The numbers ToAplBool returns are compared with <, so the result is true only when
            // a's number is strictly below b's. When both map to the same number, the result is
            // false.
            return ToAplBool(a) < ToAplBool(b);
        }






        /// <summary>
        /// The same a is compared with each b[i]; an empty b gives an empty array.
        /// </summary>
        public static bool[] LT(bool a, bool[] b)
        {
            // A new bool array the length of b holds the results.
            bool[] result = new bool[b.Length];

            for (int i = 0; i < result.Length; i++)
            {
                // Each position is the scalar comparison of a against b[i].
                result[i] = SharpArrays.LT(a, b[i]);
            }

            return result;
        }

       



        /// <summary>
        /// Each a[i] is compared with the single b, so the output has a's length.
        /// </summary>
        public static bool[] LT(bool[] a, bool b)
        {
            bool[] result = new bool[a.Length];

            for (int i = 0; i < result.Length; i++)
            {
                // Each position is the scalar comparison of a[i] against b.
                result[i] = SharpArrays.LT(a[i], b);
            }

            return result;
        }

       




        /// <summary>
        /// This follows the same length rules as the logarithm vector overloads, but the results
        /// are bools.
        /// </summary>
        public static bool[] LT(bool[] a, bool[] b)
        {
            // Unequal lengths are accepted only when one side has a single element.
            if (a.Length != b.Length) // must open dims//eg Greek rho 
            {
                // A one-element a is compared with every entry of b.
                if (a.Length == 1)

                    return SharpArrays.LT(a[0], b);

                // A one-element b is compared with every entry of a.
                if (b.Length == 1)

                    return SharpArrays.LT(a, b[0]);



                // Any other length mismatch throws System.Exception.
                throw new Exception("a.length != b.Length");
            }

            


            
            // The lengths are equal here, and the output has that same length.
            bool[] result = new bool[a.Length];

            for (int i = 0; i < result.Length; i++)
            {
                // Entries are compared position by position: result[i] is true only when a[i]'s
                // number is below b[i]'s.
                result[i] = SharpArrays.LT(a[i], b[i]);
            }

            return result;
        }



        #endregion













    }

}
