/*
 * Element-wise less-than (LT) and less-than-or-equal (LE) comparisons between scalars,
 * one-dimensional arrays and two-dimensional arrays, each returning a bool or a bool array. LT
 * covers a double against an int or a double. LE pairs a bool with a bool, int or double, and
 * passes each bool through ToAplBool before the numeric comparison. Array overloads allocate a new
 * result and loop, handing each pair of elements to a scalar overload. Lengths or shapes must
 * agree, except that an operand with exactly one element is treated as a scalar and spread over
 * the other side. Vector-with-matrix overloads take an axis, 1 to pair the vector with rows and 2
 * to pair it with columns, and mismatches or a bad axis throw a plain Exception.
 */
using System;
using System.Windows.Forms;

namespace Garvirel
{
    public sealed partial class SharpArrays
    {
        /// <summary>
        /// Compares the single double a with each int in b. The result has b's length, and an empty
        /// b gives an empty array. Each pair goes through the scalar LT chosen for a double and an
        /// int, so LT(2.0, [1, 2, 3]) yields [false, false, true].
        /// </summary>
        public static bool[] LT(double a, int[] b)
        {
            bool[] ans = new bool[b.Length];
            for (int i = 0; i < ans.Length; i++)
                ans[i] = LT(a, b[i]);
            return ans;
        }
        /// <summary>
        /// The array is on the left here: each a[i] is tested against b and stays the left operand,
        /// because less-than is not symmetric. LT([1.5, 2.5], 2) yields [true, false].
        /// </summary>
        public static bool[] LT(double[] a, int b)
        {
            bool[] ans = new bool[a.Length];
            for (int i = 0; i < ans.Length; i++)
                ans[i] = LT(a[i], b);
            return ans;
        }
        /// <summary>
        /// Pairs a[i] with b[i] when the lengths agree. A mismatch is accepted only when one side
        /// has exactly one element, which is then spread over the other side, so LT([5.0], [4, 6,
        /// 7]) yields [false, true, true].
        /// </summary>
        public static bool[] LT(double[] a, int[] b)
        {
            // Equal lengths go straight to the pairwise loop without the broadcast checks. This
            // includes two empty arrays and two single-element arrays.
            if (!(a.Length == b.Length))
            {
                // a is tried first, so when a has one element the result takes b's length, even
                // when b is empty.
                if (a.Length == 1)
                    return LT(a[0], b);
                // Reached only when a does not have one element. An empty a against a one-element
                // b returns an empty array instead of throwing.
                if (b.Length == 1)
                    return LT(a, b[0]);
                // Any other mismatch, such as lengths 2 and 3, stops here.
                throw new Exception("a.length != b.Length");
            }
            bool[] ans = new bool[a.Length];
            for (int i = 0; i < ans.Length; i++)
                ans[i] = LT(a[i], b[i]);
            return ans;
        }
        /// <summary>
        /// The axis argument picks the pairing: 1 tests b[i] against every element of row i of a,
        /// and 2 tests b[j] against every element of column j. Any other value throws before the
        /// shapes are looked at.
        /// </summary>
        public static bool[,] LT(double[,] a, int[] b, int axis)
        {
            switch (axis)
            {
                case 1:
                    return LTFirstAxis(a, b);
                case 2:
                    return LTSecondAxis(a, b);
                default:
                    throw new Exception("axis must be 1 or 2");
            }
        }
        /// <summary>
        /// Pairs the vector with rows. With a = {{1, 5}, {3, 2}} and b = [2, 4], row 0 is compared
        /// with 2 and row 1 with 4, giving {{true, false}, {true, true}}.
        /// </summary>
        private static bool[,] LTFirstAxis(double[,] a, int[] b)
        {
            int OurArrayStart;
            int OurArrayEnd;
            // The two values from GetMatBounds serve as the row count and the column count: they
            // size the result and bound the loops.
            GetMatBounds(a, out OurArrayStart, out OurArrayEnd);
            if (!(OurArrayStart == b.Length))
            {
                // A one-element b becomes a scalar for the whole matrix, so the result still has
                // a's full shape.
                if (b.Length == 1)
                    return LT(a, b[0]);
                throw new Exception("b.Length does not equal the number of rows in a.");
            }

            bool[,] ans = new bool[OurArrayStart, OurArrayEnd];
            for (int i = 0; i < OurArrayStart; i++)
            {
                for (int j = 0; j < OurArrayEnd; j++)
                    ans[i, j] = LT(a[i, j], b[i]);
            }
            return ans;
        }
        /// <summary>
        /// Pairs the vector with columns. With the same a = {{1, 5}, {3, 2}} and b = [2, 4], column
        /// 0 is compared with 2 and column 1 with 4, giving {{true, false}, {false, true}}.
        /// </summary>
        private static bool[,] LTSecondAxis(double[,] a, int[] b)
        {
            int OurArrayStart;
            int OurArrayEnd;
            GetMatBounds(a, out OurArrayStart, out OurArrayEnd);
            // Here the vector must match the column count. A square matrix passes both axis
            // checks, so only the axis argument decides the pairing.
            if (!(OurArrayEnd == b.Length))
            {
                if (b.Length == 1)
                    return LT(a, b[0]);
                throw new Exception("b.Length does not match the number of columns in a.");
            }

            bool[,] ans = new bool[OurArrayStart, OurArrayEnd];
            for (int i = 0; i < OurArrayStart; i++)
            {
                for (int j = 0; j < OurArrayEnd; j++)
                    ans[i, j] = LT(a[i, j], b[j]);
            }
            return ans;
        }
        /// <summary>
        /// Vector on the left, matrix on the right. Whichever axis is picked, the vector supplies
        /// the left operand of every comparison.
        /// </summary>
        public static bool[,] LT(double[] a, int[,] b, int axis)
        {
            switch (axis)
            {
                case 1:
                    return LTFirstAxis(a, b);
                case 2:
                    return LTSecondAxis(a, b);
                default:
                    throw new Exception("axis is not 1 or 2");
            }
        }
        /// <summary>
        /// a[i] is compared with every element of row i of b. For a = [2.5, 0.5] and b = {{3, 1},
        /// {0, 2}} the result is {{true, false}, {false, true}}.
        /// </summary>
        public static bool[,] LTFirstAxis(double[] a, int[,] b)
        {
            int OurArrayStart;
            int OurArrayEnd;
            GetMatBounds(b, out OurArrayStart, out OurArrayEnd);
            if (!(OurArrayStart == a.Length))
            {
                // A one-element a is used as a scalar against all of b whenever b's row count is
                // not one.
                if (a.Length == 1)
                    return LT(a[0], b);
                throw new Exception("a.Length does not match the number of rows in b.");
            }

            bool[,] ans = new bool[OurArrayStart, OurArrayEnd];
            for (int i = 0; i < OurArrayStart; i++)
            {
                for (int j = 0; j < OurArrayEnd; j++)
                    ans[i, j] = LT(a[i], b[i, j]);
            }
            return ans;
        }
        /// <summary>
        /// a[j] is compared with every element of column j of b. For a = [2.5, 0.5] and b = {{3,
        /// 1}, {0, 2}} the result is {{true, true}, {false, true}}, which differs from the row-wise
        /// result for the same inputs.
        /// </summary>
        public static bool[,] LTSecondAxis(double[] a, int[,] b)
        {
            int OurArrayStart;
            int OurArrayEnd;
            GetMatBounds(b, out OurArrayStart, out OurArrayEnd);
            if (!(OurArrayEnd == a.Length))
            {
                if (a.Length == 1)
                    return LT(a[0], b);
                throw new Exception("a.Length does not match the number of columns in b.");
            }

            bool[,] ans = new bool[OurArrayStart, OurArrayEnd];
            for (int i = 0; i < OurArrayStart; i++)
            {
                for (int j = 0; j < OurArrayEnd; j++)
                    ans[i, j] = LT(a[j], b[i, j]);
            }
            return ans;
        }
        /// <summary>
        /// The result has b's dimensions. When either bound is zero the loops do nothing and an
        /// empty array of that shape is returned.
        /// </summary>
        public static bool[,] LT(double a, int[,] b)
        {
            int r;
            int c;
            GetMatBounds(b, out r, out c);

            bool[,] ans = new bool[r, c];
            for (int i = 0; i < r; i++)
            {
                for (int j = 0; j < c; j++)
                    ans[i, j] = LT(a, b[i, j]);
            }
            return ans;
        }
        /// <summary>
        /// Each a[i, j] is the left operand against the fixed b, so LT({{1, 4}}, 3) yields {{true,
        /// false}}.
        /// </summary>
        public static bool[,] LT(double[,] a, int b)
        {
            int r;
            int c;
            GetMatBounds(a, out r, out c);

            bool[,] ans = new bool[r, c];
            for (int i = 0; i < r; i++)
            {
                for (int j = 0; j < c; j++)
                    ans[i, j] = LT(a[i, j], b);
            }
            return ans;
        }
        /// <summary>
        /// Cells are paired by position when both matrices have the same bounds. A 1x1 matrix on
        /// either side is treated as a scalar, so a 1x1 a against a 2x3 b gives a 2x3 result; any
        /// other shape difference throws.
        /// </summary>
        public static bool[,] LT(double[,] a, int[,] b)
        {
            int rA;
            int cA;
            GetMatBounds(a, out rA, out cA);
            int rB;
            int cB;
            GetMatBounds(b, out rB, out cB);
            // Two 1x1 matrices have the same shape and are compared directly, so they never reach
            // the scalar branches.
            if (rA != rB || cA != cB)
            {
                if (rA == 1 && cA == 1)
                    return LT(a[0, 0], b);
                if (rB == 1 && cB == 1)
                    return LT(a, b[0, 0]);
                throw new Exception("a and b are not the same shape.");
            }

            bool[,] ans = new bool[rA, cA];
            for (int i = 0; i < rA; i++)
            {
                for (int j = 0; j < cA; j++)
                    ans[i, j] = LT(a[i, j], b[i, j]);
            }
            return ans;
        }
        /// <summary>
        /// Uses the built-in &lt; on doubles. A NaN on either side gives false, and -0.0 against
        /// 0.0 gives false because the two compare equal.
        /// </summary>
        public static bool LT(double a, double b)
        {
            return a < b;
        }
        /// <summary>
        /// Follows the same scalar-against-array pattern as the int overload, with double elements:
        /// LT(0.5, [0.5, 1.0]) yields [false, true].
        /// </summary>
        public static bool[] LT(double a, double[] b)
        {
            bool[] ans = new bool[b.Length];
            for (int i = 0; i < ans.Length; i++)
                ans[i] = LT(a, b[i]);
            return ans;
        }
        /// <summary>
        /// LT([-1.0, double.NaN], 0.0) yields [true, false], because NaN is never less than
        /// anything.
        /// </summary>
        public static bool[] LT(double[] a, double b)
        {
            bool[] ans = new bool[a.Length];
            for (int i = 0; i < ans.Length; i++)
                ans[i] = LT(a[i], b);
            return ans;
        }
        /// <summary>
        /// Uses the same broadcast rule as the int version: equal lengths pair by index, and only a
        /// one-element side is spread. LT([1.0, 2.0], [1.0, 3.0]) gives [false, true], because
        /// equal values are not less.
        /// </summary>
        public static bool[] LT(double[] a, double[] b)
        {
            if (!(a.Length == b.Length))
            {
                if (a.Length == 1)
                    return LT(a[0], b);
                if (b.Length == 1)
                    return LT(a, b[0]);
                // Thrown for lengths such as 3 and 2, where neither side has a single element to
                // broadcast.
                throw new Exception("a.length != b.Length");
            }
            bool[] ans = new bool[a.Length];
            for (int i = 0; i < ans.Length; i++)
                ans[i] = LT(a[i], b[i]);
            return ans;
        }
        /// <summary>
        /// Double-vector counterpart of the int-vector axis dispatch above, with the same meaning:
        /// 1 for rows and 2 for columns.
        /// </summary>
        public static bool[,] LT(double[,] a, double[] b, int axis)
        {
            switch (axis)
            {
                case 1:
                    return LTFirstAxis(a, b);
                case 2:
                    return LTSecondAxis(a, b);
                default:
                    throw new Exception("axis must be 1 or 2");
            }
        }
        /// <summary>
        /// b[i] is the right operand for every cell of row i, and a single-element b falls back to
        /// the matrix-scalar overload.
        /// </summary>
        private static bool[,] LTFirstAxis(double[,] a, double[] b)
        {
            int OurArrayStart;
            int OurArrayEnd;
            GetMatBounds(a, out OurArrayStart, out OurArrayEnd);
            // For a 3x2 matrix, b must have 3 elements here, or exactly 1.
            if (!(OurArrayStart == b.Length))
            {
                if (b.Length == 1)
                    return LT(a, b[0]);
                throw new Exception("b.Length does not equal the number of rows in a.");
            }

            bool[,] ans = new bool[OurArrayStart, OurArrayEnd];
            for (int i = 0; i < OurArrayStart; i++)
            {
                for (int j = 0; j < OurArrayEnd; j++)
                    ans[i, j] = LT(a[i, j], b[i]);
            }
            return ans;
        }
        /// <summary>
        /// b[j] is the right operand for every cell of column j, so for a 3x2 matrix b must have 2
        /// elements or exactly 1.
        /// </summary>
        private static bool[,] LTSecondAxis(double[,] a, double[] b)
        {
            int OurArrayStart;
            int OurArrayEnd;
            GetMatBounds(a, out OurArrayStart, out OurArrayEnd);
            if (!(OurArrayEnd == b.Length))
            {
                if (b.Length == 1)
                    return LT(a, b[0]);
                throw new Exception("b.Length does not match the number of columns in a.");
            }

            bool[,] ans = new bool[OurArrayStart, OurArrayEnd];
            for (int i = 0; i < OurArrayStart; i++)
            {
                for (int j = 0; j < OurArrayEnd; j++)
                    ans[i, j] = LT(a[i, j], b[j]);
            }
            return ans;
        }
        /// <summary>
        /// Double vector on the left against a double matrix: axis 1 follows rows and axis 2
        /// follows columns.
        /// </summary>
        public static bool[,] LT(double[] a, double[,] b, int axis)
        {
            switch (axis)
            {
                case 1:
                    return LTFirstAxis(a, b);
                case 2:
                    return LTSecondAxis(a, b);
                default:
                    throw new Exception("axis is not 1 or 2");
            }
        }
        /// <summary>
        /// Each a[i] is tested against row i of b. A one-element a is spread over the whole matrix
        /// only when b does not have exactly one row; when b has one row the loop gives the same
        /// result.
        /// </summary>
        public static bool[,] LTFirstAxis(double[] a, double[,] b)
        {
            int OurArrayStart;
            int OurArrayEnd;
            GetMatBounds(b, out OurArrayStart, out OurArrayEnd);
            if (!(OurArrayStart == a.Length))
            {
                if (a.Length == 1)
                    return LT(a[0], b);
                throw new Exception("a.Length does not match the number of rows in b.");
            }

            bool[,] ans = new bool[OurArrayStart, OurArrayEnd];
            for (int i = 0; i < OurArrayStart; i++)
            {
                for (int j = 0; j < OurArrayEnd; j++)
                    ans[i, j] = LT(a[i], b[i, j]);
            }
            return ans;
        }
        /// <summary>
        /// Each a[j] is tested against column j of b, and the result keeps b's shape in every
        /// accepted case.
        /// </summary>
        public static bool[,] LTSecondAxis(double[] a, double[,] b)
        {
            int OurArrayStart;
            int OurArrayEnd;
            GetMatBounds(b, out OurArrayStart, out OurArrayEnd);
            if (!(OurArrayEnd == a.Length))
            {
                if (a.Length == 1)
                    return LT(a[0], b);
                throw new Exception("a.Length does not match the number of columns in b.");
            }

            bool[,] ans = new bool[OurArrayStart, OurArrayEnd];
            for (int i = 0; i < OurArrayStart; i++)
            {
                for (int j = 0; j < OurArrayEnd; j++)
                    ans[i, j] = LT(a[j], b[i, j]);
            }
            return ans;
        }
        /// <summary>
        /// Tests the scalar against every cell of b: LT(1.0, {{0.5, 2.0}, {1.0, 1.5}}) yields
        /// {{false, true}, {false, true}}.
        /// </summary>
        public static bool[,] LT(double a, double[,] b)
        {
            int r;
            int c;
            GetMatBounds(b, out r, out c);

            bool[,] ans = new bool[r, c];
            for (int i = 0; i < r; i++)
            {
                for (int j = 0; j < c; j++)
                    ans[i, j] = LT(a, b[i, j]);
            }
            return ans;
        }
        /// <summary>
        /// Each cell of a is the left operand against the fixed b, the mirror of the previous
        /// overload.
        /// </summary>
        public static bool[,] LT(double[,] a, double b)
        {
            int r;
            int c;
            GetMatBounds(a, out r, out c);

            bool[,] ans = new bool[r, c];
            for (int i = 0; i < r; i++)
            {
                for (int j = 0; j < c; j++)
                    ans[i, j] = LT(a[i, j], b);
            }
            return ans;
        }
        /// <summary>
        /// Pairs same-shape matrices with 1x1 broadcasting, as in the int-matrix overload above. A
        /// 2x3 and a 3x2 matrix hold the same number of cells but still throw, because rows and
        /// columns are compared separately.
        /// </summary>
        public static bool[,] LT(double[,] a, double[,] b)
        {
            int rA;
            int cA;
            GetMatBounds(a, out rA, out cA);
            int rB;
            int cB;
            GetMatBounds(b, out rB, out cB);
            if (rA != rB || cA != cB)
            {
                if (rA == 1 && cA == 1)
                    return LT(a[0, 0], b);
                if (rB == 1 && cB == 1)
                    return LT(a, b[0, 0]);
                throw new Exception("a and b are not the same shape.");
            }

            bool[,] ans = new bool[rA, cA];
            for (int i = 0; i < rA; i++)
            {
                for (int j = 0; j < cA; j++)
                    ans[i, j] = LT(a[i, j], b[i, j]);
            }
            return ans;
        }
        /// <summary>
        /// Both booleans go through ToAplBool and the converted values are compared with &lt;=. The
        /// outcome therefore follows the order of those converted values, not any ordering defined
        /// on bool itself.
        /// </summary>
        public static bool LE(bool a, bool b)
        {
            return ToAplBool(a) <= ToAplBool(b);
        }
        /// <summary>
        /// Spreads the single bool a over each element of b, so the result has b's length.
        /// </summary>
        public static bool[] LE(bool a, bool[] b)
        {
            bool[] ans = new bool[b.Length];
            for (int i = 0; i < ans.Length; i++)
                ans[i] = LE(a, b[i]);
            return ans;
        }
        /// <summary>
        /// a[i] is the left operand against the fixed b in every comparison, and an empty a yields
        /// an empty result.
        /// </summary>
        public static bool[] LE(bool[] a, bool b)
        {
            bool[] ans = new bool[a.Length];
            for (int i = 0; i < ans.Length; i++)
                ans[i] = LE(a[i], b);
            return ans;
        }
        /// <summary>
        /// Follows the same length rule as the other vector pairs: equal lengths pair by index, a
        /// one-element side is broadcast, and anything else throws.
        /// </summary>
        public static bool[] LE(bool[] a, bool[] b)
        {
            if (!(a.Length == b.Length))
            {
                if (a.Length == 1)
                    return LE(a[0], b);
                if (b.Length == 1)
                    return LE(a, b[0]);
                throw new Exception("a.length != b.Length");
            }
            bool[] ans = new bool[a.Length];
            for (int i = 0; i < ans.Length; i++)
                ans[i] = LE(a[i], b[i]);
            return ans;
        }
        /// <summary>
        /// Boolean matrix with a boolean vector: axis 1 pairs b[i] with row i, and axis 2 pairs
        /// b[j] with column j.
        /// </summary>
        public static bool[,] LE(bool[,] a, bool[] b, int axis)
        {
            switch (axis)
            {
                case 1:
                    return LEFirstAxis(a, b);
                case 2:
                    return LESecondAxis(a, b);
                default:
                    throw new Exception("axis must be 1 or 2");
            }
        }
        /// <summary>
        /// For a 2x3 a, b must have 2 elements to pair with the rows, or exactly 1 to act as a
        /// scalar.
        /// </summary>
        private static bool[,] LEFirstAxis(bool[,] a, bool[] b)
        {
            int OurArrayStart;
            int OurArrayEnd;
            GetMatBounds(a, out OurArrayStart, out OurArrayEnd);
            if (!(OurArrayStart == b.Length))
            {
                if (b.Length == 1)
                    return LE(a, b[0]);
                throw new Exception("b.Length does not equal the number of rows in a.");
            }

            bool[,] ans = new bool[OurArrayStart, OurArrayEnd];
            for (int i = 0; i < OurArrayStart; i++)
            {
                for (int j = 0; j < OurArrayEnd; j++)
                    ans[i, j] = LE(a[i, j], b[i]);
            }
            return ans;
        }
        /// <summary>
        /// For a 2x3 a, b must have 3 elements to pair with the columns, or exactly 1.
        /// </summary>
        private static bool[,] LESecondAxis(bool[,] a, bool[] b)
        {
            int OurArrayStart;
            int OurArrayEnd;
            GetMatBounds(a, out OurArrayStart, out OurArrayEnd);
            if (!(OurArrayEnd == b.Length))
            {
                if (b.Length == 1)
                    return LE(a, b[0]);
                throw new Exception("b.Length does not match the number of columns in a.");
            }

            bool[,] ans = new bool[OurArrayStart, OurArrayEnd];
            for (int i = 0; i < OurArrayStart; i++)
            {
                for (int j = 0; j < OurArrayEnd; j++)
                    ans[i, j] = LE(a[i, j], b[j]);
            }
            return ans;
        }
        /// <summary>
        /// Boolean vector on the left against a boolean matrix, with the vector supplying the left
        /// operand of each comparison.
        /// </summary>
        public static bool[,] LE(bool[] a, bool[,] b, int axis)
        {
            switch (axis)
            {
                case 1:
                    return LEFirstAxis(a, b);
                case 2:
                    return LESecondAxis(a, b);
                default:
                    throw new Exception("axis is not 1 or 2");
            }
        }
        /// <summary>
        /// Row i of the result depends only on a[i] and row i of b.
        /// </summary>
        public static bool[,] LEFirstAxis(bool[] a, bool[,] b)
        {
            int OurArrayStart;
            int OurArrayEnd;
            GetMatBounds(b, out OurArrayStart, out OurArrayEnd);
            if (!(OurArrayStart == a.Length))
            {
                if (a.Length == 1)
                    return LE(a[0], b);
                throw new Exception("a.Length does not match the number of rows in b.");
            }

            bool[,] ans = new bool[OurArrayStart, OurArrayEnd];
            for (int i = 0; i < OurArrayStart; i++)
            {
                for (int j = 0; j < OurArrayEnd; j++)
                    ans[i, j] = LE(a[i], b[i, j]);
            }
            return ans;
        }
        /// <summary>
        /// Column j of the result depends only on a[j] and column j of b. A one-element a covers
        /// all columns when b's column count is not one.
        /// </summary>
        public static bool[,] LESecondAxis(bool[] a, bool[,] b)
        {
            int OurArrayStart;
            int OurArrayEnd;
            GetMatBounds(b, out OurArrayStart, out OurArrayEnd);
            if (!(OurArrayEnd == a.Length))
            {
                if (a.Length == 1)
                    return LE(a[0], b);
                throw new Exception("a.Length does not match the number of columns in b.");
            }

            bool[,] ans = new bool[OurArrayStart, OurArrayEnd];
            for (int i = 0; i < OurArrayStart; i++)
            {
                for (int j = 0; j < OurArrayEnd; j++)
                    ans[i, j] = LE(a[j], b[i, j]);
            }
            return ans;
        }
        /// <summary>
        /// Fills a result of b's shape by testing the single bool a against every cell of b.
        /// </summary>
        public static bool[,] LE(bool a, bool[,] b)
        {
            int r;
            int c;
            GetMatBounds(b, out r, out c);

            bool[,] ans = new bool[r, c];
            for (int i = 0; i < r; i++)
            {
                for (int j = 0; j < c; j++)
                    ans[i, j] = LE(a, b[i, j]);
            }
            return ans;
        }
        /// <summary>
        /// Tests every cell of a against the single bool b, keeping a's shape.
        /// </summary>
        public static bool[,] LE(bool[,] a, bool b)
        {
            int r;
            int c;
            GetMatBounds(a, out r, out c);

            bool[,] ans = new bool[r, c];
            for (int i = 0; i < r; i++)
            {
                for (int j = 0; j < c; j++)
                    ans[i, j] = LE(a[i, j], b);
            }
            return ans;
        }
        /// <summary>
        /// Compares two boolean matrices cell by cell. A 1x1 operand on either side is spread over
        /// the other, and other shape differences throw.
        /// </summary>
        public static bool[,] LE(bool[,] a, bool[,] b)
        {
            int rA;
            int cA;
            GetMatBounds(a, out rA, out cA);
            int rB;
            int cB;
            GetMatBounds(b, out rB, out cB);
            if (rA != rB || cA != cB)
            {
                if (rA == 1 && cA == 1)
                    return LE(a[0, 0], b);
                if (rB == 1 && cB == 1)
                    return LE(a, b[0, 0]);
                throw new Exception("a and b are not the same shape.");
            }

            bool[,] ans = new bool[rA, cA];
            for (int i = 0; i < rA; i++)
            {
                for (int j = 0; j < cA; j++)
                    ans[i, j] = LE(a[i, j], b[i, j]);
            }
            return ans;
        }
        /// <summary>
        /// The int on the left is compared as is against the converted bool, and no range is
        /// imposed on it.
        /// </summary>
        public static bool LE(int a, bool b)
        {
            return a <= ToAplBool(b);
        }
        /// <summary>
        /// Spreads the int a over each bool in b, so the result has b's length.
        /// </summary>
        public static bool[] LE(int a, bool[] b)
        {
            bool[] ans = new bool[b.Length];
            for (int i = 0; i < ans.Length; i++)
                ans[i] = LE(a, b[i]);
            return ans;
        }
        /// <summary>
        /// Each int in a is tested against the same converted b, so the result has a's length.
        /// </summary>
        public static bool[] LE(int[] a, bool b)
        {
            bool[] ans = new bool[a.Length];
            for (int i = 0; i < ans.Length; i++)
                ans[i] = LE(a[i], b);
            return ans;
        }
        /// <summary>
        /// Pairs ints with bools by index. A one-element side is broadcast, and other length
        /// mismatches throw.
        /// </summary>
        public static bool[] LE(int[] a, bool[] b)
        {
            if (!(a.Length == b.Length))
            {
                if (a.Length == 1)
                    return LE(a[0], b);
                if (b.Length == 1)
                    return LE(a, b[0]);
                throw new Exception("a.length != b.Length");
            }
            bool[] ans = new bool[a.Length];
            for (int i = 0; i < ans.Length; i++)
                ans[i] = LE(a[i], b[i]);
            return ans;
        }
        /// <summary>
        /// Int matrix with a bool vector: axis 1 pairs b[i] with row i, and axis 2 pairs b[j] with
        /// column j.
        /// </summary>
        public static bool[,] LE(int[,] a, bool[] b, int axis)
        {
            switch (axis)
            {
                case 1:
                    return LEFirstAxis(a, b);
                case 2:
                    return LESecondAxis(a, b);
                default:
                    throw new Exception("axis must be 1 or 2");
            }
        }
        /// <summary>
        /// b[i] is used for every cell of row i, and a one-element b becomes a scalar for the whole
        /// of a.
        /// </summary>
        private static bool[,] LEFirstAxis(int[,] a, bool[] b)
        {
            int OurArrayStart;
            int OurArrayEnd;
            GetMatBounds(a, out OurArrayStart, out OurArrayEnd);
            if (!(OurArrayStart == b.Length))
            {
                if (b.Length == 1)
                    return LE(a, b[0]);
                throw new Exception("b.Length does not equal the number of rows in a.");
            }

            bool[,] ans = new bool[OurArrayStart, OurArrayEnd];
            for (int i = 0; i < OurArrayStart; i++)
            {
                for (int j = 0; j < OurArrayEnd; j++)
                    ans[i, j] = LE(a[i, j], b[i]);
            }
            return ans;
        }
        /// <summary>
        /// b[j] is used for every cell of column j, so b's length must equal a's column count
        /// unless it is 1.
        /// </summary>
        private static bool[,] LESecondAxis(int[,] a, bool[] b)
        {
            int OurArrayStart;
            int OurArrayEnd;
            GetMatBounds(a, out OurArrayStart, out OurArrayEnd);
            if (!(OurArrayEnd == b.Length))
            {
                if (b.Length == 1)
                    return LE(a, b[0]);
                throw new Exception("b.Length does not match the number of columns in a.");
            }

            bool[,] ans = new bool[OurArrayStart, OurArrayEnd];
            for (int i = 0; i < OurArrayStart; i++)
            {
                for (int j = 0; j < OurArrayEnd; j++)
                    ans[i, j] = LE(a[i, j], b[j]);
            }
            return ans;
        }
        /// <summary>
        /// Int vector on the left against a bool matrix, so each int is the left operand of the
        /// comparison.
        /// </summary>
        public static bool[,] LE(int[] a, bool[,] b, int axis)
        {
            switch (axis)
            {
                case 1:
                    return LEFirstAxis(a, b);
                case 2:
                    return LESecondAxis(a, b);
                default:
                    throw new Exception("axis is not 1 or 2");
            }
        }
        /// <summary>
        /// a[i] faces every cell of row i of b. A one-element a is spread over all of b when the
        /// row counts differ.
        /// </summary>
        public static bool[,] LEFirstAxis(int[] a, bool[,] b)
        {
            int OurArrayStart;
            int OurArrayEnd;
            GetMatBounds(b, out OurArrayStart, out OurArrayEnd);
            if (!(OurArrayStart == a.Length))
            {
                if (a.Length == 1)
                    return LE(a[0], b);
                throw new Exception("a.Length does not match the number of rows in b.");
            }

            bool[,] ans = new bool[OurArrayStart, OurArrayEnd];
            for (int i = 0; i < OurArrayStart; i++)
            {
                for (int j = 0; j < OurArrayEnd; j++)
                    ans[i, j] = LE(a[i], b[i, j]);
            }
            return ans;
        }
        /// <summary>
        /// a[j] faces every cell of column j of b, so a's length must equal b's column count unless
        /// it is 1.
        /// </summary>
        public static bool[,] LESecondAxis(int[] a, bool[,] b)
        {
            int OurArrayStart;
            int OurArrayEnd;
            GetMatBounds(b, out OurArrayStart, out OurArrayEnd);
            if (!(OurArrayEnd == a.Length))
            {
                if (a.Length == 1)
                    return LE(a[0], b);
                throw new Exception("a.Length does not match the number of columns in b.");
            }

            bool[,] ans = new bool[OurArrayStart, OurArrayEnd];
            for (int i = 0; i < OurArrayStart; i++)
            {
                for (int j = 0; j < OurArrayEnd; j++)
                    ans[i, j] = LE(a[j], b[i, j]);
            }
            return ans;
        }
        /// <summary>
        /// Tests the int a against every cell of b and returns a result of b's shape.
        /// </summary>
        public static bool[,] LE(int a, bool[,] b)
        {
            int r;
            int c;
            GetMatBounds(b, out r, out c);

            bool[,] ans = new bool[r, c];
            for (int i = 0; i < r; i++)
            {
                for (int j = 0; j < c; j++)
                    ans[i, j] = LE(a, b[i, j]);
            }
            return ans;
        }
        /// <summary>
        /// Tests every int in a against the single bool b, keeping a's shape.
        /// </summary>
        public static bool[,] LE(int[,] a, bool b)
        {
            int r;
            int c;
            GetMatBounds(a, out r, out c);

            bool[,] ans = new bool[r, c];
            for (int i = 0; i < r; i++)
            {
                for (int j = 0; j < c; j++)
                    ans[i, j] = LE(a[i, j], b);
            }
            return ans;
        }
        /// <summary>
        /// Pairs an int matrix with a bool matrix by position. A 1x1 side on either end is treated
        /// as a scalar.
        /// </summary>
        public static bool[,] LE(int[,] a, bool[,] b)
        {
            int rA;
            int cA;
            GetMatBounds(a, out rA, out cA);
            int rB;
            int cB;
            GetMatBounds(b, out rB, out cB);
            if (rA != rB || cA != cB)
            {
                if (rA == 1 && cA == 1)
                    return LE(a[0, 0], b);
                if (rB == 1 && cB == 1)
                    return LE(a, b[0, 0]);
                throw new Exception("a and b are not the same shape.");
            }

            bool[,] ans = new bool[rA, cA];
            for (int i = 0; i < rA; i++)
            {
                for (int j = 0; j < cA; j++)
                    ans[i, j] = LE(a[i, j], b[i, j]);
            }
            return ans;
        }
        /// <summary>
        /// The converted bool must not exceed b, so b acts as an upper limit on the converted
        /// value.
        /// </summary>
        public static bool LE(bool a, int b)
        {
            return ToAplBool(a) <= b;
        }
        /// <summary>
        /// Spreads the bool a over each int in b.
        /// </summary>
        public static bool[] LE(bool a, int[] b)
        {
            bool[] ans = new bool[b.Length];
            for (int i = 0; i < ans.Length; i++)
                ans[i] = LE(a, b[i]);
            return ans;
        }
        /// <summary>
        /// Each converted a[i] is tested against the same int b.
        /// </summary>
        public static bool[] LE(bool[] a, int b)
        {
            bool[] ans = new bool[a.Length];
            for (int i = 0; i < ans.Length; i++)
                ans[i] = LE(a[i], b);
            return ans;
        }
        /// <summary>
        /// Pairs bools with ints by index, broadcasting a one-element side and throwing on other
        /// mismatches.
        /// </summary>
        public static bool[] LE(bool[] a, int[] b)
        {
            if (!(a.Length == b.Length))
            {
                if (a.Length == 1)
                    return LE(a[0], b);
                if (b.Length == 1)
                    return LE(a, b[0]);
                throw new Exception("a.length != b.Length");
            }
            bool[] ans = new bool[a.Length];
            for (int i = 0; i < ans.Length; i++)
                ans[i] = LE(a[i], b[i]);
            return ans;
        }
        /// <summary>
        /// Bool matrix with an int vector: axis 1 follows rows and axis 2 follows columns.
        /// </summary>
        public static bool[,] LE(bool[,] a, int[] b, int axis)
        {
            switch (axis)
            {
                case 1:
                    return LEFirstAxis(a, b);
                case 2:
                    return LESecondAxis(a, b);
                default:
                    throw new Exception("axis must be 1 or 2");
            }
        }
        /// <summary>
        /// b[i] serves as the upper limit for every cell of row i.
        /// </summary>
        private static bool[,] LEFirstAxis(bool[,] a, int[] b)
        {
            int OurArrayStart;
            int OurArrayEnd;
            GetMatBounds(a, out OurArrayStart, out OurArrayEnd);
            if (!(OurArrayStart == b.Length))
            {
                if (b.Length == 1)
                    return LE(a, b[0]);
                throw new Exception("b.Length does not equal the number of rows in a.");
            }

            bool[,] ans = new bool[OurArrayStart, OurArrayEnd];
            for (int i = 0; i < OurArrayStart; i++)
            {
                for (int j = 0; j < OurArrayEnd; j++)
                    ans[i, j] = LE(a[i, j], b[i]);
            }
            return ans;
        }
        /// <summary>
        /// b[j] serves as the upper limit for every cell of column j.
        /// </summary>
        private static bool[,] LESecondAxis(bool[,] a, int[] b)
        {
            int OurArrayStart;
            int OurArrayEnd;
            GetMatBounds(a, out OurArrayStart, out OurArrayEnd);
            if (!(OurArrayEnd == b.Length))
            {
                if (b.Length == 1)
                    return LE(a, b[0]);
                throw new Exception("b.Length does not match the number of columns in a.");
            }

            bool[,] ans = new bool[OurArrayStart, OurArrayEnd];
            for (int i = 0; i < OurArrayStart; i++)
            {
                for (int j = 0; j < OurArrayEnd; j++)
                    ans[i, j] = LE(a[i, j], b[j]);
            }
            return ans;
        }
        /// <summary>
        /// Bool vector on the left against an int matrix.
        /// </summary>
        public static bool[,] LE(bool[] a, int[,] b, int axis)
        {
            switch (axis)
            {
                case 1:
                    return LEFirstAxis(a, b);
                case 2:
                    return LESecondAxis(a, b);
                default:
                    throw new Exception("axis is not 1 or 2");
            }
        }
        /// <summary>
        /// a[i] is compared with each int in row i of b.
        /// </summary>
        public static bool[,] LEFirstAxis(bool[] a, int[,] b)
        {
            int OurArrayStart;
            int OurArrayEnd;
            GetMatBounds(b, out OurArrayStart, out OurArrayEnd);
            if (!(OurArrayStart == a.Length))
            {
                if (a.Length == 1)
                    return LE(a[0], b);
                throw new Exception("a.Length does not match the number of rows in b.");
            }

            bool[,] ans = new bool[OurArrayStart, OurArrayEnd];
            for (int i = 0; i < OurArrayStart; i++)
            {
                for (int j = 0; j < OurArrayEnd; j++)
                    ans[i, j] = LE(a[i], b[i, j]);
            }
            return ans;
        }
        /// <summary>
        /// a[j] is compared with each int in column j of b.
        /// </summary>
        public static bool[,] LESecondAxis(bool[] a, int[,] b)
        {
            int OurArrayStart;
            int OurArrayEnd;
            GetMatBounds(b, out OurArrayStart, out OurArrayEnd);
            if (!(OurArrayEnd == a.Length))
            {
                if (a.Length == 1)
                    return LE(a[0], b);
                throw new Exception("a.Length does not match the number of columns in b.");
            }

            bool[,] ans = new bool[OurArrayStart, OurArrayEnd];
            for (int i = 0; i < OurArrayStart; i++)
            {
                for (int j = 0; j < OurArrayEnd; j++)
                    ans[i, j] = LE(a[j], b[i, j]);
            }
            return ans;
        }
        /// <summary>
        /// Tests the single bool a against every int in b, keeping b's shape.
        /// </summary>
        public static bool[,] LE(bool a, int[,] b)
        {
            int r;
            int c;
            GetMatBounds(b, out r, out c);

            bool[,] ans = new bool[r, c];
            for (int i = 0; i < r; i++)
            {
                for (int j = 0; j < c; j++)
                    ans[i, j] = LE(a, b[i, j]);
            }
            return ans;
        }
        /// <summary>
        /// Tests every cell of a against the single int b.
        /// </summary>
        public static bool[,] LE(bool[,] a, int b)
        {
            int r;
            int c;
            GetMatBounds(a, out r, out c);

            bool[,] ans = new bool[r, c];
            for (int i = 0; i < r; i++)
            {
                for (int j = 0; j < c; j++)
                    ans[i, j] = LE(a[i, j], b);
            }
            return ans;
        }
        /// <summary>
        /// Pairs a bool matrix with an int matrix by position, with 1x1 broadcasting on either
        /// side.
        /// </summary>
        public static bool[,] LE(bool[,] a, int[,] b)
        {
            int rA;
            int cA;
            GetMatBounds(a, out rA, out cA);
            int rB;
            int cB;
            GetMatBounds(b, out rB, out cB);
            if (rA != rB || cA != cB)
            {
                if (rA == 1 && cA == 1)
                    return LE(a[0, 0], b);
                if (rB == 1 && cB == 1)
                    return LE(a, b[0, 0]);
                throw new Exception("a and b are not the same shape.");
            }

            bool[,] ans = new bool[rA, cA];
            for (int i = 0; i < rA; i++)
            {
                for (int j = 0; j < cA; j++)
                    ans[i, j] = LE(a[i, j], b[i, j]);
            }
            return ans;
        }
        /// <summary>
        /// A double is compared against a converted bool. A NaN a gives false for either bool
        /// value, because &lt;= with NaN is false.
        /// </summary>
        public static bool LE(double a, bool b)
        {
            return a <= ToAplBool(b);
        }
        /// <summary>
        /// Spreads the double a over each bool in b, so a NaN a makes every result false.
        /// </summary>
        public static bool[] LE(double a, bool[] b)
        {
            bool[] ans = new bool[b.Length];
            for (int i = 0; i < ans.Length; i++)
                ans[i] = LE(a, b[i]);
            return ans;
        }
        /// <summary>
        /// Each double in a is tested against the same converted b.
        /// </summary>
        public static bool[] LE(double[] a, bool b)
        {
            bool[] ans = new bool[a.Length];
            for (int i = 0; i < ans.Length; i++)
                ans[i] = LE(a[i], b);
            return ans;
        }
        /// <summary>
        /// Pairs doubles with bools by index. A one-element side is broadcast, and other length
        /// mismatches throw.
        /// </summary>
        public static bool[] LE(double[] a, bool[] b)
        {
            if (!(a.Length == b.Length))
            {
                if (a.Length == 1)
                    return LE(a[0], b);
                if (b.Length == 1)
                    return LE(a, b[0]);
                throw new Exception("a.length != b.Length");
            }
            bool[] ans = new bool[a.Length];
            for (int i = 0; i < ans.Length; i++)
                ans[i] = LE(a[i], b[i]);
            return ans;
        }
        /// <summary>
        /// Double matrix with a bool vector: axis 1 follows rows and axis 2 follows columns.
        /// </summary>
        public static bool[,] LE(double[,] a, bool[] b, int axis)
        {
            switch (axis)
            {
                case 1:
                    return LEFirstAxis(a, b);
                case 2:
                    return LESecondAxis(a, b);
                default:
                    throw new Exception("axis must be 1 or 2");
            }
        }
        /// <summary>
        /// b[i] is the right operand for every cell of row i of a.
        /// </summary>
        private static bool[,] LEFirstAxis(double[,] a, bool[] b)
        {
            int OurArrayStart;
            int OurArrayEnd;
            GetMatBounds(a, out OurArrayStart, out OurArrayEnd);
            if (!(OurArrayStart == b.Length))
            {
                if (b.Length == 1)
                    return LE(a, b[0]);
                throw new Exception("b.Length does not equal the number of rows in a.");
            }

            bool[,] ans = new bool[OurArrayStart, OurArrayEnd];
            for (int i = 0; i < OurArrayStart; i++)
            {
                for (int j = 0; j < OurArrayEnd; j++)
                    ans[i, j] = LE(a[i, j], b[i]);
            }
            return ans;
        }
        /// <summary>
        /// b[j] is the right operand for every cell of column j of a.
        /// </summary>
        private static bool[,] LESecondAxis(double[,] a, bool[] b)
        {
            int OurArrayStart;
            int OurArrayEnd;
            GetMatBounds(a, out OurArrayStart, out OurArrayEnd);
            if (!(OurArrayEnd == b.Length))
            {
                if (b.Length == 1)
                    return LE(a, b[0]);
                throw new Exception("b.Length does not match the number of columns in a.");
            }

            bool[,] ans = new bool[OurArrayStart, OurArrayEnd];
            for (int i = 0; i < OurArrayStart; i++)
            {
                for (int j = 0; j < OurArrayEnd; j++)
                    ans[i, j] = LE(a[i, j], b[j]);
            }
            return ans;
        }
        /// <summary>
        /// Double vector on the left against a bool matrix.
        /// </summary>
        public static bool[,] LE(double[] a, bool[,] b, int axis)
        {
            switch (axis)
            {
                case 1:
                    return LEFirstAxis(a, b);
                case 2:
                    return LESecondAxis(a, b);
                default:
                    throw new Exception("axis is not 1 or 2");
            }
        }
        /// <summary>
        /// a[i] is compared with each bool in row i of b.
        /// </summary>
        public static bool[,] LEFirstAxis(double[] a, bool[,] b)
        {
            int OurArrayStart;
            int OurArrayEnd;
            GetMatBounds(b, out OurArrayStart, out OurArrayEnd);
            if (!(OurArrayStart == a.Length))
            {
                if (a.Length == 1)
                    return LE(a[0], b);
                throw new Exception("a.Length does not match the number of rows in b.");
            }

            bool[,] ans = new bool[OurArrayStart, OurArrayEnd];
            for (int i = 0; i < OurArrayStart; i++)
            {
                for (int j = 0; j < OurArrayEnd; j++)
                    ans[i, j] = LE(a[i], b[i, j]);
            }
            return ans;
        }
        /// <summary>
        /// a[j] is compared with each bool in column j of b.
        /// </summary>
        public static bool[,] LESecondAxis(double[] a, bool[,] b)
        {
            int OurArrayStart;
            int OurArrayEnd;
            GetMatBounds(b, out OurArrayStart, out OurArrayEnd);
            if (!(OurArrayEnd == a.Length))
            {
                if (a.Length == 1)
                    return LE(a[0], b);
                throw new Exception("a.Length does not match the number of columns in b.");
            }

            bool[,] ans = new bool[OurArrayStart, OurArrayEnd];
            for (int i = 0; i < OurArrayStart; i++)
            {
                for (int j = 0; j < OurArrayEnd; j++)
                    ans[i, j] = LE(a[j], b[i, j]);
            }
            return ans;
        }
        /// <summary>
        /// Tests the double a against every cell of b, keeping b's shape.
        /// </summary>
        public static bool[,] LE(double a, bool[,] b)
        {
            int r;
            int c;
            GetMatBounds(b, out r, out c);

            bool[,] ans = new bool[r, c];
            for (int i = 0; i < r; i++)
            {
                for (int j = 0; j < c; j++)
                    ans[i, j] = LE(a, b[i, j]);
            }
            return ans;
        }
        /// <summary>
        /// Tests every double in a against the single bool b.
        /// </summary>
        public static bool[,] LE(double[,] a, bool b)
        {
            int r;
            int c;
            GetMatBounds(a, out r, out c);

            bool[,] ans = new bool[r, c];
            for (int i = 0; i < r; i++)
            {
                for (int j = 0; j < c; j++)
                    ans[i, j] = LE(a[i, j], b);
            }
            return ans;
        }
        /// <summary>
        /// Pairs a double matrix with a bool matrix by position, with 1x1 broadcasting on either
        /// side.
        /// </summary>
        public static bool[,] LE(double[,] a, bool[,] b)
        {
            int rA;
            int cA;
            GetMatBounds(a, out rA, out cA);
            int rB;
            int cB;
            GetMatBounds(b, out rB, out cB);
            if (rA != rB || cA != cB)
            {
                if (rA == 1 && cA == 1)
                    return LE(a[0, 0], b);
                if (rB == 1 && cB == 1)
                    return LE(a, b[0, 0]);
                throw new Exception("a and b are not the same shape.");
            }

            bool[,] ans = new bool[rA, cA];
            for (int i = 0; i < rA; i++)
            {
                for (int j = 0; j < cA; j++)
                    ans[i, j] = LE(a[i, j], b[i, j]);
            }
            return ans;
        }
        /// <summary>
        /// A converted bool is compared against a double. A NaN b gives false for either bool
        /// value.
        /// </summary>
        public static bool LE(bool a, double b)
        {
            return ToAplBool(a) <= b;
        }
        /// <summary>
        /// Spreads the bool a over each double in b.
        /// </summary>
        public static bool[] LE(bool a, double[] b)
        {
            bool[] ans = new bool[b.Length];
            for (int i = 0; i < ans.Length; i++)
                ans[i] = LE(a, b[i]);
            return ans;
        }
        /// <summary>
        /// Each converted a[i] is tested against the same double b.
        /// </summary>
        public static bool[] LE(bool[] a, double b)
        {
            bool[] ans = new bool[a.Length];
            for (int i = 0; i < ans.Length; i++)
                ans[i] = LE(a[i], b);
            return ans;
        }
        /// <summary>
        /// Pairs bools with doubles by index. A one-element side is broadcast, and other length
        /// mismatches throw.
        /// </summary>
        public static bool[] LE(bool[] a, double[] b)
        {
            if (!(a.Length == b.Length))
            {
                if (a.Length == 1)
                    return LE(a[0], b);
                if (b.Length == 1)
                    return LE(a, b[0]);
                throw new Exception("a.length != b.Length");
            }
            bool[] ans = new bool[a.Length];
            for (int i = 0; i < ans.Length; i++)
                ans[i] = LE(a[i], b[i]);
            return ans;
        }
        /// <summary>
        /// Bool matrix with a double vector: axis 1 follows rows and axis 2 follows columns.
        /// </summary>
        public static bool[,] LE(bool[,] a, double[] b, int axis)
        {
            switch (axis)
            {
                case 1:
                    return LEFirstAxis(a, b);
                case 2:
                    return LESecondAxis(a, b);
                default:
                    throw new Exception("axis must be 1 or 2");
            }
        }
        /// <summary>
        /// b[i] is the right operand for every cell of row i of a.
        /// </summary>
        private static bool[,] LEFirstAxis(bool[,] a, double[] b)
        {
            int OurArrayStart;
            int OurArrayEnd;
            GetMatBounds(a, out OurArrayStart, out OurArrayEnd);
            if (!(OurArrayStart == b.Length))
            {
                if (b.Length == 1)
                    return LE(a, b[0]);
                throw new Exception("b.Length does not equal the number of rows in a.");
            }

            bool[,] ans = new bool[OurArrayStart, OurArrayEnd];
            for (int i = 0; i < OurArrayStart; i++)
            {
                for (int j = 0; j < OurArrayEnd; j++)
                    ans[i, j] = LE(a[i, j], b[i]);
            }
            return ans;
        }
        /// <summary>
        /// b[j] is the right operand for every cell of column j of a.
        /// </summary>
        private static bool[,] LESecondAxis(bool[,] a, double[] b)
        {
            int OurArrayStart;
            int OurArrayEnd;
            GetMatBounds(a, out OurArrayStart, out OurArrayEnd);
            if (!(OurArrayEnd == b.Length))
            {
                if (b.Length == 1)
                    return LE(a, b[0]);
                throw new Exception("b.Length does not match the number of columns in a.");
            }

            bool[,] ans = new bool[OurArrayStart, OurArrayEnd];
            for (int i = 0; i < OurArrayStart; i++)
            {
                for (int j = 0; j < OurArrayEnd; j++)
                    ans[i, j] = LE(a[i, j], b[j]);
            }
            return ans;
        }
        /// <summary>
        /// Bool vector on the left against a double matrix.
        /// </summary>
        public static bool[,] LE(bool[] a, double[,] b, int axis)
        {
            switch (axis)
            {
                case 1:
                    return LEFirstAxis(a, b);
                case 2:
                    return LESecondAxis(a, b);
                default:
                    throw new Exception("axis is not 1 or 2");
            }
        }
        /// <summary>
        /// a[i] is compared with each double in row i of b.
        /// </summary>
        public static bool[,] LEFirstAxis(bool[] a, double[,] b)
        {
            int OurArrayStart;
            int OurArrayEnd;
            GetMatBounds(b, out OurArrayStart, out OurArrayEnd);
            if (!(OurArrayStart == a.Length))
            {
                if (a.Length == 1)
                    return LE(a[0], b);
                throw new Exception("a.Length does not match the number of rows in b.");
            }

            bool[,] ans = new bool[OurArrayStart, OurArrayEnd];
            for (int i = 0; i < OurArrayStart; i++)
            {
                for (int j = 0; j < OurArrayEnd; j++)
                    ans[i, j] = LE(a[i], b[i, j]);
            }
            return ans;
        }
        /// <summary>
        /// a[j] is compared with each double in column j of b.
        /// </summary>
        public static bool[,] LESecondAxis(bool[] a, double[,] b)
        {
            int OurArrayStart;
            int OurArrayEnd;
            GetMatBounds(b, out OurArrayStart, out OurArrayEnd);
            if (!(OurArrayEnd == a.Length))
            {
                if (a.Length == 1)
                    return LE(a[0], b);
                throw new Exception("a.Length does not match the number of columns in b.");
            }

            bool[,] ans = new bool[OurArrayStart, OurArrayEnd];
            for (int i = 0; i < OurArrayStart; i++)
            {
                for (int j = 0; j < OurArrayEnd; j++)
                    ans[i, j] = LE(a[j], b[i, j]);
            }
            return ans;
        }
        /// <summary>
        /// Tests the single bool a against every double in b, keeping b's shape.
        /// </summary>
        public static bool[,] LE(bool a, double[,] b)
        {
            int r;
            int c;
            GetMatBounds(b, out r, out c);

            bool[,] ans = new bool[r, c];
            for (int i = 0; i < r; i++)
            {
                for (int j = 0; j < c; j++)
                    ans[i, j] = LE(a, b[i, j]);
            }
            return ans;
        }
        /// <summary>
        /// Tests every cell of a against the single double b. A NaN b makes every result false.
        /// </summary>
        public static bool[,] LE(bool[,] a, double b)
        {
            int r;
            int c;
            GetMatBounds(a, out r, out c);

            bool[,] ans = new bool[r, c];
            for (int i = 0; i < r; i++)
            {
                for (int j = 0; j < c; j++)
                    ans[i, j] = LE(a[i, j], b);
            }
            return ans;
        }
    }
}
