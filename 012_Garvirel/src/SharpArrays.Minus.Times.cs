/*
 * Element-wise subtraction (Minus) and multiplication (Times) over scalars, one-dimensional arrays
 * and rectangular two-dimensional arrays of int, double and bool. Each array overload builds a new
 * result array and gets every entry from a scalar overload applied to one pair of elements. Shapes
 * must match, except that an operand holding a single element (length 1, or 1 by 1) is treated as
 * a scalar and applied to every element of the other. The axis overloads pair a vector with a
 * matrix, axis 1 matching the vector against rows and axis 2 against columns, and pass the work to
 * FirstAxis or SecondAxis helpers. Booleans enter arithmetic only through ToAplBool, and the code
 * uses the two values from GetMatBounds as the row count and the column count.
 */
using System;

namespace Garvirel
{
    public sealed partial class SharpArrays
    {
        #region Minus

        #region Int x Double Arrays

        #region Result = Double
        /// <summary>
        /// Returns a new double matrix where each entry is a[i,j] minus b[i,j], computed by the
        /// scalar Minus overload for that pair, so a keeps the role of minuend throughout.
        /// </summary>
        public static double[,] Minus(int[,] a, double[,] b)
        {
            int m, n;
            // The first count drives the outer loop over the first index and the second count the
            // inner loop, so the result takes a's shape.
            GetMatBounds(a, out m, out n);
            int p, q;
            GetMatBounds(b, out p, out q);
            // Unequal shapes are allowed only when one side is a single element, which then acts
            // as a scalar; for example a 1 by 1 a holding 7 against a 2 by 3 b yields a 2 by 3
            // result of 7 minus each entry of b.
            if (m != p
                || n != q)
            {
                // When both sides are 1 by 1 this block is never reached, because the shapes
                // already match and the normal loop handles the single pair.
                if (m == 1 && n == 1)
                    return Minus(a[0, 0], b);
                if (p == 1 && q == 1)
                    return Minus(a, b[0, 0]);
                // Any other mismatch, such as 1 by 3 against 3 by 1, is rejected with a plain
                // Exception rather than broadcast, so callers must catch Exception itself.
                throw new Exception("a and b are not the same shape.");
            }
            // A fresh array is returned and the inputs are only read; zero rows or zero columns
            // give an empty result without entering the loops.
            double[,] result = new double[m, n];
            for (int i = 0; i < m; i++)
            {
                for (int j = 0; j < n; j++)
                {
                    result[i, j] = Minus(a[i, j], b[i, j]);
                }
            }
            return result;
        }
        #endregion

        #endregion

        #region Double x Int Arrays

        #region Result = Double
        /// <summary>
        /// Base case for the double-with-int family: b is widened to double before subtracting, and
        /// every int value is exactly representable as a double, so 2.5 minus 3 gives -0.5 with no
        /// rounding from the conversion.
        /// </summary>
        public static double Minus(double a, int b)
        {
            return a - b;
        }

        /// <summary>
        /// Scalar on the left, vector on the right: each result entry is a minus b[i], keeping a as
        /// the minuend; an empty b gives an empty array.
        /// </summary>
        public static double[] Minus(double a, int[] b)
        {
            double[] result = new double[b.Length];
            for (int i = 0; i < result.Length; i++)
                result[i] = Minus(a, b[i]);
            return result;
        }

        /// <summary>
        /// Vector on the left: result[i] is a[i] minus b, for example {4.0, 1.5} minus 2 gives
        /// {2.0, -0.5}.
        /// </summary>
        public static double[] Minus(double[] a, int b)
        {
            double[] result = new double[a.Length];
            for (int i = 0; i < result.Length; i++)
                result[i] = Minus(a[i], b);
            return result;
        }

        /// <summary>
        /// Pairs entries by index when lengths agree; otherwise a length-1 side is spread as a
        /// scalar over the other.
        /// </summary>
        public static double[] Minus(double[] a, int[] b)
        {
            if (a.Length != b.Length)
            {
                // The a check runs first; lengths 1 and 0 in either order give an empty result,
                // since a of length 1 with an empty b goes here and an empty a with b of length 1
                // reaches the next branch.
                if (a.Length == 1)
                    return Minus(a[0], b);
                if (b.Length == 1)
                    return Minus(a, b[0]);
                // Any other length mismatch, for example 2 against 3, throws a plain Exception.
                throw new Exception("a.length != b.Length");
            }
            double[] result = new double[a.Length];
            for (int i = 0; i < result.Length; i++)
                result[i] = Minus(a[i], b[i]);
            return result;
        }

        /// <summary>
        /// Axis overload for a double matrix and an int vector: axis 1 uses one vector entry per
        /// row, axis 2 one per column, and any other axis value throws before the shapes are looked
        /// at.
        /// </summary>
        public static double[,] Minus(double[,] a, int[] b, int axis)
        {
            switch (axis)
            {
                case 1:
                    {
                        return MinusFirstAxis(a, b);
                    }
                case 2:
                    {
                        return MinusSecondAxis(a, b);
                    }
                default:
                    {
                        throw new System.Exception("axis must be 1 or 2");
                    }
            }
        }

        /// <summary>
        /// Subtracts b[i] from every entry of row i, so b must have as many entries as a has rows;
        /// for a 2 by 3 a and b {1, 2}, row 0 drops by 1 and row 1 by 2.
        /// </summary>
        private static double[,] MinusFirstAxis(double[,] a, int[] b)
        {
            int m, n;
            GetMatBounds(a, out m, out n);
            if (m != b.Length)
            {
                // A single-entry b is used as a scalar whatever the row count, which also covers
                // an a with zero rows, since the scalar overload then just returns an empty
                // matrix.
                if (b.Length == 1)
                    return Minus(a, b[0]);
                throw new Exception("b.Length does not equal the number of rows in a.");
            }
            double[,] result = new double[m, n];
            for (int i = 0; i < m; i++)
            {
                for (int j = 0; j < n; j++)
                {
                    // The column index j never reaches b, which is what makes one vector value run
                    // across a whole row.
                    result[i, j] = Minus(a[i, j], b[i]);
                }
            }
            return result;
        }

        /// <summary>
        /// Column counterpart: b[j] is subtracted from every entry of column j, so for a 2 by 3 a
        /// and b {10, 20, 30}, result[1,2] is a[1,2] minus 30.
        /// </summary>
        private static double[,] MinusSecondAxis(double[,] a, int[] b)
        {
            int m, n;
            GetMatBounds(a, out m, out n);
            // Checked against n, the column count; a 3 by 3 a accepts a length-3 b on either axis,
            // and only the axis argument decides whether entries pair by row or by column.
            if (n != b.Length)
            {
                if (b.Length == 1)
                    return Minus(a, b[0]);
                throw new Exception("b.Length does not match the number of columns in a.");
            }
            double[,] result = new double[m, n];
            for (int i = 0; i < m; i++)
            {
                for (int j = 0; j < n; j++)
                {
                    result[i, j] = Minus(a[i, j], b[j]);
                }
            }
            return result;
        }

