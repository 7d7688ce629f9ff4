/*
 * Element-wise division and power for scalars, vectors and two-dimensional arrays, returning
 * double values or new double arrays. Division runs through a scalar ZDivide that returns 0.0
 * instead of dividing whenever the divisor equals zero. Power runs through Math.Pow, with bool
 * operands first passed through ToAplBool. The array overloads fill each result cell by calling
 * the scalar form; when sizes differ, a single-element vector or 1×1 matrix is reused as a scalar
 * by re-dispatching to a scalar-with-array overload, and any other mismatch throws. The axis
 * overloads pair a vector with a matrix's rows (axis 1) or columns (axis 2) through FirstAxis and
 * SecondAxis helpers.
 */
using System;

namespace Garvirel
{
    /// <summary>
    /// This class adds element-wise and broadcasting operations to base data types. It enables C# to
    /// mimic much of APL’s powerful array operation functionality.
    /// </summary>
    public sealed partial class SharpArrays
    {
        #region ZDivide
        #region divisor Int32

        /// <summary>
        /// Divides an int matrix by a double matrix cell by cell, each cell through the scalar
        /// ZDivide, so a zero divisor cell yields 0.0 rather than infinity. Example: a = [[6, 3]]
        /// and b = [[2.0, 0.0]] give [[3.0, 0.0]].
        /// </summary>
        public static double[,] ZDivide(int[,] a, double[,] b)
        {
            // GetMatBounds reports the two dimension counts through out parameters; both operands
            // are measured before any shape decision is made.
            int aRowCount, aColumnCount;
            GetMatBounds(a, out aRowCount, out aColumnCount);

            int bRowCount, bColumnCount;
            GetMatBounds(b, out bRowCount, out bColumnCount);

            // Shapes must match exactly unless one operand is 1×1. The a side is tested first, so
            // a 1×1 a against a 2×3 b yields a 2×3 result of a[0,0] divided by every cell of b.
            if ((aRowCount != bRowCount) || (aColumnCount != bColumnCount))
            {
                if ((aRowCount == 1) && (aColumnCount == 1)) return ZDivide(a[0, 0], b);
                if ((bRowCount == 1) && (bColumnCount == 1)) return ZDivide(a, b[0, 0]);
                // Any other mismatch, such as 2×3 against 3×2, throws a plain Exception before a
                // result is allocated.
                throw new Exception("a and b are not the same shape.");
            }

            // The result takes a's shape, which equals b's at this point; two empty matrices of
            // equal shape give an empty result.
            double[,] c = new double[aRowCount, aColumnCount];


            // Each cell depends only on the same position in a and b, so the row-major visiting
            // order does not affect the result.
            for (int r = 0; r < aRowCount; r++)
                for (int cl = 0; cl < aColumnCount; cl++)
                    c[r, cl] = ZDivide(a[r, cl], b[r, cl]);

            return c;
        }


        /// <summary>
        /// Intended for cell by cell division
        /// </summary>
        public static double ZDivide(double a, int b)
        {
            // A zero divisor short-circuits to 0.0 instead of producing infinity or NaN:
            // ZDivide(5.0, 0) is 0.0 and ZDivide(5.0, 2) is 2.5. The zero test is done on the int
            // before it widens to double.
            return (b == 0) ? 0.0 : a / (double)b;
        }//ZDivide()

        /// <summary>
        /// One numerator over each int divisor; the output length follows b, and a zero-length b
        /// gives an empty array. Example: 6.0 over [3, 0, 4] gives [2.0, 0.0, 1.5].
        /// </summary>
        public static double[] ZDivide(double a, int[] b)
        {
            double[] c = new double[b.Length];
            for (int i = 0; i < c.Length; i++)
                c[i] = ZDivide(a, b[i]);
            return c;
        }


        /// <summary>
        /// Each element of a over one int divisor; when b is 0 the whole result is zeros of a's
        /// length.
        /// </summary>
        public static double[] ZDivide(double[] a, int b)
        {
            double[] c = new double[a.Length];
            for (int i = 0; i < c.Length; i++)
                c[i] = ZDivide(a[i], b);
            return c;
        }

        /// <summary>
        /// Equal lengths pair elements by index. When lengths differ, a length-1 side is used as a
        /// scalar: a = [12.0] with b = [3, 4] gives [4.0, 3.0]. Two empty arrays count as equal and
        /// return an empty array, while lengths 0 and 3 throw because neither side is 1.
        /// </summary>
        public static double[] ZDivide(double[] a, int[] b)
        {
            if (a.Length != b.Length)
            {
                if (a.Length == 1) return ZDivide(a[0], b);
                if (b.Length == 1) return ZDivide(a, b[0]);
                else throw new Exception("a.length != b.Length");
            }

            double[] c = new double[a.Length];
            for (int i = 0; i < c.Length; i++)
                c[i] = ZDivide(a[i], b[i]);
            return c;
        }

        /// <summary>
        /// Axis 1 spreads b down the rows of a with one divisor per row, axis 2 across the columns
        /// with one divisor per column; any other axis value throws before either helper runs.
        /// </summary>
        public static double[,] ZDivide(double[,] a, int[] b, int axis)
        {
            switch (axis)
            {
                case 1: return ZDivideFirstAxis(a, b);
                case 2: return ZDivideSecondAxis(a, b);
                default: throw new Exception("axis must be 1 or 2");
            }
        }

        /// <summary>
        /// Row-wise: b[r] divides every cell of row r, so b needs one entry per row. Example: a =
        /// [[2, 4], [6, 8]] and b = [2, 0] give [[1, 2], [0, 0]], the zero divisor blanking row 1.
        /// </summary>
        private static double[,] ZDivideFirstAxis(double[,] a, int[] b)
        {
            int rc, cc;
            GetMatBounds(a, out rc, out cc);
            if (rc != b.Length)
            {
                // A single-entry b is applied as a scalar to the whole matrix. Only b's length is
                // checked here, so a 1×1 a against a longer b still throws.
                if (b.Length == 1) return ZDivide(a, b[0]);
                else throw new Exception("b.Length does not equal the number of rows in a.");
            }

            double[,] c = new double[rc, cc];

            for (int r = 0; r < rc; r++)
                for (int col = 0; col < cc; col++)
                    c[r, col] = ZDivide(a[r, col], b[r]);

            return c;
        }

