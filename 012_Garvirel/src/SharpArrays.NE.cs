/*
 * Element-wise comparisons over scalars, one-dimensional arrays and rectangular two-dimensional
 * arrays. Each result has the shape of the larger operand and is filled by looping over the
 * operands and calling the scalar overload of GE (double values) or NE (bool, int and double in
 * mixed pairs) on each pair of elements. Operands of different sizes are reconciled by one rule: a
 * length-1 vector or a 1x1 matrix is treated as a scalar and re-dispatched to the scalar overload.
 * A vector paired with a matrix needs an axis: 1 lines it up with rows, 2 with columns. Any other
 * shape mismatch, or an axis other than 1 or 2, throws a plain System.Exception.
 */
using System;

namespace Garvirel {
    public sealed partial class SharpArrays {

        /// <summary>
        /// Calls the scalar GE on each element of a, always with b on the right. For example, a =
        /// {1, 5} and b = 3 give {GE(1,3), GE(5,3)}. An empty a gives an empty result.
        /// </summary>
        public static bool[] GE(double[] a, double b) {
            bool[] result = new bool[a.Length];
            for (int i = 0; i < result.Length; i++)
                result[i] = GE(a[i], b);

            return result;
        }

        /// <summary>
        /// Compares two vectors position by position. When the lengths differ, a length-1 side is
        /// unwrapped and the call goes to a scalar-vector overload. Only when neither side has
        /// length 1 does it throw.
        /// </summary>
        public static bool[] GE(double[] a, double[] b) {
            // For example, a = {2} and b = {1, 2, 3} becomes GE(2, b), which gives three results.
            // Lengths 2 and 3 throw. If a is empty and b has length 1, the second branch returns
            // an empty array. If a has length 1 and b is empty, the first branch does the same.
            if (a.Length != b.Length) {
                if (a.Length == 1)
                    return GE(a[0], b);

                else if (b.Length == 1)
                    return GE(a, b[0]);

                else
                    throw new Exception("a.length != b.Length");
            }

            // Reached only with equal lengths, including both length 1, so b[i] is always in
            // range.
            bool[] result = new bool[a.Length];
            for (int i = 0; i < result.Length; i++)
                result[i] = GE(a[i], b[i]);

            return result;
        }


        /// <summary>
        /// Compares matrix a with vector b, spread along a one-based axis. With axis 1, b holds one
        /// value per row. With axis 2, b holds one value per column. Axis 0, 3 or any other value
        /// throws before either operand is read.
        /// </summary>
        public static bool[,] GE(double[,] a, double[] b, int axis) {
            switch(axis) {
                case 1:
                    return GEFirstAxis(a, b);
                case 2:
                    return GESecondAxis(a, b);
                default:
                    throw new Exception("axis must be 1 or 2");
            }
        }

        /// <summary>
        /// Axis-1 case with the matrix on the left. GetMatBounds supplies the row count a1 and
        /// column count a2, which size the result and bound both loops.
        /// </summary>
        private static bool[,] GEFirstAxis(double[,] a, double[] b) {
            int a1, a2;
            GetMatBounds(a, out a1, out a2);

            // The length must equal the row count. A length-1 b is the only other shape allowed,
            // and it is applied to every cell as a scalar. For example, a 4x3 matrix with b = {7}
            // returns GE(a, 7). With b of length 2 it throws.
            if (a1 != b.Length) {
                if (b.Length == 1)
                    return GE(a, b[0]);

                else
                    throw new Exception("b.Length does not equal the number of rows in a.");
            }

            // Row i is compared against the single value b[i]. For a 2x3 matrix and b = {10, 20},
            // row 0 is compared with 10 and row 1 with 20. Cell [1,2] becomes GE(a[1,2], 20).
            bool[,] result = new bool[a1, a2];
            for (int i = 0; i < a1; i++) {
                for (int j = 0; j < a2; j++)
                    result[i,j] = GE(a[i,j], b[i]);
            }

            return result;
        }

        /// <summary>
        /// Axis-2 case with the matrix on the left. The vector is matched against columns instead
        /// of rows.
        /// </summary>
        private static bool[,] GESecondAxis(double[,] a, double[] b) {
            int a1, a2;
            GetMatBounds(a, out a1, out a2);

            // The length must equal the column count a2. A length-1 b falls back to the
            // matrix-scalar overload. Any other length throws.
            if (a2 != b.Length) {
                if (b.Length == 1)
                    return GE(a, b[0]);

                else
                    throw new Exception("b.Length does not match the number of columns in a.");
            }

            // Column j uses b[j], whatever the row. For a 2x3 matrix and b = {10, 20, 30}, cell
            // [1,0] compares with 10 and cell [0,2] with 30.
            bool[,] result = new bool[a1, a2];
            for (int i = 0; i < a1; i++) {
                for (int j = 0; j < a2; j++)
                    result[i,j] = GE(a[i,j], b[j]);
            }

            return result;
        }



        /// <summary>
        /// Mirror of the matrix-vector dispatcher with the vector on the left. The vector stays the
        /// left operand of every scalar GE call, so operand order is the same as in the caller's
        /// arguments.
        /// </summary>
        public static bool[,] GE(double[] a, double[,] b, int axis) {
            switch(axis) {
                case 1:
                    return GEFirstAxis(a, b);
                case 2:
                    return GESecondAxis(a, b);
                default:
                    throw new Exception("axis is not 1 or 2");
            }
        }

        /// <summary>
        /// Vector a supplies one value per row of matrix b. The result has b's shape, taken from
        /// GetMatBounds.
        /// </summary>
        public static bool[,] GEFirstAxis(double[] a, double[,] b) {
            int b1, b2;
            GetMatBounds(b, out b1, out b2);

            // A single-element a is unwrapped to GE(a[0], b) and compared with every cell.
            // Otherwise the length must equal b's row count or this throws.
            if (b1 != a.Length) {
                if (a.Length == 1)
                    return GE(a[0], b);
                else
                    throw new Exception("a.Length does not match the number of rows in b.");
            }

            // Cell [i,j] is GE(a[i], b[i,j]). The vector element comes first, so the direction of
            // the comparison is kept.
            bool[,] result = new bool[b1, b2];
            for (int i = 0; i < b1; i++) {
                for (int j = 0; j < b2; j++)
                    result[i,j] = GE(a[i], b[i,j]);
            }

            return result;
        }