        /// <summary>
        /// Vector-first axis overload: here the vector is the minuend, so each result entry is a
        /// vector value minus a matrix entry, not the reverse of the matrix-first form.
        /// </summary>
        public static double[,] Minus(double[] a, int[,] b, int axis)
        {
            switch (axis)
            {
                case 1:
                    {
                        return MinusFirstAxis(a, b);
                    }
                case 2:
                    {
                        return MinusSecondAxis(a, b);
                    }
                default:
                    {
                        throw new System.Exception("axis is not 1 or 2");
                    }
            }
        }


        /// <summary>
        /// Public, unlike the matrix-first helper: result[i,j] is a[i] minus b[i,j], so a {10, 20}
        /// against b rows {1, 2} and {3, 4} gives rows {9, 8} and {17, 16}.
        /// </summary>
        public static double[,] MinusFirstAxis(double[] a, int[,] b)
        {
            int m, n;
            GetMatBounds(b, out m, out n);
            if (m != a.Length)
            {
                // A one-entry a acts as a scalar minuend over the whole of b through the
                // scalar-minus-matrix overload, whatever b's row count.
                if (a.Length == 1)
                    return Minus(a[0], b);
                throw new Exception("a.Length does not match the number of rows in b.");
            }
            double[,] result = new double[m, n];
            for (int i = 0; i < m; i++)
            {
                for (int j = 0; j < n; j++)
                {
                    result[i, j] = Minus(a[i], b[i, j]);
                }
            }
            return result;
        }

        /// <summary>
        /// Uses a[j] per column: with a {10, 20} and the same b rows {1, 2} and {3, 4}, the result
        /// rows are {9, 18} and {7, 16}, unlike the row helper's {9, 8} and {17, 16}.
        /// </summary>
        public static double[,] MinusSecondAxis(double[] a, int[,] b)
        {
            int m, n;
            GetMatBounds(b, out m, out n);
            // Here the vector length is compared with n, the column count of b, not its row count.
            if (n != a.Length)
            {
                if (a.Length == 1)
                    return Minus(a[0], b);
                throw new Exception("a.Length does not match the number of columns in b.");
            }
            double[,] result = new double[m, n];
            for (int i = 0; i < m; i++)
            {
                for (int j = 0; j < n; j++)
                {
                    result[i, j] = Minus(a[j], b[i, j]);
                }
            }
            return result;
        }

        /// <summary>
        /// Scalar minus every entry of an int matrix; the single-entry and 1 by 1 branches of this
        /// family land here when the single value is on the left.
        /// </summary>
        public static double[,] Minus(double a, int[,] b)
        {
            int m, n;
            GetMatBounds(b, out m, out n);
            double[,] result = new double[m, n];
            for (int i = 0; i < m; i++)
            {
                for (int j = 0; j < n; j++)
                {
                    result[i, j] = Minus(a, b[i, j]);
                }
            }
            return result;
        }

        /// <summary>
        /// Matrix minus one int; the single-entry branches land here when the single value is on
        /// the right, as in the axis helpers when b has length 1.
        /// </summary>
        public static double[,] Minus(double[,] a, int b)
        {
            int m, n;
            GetMatBounds(a, out m, out n);
            double[,] result = new double[m, n];
            for (int i = 0; i < m; i++)
            {
                for (int j = 0; j < n; j++)
                {
                    result[i, j] = Minus(a[i, j], b);
                }
            }
            return result;
        }

        /// <summary>
        /// Same-shape subtraction of an int matrix from a double matrix; each pair resolves to
        /// Minus(double, int), so every entry is computed in double.
        /// </summary>
        public static double[,] Minus(double[,] a, int[,] b)
        {
            int m, n;
            GetMatBounds(a, out m, out n);
            int p, q;
            GetMatBounds(b, out p, out q);
            if (m != p
                || n != q)
            {
                // Example: a 1 by 1 {0.5} against a 2 by 2 int b goes to Minus(double, int[,]) and
                // yields 0.5 minus each of the four ints.
                if (m == 1 && n == 1)
                    return Minus(a[0, 0], b);
                if (p == 1 && q == 1)
                    return Minus(a, b[0, 0]);
                throw new Exception("a and b are not the same shape.");
            }
            double[,] result = new double[m, n];
            for (int i = 0; i < m; i++)
            {
                for (int j = 0; j < n; j++)
                {
                    result[i, j] = Minus(a[i, j], b[i, j]);
                }
            }
            return result;
        }
        #endregion

        #endregion

        #region Double x Double Arrays

        #region Result = Double
        /// <summary>
        /// Base scalar of the double family, plain IEEE subtraction with no checks: a NaN operand
        /// gives NaN, and infinity minus infinity also gives NaN.
        /// </summary>
        public static double Minus(double a, double b)
        {
            return a - b;
        }

        /// <summary>
        /// Each entry is a minus b[i]; for a = 1 and b = {0.25, 2} the result is {0.75, -1}.
        /// </summary>
        public static double[] Minus(double a, double[] b)
        {
            double[] result = new double[b.Length];
            for (int i = 0; i < result.Length; i++)
                result[i] = Minus(a, b[i]);
            return result;
        }

        /// <summary>
        /// Each entry is a[i] minus b; an empty a returns an empty array whatever b is.
        /// </summary>
        public static double[] Minus(double[] a, double b)
        {
            double[] result = new double[a.Length];
            for (int i = 0; i < result.Length; i++)
                result[i] = Minus(a[i], b);
            return result;
        }

        /// <summary>
        /// Same length matching and single-element spreading as the double-with-int vector form,
        /// now with double on both sides; {5, 6} minus {1} gives {4, 5}.
        /// </summary>
        public static double[] Minus(double[] a, double[] b)
        {
            if (a.Length != b.Length)
            {
                if (a.Length == 1)
                    return Minus(a[0], b);
                if (b.Length == 1)
                    return Minus(a, b[0]);
                // Reached only when the lengths differ and neither is 1, for example 2 against 3.
                throw new Exception("a.length != b.Length");
            }
            double[] result = new double[a.Length];
            for (int i = 0; i < result.Length; i++)
                result[i] = Minus(a[i], b[i]);
            return result;
        }

        /// <summary>
        /// Dispatcher for a double matrix with a double vector; the axis check comes before any
        /// shape check, so a bad axis throws even when the shapes would fit.
        /// </summary>
        public static double[,] Minus(double[,] a, double[] b, int axis)
        {
            switch (axis)
            {
                case 1:
                    {
                        return MinusFirstAxis(a, b);
                    }
                case 2:
                    {
                        return MinusSecondAxis(a, b);
                    }
                default:
                    {
                        throw new System.Exception("axis must be 1 or 2");
                    }
            }
        }