        /// <summary>
        /// Column-wise: b[col] divides every cell of column col. With a = [[2, 4], [6, 8]] and b =
        /// [2, 0] the result is [[1, 0], [3, 0]].
        /// </summary>
        private static double[,] ZDivideSecondAxis(double[,] a, int[] b)
        {
            int rc, cc;
            GetMatBounds(a, out rc, out cc);
            if (cc != b.Length)
            {
                if (b.Length == 1) return ZDivide(a, b[0]);
                else throw new Exception("b.Length does not match the number of columns in a.");
            }

            double[,] c = new double[rc, cc];

            for (int r = 0; r < rc; r++)
                for (int col = 0; col < cc; col++)
                    c[r, col] = ZDivide(a[r, col], b[col]);

            return c;
        }

        /// <summary>
        /// Here the vector is the numerator and the int matrix supplies the divisors; axis chooses
        /// whether a lines up with b's rows or its columns.
        /// </summary>
        public static double[,] ZDivide(double[] a, int[,] b, int axis)
        {
            switch (axis)
            {
                case 1: return ZDivideFirstAxis(a, b);
                case 2: return ZDivideSecondAxis(a, b);
                default: throw new Exception("axis is not 1 or 2");
            }
        }

        /// <summary>
        /// a[r] is the numerator for every cell of row r of b. Example: a = [6, 8] and b = [[2, 3],
        /// [0, 4]] give [[3, 2], [0, 2]]; the zero cell gives 0 regardless of its numerator. This
        /// helper is public, so it can be called directly, bypassing the axis switch.
        /// </summary>
        public static double[,] ZDivideFirstAxis(double[] a, int[,] b)
        {
            int rc, cc;
            GetMatBounds(b, out rc, out cc);
            if (rc != a.Length)
            {
                // A length-1 a falls back to the scalar-over-matrix overload, so the result takes
                // b's shape.
                if (a.Length == 1) return ZDivide(a[0], b);
                else throw new Exception("a.Length does not match the number of rows in b.");
            }

            double[,] c = new double[rc, cc];

            for (int r = 0; r < rc; r++)
                for (int col = 0; col < cc; col++)
                    c[r, col] = ZDivide(a[r], b[r, col]);

            return c;
        }

        /// <summary>
        /// a[col] is the numerator for every cell in column col, so a needs one entry per column of
        /// b or exactly one entry.
        /// </summary>
        public static double[,] ZDivideSecondAxis(double[] a, int[,] b)
        {
            int rc, cc;
            GetMatBounds(b, out rc, out cc);
            if (cc != a.Length)
            {
                if (a.Length == 1) return ZDivide(a[0], b);
                else throw new Exception("a.Length does not match the number of columns in b.");
            }

            double[,] c = new double[rc, cc];

            for (int r = 0; r < rc; r++)
                for (int col = 0; col < cc; col++)
                    c[r, col] = ZDivide(a[col], b[r, col]);

            return c;
        }

        /// <summary>
        /// One numerator over every cell of an int matrix; the result has b's shape and no shape
        /// check is needed. It is the target of the length-1 fallbacks in the int-matrix axis
        /// helpers.
        /// </summary>
        public static double[,] ZDivide(double a, int[,] b)
        {
            int rowCount, columnCount;
            GetMatBounds(b, out rowCount, out columnCount);


            double[,] c = new double[rowCount, columnCount];


            for (int r = 0; r < rowCount; r++)
                for (int cl = 0; cl < columnCount; cl++)
                    c[r, cl] = ZDivide(a, b[r, cl]);

            return c;
        }


        /// <summary>
        /// Every cell of a over one int divisor; a zero b returns a zero matrix of a's shape.
        /// </summary>
        public static double[,] ZDivide(double[,] a, int b)
        {
            int rowCount, columnCount;
            GetMatBounds(a, out rowCount, out columnCount);


            double[,] c = new double[rowCount, columnCount];


            for (int r = 0; r < rowCount; r++)
                for (int cl = 0; cl < columnCount; cl++)
                    c[r, cl] = ZDivide(a[r, cl], b);

            return c;
        }


        /// <summary>
        /// Same shape rules as the other matrix pairs, here with int divisors; a 1×1 side is
        /// collapsed to a scalar only when the shapes differ, so two 1×1 matrices go through the
        /// normal loop.
        /// </summary>
        public static double[,] ZDivide(double[,] a, int[,] b)
        {
            int aRowCount, aColumnCount;
            GetMatBounds(a, out aRowCount, out aColumnCount);

            int bRowCount, bColumnCount;
            GetMatBounds(b, out bRowCount, out bColumnCount);

            if ((aRowCount != bRowCount) || (aColumnCount != bColumnCount))
            {
                if ((aRowCount == 1) && (aColumnCount == 1)) return ZDivide(a[0, 0], b);
                if ((bRowCount == 1) && (bColumnCount == 1)) return ZDivide(a, b[0, 0]);
                throw new Exception("a and b are not the same shape.");
            }

            double[,] c = new double[aRowCount, aColumnCount];


            for (int r = 0; r < aRowCount; r++)
                for (int cl = 0; cl < aColumnCount; cl++)
                    c[r, cl] = ZDivide(a[r, cl], b[r, cl]);

            return c;
        }
        #endregion Int32

        #region divisor Double
        /// <summary>
        /// The double form tests b == 0.0, which is also true for negative zero, so a -0.0 divisor
        /// gives 0.0 too. A NaN divisor is not equal to zero and goes through the division, giving
        /// NaN.
        /// </summary>
        public static double ZDivide(double a, double b)
        {
            return (b == 0.0) ? 0.0 : a / (double)b;
        }

        /// <summary>
        /// Each b[i] divides the same numerator; 1.0 over [4.0, 0.0] gives [0.25, 0.0].
        /// </summary>
        public static double[] ZDivide(double a, double[] b)
        {
            double[] c = new double[b.Length];
            for (int i = 0; i < c.Length; i++)
                c[i] = ZDivide(a, b[i]);
            return c;
        }

        /// <summary>
        /// Each a[i] over one double divisor; a zero divisor yields an all-zero array of a's
        /// length.
        /// </summary>
        public static double[] ZDivide(double[] a, double b)
        {
            double[] c = new double[a.Length];
            for (int i = 0; i < c.Length; i++)
                c[i] = ZDivide(a[i], b);
            return c;
        }

        /// <summary>
        /// Length rules match the int-divisor vector form. A length-1 a is checked first, so [10.0]
        /// with [2.0, 5.0] gives [5.0, 2.0].
        /// </summary>
        public static double[] ZDivide(double[] a, double[] b)
        {
            if (a.Length != b.Length)
            {
                if (a.Length == 1) return ZDivide(a[0], b);
                if (b.Length == 1) return ZDivide(a, b[0]);
                else throw new Exception("a.length != b.Length");
            }

            double[] c = new double[a.Length];
            for (int i = 0; i < c.Length; i++)
                c[i] = ZDivide(a[i], b[i]);
            return c;
        }

