/*
 * Element-wise binomial and greater-than operations over every pairing of scalars, one-dimensional
 * arrays and two-dimensional arrays of int, double and, for the comparison, bool. Each array
 * overload allocates a new result of the operand's shape, loops over it, and calls the scalar
 * overload of the same name for every element, so all real arithmetic happens in the scalar forms:
 * InternalBinomial for the double-valued binomial, and a > comparison after ToAplBool for the
 * comparisons. When two array operands differ in size, a length-1 vector or 1x1 matrix is spread
 * over the other operand by recursing into the scalar-versus-array overload; any other mismatch
 * throws a plain Exception. Vector-with-matrix overloads take an axis of 1 or 2 and pass to a
 * FirstAxis or SecondAxis helper, which lines the vector up with the matrix's rows or its columns.
 */
using System;
using System.Drawing.Imaging;
using System.Windows;
using System.IO.Compression;
using System.Data.OleDb;

namespace Garvirel
{
    public sealed partial class SharpArrays
    {
        /// <summary>
        /// Lines the vector a up with the columns of b: element (i, j) uses a[j] as the first
        /// argument. For a 2x3 b and a = {5, 6, 7}, c[1,2] = Binomial(7, b[1,2]). The result stays
        /// int because each element goes through the int-by-int scalar overload.
        /// </summary>
        public static int[,] BinomialSecondAxis(int[] a, int[,] b)
        {
            // x and y from GetMatBounds size the result and bound both loops; the error texts in
            // this file treat x as the row count and y as the column count.
            int x, y; GetMatBounds(b, out x, out y);

            // Only the column count is checked here. A one-element a goes to the scalar overload,
            // so that single value is used for every element; a zero-length a against a
            // zero-column b passes the check and yields an empty x-by-0 result.
            if (y != a.Length)
            {
                if (a.Length == 1) return Binomial(a[0], b);
                else throw new Exception("a.Length does not match the number of columns in b.");
            }

            int[,] c = new int[x, y];

            for (int i = 0; i < x; i++)
            {
                for (int j = 0; j < y; j++)
                    c[i, j] = Binomial(a[j], b[i, j]);
            }

            return c;
        }

        /// <summary>
        /// The scalar a is the first argument against every element of b, giving a result of b's
        /// shape; an empty b gives an empty result without ever calling the scalar overload.
        /// </summary>
        public static int[,] Binomial(int a, int[,] b)
        {
            int x, y; GetMatBounds(b, out x, out y);

            int[,] c = new int[x, y];

            for (int i = 0; i < x; i++)
            {
                for (int j = 0; j < y; j++)
                    c[i, j] = Binomial(a, b[i, j]);
            }

            return c;
        }

        /// <summary>
        /// Mirror of the previous overload: each element of a is the first argument and the scalar
        /// b the second, so argument order is kept and not swapped.
        /// </summary>
        public static int[,] Binomial(int[,] a, int b)
        {
            int x, y; GetMatBounds(a, out x, out y);

            int[,] c = new int[x, y];

            for (int i = 0; i < x; i++)
            {
                for (int j = 0; j < y; j++)
                    c[i, j] = Binomial(a[i, j], b);
            }

            return c;
        }

        /// <summary>
        /// Element-wise over two int matrices of identical shape, with an int result.
        /// </summary>
        public static int[,] Binomial(int[,] a, int[,] b)
        {
            int ax, ay; GetMatBounds(a, out ax, out ay);
            int bx, by; GetMatBounds(b, out bx, out by);

            // When shapes differ, a 1x1 a is tested before a 1x1 b and broadcast over the other
            // operand. When both are 1x1 the shapes already match and the normal loop runs. A 2x3
            // against a 3x2 throws even though the element counts agree.
            if (ax != bx || ay != by)
            {
                // a[0,0] is only read after a is confirmed to be 1x1, so this index cannot fall
                // out of range.
                if (ax == 1 && ay == 1) return Binomial(a[0, 0], b);
                else if (bx == 1 && by == 1) return Binomial(a, b[0, 0]);
                else throw new Exception("a and b are not the same shape.");
            }

            int[,] c = new int[ax, ay];

            for (int i = 0; i < ax; i++)
            {
                for (int j = 0; j < ay; j++)
                    c[i, j] = Binomial(a[i, j], b[i, j]);
            }

            return c;
        }

        /// <summary>
        /// Widens a to double and defers to InternalBinomial, so every int-with-double overload
        /// below returns doubles even when both inputs hold whole numbers.
        /// </summary>
        public static double Binomial(int a, double b)
        {
            return InternalBinomial((double)a, b);
        }

        /// <summary>
        /// Scalar a against each element of b; the result has b's length and is empty when b is
        /// empty.
        /// </summary>
        public static double[] Binomial(int a, double[] b)
        {
            double[] c = new double[b.Length];

            for (int n = 0; n < c.Length; n++)
                c[n] = Binomial(a, b[n]);

            return c;
        }

        /// <summary>
        /// Each element of a against the scalar b, keeping a as the first argument of the binomial.
        /// </summary>
        public static double[] Binomial(int[] a, double b)
        {
            double[] c = new double[a.Length];

            for (int n = 0; n < c.Length; n++)
                c[n] = Binomial(a[n], b);

            return c;
        }

        /// <summary>
        /// Pairing rule shared by every two-vector overload here: equal lengths go element by
        /// element, otherwise a length-1 operand is broadcast, with a tested first. For a = {4} and
        /// b = {0.5, 1.5} the result is {Binomial(4, 0.5), Binomial(4, 1.5)}; lengths 2 and 3
        /// throw.
        /// </summary>
        public static double[] Binomial(int[] a, double[] b)
        {
            if (a.Length != b.Length)
            {
                if (a.Length == 1) return Binomial(a[0], b);
                else if (b.Length == 1) return Binomial(a, b[0]);
                else throw new Exception("a.length != b.Length");
            }

            double[] c = new double[a.Length];

            for (int n = 0; n < c.Length; n++)
                c[n] = Binomial(a[n], b[n]);

            return c;
        }