        /// <summary>
        /// Row-wise subtraction: for a rows {1, 2} and {3, 4} and b {1, 3}, row 0 drops by 1 and
        /// row 1 by 3, giving rows {0, 1} and {0, 1}.
        /// </summary>
        private static double[,] MinusFirstAxis(double[,] a, double[] b)
        {
            int m, n;
            GetMatBounds(a, out m, out n);
            if (m != b.Length)
            {
                // A length-1 b becomes a scalar over the whole matrix; any other length that
                // differs from the row count throws.
                if (b.Length == 1)
                    return Minus(a, b[0]);
                throw new Exception("b.Length does not equal the number of rows in a.");
            }
            double[,] result = new double[m, n];
            for (int i = 0; i < m; i++)
            {
                for (int j = 0; j < n; j++)
                {
                    result[i, j] = Minus(a[i, j], b[i]);
                }
            }
            return result;
        }

        /// <summary>
        /// Column-wise subtraction: with the same a and b {1, 3}, column 0 drops by 1 and column 1
        /// by 3, giving rows {0, -1} and {2, 1}.
        /// </summary>
        private static double[,] MinusSecondAxis(double[,] a, double[] b)
        {
            int m, n;
            GetMatBounds(a, out m, out n);
            // n is the second count from GetMatBounds, the same one the inner loop uses to index
            // the columns of a.
            if (n != b.Length)
            {
                if (b.Length == 1)
                    return Minus(a, b[0]);
                throw new Exception("b.Length does not match the number of columns in a.");
            }
            double[,] result = new double[m, n];
            for (int i = 0; i < m; i++)
            {
                for (int j = 0; j < n; j++)
                {
                    result[i, j] = Minus(a[i, j], b[j]);
                }
            }
            return result;
        }

        /// <summary>
        /// Vector-first double dispatcher; its message differs from the matrix-first form, but any
        /// axis other than 1 or 2 still throws a plain Exception.
        /// </summary>
        public static double[,] Minus(double[] a, double[,] b, int axis)
        {
            switch (axis)
            {
                case 1:
                    {
                        return MinusFirstAxis(a, b);
                    }
                case 2:
                    {
                        return MinusSecondAxis(a, b);
                    }
                default:
                    {
                        throw new System.Exception("axis is not 1 or 2");
                    }
            }
        }


        /// <summary>
        /// Vector minus each row of b: a[i] is the minuend for every entry of row i, so an all-zero
        /// a simply negates b row by row.
        /// </summary>
        public static double[,] MinusFirstAxis(double[] a, double[,] b)
        {
            int m, n;
            GetMatBounds(b, out m, out n);
            if (m != a.Length)
            {
                // With a single-entry a this returns a[0] minus every entry of b, whatever the row
                // count.
                if (a.Length == 1)
                    return Minus(a[0], b);
                throw new Exception("a.Length does not match the number of rows in b.");
            }
            double[,] result = new double[m, n];
            for (int i = 0; i < m; i++)
            {
                for (int j = 0; j < n; j++)
                {
                    result[i, j] = Minus(a[i], b[i, j]);
                }
            }
            return result;
        }

        /// <summary>
        /// Vector minus each column of b: a[j] is reused down column j, and a length that differs
        /// from the column count throws unless a has one entry.
        /// </summary>
        public static double[,] MinusSecondAxis(double[] a, double[,] b)
        {
            int m, n;
            GetMatBounds(b, out m, out n);
            if (n != a.Length)
            {
                if (a.Length == 1)
                    return Minus(a[0], b);
                throw new Exception("a.Length does not match the number of columns in b.");
            }
            double[,] result = new double[m, n];
            for (int i = 0; i < m; i++)
            {
                for (int j = 0; j < n; j++)
                {
                    result[i, j] = Minus(a[j], b[i, j]);
                }
            }
            return result;
        }

        /// <summary>
        /// Scalar double minus each matrix entry; the single-entry branches in this family land
        /// here when the single value is on the left.
        /// </summary>
        public static double[,] Minus(double a, double[,] b)
        {
            int m, n;
            GetMatBounds(b, out m, out n);
            double[,] result = new double[m, n];
            for (int i = 0; i < m; i++)
            {
                for (int j = 0; j < n; j++)
                {
                    result[i, j] = Minus(a, b[i, j]);
                }
            }
            return result;
        }

        /// <summary>
        /// Matrix minus one double, reached by the single-entry branches when the single value is
        /// on the right; rows {1, 2} and {3, 4} minus 1 give {0, 1} and {2, 3}.
        /// </summary>
        public static double[,] Minus(double[,] a, double b)
        {
            int m, n;
            GetMatBounds(a, out m, out n);
            double[,] result = new double[m, n];
            for (int i = 0; i < m; i++)
            {
                for (int j = 0; j < n; j++)
                {
                    result[i, j] = Minus(a[i, j], b);
                }
            }
            return result;
        }

        /// <summary>
        /// Same-shape double matrix subtraction; shapes are compared per dimension, so a 2 by 3
        /// against a 3 by 2 throws even though both hold six entries.
        /// </summary>
        public static double[,] Minus(double[,] a, double[,] b)
        {
            int m, n;
            GetMatBounds(a, out m, out n);
            int p, q;
            GetMatBounds(b, out p, out q);
            if (m != p
                || n != q)
            {
                // A 1 by 1 a yields a[0,0] minus each entry of b, keeping a as the minuend; a 1 by
                // 1 b yields each entry of a minus b[0,0].
                if (m == 1 && n == 1)
                    return Minus(a[0, 0], b);
                if (p == 1 && q == 1)
                    return Minus(a, b[0, 0]);
                throw new Exception("a and b are not the same shape.");
            }
            double[,] result = new double[m, n];
            for (int i = 0; i < m; i++)
            {
                for (int j = 0; j < n; j++)
                {
                    result[i, j] = Minus(a[i, j], b[i, j]);
                }
            }
            return result;
        }
        #endregion
        #endregion

        #endregion

        #region Times

        #region Boolean x Boolean arrays

        #region Result is int

        /// <summary>
        /// Multiplies two booleans as numbers through ToAplBool and returns an int; every
        /// bool-by-bool overload below gets its entries from this call.
        /// </summary>
        public static int Times(bool a, bool b)
        {
            return ToAplBool(a) * ToAplBool(b);
        }

        /// <summary>
        /// One bool times each entry of a bool vector, giving an int vector of b's length; an empty
        /// b gives an empty array.
        /// </summary>
        public static int[] Times(bool a, bool[] b)
        {
            int[] result = new int[b.Length];
            for (int i = 0; i < result.Length; i++)
                result[i] = Times(a, b[i]);
            return result;
        }

