/*
 * Computes the element-wise maximum for many pairings of bool, int and double scalars, vectors and
 * matrices, and the element-wise minimum for bool operands. Scalar overloads do the real work
 * through Math.Max or Math.Min, with bool values first passed through ToAplBool and an int mixed
 * with a double widened to double. Vector and matrix overloads loop over their elements and call
 * back into the scalar overloads, so overload resolution picks the rule for each element. Shapes
 * must match, except that a length-1 vector or a 1x1 matrix is spread over the other operand by
 * re-dispatching to a scalar overload. A vector meets a matrix along an axis: 1 pairs vector
 * entries with rows and 2 pairs them with columns. Each array-returning path builds a new array,
 * and bad shapes or axes throw a plain Exception.
 */
using System;
using System.Linq;

namespace Garvirel
{
    public sealed partial class SharpArrays
    {
        #region Max (static)

        /// <summary>
        /// Pairs a[i] with every entry in row i of b, so a needs one entry per row of b. Example:
        /// with a = [true, false] and a 2x3 b, row 0 takes Max(true, b[0, j]) and row 1 takes
        /// Max(false, b[1, j]).
        /// </summary>
        public static double[,] MaxFirstAxis(bool[] a, double[,] b)
        {
            int rows, cols;

            GetMatBounds(b, out rows, out cols);

            // Only a one-entry a may differ in length from the row count; it is then broadcast
            // over all of b, and any other mismatch throws. When b has zero rows and a is empty,
            // the lengths agree and an empty 0 x cols result comes back.
            if (rows != a.Length)
            {
                if (a.Length == 1) { return SharpArrays.Max(a[0], b); }

                throw new Exception("a.Length does not match the number of rows in b.");
            }

            double[,] ret = new double[rows, cols];

            // Row i of the result depends only on a[i] and row i of b. The element rule is
            // whichever Max overload for a bool and a double the compiler binds.
            for (int i = 0; i < rows; i++)
            {
                for (int j = 0; j < cols; j++)
                {
                    ret[i, j] = SharpArrays.Max(a[i], b[i, j]);
                }
            }

            return ret;
        }

        /// <summary>
        /// This is the column form of MaxFirstAxis. Here a[j] is paired with every entry of column
        /// j, so a needs one entry per column of b.
        /// </summary>
        public static double[,] MaxSecondAxis(bool[] a, double[,] b)
        {
            int rows, cols;

            GetMatBounds(b, out rows, out cols);

            // As in the row form, a one-entry a is treated as a scalar and broadcast over the
            // whole matrix, while any other length that differs from cols throws.
            if (cols != a.Length)
            {
                if (a.Length == 1) { return SharpArrays.Max(a[0], b); }

                throw new Exception("a.Length does not match the number of columns in b.");
            }

            double[,] ret = new double[rows, cols];

            for (int i = 0; i < rows; i++)
            {
                for (int j = 0; j < cols; j++)
                {
                    // Indexing a by j rather than i makes the vector run along the columns.
                    // Example: with a = [true, false], ret[1, 0] is Max(true, b[1, 0]).
                    ret[i, j] = SharpArrays.Max(a[j], b[i, j]);
                }
            }

            return ret;
        }


        /// <summary>
        /// Spreads one bool over every entry of b. The 1x1 branch of the bool-matrix/double-matrix
        /// overload and the one-entry branch of the bool-vector axis helpers land here.
        /// </summary>
        public static double[,] Max(bool a, double[,] b)
        {
            int rows, cols;

            GetMatBounds(b, out rows, out cols);

            // The result takes b's shape. If b has zero rows or columns the loops never run, and
            // an empty matrix of that shape is returned.
            double[,] ret = new double[rows, cols];

            for (int i = 0; i < rows; i++)
            {
                for (int j = 0; j < cols; j++)
                {
                    ret[i, j] = SharpArrays.Max(a, b[i, j]);
                }
            }

            return ret;
        }

        /// <summary>
        /// This mirrors the previous overload with the matrix on the left. Every entry of a is
        /// compared against the single double b, and the result has a's shape.
        /// </summary>
        public static double[,] Max(bool[,] a, double b)
        {
            int rows, cols;

            GetMatBounds(a, out rows, out cols);

            double[,] ret = new double[rows, cols];

            for (int i = 0; i < rows; i++)
            {
                for (int j = 0; j < cols; j++)
                {
                    ret[i, j] = SharpArrays.Max(a[i, j], b);
                }
            }

            return ret;
        }

        public static double[,] Max(bool[,] a, double[,] b)
        {
            int rows, cols;
            int a_rows, a_cols;

            // Both shapes are read before anything is compared, so either operand can be
            // recognised as a 1x1 scalar in the mismatch branch.
            GetMatBounds(a, out a_rows, out a_cols);
            GetMatBounds(b, out rows, out cols);

            // A shape mismatch is allowed only when one side is 1x1. Example: a 1x1 a against a
            // 3x4 b returns Max(a[0, 0], b), a 3x4 result. The check on a comes first. Two 1x1
            // operands never reach this branch because their shapes agree, and two different
            // larger shapes throw.
            if (a_rows != rows || a_cols != cols)
            {
                if (a_rows == 1 && a_cols == 1) { return Max(a[0, 0], b); }
                if (rows == 1 && cols == 1) { return Max(a, b[0, 0]); }

                throw new Exception("a and b are not the same shape.");
            }

            double[,] ret = new double[rows, cols];

            for (int i = 0; i < rows; i++)
            {
                for (int j = 0; j < cols; j++)
                {
                    // Once the shapes are equal, entries pair by position only; no entry of one
                    // operand is reused for another position.
                    ret[i, j] = SharpArrays.Max(a[i, j], b[i, j]);
                }
            }

            return ret;
        }


        /// <summary>
        /// This is the scalar base case for an int against a bool. ToAplBool turns b into something
        /// Math.Max compares with an int, and the result stays int.
        /// </summary>
        public static int Max(int a, bool b)
        {
            return Math.Max(a, SharpArrays.ToAplBool(b));
        }

        /// <summary>
        /// Broadcasts the int over b. The result has b's length and is empty when b is empty.
        /// </summary>
        public static int[] Max(int a, bool[] b)
        {
            int[] ret = new int[b.Length];

            for (int i = 0; i < ret.Length; i++) { ret[i] = Max(a, b[i]); }

            return ret;
        }

        /// <summary>
        /// Broadcasts the bool over a; the result has a's length and int element type.
        /// </summary>
        public static int[] Max(int[] a, bool b)
        {
            int[] ret = new int[a.Length];

            for (int i = 0; i < ret.Length; i++) { ret[i] = Max(a[i], b); }

            return ret;
        }