        /// <summary>
        /// Column-wise version of the vector-left case. Element a[j] pairs with every cell in
        /// column j of b.
        /// </summary>
        public static bool[,] GESecondAxis(double[] a, double[,] b) {
            int b1, b2;
            GetMatBounds(b, out b1, out b2);

            // The length must match b's column count b2. A length-1 vector is treated as a scalar
            // instead.
            if (b2 != a.Length) {
                if (a.Length == 1)
                    return GE(a[0], b);
                else
                    throw new Exception("a.Length does not match the number of columns in b.");
            }

            // Filled row by row. For b of shape 2x3 and a = {1, 2, 3}, cell [1,1] is GE(2,
            // b[1,1]).
            bool[,] result = new bool[b1, b2];

            for (int i = 0; i < b1; i++) {
                for (int j = 0; j < b2; j++)
                    result[i,j] = GE(a[j], b[i,j]);
            }

            return result;
        }


        /// <summary>
        /// Scalar-left broadcast over a matrix. This is the target of the length-1 and 1x1
        /// fallbacks in the vector-left and matrix-matrix overloads. A matrix with zero rows or
        /// columns yields an empty result of the same shape.
        /// </summary>
        public static bool[,] GE(double a, double[,] b) {
            int b1, b2;
            GetMatBounds(b, out b1, out b2);

            bool[,] result = new bool[b1, b2];
            for (int i = 0; i < b1; i++) {
                for (int j = 0; j < b2; j++)
                    result[i,j] = GE(a, b[i,j]);
            }

            return result;
        }



        /// <summary>
        /// Matrix-left broadcast against a scalar. The matrix-left fallbacks end here when the
        /// other operand has a single element.
        /// </summary>
        public static bool[,] GE(double[,] a, double b) {
            int a1, a2;
            GetMatBounds(a, out a1, out a2);
            bool[,] result = new bool[a1, a2];

            for (int i = 0; i < a1; i++) {
                for (int j = 0; j < a2; j++)
                    result[i,j] = GE(a[i,j], b);
            }

            return result;
        }


        /// <summary>
        /// Compares two matrices cell by cell. Both shapes are read up front so that a single-cell
        /// side can be found before any indexing.
        /// </summary>
        public static bool[,] GE(double[,] a, double[,] b) {
            int a1, a2;
            GetMatBounds(a, out a1, out a2);
            int b1, b2;
            GetMatBounds(b, out b1, out b2);

            // Only a 1x1 side is broadcast; rows and columns are never stretched one at a time.
            // For example, a 1x1 with b 3x2 becomes GE(a[0,0], b). A 1x3 with b 3x1 throws. Two
            // 1x1 matrices have equal shapes, so they take the normal path below.
            if ((a1 != b1) || (a2 != b2)) {
                if ((a1 == 1) && (a2 == 1))
                    return GE(a[0,0], b);
                else if ((b1 == 1) && (b2 == 1))
                    return GE(a, b[0,0]);
                else
                    throw new Exception("a and b are not the same shape.");
            }

            // With shapes known to be equal, one pair of loops indexes both operands at [i,j].
            bool[,] result = new bool[a1, a2];
            for (int i = 0; i < a1; i++) {
                for (int j = 0; j < a2; j++)
                    result[i,j] = GE(a[i,j], b[i,j]);
            }

            return result;
        }









        /// <summary>
        /// Two bools are unequal when their ToAplBool forms differ. Every mixed NE overload below
        /// also sends its bool side through ToAplBool before comparing, which keeps the bool-bool
        /// result consistent with them.
        /// </summary>
        public static bool NE(bool a, bool b) {
            return ToAplBool(a) != ToAplBool(b);
        }

        /// <summary>
        /// Applies the scalar NE with a fixed left bool to each element of b. The output length
        /// equals b.Length.
        /// </summary>
        public static bool[] NE(bool a, bool[] b) {
            bool[] result = new bool[b.Length];
            for (int i = 0; i < result.Length; i++)
                result[i] = NE(a, b[i]);

            return result;
        }

        /// <summary>
        /// Same broadcast with the bool scalar on the right. An empty a gives an empty result.
        /// </summary>
        public static bool[] NE(bool[] a, bool b) {
            bool[] result = new bool[a.Length];
            for (int i = 0; i < result.Length; i++)
                result[i] = NE(a[i], b);

            return result;
        }

        /// <summary>
        /// Vector-vector NE for bools uses the same length rule as the double GE overload: equal
        /// lengths pair up, a length-1 side becomes a scalar, anything else throws.
        /// </summary>
        public static bool[] NE(bool[] a, bool[] b) {
            if (a.Length != b.Length) {
                if (a.Length == 1)
                    return NE(a[0], b);

                else if (b.Length == 1)
                    return NE(a, b[0]);

                else
                    throw new Exception("a.length != b.Length");
            }

            bool[] result = new bool[a.Length];
            for (int i = 0; i < result.Length; i++)
                result[i] = NE(a[i], b[i]);

            return result;
        }


        /// <summary>
        /// Axis dispatcher for a bool matrix and a bool vector. An invalid axis throws without
        /// checking shapes.
        /// </summary>
        public static bool[,] NE(bool[,] a, bool[] b, int axis) {
            switch(axis) {
                case 1:
                    return NEFirstAxis(a, b);
                case 2:
                    return NESecondAxis(a, b);
                default:
                    throw new Exception("axis must be 1 or 2");
            }
        }

        /// <summary>
        /// Row-aligned NE. b must have one entry per row of a, or exactly one entry, which is then
        /// applied to every cell.
        /// </summary>
        private static bool[,] NEFirstAxis(bool[,] a, bool[] b) {
            int a1, a2;
            GetMatBounds(a, out a1, out a2);

            if (a1 != b.Length) {
                if (b.Length == 1)
                    return NE(a, b[0]);

                else
                    throw new Exception("b.Length does not equal the number of rows in a.");
            }

            bool[,] result = new bool[a1, a2];
            for (int i = 0; i < a1; i++) {
                for (int j = 0; j < a2; j++)
                    result[i,j] = NE(a[i,j], b[i]);
            }

            return result;
        }