        /// <summary>
        /// Each entry of a times the single b; the result has a's length.
        /// </summary>
        public static int[] Times(bool[] a, bool b)
        {
            int[] result = new int[a.Length];
            for (int i = 0; i < result.Length; i++)
                result[i] = Times(a[i], b);
            return result;
        }

        /// <summary>
        /// Pairs entries by index; a length-1 side is spread over the other, so {true} with {true,
        /// false, true} behaves as a scalar true against all three entries.
        /// </summary>
        public static int[] Times(bool[] a, bool[] b)
        {
            if (a.Length != b.Length)
            {
                if (a.Length == 1)
                    return Times(a[0], b);
                if (b.Length == 1)
                    return Times(a, b[0]);
                throw new Exception("a.length != b.Length");
            }
            int[] result = new int[a.Length];
            for (int i = 0; i < result.Length; i++)
                result[i] = Times(a[i], b[i]);
            return result;
        }

        /// <summary>
        /// Axis 1 matches the bool vector against the rows of the matrix, axis 2 against its
        /// columns, and any other value throws.
        /// </summary>
        public static int[,] Times(bool[,] a, bool[] b, int axis)
        {
            switch (axis)
            {
                case 1:
                    {
                        return TimesFirstAxis(a, b);
                    }
                case 2:
                    {
                        return TimesSecondAxis(a, b);
                    }
                default:
                    {
                        throw new System.Exception("axis must be 1 or 2");
                    }
            }
        }

        /// <summary>
        /// Row i of a is multiplied entry by entry with b[i], so a 3 by 2 a needs a length-3 b
        /// here.
        /// </summary>
        private static int[,] TimesFirstAxis(bool[,] a, bool[] b)
        {
            int m, n;
            GetMatBounds(a, out m, out n);
            if (m != b.Length)
            {
                // A length-1 b goes to the matrix-times-scalar overload; any other mismatch
                // throws.
                if (b.Length == 1)
                    return Times(a, b[0]);
                throw new Exception("b.Length does not equal the number of rows in a.");
            }
            int[,] result = new int[m, n];
            for (int i = 0; i < m; i++)
            {
                for (int j = 0; j < n; j++)
                {
                    result[i, j] = Times(a[i, j], b[i]);
                }
            }
            return result;
        }

        /// <summary>
        /// Column j of a is multiplied with b[j], so a 3 by 2 a needs a length-2 b here, not length
        /// 3.
        /// </summary>
        private static int[,] TimesSecondAxis(bool[,] a, bool[] b)
        {
            int m, n;
            GetMatBounds(a, out m, out n);
            if (n != b.Length)
            {
                if (b.Length == 1)
                    return Times(a, b[0]);
                throw new Exception("b.Length does not match the number of columns in a.");
            }
            int[,] result = new int[m, n];
            for (int i = 0; i < m; i++)
            {
                for (int j = 0; j < n; j++)
                {
                    result[i, j] = Times(a[i, j], b[j]);
                }
            }
            return result;
        }

        /// <summary>
        /// Integer multiplication is commutative, so putting the vector first changes only which
        /// helper runs and which count its length is checked against.
        /// </summary>
        public static int[,] Times(bool[] a, bool[,] b, int axis)
        {
            switch (axis)
            {
                case 1:
                    {
                        return TimesFirstAxis(a, b);
                    }
                case 2:
                    {
                        return TimesSecondAxis(a, b);
                    }
                default:
                    {
                        throw new System.Exception("axis is not 1 or 2");
                    }
            }
        }


        /// <summary>
        /// result[i,j] is a[i] times b[i,j]: the vector entry for a row is applied across every
        /// column of that row.
        /// </summary>
        public static int[,] TimesFirstAxis(bool[] a, bool[,] b)
        {
            int m, n;
            GetMatBounds(b, out m, out n);
            if (m != a.Length)
            {
                // A one-entry a is applied to every entry of b through the scalar-times-matrix
                // overload.
                if (a.Length == 1)
                    return Times(a[0], b);
                throw new Exception("a.Length does not match the number of rows in b.");
            }
            int[,] result = new int[m, n];
            for (int i = 0; i < m; i++)
            {
                for (int j = 0; j < n; j++)
                {
                    result[i, j] = Times(a[i], b[i, j]);
                }
            }
            return result;
        }

        /// <summary>
        /// result[i,j] is a[j] times b[i,j], one vector entry per column, so a's length must equal
        /// b's column count.
        /// </summary>
        public static int[,] TimesSecondAxis(bool[] a, bool[,] b)
        {
            int m, n;
            GetMatBounds(b, out m, out n);
            if (n != a.Length)
            {
                if (a.Length == 1)
                    return Times(a[0], b);
                throw new Exception("a.Length does not match the number of columns in b.");
            }
            int[,] result = new int[m, n];
            for (int i = 0; i < m; i++)
            {
                for (int j = 0; j < n; j++)
                {
                    result[i, j] = Times(a[j], b[i, j]);
                }
            }
            return result;
        }

        /// <summary>
        /// A bool scalar against every entry of a bool matrix; the single-entry branches of this
        /// family land here when the single value is on the left.
        /// </summary>
        public static int[,] Times(bool a, bool[,] b)
        {
            int m, n;
            GetMatBounds(b, out m, out n);
            int[,] result = new int[m, n];
            for (int i = 0; i < m; i++)
            {
                for (int j = 0; j < n; j++)
                {
                    result[i, j] = Times(a, b[i, j]);
                }
            }
            return result;
        }

        /// <summary>
        /// Every entry of a bool matrix times one bool; the single-entry branches land here when
        /// the single value is on the right.
        /// </summary>
        public static int[,] Times(bool[,] a, bool b)
        {
            int m, n;
            GetMatBounds(a, out m, out n);
            int[,] result = new int[m, n];
            for (int i = 0; i < m; i++)
            {
                for (int j = 0; j < n; j++)
                {
                    result[i, j] = Times(a[i, j], b);
                }
            }
            return result;
        }

        /// <summary>
        /// Same-shape bool matrices multiplied entry by entry into an int matrix; a 1 by 1 side is
        /// spread over the other, and any other mismatch throws.
        /// </summary>
        public static int[,] Times(bool[,] a, bool[,] b)
        {
            int m, n;
            GetMatBounds(a, out m, out n);
            int p, q;
            GetMatBounds(b, out p, out q);
            if (m != p
                || n != q)
            {
                // Example: a 1 by 1 a against a 2 by 4 b gives a 2 by 4 result, each entry a[0,0]
                // times b[i,j].
                if (m == 1 && n == 1)
                    return Times(a[0, 0], b);
                if (p == 1 && q == 1)
                    return Times(a, b[0, 0]);
                throw new Exception("a and b are not the same shape.");
            }
            int[,] result = new int[m, n];
            for (int i = 0; i < m; i++)
            {
                for (int j = 0; j < n; j++)
                {
                    result[i, j] = Times(a[i, j], b[i, j]);
                }
            }
            return result;
        }