        public static int[] Max(int[] a, bool[] b)
        {
            // Equal lengths pair entries by index. Otherwise a length-1 side is broadcast: a = [3]
            // with four bools returns Max(3, b) with four entries. An empty a with a one-entry b
            // takes the second branch and yields an empty array. Any other mismatch throws.
            if (a.Length != b.Length)
            {
                if (a.Length == 1) { return SharpArrays.Max(a[0], b); }
                if (b.Length == 1) { return SharpArrays.Max(a, b[0]); }

                throw new Exception("a.length != b.Length");
            }

            int[] ret = new int[a.Length];

            for (int i = 0; i < ret.Length; i++) { ret[i] = Max(a[i], b[i]); }

            return ret;
        }

        public static int[,] Max(int[,] a, bool[] b, int axis)
        {
            // Chooses how the bool vector lines up with the int matrix: axis 1 uses one vector
            // entry per row and axis 2 one per column. Any other value, including 0, throws.
            switch (axis)
            {
                case 1:
                    return MaxFirstAxis(a, b);
                case 2:
                    return MaxSecondAxis(a, b);
                default:
                    throw new Exception("axis must be 1 or 2");
            }
        }

        private static int[,] MaxFirstAxis(int[,] a, bool[] b)
        {
            int rows, cols;

            GetMatBounds(a, out rows, out cols);

            // A one-entry b acts as a scalar through Max(int[,], bool). Otherwise b must have
            // exactly one entry per row of a.
            if (rows != b.Length)
            {
                if (b.Length == 1) { return SharpArrays.Max(a, b[0]); }

                throw new Exception("b.Length does not equal the number of rows in a.");
            }

            int[,] ret = new int[rows, cols];

            for (int i = 0; i < rows; i++)
            {
                for (int j = 0; j < cols; j++)
                {
                    // Each entry keeps its int type, because the Max(int, bool) base case returns
                    // int.
                    ret[i, j] = SharpArrays.Max(a[i, j], b[i]);
                }
            }

            return ret;
        }

        private static int[,] MaxSecondAxis(int[,] a, bool[] b)
        {
            int rows, cols;

            GetMatBounds(a, out rows, out cols);

            // This is the column form: b[j] applies down column j, so b needs one entry per column
            // of a unless it has exactly one entry.
            if (cols != b.Length)
            {
                if (b.Length == 1) { return SharpArrays.Max(a, b[0]); }

                throw new Exception("b.Length does not match the number of columns in a.");
            }

            int[,] ret = new int[rows, cols];

            for (int i = 0; i < rows; i++)
            {
                for (int j = 0; j < cols; j++)
                {
                    ret[i, j] = SharpArrays.Max(a[i, j], b[j]);
                }
            }

            return ret;
        }


        public static int[,] Max(int[] a, bool[,] b, int axis)
        {
            // Same dispatch as the matrix-first form, but the vector is the left operand. The two
            // helpers it calls are public, so callers can also reach them without an axis number.
            switch (axis)
            {
                case 1:
                    return MaxFirstAxis(a, b);
                case 2:
                    return MaxSecondAxis(a, b);
                default:
                    throw new Exception("axis is not 1 or 2");
            }
        }

        public static int[,] MaxFirstAxis(int[] a, bool[,] b)
        {
            int rows, cols;

            GetMatBounds(b, out rows, out cols);

            // Row i of b is compared against a[i]. A one-entry a falls back to Max(int, bool[,])
            // instead of throwing.
            if (rows != a.Length)
            {
                if (a.Length == 1) { return SharpArrays.Max(a[0], b); }

                throw new Exception("a.Length does not match the number of rows in b.");
            }

            int[,] ret = new int[rows, cols];

            for (int i = 0; i < rows; i++)
            {
                for (int j = 0; j < cols; j++)
                {
                    ret[i, j] = SharpArrays.Max(a[i], b[i, j]);
                }
            }

            return ret;
        }

        public static int[,] MaxSecondAxis(int[] a, bool[,] b)
        {
            int rows, cols;

            GetMatBounds(b, out rows, out cols);

            // Only the column count matters here. A one-entry a is broadcast, and any other length
            // that differs from cols throws.
            if (cols != a.Length)
            {
                if (a.Length == 1) { return SharpArrays.Max(a[0], b); }

                throw new Exception("a.Length does not match the number of columns in b.");
            }

            int[,] ret = new int[rows, cols];

            for (int i = 0; i < rows; i++)
            {
                for (int j = 0; j < cols; j++)
                {
                    // Using a[j] instead of a[i] means every entry of a column shares one value of
                    // a.
                    ret[i, j] = SharpArrays.Max(a[j], b[i, j]);
                }
            }

            return ret;
        }


        /// <summary>
        /// Broadcasts one int across a bool matrix. The one-entry fallbacks of the int-vector axis
        /// helpers and the 1x1 branch of the int/bool matrix overload arrive here.
        /// </summary>
        public static int[,] Max(int a, bool[,] b)
        {
            int rows, cols;

            GetMatBounds(b, out rows, out cols);

            int[,] ret = new int[rows, cols];

            for (int i = 0; i < rows; i++)
            {
                for (int j = 0; j < cols; j++)
                {
                    ret[i, j] = SharpArrays.Max(a, b[i, j]);
                }
            }

            return ret;
        }

        /// <summary>
        /// The matrix-on-the-left twin of the previous overload. The result has a's shape and int
        /// elements.
        /// </summary>
        public static int[,] Max(int[,] a, bool b)
        {
            int rows, cols;

            GetMatBounds(a, out rows, out cols);

            int[,] ret = new int[rows, cols];

            for (int i = 0; i < rows; i++)
            {
                for (int j = 0; j < cols; j++)
                {
                    ret[i, j] = SharpArrays.Max(a[i, j], b);
                }
            }

            return ret;
        }

        /// <summary>
        /// Follows the same 1x1 broadcasting rule as the bool/double matrix overload, but produces
        /// an int matrix.
        /// </summary>
        public static int[,] Max(int[,] a, bool[,] b)
        {
            int rows, cols;
            int a_rows, a_cols;

            GetMatBounds(a, out a_rows, out a_cols);
            GetMatBounds(b, out rows, out cols);

            // When a is 1x1 it is unwrapped to a scalar before b is checked. When b is 1x1 it is
            // unwrapped instead. Mismatched shapes with neither side 1x1 throw.
            if (a_rows != rows || a_cols != cols)
            {
                if (a_rows == 1 && a_cols == 1) { return Max(a[0, 0], b); }
                if (rows == 1 && cols == 1) { return Max(a, b[0, 0]); }

                throw new Exception("a and b are not the same shape.");
            }

            int[,] ret = new int[rows, cols];

            for (int i = 0; i < rows; i++)
            {
                for (int j = 0; j < cols; j++)
                {
                    ret[i, j] = SharpArrays.Max(a[i, j], b[i, j]);
                }
            }

            return ret;
        }



