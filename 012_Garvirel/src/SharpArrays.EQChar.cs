/*
 * Builds boolean masks of elementwise equality between scalars, one-dimensional arrays and
 * rectangular two-dimensional arrays of char and object, and between char and bool, int or double
 * in either order. Each array overload first checks shapes. When one side has a single element, it
 * hands off to a scalar-broadcast overload; otherwise it loops over matching indices and calls the
 * scalar EQ for each element pair. Vector-against-matrix comparisons take an axis: 1 makes the
 * vector supply one value per row, 2 one value per column. The scalar overloads for mixed element
 * types here all return false, so masks built from them are all false yet still shape-checked.
 * Shapes that cannot be matched or broadcast raise System.Exception.
 */
namespace Garvirel {
    public sealed partial class SharpArrays {
        /// <summary>
        /// Pairs b[i] with every element in row i of a, so b needs one entry per row. Example: a is
        /// 2x3 and b is {'x','y'}; row 0 of the mask compares against 'x', row 1 against 'y',
        /// giving a 2x3 result.
        /// </summary>
        private static bool[,] EQFirstAxis(char[,] a, char[] b) {
            int a1, a2;
            // a1 and a2 serve as the row and column extents: they are the loop bounds below and
            // the shape of the result.
            GetMatBounds(a, out a1, out a2);
            // A one-element b is broadcast as a scalar rather than rejected. With a 2x3 a and a
            // length-1 b, 2 differs from 1, so all six elements are compared with b[0]. When a has
            // one row and b one entry, the lengths match and the normal loop gives the same
            // outcome.
            if (!(a1 == b.Length)) {
                if (b.Length == 1)
                    return EQ(a, b[0]);
                throw new System.Exception("b.Length does not equal the number of rows in a.");
            }
            // The mask always has a's shape. A matrix with zero rows and an empty b pass the check
            // and yield an empty mask without entering the loop.
            bool[,] c = new bool[a1, a2];
            for (int i = 0; i < a1; i++)
                for (int j = 0; j < a2; j++)
                    c[i, j] = EQ(a[i, j], b[i]);
            return c;
        }
        /// <summary>
        /// Column counterpart of the row pairing: b[j] is compared with every element of column j,
        /// so for a 2x3 a, b must have length 3, or length 1 to broadcast.
        /// </summary>
        private static bool[,] EQSecondAxis(char[,] a, char[] b) {
            int a1, a2;
            GetMatBounds(a, out a1, out a2);
            // Only the column count is checked. A b whose length equals the row count but not the
            // column count, and is not 1, throws here.
            if (!(a2 == b.Length)) {
                if (b.Length == 1)
                    return EQ(a, b[0]);
                throw new System.Exception("b.Length does not match the number of columns in a.");
            }
            // Rows drive the outer loop, but the vector is indexed by the column j, which is what
            // sends one value down each column.
            bool[,] c = new bool[a1, a2];
            for (int i = 0; i < a1; i++)
                for (int j = 0; j < a2; j++)
                    c[i, j] = EQ(a[i, j], b[j]);
            return c;
        }
        /// <summary>
        /// Dispatches on axis. 1 pairs a[i] with row i of b, and 2 pairs a[j] with column j. Any
        /// other value throws before either array is inspected.
        /// </summary>
        public static bool[,] EQ(char[] a, char[,] b, int axis) {
            switch (axis) {
                case 1: return EQFirstAxis(a, b);
                case 2: return EQSecondAxis(a, b);
                default: throw new System.Exception("axis is not 1 or 2");
            }
        }
        /// <summary>
        /// Vector-first form of the row pairing: a[i] is compared with each b[i,j], and the mask
        /// takes b's shape.
        /// </summary>
        public static bool[,] EQFirstAxis(char[] a, char[,] b) {
            int b1, b2;
            GetMatBounds(b, out b1, out b2);
            // A one-element a that does not match b's row count is broadcast over all of b through
            // the scalar-left overload.
            if (!(b1 == a.Length)) {
                if (a.Length == 1)
                    return EQ(a[0], b);
                throw new System.Exception("a.Length does not match the number of rows in b.");
            }
            // The result is allocated at b's extents because b is the matrix in this argument
            // order.
            bool[,] c = new bool[b1, b2];
            for (int i = 0; i < b1; i++)
                for (int j = 0; j < b2; j++)
                    c[i, j] = EQ(a[i], b[i, j]);
            return c;
        }
        /// <summary>
        /// Vector-first column pairing: a[j] is compared with each b[i,j], so a.Length must equal
        /// b's column count unless it is 1. Example: b is 2x3 and a is {'p','q','r'}; column 2 of
        /// the mask compares both rows with 'r'.
        /// </summary>
        public static bool[,] EQSecondAxis(char[] a, char[,] b) {
            int b1, b2;
            GetMatBounds(b, out b1, out b2);
            if (!(b2 == a.Length)) {
                if (a.Length == 1)
                    return EQ(a[0], b);
                throw new System.Exception("a.Length does not match the number of columns in b.");
            }
            bool[,] c = new bool[b1, b2];
            for (int i = 0; i < b1; i++)
                for (int j = 0; j < b2; j++)
                    c[i, j] = EQ(a[j], b[i, j]);
            return c;
        }
        /// <summary>
        /// Scalar on the left, matrix on the right: each element of b is compared with a, giving a
        /// mask of b's shape. It has no shape check, so it accepts any b, including an empty one.
        /// </summary>
        public static bool[,] EQ(char a, char[,] b) {
            int b1, b2;
            GetMatBounds(b, out b1, out b2);
            // The vector and matrix overloads above hand off to this method when their left side
            // holds a single element, so its result shape defines theirs in that case.
            bool[,] c = new bool[b1, b2];
            for (int i = 0; i < b1; i++)
                for (int j = 0; j < b2; j++)
                    c[i, j] = EQ(a, b[i, j]);
            return c;
        }
        /// <summary>
        /// Mirror of the scalar broadcast with the scalar on the right. It is the hand-off target
        /// when the vector or matrix on the right holds one element.
        /// </summary>
        public static bool[,] EQ(char[,] a, char b) {
            int a1, a2;
            GetMatBounds(a, out a1, out a2);
            bool[,] c = new bool[a1, a2];
            for (int i = 0; i < a1; i++)
                for (int j = 0; j < a2; j++)
                    c[i, j] = EQ(a[i, j], b);
            return c;
        }
        /// <summary>
        /// Matrices of equal shape are compared position by position. On a mismatch a 1x1 side is
        /// broadcast, with a tested first; otherwise it throws.
        /// </summary>
        public static bool[,] EQ(char[,] a, char[,] b) {
            int a1, a2, b1, b2;
            GetMatBounds(a, out a1, out a2);
            GetMatBounds(b, out b1, out b2);
            // Example: a is 1x1 and b is 2x2, so the mask is 2x2 and compares a[0,0] with every
            // b[i,j]. A 1x3 against a 3x1 throws because neither side is 1x1, even though both
            // hold three elements.
            if (a1 != b1 || a2 != b2) {
                if (a1 == 1 && a2 == 1)
                    return EQ(a[0, 0], b);
                if (b1 == 1 && b2 == 1)
                    return EQ(a, b[0, 0]);
                throw new System.Exception("a and b are not the same shape.");
            }
            // At this point both shapes are equal, so indexing b with a's extents stays in range.
            bool[,] c = new bool[a1, a2];
            for (int i = 0; i < a1; i++)
                for (int j = 0; j < a2; j++)
                    c[i, j] = EQ(a[i, j], b[i, j]);
            return c;
        }
        /// <summary>
        /// The operands are typed object, so == compares references. The result is true only when
        /// both arguments are the same instance or both are null; no Equals override is consulted.
        /// </summary>
        public static bool EQ(object a, object b) {
            return (a == b);
        }
        /// <summary>
        /// Broadcasts scalar a over b. The result length equals b.Length, so an empty b yields an
        /// empty array.
        /// </summary>
        public static bool[] EQ(object a, object[] b) {
            bool[] c = new bool[b.Length];
            for (int i = 0; i < c.Length; i++)
                c[i] = EQ(a,b[i]);
            return c;
        }
        /// <summary>
        /// Right-scalar broadcast over a, with one result per element of a. It is the hand-off
        /// target when the right array has length 1.
        /// </summary>
        public static bool[] EQ(object[] a, object b) {
            bool[] c = new bool[a.Length];
            for (int i = 0; i < c.Length; i++)
                c[i] = EQ(a[i],b);
            return c;
        }
        /// <summary>
        /// Equal lengths compare index by index. On a mismatch a one-element side broadcasts, with
        /// a tested first. Lengths 1 and 4 give a length-4 result; 0 and 1 give an empty result
        /// through the b branch; 2 and 3 throw.
        /// </summary>
        public static bool[] EQ(object[] a, object[] b) {
            if (!(a.Length == b.Length)) {
                if (a.Length == 1)
                    return EQ(a[0], b);
                if (b.Length == 1)
                    return EQ(a, b[0]);
                throw new System.Exception("a.length != b.Length");
            }
            // Two one-element arrays have equal lengths and take this loop rather than a broadcast
            // branch. The result is the same single comparison either way.
            bool[] c = new bool[a.Length];
            for (int i = 0; i < c.Length; i++)
                c[i] = EQ(a[i], b[i]);
            return c;
        }
        /// <summary>
        /// Here the matrix comes first. Axis 1 sends b[i] across row i and axis 2 sends b[j] down
        /// column j; the private helpers below do the length checks.
        /// </summary>
        public static bool[,] EQ(object[,] a, object[] b, int axis) {
            switch (axis) {
                case 1: return EQFirstAxis(a, b);
                case 2: return EQSecondAxis(a, b);
                default: throw new System.Exception("axis must be 1 or 2");
            }
        }
        /// <summary>
        /// Row pairing for object elements, with each pair going through the reference comparison.
        /// A length-1 b broadcasts; any other length that differs from the row count throws.
        /// </summary>
        private static bool[,] EQFirstAxis(object[,] a, object[] b) {
            int a1, a2;
            GetMatBounds(a, out a1, out a2);
            if (!(a1 == b.Length)) {
                if (b.Length == 1)
                    return EQ(a, b[0]);
                throw new System.Exception("b.Length does not equal the number of rows in a.");
            }
            // Example: a is 3x2 and b has three entries, so c[2,0] and c[2,1] both compare against
            // b[2].
            bool[,] c = new bool[a1, a2];
            for (int i = 0; i < a1; i++)
                for (int j = 0; j < a2; j++)
                    c[i, j] = EQ(a[i, j], b[i]);
            return c;
        }
        /// <summary>
        /// Column pairing for object elements: b must have one entry per column of a, or exactly
        /// one entry.
        /// </summary>
        private static bool[,] EQSecondAxis(object[,] a, object[] b) {
            int a1, a2;
            GetMatBounds(a, out a1, out a2);
            if (!(a2 == b.Length)) {
                if (b.Length == 1)
                    return EQ(a, b[0]);
                throw new System.Exception("b.Length does not match the number of columns in a.");
            }
            bool[,] c = new bool[a1, a2];
            for (int i = 0; i < a1; i++)
                for (int j = 0; j < a2; j++)
                    c[i, j] = EQ(a[i, j], b[j]);
            return c;
        }
        /// <summary>
        /// Object counterpart of the vector-first dispatcher. Axis 1 matches a against b's rows and
        /// 2 against its columns; anything else throws.
        /// </summary>
        public static bool[,] EQ(object[] a, object[,] b, int axis) {
            switch (axis) {
                case 1: return EQFirstAxis(a, b);
                case 2: return EQSecondAxis(a, b);
                default: throw new System.Exception("axis is not 1 or 2");
            }
        }
        /// <summary>
        /// Vector-first row pairing for objects. The mask takes b's shape, and a one-element a is
        /// broadcast over all of b when the row count differs.
        /// </summary>
        public static bool[,] EQFirstAxis(object[] a, object[,] b) {
            int b1, b2;
            GetMatBounds(b, out b1, out b2);
            if (!(b1 == a.Length)) {
                if (a.Length == 1)
                    return EQ(a[0], b);
                throw new System.Exception("a.Length does not match the number of rows in b.");
            }
            bool[,] c = new bool[b1, b2];
            for (int i = 0; i < b1; i++)
                for (int j = 0; j < b2; j++)
                    c[i, j] = EQ(a[i], b[i, j]);
            return c;
        }
        /// <summary>
        /// Vector-first column pairing for objects: a.Length must match b's column count, or be 1
        /// to broadcast.
        /// </summary>
        public static bool[,] EQSecondAxis(object[] a, object[,] b) {
            int b1, b2;
            GetMatBounds(b, out b1, out b2);
            if (!(b2 == a.Length)) {
                if (a.Length == 1)
                    return EQ(a[0], b);
                throw new System.Exception("a.Length does not match the number of columns in b.");
            }
            bool[,] c = new bool[b1, b2];
            for (int i = 0; i < b1; i++)
                for (int j = 0; j < b2; j++)
                    c[i, j] = EQ(a[j], b[i, j]);
            return c;
        }
        /// <summary>
        /// Left object scalar against every element of b, using reference comparison, giving a mask
        /// of b's shape.
        /// </summary>
        public static bool[,] EQ(object a, object[,] b) {
            int b1, b2;
            GetMatBounds(b, out b1, out b2);
            bool[,] c = new bool[b1, b2];
            for (int i = 0; i < b1; i++)
                for (int j = 0; j < b2; j++)
                    c[i, j] = EQ(a, b[i, j]);
            return c;
        }
        /// <summary>
        /// Right object scalar against every element of a. It is the broadcast target for the
        /// object matrix and vector overloads when the right side holds one element.
        /// </summary>
        public static bool[,] EQ(object[,] a, object b) {
            int a1, a2;
            GetMatBounds(a, out a1, out a2);
            bool[,] c = new bool[a1, a2];
            for (int i = 0; i < a1; i++)
                for (int j = 0; j < a2; j++)
                    c[i, j] = EQ(a[i, j], b);
            return c;
        }
        /// <summary>
        /// Object matrices of equal shape are compared position by position. A 1x1 side broadcasts,
        /// with a tested first; other mismatches throw.
        /// </summary>
        public static bool[,] EQ(object[,] a, object[,] b) {
            int a1, a2, b1, b2;
            GetMatBounds(a, out a1, out a2);
            GetMatBounds(b, out b1, out b2);
            if (a1 != b1 || a2 != b2) {
                if (a1 == 1 && a2 == 1)
                    return EQ(a[0, 0], b);
                if (b1 == 1 && b2 == 1)
                    return EQ(a, b[0, 0]);
                throw new System.Exception("a and b are not the same shape.");
            }
            bool[,] c = new bool[a1, a2];
            for (int i = 0; i < a1; i++)
                for (int j = 0; j < a2; j++)
                    c[i, j] = EQ(a[i, j], b[i, j]);
            return c;
        }
        /// <summary>
        /// Returns false for every char and bool pair. Every char-against-bool mask below is
        /// therefore all false, though its shapes are still checked and mismatches still throw.
        /// </summary>
        public static bool EQ(char a, bool b) {
            return false;
        }
        /// <summary>
        /// The result has b's length with every entry false. An empty b gives an empty array.
        /// </summary>
        public static bool[] EQ(char a, bool[] b) {
            bool[] c = new bool[b.Length];
            for (int i = 0; i < c.Length; i++)
                c[i] = EQ(a,b[i]);
            return c;
        }
        /// <summary>
        /// The result has a's length with every entry false. It is the hand-off target when the
        /// right bool array has length 1.
        /// </summary>
        public static bool[] EQ(char[] a, bool b) {
            bool[] c = new bool[a.Length];
            for (int i = 0; i < c.Length; i++)
                c[i] = EQ(a[i],b);
            return c;
        }
        /// <summary>
        /// Same length rules as the other vector pairs. For example, a of length 3 with b of length
        /// 1 goes to the right-scalar overload and returns three false entries.
        /// </summary>
        public static bool[] EQ(char[] a, bool[] b) {
            if (!(a.Length == b.Length)) {
                if (a.Length == 1)
                    return EQ(a[0], b);
                if (b.Length == 1)
                    return EQ(a, b[0]);
                throw new System.Exception("a.length != b.Length");
            }
            bool[] c = new bool[a.Length];
            for (int i = 0; i < c.Length; i++)
                c[i] = EQ(a[i], b[i]);
            return c;
        }
        /// <summary>
        /// Axis 1 matches b against a's rows and 2 against its columns; other values throw.
        /// </summary>
        public static bool[,] EQ(char[,] a, bool[] b, int axis) {
            switch (axis) {
                case 1: return EQFirstAxis(a, b);
                case 2: return EQSecondAxis(a, b);
                default: throw new System.Exception("axis must be 1 or 2");
            }
        }
        /// <summary>
        /// Row pairing of a char matrix with a bool vector: b.Length must equal the row count or be
        /// 1.
        /// </summary>
        private static bool[,] EQFirstAxis(char[,] a, bool[] b) {
            int a1, a2;
            GetMatBounds(a, out a1, out a2);
            if (!(a1 == b.Length)) {
                if (b.Length == 1)
                    return EQ(a, b[0]);
                throw new System.Exception("b.Length does not equal the number of rows in a.");
            }
            bool[,] c = new bool[a1, a2];
            for (int i = 0; i < a1; i++)
                for (int j = 0; j < a2; j++)
                    c[i, j] = EQ(a[i, j], b[i]);
            return c;
        }
        /// <summary>
        /// Column pairing of a char matrix with a bool vector: b.Length must equal the column count
        /// or be 1.
        /// </summary>
        private static bool[,] EQSecondAxis(char[,] a, bool[] b) {
            int a1, a2;
            GetMatBounds(a, out a1, out a2);
            if (!(a2 == b.Length)) {
                if (b.Length == 1)
                    return EQ(a, b[0]);
                throw new System.Exception("b.Length does not match the number of columns in a.");
            }
            bool[,] c = new bool[a1, a2];
            for (int i = 0; i < a1; i++)
                for (int j = 0; j < a2; j++)
                    c[i, j] = EQ(a[i, j], b[j]);
            return c;
        }
        /// <summary>
        /// Vector-first dispatcher for char against a bool matrix. Axis 1 is rows, 2 is columns.
        /// </summary>
        public static bool[,] EQ(char[] a, bool[,] b, int axis) {
            switch (axis) {
                case 1: return EQFirstAxis(a, b);
                case 2: return EQSecondAxis(a, b);
                default: throw new System.Exception("axis is not 1 or 2");
            }
        }
        /// <summary>
        /// a.Length must equal b's row count unless it is 1, in which case the scalar-left overload
        /// fills the whole mask.
        /// </summary>
        public static bool[,] EQFirstAxis(char[] a, bool[,] b) {
            int b1, b2;
            GetMatBounds(b, out b1, out b2);
            if (!(b1 == a.Length)) {
                if (a.Length == 1)
                    return EQ(a[0], b);
                throw new System.Exception("a.Length does not match the number of rows in b.");
            }
            bool[,] c = new bool[b1, b2];
            for (int i = 0; i < b1; i++)
                for (int j = 0; j < b2; j++)
                    c[i, j] = EQ(a[i], b[i, j]);
            return c;
        }
        /// <summary>
        /// a.Length must equal b's column count unless it is 1. For a 2x4 b, a must have length 4.
        /// </summary>
        public static bool[,] EQSecondAxis(char[] a, bool[,] b) {
            int b1, b2;
            GetMatBounds(b, out b1, out b2);
            if (!(b2 == a.Length)) {
                if (a.Length == 1)
                    return EQ(a[0], b);
                throw new System.Exception("a.Length does not match the number of columns in b.");
            }
            bool[,] c = new bool[b1, b2];
            for (int i = 0; i < b1; i++)
                for (int j = 0; j < b2; j++)
                    c[i, j] = EQ(a[j], b[i, j]);
            return c;
        }
        /// <summary>
        /// Scalar char against every element of a bool matrix. The mask takes b's shape with all
        /// entries false.
        /// </summary>
        public static bool[,] EQ(char a, bool[,] b) {
            int b1, b2;
            GetMatBounds(b, out b1, out b2);
            bool[,] c = new bool[b1, b2];
            for (int i = 0; i < b1; i++)
                for (int j = 0; j < b2; j++)
                    c[i, j] = EQ(a, b[i, j]);
            return c;
        }
        /// <summary>
        /// Every element of a char matrix against one bool. It is the broadcast target when the
        /// right-hand bool vector or matrix holds a single element.
        /// </summary>
        public static bool[,] EQ(char[,] a, bool b) {
            int a1, a2;
            GetMatBounds(a, out a1, out a2);
            bool[,] c = new bool[a1, a2];
            for (int i = 0; i < a1; i++)
                for (int j = 0; j < a2; j++)
                    c[i, j] = EQ(a[i, j], b);
            return c;
        }
        /// <summary>
        /// Shapes must match, or one side must be 1x1. Example: a 2x2 a against a 1x1 b yields a
        /// 2x2 mask from the right-scalar overload.
        /// </summary>
        public static bool[,] EQ(char[,] a, bool[,] b) {
            int a1, a2, b1, b2;
            GetMatBounds(a, out a1, out a2);
            GetMatBounds(b, out b1, out b2);
            if (a1 != b1 || a2 != b2) {
                if (a1 == 1 && a2 == 1)
                    return EQ(a[0, 0], b);
                if (b1 == 1 && b2 == 1)
                    return EQ(a, b[0, 0]);
                throw new System.Exception("a and b are not the same shape.");
            }
            bool[,] c = new bool[a1, a2];
            for (int i = 0; i < a1; i++)
                for (int j = 0; j < a2; j++)
                    c[i, j] = EQ(a[i, j], b[i, j]);
            return c;
        }
        /// <summary>
        /// Returns false for every char and int pair, so EQ('A', 65) is false. All masks built on
        /// it below are all false but keep their length and shape checks.
        /// </summary>
        public static bool EQ(char a, int b) {
            return false;
        }
        /// <summary>
        /// One false entry per element of b; the mask length follows b.
        /// </summary>
        public static bool[] EQ(char a, int[] b) {
            bool[] c = new bool[b.Length];
            for (int i = 0; i < c.Length; i++)
                c[i] = EQ(a,b[i]);
            return c;
        }
        /// <summary>
        /// One false entry per element of a. It is the target when the int side of a vector
        /// comparison has length 1.
        /// </summary>
        public static bool[] EQ(char[] a, int b) {
            bool[] c = new bool[a.Length];
            for (int i = 0; i < c.Length; i++)
                c[i] = EQ(a[i],b);
            return c;
        }
        /// <summary>
        /// Lengths must match, or one side must have length 1. Lengths 0 and 1 produce an empty
        /// result through the right-scalar branch.
        /// </summary>
        public static bool[] EQ(char[] a, int[] b) {
            if (!(a.Length == b.Length)) {
                if (a.Length == 1)
                    return EQ(a[0], b);
                if (b.Length == 1)
                    return EQ(a, b[0]);
                throw new System.Exception("a.length != b.Length");
            }
            bool[] c = new bool[a.Length];
            for (int i = 0; i < c.Length; i++)
                c[i] = EQ(a[i], b[i]);
            return c;
        }
        /// <summary>
        /// Matrix-first dispatcher for char against an int vector. Axis 1 pairs with rows and 2
        /// with columns.
        /// </summary>
        public static bool[,] EQ(char[,] a, int[] b, int axis) {
            switch (axis) {
                case 1: return EQFirstAxis(a, b);
                case 2: return EQSecondAxis(a, b);
                default: throw new System.Exception("axis must be 1 or 2");
            }
        }
        /// <summary>
        /// Row pairing: b needs one entry per row of a, or exactly one entry to broadcast.
        /// </summary>
        private static bool[,] EQFirstAxis(char[,] a, int[] b) {
            int a1, a2;
            GetMatBounds(a, out a1, out a2);
            if (!(a1 == b.Length)) {
                if (b.Length == 1)
                    return EQ(a, b[0]);
                throw new System.Exception("b.Length does not equal the number of rows in a.");
            }
            bool[,] c = new bool[a1, a2];
            for (int i = 0; i < a1; i++)
                for (int j = 0; j < a2; j++)
                    c[i, j] = EQ(a[i, j], b[i]);
            return c;
        }
        /// <summary>
        /// Column pairing: b needs one entry per column of a. For a 2x3 a with axis 2, a b of
        /// length 2 throws even though it matches the row count.
        /// </summary>
        private static bool[,] EQSecondAxis(char[,] a, int[] b) {
            int a1, a2;
            GetMatBounds(a, out a1, out a2);
            if (!(a2 == b.Length)) {
                if (b.Length == 1)
                    return EQ(a, b[0]);
                throw new System.Exception("b.Length does not match the number of columns in a.");
            }
            bool[,] c = new bool[a1, a2];
            for (int i = 0; i < a1; i++)
                for (int j = 0; j < a2; j++)
                    c[i, j] = EQ(a[i, j], b[j]);
            return c;
        }
        /// <summary>
        /// Vector-first dispatcher for a char vector against an int matrix.
        /// </summary>
        public static bool[,] EQ(char[] a, int[,] b, int axis) {
            switch (axis) {
                case 1: return EQFirstAxis(a, b);
                case 2: return EQSecondAxis(a, b);
                default: throw new System.Exception("axis is not 1 or 2");
            }
        }
        /// <summary>
        /// Row pairing with the char vector on the left. The mask has b's extents.
        /// </summary>
        public static bool[,] EQFirstAxis(char[] a, int[,] b) {
            int b1, b2;
            GetMatBounds(b, out b1, out b2);
            if (!(b1 == a.Length)) {
                if (a.Length == 1)
                    return EQ(a[0], b);
                throw new System.Exception("a.Length does not match the number of rows in b.");
            }
            bool[,] c = new bool[b1, b2];
            for (int i = 0; i < b1; i++)
                for (int j = 0; j < b2; j++)
                    c[i, j] = EQ(a[i], b[i, j]);
            return c;
        }
        /// <summary>
        /// Column pairing with the char vector on the left. a[j] meets every element of column j.
        /// </summary>
        public static bool[,] EQSecondAxis(char[] a, int[,] b) {
            int b1, b2;
            GetMatBounds(b, out b1, out b2);
            if (!(b2 == a.Length)) {
                if (a.Length == 1)
                    return EQ(a[0], b);
                throw new System.Exception("a.Length does not match the number of columns in b.");
            }
            bool[,] c = new bool[b1, b2];
            for (int i = 0; i < b1; i++)
                for (int j = 0; j < b2; j++)
                    c[i, j] = EQ(a[j], b[i, j]);
            return c;
        }
        /// <summary>
        /// Char scalar against each int in b, giving a mask of b's shape.
        /// </summary>
        public static bool[,] EQ(char a, int[,] b) {
            int b1, b2;
            GetMatBounds(b, out b1, out b2);
            bool[,] c = new bool[b1, b2];
            for (int i = 0; i < b1; i++)
                for (int j = 0; j < b2; j++)
                    c[i, j] = EQ(a, b[i, j]);
            return c;
        }
        /// <summary>
        /// Each char in a against one int. It is the broadcast target when the int vector or matrix
        /// on the right holds a single element.
        /// </summary>
        public static bool[,] EQ(char[,] a, int b) {
            int a1, a2;
            GetMatBounds(a, out a1, out a2);
            bool[,] c = new bool[a1, a2];
            for (int i = 0; i < a1; i++)
                for (int j = 0; j < a2; j++)
                    c[i, j] = EQ(a[i, j], b);
            return c;
        }
        /// <summary>
        /// Equal shapes pair elementwise. A 1x1 side broadcasts, with a tested first; other
        /// mismatches throw.
        /// </summary>
        public static bool[,] EQ(char[,] a, int[,] b) {
            int a1, a2, b1, b2;
            GetMatBounds(a, out a1, out a2);
            GetMatBounds(b, out b1, out b2);
            if (a1 != b1 || a2 != b2) {
                if (a1 == 1 && a2 == 1)
                    return EQ(a[0, 0], b);
                if (b1 == 1 && b2 == 1)
                    return EQ(a, b[0, 0]);
                throw new System.Exception("a and b are not the same shape.");
            }
            bool[,] c = new bool[a1, a2];
            for (int i = 0; i < a1; i++)
                for (int j = 0; j < a2; j++)
                    c[i, j] = EQ(a[i, j], b[i, j]);
            return c;
        }
        /// <summary>
        /// Returns false for every char and double pair. The double-based masks below are all false
        /// wherever their shapes are accepted.
        /// </summary>
        public static bool EQ(char a, double b) {
            return false;
        }
        /// <summary>
        /// One false entry per element of b.
        /// </summary>
        public static bool[] EQ(char a, double[] b) {
            bool[] c = new bool[b.Length];
            for (int i = 0; i < c.Length; i++)
                c[i] = EQ(a,b[i]);
            return c;
        }
        /// <summary>
        /// One false entry per element of a. It is the hand-off target when the double vector on
        /// the right has length 1.
        /// </summary>
        public static bool[] EQ(char[] a, double b) {
            bool[] c = new bool[a.Length];
            for (int i = 0; i < c.Length; i++)
                c[i] = EQ(a[i],b);
            return c;
        }
        /// <summary>
        /// Lengths must agree, or one side must have length 1. For example, 2 and 5 throw, while 1
        /// and 5 give five entries.
        /// </summary>
        public static bool[] EQ(char[] a, double[] b) {
            if (!(a.Length == b.Length)) {
                if (a.Length == 1)
                    return EQ(a[0], b);
                if (b.Length == 1)
                    return EQ(a, b[0]);
                throw new System.Exception("a.length != b.Length");
            }
            bool[] c = new bool[a.Length];
            for (int i = 0; i < c.Length; i++)
                c[i] = EQ(a[i], b[i]);
            return c;
        }
        /// <summary>
        /// Matrix-first dispatcher for char against a double vector. Axis 1 is rows, 2 is columns,
        /// and any other value throws.
        /// </summary>
        public static bool[,] EQ(char[,] a, double[] b, int axis) {
            switch (axis) {
                case 1: return EQFirstAxis(a, b);
                case 2: return EQSecondAxis(a, b);
                default: throw new System.Exception("axis must be 1 or 2");
            }
        }
        /// <summary>
        /// Row pairing: b.Length must equal a's row count, or be 1 to broadcast.
        /// </summary>
        private static bool[,] EQFirstAxis(char[,] a, double[] b) {
            int a1, a2;
            GetMatBounds(a, out a1, out a2);
            if (!(a1 == b.Length)) {
                if (b.Length == 1)
                    return EQ(a, b[0]);
                throw new System.Exception("b.Length does not equal the number of rows in a.");
            }
            bool[,] c = new bool[a1, a2];
            for (int i = 0; i < a1; i++)
                for (int j = 0; j < a2; j++)
                    c[i, j] = EQ(a[i, j], b[i]);
            return c;
        }
        /// <summary>
        /// Column pairing: b.Length must equal a's column count, or be 1 to broadcast.
        /// </summary>
        private static bool[,] EQSecondAxis(char[,] a, double[] b) {
            int a1, a2;
            GetMatBounds(a, out a1, out a2);
            if (!(a2 == b.Length)) {
                if (b.Length == 1)
                    return EQ(a, b[0]);
                throw new System.Exception("b.Length does not match the number of columns in a.");
            }
            bool[,] c = new bool[a1, a2];
            for (int i = 0; i < a1; i++)
                for (int j = 0; j < a2; j++)
                    c[i, j] = EQ(a[i, j], b[j]);
            return c;
        }
        /// <summary>
        /// Vector-first dispatcher for a char vector against a double matrix.
        /// </summary>
        public static bool[,] EQ(char[] a, double[,] b, int axis) {
            switch (axis) {
                case 1: return EQFirstAxis(a, b);
                case 2: return EQSecondAxis(a, b);
                default: throw new System.Exception("axis is not 1 or 2");
            }
        }
        /// <summary>
        /// a[i] is matched with row i of b. A one-element a broadcasts over all of b.
        /// </summary>
        public static bool[,] EQFirstAxis(char[] a, double[,] b) {
            int b1, b2;
            GetMatBounds(b, out b1, out b2);
            if (!(b1 == a.Length)) {
                if (a.Length == 1)
                    return EQ(a[0], b);
                throw new System.Exception("a.Length does not match the number of rows in b.");
            }
            bool[,] c = new bool[b1, b2];
            for (int i = 0; i < b1; i++)
                for (int j = 0; j < b2; j++)
                    c[i, j] = EQ(a[i], b[i, j]);
            return c;
        }
        /// <summary>
        /// a[j] is matched with column j of b. The length must equal the column count unless it is
        /// 1.
        /// </summary>
        public static bool[,] EQSecondAxis(char[] a, double[,] b) {
            int b1, b2;
            GetMatBounds(b, out b1, out b2);
            if (!(b2 == a.Length)) {
                if (a.Length == 1)
                    return EQ(a[0], b);
                throw new System.Exception("a.Length does not match the number of columns in b.");
            }
            bool[,] c = new bool[b1, b2];
            for (int i = 0; i < b1; i++)
                for (int j = 0; j < b2; j++)
                    c[i, j] = EQ(a[j], b[i, j]);
            return c;
        }
        /// <summary>
        /// Char scalar against every double in b. The mask takes b's shape.
        /// </summary>
        public static bool[,] EQ(char a, double[,] b) {
            int b1, b2;
            GetMatBounds(b, out b1, out b2);
            bool[,] c = new bool[b1, b2];
            for (int i = 0; i < b1; i++)
                for (int j = 0; j < b2; j++)
                    c[i, j] = EQ(a, b[i, j]);
            return c;
        }
        /// <summary>
        /// Every char in a against one double. It is the broadcast target for a single-element
        /// right side.
        /// </summary>
        public static bool[,] EQ(char[,] a, double b) {
            int a1, a2;
            GetMatBounds(a, out a1, out a2);
            bool[,] c = new bool[a1, a2];
            for (int i = 0; i < a1; i++)
                for (int j = 0; j < a2; j++)
                    c[i, j] = EQ(a[i, j], b);
            return c;
        }
        /// <summary>
        /// Matrix pair check as elsewhere: equal shapes, or a 1x1 side that is broadcast. For
        /// example, 3x1 against 1x1 gives a 3x1 mask.
        /// </summary>
        public static bool[,] EQ(char[,] a, double[,] b) {
            int a1, a2, b1, b2;
            GetMatBounds(a, out a1, out a2);
            GetMatBounds(b, out b1, out b2);
            if (a1 != b1 || a2 != b2) {
                if (a1 == 1 && a2 == 1)
                    return EQ(a[0, 0], b);
                if (b1 == 1 && b2 == 1)
                    return EQ(a, b[0, 0]);
                throw new System.Exception("a and b are not the same shape.");
            }
            bool[,] c = new bool[a1, a2];
            for (int i = 0; i < a1; i++)
                for (int j = 0; j < a2; j++)
                    c[i, j] = EQ(a[i, j], b[i, j]);
            return c;
        }
        /// <summary>
        /// Returns false for every bool and char pair. It mirrors the char-and-bool case with the
        /// operand order swapped.
        /// </summary>
        public static bool EQ(bool a, char b) {
            return false;
        }
        /// <summary>
        /// One false entry per element of the char array b.
        /// </summary>
        public static bool[] EQ(bool a, char[] b) {
            bool[] c = new bool[b.Length];
            for (int i = 0; i < c.Length; i++)
                c[i] = EQ(a,b[i]);
            return c;
        }
        /// <summary>
        /// One false entry per element of the bool array a. It is the target when the char side has
        /// length 1.
        /// </summary>
        public static bool[] EQ(bool[] a, char b) {
            bool[] c = new bool[a.Length];
            for (int i = 0; i < c.Length; i++)
                c[i] = EQ(a[i],b);
            return c;
        }
        /// <summary>
        /// Length rules as for the other vector pairs. The bool side is tested first for
        /// broadcasting.
        /// </summary>
        public static bool[] EQ(bool[] a, char[] b) {
            if (!(a.Length == b.Length)) {
                if (a.Length == 1)
                    return EQ(a[0], b);
                if (b.Length == 1)
                    return EQ(a, b[0]);
                throw new System.Exception("a.length != b.Length");
            }
            bool[] c = new bool[a.Length];
            for (int i = 0; i < c.Length; i++)
                c[i] = EQ(a[i], b[i]);
            return c;
        }
        /// <summary>
        /// Matrix-first dispatcher for bool against a char vector. Axis 1 is rows, 2 is columns.
        /// </summary>
        public static bool[,] EQ(bool[,] a, char[] b, int axis) {
            switch (axis) {
                case 1: return EQFirstAxis(a, b);
                case 2: return EQSecondAxis(a, b);
                default: throw new System.Exception("axis must be 1 or 2");
            }
        }
        /// <summary>
        /// Row pairing: b.Length must match a's row count or be 1.
        /// </summary>
        private static bool[,] EQFirstAxis(bool[,] a, char[] b) {
            int a1, a2;
            GetMatBounds(a, out a1, out a2);
            if (!(a1 == b.Length)) {
                if (b.Length == 1)
                    return EQ(a, b[0]);
                throw new System.Exception("b.Length does not equal the number of rows in a.");
            }
            bool[,] c = new bool[a1, a2];
            for (int i = 0; i < a1; i++)
                for (int j = 0; j < a2; j++)
                    c[i, j] = EQ(a[i, j], b[i]);
            return c;
        }
        /// <summary>
        /// Column pairing: b.Length must match a's column count or be 1.
        /// </summary>
        private static bool[,] EQSecondAxis(bool[,] a, char[] b) {
            int a1, a2;
            GetMatBounds(a, out a1, out a2);
            if (!(a2 == b.Length)) {
                if (b.Length == 1)
                    return EQ(a, b[0]);
                throw new System.Exception("b.Length does not match the number of columns in a.");
            }
            bool[,] c = new bool[a1, a2];
            for (int i = 0; i < a1; i++)
                for (int j = 0; j < a2; j++)
                    c[i, j] = EQ(a[i, j], b[j]);
            return c;
        }
        /// <summary>
        /// Vector-first dispatcher for a bool vector against a char matrix.
        /// </summary>
        public static bool[,] EQ(bool[] a, char[,] b, int axis) {
            switch (axis) {
                case 1: return EQFirstAxis(a, b);
                case 2: return EQSecondAxis(a, b);
                default: throw new System.Exception("axis is not 1 or 2");
            }
        }
        /// <summary>
        /// a[i] is compared with row i of b, giving a mask of b's shape.
        /// </summary>
        public static bool[,] EQFirstAxis(bool[] a, char[,] b) {
            int b1, b2;
            GetMatBounds(b, out b1, out b2);
            if (!(b1 == a.Length)) {
                if (a.Length == 1)
                    return EQ(a[0], b);
                throw new System.Exception("a.Length does not match the number of rows in b.");
            }
            bool[,] c = new bool[b1, b2];
            for (int i = 0; i < b1; i++)
                for (int j = 0; j < b2; j++)
                    c[i, j] = EQ(a[i], b[i, j]);
            return c;
        }
        /// <summary>
        /// a[j] is compared with column j of b. A length-1 a broadcasts.
        /// </summary>
        public static bool[,] EQSecondAxis(bool[] a, char[,] b) {
            int b1, b2;
            GetMatBounds(b, out b1, out b2);
            if (!(b2 == a.Length)) {
                if (a.Length == 1)
                    return EQ(a[0], b);
                throw new System.Exception("a.Length does not match the number of columns in b.");
            }
            bool[,] c = new bool[b1, b2];
            for (int i = 0; i < b1; i++)
                for (int j = 0; j < b2; j++)
                    c[i, j] = EQ(a[j], b[i, j]);
            return c;
        }
        /// <summary>
        /// Bool scalar against each char in b, giving a mask of b's shape.
        /// </summary>
        public static bool[,] EQ(bool a, char[,] b) {
            int b1, b2;
            GetMatBounds(b, out b1, out b2);
            bool[,] c = new bool[b1, b2];
            for (int i = 0; i < b1; i++)
                for (int j = 0; j < b2; j++)
                    c[i, j] = EQ(a, b[i, j]);
            return c;
        }
        /// <summary>
        /// Each bool in a against one char. It is the target when the right side holds a single
        /// element.
        /// </summary>
        public static bool[,] EQ(bool[,] a, char b) {
            int a1, a2;
            GetMatBounds(a, out a1, out a2);
            bool[,] c = new bool[a1, a2];
            for (int i = 0; i < a1; i++)
                for (int j = 0; j < a2; j++)
                    c[i, j] = EQ(a[i, j], b);
            return c;
        }
        /// <summary>
        /// Equal shapes pair elementwise. A 1x1 side broadcasts, with a tested first; other
        /// mismatches throw.
        /// </summary>
        public static bool[,] EQ(bool[,] a, char[,] b) {
            int a1, a2, b1, b2;
            GetMatBounds(a, out a1, out a2);
            GetMatBounds(b, out b1, out b2);
            if (a1 != b1 || a2 != b2) {
                if (a1 == 1 && a2 == 1)
                    return EQ(a[0, 0], b);
                if (b1 == 1 && b2 == 1)
                    return EQ(a, b[0, 0]);
                throw new System.Exception("a and b are not the same shape.");
            }
            bool[,] c = new bool[a1, a2];
            for (int i = 0; i < a1; i++)
                for (int j = 0; j < a2; j++)
                    c[i, j] = EQ(a[i, j], b[i, j]);
            return c;
        }
        /// <summary>
        /// Returns false for every int and char pair, mirroring the char-and-int case.
        /// </summary>
        public static bool EQ(int a, char b) {
            return false;
        }
        /// <summary>
        /// One false entry per element of b.
        /// </summary>
        public static bool[] EQ(int a, char[] b) {
            bool[] c = new bool[b.Length];
            for (int i = 0; i < c.Length; i++)
                c[i] = EQ(a,b[i]);
            return c;
        }
        /// <summary>
        /// One false entry per element of a. It is the broadcast target for a length-1 char side.
        /// </summary>
        public static bool[] EQ(int[] a, char b) {
            bool[] c = new bool[a.Length];
            for (int i = 0; i < c.Length; i++)
                c[i] = EQ(a[i],b);
            return c;
        }
        /// <summary>
        /// Lengths must match, or one side must be length 1. With lengths 1 and 1 the normal loop
        /// runs.
        /// </summary>
        public static bool[] EQ(int[] a, char[] b) {
            if (!(a.Length == b.Length)) {
                if (a.Length == 1)
                    return EQ(a[0], b);
                if (b.Length == 1)
                    return EQ(a, b[0]);
                throw new System.Exception("a.length != b.Length");
            }
            bool[] c = new bool[a.Length];
            for (int i = 0; i < c.Length; i++)
                c[i] = EQ(a[i], b[i]);
            return c;
        }
        /// <summary>
        /// Matrix-first dispatcher for int against a char vector.
        /// </summary>
        public static bool[,] EQ(int[,] a, char[] b, int axis) {
            switch (axis) {
                case 1: return EQFirstAxis(a, b);
                case 2: return EQSecondAxis(a, b);
                default: throw new System.Exception("axis must be 1 or 2");
            }
        }
        /// <summary>
        /// Row pairing: b must have one entry per row of a, or exactly one.
        /// </summary>
        private static bool[,] EQFirstAxis(int[,] a, char[] b) {
            int a1, a2;
            GetMatBounds(a, out a1, out a2);
            if (!(a1 == b.Length)) {
                if (b.Length == 1)
                    return EQ(a, b[0]);
                throw new System.Exception("b.Length does not equal the number of rows in a.");
            }
            bool[,] c = new bool[a1, a2];
            for (int i = 0; i < a1; i++)
                for (int j = 0; j < a2; j++)
                    c[i, j] = EQ(a[i, j], b[i]);
            return c;
        }
        /// <summary>
        /// Column pairing: b must have one entry per column of a, or exactly one.
        /// </summary>
        private static bool[,] EQSecondAxis(int[,] a, char[] b) {
            int a1, a2;
            GetMatBounds(a, out a1, out a2);
            if (!(a2 == b.Length)) {
                if (b.Length == 1)
                    return EQ(a, b[0]);
                throw new System.Exception("b.Length does not match the number of columns in a.");
            }
            bool[,] c = new bool[a1, a2];
            for (int i = 0; i < a1; i++)
                for (int j = 0; j < a2; j++)
                    c[i, j] = EQ(a[i, j], b[j]);
            return c;
        }
        /// <summary>
        /// Vector-first dispatcher for an int vector against a char matrix.
        /// </summary>
        public static bool[,] EQ(int[] a, char[,] b, int axis) {
            switch (axis) {
                case 1: return EQFirstAxis(a, b);
                case 2: return EQSecondAxis(a, b);
                default: throw new System.Exception("axis is not 1 or 2");
            }
        }
        /// <summary>
        /// a[i] is compared with row i of b. A length-1 a is broadcast over all of b.
        /// </summary>
        public static bool[,] EQFirstAxis(int[] a, char[,] b) {
            int b1, b2;
            GetMatBounds(b, out b1, out b2);
            if (!(b1 == a.Length)) {
                if (a.Length == 1)
                    return EQ(a[0], b);
                throw new System.Exception("a.Length does not match the number of rows in b.");
            }
            bool[,] c = new bool[b1, b2];
            for (int i = 0; i < b1; i++)
                for (int j = 0; j < b2; j++)
                    c[i, j] = EQ(a[i], b[i, j]);
            return c;
        }
        /// <summary>
        /// a[j] is compared with column j of b. For a 3x2 b, a must have length 2 or 1.
        /// </summary>
        public static bool[,] EQSecondAxis(int[] a, char[,] b) {
            int b1, b2;
            GetMatBounds(b, out b1, out b2);
            if (!(b2 == a.Length)) {
                if (a.Length == 1)
                    return EQ(a[0], b);
                throw new System.Exception("a.Length does not match the number of columns in b.");
            }
            bool[,] c = new bool[b1, b2];
            for (int i = 0; i < b1; i++)
                for (int j = 0; j < b2; j++)
                    c[i, j] = EQ(a[j], b[i, j]);
            return c;
        }
        /// <summary>
        /// Int scalar against every char in b, giving a mask of b's shape.
        /// </summary>
        public static bool[,] EQ(int a, char[,] b) {
            int b1, b2;
            GetMatBounds(b, out b1, out b2);
            bool[,] c = new bool[b1, b2];
            for (int i = 0; i < b1; i++)
                for (int j = 0; j < b2; j++)
                    c[i, j] = EQ(a, b[i, j]);
            return c;
        }
        /// <summary>
        /// Every int in a against one char. It is the broadcast target for single-element right
        /// sides.
        /// </summary>
        public static bool[,] EQ(int[,] a, char b) {
            int a1, a2;
            GetMatBounds(a, out a1, out a2);
            bool[,] c = new bool[a1, a2];
            for (int i = 0; i < a1; i++)
                for (int j = 0; j < a2; j++)
                    c[i, j] = EQ(a[i, j], b);
            return c;
        }
        /// <summary>
        /// Equal shapes pair elementwise. A 1x1 a is tried before a 1x1 b, and other mismatches
        /// throw.
        /// </summary>
        public static bool[,] EQ(int[,] a, char[,] b) {
            int a1, a2, b1, b2;
            GetMatBounds(a, out a1, out a2);
            GetMatBounds(b, out b1, out b2);
            if (a1 != b1 || a2 != b2) {
                if (a1 == 1 && a2 == 1)
                    return EQ(a[0, 0], b);
                if (b1 == 1 && b2 == 1)
                    return EQ(a, b[0, 0]);
                throw new System.Exception("a and b are not the same shape.");
            }
            bool[,] c = new bool[a1, a2];
            for (int i = 0; i < a1; i++)
                for (int j = 0; j < a2; j++)
                    c[i, j] = EQ(a[i, j], b[i, j]);
            return c;
        }
        /// <summary>
        /// Returns false for every double and char pair, mirroring the char-and-double case.
        /// </summary>
        public static bool EQ(double a, char b) {
            return false;
        }
    }
}