        /// <summary>
        /// Column-aligned NE. For a 3x2 matrix, b needs length 2 or 1; length 3 throws even though
        /// it matches the row count.
        /// </summary>
        private static bool[,] NESecondAxis(bool[,] a, bool[] b) {
            int a1, a2;
            GetMatBounds(a, out a1, out a2);

            if (a2 != b.Length) {
                if (b.Length == 1)
                    return NE(a, b[0]);

                else
                    throw new Exception("b.Length does not match the number of columns in a.");
            }

            bool[,] result = new bool[a1, a2];
            for (int i = 0; i < a1; i++) {
                for (int j = 0; j < a2; j++)
                    result[i,j] = NE(a[i,j], b[j]);
            }

            return result;
        }



        /// <summary>
        /// Vector-left axis dispatcher for bools. It picks the row or column variant below.
        /// </summary>
        public static bool[,] NE(bool[] a, bool[,] b, int axis) {
            switch(axis) {
                case 1:
                    return NEFirstAxis(a, b);
                case 2:
                    return NESecondAxis(a, b);
                default:
                    throw new Exception("axis is not 1 or 2");
            }
        }

        /// <summary>
        /// Row-aligned with the vector on the left. Cell [i,j] is NE(a[i], b[i,j]).
        /// </summary>
        public static bool[,] NEFirstAxis(bool[] a, bool[,] b) {
            int b1, b2;
            GetMatBounds(b, out b1, out b2);

            if (b1 != a.Length) {
                if (a.Length == 1)
                    return NE(a[0], b);
                else
                    throw new Exception("a.Length does not match the number of rows in b.");
            }

            bool[,] result = new bool[b1, b2];
            for (int i = 0; i < b1; i++) {
                for (int j = 0; j < b2; j++)
                    result[i,j] = NE(a[i], b[i,j]);
            }

            return result;
        }

        /// <summary>
        /// Column-aligned with the vector on the left. A length-1 a is unwrapped to NE(a[0], b)
        /// before the length check can throw.
        /// </summary>
        public static bool[,] NESecondAxis(bool[] a, bool[,] b) {
            int b1, b2;
            GetMatBounds(b, out b1, out b2);

            if (b2 != a.Length) {
                if (a.Length == 1)
                    return NE(a[0], b);
                else
                    throw new Exception("a.Length does not match the number of columns in b.");
            }

            bool[,] result = new bool[b1, b2];

            for (int i = 0; i < b1; i++) {
                for (int j = 0; j < b2; j++)
                    result[i,j] = NE(a[j], b[i,j]);
            }

            return result;
        }


        /// <summary>
        /// Bool scalar against each cell of a bool matrix. The result keeps b's dimensions.
        /// </summary>
        public static bool[,] NE(bool a, bool[,] b) {
            int b1, b2;
            GetMatBounds(b, out b1, out b2);

            bool[,] result = new bool[b1, b2];
            for (int i = 0; i < b1; i++) {
                for (int j = 0; j < b2; j++)
                    result[i,j] = NE(a, b[i,j]);
            }

            return result;
        }



        /// <summary>
        /// Each cell of a bool matrix against one bool. This is the fallback target of the
        /// matrix-left helpers when the vector has length 1.
        /// </summary>
        public static bool[,] NE(bool[,] a, bool b) {
            int a1, a2;
            GetMatBounds(a, out a1, out a2);
            bool[,] result = new bool[a1, a2];

            for (int i = 0; i < a1; i++) {
                for (int j = 0; j < a2; j++)
                    result[i,j] = NE(a[i,j], b);
            }

            return result;
        }


        /// <summary>
        /// Bool matrix NE. The shape check comes before any cell is read, and a 1x1 operand on
        /// either side is broadcast through the scalar-matrix overloads.
        /// </summary>
        public static bool[,] NE(bool[,] a, bool[,] b) {
            int a1, a2;
            GetMatBounds(a, out a1, out a2);
            int b1, b2;
            GetMatBounds(b, out b1, out b2);

            if ((a1 != b1) || (a2 != b2)) {
                if ((a1 == 1) && (a2 == 1))
                    return NE(a[0,0], b);
                else if ((b1 == 1) && (b2 == 1))
                    return NE(a, b[0,0]);
                else
                    throw new Exception("a and b are not the same shape.");
            }

            bool[,] result = new bool[a1, a2];
            for (int i = 0; i < a1; i++) {
                for (int j = 0; j < a2; j++)
                    result[i,j] = NE(a[i,j], b[i,j]);
            }

            return result;
        }












        /// <summary>
        /// Compares an int with a bool by running only the bool through ToAplBool. C# has no
        /// implicit bool-to-int conversion, so the != needs this helper.
        /// </summary>
        public static bool NE(int a, bool b) {
            return a != ToAplBool(b);
        }

        /// <summary>
        /// Int scalar against each bool in b. The int stays on the left in every call.
        /// </summary>
        public static bool[] NE(int a, bool[] b) {
            bool[] result = new bool[b.Length];
            for (int i = 0; i < result.Length; i++)
                result[i] = NE(a, b[i]);

            return result;
        }

        /// <summary>
        /// Each int in a against a single bool. The result has a.Length entries.
        /// </summary>
        public static bool[] NE(int[] a, bool b) {
            bool[] result = new bool[a.Length];
            for (int i = 0; i < result.Length; i++)
                result[i] = NE(a[i], b);

            return result;
        }

        /// <summary>
        /// int[]/bool[] pairing. For example, a = {0, 1, 2} with b = {true} goes through the
        /// b.Length == 1 branch to NE(a, true), which gives three results.
        /// </summary>
        public static bool[] NE(int[] a, bool[] b) {
            if (a.Length != b.Length) {
                if (a.Length == 1)
                    return NE(a[0], b);

                else if (b.Length == 1)
                    return NE(a, b[0]);

                else
                    throw new Exception("a.length != b.Length");
            }

            bool[] result = new bool[a.Length];
            for (int i = 0; i < result.Length; i++)
                result[i] = NE(a[i], b[i]);

            return result;
        }


        /// <summary>
        /// Axis dispatcher for an int matrix and a bool vector. It follows the same 1 = rows, 2 =
        /// columns convention as the other dispatchers.
        /// </summary>
        public static bool[,] NE(int[,] a, bool[] b, int axis) {
            switch(axis) {
                case 1:
                    return NEFirstAxis(a, b);
                case 2:
                    return NESecondAxis(a, b);
                default:
                    throw new Exception("axis must be 1 or 2");
            }
        }