        /// <summary>
        /// The axis number is 1-based: 1 selects rows, 2 selects columns, and 0 throws like every
        /// other value.
        /// </summary>
        public static double[,] ZDivide(double[,] a, double[] b, int axis)
        {
            switch (axis)
            {
                case 1: return ZDivideFirstAxis(a, b);
                case 2: return ZDivideSecondAxis(a, b);
                default: throw new Exception("axis must be 1 or 2");
            }
        }

        /// <summary>
        /// One double divisor per row of a; a single-entry b reduces to ZDivide(double[,], double),
        /// so the whole matrix is divided by b[0].
        /// </summary>
        private static double[,] ZDivideFirstAxis(double[,] a, double[] b)
        {
            int rc, cc;
            GetMatBounds(a, out rc, out cc);
            if (rc != b.Length)
            {
                if (b.Length == 1) return ZDivide(a, b[0]);
                else throw new Exception("b.Length does not equal the number of rows in a.");
            }

            double[,] c = new double[rc, cc];

            for (int r = 0; r < rc; r++)
                for (int col = 0; col < cc; col++)
                    c[r, col] = ZDivide(a[r, col], b[r]);

            return c;
        }

        /// <summary>
        /// One double divisor per column. Example: a = [[1, 9], [3, 6]] and b = [0.5, 3.0] give
        /// [[2, 3], [6, 2]].
        /// </summary>
        private static double[,] ZDivideSecondAxis(double[,] a, double[] b)
        {
            int rc, cc;
            GetMatBounds(a, out rc, out cc);
            if (cc != b.Length)
            {
                if (b.Length == 1) return ZDivide(a, b[0]);
                else throw new Exception("b.Length does not match the number of columns in a.");
            }

            double[,] c = new double[rc, cc];

            for (int r = 0; r < rc; r++)
                for (int col = 0; col < cc; col++)
                    c[r, col] = ZDivide(a[r, col], b[col]);

            return c;
        }

        /// <summary>
        /// Vector numerators against a double matrix of divisors; axis 1 matches a to b's rows,
        /// axis 2 to its columns.
        /// </summary>
        public static double[,] ZDivide(double[] a, double[,] b, int axis)
        {
            switch (axis)
            {
                case 1: return ZDivideFirstAxis(a, b);
                case 2: return ZDivideSecondAxis(a, b);
                default: throw new Exception("axis is not 1 or 2");
            }
        }

        /// <summary>
        /// a[r] divides into each cell of row r in b; a.Length must equal b's row count unless a
        /// holds one element, in which case every cell uses a[0].
        /// </summary>
        public static double[,] ZDivideFirstAxis(double[] a, double[,] b)
        {
            int rc, cc;
            GetMatBounds(b, out rc, out cc);
            if (rc != a.Length)
            {
                if (a.Length == 1) return ZDivide(a[0], b);
                else throw new Exception("a.Length does not match the number of rows in b.");
            }

            double[,] c = new double[rc, cc];

            for (int r = 0; r < rc; r++)
                for (int col = 0; col < cc; col++)
                    c[r, col] = ZDivide(a[r], b[r, col]);

            return c;
        }

        /// <summary>
        /// a[col] divides into each cell of column col. Example: a = [4, 9] and b = [[2, 3], [0,
        /// 9]] give [[2, 3], [0, 1]].
        /// </summary>
        public static double[,] ZDivideSecondAxis(double[] a, double[,] b)
        {
            int rc, cc;
            GetMatBounds(b, out rc, out cc);
            if (cc != a.Length)
            {
                if (a.Length == 1) return ZDivide(a[0], b);
                else throw new Exception("a.Length does not match the number of columns in b.");
            }

            double[,] c = new double[rc, cc];

            for (int r = 0; r < rc; r++)
                for (int col = 0; col < cc; col++)
                    c[r, col] = ZDivide(a[col], b[r, col]);

            return c;
        }

        /// <summary>
        /// One numerator over every cell of a double matrix. Several fallbacks land here, including
        /// the int/double matrix form, where the int a[0,0] widens to double for the call.
        /// </summary>
        public static double[,] ZDivide(double a, double[,] b)
        {
            int rowCount, columnCount;
            GetMatBounds(b, out rowCount, out columnCount);


            double[,] c = new double[rowCount, columnCount];


            for (int r = 0; r < rowCount; r++)
                for (int cl = 0; cl < columnCount; cl++)
                    c[r, cl] = ZDivide(a, b[r, cl]);

            return c;
        }


        /// <summary>
        /// Every cell of a over one double; the fallback target whenever the divisor side collapses
        /// to a single value, such as a length-1 b in the axis helpers.
        /// </summary>
        public static double[,] ZDivide(double[,] a, double b)
        {
            int rowCount, columnCount;
            GetMatBounds(a, out rowCount, out columnCount);


            double[,] c = new double[rowCount, columnCount];


            for (int r = 0; r < rowCount; r++)
                for (int cl = 0; cl < columnCount; cl++)
                    c[r, cl] = ZDivide(a[r, cl], b);

            return c;
        }


        /// <summary>
        /// Double matrix over double matrix with the same equal-shape and 1×1 rules as the other
        /// matrix pairs. Example: a = [[8.0]] with b = [[2.0, 4.0]] takes the a-is-1×1 branch and
        /// gives [[4.0, 2.0]].
        /// </summary>
        public static double[,] ZDivide(double[,] a, double[,] b)
        {
            int aRowCount, aColumnCount;
            GetMatBounds(a, out aRowCount, out aColumnCount);

            int bRowCount, bColumnCount;
            GetMatBounds(b, out bRowCount, out bColumnCount);

            if ((aRowCount != bRowCount) || (aColumnCount != bColumnCount))
            {
                if ((aRowCount == 1) && (aColumnCount == 1)) return ZDivide(a[0, 0], b);
                if ((bRowCount == 1) && (bColumnCount == 1)) return ZDivide(a, b[0, 0]);
                throw new Exception("a and b are not the same shape.");
            }

            double[,] c = new double[aRowCount, aColumnCount];


            for (int r = 0; r < aRowCount; r++)
                for (int cl = 0; cl < aColumnCount; cl++)
                    c[r, cl] = ZDivide(a[r, cl], b[r, cl]);

            return c;
        }
        #endregion divisor Double
        #endregion ZDivide