        #endregion
        #endregion

        #region Boolean x Int Arrays

        #region Result = Int

        /// <summary>
        /// A bool times an int: ToAplBool's value multiplies b in int arithmetic, and the result
        /// stays int.
        /// </summary>
        public static int Times(bool a, int b)
        {
            return ToAplBool(a) * b;
        }

        /// <summary>
        /// Each int of b is multiplied by the same bool; the result has b's length.
        /// </summary>
        public static int[] Times(bool a, int[] b)
        {
            int[] result = new int[b.Length];
            for (int i = 0; i < result.Length; i++)
                result[i] = Times(a, b[i]);
            return result;
        }

        /// <summary>
        /// Each bool of a multiplies the one int b; an empty a gives an empty result.
        /// </summary>
        public static int[] Times(bool[] a, int b)
        {
            int[] result = new int[a.Length];
            for (int i = 0; i < result.Length; i++)
                result[i] = Times(a[i], b);
            return result;
        }

        /// <summary>
        /// Index-paired bool by int vectors with single-entry spreading, so lengths 1 and 5 give a
        /// length-5 result while lengths 2 and 5 throw.
        /// </summary>
        public static int[] Times(bool[] a, int[] b)
        {
            if (a.Length != b.Length)
            {
                if (a.Length == 1)
                    return Times(a[0], b);
                if (b.Length == 1)
                    return Times(a, b[0]);
                throw new Exception("a.length != b.Length");
            }
            int[] result = new int[a.Length];
            for (int i = 0; i < result.Length; i++)
                result[i] = Times(a[i], b[i]);
            return result;
        }

        /// <summary>
        /// Dispatcher for a bool matrix and an int vector; any axis other than 1 or 2 throws.
        /// </summary>
        public static int[,] Times(bool[,] a, int[] b, int axis)
        {
            switch (axis)
            {
                case 1:
                    {
                        return TimesFirstAxis(a, b);
                    }
                case 2:
                    {
                        return TimesSecondAxis(a, b);
                    }
                default:
                    {
                        throw new System.Exception("axis must be 1 or 2");
                    }
            }
        }

        /// <summary>
        /// Row-wise: each bool in row i is multiplied with b[i]; for a 2 by 2 a and b {3, 4}, row 0
        /// uses 3 and row 1 uses 4.
        /// </summary>
        private static int[,] TimesFirstAxis(bool[,] a, int[] b)
        {
            int m, n;
            GetMatBounds(a, out m, out n);
            if (m != b.Length)
            {
                if (b.Length == 1)
                    return Times(a, b[0]);
                throw new Exception("b.Length does not equal the number of rows in a.");
            }
            int[,] result = new int[m, n];
            for (int i = 0; i < m; i++)
            {
                for (int j = 0; j < n; j++)
                {
                    result[i, j] = Times(a[i, j], b[i]);
                }
            }
            return result;
        }

        /// <summary>
        /// Column-wise: b[j] multiplies column j, so with b {3, 4} column 0 uses 3 and column 1
        /// uses 4.
        /// </summary>
        private static int[,] TimesSecondAxis(bool[,] a, int[] b)
        {
            int m, n;
            GetMatBounds(a, out m, out n);
            if (n != b.Length)
            {
                if (b.Length == 1)
                    return Times(a, b[0]);
                throw new Exception("b.Length does not match the number of columns in a.");
            }
            int[,] result = new int[m, n];
            for (int i = 0; i < m; i++)
            {
                for (int j = 0; j < n; j++)
                {
                    result[i, j] = Times(a[i, j], b[j]);
                }
            }
            return result;
        }

        /// <summary>
        /// Vector-first bool by int-matrix dispatcher, sending axis 1 to the row helper and axis 2
        /// to the column helper.
        /// </summary>
        public static int[,] Times(bool[] a, int[,] b, int axis)
        {
            switch (axis)
            {
                case 1:
                    {
                        return TimesFirstAxis(a, b);
                    }
                case 2:
                    {
                        return TimesSecondAxis(a, b);
                    }
                default:
                    {
                        throw new System.Exception("axis is not 1 or 2");
                    }
            }
        }


        /// <summary>
        /// Each a[i] multiplies every int in row i of b; a's length must equal b's row count unless
        /// a has one entry.
        /// </summary>
        public static int[,] TimesFirstAxis(bool[] a, int[,] b)
        {
            int m, n;
            GetMatBounds(b, out m, out n);
            if (m != a.Length)
            {
                if (a.Length == 1)
                    return Times(a[0], b);
                throw new Exception("a.Length does not match the number of rows in b.");
            }
            int[,] result = new int[m, n];
            for (int i = 0; i < m; i++)
            {
                for (int j = 0; j < n; j++)
                {
                    result[i, j] = Times(a[i], b[i, j]);
                }
            }
            return result;
        }

        /// <summary>
        /// Each a[j] multiplies every int in column j of b; a's length must equal b's column count
        /// unless a has one entry.
        /// </summary>
        public static int[,] TimesSecondAxis(bool[] a, int[,] b)
        {
            int m, n;
            GetMatBounds(b, out m, out n);
            if (n != a.Length)
            {
                if (a.Length == 1)
                    return Times(a[0], b);
                throw new Exception("a.Length does not match the number of columns in b.");
            }
            int[,] result = new int[m, n];
            for (int i = 0; i < m; i++)
            {
                for (int j = 0; j < n; j++)
                {
                    result[i, j] = Times(a[j], b[i, j]);
                }
            }
            return result;
        }

        /// <summary>
        /// A bool scalar times every entry of an int matrix, reached by the single-entry branches
        /// when the single value is on the left.
        /// </summary>
        public static int[,] Times(bool a, int[,] b)
        {
            int m, n;
            GetMatBounds(b, out m, out n);
            int[,] result = new int[m, n];
            for (int i = 0; i < m; i++)
            {
                for (int j = 0; j < n; j++)
                {
                    result[i, j] = Times(a, b[i, j]);
                }
            }
            return result;
        }

        /// <summary>
        /// Every bool entry times one int, reached by the single-entry branches of the bool-by-int
        /// matrix forms when the single value is on the right.
        /// </summary>
        public static int[,] Times(bool[,] a, int b)
        {
            int m, n;
            GetMatBounds(a, out m, out n);
            int[,] result = new int[m, n];
            for (int i = 0; i < m; i++)
            {
                for (int j = 0; j < n; j++)
                {
                    result[i, j] = Times(a[i, j], b);
                }
            }
            return result;
        }