        /// <summary>
        /// This is the double counterpart of the int/bool base case. The double overload of
        /// Math.Max returns NaN when a is NaN, so a NaN in a double operand carries through every
        /// array overload built on this.
        /// </summary>
        public static double Max(double a, bool b)
        {
            return Math.Max(a, SharpArrays.ToAplBool(b));
        }

        /// <summary>
        /// Broadcasts the double across the bool vector, giving a double array of b's length.
        /// </summary>
        public static double[] Max(double a, bool[] b)
        {
            double[] ret = new double[b.Length];

            for (int i = 0; i < ret.Length; i++) { ret[i] = Max(a, b[i]); }

            return ret;
        }

        /// <summary>
        /// Broadcasts the bool across the double vector, giving a double array of a's length.
        /// </summary>
        public static double[] Max(double[] a, bool b)
        {
            double[] ret = new double[a.Length];

            for (int i = 0; i < ret.Length; i++) { ret[i] = Max(a[i], b); }

            return ret;
        }

        public static double[] Max(double[] a, bool[] b)
        {
            // This follows the same length rules as the int/bool vector pair. Equal lengths pair
            // by index, a length-1 side is broadcast, and any other mismatch throws.
            if (a.Length != b.Length)
            {
                if (a.Length == 1) { return SharpArrays.Max(a[0], b); }
                if (b.Length == 1) { return SharpArrays.Max(a, b[0]); }

                throw new Exception("a.length != b.Length");
            }

            double[] ret = new double[a.Length];

            for (int i = 0; i < ret.Length; i++) { ret[i] = Max(a[i], b[i]); }

            return ret;
        }

        public static double[,] Max(double[,] a, bool[] b, int axis)
        {
            // Axis 1 applies b[i] across row i of a. Axis 2 applies b[j] down column j. Any other
            // value throws.
            switch (axis)
            {
                case 1:
                    return MaxFirstAxis(a, b);
                case 2:
                    return MaxSecondAxis(a, b);
                default:
                    throw new Exception("axis must be 1 or 2");
            }
        }

        private static double[,] MaxFirstAxis(double[,] a, bool[] b)
        {
            int rows, cols;

            GetMatBounds(a, out rows, out cols);

            // A one-entry b falls back to Max(double[,], bool). Otherwise b must have one entry
            // per row of a.
            if (rows != b.Length)
            {
                if (b.Length == 1) { return SharpArrays.Max(a, b[0]); }

                throw new Exception("b.Length does not equal the number of rows in a.");
            }

            double[,] ret = new double[rows, cols];

            for (int i = 0; i < rows; i++)
            {
                for (int j = 0; j < cols; j++)
                {
                    ret[i, j] = SharpArrays.Max(a[i, j], b[i]);
                }
            }

            return ret;
        }

        private static double[,] MaxSecondAxis(double[,] a, bool[] b)
        {
            int rows, cols;

            GetMatBounds(a, out rows, out cols);

            // In the column form, b must have one entry per column of a or exactly one entry.
            if (cols != b.Length)
            {
                if (b.Length == 1) { return SharpArrays.Max(a, b[0]); }

                throw new Exception("b.Length does not match the number of columns in a.");
            }

            double[,] ret = new double[rows, cols];

            for (int i = 0; i < rows; i++)
            {
                for (int j = 0; j < cols; j++)
                {
                    // Column index j picks the vector entry, so all rows see the same b[j] in
                    // column j.
                    ret[i, j] = SharpArrays.Max(a[i, j], b[j]);
                }
            }

            return ret;
        }


        public static double[,] Max(double[] a, bool[,] b, int axis)
        {
            // Vector-first dispatch for a double vector and a bool matrix; the two public helpers
            // behind it do the shape checks.
            switch (axis)
            {
                case 1:
                    return MaxFirstAxis(a, b);
                case 2:
                    return MaxSecondAxis(a, b);
                default:
                    throw new Exception("axis is not 1 or 2");
            }
        }

        public static double[,] MaxFirstAxis(double[] a, bool[,] b)
        {
            int rows, cols;

            GetMatBounds(b, out rows, out cols);

            // A one-entry a is broadcast over b through Max(double, bool[,]). Any other length
            // that differs from rows throws.
            if (rows != a.Length)
            {
                if (a.Length == 1) { return SharpArrays.Max(a[0], b); }

                throw new Exception("a.Length does not match the number of rows in b.");
            }

            double[,] ret = new double[rows, cols];

            for (int i = 0; i < rows; i++)
            {
                for (int j = 0; j < cols; j++)
                {
                    ret[i, j] = SharpArrays.Max(a[i], b[i, j]);
                }
            }

            return ret;
        }

        public static double[,] MaxSecondAxis(double[] a, bool[,] b)
        {
            int rows, cols;

            GetMatBounds(b, out rows, out cols);

            // A one-entry a is broadcast; otherwise a's length must equal the column count of b.
            if (cols != a.Length)
            {
                if (a.Length == 1) { return SharpArrays.Max(a[0], b); }

                throw new Exception("a.Length does not match the number of columns in b.");
            }

            double[,] ret = new double[rows, cols];

            for (int i = 0; i < rows; i++)
            {
                for (int j = 0; j < cols; j++)
                {
                    // a[j] is shared by every row of column j. This is the only step that differs
                    // from the row form.
                    ret[i, j] = SharpArrays.Max(a[j], b[i, j]);
                }
            }

            return ret;
        }


        /// <summary>
        /// Broadcasts one double across a bool matrix, and the result has b's shape.
        /// </summary>
        public static double[,] Max(double a, bool[,] b)
        {
            int rows, cols;

            GetMatBounds(b, out rows, out cols);

            double[,] ret = new double[rows, cols];

            for (int i = 0; i < rows; i++)
            {
                for (int j = 0; j < cols; j++)
                {
                    ret[i, j] = SharpArrays.Max(a, b[i, j]);
                }
            }

            return ret;
        }