        /// <summary>
        /// Row-aligned int-vs-bool. A length-1 bool vector becomes a scalar; any other length must
        /// equal the row count.
        /// </summary>
        private static bool[,] NEFirstAxis(int[,] a, bool[] b) {
            int a1, a2;
            GetMatBounds(a, out a1, out a2);

            if (a1 != b.Length) {
                if (b.Length == 1)
                    return NE(a, b[0]);

                else
                    throw new Exception("b.Length does not equal the number of rows in a.");
            }

            bool[,] result = new bool[a1, a2];
            for (int i = 0; i < a1; i++) {
                for (int j = 0; j < a2; j++)
                    result[i,j] = NE(a[i,j], b[i]);
            }

            return result;
        }

        /// <summary>
        /// Column-aligned int-vs-bool. For a 2x4 int matrix, b must have length 4 or 1.
        /// </summary>
        private static bool[,] NESecondAxis(int[,] a, bool[] b) {
            int a1, a2;
            GetMatBounds(a, out a1, out a2);

            if (a2 != b.Length) {
                if (b.Length == 1)
                    return NE(a, b[0]);

                else
                    throw new Exception("b.Length does not match the number of columns in a.");
            }

            bool[,] result = new bool[a1, a2];
            for (int i = 0; i < a1; i++) {
                for (int j = 0; j < a2; j++)
                    result[i,j] = NE(a[i,j], b[j]);
            }

            return result;
        }



        /// <summary>
        /// Vector-left dispatcher for int vector and bool matrix. Axis values other than 1 or 2
        /// throw.
        /// </summary>
        public static bool[,] NE(int[] a, bool[,] b, int axis) {
            switch(axis) {
                case 1:
                    return NEFirstAxis(a, b);
                case 2:
                    return NESecondAxis(a, b);
                default:
                    throw new Exception("axis is not 1 or 2");
            }
        }

        /// <summary>
        /// Row-aligned. Each int a[i] is compared with every bool in row i of b.
        /// </summary>
        public static bool[,] NEFirstAxis(int[] a, bool[,] b) {
            int b1, b2;
            GetMatBounds(b, out b1, out b2);

            if (b1 != a.Length) {
                if (a.Length == 1)
                    return NE(a[0], b);
                else
                    throw new Exception("a.Length does not match the number of rows in b.");
            }

            bool[,] result = new bool[b1, b2];
            for (int i = 0; i < b1; i++) {
                for (int j = 0; j < b2; j++)
                    result[i,j] = NE(a[i], b[i,j]);
            }

            return result;
        }

        /// <summary>
        /// Column-aligned. Each int a[j] is compared with every bool in column j of b.
        /// </summary>
        public static bool[,] NESecondAxis(int[] a, bool[,] b) {
            int b1, b2;
            GetMatBounds(b, out b1, out b2);

            if (b2 != a.Length) {
                if (a.Length == 1)
                    return NE(a[0], b);
                else
                    throw new Exception("a.Length does not match the number of columns in b.");
            }

            bool[,] result = new bool[b1, b2];

            for (int i = 0; i < b1; i++) {
                for (int j = 0; j < b2; j++)
                    result[i,j] = NE(a[j], b[i,j]);
            }

            return result;
        }


        /// <summary>
        /// Int scalar against each cell of a bool matrix. This is the target of the length-1
        /// fallbacks above.
        /// </summary>
        public static bool[,] NE(int a, bool[,] b) {
            int b1, b2;
            GetMatBounds(b, out b1, out b2);

            bool[,] result = new bool[b1, b2];
            for (int i = 0; i < b1; i++) {
                for (int j = 0; j < b2; j++)
                    result[i,j] = NE(a, b[i,j]);
            }

            return result;
        }



        /// <summary>
        /// Each int cell compared with one bool. The result is a bool matrix of a's shape.
        /// </summary>
        public static bool[,] NE(int[,] a, bool b) {
            int a1, a2;
            GetMatBounds(a, out a1, out a2);
            bool[,] result = new bool[a1, a2];

            for (int i = 0; i < a1; i++) {
                for (int j = 0; j < a2; j++)
                    result[i,j] = NE(a[i,j], b);
            }

            return result;
        }


        /// <summary>
        /// Int matrix vs bool matrix. Equal shapes pair cell by cell. A 1x1 on either side is
        /// broadcast. For example, a 2x2 with a 2x3 throws.
        /// </summary>
        public static bool[,] NE(int[,] a, bool[,] b) {
            int a1, a2;
            GetMatBounds(a, out a1, out a2);
            int b1, b2;
            GetMatBounds(b, out b1, out b2);

            if ((a1 != b1) || (a2 != b2)) {
                if ((a1 == 1) && (a2 == 1))
                    return NE(a[0,0], b);
                else if ((b1 == 1) && (b2 == 1))
                    return NE(a, b[0,0]);
                else
                    throw new Exception("a and b are not the same shape.");
            }

            bool[,] result = new bool[a1, a2];
            for (int i = 0; i < a1; i++) {
                for (int j = 0; j < a2; j++)
                    result[i,j] = NE(a[i,j], b[i,j]);
            }

            return result;
        }




        /// <summary>
        /// Mirror of the int-bool scalar with the bool on the left. The bool is converted by
        /// ToAplBool and then compared with the int.
        /// </summary>
        public static bool NE(bool a, int b) {
            return ToAplBool(a) != b;
        }

        /// <summary>
        /// Bool scalar against each int element. The output has b.Length entries.
        /// </summary>
        public static bool[] NE(bool a, int[] b) {
            bool[] result = new bool[b.Length];
            for (int i = 0; i < result.Length; i++)
                result[i] = NE(a, b[i]);

            return result;
        }

        public static bool[] NE(bool[] a, int b) {
            bool[] result = new bool[a.Length];
            for (int i = 0; i < result.Length; i++)
                result[i] = NE(a[i], b);

            return result;
        }