        #region Power
        #region base Boolean
        #region exponent Boolean
        /// <summary>
        /// Both bools are converted by ToAplBool before Math.Pow, so the result is whatever
        /// Math.Pow returns for the two converted values; there is no zero or domain guard like the
        /// one in ZDivide.
        /// </summary>
        public static double Power(bool a, bool b)
        {
            return Math.Pow(ToAplBool(a), ToAplBool(b));
        }
        /// <summary>
        /// One base raised to each exponent in b; the output length follows b.
        /// </summary>
        public static double[] Power(bool a, bool[] b)
        {
            double[] c = new double[b.Length];
            for (int i = 0; i < c.Length; i++)
                c[i] = Power(a, b[i]);
            return c;
        }
        /// <summary>
        /// Each base in a raised to the single exponent b; the output length follows a.
        /// </summary>
        public static double[] Power(bool[] a, bool b)
        {
            double[] c = new double[a.Length];
            for (int i = 0; i < c.Length; i++)
                c[i] = Power(a[i], b);
            return c;
        }
        /// <summary>
        /// Same length rules as the vector ZDivide forms: a length-1 side is reused as a scalar,
        /// equal lengths pair by index, and any other mismatch throws.
        /// </summary>
        public static double[] Power(bool[] a, bool[] b)
        {
            if (a.Length != b.Length)
            {
                if (a.Length == 1) return Power(a[0], b);
                if (b.Length == 1) return Power(a, b[0]);
                else throw new Exception("a.length != b.Length");
            }

            double[] c = new double[a.Length];
            for (int i = 0; i < c.Length; i++)
                c[i] = Power(a[i], b[i]);
            return c;
        }

        /// <summary>
        /// Axis 1 pairs exponent b[r] with row r of a; axis 2 pairs b[col] with column col; other
        /// values throw.
        /// </summary>
        public static double[,] Power(bool[,] a, bool[] b, int axis)
        {
            switch (axis)
            {
                case 1: return PowerFirstAxis(a, b);
                case 2: return PowerSecondAxis(a, b);
                default: throw new Exception("axis must be 1 or 2");
            }
        }

        /// <summary>
        /// Row r of a is raised to exponent b[r]; a 3×2 a needs a b of length 3, or of length 1 to
        /// apply one exponent everywhere.
        /// </summary>
        private static double[,] PowerFirstAxis(bool[,] a, bool[] b)
        {
            int rc, cc;
            GetMatBounds(a, out rc, out cc);
            if (rc != b.Length)
            {
                if (b.Length == 1) return Power(a, b[0]);
                else throw new Exception("b.Length does not equal the number of rows in a.");
            }

            double[,] c = new double[rc, cc];

            for (int r = 0; r < rc; r++)
                for (int col = 0; col < cc; col++)
                    c[r, col] = Power(a[r, col], b[r]);

            return c;
        }

        /// <summary>
        /// Column col of a is raised to exponent b[col], so b must have one entry per column or
        /// exactly one entry.
        /// </summary>
        private static double[,] PowerSecondAxis(bool[,] a, bool[] b)
        {
            int rc, cc;
            GetMatBounds(a, out rc, out cc);
            if (cc != b.Length)
            {
                if (b.Length == 1) return Power(a, b[0]);
                else throw new Exception("b.Length does not match the number of columns in a.");
            }

            double[,] c = new double[rc, cc];

            for (int r = 0; r < rc; r++)
                for (int col = 0; col < cc; col++)
                    c[r, col] = Power(a[r, col], b[col]);

            return c;
        }

        /// <summary>
        /// A vector of bases against a matrix of exponents, lined up with b's rows for axis 1 or
        /// its columns for axis 2.
        /// </summary>
        public static double[,] Power(bool[] a, bool[,] b, int axis)
        {
            switch (axis)
            {
                case 1: return PowerFirstAxis(a, b);
                case 2: return PowerSecondAxis(a, b);
                default: throw new Exception("axis is not 1 or 2");
            }
        }

        /// <summary>
        /// a[r] is the base for every cell of row r in b. It is public, so a direct call skips the
        /// axis switch.
        /// </summary>
        public static double[,] PowerFirstAxis(bool[] a, bool[,] b)
        {
            int rc, cc;
            GetMatBounds(b, out rc, out cc);
            if (rc != a.Length)
            {
                if (a.Length == 1) return Power(a[0], b);
                else throw new Exception("a.Length does not match the number of rows in b.");
            }

            double[,] c = new double[rc, cc];

            for (int r = 0; r < rc; r++)
                for (int col = 0; col < cc; col++)
                    c[r, col] = Power(a[r], b[r, col]);

            return c;
        }

        /// <summary>
        /// a[col] is the base for every cell of column col; a.Length must equal b's column count
        /// unless it is 1.
        /// </summary>
        public static double[,] PowerSecondAxis(bool[] a, bool[,] b)
        {
            int rc, cc;
            GetMatBounds(b, out rc, out cc);
            if (cc != a.Length)
            {
                if (a.Length == 1) return Power(a[0], b);
                else throw new Exception("a.Length does not match the number of columns in b.");
            }

            double[,] c = new double[rc, cc];

            for (int r = 0; r < rc; r++)
                for (int col = 0; col < cc; col++)
                    c[r, col] = Power(a[col], b[r, col]);

            return c;
        }

        /// <summary>
        /// One base, each exponent cell of b; the result takes b's shape.
        /// </summary>
        public static double[,] Power(bool a, bool[,] b)
        {
            int rowCount, columnCount;
            GetMatBounds(b, out rowCount, out columnCount);


            double[,] c = new double[rowCount, columnCount];


            for (int r = 0; r < rowCount; r++)
                for (int cl = 0; cl < columnCount; cl++)
                    c[r, cl] = Power(a, b[r, cl]);

            return c;
        }


        /// <summary>
        /// Each base cell of a raised to one exponent; the result takes a's shape.
        /// </summary>
        public static double[,] Power(bool[,] a, bool b)
        {
            int rowCount, columnCount;
            GetMatBounds(a, out rowCount, out columnCount);


            double[,] c = new double[rowCount, columnCount];


            for (int r = 0; r < rowCount; r++)
                for (int cl = 0; cl < columnCount; cl++)
                    c[r, cl] = Power(a[r, cl], b);

            return c;
        }