        /// <summary>
        /// The mirror case with the matrix first; the result has a's shape and double elements.
        /// </summary>
        public static double[,] Max(double[,] a, bool b)
        {
            int rows, cols;

            GetMatBounds(a, out rows, out cols);

            double[,] ret = new double[rows, cols];

            for (int i = 0; i < rows; i++)
            {
                for (int j = 0; j < cols; j++)
                {
                    ret[i, j] = SharpArrays.Max(a[i, j], b);
                }
            }

            return ret;
        }

        public static double[,] Max(double[,] a, bool[,] b)
        {
            int rows, cols;
            int a_rows, a_cols;

            GetMatBounds(a, out a_rows, out a_cols);
            GetMatBounds(b, out rows, out cols);

            // A mismatch passes only when one side is 1x1, and the check on a comes first.
            // Example: a 2x2 a against a 1x1 b returns Max(a, b[0, 0]), a 2x2 result.
            if (a_rows != rows || a_cols != cols)
            {
                if (a_rows == 1 && a_cols == 1) { return Max(a[0, 0], b); }
                if (rows == 1 && cols == 1) { return Max(a, b[0, 0]); }

                throw new Exception("a and b are not the same shape.");
            }

            double[,] ret = new double[rows, cols];

            for (int i = 0; i < rows; i++)
            {
                for (int j = 0; j < cols; j++)
                {
                    ret[i, j] = SharpArrays.Max(a[i, j], b[i, j]);
                }
            }

            return ret;
        }


        //
        // Max [int,int]
        //

        public static int Max(int a, int b)
        {
            // Plain int maximum that all int-only array overloads reduce to. Because the result is
            // always one of the two inputs, it cannot overflow.
            return Math.Max(a, b);
        }

        public static int[] Max(int a, int[] b)
        {
            int[] ret = new int[b.Length];

            // The result takes b's length and holds, at each position, the larger of a and b[i].
            for (int i = 0; i < ret.Length; i++) { ret[i] = Max(a, b[i]); }

            return ret;
        }

        public static int[] Max(int[] a, int b)
        {
            int[] ret = new int[a.Length];

            // The result takes a's length and holds, at each position, the larger of a[i] and b.
            for (int i = 0; i < ret.Length; i++) { ret[i] = Max(a[i], b); }

            return ret;
        }

        public static int[] Max(int[] a, int[] b)
        {
            // Example: a = [2] with b = [5, 1, 9] has mismatched lengths, takes the first branch
            // and returns [5, 2, 9]. Two empty arrays have equal lengths and give an empty result.
            if (a.Length != b.Length)
            {
                if (a.Length == 1) { return SharpArrays.Max(a[0], b); }
                if (b.Length == 1) { return SharpArrays.Max(a, b[0]); }

                throw new Exception("a.length != b.Length");
            }

            int[] ret = new int[a.Length];

            for (int i = 0; i < ret.Length; i++) { ret[i] = Max(a[i], b[i]); }

            return ret;
        }

        public static int[,] Max(int[,] a, int[] b, int axis)
        {
            // Example with a = [[1, 5], [7, 2]] and b = [4, 6]: axis 1 gives [[4, 5], [7, 6]] and
            // axis 2 gives [[4, 6], [7, 6]]. Any axis other than 1 or 2 throws.
            switch (axis)
            {
                case 1:
                    return MaxFirstAxis(a, b);
                case 2:
                    return MaxSecondAxis(a, b);
                default:
                    throw new Exception("axis must be 1 or 2");
            }
        }

        private static int[,] MaxFirstAxis(int[,] a, int[] b)
        {
            int rows, cols;

            GetMatBounds(a, out rows, out cols);

            // A one-entry b is treated as a scalar through Max(int[,], int). Otherwise b needs one
            // entry per row.
            if (rows != b.Length)
            {
                if (b.Length == 1) { return SharpArrays.Max(a, b[0]); }

                throw new Exception("b.Length does not equal the number of rows in a.");
            }

            int[,] ret = new int[rows, cols];

            for (int i = 0; i < rows; i++)
            {
                for (int j = 0; j < cols; j++)
                {
                    // Each entry of row i is compared with the same b[i], so that value acts as a
                    // floor for the whole row.
                    ret[i, j] = SharpArrays.Max(a[i, j], b[i]);
                }
            }

            return ret;
        }

        private static int[,] MaxSecondAxis(int[,] a, int[] b)
        {
            int rows, cols;

            GetMatBounds(a, out rows, out cols);

            // For the column form, b's length must equal the column count of a unless b has
            // exactly one entry.
            if (cols != b.Length)
            {
                if (b.Length == 1) { return SharpArrays.Max(a, b[0]); }

                throw new Exception("b.Length does not match the number of columns in a.");
            }

            int[,] ret = new int[rows, cols];

            for (int i = 0; i < rows; i++)
            {
                for (int j = 0; j < cols; j++)
                {
                    // b[j] acts as a floor for every entry in column j.
                    ret[i, j] = SharpArrays.Max(a[i, j], b[j]);
                }
            }

            return ret;
        }


        public static int[,] Max(int[] a, int[,] b, int axis)
        {
            // Vector-first counterpart of the int matrix/vector dispatch. The argument order fixes
            // which operand is the vector, while the axis still chooses rows or columns.
            switch (axis)
            {
                case 1:
                    return MaxFirstAxis(a, b);
                case 2:
                    return MaxSecondAxis(a, b);
                default:
                    throw new Exception("axis is not 1 or 2");
            }
        }

        public static int[,] MaxFirstAxis(int[] a, int[,] b)
        {
            int rows, cols;

            GetMatBounds(b, out rows, out cols);

            // A one-entry a is broadcast with Max(int, int[,]). Otherwise a needs one entry per
            // row of b.
            if (rows != a.Length)
            {
                if (a.Length == 1) { return SharpArrays.Max(a[0], b); }

                throw new Exception("a.Length does not match the number of rows in b.");
            }

            int[,] ret = new int[rows, cols];

            for (int i = 0; i < rows; i++)
            {
                for (int j = 0; j < cols; j++)
                {
                    // Row i is floored at a[i]. Example: a = [4, 6] with b = [[1, 5], [7, 2]]
                    // gives [[4, 5], [7, 6]].
                    ret[i, j] = SharpArrays.Max(a[i], b[i, j]);
                }
            }

            return ret;
        }

        public static int[,] MaxSecondAxis(int[] a, int[,] b)
        {
            int rows, cols;

            GetMatBounds(b, out rows, out cols);

            // Only the column count is checked. A one-entry a is broadcast instead of rejected.
            if (cols != a.Length)
            {
                if (a.Length == 1) { return SharpArrays.Max(a[0], b); }

                throw new Exception("a.Length does not match the number of columns in b.");
            }

            int[,] ret = new int[rows, cols];

            for (int i = 0; i < rows; i++)
            {
                for (int j = 0; j < cols; j++)
                {
                    // Column j is floored at a[j]. With the same a and b as above this yields [[4,
                    // 6], [7, 6]].
                    ret[i, j] = SharpArrays.Max(a[j], b[i, j]);
                }
            }

            return ret;
        }