        /// <summary>
        /// Same length rule as the other vector pairs. Equal lengths, including both 1, take the
        /// loop. A single-element side is unwrapped. Otherwise it throws.
        /// </summary>
        public static bool[] NE(bool[] a, int[] b) {
            if (a.Length != b.Length) {
                if (a.Length == 1)
                    return NE(a[0], b);

                else if (b.Length == 1)
                    return NE(a, b[0]);

                else
                    throw new Exception("a.length != b.Length");
            }

            bool[] result = new bool[a.Length];
            for (int i = 0; i < result.Length; i++)
                result[i] = NE(a[i], b[i]);

            return result;
        }


        /// <summary>
        /// Dispatcher for a bool matrix and an int vector, spread by axis 1 (rows) or 2 (columns).
        /// </summary>
        public static bool[,] NE(bool[,] a, int[] b, int axis) {
            switch(axis) {
                case 1:
                    return NEFirstAxis(a, b);
                case 2:
                    return NESecondAxis(a, b);
                default:
                    throw new Exception("axis must be 1 or 2");
            }
        }

        /// <summary>
        /// Row-aligned. b[i] applies to all of row i. A length-1 b is applied to every cell
        /// instead.
        /// </summary>
        private static bool[,] NEFirstAxis(bool[,] a, int[] b) {
            int a1, a2;
            GetMatBounds(a, out a1, out a2);

            if (a1 != b.Length) {
                if (b.Length == 1)
                    return NE(a, b[0]);

                else
                    throw new Exception("b.Length does not equal the number of rows in a.");
            }

            bool[,] result = new bool[a1, a2];
            for (int i = 0; i < a1; i++) {
                for (int j = 0; j < a2; j++)
                    result[i,j] = NE(a[i,j], b[i]);
            }

            return result;
        }

        /// <summary>
        /// Column-aligned. For a bool matrix with 5 columns, an int vector of length 5 or 1 is
        /// accepted.
        /// </summary>
        private static bool[,] NESecondAxis(bool[,] a, int[] b) {
            int a1, a2;
            GetMatBounds(a, out a1, out a2);

            if (a2 != b.Length) {
                if (b.Length == 1)
                    return NE(a, b[0]);

                else
                    throw new Exception("b.Length does not match the number of columns in a.");
            }

            bool[,] result = new bool[a1, a2];
            for (int i = 0; i < a1; i++) {
                for (int j = 0; j < a2; j++)
                    result[i,j] = NE(a[i,j], b[j]);
            }

            return result;
        }



        /// <summary>
        /// Vector-left dispatcher for bool vector and int matrix.
        /// </summary>
        public static bool[,] NE(bool[] a, int[,] b, int axis) {
            switch(axis) {
                case 1:
                    return NEFirstAxis(a, b);
                case 2:
                    return NESecondAxis(a, b);
                default:
                    throw new Exception("axis is not 1 or 2");
            }
        }

        /// <summary>
        /// Row-aligned bool-vs-int with a single-element shortcut to NE(a[0], b).
        /// </summary>
        public static bool[,] NEFirstAxis(bool[] a, int[,] b) {
            int b1, b2;
            GetMatBounds(b, out b1, out b2);

            if (b1 != a.Length) {
                if (a.Length == 1)
                    return NE(a[0], b);
                else
                    throw new Exception("a.Length does not match the number of rows in b.");
            }

            bool[,] result = new bool[b1, b2];
            for (int i = 0; i < b1; i++) {
                for (int j = 0; j < b2; j++)
                    result[i,j] = NE(a[i], b[i,j]);
            }

            return result;
        }

        /// <summary>
        /// Column-aligned bool-vs-int. Cell [i,j] compares a[j] with b[i,j].
        /// </summary>
        public static bool[,] NESecondAxis(bool[] a, int[,] b) {
            int b1, b2;
            GetMatBounds(b, out b1, out b2);

            if (b2 != a.Length) {
                if (a.Length == 1)
                    return NE(a[0], b);
                else
                    throw new Exception("a.Length does not match the number of columns in b.");
            }

            bool[,] result = new bool[b1, b2];

            for (int i = 0; i < b1; i++) {
                for (int j = 0; j < b2; j++)
                    result[i,j] = NE(a[j], b[i,j]);
            }

            return result;
        }


        /// <summary>
        /// Bool scalar against each int cell. The result keeps b's shape.
        /// </summary>
        public static bool[,] NE(bool a, int[,] b) {
            int b1, b2;
            GetMatBounds(b, out b1, out b2);

            bool[,] result = new bool[b1, b2];
            for (int i = 0; i < b1; i++) {
                for (int j = 0; j < b2; j++)
                    result[i,j] = NE(a, b[i,j]);
            }

            return result;
        }



        /// <summary>
        /// Each bool cell against one int scalar.
        /// </summary>
        public static bool[,] NE(bool[,] a, int b) {
            int a1, a2;
            GetMatBounds(a, out a1, out a2);
            bool[,] result = new bool[a1, a2];

            for (int i = 0; i < a1; i++) {
                for (int j = 0; j < a2; j++)
                    result[i,j] = NE(a[i,j], b);
            }

            return result;
        }


        /// <summary>
        /// Bool matrix vs int matrix with the shared 1x1 broadcast and the exact-shape rule.
        /// </summary>
        public static bool[,] NE(bool[,] a, int[,] b) {
            int a1, a2;
            GetMatBounds(a, out a1, out a2);
            int b1, b2;
            GetMatBounds(b, out b1, out b2);

            if ((a1 != b1) || (a2 != b2)) {
                if ((a1 == 1) && (a2 == 1))
                    return NE(a[0,0], b);
                else if ((b1 == 1) && (b2 == 1))
                    return NE(a, b[0,0]);
                else
                    throw new Exception("a and b are not the same shape.");
            }

            bool[,] result = new bool[a1, a2];
            for (int i = 0; i < a1; i++) {
                for (int j = 0; j < a2; j++)
                    result[i,j] = NE(a[i,j], b[i,j]);
            }

            return result;
        }




        /// <summary>
        /// Double vs bool, compared exactly with no tolerance. Because NaN is unequal to every
        /// value under C# !=, a NaN in a always yields true.
        /// </summary>
        public static bool NE(double a, bool b) {
            return a != ToAplBool(b);
        }

        /// <summary>
        /// Double scalar against each bool in b.
        /// </summary>
        public static bool[] NE(double a, bool[] b) {
            bool[] result = new bool[b.Length];
            for (int i = 0; i < result.Length; i++)
                result[i] = NE(a, b[i]);

            return result;
        }