        /// <summary>
        /// Equal shapes pair cell by cell. A 1×1 a is checked before a 1×1 b, so a 1×1 a against a
        /// 1×3 b yields a 1×3 result built from a[0,0].
        /// </summary>
        public static double[,] Power(bool[,] a, bool[,] b)
        {
            int aRowCount, aColumnCount;
            GetMatBounds(a, out aRowCount, out aColumnCount);

            int bRowCount, bColumnCount;
            GetMatBounds(b, out bRowCount, out bColumnCount);

            if ((aRowCount != bRowCount) || (aColumnCount != bColumnCount))
            {
                if ((aRowCount == 1) && (aColumnCount == 1)) return Power(a[0, 0], b);
                if ((bRowCount == 1) && (bColumnCount == 1)) return Power(a, b[0, 0]);
                throw new Exception("a and b are not the same shape.");
            }

            double[,] c = new double[aRowCount, aColumnCount];


            for (int r = 0; r < aRowCount; r++)
                for (int cl = 0; cl < aColumnCount; cl++)
                    c[r, cl] = Power(a[r, cl], b[r, cl]);

            return c;
        }
        #endregion exponent Boolean
        #region exponent Int32
        /// <summary>
        /// The bool base goes through ToAplBool and the int exponent widens exactly to double
        /// before Math.Pow.
        /// </summary>
        public static double Power(bool a, int b)
        {
            return Math.Pow(ToAplBool(a), b);
        }
        /// <summary>
        /// One bool base raised to each int exponent; results keep b's length.
        /// </summary>
        public static double[] Power(bool a, int[] b)
        {
            double[] c = new double[b.Length];
            for (int i = 0; i < c.Length; i++)
                c[i] = Power(a, b[i]);
            return c;
        }
        /// <summary>
        /// Each bool base raised to one int exponent; results keep a's length.
        /// </summary>
        public static double[] Power(bool[] a, int b)
        {
            double[] c = new double[a.Length];
            for (int i = 0; i < c.Length; i++)
                c[i] = Power(a[i], b);
            return c;
        }
        /// <summary>
        /// Example of the length rule: an a of length 1 with b = [1, 2, 3] gives three results,
        /// each computed from a[0].
        /// </summary>
        public static double[] Power(bool[] a, int[] b)
        {
            if (a.Length != b.Length)
            {
                if (a.Length == 1) return Power(a[0], b);
                if (b.Length == 1) return Power(a, b[0]);
                else throw new Exception("a.length != b.Length");
            }

            double[] c = new double[a.Length];
            for (int i = 0; i < c.Length; i++)
                c[i] = Power(a[i], b[i]);
            return c;
        }

        /// <summary>
        /// Chooses whether the int exponents run down a's rows (1) or across its columns (2).
        /// </summary>
        public static double[,] Power(bool[,] a, int[] b, int axis)
        {
            switch (axis)
            {
                case 1: return PowerFirstAxis(a, b);
                case 2: return PowerSecondAxis(a, b);
                default: throw new Exception("axis must be 1 or 2");
            }
        }

        /// <summary>
        /// Per-row int exponents: for a 2×4 a, b must have length 2 or 1.
        /// </summary>
        private static double[,] PowerFirstAxis(bool[,] a, int[] b)
        {
            int rc, cc;
            GetMatBounds(a, out rc, out cc);
            if (rc != b.Length)
            {
                if (b.Length == 1) return Power(a, b[0]);
                else throw new Exception("b.Length does not equal the number of rows in a.");
            }

            double[,] c = new double[rc, cc];

            for (int r = 0; r < rc; r++)
                for (int col = 0; col < cc; col++)
                    c[r, col] = Power(a[r, col], b[r]);

            return c;
        }

        /// <summary>
        /// Per-column int exponents: for a 2×4 a, b must have length 4 or 1.
        /// </summary>
        private static double[,] PowerSecondAxis(bool[,] a, int[] b)
        {
            int rc, cc;
            GetMatBounds(a, out rc, out cc);
            if (cc != b.Length)
            {
                if (b.Length == 1) return Power(a, b[0]);
                else throw new Exception("b.Length does not match the number of columns in a.");
            }

            double[,] c = new double[rc, cc];

            for (int r = 0; r < rc; r++)
                for (int col = 0; col < cc; col++)
                    c[r, col] = Power(a[r, col], b[col]);

            return c;
        }

        /// <summary>
        /// Vector of bool bases against an int matrix of exponents, lined up by rows or by columns.
        /// </summary>
        public static double[,] Power(bool[] a, int[,] b, int axis)
        {
            switch (axis)
            {
                case 1: return PowerFirstAxis(a, b);
                case 2: return PowerSecondAxis(a, b);
                default: throw new Exception("axis is not 1 or 2");
            }
        }

        /// <summary>
        /// a[r] is the base for each cell of row r; a length mismatch throws unless a has one
        /// element.
        /// </summary>
        public static double[,] PowerFirstAxis(bool[] a, int[,] b)
        {
            int rc, cc;
            GetMatBounds(b, out rc, out cc);
            if (rc != a.Length)
            {
                if (a.Length == 1) return Power(a[0], b);
                else throw new Exception("a.Length does not match the number of rows in b.");
            }

            double[,] c = new double[rc, cc];

            for (int r = 0; r < rc; r++)
                for (int col = 0; col < cc; col++)
                    c[r, col] = Power(a[r], b[r, col]);

            return c;
        }

        /// <summary>
        /// a[col] is the base for each cell of column col; it is public like its row counterpart.
        /// </summary>
        public static double[,] PowerSecondAxis(bool[] a, int[,] b)
        {
            int rc, cc;
            GetMatBounds(b, out rc, out cc);
            if (cc != a.Length)
            {
                if (a.Length == 1) return Power(a[0], b);
                else throw new Exception("a.Length does not match the number of columns in b.");
            }

            double[,] c = new double[rc, cc];

            for (int r = 0; r < rc; r++)
                for (int col = 0; col < cc; col++)
                    c[r, col] = Power(a[col], b[r, col]);

            return c;
        }

        /// <summary>
        /// One bool base raised to every int exponent of b; b's shape fixes the result.
        /// </summary>
        public static double[,] Power(bool a, int[,] b)
        {
            int rowCount, columnCount;
            GetMatBounds(b, out rowCount, out columnCount);


            double[,] c = new double[rowCount, columnCount];


            for (int r = 0; r < rowCount; r++)
                for (int cl = 0; cl < columnCount; cl++)
                    c[r, cl] = Power(a, b[r, cl]);

            return c;
        }