        /// <summary>
        /// axis 1 aligns b with the rows of a and axis 2 with its columns; any other value,
        /// including 0, throws.
        /// </summary>
        public static double[,] Binomial(int[,] a, double[] b, int axis)
        {
            switch (axis)
            {
                case 1: return BinomialFirstAxis(a, b);
                case 2: return BinomialSecondAxis(a, b);
                default: throw new Exception("axis must be 1 or 2");
            }
        }

        /// <summary>
        /// Row-aligned: every element of row i of a is paired with b[i]. For a 2x3 a and b = {0.5,
        /// 2.0}, all three entries of row 0 use 0.5 and all of row 1 use 2.0.
        /// </summary>
        private static double[,] BinomialFirstAxis(int[,] a, double[] b)
        {
            int x, y; GetMatBounds(a, out x, out y);

            // A length-1 b is spread over the whole matrix through the matrix-with-scalar overload
            // instead of having to match the row count.
            if (x != b.Length)
            {
                if (b.Length == 1) return Binomial(a, b[0]);
                else throw new Exception("b.Length does not equal the number of rows in a.");
            }

            double[,] c = new double[x, y];

            for (int i = 0; i < x; i++)
            {
                for (int j = 0; j < y; j++)
                    c[i, j] = Binomial(a[i, j], b[i]);
            }

            return c;
        }

        /// <summary>
        /// Column-aligned: element (i, j) uses b[j], so b needs one entry per column. With a 3x2 a
        /// and b = {1.0, 3.0}, every entry in column 0 gets 1.0 as its second argument.
        /// </summary>
        private static double[,] BinomialSecondAxis(int[,] a, double[] b)
        {
            int x, y; GetMatBounds(a, out x, out y);

            if (y != b.Length)
            {
                if (b.Length == 1) return Binomial(a, b[0]);
                else throw new Exception("b.Length does not match the number of columns in a.");
            }

            double[,] c = new double[x, y];

            for (int i = 0; i < x; i++)
            {
                for (int j = 0; j < y; j++)
                    c[i, j] = Binomial(a[i, j], b[j]);
            }

            return c;
        }

        /// <summary>
        /// Same dispatch as above with the vector as the first argument; apart from the error
        /// message the axis rules are identical.
        /// </summary>
        public static double[,] Binomial(int[] a, double[,] b, int axis)
        {
            switch (axis)
            {
                case 1: return BinomialFirstAxis(a, b);
                case 2: return BinomialSecondAxis(a, b);
                default: throw new Exception("axis is not 1 or 2");
            }
        }

        /// <summary>
        /// Row i of b takes a[i] as its first argument. Unlike the matrix-first helpers, this one
        /// is public, so a caller can reach it directly without the axis switch.
        /// </summary>
        public static double[,] BinomialFirstAxis(int[] a, double[,] b)
        {
            int x, y; GetMatBounds(b, out x, out y);

            // A one-element a is broadcast through Binomial(int, double[,]) rather than being
            // required to match the row count.
            if (x != a.Length)
            {
                if (a.Length == 1) return Binomial(a[0], b);
                else throw new Exception("a.Length does not match the number of rows in b.");
            }

            double[,] c = new double[x, y];

            for (int i = 0; i < x; i++)
            {
                for (int j = 0; j < y; j++)
                    c[i, j] = Binomial(a[i], b[i, j]);
            }

            return c;
        }

        /// <summary>
        /// Column j of b takes a[j] as its first argument; for a 3x2 b and a = {2, 9}, both entries
        /// of column 1 use 9.
        /// </summary>
        public static double[,] BinomialSecondAxis(int[] a, double[,] b)
        {
            int x, y; GetMatBounds(b, out x, out y);

            if (y != a.Length)
            {
                if (a.Length == 1) return Binomial(a[0], b);
                else throw new Exception("a.Length does not match the number of columns in b.");
            }

            double[,] c = new double[x, y];

            for (int i = 0; i < x; i++)
            {
                for (int j = 0; j < y; j++)
                    c[i, j] = Binomial(a[j], b[i, j]);
            }

            return c;
        }

        /// <summary>
        /// Applies the int a to every element of the double matrix b; the output matches b's shape
        /// and is double.
        /// </summary>
        public static double[,] Binomial(int a, double[,] b)
        {
            int x, y; GetMatBounds(b, out x, out y);

            double[,] c = new double[x, y];

            for (int i = 0; i < x; i++)
            {
                for (int j = 0; j < y; j++)
                    c[i, j] = Binomial(a, b[i, j]);
            }

            return c;
        }

        /// <summary>
        /// Every element of the int matrix a is paired with the same double b, producing a double
        /// matrix of a's shape.
        /// </summary>
        public static double[,] Binomial(int[,] a, double b)
        {
            int x, y; GetMatBounds(a, out x, out y);

            double[,] c = new double[x, y];

            for (int i = 0; i < x; i++)
            {
                for (int j = 0; j < y; j++)
                    c[i, j] = Binomial(a[i, j], b);
            }

            return c;
        }

        /// <summary>
        /// Same shape and broadcast rules as the int-matrix form, but each pair goes through the
        /// int-with-double scalar overload, so the output is double. Two empty matrices of equal
        /// shape produce an empty result.
        /// </summary>
        public static double[,] Binomial(int[,] a, double[,] b)
        {
            int ax, ay; GetMatBounds(a, out ax, out ay);
            int bx, by; GetMatBounds(b, out bx, out by);

            if (ax != bx || ay != by)
            {
                if (ax == 1 && ay == 1) return Binomial(a[0, 0], b);
                else if (bx == 1 && by == 1) return Binomial(a, b[0, 0]);
                else throw new Exception("a and b are not the same shape.");
            }

            double[,] c = new double[ax, ay];

            for (int i = 0; i < ax; i++)
            {
                for (int j = 0; j < ay; j++)
                    c[i, j] = Binomial(a[i, j], b[i, j]);
            }

            return c;
        }