        /// <summary>
        /// Each double in a against one bool. For a = {0.5, NaN}, the second entry is always true.
        /// </summary>
        public static bool[] NE(double[] a, bool b) {
            bool[] result = new bool[a.Length];
            for (int i = 0; i < result.Length; i++)
                result[i] = NE(a[i], b);

            return result;
        }

        /// <summary>
        /// double[]/bool[] pairing with the usual rule. For example, lengths 4 and 4 loop, lengths
        /// 1 and 4 broadcast, and lengths 2 and 4 throw.
        /// </summary>
        public static bool[] NE(double[] a, bool[] b) {
            if (a.Length != b.Length) {
                if (a.Length == 1)
                    return NE(a[0], b);

                else if (b.Length == 1)
                    return NE(a, b[0]);

                else
                    throw new Exception("a.length != b.Length");
            }

            bool[] result = new bool[a.Length];
            for (int i = 0; i < result.Length; i++)
                result[i] = NE(a[i], b[i]);

            return result;
        }


        /// <summary>
        /// Dispatcher for a double matrix and a bool vector by axis.
        /// </summary>
        public static bool[,] NE(double[,] a, bool[] b, int axis) {
            switch(axis) {
                case 1:
                    return NEFirstAxis(a, b);
                case 2:
                    return NESecondAxis(a, b);
                default:
                    throw new Exception("axis must be 1 or 2");
            }
        }

        /// <summary>
        /// Row-aligned double-vs-bool. A length-1 b is applied to every cell; otherwise b needs one
        /// value per row.
        /// </summary>
        private static bool[,] NEFirstAxis(double[,] a, bool[] b) {
            int a1, a2;
            GetMatBounds(a, out a1, out a2);

            if (a1 != b.Length) {
                if (b.Length == 1)
                    return NE(a, b[0]);

                else
                    throw new Exception("b.Length does not equal the number of rows in a.");
            }

            bool[,] result = new bool[a1, a2];
            for (int i = 0; i < a1; i++) {
                for (int j = 0; j < a2; j++)
                    result[i,j] = NE(a[i,j], b[i]);
            }

            return result;
        }

        /// <summary>
        /// Column-aligned double-vs-bool. b needs one value per column or exactly one.
        /// </summary>
        private static bool[,] NESecondAxis(double[,] a, bool[] b) {
            int a1, a2;
            GetMatBounds(a, out a1, out a2);

            if (a2 != b.Length) {
                if (b.Length == 1)
                    return NE(a, b[0]);

                else
                    throw new Exception("b.Length does not match the number of columns in a.");
            }

            bool[,] result = new bool[a1, a2];
            for (int i = 0; i < a1; i++) {
                for (int j = 0; j < a2; j++)
                    result[i,j] = NE(a[i,j], b[j]);
            }

            return result;
        }



        /// <summary>
        /// Vector-left dispatcher for double vector and bool matrix.
        /// </summary>
        public static bool[,] NE(double[] a, bool[,] b, int axis) {
            switch(axis) {
                case 1:
                    return NEFirstAxis(a, b);
                case 2:
                    return NESecondAxis(a, b);
                default:
                    throw new Exception("axis is not 1 or 2");
            }
        }

        /// <summary>
        /// Row-aligned. a[i] is compared exactly with every bool in row i.
        /// </summary>
        public static bool[,] NEFirstAxis(double[] a, bool[,] b) {
            int b1, b2;
            GetMatBounds(b, out b1, out b2);

            if (b1 != a.Length) {
                if (a.Length == 1)
                    return NE(a[0], b);
                else
                    throw new Exception("a.Length does not match the number of rows in b.");
            }

            bool[,] result = new bool[b1, b2];
            for (int i = 0; i < b1; i++) {
                for (int j = 0; j < b2; j++)
                    result[i,j] = NE(a[i], b[i,j]);
            }

            return result;
        }

        /// <summary>
        /// Column-aligned. a[j] is compared with every bool in column j.
        /// </summary>
        public static bool[,] NESecondAxis(double[] a, bool[,] b) {
            int b1, b2;
            GetMatBounds(b, out b1, out b2);

            if (b2 != a.Length) {
                if (a.Length == 1)
                    return NE(a[0], b);
                else
                    throw new Exception("a.Length does not match the number of columns in b.");
            }

            bool[,] result = new bool[b1, b2];

            for (int i = 0; i < b1; i++) {
                for (int j = 0; j < b2; j++)
                    result[i,j] = NE(a[j], b[i,j]);
            }

            return result;
        }


        /// <summary>
        /// Double scalar against each bool cell.
        /// </summary>
        public static bool[,] NE(double a, bool[,] b) {
            int b1, b2;
            GetMatBounds(b, out b1, out b2);

            bool[,] result = new bool[b1, b2];
            for (int i = 0; i < b1; i++) {
                for (int j = 0; j < b2; j++)
                    result[i,j] = NE(a, b[i,j]);
            }

            return result;
        }



        /// <summary>
        /// Each double cell against one bool.
        /// </summary>
        public static bool[,] NE(double[,] a, bool b) {
            int a1, a2;
            GetMatBounds(a, out a1, out a2);
            bool[,] result = new bool[a1, a2];

            for (int i = 0; i < a1; i++) {
                for (int j = 0; j < a2; j++)
                    result[i,j] = NE(a[i,j], b);
            }

            return result;
        }


        /// <summary>
        /// Double matrix vs bool matrix. A 1x1 side is broadcast. Two shapes such as 3x1 and 1x3
        /// throw.
        /// </summary>
        public static bool[,] NE(double[,] a, bool[,] b) {
            int a1, a2;
            GetMatBounds(a, out a1, out a2);
            int b1, b2;
            GetMatBounds(b, out b1, out b2);

            if ((a1 != b1) || (a2 != b2)) {
                if ((a1 == 1) && (a2 == 1))
                    return NE(a[0,0], b);
                else if ((b1 == 1) && (b2 == 1))
                    return NE(a, b[0,0]);
                else
                    throw new Exception("a and b are not the same shape.");
            }

            bool[,] result = new bool[a1, a2];
            for (int i = 0; i < a1; i++) {
                for (int j = 0; j < a2; j++)
                    result[i,j] = NE(a[i,j], b[i,j]);
            }

            return result;
        }