        /// <summary>
        /// Each bool cell of a raised to one int exponent.
        /// </summary>
        public static double[,] Power(bool[,] a, int b)
        {
            int rowCount, columnCount;
            GetMatBounds(a, out rowCount, out columnCount);


            double[,] c = new double[rowCount, columnCount];


            for (int r = 0; r < rowCount; r++)
                for (int cl = 0; cl < columnCount; cl++)
                    c[r, cl] = Power(a[r, cl], b);

            return c;
        }


        /// <summary>
        /// Same equal-shape and 1×1 rules as the other matrix pairs, with int exponents.
        /// </summary>
        public static double[,] Power(bool[,] a, int[,] b)
        {
            int aRowCount, aColumnCount;
            GetMatBounds(a, out aRowCount, out aColumnCount);

            int bRowCount, bColumnCount;
            GetMatBounds(b, out bRowCount, out bColumnCount);

            if ((aRowCount != bRowCount) || (aColumnCount != bColumnCount))
            {
                if ((aRowCount == 1) && (aColumnCount == 1)) return Power(a[0, 0], b);
                if ((bRowCount == 1) && (bColumnCount == 1)) return Power(a, b[0, 0]);
                throw new Exception("a and b are not the same shape.");
            }

            double[,] c = new double[aRowCount, aColumnCount];


            for (int r = 0; r < aRowCount; r++)
                for (int cl = 0; cl < aColumnCount; cl++)
                    c[r, cl] = Power(a[r, cl], b[r, cl]);

            return c;
        }
        #endregion exponent Int32
        #region exponent Double
        /// <summary>
        /// Double exponents may be fractional or negative; whatever Math.Pow returns, including
        /// infinity or NaN, is passed back unchanged.
        /// </summary>
        public static double Power(bool a, double b)
        {
            return Math.Pow(ToAplBool(a), b);
        }
        /// <summary>
        /// One bool base raised to each double exponent; results keep b's length.
        /// </summary>
        public static double[] Power(bool a, double[] b)
        {
            double[] c = new double[b.Length];
            for (int i = 0; i < c.Length; i++)
                c[i] = Power(a, b[i]);
            return c;
        }
        /// <summary>
        /// Each bool base raised to one double exponent.
        /// </summary>
        public static double[] Power(bool[] a, double b)
        {
            double[] c = new double[a.Length];
            for (int i = 0; i < c.Length; i++)
                c[i] = Power(a[i], b);
            return c;
        }
        /// <summary>
        /// Equal lengths pair by index; a length-1 side is reused for every element, and other
        /// mismatches throw.
        /// </summary>
        public static double[] Power(bool[] a, double[] b)
        {
            if (a.Length != b.Length)
            {
                if (a.Length == 1) return Power(a[0], b);
                if (b.Length == 1) return Power(a, b[0]);
                else throw new Exception("a.length != b.Length");
            }

            double[] c = new double[a.Length];
            for (int i = 0; i < c.Length; i++)
                c[i] = Power(a[i], b[i]);
            return c;
        }

        /// <summary>
        /// Axis 1 lines the double exponents up with a's rows, axis 2 with its columns.
        /// </summary>
        public static double[,] Power(bool[,] a, double[] b, int axis)
        {
            switch (axis)
            {
                case 1: return PowerFirstAxis(a, b);
                case 2: return PowerSecondAxis(a, b);
                default: throw new Exception("axis must be 1 or 2");
            }
        }

        /// <summary>
        /// b[r] is the exponent for every cell of row r; a single-entry b falls back to
        /// Power(bool[,], double).
        /// </summary>
        private static double[,] PowerFirstAxis(bool[,] a, double[] b)
        {
            int rc, cc;
            GetMatBounds(a, out rc, out cc);
            if (rc != b.Length)
            {
                if (b.Length == 1) return Power(a, b[0]);
                else throw new Exception("b.Length does not equal the number of rows in a.");
            }

            double[,] c = new double[rc, cc];

            for (int r = 0; r < rc; r++)
                for (int col = 0; col < cc; col++)
                    c[r, col] = Power(a[r, col], b[r]);

            return c;
        }

        /// <summary>
        /// b[col] is the exponent for every cell of column col.
        /// </summary>
        private static double[,] PowerSecondAxis(bool[,] a, double[] b)
        {
            int rc, cc;
            GetMatBounds(a, out rc, out cc);
            if (cc != b.Length)
            {
                if (b.Length == 1) return Power(a, b[0]);
                else throw new Exception("b.Length does not match the number of columns in a.");
            }

            double[,] c = new double[rc, cc];

            for (int r = 0; r < rc; r++)
                for (int col = 0; col < cc; col++)
                    c[r, col] = Power(a[r, col], b[col]);

            return c;
        }

        /// <summary>
        /// Bool bases from a vector against a double matrix of exponents.
        /// </summary>
        public static double[,] Power(bool[] a, double[,] b, int axis)
        {
            switch (axis)
            {
                case 1: return PowerFirstAxis(a, b);
                case 2: return PowerSecondAxis(a, b);
                default: throw new Exception("axis is not 1 or 2");
            }
        }

        /// <summary>
        /// a[r] is the base for every cell of row r of b; a must match b's row count or have length
        /// 1.
        /// </summary>
        public static double[,] PowerFirstAxis(bool[] a, double[,] b)
        {
            int rc, cc;
            GetMatBounds(b, out rc, out cc);
            if (rc != a.Length)
            {
                if (a.Length == 1) return Power(a[0], b);
                else throw new Exception("a.Length does not match the number of rows in b.");
            }

            double[,] c = new double[rc, cc];

            for (int r = 0; r < rc; r++)
                for (int col = 0; col < cc; col++)
                    c[r, col] = Power(a[r], b[r, col]);

            return c;
        }

        /// <summary>
        /// a[col] is the base for every cell of column col of b.
        /// </summary>
        public static double[,] PowerSecondAxis(bool[] a, double[,] b)
        {
            int rc, cc;
            GetMatBounds(b, out rc, out cc);
            if (cc != a.Length)
            {
                if (a.Length == 1) return Power(a[0], b);
                else throw new Exception("a.Length does not match the number of columns in b.");
            }

            double[,] c = new double[rc, cc];

            for (int r = 0; r < rc; r++)
                for (int col = 0; col < cc; col++)
                    c[r, col] = Power(a[col], b[r, col]);

            return c;
        }

        /// <summary>
        /// One bool base over every double exponent in b; result shape is b's.
        /// </summary>
        public static double[,] Power(bool a, double[,] b)
        {
            int rowCount, columnCount;
            GetMatBounds(b, out rowCount, out columnCount);


            double[,] c = new double[rowCount, columnCount];


            for (int r = 0; r < rowCount; r++)
                for (int cl = 0; cl < columnCount; cl++)
                    c[r, cl] = Power(a, b[r, cl]);

            return c;
        }