        /// <summary>
        /// Mirror of the int-first scalar form: b is widened and the pair passed to
        /// InternalBinomial in its original argument order.
        /// </summary>
        public static double Binomial(double a, int b)
        {
            return InternalBinomial(a, (double)b);
        }

        /// <summary>
        /// Scalar double a against each int in b; every element is widened inside the scalar
        /// overload.
        /// </summary>
        public static double[] Binomial(double a, int[] b)
        {
            double[] c = new double[b.Length];

            for (int n = 0; n < c.Length; n++)
                c[n] = Binomial(a, b[n]);

            return c;
        }

        /// <summary>
        /// Each double in a paired with the single int b; an empty a gives an empty result.
        /// </summary>
        public static double[] Binomial(double[] a, int b)
        {
            double[] c = new double[a.Length];

            for (int n = 0; n < c.Length; n++)
                c[n] = Binomial(a[n], b);

            return c;
        }

        /// <summary>
        /// Element-wise double-with-int pairing; the length check and broadcast order, a first,
        /// match the other two-vector overloads.
        /// </summary>
        public static double[] Binomial(double[] a, int[] b)
        {
            if (a.Length != b.Length)
            {
                if (a.Length == 1) return Binomial(a[0], b);
                else if (b.Length == 1) return Binomial(a, b[0]);
                else throw new Exception("a.length != b.Length");
            }

            double[] c = new double[a.Length];

            for (int n = 0; n < c.Length; n++)
                c[n] = Binomial(a[n], b[n]);

            return c;
        }

        /// <summary>
        /// Selects the row-aligned or column-aligned helper for a double matrix and an int vector;
        /// only 1 and 2 are accepted.
        /// </summary>
        public static double[,] Binomial(double[,] a, int[] b, int axis)
        {
            switch (axis)
            {
                case 1: return BinomialFirstAxis(a, b);
                case 2: return BinomialSecondAxis(a, b);
                default: throw new Exception("axis must be 1 or 2");
            }
        }

        /// <summary>
        /// For each row i, b[i] is the second argument to every element in that row; an int b of
        /// length 1 goes to Binomial(double[,], int).
        /// </summary>
        private static double[,] BinomialFirstAxis(double[,] a, int[] b)
        {
            int x, y; GetMatBounds(a, out x, out y);

            if (x != b.Length)
            {
                if (b.Length == 1) return Binomial(a, b[0]);
                else throw new Exception("b.Length does not equal the number of rows in a.");
            }

            double[,] c = new double[x, y];

            for (int i = 0; i < x; i++)
            {
                for (int j = 0; j < y; j++)
                    c[i, j] = Binomial(a[i, j], b[i]);
            }

            return c;
        }

        /// <summary>
        /// Element (i, j) is paired with b[j]; b must match the column count unless it has exactly
        /// one element.
        /// </summary>
        private static double[,] BinomialSecondAxis(double[,] a, int[] b)
        {
            int x, y; GetMatBounds(a, out x, out y);

            if (y != b.Length)
            {
                if (b.Length == 1) return Binomial(a, b[0]);
                else throw new Exception("b.Length does not match the number of columns in a.");
            }

            double[,] c = new double[x, y];

            for (int i = 0; i < x; i++)
            {
                for (int j = 0; j < y; j++)
                    c[i, j] = Binomial(a[i, j], b[j]);
            }

            return c;
        }

        /// <summary>
        /// Dispatch for a double vector first and an int matrix second; the vector's length is
        /// checked against rows or columns by the chosen helper.
        /// </summary>
        public static double[,] Binomial(double[] a, int[,] b, int axis)
        {
            switch (axis)
            {
                case 1: return BinomialFirstAxis(a, b);
                case 2: return BinomialSecondAxis(a, b);
                default: throw new Exception("axis is not 1 or 2");
            }
        }

        /// <summary>
        /// Public row-aligned helper: the double a[i] is shared by every element of row i of b.
        /// </summary>
        public static double[,] BinomialFirstAxis(double[] a, int[,] b)
        {
            int x, y; GetMatBounds(b, out x, out y);

            if (x != a.Length)
            {
                if (a.Length == 1) return Binomial(a[0], b);
                else throw new Exception("a.Length does not match the number of rows in b.");
            }

            double[,] c = new double[x, y];

            for (int i = 0; i < x; i++)
            {
                for (int j = 0; j < y; j++)
                    c[i, j] = Binomial(a[i], b[i, j]);
            }

            return c;
        }

        /// <summary>
        /// Column-aligned: a[j] is used for column j of every row, so a needs one entry per column
        /// of b unless it has exactly one element.
        /// </summary>
        public static double[,] BinomialSecondAxis(double[] a, int[,] b)
        {
            int x, y; GetMatBounds(b, out x, out y);

            if (y != a.Length)
            {
                if (a.Length == 1) return Binomial(a[0], b);
                else throw new Exception("a.Length does not match the number of columns in b.");
            }

            double[,] c = new double[x, y];

            for (int i = 0; i < x; i++)
            {
                for (int j = 0; j < y; j++)
                    c[i, j] = Binomial(a[j], b[i, j]);
            }

            return c;
        }

        /// <summary>
        /// Scalar double a applied across the int matrix b, each pair going through
        /// Binomial(double, int).
        /// </summary>
        public static double[,] Binomial(double a, int[,] b)
        {
            int x, y; GetMatBounds(b, out x, out y);

            double[,] c = new double[x, y];

            for (int i = 0; i < x; i++)
            {
                for (int j = 0; j < y; j++)
                    c[i, j] = Binomial(a, b[i, j]);
            }

            return c;
        }

        /// <summary>
        /// Each element of the double matrix a paired with the same int b.
        /// </summary>
        public static double[,] Binomial(double[,] a, int b)
        {
            int x, y; GetMatBounds(a, out x, out y);

            double[,] c = new double[x, y];

            for (int i = 0; i < x; i++)
            {
                for (int j = 0; j < y; j++)
                    c[i, j] = Binomial(a[i, j], b);
            }

            return c;
        }