        /// <summary>
        /// Same-shape bool by int matrix product; 2 by 3 against 2 by 3 passes, 2 by 3 against 3 by
        /// 2 throws, and a 1 by 1 side is spread.
        /// </summary>
        public static int[,] Times(bool[,] a, int[,] b)
        {
            int m, n;
            GetMatBounds(a, out m, out n);
            int p, q;
            GetMatBounds(b, out p, out q);
            if (m != p
                || n != q)
            {
                if (m == 1 && n == 1)
                    return Times(a[0, 0], b);
                if (p == 1 && q == 1)
                    return Times(a, b[0, 0]);
                throw new Exception("a and b are not the same shape.");
            }
            int[,] result = new int[m, n];
            for (int i = 0; i < m; i++)
            {
                for (int j = 0; j < n; j++)
                {
                    result[i, j] = Times(a[i, j], b[i, j]);
                }
            }
            return result;
        }
        #endregion
        #endregion

        #region Boolean x Double Arrays

        #region Result = Double

        /// <summary>
        /// A bool times a double in floating point, so the result is a double, and a NaN b gives
        /// NaN whatever a is.
        /// </summary>
        public static double Times(bool a, double b)
        {
            return ToAplBool(a) * b;
        }

        /// <summary>
        /// Each double of b is multiplied by the same bool; the result has b's length.
        /// </summary>
        public static double[] Times(bool a, double[] b)
        {
            double[] result = new double[b.Length];
            for (int i = 0; i < result.Length; i++)
                result[i] = Times(a, b[i]);
            return result;
        }

        /// <summary>
        /// Each bool of a multiplies the single double b, giving a double vector of a's length.
        /// </summary>
        public static double[] Times(bool[] a, double b)
        {
            double[] result = new double[a.Length];
            for (int i = 0; i < result.Length; i++)
                result[i] = Times(a[i], b);
            return result;
        }

        /// <summary>
        /// Index-paired bool by double vectors with single-entry spreading; {true} with a length-4
        /// b gives a length-4 result.
        /// </summary>
        public static double[] Times(bool[] a, double[] b)
        {
            if (a.Length != b.Length)
            {
                if (a.Length == 1)
                    return Times(a[0], b);
                if (b.Length == 1)
                    return Times(a, b[0]);
                throw new Exception("a.length != b.Length");
            }
            double[] result = new double[a.Length];
            for (int i = 0; i < result.Length; i++)
                result[i] = Times(a[i], b[i]);
            return result;
        }

        /// <summary>
        /// Dispatcher for a bool matrix with a double vector; the result is a double matrix because
        /// the scalar product is double.
        /// </summary>
        public static double[,] Times(bool[,] a, double[] b, int axis)
        {
            switch (axis)
            {
                case 1:
                    {
                        return TimesFirstAxis(a, b);
                    }
                case 2:
                    {
                        return TimesSecondAxis(a, b);
                    }
                default:
                    {
                        throw new System.Exception("axis must be 1 or 2");
                    }
            }
        }

        /// <summary>
        /// Row-wise: every bool in row i is multiplied with the double b[i].
        /// </summary>
        private static double[,] TimesFirstAxis(bool[,] a, double[] b)
        {
            int m, n;
            GetMatBounds(a, out m, out n);
            if (m != b.Length)
            {
                // A length-1 b becomes a scalar over all of a, for any number of rows.
                if (b.Length == 1)
                    return Times(a, b[0]);
                throw new Exception("b.Length does not equal the number of rows in a.");
            }
            double[,] result = new double[m, n];
            for (int i = 0; i < m; i++)
            {
                for (int j = 0; j < n; j++)
                {
                    result[i, j] = Times(a[i, j], b[i]);
                }
            }
            return result;
        }

        /// <summary>
        /// Column-wise: every bool in column j is multiplied with the double b[j], so b's length
        /// must match the column count.
        /// </summary>
        private static double[,] TimesSecondAxis(bool[,] a, double[] b)
        {
            int m, n;
            GetMatBounds(a, out m, out n);
            if (n != b.Length)
            {
                if (b.Length == 1)
                    return Times(a, b[0]);
                throw new Exception("b.Length does not match the number of columns in a.");
            }
            double[,] result = new double[m, n];
            for (int i = 0; i < m; i++)
            {
                for (int j = 0; j < n; j++)
                {
                    result[i, j] = Times(a[i, j], b[j]);
                }
            }
            return result;
        }

        /// <summary>
        /// Vector-first bool by double-matrix dispatcher; axis values other than 1 and 2 throw.
        /// </summary>
        public static double[,] Times(bool[] a, double[,] b, int axis)
        {
            switch (axis)
            {
                case 1:
                    {
                        return TimesFirstAxis(a, b);
                    }
                case 2:
                    {
                        return TimesSecondAxis(a, b);
                    }
                default:
                    {
                        throw new System.Exception("axis is not 1 or 2");
                    }
            }
        }


        /// <summary>
        /// a[i] multiplies all of row i of b, so a length-3 a needs a b with exactly three rows.
        /// </summary>
        public static double[,] TimesFirstAxis(bool[] a, double[,] b)
        {
            int m, n;
            GetMatBounds(b, out m, out n);
            if (m != a.Length)
            {
                if (a.Length == 1)
                    return Times(a[0], b);
                throw new Exception("a.Length does not match the number of rows in b.");
            }
            double[,] result = new double[m, n];
            for (int i = 0; i < m; i++)
            {
                for (int j = 0; j < n; j++)
                {
                    result[i, j] = Times(a[i], b[i, j]);
                }
            }
            return result;
        }

        /// <summary>
        /// a[j] multiplies all of column j of b, so a length-3 a needs a b with exactly three
        /// columns.
        /// </summary>
        public static double[,] TimesSecondAxis(bool[] a, double[,] b)
        {
            int m, n;
            GetMatBounds(b, out m, out n);
            if (n != a.Length)
            {
                if (a.Length == 1)
                    return Times(a[0], b);
                throw new Exception("a.Length does not match the number of columns in b.");
            }
            double[,] result = new double[m, n];
            for (int i = 0; i < m; i++)
            {
                for (int j = 0; j < n; j++)
                {
                    result[i, j] = Times(a[j], b[i, j]);
                }
            }
            return result;
        }

        /// <summary>
        /// One bool times every double of b; a NaN entry in b gives NaN in the matching result
        /// entry.
        /// </summary>
        public static double[,] Times(bool a, double[,] b)
        {
            int m, n;
            GetMatBounds(b, out m, out n);
            double[,] result = new double[m, n];
            for (int i = 0; i < m; i++)
            {
                for (int j = 0; j < n; j++)
                {
                    result[i, j] = Times(a, b[i, j]);
                }
            }
            return result;
        }