        /// <summary>
        /// Bool converted by ToAplBool, then compared exactly with a double, so a fractional b such
        /// as 0.5 is compared as it stands, without rounding.
        /// </summary>
        public static bool NE(bool a, double b) {
            return ToAplBool(a) != b;
        }

        /// <summary>
        /// Bool scalar against each double in b.
        /// </summary>
        public static bool[] NE(bool a, double[] b) {
            bool[] result = new bool[b.Length];
            for (int i = 0; i < result.Length; i++)
                result[i] = NE(a, b[i]);

            return result;
        }

        /// <summary>
        /// Each bool in a against one double.
        /// </summary>
        public static bool[] NE(bool[] a, double b) {
            bool[] result = new bool[a.Length];
            for (int i = 0; i < result.Length; i++)
                result[i] = NE(a[i], b);

            return result;
        }

        /// <summary>
        /// bool[]/double[] pairing with the shared length and broadcast rule.
        /// </summary>
        public static bool[] NE(bool[] a, double[] b) {
            if (a.Length != b.Length) {
                if (a.Length == 1)
                    return NE(a[0], b);

                else if (b.Length == 1)
                    return NE(a, b[0]);

                else
                    throw new Exception("a.length != b.Length");
            }

            bool[] result = new bool[a.Length];
            for (int i = 0; i < result.Length; i++)
                result[i] = NE(a[i], b[i]);

            return result;
        }


        /// <summary>
        /// Dispatcher for a bool matrix and a double vector by axis.
        /// </summary>
        public static bool[,] NE(bool[,] a, double[] b, int axis) {
            switch(axis) {
                case 1:
                    return NEFirstAxis(a, b);
                case 2:
                    return NESecondAxis(a, b);
                default:
                    throw new Exception("axis must be 1 or 2");
            }
        }

        /// <summary>
        /// Row-aligned bool-vs-double. b must match the row count or have length 1.
        /// </summary>
        private static bool[,] NEFirstAxis(bool[,] a, double[] b) {
            int a1, a2;
            GetMatBounds(a, out a1, out a2);

            if (a1 != b.Length) {
                if (b.Length == 1)
                    return NE(a, b[0]);

                else
                    throw new Exception("b.Length does not equal the number of rows in a.");
            }

            bool[,] result = new bool[a1, a2];
            for (int i = 0; i < a1; i++) {
                for (int j = 0; j < a2; j++)
                    result[i,j] = NE(a[i,j], b[i]);
            }

            return result;
        }

        /// <summary>
        /// Column-aligned bool-vs-double. b must match the column count or have length 1.
        /// </summary>
        private static bool[,] NESecondAxis(bool[,] a, double[] b) {
            int a1, a2;
            GetMatBounds(a, out a1, out a2);

            if (a2 != b.Length) {
                if (b.Length == 1)
                    return NE(a, b[0]);

                else
                    throw new Exception("b.Length does not match the number of columns in a.");
            }

            bool[,] result = new bool[a1, a2];
            for (int i = 0; i < a1; i++) {
                for (int j = 0; j < a2; j++)
                    result[i,j] = NE(a[i,j], b[j]);
            }

            return result;
        }



        /// <summary>
        /// Vector-left dispatcher for bool vector and double matrix.
        /// </summary>
        public static bool[,] NE(bool[] a, double[,] b, int axis) {
            switch(axis) {
                case 1:
                    return NEFirstAxis(a, b);
                case 2:
                    return NESecondAxis(a, b);
                default:
                    throw new Exception("axis is not 1 or 2");
            }
        }

        /// <summary>
        /// Row-aligned. a[i] is set against every double in row i of b.
        /// </summary>
        public static bool[,] NEFirstAxis(bool[] a, double[,] b) {
            int b1, b2;
            GetMatBounds(b, out b1, out b2);

            if (b1 != a.Length) {
                if (a.Length == 1)
                    return NE(a[0], b);
                else
                    throw new Exception("a.Length does not match the number of rows in b.");
            }

            bool[,] result = new bool[b1, b2];
            for (int i = 0; i < b1; i++) {
                for (int j = 0; j < b2; j++)
                    result[i,j] = NE(a[i], b[i,j]);
            }

            return result;
        }

        /// <summary>
        /// Column-aligned. a[j] is set against every double in column j of b.
        /// </summary>
        public static bool[,] NESecondAxis(bool[] a, double[,] b) {
            int b1, b2;
            GetMatBounds(b, out b1, out b2);

            if (b2 != a.Length) {
                if (a.Length == 1)
                    return NE(a[0], b);
                else
                    throw new Exception("a.Length does not match the number of columns in b.");
            }

            bool[,] result = new bool[b1, b2];

            for (int i = 0; i < b1; i++) {
                for (int j = 0; j < b2; j++)
                    result[i,j] = NE(a[j], b[i,j]);
            }

            return result;
        }


        /// <summary>
        /// Bool scalar against each double cell.
        /// </summary>
        public static bool[,] NE(bool a, double[,] b) {
            int b1, b2;
            GetMatBounds(b, out b1, out b2);

            bool[,] result = new bool[b1, b2];
            for (int i = 0; i < b1; i++) {
                for (int j = 0; j < b2; j++)
                    result[i,j] = NE(a, b[i,j]);
            }

            return result;
        }



        /// <summary>
        /// Each bool cell against one double.
        /// </summary>
        public static bool[,] NE(bool[,] a, double b) {
            int a1, a2;
            GetMatBounds(a, out a1, out a2);
            bool[,] result = new bool[a1, a2];

            for (int i = 0; i < a1; i++) {
                for (int j = 0; j < a2; j++)
                    result[i,j] = NE(a[i,j], b);
            }

            return result;
        }


        /// <summary>
        /// Bool matrix vs double matrix with the exact-shape rule and 1x1 broadcasting.
        /// </summary>
        public static bool[,] NE(bool[,] a, double[,] b) {
            int a1, a2;
            GetMatBounds(a, out a1, out a2);
            int b1, b2;
            GetMatBounds(b, out b1, out b2);

            if ((a1 != b1) || (a2 != b2)) {
                if ((a1 == 1) && (a2 == 1))
                    return NE(a[0,0], b);
                else if ((b1 == 1) && (b2 == 1))
                    return NE(a, b[0,0]);
                else
                    throw new Exception("a and b are not the same shape.");
            }

            bool[,] result = new bool[a1, a2];
            for (int i = 0; i < a1; i++) {
                for (int j = 0; j < a2; j++)
                    result[i,j] = NE(a[i,j], b[i,j]);
            }

            return result;
        }