        /// <summary>
        /// Broadcasts one int across an int matrix. This is the landing point for the one-entry and
        /// 1x1 fallbacks on the int-only paths.
        /// </summary>
        public static int[,] Max(int a, int[,] b)
        {
            int rows, cols;

            GetMatBounds(b, out rows, out cols);

            int[,] ret = new int[rows, cols];

            for (int i = 0; i < rows; i++)
            {
                for (int j = 0; j < cols; j++)
                {
                    ret[i, j] = SharpArrays.Max(a, b[i, j]);
                }
            }

            return ret;
        }

        /// <summary>
        /// The mirror case with the matrix first; the result has a's shape.
        /// </summary>
        public static int[,] Max(int[,] a, int b)
        {
            int rows, cols;

            GetMatBounds(a, out rows, out cols);

            int[,] ret = new int[rows, cols];

            for (int i = 0; i < rows; i++)
            {
                for (int j = 0; j < cols; j++)
                {
                    ret[i, j] = SharpArrays.Max(a[i, j], b);
                }
            }

            return ret;
        }

        public static int[,] Max(int[,] a, int[,] b)
        {
            int rows, cols;
            int a_rows, a_cols;

            GetMatBounds(a, out a_rows, out a_cols);
            GetMatBounds(b, out rows, out cols);

            // If a is 1x1 it is unwrapped to a scalar first. Otherwise a 1x1 b is unwrapped. Any
            // other shape difference throws.
            if (a_rows != rows || a_cols != cols)
            {
                if (a_rows == 1 && a_cols == 1) { return Max(a[0, 0], b); }
                if (rows == 1 && cols == 1) { return Max(a, b[0, 0]); }

                throw new Exception("a and b are not the same shape.");
            }

            int[,] ret = new int[rows, cols];

            for (int i = 0; i < rows; i++)
            {
                for (int j = 0; j < cols; j++)
                {
                    ret[i, j] = SharpArrays.Max(a[i, j], b[i, j]);
                }
            }

            return ret;
        }



        public static double Max(int a, double b)
        {
            // The int is widened to double, which is exact for every int value, so the result is
            // always a double even when the int wins. Example: Max(3, 2.5) returns 3.0.
            return Math.Max((double)a, b);
        }

        public static double[] Max(int a, double[] b)
        {
            // Each entry goes through the widening base case, so the result is a double array of
            // b's length.
            double[] ret = new double[b.Length];

            for (int i = 0; i < ret.Length; i++) { ret[i] = Max(a, b[i]); }

            return ret;
        }

        public static double[] Max(int[] a, double b)
        {
            // Each int in a is widened per element, and the result is a double array of a's
            // length.
            double[] ret = new double[a.Length];

            for (int i = 0; i < ret.Length; i++) { ret[i] = Max(a[i], b); }

            return ret;
        }

        public static double[] Max(int[] a, double[] b)
        {
            // The mixed-type vector pair follows the same length rules as the single-type ones. It
            // broadcasts a length-1 side, so an empty a with b = [1.5] returns an empty array.
            if (a.Length != b.Length)
            {
                if (a.Length == 1) { return SharpArrays.Max(a[0], b); }
                if (b.Length == 1) { return SharpArrays.Max(a, b[0]); }

                throw new Exception("a.length != b.Length");
            }

            double[] ret = new double[a.Length];

            for (int i = 0; i < ret.Length; i++) { ret[i] = Max(a[i], b[i]); }

            return ret;
        }

        public static double[,] Max(int[,] a, double[] b, int axis)
        {
            // Combines an int matrix with a double vector along the chosen axis, and the result is
            // always a double matrix.
            switch (axis)
            {
                case 1:
                    return MaxFirstAxis(a, b);
                case 2:
                    return MaxSecondAxis(a, b);
                default:
                    throw new Exception("axis must be 1 or 2");
            }
        }

        private static double[,] MaxFirstAxis(int[,] a, double[] b)
        {
            int rows, cols;

            GetMatBounds(a, out rows, out cols);

            // A one-entry b falls back to Max(int[,], double). Otherwise b must match the row
            // count of a.
            if (rows != b.Length)
            {
                if (b.Length == 1) { return SharpArrays.Max(a, b[0]); }

                throw new Exception("b.Length does not equal the number of rows in a.");
            }

            double[,] ret = new double[rows, cols];

            for (int i = 0; i < rows; i++)
            {
                for (int j = 0; j < cols; j++)
                {
                    // The int entry a[i, j] is widened before being compared with b[i], so the
                    // result cell is double.
                    ret[i, j] = SharpArrays.Max(a[i, j], b[i]);
                }
            }

            return ret;
        }

        private static double[,] MaxSecondAxis(int[,] a, double[] b)
        {
            int rows, cols;

            GetMatBounds(a, out rows, out cols);

            // b's length must equal the column count of a unless b has exactly one entry.
            if (cols != b.Length)
            {
                if (b.Length == 1) { return SharpArrays.Max(a, b[0]); }

                throw new Exception("b.Length does not match the number of columns in a.");
            }

            double[,] ret = new double[rows, cols];

            for (int i = 0; i < rows; i++)
            {
                for (int j = 0; j < cols; j++)
                {
                    // b[j] floors column j, and each int entry is widened on comparison.
                    ret[i, j] = SharpArrays.Max(a[i, j], b[j]);
                }
            }

            return ret;
        }


        public static double[,] Max(int[] a, double[,] b, int axis)
        {
            // Vector-first form for an int vector and a double matrix; the public helpers behind
            // it do the shape checks.
            switch (axis)
            {
                case 1:
                    return MaxFirstAxis(a, b);
                case 2:
                    return MaxSecondAxis(a, b);
                default:
                    throw new Exception("axis is not 1 or 2");
            }
        }

        public static double[,] MaxFirstAxis(int[] a, double[,] b)
        {
            int rows, cols;

            GetMatBounds(b, out rows, out cols);

            // A one-entry a is broadcast through Max(int, double[,]). Otherwise a must have one
            // entry per row of b.
            if (rows != a.Length)
            {
                if (a.Length == 1) { return SharpArrays.Max(a[0], b); }

                throw new Exception("a.Length does not match the number of rows in b.");
            }

            double[,] ret = new double[rows, cols];

            for (int i = 0; i < rows; i++)
            {
                for (int j = 0; j < cols; j++)
                {
                    // a[i] is widened to double and compared with each entry of row i.
                    ret[i, j] = SharpArrays.Max(a[i], b[i, j]);
                }
            }

            return ret;
        }