        /// <summary>
        /// Every bool of a times one double, giving a double matrix of a's shape.
        /// </summary>
        public static double[,] Times(bool[,] a, double b)
        {
            int m, n;
            GetMatBounds(a, out m, out n);
            double[,] result = new double[m, n];
            for (int i = 0; i < m; i++)
            {
                for (int j = 0; j < n; j++)
                {
                    result[i, j] = Times(a[i, j], b);
                }
            }
            return result;
        }

        /// <summary>
        /// Same-shape bool by double matrix product; a 1 by 1 on either side is spread as a scalar,
        /// and other mismatches throw.
        /// </summary>
        public static double[,] Times(bool[,] a, double[,] b)
        {
            int m, n;
            GetMatBounds(a, out m, out n);
            int p, q;
            GetMatBounds(b, out p, out q);
            if (m != p
                || n != q)
            {
                if (m == 1 && n == 1)
                    return Times(a[0, 0], b);
                if (p == 1 && q == 1)
                    return Times(a, b[0, 0]);
                throw new Exception("a and b are not the same shape.");
            }
            double[,] result = new double[m, n];
            for (int i = 0; i < m; i++)
            {
                for (int j = 0; j < n; j++)
                {
                    result[i, j] = Times(a[i, j], b[i, j]);
                }
            }
            return result;
        }
        #endregion
        #endregion

        #region Int x Boolean Arrays

        #region Result = Int

        /// <summary>
        /// Int times bool, the bool-times-int scalar with the operands swapped; the product is
        /// computed in int.
        /// </summary>
        public static int Times(int a, bool b)
        {
            return a * ToAplBool(b);
        }

        /// <summary>
        /// The int scalar times each bool of b, giving an int vector of b's length.
        /// </summary>
        public static int[] Times(int a, bool[] b)
        {
            int[] result = new int[b.Length];
            for (int i = 0; i < result.Length; i++)
                result[i] = Times(a, b[i]);
            return result;
        }

        /// <summary>
        /// Each int of a times the one bool b; an empty a yields an empty result.
        /// </summary>
        public static int[] Times(int[] a, bool b)
        {
            int[] result = new int[a.Length];
            for (int i = 0; i < result.Length; i++)
                result[i] = Times(a[i], b);
            return result;
        }

        /// <summary>
        /// Index-paired int by bool vectors; lengths must match unless one side has a single entry.
        /// </summary>
        public static int[] Times(int[] a, bool[] b)
        {
            if (a.Length != b.Length)
            {
                if (a.Length == 1)
                    return Times(a[0], b);
                if (b.Length == 1)
                    return Times(a, b[0]);
                throw new Exception("a.length != b.Length");
            }
            int[] result = new int[a.Length];
            for (int i = 0; i < result.Length; i++)
                result[i] = Times(a[i], b[i]);
            return result;
        }

        /// <summary>
        /// Dispatcher for an int matrix with a bool vector: axis 1 pairs by row, axis 2 by column.
        /// </summary>
        public static int[,] Times(int[,] a, bool[] b, int axis)
        {
            switch (axis)
            {
                case 1:
                    {
                        return TimesFirstAxis(a, b);
                    }
                case 2:
                    {
                        return TimesSecondAxis(a, b);
                    }
                default:
                    {
                        throw new System.Exception("axis must be 1 or 2");
                    }
            }
        }

        /// <summary>
        /// Every int in row i is multiplied with b[i], so a 2 by 3 a needs a b with two entries.
        /// </summary>
        private static int[,] TimesFirstAxis(int[,] a, bool[] b)
        {
            int m, n;
            GetMatBounds(a, out m, out n);
            if (m != b.Length)
            {
                if (b.Length == 1)
                    return Times(a, b[0]);
                throw new Exception("b.Length does not equal the number of rows in a.");
            }
            int[,] result = new int[m, n];
            for (int i = 0; i < m; i++)
            {
                for (int j = 0; j < n; j++)
                {
                    result[i, j] = Times(a[i, j], b[i]);
                }
            }
            return result;
        }

        /// <summary>
        /// Every int in column j is multiplied with b[j], so a 2 by 3 a needs a b with three
        /// entries.
        /// </summary>
        private static int[,] TimesSecondAxis(int[,] a, bool[] b)
        {
            int m, n;
            GetMatBounds(a, out m, out n);
            if (n != b.Length)
            {
                if (b.Length == 1)
                    return Times(a, b[0]);
                throw new Exception("b.Length does not match the number of columns in a.");
            }
            int[,] result = new int[m, n];
            for (int i = 0; i < m; i++)
            {
                for (int j = 0; j < n; j++)
                {
                    result[i, j] = Times(a[i, j], b[j]);
                }
            }
            return result;
        }

        /// <summary>
        /// Vector-first int by bool-matrix dispatcher; any axis other than 1 or 2 throws.
        /// </summary>
        public static int[,] Times(int[] a, bool[,] b, int axis)
        {
            switch (axis)
            {
                case 1:
                    {
                        return TimesFirstAxis(a, b);
                    }
                case 2:
                    {
                        return TimesSecondAxis(a, b);
                    }
                default:
                    {
                        throw new System.Exception("axis is not 1 or 2");
                    }
            }
        }


        /// <summary>
        /// a[i] times each bool in row i of b; a's length must equal b's row count unless a has one
        /// entry.
        /// </summary>
        public static int[,] TimesFirstAxis(int[] a, bool[,] b)
        {
            int m, n;
            GetMatBounds(b, out m, out n);
            if (m != a.Length)
            {
                if (a.Length == 1)
                    return Times(a[0], b);
                throw new Exception("a.Length does not match the number of rows in b.");
            }
            int[,] result = new int[m, n];
            for (int i = 0; i < m; i++)
            {
                for (int j = 0; j < n; j++)
                {
                    result[i, j] = Times(a[i], b[i, j]);
                }
            }
            return result;
        }

        /// <summary>
        /// a[j] times each bool in column j of b; a's length must equal b's column count unless a
        /// has one entry.
        /// </summary>
        public static int[,] TimesSecondAxis(int[] a, bool[,] b)
        {
            int m, n;
            GetMatBounds(b, out m, out n);
            if (n != a.Length)
            {
                if (a.Length == 1)
                    return Times(a[0], b);
                throw new Exception("a.Length does not match the number of columns in b.");
            }
            int[,] result = new int[m, n];
            for (int i = 0; i < m; i++)
            {
                for (int j = 0; j < n; j++)
                {
                    result[i, j] = Times(a[j], b[i, j]);
                }
            }
            return result;
        }

        /// <summary>
        /// One int times each bool of b, reached by the single-entry branches when the single value
        /// is on the left.
        /// </summary>
        public static int[,] Times(int a, bool[,] b)
        {
            int m, n;
            GetMatBounds(b, out m, out n);
            int[,] result = new int[m, n];
            for (int i = 0; i < m; i++)
            {
                for (int j = 0; j < n; j++)
                {
                    result[i, j] = Times(a, b[i, j]);
                }
            }
            return result;
        }