        /// <summary>
        /// Element-wise double-with-int matrices; a 1x1 on either side is broadcast, a checked
        /// first, and other shape differences throw.
        /// </summary>
        public static double[,] Binomial(double[,] a, int[,] b)
        {
            int ax, ay; GetMatBounds(a, out ax, out ay);
            int bx, by; GetMatBounds(b, out bx, out by);

            if (ax != bx || ay != by)
            {
                if (ax == 1 && ay == 1) return Binomial(a[0, 0], b);
                else if (bx == 1 && by == 1) return Binomial(a, b[0, 0]);
                else throw new Exception("a and b are not the same shape.");
            }

            double[,] c = new double[ax, ay];

            for (int i = 0; i < ax; i++)
            {
                for (int j = 0; j < ay; j++)
                    c[i, j] = Binomial(a[i, j], b[i, j]);
            }

            return c;
        }

        /// <summary>
        /// Direct pass-through; this and the two widening scalar forms are the only places the
        /// binomial overloads in this file reach InternalBinomial.
        /// </summary>
        public static double Binomial(double a, double b)
        {
            return InternalBinomial(a, b);
        }

        /// <summary>
        /// Scalar a against each element of b, keeping b's length.
        /// </summary>
        public static double[] Binomial(double a, double[] b)
        {
            double[] c = new double[b.Length];

            for (int n = 0; n < c.Length; n++)
                c[n] = Binomial(a, b[n]);

            return c;
        }

        /// <summary>
        /// Each element of a against the scalar b; argument order is preserved.
        /// </summary>
        public static double[] Binomial(double[] a, double b)
        {
            double[] c = new double[a.Length];

            for (int n = 0; n < c.Length; n++)
                c[n] = Binomial(a[n], b);

            return c;
        }

        /// <summary>
        /// All-double vector form; for a = {3.0, 4.0} and b = {1.0} the length-1 b is broadcast,
        /// giving {Binomial(3.0, 1.0), Binomial(4.0, 1.0)}.
        /// </summary>
        public static double[] Binomial(double[] a, double[] b)
        {
            if (a.Length != b.Length)
            {
                if (a.Length == 1) return Binomial(a[0], b);
                else if (b.Length == 1) return Binomial(a, b[0]);
                else throw new Exception("a.length != b.Length");
            }

            double[] c = new double[a.Length];

            for (int n = 0; n < c.Length; n++)
                c[n] = Binomial(a[n], b[n]);

            return c;
        }

        /// <summary>
        /// Axis dispatch for a double matrix and a double vector; values other than 1 and 2 throw.
        /// </summary>
        public static double[,] Binomial(double[,] a, double[] b, int axis)
        {
            switch (axis)
            {
                case 1: return BinomialFirstAxis(a, b);
                case 2: return BinomialSecondAxis(a, b);
                default: throw new Exception("axis must be 1 or 2");
            }
        }

        /// <summary>
        /// Row i of a is paired with b[i]; for a 2x2 a and b = {1.0, 2.0}, c[1,0] =
        /// Binomial(a[1,0], 2.0).
        /// </summary>
        private static double[,] BinomialFirstAxis(double[,] a, double[] b)
        {
            int x, y; GetMatBounds(a, out x, out y);

            if (x != b.Length)
            {
                if (b.Length == 1) return Binomial(a, b[0]);
                else throw new Exception("b.Length does not equal the number of rows in a.");
            }

            double[,] c = new double[x, y];

            for (int i = 0; i < x; i++)
            {
                for (int j = 0; j < y; j++)
                    c[i, j] = Binomial(a[i, j], b[i]);
            }

            return c;
        }

        /// <summary>
        /// Column j of a is paired with b[j]; a length-1 b is broadcast through the
        /// matrix-with-scalar form.
        /// </summary>
        private static double[,] BinomialSecondAxis(double[,] a, double[] b)
        {
            int x, y; GetMatBounds(a, out x, out y);

            if (y != b.Length)
            {
                if (b.Length == 1) return Binomial(a, b[0]);
                else throw new Exception("b.Length does not match the number of columns in a.");
            }

            double[,] c = new double[x, y];

            for (int i = 0; i < x; i++)
            {
                for (int j = 0; j < y; j++)
                    c[i, j] = Binomial(a[i, j], b[j]);
            }

            return c;
        }

        /// <summary>
        /// Vector-first dispatch for double operands; the vector supplies the first binomial
        /// argument in both helpers.
        /// </summary>
        public static double[,] Binomial(double[] a, double[,] b, int axis)
        {
            switch (axis)
            {
                case 1: return BinomialFirstAxis(a, b);
                case 2: return BinomialSecondAxis(a, b);
                default: throw new Exception("axis is not 1 or 2");
            }
        }

        /// <summary>
        /// Public row-aligned helper: a[i] is the first argument for every element in row i of b.
        /// </summary>
        public static double[,] BinomialFirstAxis(double[] a, double[,] b)
        {
            int x, y; GetMatBounds(b, out x, out y);

            if (x != a.Length)
            {
                if (a.Length == 1) return Binomial(a[0], b);
                else throw new Exception("a.Length does not match the number of rows in b.");
            }

            double[,] c = new double[x, y];

            for (int i = 0; i < x; i++)
            {
                for (int j = 0; j < y; j++)
                    c[i, j] = Binomial(a[i], b[i, j]);
            }

            return c;
        }

        /// <summary>
        /// Public column-aligned helper: a[j] is the first argument for every element in column j
        /// of b.
        /// </summary>
        public static double[,] BinomialSecondAxis(double[] a, double[,] b)
        {
            int x, y; GetMatBounds(b, out x, out y);

            if (y != a.Length)
            {
                if (a.Length == 1) return Binomial(a[0], b);
                else throw new Exception("a.Length does not match the number of columns in b.");
            }

            double[,] c = new double[x, y];

            for (int i = 0; i < x; i++)
            {
                for (int j = 0; j < y; j++)
                    c[i, j] = Binomial(a[j], b[i, j]);
            }

            return c;
        }