        public static double[,] MaxSecondAxis(int[] a, double[,] b)
        {
            int rows, cols;

            GetMatBounds(b, out rows, out cols);

            // Only the column count is checked against a's length, and a one-entry a is broadcast.
            if (cols != a.Length)
            {
                if (a.Length == 1) { return SharpArrays.Max(a[0], b); }

                throw new Exception("a.Length does not match the number of columns in b.");
            }

            double[,] ret = new double[rows, cols];

            for (int i = 0; i < rows; i++)
            {
                for (int j = 0; j < cols; j++)
                {
                    // a[j] floors every entry in column j.
                    ret[i, j] = SharpArrays.Max(a[j], b[i, j]);
                }
            }

            return ret;
        }


        /// <summary>
        /// Broadcasts one int across a double matrix, widening it once per comparison.
        /// </summary>
        public static double[,] Max(int a, double[,] b)
        {
            int rows, cols;

            GetMatBounds(b, out rows, out cols);

            double[,] ret = new double[rows, cols];

            for (int i = 0; i < rows; i++)
            {
                for (int j = 0; j < cols; j++)
                {
                    ret[i, j] = SharpArrays.Max(a, b[i, j]);
                }
            }

            return ret;
        }

        /// <summary>
        /// Compares every int entry of a with the double b and returns a double matrix of a's
        /// shape.
        /// </summary>
        public static double[,] Max(int[,] a, double b)
        {
            int rows, cols;

            GetMatBounds(a, out rows, out cols);

            double[,] ret = new double[rows, cols];

            for (int i = 0; i < rows; i++)
            {
                for (int j = 0; j < cols; j++)
                {
                    ret[i, j] = SharpArrays.Max(a[i, j], b);
                }
            }

            return ret;
        }

        public static double[,] Max(int[,] a, double[,] b)
        {
            int rows, cols;
            int a_rows, a_cols;

            GetMatBounds(a, out a_rows, out a_cols);
            GetMatBounds(b, out rows, out cols);

            // The 1x1 rule is the same as for the other matrix pairs. An int 1x1 a becomes
            // Max(int, double[,]), and a double 1x1 b becomes Max(int[,], double).
            if (a_rows != rows || a_cols != cols)
            {
                if (a_rows == 1 && a_cols == 1) { return Max(a[0, 0], b); }
                if (rows == 1 && cols == 1) { return Max(a, b[0, 0]); }

                throw new Exception("a and b are not the same shape.");
            }

            double[,] ret = new double[rows, cols];

            for (int i = 0; i < rows; i++)
            {
                for (int j = 0; j < cols; j++)
                {
                    ret[i, j] = SharpArrays.Max(a[i, j], b[i, j]);
                }
            }

            return ret;
        }

        public static double Max(double a, int b)
        {
            // Same widening as Max(int, double) with the operands swapped. Because both orders
            // exist, calls with a double first operand bind directly.
            return Math.Max(a, (double)b);
        }

        public static double[] Max(double a, int[] b)
        {
            // Broadcasts the double across an int vector, widening each entry; the result has b's
            // length.
            double[] ret = new double[b.Length];

            for (int i = 0; i < ret.Length; i++) { ret[i] = Max(a, b[i]); }

            return ret;
        }

        public static double[] Max(double[] a, int b)
        {
            // Broadcasts the int across a double vector; the result has a's length.
            double[] ret = new double[a.Length];

            for (int i = 0; i < ret.Length; i++) { ret[i] = Max(a[i], b); }

            return ret;
        }

        public static double[] Max(double[] a, int[] b)
        {
            // Equal lengths pair by index, and a length-1 side is broadcast. Example: a = [0.5]
            // with b = [1, 0] gives [1.0, 0.5].
            if (a.Length != b.Length)
            {
                if (a.Length == 1) { return SharpArrays.Max(a[0], b); }
                if (b.Length == 1) { return SharpArrays.Max(a, b[0]); }

                throw new Exception("a.length != b.Length");
            }

            double[] ret = new double[a.Length];

            for (int i = 0; i < ret.Length; i++) { ret[i] = Max(a[i], b[i]); }

            return ret;
        }

        public static double[,] Max(double[,] a, int[] b, int axis)
        {
            // Combines a double matrix with an int vector along axis 1 (rows) or 2 (columns). Any
            // other value throws.
            switch (axis)
            {
                case 1:
                    return MaxFirstAxis(a, b);
                case 2:
                    return MaxSecondAxis(a, b);
                default:
                    throw new Exception("axis must be 1 or 2");
            }
        }

        private static double[,] MaxFirstAxis(double[,] a, int[] b)
        {
            int rows, cols;

            GetMatBounds(a, out rows, out cols);

            // A one-entry b becomes Max(double[,], int). Otherwise b must match the row count of
            // a.
            if (rows != b.Length)
            {
                if (b.Length == 1) { return SharpArrays.Max(a, b[0]); }

                throw new Exception("b.Length does not equal the number of rows in a.");
            }

            double[,] ret = new double[rows, cols];

            for (int i = 0; i < rows; i++)
            {
                for (int j = 0; j < cols; j++)
                {
                    ret[i, j] = SharpArrays.Max(a[i, j], b[i]);
                }
            }

            return ret;
        }

        private static double[,] MaxSecondAxis(double[,] a, int[] b)
        {
            int rows, cols;

            GetMatBounds(a, out rows, out cols);

            // b must have one entry per column of a or exactly one entry.
            if (cols != b.Length)
            {
                if (b.Length == 1) { return SharpArrays.Max(a, b[0]); }

                throw new Exception("b.Length does not match the number of columns in a.");
            }

            double[,] ret = new double[rows, cols];

            for (int i = 0; i < rows; i++)
            {
                for (int j = 0; j < cols; j++)
                {
                    ret[i, j] = SharpArrays.Max(a[i, j], b[j]);
                }
            }

            return ret;
        }


        public static double[,] Max(double[] a, int[,] b, int axis)
        {
            // Vector-first form for a double vector and an int matrix; the helpers do the shape
            // checks.
            switch (axis)
            {
                case 1:
                    return MaxFirstAxis(a, b);
                case 2:
                    return MaxSecondAxis(a, b);
                default:
                    throw new Exception("axis is not 1 or 2");
            }
        }