        /// <summary>
        /// Plain int inequality, with no conversion on either side. For example, NE(3, 3) is false
        /// and NE(3, -3) is true.
        /// </summary>
        public static bool NE(int a, int b) {
            return a != b;
        }

        /// <summary>
        /// Int scalar against each element of b.
        /// </summary>
        public static bool[] NE(int a, int[] b) {
            bool[] result = new bool[b.Length];
            for (int i = 0; i < result.Length; i++)
                result[i] = NE(a, b[i]);

            return result;
        }

        /// <summary>
        /// Each element of a against one int.
        /// </summary>
        public static bool[] NE(int[] a, int b) {
            bool[] result = new bool[a.Length];
            for (int i = 0; i < result.Length; i++)
                result[i] = NE(a[i], b);

            return result;
        }

        /// <summary>
        /// int[]/int[] pairing. For example, {1, 2} vs {1, 3} gives {false, true}, and {1, 2} vs
        /// {1, 2, 3} throws.
        /// </summary>
        public static bool[] NE(int[] a, int[] b) {
            if (a.Length != b.Length) {
                if (a.Length == 1)
                    return NE(a[0], b);

                else if (b.Length == 1)
                    return NE(a, b[0]);

                else
                    throw new Exception("a.length != b.Length");
            }

            bool[] result = new bool[a.Length];
            for (int i = 0; i < result.Length; i++)
                result[i] = NE(a[i], b[i]);

            return result;
        }


        /// <summary>
        /// Dispatcher for an int matrix and an int vector by axis.
        /// </summary>
        public static bool[,] NE(int[,] a, int[] b, int axis) {
            switch(axis) {
                case 1:
                    return NEFirstAxis(a, b);
                case 2:
                    return NESecondAxis(a, b);
                default:
                    throw new Exception("axis must be 1 or 2");
            }
        }

        /// <summary>
        /// Row-aligned int comparison. For a 2x2 matrix and b = {5, 6}, row 0 is compared with 5
        /// and row 1 with 6.
        /// </summary>
        private static bool[,] NEFirstAxis(int[,] a, int[] b) {
            int a1, a2;
            GetMatBounds(a, out a1, out a2);

            if (a1 != b.Length) {
                if (b.Length == 1)
                    return NE(a, b[0]);

                else
                    throw new Exception("b.Length does not equal the number of rows in a.");
            }

            bool[,] result = new bool[a1, a2];
            for (int i = 0; i < a1; i++) {
                for (int j = 0; j < a2; j++)
                    result[i,j] = NE(a[i,j], b[i]);
            }

            return result;
        }

        /// <summary>
        /// Column-aligned int comparison. b[j] is used for every row of column j.
        /// </summary>
        private static bool[,] NESecondAxis(int[,] a, int[] b) {
            int a1, a2;
            GetMatBounds(a, out a1, out a2);

            if (a2 != b.Length) {
                if (b.Length == 1)
                    return NE(a, b[0]);

                else
                    throw new Exception("b.Length does not match the number of columns in a.");
            }

            bool[,] result = new bool[a1, a2];
            for (int i = 0; i < a1; i++) {
                for (int j = 0; j < a2; j++)
                    result[i,j] = NE(a[i,j], b[j]);
            }

            return result;
        }



        /// <summary>
        /// Vector-left dispatcher for int vector and int matrix.
        /// </summary>
        public static bool[,] NE(int[] a, int[,] b, int axis) {
            switch(axis) {
                case 1:
                    return NEFirstAxis(a, b);
                case 2:
                    return NESecondAxis(a, b);
                default:
                    throw new Exception("axis is not 1 or 2");
            }
        }

        /// <summary>
        /// Row-aligned. Cell [i,j] is NE(a[i], b[i,j]).
        /// </summary>
        public static bool[,] NEFirstAxis(int[] a, int[,] b) {
            int b1, b2;
            GetMatBounds(b, out b1, out b2);

            if (b1 != a.Length) {
                if (a.Length == 1)
                    return NE(a[0], b);
                else
                    throw new Exception("a.Length does not match the number of rows in b.");
            }

            bool[,] result = new bool[b1, b2];
            for (int i = 0; i < b1; i++) {
                for (int j = 0; j < b2; j++)
                    result[i,j] = NE(a[i], b[i,j]);
            }

            return result;
        }

        /// <summary>
        /// Column-aligned. Cell [i,j] is NE(a[j], b[i,j]).
        /// </summary>
        public static bool[,] NESecondAxis(int[] a, int[,] b) {
            int b1, b2;
            GetMatBounds(b, out b1, out b2);

            if (b2 != a.Length) {
                if (a.Length == 1)
                    return NE(a[0], b);
                else
                    throw new Exception("a.Length does not match the number of columns in b.");
            }

            bool[,] result = new bool[b1, b2];

            for (int i = 0; i < b1; i++) {
                for (int j = 0; j < b2; j++)
                    result[i,j] = NE(a[j], b[i,j]);
            }

            return result;
        }


        /// <summary>
        /// Int scalar against each cell of an int matrix. This is the fallback target for a
        /// length-1 int vector on the left.
        /// </summary>
        public static bool[,] NE(int a, int[,] b) {
            int b1, b2;
            GetMatBounds(b, out b1, out b2);

            bool[,] result = new bool[b1, b2];
            for (int i = 0; i < b1; i++) {
                for (int j = 0; j < b2; j++)
                    result[i,j] = NE(a, b[i,j]);
            }

            return result;
        }



        /// <summary>
        /// Each int cell against one int. This is the fallback target when the int vector on the
        /// right has length 1.
        /// </summary>
        public static bool[,] NE(int[,] a, int b) {
            int a1, a2;
            GetMatBounds(a, out a1, out a2);
            bool[,] result = new bool[a1, a2];

            for (int i = 0; i < a1; i++) {
                for (int j = 0; j < a2; j++)
                    result[i,j] = NE(a[i,j], b);
            }

            return result;
        }
    }

}