        /// <summary>
        /// Each int of a times one bool, reached by the single-entry branches when the single value
        /// is on the right.
        /// </summary>
        public static int[,] Times(int[,] a, bool b)
        {
            int m, n;
            GetMatBounds(a, out m, out n);
            int[,] result = new int[m, n];
            for (int i = 0; i < m; i++)
            {
                for (int j = 0; j < n; j++)
                {
                    result[i, j] = Times(a[i, j], b);
                }
            }
            return result;
        }

        /// <summary>
        /// Same-shape int by bool matrix product, with the same 1 by 1 spreading and mismatch rules
        /// as the other matrix pairs.
        /// </summary>
        public static int[,] Times(int[,] a, bool[,] b)
        {
            int m, n;
            GetMatBounds(a, out m, out n);
            int p, q;
            GetMatBounds(b, out p, out q);
            if (m != p
                || n != q)
            {
                if (m == 1 && n == 1)
                    return Times(a[0, 0], b);
                if (p == 1 && q == 1)
                    return Times(a, b[0, 0]);
                throw new Exception("a and b are not the same shape.");
            }
            int[,] result = new int[m, n];
            for (int i = 0; i < m; i++)
            {
                for (int j = 0; j < n; j++)
                {
                    result[i, j] = Times(a[i, j], b[i, j]);
                }
            }
            return result;
        }
        #endregion
        #endregion

        #region Double x Boolean Arrays

        #region Result = Double

        /// <summary>
        /// Double times bool, computed in floating point, so a NaN a gives NaN whatever b is.
        /// </summary>
        public static double Times(double a, bool b)
        {
            return a * ToAplBool(b);
        }

        /// <summary>
        /// The double scalar times each bool of b, giving a double vector of b's length.
        /// </summary>
        public static double[] Times(double a, bool[] b)
        {
            double[] result = new double[b.Length];
            for (int i = 0; i < result.Length; i++)
                result[i] = Times(a, b[i]);
            return result;
        }

        /// <summary>
        /// Each double of a times one bool; the result keeps a's length.
        /// </summary>
        public static double[] Times(double[] a, bool b)
        {
            double[] result = new double[a.Length];
            for (int i = 0; i < result.Length; i++)
                result[i] = Times(a[i], b);
            return result;
        }

        /// <summary>
        /// Index-paired double by bool vectors; a length-1 side is spread, and other mismatches
        /// throw.
        /// </summary>
        public static double[] Times(double[] a, bool[] b)
        {
            if (a.Length != b.Length)
            {
                if (a.Length == 1)
                    return Times(a[0], b);
                if (b.Length == 1)
                    return Times(a, b[0]);
                throw new Exception("a.length != b.Length");
            }
            double[] result = new double[a.Length];
            for (int i = 0; i < result.Length; i++)
                result[i] = Times(a[i], b[i]);
            return result;
        }

        /// <summary>
        /// Dispatcher for a double matrix with a bool vector: axis 1 pairs by row, axis 2 by
        /// column.
        /// </summary>
        public static double[,] Times(double[,] a, bool[] b, int axis)
        {
            switch (axis)
            {
                case 1:
                    {
                        return TimesFirstAxis(a, b);
                    }
                case 2:
                    {
                        return TimesSecondAxis(a, b);
                    }
                default:
                    {
                        throw new System.Exception("axis must be 1 or 2");
                    }
            }
        }

        /// <summary>
        /// Row-wise: every double in row i is multiplied with b[i], so b's length must equal the
        /// row count.
        /// </summary>
        private static double[,] TimesFirstAxis(double[,] a, bool[] b)
        {
            int m, n;
            GetMatBounds(a, out m, out n);
            if (m != b.Length)
            {
                if (b.Length == 1)
                    return Times(a, b[0]);
                throw new Exception("b.Length does not equal the number of rows in a.");
            }
            double[,] result = new double[m, n];
            for (int i = 0; i < m; i++)
            {
                for (int j = 0; j < n; j++)
                {
                    result[i, j] = Times(a[i, j], b[i]);
                }
            }
            return result;
        }

        /// <summary>
        /// Column-wise: every double in column j is multiplied with b[j], so b's length must equal
        /// the column count.
        /// </summary>
        private static double[,] TimesSecondAxis(double[,] a, bool[] b)
        {
            int m, n;
            GetMatBounds(a, out m, out n);
            if (n != b.Length)
            {
                if (b.Length == 1)
                    return Times(a, b[0]);
                throw new Exception("b.Length does not match the number of columns in a.");
            }
            double[,] result = new double[m, n];
            for (int i = 0; i < m; i++)
            {
                for (int j = 0; j < n; j++)
                {
                    result[i, j] = Times(a[i, j], b[j]);
                }
            }
            return result;
        }

        /// <summary>
        /// Vector-first double by bool-matrix dispatcher; any axis other than 1 or 2 throws.
        /// </summary>
        public static double[,] Times(double[] a, bool[,] b, int axis)
        {
            switch (axis)
            {
                case 1:
                    {
                        return TimesFirstAxis(a, b);
                    }
                case 2:
                    {
                        return TimesSecondAxis(a, b);
                    }
                default:
                    {
                        throw new System.Exception("axis is not 1 or 2");
                    }
            }
        }


        /// <summary>
        /// a[i] multiplies every bool in row i of b; a single-entry a is spread over all of b.
        /// </summary>
        public static double[,] TimesFirstAxis(double[] a, bool[,] b)
        {
            int m, n;
            GetMatBounds(b, out m, out n);
            if (m != a.Length)
            {
                if (a.Length == 1)
                    return Times(a[0], b);
                throw new Exception("a.Length does not match the number of rows in b.");
            }
            double[,] result = new double[m, n];
            for (int i = 0; i < m; i++)
            {
                for (int j = 0; j < n; j++)
                {
                    result[i, j] = Times(a[i], b[i, j]);
                }
            }
            return result;
        }

        /// <summary>
        /// a[j] multiplies every bool in column j of b; a single-entry a is spread over all of b.
        /// </summary>
        public static double[,] TimesSecondAxis(double[] a, bool[,] b)
        {
            int m, n;
            GetMatBounds(b, out m, out n);
            if (n != a.Length)
            {
                if (a.Length == 1)
                    return Times(a[0], b);
                throw new Exception("a.Length does not match the number of columns in b.");
            }
            double[,] result = new double[m, n];
            for (int i = 0; i < m; i++)
            {
                for (int j = 0; j < n; j++)
                {
                    result[i, j] = Times(a[j], b[i, j]);
                }
            }
            return result;
        }
        #endregion
        #endregion

        #endregion
    }
}