        public static double[,] MaxFirstAxis(double[] a, int[,] b)
        {
            int rows, cols;

            GetMatBounds(b, out rows, out cols);

            // A one-entry a is broadcast through Max(double, int[,]). Otherwise a needs one entry
            // per row of b.
            if (rows != a.Length)
            {
                if (a.Length == 1) { return SharpArrays.Max(a[0], b); }

                throw new Exception("a.Length does not match the number of rows in b.");
            }

            double[,] ret = new double[rows, cols];

            for (int i = 0; i < rows; i++)
            {
                for (int j = 0; j < cols; j++)
                {
                    ret[i, j] = SharpArrays.Max(a[i], b[i, j]);
                }
            }

            return ret;
        }

        public static double[,] MaxSecondAxis(double[] a, int[,] b)
        {
            int rows, cols;

            GetMatBounds(b, out rows, out cols);

            // The length of a is compared with the column count of b, and a one-entry a is
            // broadcast.
            if (cols != a.Length)
            {
                if (a.Length == 1) { return SharpArrays.Max(a[0], b); }

                throw new Exception("a.Length does not match the number of columns in b.");
            }

            double[,] ret = new double[rows, cols];

            for (int i = 0; i < rows; i++)
            {
                for (int j = 0; j < cols; j++)
                {
                    // a[j] floors every entry of column j of the widened int matrix.
                    ret[i, j] = SharpArrays.Max(a[j], b[i, j]);
                }
            }

            return ret;
        }


        /// <summary>
        /// Broadcasts one double across an int matrix and returns a double matrix of b's shape.
        /// </summary>
        public static double[,] Max(double a, int[,] b)
        {
            int rows, cols;

            GetMatBounds(b, out rows, out cols);

            double[,] ret = new double[rows, cols];

            for (int i = 0; i < rows; i++)
            {
                for (int j = 0; j < cols; j++)
                {
                    ret[i, j] = SharpArrays.Max(a, b[i, j]);
                }
            }

            return ret;
        }

        /// <summary>
        /// Compares every double in a with the int b, which is widened each time.
        /// </summary>
        public static double[,] Max(double[,] a, int b)
        {
            int rows, cols;

            GetMatBounds(a, out rows, out cols);

            double[,] ret = new double[rows, cols];

            for (int i = 0; i < rows; i++)
            {
                for (int j = 0; j < cols; j++)
                {
                    ret[i, j] = SharpArrays.Max(a[i, j], b);
                }
            }

            return ret;
        }

        public static double[,] Max(double[,] a, int[,] b)
        {
            int rows, cols;
            int a_rows, a_cols;

            GetMatBounds(a, out a_rows, out a_cols);
            GetMatBounds(b, out rows, out cols);

            // A 1x1 a is unwrapped first, then a 1x1 b; other shape differences throw.
            if (a_rows != rows || a_cols != cols)
            {
                if (a_rows == 1 && a_cols == 1) { return Max(a[0, 0], b); }
                if (rows == 1 && cols == 1) { return Max(a, b[0, 0]); }

                throw new Exception("a and b are not the same shape.");
            }

            double[,] ret = new double[rows, cols];

            for (int i = 0; i < rows; i++)
            {
                for (int j = 0; j < cols; j++)
                {
                    ret[i, j] = SharpArrays.Max(a[i, j], b[i, j]);
                }
            }

            return ret;
        }

        public static double Max(double a, double b)
        {
            // This is the double base case that the double-only array overloads funnel into.
            // Math.Max returns NaN if either argument is NaN, so NaN spreads element-wise.
            return Math.Max(a, b);
        }

        public static double[] Max(double a, double[] b)
        {
            // Broadcasts the scalar over b. A NaN scalar therefore turns every result entry into
            // NaN.
            double[] ret = new double[b.Length];

            for (int i = 0; i < ret.Length; i++) { ret[i] = Max(a, b[i]); }

            return ret;
        }

        public static double[] Max(double[] a, double b)
        {
            double[] ret = new double[a.Length];

            for (int i = 0; i < ret.Length; i++) { ret[i] = Max(a[i], b); }

            return ret;
        }

        public static double[] Max(double[] a, double[] b)
        {
            // Example: a = [1.0, 4.0] with b = [3.0] has mismatched lengths, takes the second
            // branch and returns [3.0, 4.0].
            if (a.Length != b.Length)
            {
                if (a.Length == 1) { return SharpArrays.Max(a[0], b); }
                if (b.Length == 1) { return SharpArrays.Max(a, b[0]); }

                throw new Exception("a.length != b.Length");
            }

            double[] ret = new double[a.Length];

            for (int i = 0; i < ret.Length; i++) { ret[i] = Max(a[i], b[i]); }

            return ret;
        }

        public static double[,] Max(double[,] a, double[] b, int axis)
        {
            // Axis 1 floors row i at b[i], and axis 2 floors column j at b[j]. Example: a = [[1,
            // 5], [7, 2]] and b = [4, 6] on axis 2 give [[4, 6], [7, 6]].
            switch (axis)
            {
                case 1:
                    return MaxFirstAxis(a, b);
                case 2:
                    return MaxSecondAxis(a, b);
                default:
                    throw new Exception("axis must be 1 or 2");
            }
        }

        private static double[,] MaxFirstAxis(double[,] a, double[] b)
        {
            int rows, cols;

            GetMatBounds(a, out rows, out cols);

            // A one-entry b is treated as a scalar. Otherwise b must have one entry per row of a.
            if (rows != b.Length)
            {
                if (b.Length == 1) { return SharpArrays.Max(a, b[0]); }

                throw new Exception("b.Length does not equal the number of rows in a.");
            }

            double[,] ret = new double[rows, cols];

            for (int i = 0; i < rows; i++)
            {
                for (int j = 0; j < cols; j++)
                {
                    ret[i, j] = SharpArrays.Max(a[i, j], b[i]);
                }
            }

            return ret;
        }

        private static double[,] MaxSecondAxis(double[,] a, double[] b)
        {
            int rows, cols;

            GetMatBounds(a, out rows, out cols);

            // Only the column count is checked here. A one-entry b is still broadcast rather than
            // rejected.
            if (cols != b.Length)
            {
                if (b.Length == 1) { return SharpArrays.Max(a, b[0]); }

                throw new Exception("b.Length does not match the number of columns in a.");
            }

            double[,] ret = new double[rows, cols];

            for (int i = 0; i < rows; i++)
            {
                for (int j = 0; j < cols; j++)
                {
                    ret[i, j] = SharpArrays.Max(a[i, j], b[j]);
                }
            }

            return ret;
        }