        /// <summary>
        /// Every bool cell of a raised to the same double exponent.
        /// </summary>
        public static double[,] Power(bool[,] a, double b)
        {
            int rowCount, columnCount;
            GetMatBounds(a, out rowCount, out columnCount);


            double[,] c = new double[rowCount, columnCount];


            for (int r = 0; r < rowCount; r++)
                for (int cl = 0; cl < columnCount; cl++)
                    c[r, cl] = Power(a[r, cl], b);

            return c;
        }


        /// <summary>
        /// Double exponents matched cell by cell, with a 1×1 operand on either side reused as a
        /// scalar when shapes differ.
        /// </summary>
        public static double[,] Power(bool[,] a, double[,] b)
        {
            int aRowCount, aColumnCount;
            GetMatBounds(a, out aRowCount, out aColumnCount);

            int bRowCount, bColumnCount;
            GetMatBounds(b, out bRowCount, out bColumnCount);

            if ((aRowCount != bRowCount) || (aColumnCount != bColumnCount))
            {
                if ((aRowCount == 1) && (aColumnCount == 1)) return Power(a[0, 0], b);
                if ((bRowCount == 1) && (bColumnCount == 1)) return Power(a, b[0, 0]);
                throw new Exception("a and b are not the same shape.");
            }

            double[,] c = new double[aRowCount, aColumnCount];


            for (int r = 0; r < aRowCount; r++)
                for (int cl = 0; cl < aColumnCount; cl++)
                    c[r, cl] = Power(a[r, cl], b[r, cl]);

            return c;
        }
        #endregion exponent Double
        #endregion base Boolean

        #region base Int32
        #region exponent Boolean
        /// <summary>
        /// The int base widens exactly to double; only the exponent goes through ToAplBool, so each
        /// result is a raised to the converted bool.
        /// </summary>
        public static double Power(int a, bool b)
        {
            return Math.Pow(a, ToAplBool(b));
        }
        /// <summary>
        /// One int base raised to each bool exponent; output length follows b.
        /// </summary>
        public static double[] Power(int a, bool[] b)
        {
            double[] c = new double[b.Length];
            for (int i = 0; i < c.Length; i++)
                c[i] = Power(a, b[i]);
            return c;
        }
        /// <summary>
        /// Each int base raised to one bool exponent; output length follows a.
        /// </summary>
        public static double[] Power(int[] a, bool b)
        {
            double[] c = new double[a.Length];
            for (int i = 0; i < c.Length; i++)
                c[i] = Power(a[i], b);
            return c;
        }
        /// <summary>
        /// Length rules as in the other vector pairs: a = [2] with three bool exponents gives three
        /// results from the base 2.
        /// </summary>
        public static double[] Power(int[] a, bool[] b)
        {
            if (a.Length != b.Length)
            {
                if (a.Length == 1) return Power(a[0], b);
                if (b.Length == 1) return Power(a, b[0]);
                else throw new Exception("a.length != b.Length");
            }

            double[] c = new double[a.Length];
            for (int i = 0; i < c.Length; i++)
                c[i] = Power(a[i], b[i]);
            return c;
        }

        /// <summary>
        /// Axis 1 pairs each bool exponent with a row of the int matrix, axis 2 with a column.
        /// </summary>
        public static double[,] Power(int[,] a, bool[] b, int axis)
        {
            switch (axis)
            {
                case 1: return PowerFirstAxis(a, b);
                case 2: return PowerSecondAxis(a, b);
                default: throw new Exception("axis must be 1 or 2");
            }
        }

        /// <summary>
        /// b[r] is the exponent for all of row r; a single-entry b applies to the whole matrix.
        /// </summary>
        private static double[,] PowerFirstAxis(int[,] a, bool[] b)
        {
            int rc, cc;
            GetMatBounds(a, out rc, out cc);
            if (rc != b.Length)
            {
                if (b.Length == 1) return Power(a, b[0]);
                else throw new Exception("b.Length does not equal the number of rows in a.");
            }

            double[,] c = new double[rc, cc];

            for (int r = 0; r < rc; r++)
                for (int col = 0; col < cc; col++)
                    c[r, col] = Power(a[r, col], b[r]);

            return c;
        }

        /// <summary>
        /// b[col] is the exponent for all of column col; a b whose length differs from the column
        /// count and is not 1 throws.
        /// </summary>
        private static double[,] PowerSecondAxis(int[,] a, bool[] b)
        {
            int rc, cc;
            GetMatBounds(a, out rc, out cc);
            if (cc != b.Length)
            {
                if (b.Length == 1) return Power(a, b[0]);
                else throw new Exception("b.Length does not match the number of columns in a.");
            }

            double[,] c = new double[rc, cc];

            for (int r = 0; r < rc; r++)
                for (int col = 0; col < cc; col++)
                    c[r, col] = Power(a[r, col], b[col]);

            return c;
        }

        /// <summary>
        /// Vector of int bases against a bool matrix of exponents.
        /// </summary>
        public static double[,] Power(int[] a, bool[,] b, int axis)
        {
            switch (axis)
            {
                case 1: return PowerFirstAxis(a, b);
                case 2: return PowerSecondAxis(a, b);
                default: throw new Exception("axis is not 1 or 2");
            }
        }

        /// <summary>
        /// a[r] is the base for every cell of row r in b.
        /// </summary>
        public static double[,] PowerFirstAxis(int[] a, bool[,] b)
        {
            int rc, cc;
            GetMatBounds(b, out rc, out cc);
            if (rc != a.Length)
            {
                if (a.Length == 1) return Power(a[0], b);
                else throw new Exception("a.Length does not match the number of rows in b.");
            }

            double[,] c = new double[rc, cc];

            for (int r = 0; r < rc; r++)
                for (int col = 0; col < cc; col++)
                    c[r, col] = Power(a[r], b[r, col]);

            return c;
        }

        /// <summary>
        /// a[col] is the base for every cell of column col in b.
        /// </summary>
        public static double[,] PowerSecondAxis(int[] a, bool[,] b)
        {
            int rc, cc;
            GetMatBounds(b, out rc, out cc);
            if (cc != a.Length)
            {
                if (a.Length == 1) return Power(a[0], b);
                else throw new Exception("a.Length does not match the number of columns in b.");
            }

            double[,] c = new double[rc, cc];

            for (int r = 0; r < rc; r++)
                for (int col = 0; col < cc; col++)
                    c[r, col] = Power(a[col], b[r, col]);

            return c;
        }