        /// <summary>
        /// Scalar a applied to every element of b; the output has b's shape.
        /// </summary>
        public static double[,] Binomial(double a, double[,] b)
        {
            int x, y; GetMatBounds(b, out x, out y);

            double[,] c = new double[x, y];

            for (int i = 0; i < x; i++)
            {
                for (int j = 0; j < y; j++)
                    c[i, j] = Binomial(a, b[i, j]);
            }

            return c;
        }

        /// <summary>
        /// Every element of a paired with the scalar b as second argument.
        /// </summary>
        public static double[,] Binomial(double[,] a, double b)
        {
            int x, y; GetMatBounds(a, out x, out y);

            double[,] c = new double[x, y];

            for (int i = 0; i < x; i++)
            {
                for (int j = 0; j < y; j++)
                    c[i, j] = Binomial(a[i, j], b);
            }

            return c;
        }

        /// <summary>
        /// All-double matrix form; shapes must match exactly unless one side is 1x1, in which case
        /// that single value is broadcast.
        /// </summary>
        public static double[,] Binomial(double[,] a, double[,] b)
        {
            int ax, ay; GetMatBounds(a, out ax, out ay);
            int bx, by; GetMatBounds(b, out bx, out by);

            if (ax != bx || ay != by)
            {
                if (ax == 1 && ay == 1) return Binomial(a[0, 0], b);
                else if (bx == 1 && by == 1) return Binomial(a, b[0, 0]);
                else throw new Exception("a and b are not the same shape.");
            }

            double[,] c = new double[ax, ay];

            for (int i = 0; i < ax; i++)
            {
                for (int j = 0; j < ay; j++)
                    c[i, j] = Binomial(a[i, j], b[i, j]);
            }

            return c;
        }
//***************************** GreaterThan *********************************
        public static bool GT(bool a, bool b)
        {
            // C# defines no > on bool, so each flag is first converted by ToAplBool and the
            // converted values are compared; the result is true only when a's value is strictly
            // greater than b's, so any equal pair yields false.
            return ToAplBool(a) > ToAplBool(b);
        }

        /// <summary>
        /// Compares the single flag a against each flag in b, giving a flag array of b's length.
        /// </summary>
        public static bool[] GT(bool a, bool[] b)
        {
            bool[] c = new bool[b.Length];

            for (int n = 0; n < c.Length; n++)
                c[n] = GT(a, b[n]);

            return c;
        }

        /// <summary>
        /// Compares each flag of a against the single flag b; an empty a gives an empty result.
        /// </summary>
        public static bool[] GT(bool[] a, bool b)
        {
            bool[] c = new bool[a.Length];

            for (int n = 0; n < c.Length; n++)
                c[n] = GT(a[n], b);

            return c;
        }

        /// <summary>
        /// Element-wise flag comparison with the same broadcast rule as the vector binomial forms:
        /// a length-1 vector is compared against every element of the other.
        /// </summary>
        public static bool[] GT(bool[] a, bool[] b)
        {
            if (a.Length != b.Length)
            {
                if (a.Length == 1) return GT(a[0], b);
                else if (b.Length == 1) return GT(a, b[0]);
                else throw new Exception("a.length != b.Length");
            }

            bool[] c = new bool[a.Length];

            for (int n = 0; n < c.Length; n++)
                c[n] = GT(a[n], b[n]);

            return c;
        }

        /// <summary>
        /// axis 1 compares each row of a with one element of b, axis 2 each column; any other value
        /// throws.
        /// </summary>
        public static bool[,] GT(bool[,] a, bool[] b, int axis)
        {
            switch (axis)
            {
                case 1: return GTFirstAxis(a, b);
                case 2: return GTSecondAxis(a, b);
                default: throw new Exception("axis must be 1 or 2");
            }
        }

        /// <summary>
        /// Row-aligned comparison: every element of row i is tested against b[i], so for a 2x2 a
        /// the second result row holds GT(a[1,0], b[1]) and GT(a[1,1], b[1]).
        /// </summary>
        private static bool[,] GTFirstAxis(bool[,] a, bool[] b)
        {
            int x, y; GetMatBounds(a, out x, out y);

            if (x != b.Length)
            {
                if (b.Length == 1) return GT(a, b[0]);
                else throw new Exception("b.Length does not equal the number of rows in a.");
            }

            bool[,] c = new bool[x, y];

            for (int i = 0; i < x; i++)
            {
                for (int j = 0; j < y; j++)
                    c[i, j] = GT(a[i, j], b[i]);
            }

            return c;
        }

        /// <summary>
        /// Column-aligned comparison: element (i, j) is tested against b[j]; b must match the
        /// column count unless it has one element.
        /// </summary>
        private static bool[,] GTSecondAxis(bool[,] a, bool[] b)
        {
            int x, y; GetMatBounds(a, out x, out y);

            if (y != b.Length)
            {
                if (b.Length == 1) return GT(a, b[0]);
                else throw new Exception("b.Length does not match the number of columns in a.");
            }

            bool[,] c = new bool[x, y];

            for (int i = 0; i < x; i++)
            {
                for (int j = 0; j < y; j++)
                    c[i, j] = GT(a[i, j], b[j]);
            }

            return c;
        }

        /// <summary>
        /// Vector-first flag dispatch; the vector stays on the left of every comparison.
        /// </summary>
        public static bool[,] GT(bool[] a, bool[,] b, int axis)
        {
            switch (axis)
            {
                case 1: return GTFirstAxis(a, b);
                case 2: return GTSecondAxis(a, b);
                default: throw new Exception("axis is not 1 or 2");
            }
        }

        /// <summary>
        /// Row i of b is compared with a[i] on the left; a one-element a is broadcast through
        /// GT(bool, bool[,]).
        /// </summary>
        public static bool[,] GTFirstAxis(bool[] a, bool[,] b)
        {
            int x, y; GetMatBounds(b, out x, out y);

            if (x != a.Length)
            {
                if (a.Length == 1) return GT(a[0], b);
                else throw new Exception("a.Length does not match the number of rows in b.");
            }

            bool[,] c = new bool[x, y];

            for (int i = 0; i < x; i++)
            {
                for (int j = 0; j < y; j++)
                    c[i, j] = GT(a[i], b[i, j]);
            }

            return c;
        }