        public static double[,] Max(double[] a, double[,] b, int axis)
        {
            // Vector-first dispatch for two double operands. Both helpers are public and check
            // shapes themselves.
            switch (axis)
            {
                case 1:
                    return MaxFirstAxis(a, b);
                case 2:
                    return MaxSecondAxis(a, b);
                default:
                    throw new Exception("axis is not 1 or 2");
            }
        }

        public static double[,] MaxFirstAxis(double[] a, double[,] b)
        {
            int rows, cols;

            GetMatBounds(b, out rows, out cols);

            // A one-entry a falls back to Max(double, double[,]). Otherwise a must match the row
            // count of b.
            if (rows != a.Length)
            {
                if (a.Length == 1) { return SharpArrays.Max(a[0], b); }

                throw new Exception("a.Length does not match the number of rows in b.");
            }

            double[,] ret = new double[rows, cols];

            for (int i = 0; i < rows; i++)
            {
                for (int j = 0; j < cols; j++)
                {
                    ret[i, j] = SharpArrays.Max(a[i], b[i, j]);
                }
            }

            return ret;
        }

        public static double[,] MaxSecondAxis(double[] a, double[,] b)
        {
            int rows, cols;

            GetMatBounds(b, out rows, out cols);

            // a's length is compared with the column count, and a one-entry a is broadcast.
            if (cols != a.Length)
            {
                if (a.Length == 1) { return SharpArrays.Max(a[0], b); }

                throw new Exception("a.Length does not match the number of columns in b.");
            }

            double[,] ret = new double[rows, cols];

            for (int i = 0; i < rows; i++)
            {
                for (int j = 0; j < cols; j++)
                {
                    // Column j is floored at a[j].
                    ret[i, j] = SharpArrays.Max(a[j], b[i, j]);
                }
            }

            return ret;
        }


        /// <summary>
        /// This is the broadcasting landing point for the double-only paths; the result has b's
        /// shape.
        /// </summary>
        public static double[,] Max(double a, double[,] b)
        {
            int rows, cols;

            GetMatBounds(b, out rows, out cols);

            double[,] ret = new double[rows, cols];

            for (int i = 0; i < rows; i++)
            {
                for (int j = 0; j < cols; j++)
                {
                    ret[i, j] = SharpArrays.Max(a, b[i, j]);
                }
            }

            return ret;
        }

        /// <summary>
        /// The mirror case with the matrix first; the result has a's shape.
        /// </summary>
        public static double[,] Max(double[,] a, double b)
        {
            int rows, cols;

            GetMatBounds(a, out rows, out cols);

            double[,] ret = new double[rows, cols];

            for (int i = 0; i < rows; i++)
            {
                for (int j = 0; j < cols; j++)
                {
                    ret[i, j] = SharpArrays.Max(a[i, j], b);
                }
            }

            return ret;
        }

        public static double[,] Max(double[,] a, double[,] b)
        {
            int rows, cols;
            int a_rows, a_cols;

            GetMatBounds(a, out a_rows, out a_cols);
            GetMatBounds(b, out rows, out cols);

            // A 1x1 operand on either side is unwrapped to a scalar, a first. Example: a 1x1
            // [[2.0]] against a 2x2 b returns Max(2.0, b).
            if (a_rows != rows || a_cols != cols)
            {
                if (a_rows == 1 && a_cols == 1) { return Max(a[0, 0], b); }
                if (rows == 1 && cols == 1) { return Max(a, b[0, 0]); }

                throw new Exception("a and b are not the same shape.");
            }

            double[,] ret = new double[rows, cols];

            for (int i = 0; i < rows; i++)
            {
                for (int j = 0; j < cols; j++)
                {
                    ret[i, j] = SharpArrays.Max(a[i, j], b[i, j]);
                }
            }

            return ret;
        }
        #endregion

        //
        // Min [bool, bool]
        //
        #region Min [bool, bool] (static)
        public static int Min(bool a, bool b)
        {
            // The bools are mapped through ToAplBool before Math.Min, so the minimum comes back as
            // an int. The bool overloads below therefore produce int arrays.
            return Math.Min(ToAplBool(a), ToAplBool(b));
        }

        public static int[] Min(bool a, bool[] b)
        {
            // Broadcasts the single bool over b, giving an int array of b's length.
            int[] ret = new int[b.Length];

            for (int i = 0; i < ret.Length; i++) { ret[i] = Min(a, b[i]); }

            return ret;
        }

        public static int[] Min(bool[] a, bool b)
        {
            // Broadcasts b over a, giving an int array of a's length.
            int[] ret = new int[a.Length];

            for (int i = 0; i < ret.Length; i++) { ret[i] = Min(a[i], b); }

            return ret;
        }

        public static int[] Min(bool[] a, bool[] b)
        {
            // This follows the same length rules as the Max vector pairs. Equal lengths pair by
            // index, a length-1 side is broadcast, and any other mismatch throws.
            if (a.Length != b.Length)
            {
                if (a.Length == 1) { return SharpArrays.Min(a[0], b); }
                if (b.Length == 1) { return SharpArrays.Min(a, b[0]); }

                throw new Exception("a.length != b.Length");
            }

            int[] ret = new int[a.Length];

            for (int i = 0; i < ret.Length; i++) { ret[i] = Min(a[i], b[i]); }

            return ret;
        }

        public static int[,] Min(bool[,] a, bool[] b, int axis)
        {
            // Axis 1 pairs b[i] with row i of a, and axis 2 pairs b[j] with column j. Any other
            // value throws.
            switch (axis)
            {
                case 1:
                    return MinFirstAxis(a, b);
                case 2:
                    return MinSecondAxis(a, b);
                default:
                    throw new Exception("axis must be 1 or 2");
            }
        }

        private static int[,] MinFirstAxis(bool[,] a, bool[] b)
        {
            int rows, cols;

            GetMatBounds(a, out rows, out cols);

            // A one-entry b is treated as a scalar. Otherwise b must have exactly one entry per
            // row of a.
            if (rows != b.Length)
            {
                if (b.Length == 1) { return SharpArrays.Min(a, b[0]); }

                throw new Exception("b.Length does not equal the number of rows in a.");
            }

            int[,] ret = new int[rows, cols];

            for (int i = 0; i < rows; i++)
            {
                for (int j = 0; j < cols; j++)
                {
                    // Each entry of row i is capped at b[i] after both values pass through
                    // ToAplBool, and the cell is stored as an int.
                    ret[i, j] = SharpArrays.Min(a[i, j], b[i]);
                }
            }

            return ret;
        }
        #endregion
    }
}