        /// <summary>
        /// One int base raised to each bool exponent cell; result shape is b's.
        /// </summary>
        public static double[,] Power(int a, bool[,] b)
        {
            int rowCount, columnCount;
            GetMatBounds(b, out rowCount, out columnCount);


            double[,] c = new double[rowCount, columnCount];


            for (int r = 0; r < rowCount; r++)
                for (int cl = 0; cl < columnCount; cl++)
                    c[r, cl] = Power(a, b[r, cl]);

            return c;
        }


        /// <summary>
        /// Each int cell of a raised to one bool exponent.
        /// </summary>
        public static double[,] Power(int[,] a, bool b)
        {
            int rowCount, columnCount;
            GetMatBounds(a, out rowCount, out columnCount);


            double[,] c = new double[rowCount, columnCount];


            for (int r = 0; r < rowCount; r++)
                for (int cl = 0; cl < columnCount; cl++)
                    c[r, cl] = Power(a[r, cl], b);

            return c;
        }


        /// <summary>
        /// Int bases and bool exponents paired cell by cell, with the usual 1×1 fallback on either
        /// side when shapes differ.
        /// </summary>
        public static double[,] Power(int[,] a, bool[,] b)
        {
            int aRowCount, aColumnCount;
            GetMatBounds(a, out aRowCount, out aColumnCount);

            int bRowCount, bColumnCount;
            GetMatBounds(b, out bRowCount, out bColumnCount);

            if ((aRowCount != bRowCount) || (aColumnCount != bColumnCount))
            {
                if ((aRowCount == 1) && (aColumnCount == 1)) return Power(a[0, 0], b);
                if ((bRowCount == 1) && (bColumnCount == 1)) return Power(a, b[0, 0]);
                throw new Exception("a and b are not the same shape.");
            }

            double[,] c = new double[aRowCount, aColumnCount];


            for (int r = 0; r < aRowCount; r++)
                for (int cl = 0; cl < aColumnCount; cl++)
                    c[r, cl] = Power(a[r, cl], b[r, cl]);

            return c;
        }
        #endregion exponent Boolean
        #endregion base Int32

        #region base Double
        #region exponent Boolean
        /// <summary>
        /// A double base raised to the bool exponent after ToAplBool converts it.
        /// </summary>
        public static double Power(double a, bool b)
        {
            return Math.Pow(a, ToAplBool(b));
        }
        /// <summary>
        /// One double base raised to each bool exponent; output length follows b.
        /// </summary>
        public static double[] Power(double a, bool[] b)
        {
            double[] c = new double[b.Length];
            for (int i = 0; i < c.Length; i++)
                c[i] = Power(a, b[i]);
            return c;
        }
        /// <summary>
        /// Each double base raised to one bool exponent; output length follows a.
        /// </summary>
        public static double[] Power(double[] a, bool b)
        {
            double[] c = new double[a.Length];
            for (int i = 0; i < c.Length; i++)
                c[i] = Power(a[i], b);
            return c;
        }
        /// <summary>
        /// Equal lengths pair by index, a length-1 side is reused as a scalar, and other mismatches
        /// throw.
        /// </summary>
        public static double[] Power(double[] a, bool[] b)
        {
            if (a.Length != b.Length)
            {
                if (a.Length == 1) return Power(a[0], b);
                if (b.Length == 1) return Power(a, b[0]);
                else throw new Exception("a.length != b.Length");
            }

            double[] c = new double[a.Length];
            for (int i = 0; i < c.Length; i++)
                c[i] = Power(a[i], b[i]);
            return c;
        }

        /// <summary>
        /// Axis 1 pairs the bool exponents with a's rows, axis 2 with its columns.
        /// </summary>
        public static double[,] Power(double[,] a, bool[] b, int axis)
        {
            switch (axis)
            {
                case 1: return PowerFirstAxis(a, b);
                case 2: return PowerSecondAxis(a, b);
                default: throw new Exception("axis must be 1 or 2");
            }
        }

        /// <summary>
        /// b[r] is the exponent for every cell of row r; a single-entry b applies one exponent
        /// everywhere.
        /// </summary>
        private static double[,] PowerFirstAxis(double[,] a, bool[] b)
        {
            int rc, cc;
            GetMatBounds(a, out rc, out cc);
            if (rc != b.Length)
            {
                if (b.Length == 1) return Power(a, b[0]);
                else throw new Exception("b.Length does not equal the number of rows in a.");
            }

            double[,] c = new double[rc, cc];

            for (int r = 0; r < rc; r++)
                for (int col = 0; col < cc; col++)
                    c[r, col] = Power(a[r, col], b[r]);

            return c;
        }

        /// <summary>
        /// b[col] is the exponent for every cell of column col.
        /// </summary>
        private static double[,] PowerSecondAxis(double[,] a, bool[] b)
        {
            int rc, cc;
            GetMatBounds(a, out rc, out cc);
            if (cc != b.Length)
            {
                if (b.Length == 1) return Power(a, b[0]);
                else throw new Exception("b.Length does not match the number of columns in a.");
            }

            double[,] c = new double[rc, cc];

            for (int r = 0; r < rc; r++)
                for (int col = 0; col < cc; col++)
                    c[r, col] = Power(a[r, col], b[col]);

            return c;
        }

        /// <summary>
        /// Vector of double bases against a bool matrix of exponents; axis 1 routes to
        /// PowerFirstAxis and axis 2 to PowerSecondAxis.
        /// </summary>
        public static double[,] Power(double[] a, bool[,] b, int axis)
        {
            switch (axis)
            {
                case 1: return PowerFirstAxis(a, b);
                case 2: return PowerSecondAxis(a, b);
                default: throw new Exception("axis is not 1 or 2");
            }
        }

        /// <summary>
        /// a[r] is the base for every cell of row r of b; a must match b's row count or have one
        /// element, and a length-1 a uses Power(double, bool[,]).
        /// </summary>
        public static double[,] PowerFirstAxis(double[] a, bool[,] b)
        {
            int rc, cc;
            GetMatBounds(b, out rc, out cc);
            if (rc != a.Length)
            {
                if (a.Length == 1) return Power(a[0], b);
                else throw new Exception("a.Length does not match the number of rows in b.");
            }

            double[,] c = new double[rc, cc];

            for (int r = 0; r < rc; r++)
                for (int col = 0; col < cc; col++)
                    c[r, col] = Power(a[r], b[r, col]);

            return c;
        }
        #endregion
        #endregion base Double
        #endregion Power
    }
}