        /// <summary>
        /// Column j of b is compared with a[j] on the left, so a must have one entry per column of
        /// b.
        /// </summary>
        public static bool[,] GTSecondAxis(bool[] a, bool[,] b)
        {
            int x, y; GetMatBounds(b, out x, out y);

            if (y != a.Length)
            {
                if (a.Length == 1) return GT(a[0], b);
                else throw new Exception("a.Length does not match the number of columns in b.");
            }

            bool[,] c = new bool[x, y];

            for (int i = 0; i < x; i++)
            {
                for (int j = 0; j < y; j++)
                    c[i, j] = GT(a[j], b[i, j]);
            }

            return c;
        }

        /// <summary>
        /// The single flag a is compared against every element of b; the result has b's shape.
        /// </summary>
        public static bool[,] GT(bool a, bool[,] b)
        {
            int x, y; GetMatBounds(b, out x, out y);

            bool[,] c = new bool[x, y];

            for (int i = 0; i < x; i++)
            {
                for (int j = 0; j < y; j++)
                    c[i, j] = GT(a, b[i, j]);
            }

            return c;
        }

        /// <summary>
        /// Every element of a is compared against the single flag b.
        /// </summary>
        public static bool[,] GT(bool[,] a, bool b)
        {
            int x, y; GetMatBounds(a, out x, out y);

            bool[,] c = new bool[x, y];

            for (int i = 0; i < x; i++)
            {
                for (int j = 0; j < y; j++)
                    c[i, j] = GT(a[i, j], b);
            }

            return c;
        }

        /// <summary>
        /// Element-wise comparison of equal-shape flag matrices; a 1x1 operand on either side is
        /// broadcast, and a 2x3 against 3x2 throws.
        /// </summary>
        public static bool[,] GT(bool[,] a, bool[,] b)
        {
            int ax, ay; GetMatBounds(a, out ax, out ay);
            int bx, by; GetMatBounds(b, out bx, out by);

            if (ax != bx || ay != by)
            {
                if (ax == 1 && ay == 1) return GT(a[0, 0], b);
                else if (bx == 1 && by == 1) return GT(a, b[0, 0]);
                else throw new Exception("a and b are not the same shape.");
            }

            bool[,] c = new bool[ax, ay];

            for (int i = 0; i < ax; i++)
            {
                for (int j = 0; j < ay; j++)
                    c[i, j] = GT(a[i, j], b[i, j]);
            }

            return c;
        }

        /// <summary>
        /// Only the flag b passes through ToAplBool; the int a is used unchanged on the left of
        /// &gt;.
        /// </summary>
        public static bool GT(int a, bool b)
        {
            return a > ToAplBool(b);
        }

        /// <summary>
        /// The int a against each flag in b, yielding a flag array of b's length.
        /// </summary>
        public static bool[] GT(int a, bool[] b)
        {
            bool[] c = new bool[b.Length];

            for (int n = 0; n < c.Length; n++)
                c[n] = GT(a, b[n]);

            return c;
        }

        /// <summary>
        /// Each int in a compared against the single flag b.
        /// </summary>
        public static bool[] GT(int[] a, bool b)
        {
            bool[] c = new bool[a.Length];

            for (int n = 0; n < c.Length; n++)
                c[n] = GT(a[n], b);

            return c;
        }

        /// <summary>
        /// Element-wise int-with-flag comparison; unequal lengths are allowed only when one side
        /// has exactly one element.
        /// </summary>
        public static bool[] GT(int[] a, bool[] b)
        {
            if (a.Length != b.Length)
            {
                if (a.Length == 1) return GT(a[0], b);
                else if (b.Length == 1) return GT(a, b[0]);
                else throw new Exception("a.length != b.Length");
            }

            bool[] c = new bool[a.Length];

            for (int n = 0; n < c.Length; n++)
                c[n] = GT(a[n], b[n]);

            return c;
        }

        /// <summary>
        /// Dispatch for an int matrix and a flag vector; only axes 1 and 2 are accepted.
        /// </summary>
        public static bool[,] GT(int[,] a, bool[] b, int axis)
        {
            switch (axis)
            {
                case 1: return GTFirstAxis(a, b);
                case 2: return GTSecondAxis(a, b);
                default: throw new Exception("axis must be 1 or 2");
            }
        }

        /// <summary>
        /// Row i of the int matrix is compared against b[i]; a length-1 b is broadcast over the
        /// whole matrix.
        /// </summary>
        private static bool[,] GTFirstAxis(int[,] a, bool[] b)
        {
            int x, y; GetMatBounds(a, out x, out y);

            if (x != b.Length)
            {
                if (b.Length == 1) return GT(a, b[0]);
                else throw new Exception("b.Length does not equal the number of rows in a.");
            }

            bool[,] c = new bool[x, y];

            for (int i = 0; i < x; i++)
            {
                for (int j = 0; j < y; j++)
                    c[i, j] = GT(a[i, j], b[i]);
            }

            return c;
        }

        /// <summary>
        /// Element (i, j) of a is compared against b[j]; for a 3x2 a, b must have two flags or one.
        /// </summary>
        private static bool[,] GTSecondAxis(int[,] a, bool[] b)
        {
            int x, y; GetMatBounds(a, out x, out y);

            if (y != b.Length)
            {
                if (b.Length == 1) return GT(a, b[0]);
                else throw new Exception("b.Length does not match the number of columns in a.");
            }

            bool[,] c = new bool[x, y];

            for (int i = 0; i < x; i++)
            {
                for (int j = 0; j < y; j++)
                    c[i, j] = GT(a[i, j], b[j]);
            }

            return c;
        }

        /// <summary>
        /// Vector-first dispatch for int values and a flag matrix.
        /// </summary>
        public static bool[,] GT(int[] a, bool[,] b, int axis)
        {
            switch (axis)
            {
                case 1: return GTFirstAxis(a, b);
                case 2: return GTSecondAxis(a, b);
                default: throw new Exception("axis is not 1 or 2");
            }
        }

        /// <summary>
        /// Row-aligned: a[i] is compared against every flag in row i of b.
        /// </summary>
        public static bool[,] GTFirstAxis(int[] a, bool[,] b)
        {
            int x, y; GetMatBounds(b, out x, out y);

            if (x != a.Length)
            {
                if (a.Length == 1) return GT(a[0], b);
                else throw new Exception("a.Length does not match the number of rows in b.");
            }

            bool[,] c = new bool[x, y];

            for (int i = 0; i < x; i++)
            {
                for (int j = 0; j < y; j++)
                    c[i, j] = GT(a[i], b[i, j]);
            }

            return c;
        }

        /// <summary>
        /// Column-aligned: a[j] is compared against every flag in column j of b.
        /// </summary>
        public static bool[,] GTSecondAxis(int[] a, bool[,] b)
        {
            int x, y; GetMatBounds(b, out x, out y);

            if (y != a.Length)
            {
                if (a.Length == 1) return GT(a[0], b);
                else throw new Exception("a.Length does not match the number of columns in b.");
            }

            bool[,] c = new bool[x, y];

            for (int i = 0; i < x; i++)
            {
                for (int j = 0; j < y; j++)
                    c[i, j] = GT(a[j], b[i, j]);
            }

            return c;
        }

        /// <summary>
        /// The int a is compared against every flag in b, producing a result of b's shape.
        /// </summary>
        public static bool[,] GT(int a, bool[,] b)
        {
            int x, y; GetMatBounds(b, out x, out y);

            bool[,] c = new bool[x, y];

            for (int i = 0; i < x; i++)
            {
                for (int j = 0; j < y; j++)
                    c[i, j] = GT(a, b[i, j]);
            }

            return c;
        }

        /// <summary>
        /// Every int in a is compared against the one flag b.
        /// </summary>
        public static bool[,] GT(int[,] a, bool b)
        {
            int x, y; GetMatBounds(a, out x, out y);

            bool[,] c = new bool[x, y];

            for (int i = 0; i < x; i++)
            {
                for (int j = 0; j < y; j++)
                    c[i, j] = GT(a[i, j], b);
            }

            return c;
        }

        /// <summary>
        /// Element-wise int-with-flag matrices; the same 1x1 broadcast rule applies, checked on a
        /// before b.
        /// </summary>
        public static bool[,] GT(int[,] a, bool[,] b)
        {
            int ax, ay; GetMatBounds(a, out ax, out ay);
            int bx, by; GetMatBounds(b, out bx, out by);

            if (ax != bx || ay != by)
            {
                if (ax == 1 && ay == 1) return GT(a[0, 0], b);
                else if (bx == 1 && by == 1) return GT(a, b[0, 0]);
                else throw new Exception("a and b are not the same shape.");
            }

            bool[,] c = new bool[ax, ay];

            for (int i = 0; i < ax; i++)
            {
                for (int j = 0; j < ay; j++)
                    c[i, j] = GT(a[i, j], b[i, j]);
            }

            return c;
        }

        /// <summary>
        /// Reverse mixed form: the converted flag a is the left operand and must strictly exceed
        /// the int b.
        /// </summary>
        public static bool GT(bool a, int b)
        {
            return ToAplBool(a) > b;
        }

        /// <summary>
        /// The single flag a compared against each int in b.
        /// </summary>
        public static bool[] GT(bool a, int[] b)
        {
            bool[] c = new bool[b.Length];

            for (int n = 0; n < c.Length; n++)
                c[n] = GT(a, b[n]);

            return c;
        }

        /// <summary>
        /// Each flag in a compared against the one int b.
        /// </summary>
        public static bool[] GT(bool[] a, int b)
        {
            bool[] c = new bool[a.Length];

            for (int n = 0; n < c.Length; n++)
                c[n] = GT(a[n], b);

            return c;
        }

        /// <summary>
        /// Element-wise flag-with-int comparison; a length-1 operand is broadcast, a checked first,
        /// and other length differences throw.
        /// </summary>
        public static bool[] GT(bool[] a, int[] b)
        {
            if (a.Length != b.Length)
            {
                if (a.Length == 1) return GT(a[0], b);
                else if (b.Length == 1) return GT(a, b[0]);
                else throw new Exception("a.length != b.Length");
            }

            bool[] c = new bool[a.Length];

            for (int n = 0; n < c.Length; n++)
                c[n] = GT(a[n], b[n]);

            return c;
        }

        /// <summary>
        /// Axis dispatch for a flag matrix and an int vector.
        /// </summary>
        public static bool[,] GT(bool[,] a, int[] b, int axis)
        {
            switch (axis)
            {
                case 1: return GTFirstAxis(a, b);
                case 2: return GTSecondAxis(a, b);
                default: throw new Exception("axis must be 1 or 2");
            }
        }

        /// <summary>
        /// Every flag in row i of a is compared against b[i].
        /// </summary>
        private static bool[,] GTFirstAxis(bool[,] a, int[] b)
        {
            int x, y; GetMatBounds(a, out x, out y);

            if (x != b.Length)
            {
                if (b.Length == 1) return GT(a, b[0]);
                else throw new Exception("b.Length does not equal the number of rows in a.");
            }

            bool[,] c = new bool[x, y];

            for (int i = 0; i < x; i++)
            {
                for (int j = 0; j < y; j++)
                    c[i, j] = GT(a[i, j], b[i]);
            }

            return c;
        }

        /// <summary>
        /// Every flag in column j of a is compared against b[j]; a one-element b goes to
        /// GT(bool[,], int).
        /// </summary>
        private static bool[,] GTSecondAxis(bool[,] a, int[] b)
        {
            int x, y; GetMatBounds(a, out x, out y);

            if (y != b.Length)
            {
                if (b.Length == 1) return GT(a, b[0]);
                else throw new Exception("b.Length does not match the number of columns in a.");
            }

            bool[,] c = new bool[x, y];

            for (int i = 0; i < x; i++)
            {
                for (int j = 0; j < y; j++)
                    c[i, j] = GT(a[i, j], b[j]);
            }

            return c;
        }

        /// <summary>
        /// Vector-first dispatch for flags against an int matrix.
        /// </summary>
        public static bool[,] GT(bool[] a, int[,] b, int axis)
        {
            switch (axis)
            {
                case 1: return GTFirstAxis(a, b);
                case 2: return GTSecondAxis(a, b);
                default: throw new Exception("axis is not 1 or 2");
            }
        }

        /// <summary>
        /// Row-aligned: the flag a[i] is compared against each int in row i of b.
        /// </summary>
        public static bool[,] GTFirstAxis(bool[] a, int[,] b)
        {
            int x, y; GetMatBounds(b, out x, out y);

            if (x != a.Length)
            {
                if (a.Length == 1) return GT(a[0], b);
                else throw new Exception("a.Length does not match the number of rows in b.");
            }

            bool[,] c = new bool[x, y];

            for (int i = 0; i < x; i++)
            {
                for (int j = 0; j < y; j++)
                    c[i, j] = GT(a[i], b[i, j]);
            }

            return c;
        }

        /// <summary>
        /// Column-aligned: the flag a[j] is compared against each int in column j of b.
        /// </summary>
        public static bool[,] GTSecondAxis(bool[] a, int[,] b)
        {
            int x, y; GetMatBounds(b, out x, out y);

            if (y != a.Length)
            {
                if (a.Length == 1) return GT(a[0], b);
                else throw new Exception("a.Length does not match the number of columns in b.");
            }

            bool[,] c = new bool[x, y];

            for (int i = 0; i < x; i++)
            {
                for (int j = 0; j < y; j++)
                    c[i, j] = GT(a[j], b[i, j]);
            }

            return c;
        }

        /// <summary>
        /// The single flag a compared against every int in b.
        /// </summary>
        public static bool[,] GT(bool a, int[,] b)
        {
            int x, y; GetMatBounds(b, out x, out y);

            bool[,] c = new bool[x, y];

            for (int i = 0; i < x; i++)
            {
                for (int j = 0; j < y; j++)
                    c[i, j] = GT(a, b[i, j]);
            }

            return c;
        }

        /// <summary>
        /// Each flag in a compared against the single int b.
        /// </summary>
        public static bool[,] GT(bool[,] a, int b)
        {
            int x, y; GetMatBounds(a, out x, out y);

            bool[,] c = new bool[x, y];

            for (int i = 0; i < x; i++)
            {
                for (int j = 0; j < y; j++)
                    c[i, j] = GT(a[i, j], b);
            }

            return c;
        }

        /// <summary>
        /// Element-wise flag-with-int matrices; shapes must match unless one side is 1x1.
        /// </summary>
        public static bool[,] GT(bool[,] a, int[,] b)
        {
            int ax, ay; GetMatBounds(a, out ax, out ay);
            int bx, by; GetMatBounds(b, out bx, out by);

            if (ax != bx || ay != by)
            {
                if (ax == 1 && ay == 1) return GT(a[0, 0], b);
                else if (bx == 1 && by == 1) return GT(a, b[0, 0]);
                else throw new Exception("a and b are not the same shape.");
            }

            bool[,] c = new bool[ax, ay];

            for (int i = 0; i < ax; i++)
            {
                for (int j = 0; j < ay; j++)
                    c[i, j] = GT(a[i, j], b[i, j]);
            }

            return c;
        }

        /// <summary>
        /// Only b is converted; a NaN a makes the &gt; false under ordinary floating-point
        /// comparison, so NaN entries always produce false.
        /// </summary>
        public static bool GT(double a, bool b)
        {
            return a > ToAplBool(b);
        }

        /// <summary>
        /// The double a compared against each flag in b.
        /// </summary>
        public static bool[] GT(double a, bool[] b)
        {
            bool[] c = new bool[b.Length];

            for (int n = 0; n < c.Length; n++)
                c[n] = GT(a, b[n]);

            return c;
        }

        /// <summary>
        /// Each double in a compared against the single flag b.
        /// </summary>
        public static bool[] GT(double[] a, bool b)
        {
            bool[] c = new bool[a.Length];

            for (int n = 0; n < c.Length; n++)
                c[n] = GT(a[n], b);

            return c;
        }

        /// <summary>
        /// Element-wise double-with-flag comparison using the shared length-1 broadcast rule.
        /// </summary>
        public static bool[] GT(double[] a, bool[] b)
        {
            if (a.Length != b.Length)
            {
                if (a.Length == 1) return GT(a[0], b);
                else if (b.Length == 1) return GT(a, b[0]);
                else throw new Exception("a.length != b.Length");
            }

            bool[] c = new bool[a.Length];

            for (int n = 0; n < c.Length; n++)
                c[n] = GT(a[n], b[n]);

            return c;
        }

        /// <summary>
        /// Axis dispatch for a double matrix and a flag vector; only 1 and 2 are valid.
        /// </summary>
        public static bool[,] GT(double[,] a, bool[] b, int axis)
        {
            switch (axis)
            {
                case 1: return GTFirstAxis(a, b);
                case 2: return GTSecondAxis(a, b);
                default: throw new Exception("axis must be 1 or 2");
            }
        }

        /// <summary>
        /// Row-aligned: every double in row i of a is compared against b[i]; a length-1 b is
        /// broadcast through GT(double[,], bool).
        /// </summary>
        private static bool[,] GTFirstAxis(double[,] a, bool[] b)
        {
            int x, y; GetMatBounds(a, out x, out y);

            if (x != b.Length)
            {
                if (b.Length == 1) return GT(a, b[0]);
                else throw new Exception("b.Length does not equal the number of rows in a.");
            }

            bool[,] c = new bool[x, y];

            for (int i = 0; i < x; i++)
            {
                for (int j = 0; j < y; j++)
                    c[i, j] = GT(a[i, j], b[i]);
            }

            return c;
        }
    }
}
