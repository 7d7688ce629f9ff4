/*
 * Elementwise not-equal tests between scalars, one-dimensional arrays and two-dimensional arrays
 * of int, double, char and object, plus mixed char/bool and char/int pairs, each returning a bool
 * or a bool array. Every array overload loops over its output and hands each cell to the scalar NE
 * for the same type pair, so that scalar overload decides the result of all its array forms.
 * Unequal lengths or shapes are resolved by broadcasting a single-element operand through the
 * scalar-versus-array overload, and otherwise throw System.Exception. Mixed matrix/vector pairs
 * take an explicit axis, 1 for rows and 2 for columns, which picks a FirstAxis or SecondAxis
 * helper. The loop limits for matrices come from the two extents GetMatBounds writes out.
 */
namespace Garvirel
{
	public sealed partial class SharpArrays
	{
		/// <summary>
		/// Compares two int matrices cell by cell. When the shapes differ, a 1x1 operand on either
		/// side is broadcast over the other, so {{4}} against a 2x3 matrix gives a 2x3 result,
		/// while a 2x3 matrix against a 3x2 matrix throws.
		/// </summary>
		public static bool[,] NE(int[,] a, int[,] b) // 2D, 2D.
		{
			// _ bounds the first index and __ the second; they are used directly as loop limits
			// below.
			int _, __; GetMatBounds(a, out _, out __);
			// Only an exact 1x1 matrix broadcasts, so a 1xN row against an MxN matrix is not
			// stretched and falls through to the throw. The left operand is tested first, so when
			// a is 1x1 the scalar-left path is taken.
			int ___, ____; GetMatBounds(b, out ___, out ____); if (!(_ == ___ && __ == ____)) // Different shapes.
				{ if (_ == 1 && __ == 1) return NE(a[0, 0], b); if (___ == 1 && ____ == 1) return NE(a, b[0, 0]); throw new System.Exception("a and b are not the same shape."); }
			// The result takes a's shape, which equals b's once the shape check has passed.
			var aa = new bool[_, __];
			// i walks the first dimension and ii the second, pairing cells that sit at the same
			// position.
			for (int i = 0; i < _; i++) { for (int ii = 0; ii < __; ii++) aa[i, ii] = NE(a[i, ii], b[i, ii]); }
			return aa;
		}
		/// <summary>
		/// The int is widened to double before ==, and every int value fits exactly in a double, so
		/// 3 against 3.0 gives false. A NaN b gives true because NaN equals nothing.
		/// </summary>
		public static bool NE(int a, double b) // 0D, 0D.
		{
			return !(a == b);
		}
		/// <summary>
		/// Broadcasts the scalar over b. An empty b yields an empty result, and a null b throws
		/// when Length is read.
		/// </summary>
		public static bool[] NE(int a, double[] b) // 0D, 1D.
		{
			var aa = new bool[b.Length];
			for (int ii = 0; ii < aa.Length; ii++) aa[ii] = NE(a, b[ii]);
			return aa;
		}
		/// <summary>
		/// Broadcasts the scalar b over every element of a; the output length follows a.
		/// </summary>
		public static bool[] NE(int[] a, double b) // 1D, 0D.
		{
			var aa = new bool[a.Length];
			for (int i = 0; i < aa.Length; i++) aa[i] = NE(a[i], b);
			return aa;
		}
		/// <summary>
		/// Lengths must match unless one side has exactly one element. Example: a = {5} and b =
		/// {5.0, 6.0, 7.0} go to NE(5, b) and return {false, true, true}. a = {} with b = {1.0}
		/// returns an empty array, while a = {} with a b of length 2 throws.
		/// </summary>
		public static bool[] NE(int[] a, double[] b) // 1D, 1D.
		{
			if (!(a.Length == b.Length))
				{ if (a.Length == 1) return NE(a[0], b); if (b.Length == 1) return NE(a, b[0]); throw new System.Exception("a.length != b.Length"); }
			var aa = new bool[a.Length];
			for (int i = 0; i < aa.Length; i++) aa[i] = NE(a[i], b[i]);
			return aa;
		}
		/// <summary>
		/// The axis is one-based: 1 pairs each element of b with a row of a, and 2 pairs it with a
		/// column. Any other value, including 0, matches neither case and throws.
		/// </summary>
		public static bool[,] NE(int[,] a, double[] b, int axis) // 2D, 1D.
		{
			switch (axis) // Determine whether along rows or columns (or neither).
			{
				case 1: return NEFirstAxis(a, b); // Post-apply to rows.
				case 2: return NESecondAxis(a, b); // Post-apply to columns.
			}
			throw new System.Exception("axis must be 1 or 2");
		}
		/// <summary>
		/// b[i] is compared with every cell of row i, so b needs one element per row; a
		/// single-element b falls back to the matrix-versus-scalar overload. Example: a =
		/// {{1,2},{3,3}} and b = {1.0, 3.0} give {{false,true},{false,false}}.
		/// </summary>
		private static bool[,] NEFirstAxis(int[,] a, double[] b)
		{
			int _, __; GetMatBounds(a, out _, out __); if (_ != b.Length) { if (b.Length == 1) return NE(a, b[0]); throw new System.Exception("b.Length does not equal the number of rows in a."); }
			var aa = new bool[_, __];
			for (int i = 0; i < _; i++) { for (int ii = 0; ii < __; ii++) aa[i, ii] = NE(a[i, ii], b[i]); }
			return aa;
		}
		/// <summary>
		/// b[ii] is compared with every cell of column ii, so b.Length must equal the column count.
		/// Example: for a 3x2 matrix with b = {0.0, 1.0}, column 0 is checked against 0 and column
		/// 1 against 1.
		/// </summary>
		private static bool[,] NESecondAxis(int[,] a, double[] b)
		{
			int _, __; GetMatBounds(a, out _, out __); if (__ != b.Length) { if (b.Length == 1) return NE(a, b[0]); throw new System.Exception("b.Length does not match the number of columns in a."); }
			var aa = new bool[_, __];
			for (int i = 0; i < _; i++) { for (int ii = 0; ii < __; ii++) aa[i, ii] = NE(a[i, ii], b[ii]); }
			return aa;
		}
		/// <summary>
		/// Mirrors the matrix/vector dispatcher with the vector on the left; it accepts the same
		/// two axis values and throws on any other.
		/// </summary>
		public static bool[,] NE(int[] a, double[,] b, int axis) // 1D, 2D.
		{
			switch (axis) // Determine whether along rows or columns (or neither).
			{
				case 1: return NEFirstAxis(a, b); // Pre-apply to rows.
				case 2: return NESecondAxis(a, b); // Pre-apply to columns.
			}
			throw new System.Exception("axis is not 1 or 2");
		}
		/// <summary>
		/// a's length is checked against b's row count. A one-element a goes to the
		/// scalar-versus-matrix overload, so {2} against any 2x2 b still gives a 2x2 result.
		/// </summary>
		public static bool[,] NEFirstAxis(int[] a, double[,] b)
		{
			int _, __; GetMatBounds(b, out _, out __); if (_ != a.Length) { if (a.Length == 1) return NE(a[0], b); throw new System.Exception("a.Length does not match the number of rows in b."); }
			var aa = new bool[_, __];
			for (int i = 0; i < _; i++) { for (int ii = 0; ii < __; ii++) aa[i, ii] = NE(a[i], b[i, ii]); }
			return aa;
		}
		/// <summary>
		/// a[ii] is paired with column ii of b. The index into a is the inner loop variable, so
		/// each row of b is compared against the whole vector.
		/// </summary>
		public static bool[,] NESecondAxis(int[] a, double[,] b)
		{
			int _, __; GetMatBounds(b, out _, out __); if (__ != a.Length) { if (a.Length == 1) return NE(a[0], b); throw new System.Exception("a.Length does not match the number of columns in b."); }
			var aa = new bool[_, __];
			// For b = {{1,2},{1,5}} and a = {1, 2}, the result is {{false,false},{false,true}}.
			for (int i = 0; i < _; i++) { for (int ii = 0; ii < __; ii++) aa[i, ii] = NE(a[ii], b[i, ii]); }
			return aa;
		}
		/// <summary>
		/// No shape check is needed because the scalar applies to every cell. A matrix with a zero
		/// extent yields an empty result.
		/// </summary>
		public static bool[,] NE(int a, double[,] b) // 0D, 2D.
		{
			int _, __; GetMatBounds(b, out _, out __);
			var aa = new bool[_, __];
			for (int i = 0; i < _; i++) { for (int ii = 0; ii < __; ii++) aa[i, ii] = NE(a, b[i, ii]); }
			return aa;
		}
		/// <summary>
		/// This is the target when a single-element right vector meets a matrix in the axis helpers
		/// above.
		/// </summary>
		public static bool[,] NE(int[,] a, double b) // 2D, 0D.
		{
			int _, __; GetMatBounds(a, out _, out __);
			var aa = new bool[_, __];
			for (int i = 0; i < _; i++) { for (int ii = 0; ii < __; ii++) aa[i, ii] = NE(a[i, ii], b); }
			return aa;
		}
		/// <summary>
		/// Same shape rules as the int-matrix version: the extents must be equal, or one side must
		/// be exactly 1x1 and is broadcast.
		/// </summary>
		public static bool[,] NE(int[,] a, double[,] b) // 2D, 2D.
		{
			int _, __; GetMatBounds(a, out _, out __);
			int ___, ____; GetMatBounds(b, out ___, out ____); if (!(_ == ___ && __ == ____)) // Different shapes.
				{ if (_ == 1 && __ == 1) return NE(a[0, 0], b); if (___ == 1 && ____ == 1) return NE(a, b[0, 0]); throw new System.Exception("a and b are not the same shape."); }
			var aa = new bool[_, __];
			for (int i = 0; i < _; i++) { for (int ii = 0; ii < __; ii++) aa[i, ii] = NE(a[i, ii], b[i, ii]); }
			return aa;
		}
		/// <summary>
		/// Mirrors the int/double scalar test with the operands swapped. The int is still widened
		/// to double, so swapping the operands does not change the result.
		/// </summary>
		public static bool NE(double a, int b) // 0D, 0D.
		{
			return !(a == b);
		}
		/// <summary>
		/// The output length follows b; each element is paired with the same scalar a.
		/// </summary>
		public static bool[] NE(double a, int[] b) // 0D, 1D.
		{
			var aa = new bool[b.Length];
			for (int ii = 0; ii < aa.Length; ii++) aa[ii] = NE(a, b[ii]);
			return aa;
		}
		/// <summary>
		/// The output length follows a; each element is compared with the fixed int b.
		/// </summary>
		public static bool[] NE(double[] a, int b) // 1D, 0D.
		{
			var aa = new bool[a.Length];
			for (int i = 0; i < aa.Length; i++) aa[i] = NE(a[i], b);
			return aa;
		}
		/// <summary>
		/// Same broadcast rule as the other vector pairs: a length-one side is spread over the
		/// other, and any other length mismatch throws.
		/// </summary>
		public static bool[] NE(double[] a, int[] b) // 1D, 1D.
		{
			if (!(a.Length == b.Length))
				{ if (a.Length == 1) return NE(a[0], b); if (b.Length == 1) return NE(a, b[0]); throw new System.Exception("a.length != b.Length"); }
			var aa = new bool[a.Length];
			for (int i = 0; i < aa.Length; i++) aa[i] = NE(a[i], b[i]);
			return aa;
		}
		/// <summary>
		/// The helpers it selects are private, so this axis switch is the only way into them from
		/// outside the class.
		/// </summary>
		public static bool[,] NE(double[,] a, int[] b, int axis) // 2D, 1D.
		{
			switch (axis) // Determine whether along rows or columns (or neither).
			{
				case 1: return NEFirstAxis(a, b); // Post-apply to rows.
				case 2: return NESecondAxis(a, b); // Post-apply to columns.
			}
			throw new System.Exception("axis must be 1 or 2");
		}
		/// <summary>
		/// A b of length one broadcasts over the whole matrix even when a has more rows; for
		/// example, a 4x2 matrix against {7} compares every cell with 7.
		/// </summary>
		private static bool[,] NEFirstAxis(double[,] a, int[] b)
		{
			int _, __; GetMatBounds(a, out _, out __); if (_ != b.Length) { if (b.Length == 1) return NE(a, b[0]); throw new System.Exception("b.Length does not equal the number of rows in a."); }
			var aa = new bool[_, __];
			for (int i = 0; i < _; i++) { for (int ii = 0; ii < __; ii++) aa[i, ii] = NE(a[i, ii], b[i]); }
			return aa;
		}
		/// <summary>
		/// Column-wise pairing: cell [i, ii] is compared with b[ii].
		/// </summary>
		private static bool[,] NESecondAxis(double[,] a, int[] b)
		{
			int _, __; GetMatBounds(a, out _, out __); if (__ != b.Length) { if (b.Length == 1) return NE(a, b[0]); throw new System.Exception("b.Length does not match the number of columns in a."); }
			var aa = new bool[_, __];
			for (int i = 0; i < _; i++) { for (int ii = 0; ii < __; ii++) aa[i, ii] = NE(a[i, ii], b[ii]); }
			return aa;
		}
		/// <summary>
		/// Dispatches on the axis to the vector-left helpers for a double vector and an int matrix.
		/// </summary>
		public static bool[,] NE(double[] a, int[,] b, int axis) // 1D, 2D.
		{
			switch (axis) // Determine whether along rows or columns (or neither).
			{
				case 1: return NEFirstAxis(a, b); // Pre-apply to rows.
				case 2: return NESecondAxis(a, b); // Pre-apply to columns.
			}
			throw new System.Exception("axis is not 1 or 2");
		}
		/// <summary>
		/// The row count of b sets the expected vector length, and each a[i] is applied across row
		/// i.
		/// </summary>
		public static bool[,] NEFirstAxis(double[] a, int[,] b)
		{
			int _, __; GetMatBounds(b, out _, out __); if (_ != a.Length) { if (a.Length == 1) return NE(a[0], b); throw new System.Exception("a.Length does not match the number of rows in b."); }
			var aa = new bool[_, __];
			for (int i = 0; i < _; i++) { for (int ii = 0; ii < __; ii++) aa[i, ii] = NE(a[i], b[i, ii]); }
			return aa;
		}
		/// <summary>
		/// Each a[ii] is applied down column ii. A length-one a broadcasts through the
		/// scalar-versus-matrix overload.
		/// </summary>
		public static bool[,] NESecondAxis(double[] a, int[,] b)
		{
			int _, __; GetMatBounds(b, out _, out __); if (__ != a.Length) { if (a.Length == 1) return NE(a[0], b); throw new System.Exception("a.Length does not match the number of columns in b."); }
			var aa = new bool[_, __];
			for (int i = 0; i < _; i++) { for (int ii = 0; ii < __; ii++) aa[i, ii] = NE(a[ii], b[i, ii]); }
			return aa;
		}
		/// <summary>
		/// Broadcast target for a one-element double vector against an int matrix in the helpers
		/// above.
		/// </summary>
		public static bool[,] NE(double a, int[,] b) // 0D, 2D.
		{
			int _, __; GetMatBounds(b, out _, out __);
			var aa = new bool[_, __];
			for (int i = 0; i < _; i++) { for (int ii = 0; ii < __; ii++) aa[i, ii] = NE(a, b[i, ii]); }
			return aa;
		}
		/// <summary>
		/// Every cell of a is compared with the single int b.
		/// </summary>
		public static bool[,] NE(double[,] a, int b) // 2D, 0D.
		{
			int _, __; GetMatBounds(a, out _, out __);
			var aa = new bool[_, __];
			for (int i = 0; i < _; i++) { for (int ii = 0; ii < __; ii++) aa[i, ii] = NE(a[i, ii], b); }
			return aa;
		}
		/// <summary>
		/// Equal shapes are compared cell by cell. If the shapes differ, the first 1x1 side found
		/// is broadcast; otherwise the call throws.
		/// </summary>
		public static bool[,] NE(double[,] a, int[,] b) // 2D, 2D.
		{
			int _, __; GetMatBounds(a, out _, out __);
			int ___, ____; GetMatBounds(b, out ___, out ____); if (!(_ == ___ && __ == ____)) // Different shapes.
				{ if (_ == 1 && __ == 1) return NE(a[0, 0], b); if (___ == 1 && ____ == 1) return NE(a, b[0, 0]); throw new System.Exception("a and b are not the same shape."); }
			var aa = new bool[_, __];
			for (int i = 0; i < _; i++) { for (int ii = 0; ii < __; ii++) aa[i, ii] = NE(a[i, ii], b[i, ii]); }
			return aa;
		}
		/// <summary>
		/// IEEE comparison applies: NaN against NaN gives true, while 0.0 against -0.0 gives false
		/// because the two zeros compare equal.
		/// </summary>
		public static bool NE(double a, double b) // 0D, 0D.
		{
			return !(a == b);
		}
		/// <summary>
		/// Each element of b is compared with a using the double rule above.
		/// </summary>
		public static bool[] NE(double a, double[] b) // 0D, 1D.
		{
			var aa = new bool[b.Length];
			for (int ii = 0; ii < aa.Length; ii++) aa[ii] = NE(a, b[ii]);
			return aa;
		}
		/// <summary>
		/// Each element of a is compared with b using the double rule above.
		/// </summary>
		public static bool[] NE(double[] a, double b) // 1D, 0D.
		{
			var aa = new bool[a.Length];
			for (int i = 0; i < aa.Length; i++) aa[i] = NE(a[i], b);
			return aa;
		}
		/// <summary>
		/// Example: {1.0, double.NaN} against {1.0, double.NaN} gives {false, true}.
		/// </summary>
		public static bool[] NE(double[] a, double[] b) // 1D, 1D.
		{
			if (!(a.Length == b.Length))
				{ if (a.Length == 1) return NE(a[0], b); if (b.Length == 1) return NE(a, b[0]); throw new System.Exception("a.length != b.Length"); }
			var aa = new bool[a.Length];
			for (int i = 0; i < aa.Length; i++) aa[i] = NE(a[i], b[i]);
			return aa;
		}
		/// <summary>
		/// Only 1 and 2 are accepted, as in the other dispatchers.
		/// </summary>
		public static bool[,] NE(double[,] a, double[] b, int axis) // 2D, 1D.
		{
			switch (axis) // Determine whether along rows or columns (or neither).
			{
				case 1: return NEFirstAxis(a, b); // Post-apply to rows.
				case 2: return NESecondAxis(a, b); // Post-apply to columns.
			}
			throw new System.Exception("axis must be 1 or 2");
		}
		/// <summary>
		/// Row i of a is tested against the single value b[i].
		/// </summary>
		private static bool[,] NEFirstAxis(double[,] a, double[] b)
		{
			int _, __; GetMatBounds(a, out _, out __); if (_ != b.Length) { if (b.Length == 1) return NE(a, b[0]); throw new System.Exception("b.Length does not equal the number of rows in a."); }
			var aa = new bool[_, __];
			for (int i = 0; i < _; i++) { for (int ii = 0; ii < __; ii++) aa[i, ii] = NE(a[i, ii], b[i]); }
			return aa;
		}
		/// <summary>
		/// Column ii of a is tested against the single value b[ii].
		/// </summary>
		private static bool[,] NESecondAxis(double[,] a, double[] b)
		{
			int _, __; GetMatBounds(a, out _, out __); if (__ != b.Length) { if (b.Length == 1) return NE(a, b[0]); throw new System.Exception("b.Length does not match the number of columns in a."); }
			var aa = new bool[_, __];
			for (int i = 0; i < _; i++) { for (int ii = 0; ii < __; ii++) aa[i, ii] = NE(a[i, ii], b[ii]); }
			return aa;
		}
		/// <summary>
		/// The vector-left form delegates to the public helpers below.
		/// </summary>
		public static bool[,] NE(double[] a, double[,] b, int axis) // 1D, 2D.
		{
			switch (axis) // Determine whether along rows or columns (or neither).
			{
				case 1: return NEFirstAxis(a, b); // Pre-apply to rows.
				case 2: return NESecondAxis(a, b); // Pre-apply to columns.
			}
			throw new System.Exception("axis is not 1 or 2");
		}
		/// <summary>
		/// Example: a = {0.0, 1.0} and b = {{0,1},{1,1}} give {{false,true},{false,false}}, since
		/// row 0 is tested against 0 and row 1 against 1.
		/// </summary>
		public static bool[,] NEFirstAxis(double[] a, double[,] b)
		{
			int _, __; GetMatBounds(b, out _, out __); if (_ != a.Length) { if (a.Length == 1) return NE(a[0], b); throw new System.Exception("a.Length does not match the number of rows in b."); }
			var aa = new bool[_, __];
			for (int i = 0; i < _; i++) { for (int ii = 0; ii < __; ii++) aa[i, ii] = NE(a[i], b[i, ii]); }
			return aa;
		}
		/// <summary>
		/// The length check uses the column count __, and a[ii] is reused for every row.
		/// </summary>
		public static bool[,] NESecondAxis(double[] a, double[,] b)
		{
			int _, __; GetMatBounds(b, out _, out __); if (__ != a.Length) { if (a.Length == 1) return NE(a[0], b); throw new System.Exception("a.Length does not match the number of columns in b."); }
			var aa = new bool[_, __];
			for (int i = 0; i < _; i++) { for (int ii = 0; ii < __; ii++) aa[i, ii] = NE(a[ii], b[i, ii]); }
			return aa;
		}
		/// <summary>
		/// The result has b's shape; a null b would fail inside GetMatBounds or on indexing before
		/// any result is produced.
		/// </summary>
		public static bool[,] NE(double a, double[,] b) // 0D, 2D.
		{
			int _, __; GetMatBounds(b, out _, out __);
			var aa = new bool[_, __];
			for (int i = 0; i < _; i++) { for (int ii = 0; ii < __; ii++) aa[i, ii] = NE(a, b[i, ii]); }
			return aa;
		}
		/// <summary>
		/// The result has a's shape, with every cell tested against the one value b.
		/// </summary>
		public static bool[,] NE(double[,] a, double b) // 2D, 0D.
		{
			int _, __; GetMatBounds(a, out _, out __);
			var aa = new bool[_, __];
			for (int i = 0; i < _; i++) { for (int ii = 0; ii < __; ii++) aa[i, ii] = NE(a[i, ii], b); }
			return aa;
		}
		/// <summary>
		/// Example: a 1x1 {{0.5}} against a 2x2 b compares 0.5 with every cell of b, and a 2x2 a
		/// against a 1x1 b compares each cell of a with b[0,0].
		/// </summary>
		public static bool[,] NE(double[,] a, double[,] b) // 2D, 2D.
		{
			int _, __; GetMatBounds(a, out _, out __);
			int ___, ____; GetMatBounds(b, out ___, out ____); if (!(_ == ___ && __ == ____)) // Different shapes.
				{ if (_ == 1 && __ == 1) return NE(a[0, 0], b); if (___ == 1 && ____ == 1) return NE(a, b[0, 0]); throw new System.Exception("a and b are not the same shape."); }
			var aa = new bool[_, __];
			for (int i = 0; i < _; i++) { for (int ii = 0; ii < __; ii++) aa[i, ii] = NE(a[i, ii], b[i, ii]); }
			return aa;
		}
		/// <summary>
		/// Chars compare by their code unit, so 'a' and 'A' differ and give true.
		/// </summary>
		public static bool NE(char a, char b) // 0D, 0D.
		{
			return !(a == b);
		}
		/// <summary>
		/// One char is tested against each element of b.
		/// </summary>
		public static bool[] NE(char a, char[] b) // 0D, 1D.
		{
			var aa = new bool[b.Length];
			for (int ii = 0; ii < aa.Length; ii++) aa[ii] = NE(a, b[ii]);
			return aa;
		}
		/// <summary>
		/// Each element of a is tested against one char.
		/// </summary>
		public static bool[] NE(char[] a, char b) // 1D, 0D.
		{
			var aa = new bool[a.Length];
			for (int i = 0; i < aa.Length; i++) aa[i] = NE(a[i], b);
			return aa;
		}
		/// <summary>
		/// A length-one side broadcasts; for example, {'x'} against "xyx".ToCharArray() gives
		/// {false, true, false}.
		/// </summary>
		public static bool[] NE(char[] a, char[] b) // 1D, 1D.
		{
			if (!(a.Length == b.Length))
				{ if (a.Length == 1) return NE(a[0], b); if (b.Length == 1) return NE(a, b[0]); throw new System.Exception("a.length != b.Length"); }
			var aa = new bool[a.Length];
			for (int i = 0; i < aa.Length; i++) aa[i] = NE(a[i], b[i]);
			return aa;
		}
		/// <summary>
		/// Row/column dispatch for a char matrix and a char vector.
		/// </summary>
		public static bool[,] NE(char[,] a, char[] b, int axis) // 2D, 1D.
		{
			switch (axis) // Determine whether along rows or columns (or neither).
			{
				case 1: return NEFirstAxis(a, b); // Post-apply to rows.
				case 2: return NESecondAxis(a, b); // Post-apply to columns.
			}
			throw new System.Exception("axis must be 1 or 2");
		}
		/// <summary>
		/// b must have one char per row of a, unless b has exactly one element.
		/// </summary>
		private static bool[,] NEFirstAxis(char[,] a, char[] b)
		{
			int _, __; GetMatBounds(a, out _, out __); if (_ != b.Length) { if (b.Length == 1) return NE(a, b[0]); throw new System.Exception("b.Length does not equal the number of rows in a."); }
			var aa = new bool[_, __];
			for (int i = 0; i < _; i++) { for (int ii = 0; ii < __; ii++) aa[i, ii] = NE(a[i, ii], b[i]); }
			return aa;
		}
		/// <summary>
		/// b must have one char per column of a, unless b has exactly one element.
		/// </summary>
		private static bool[,] NESecondAxis(char[,] a, char[] b)
		{
			int _, __; GetMatBounds(a, out _, out __); if (__ != b.Length) { if (b.Length == 1) return NE(a, b[0]); throw new System.Exception("b.Length does not match the number of columns in a."); }
			var aa = new bool[_, __];
			for (int i = 0; i < _; i++) { for (int ii = 0; ii < __; ii++) aa[i, ii] = NE(a[i, ii], b[ii]); }
			return aa;
		}
		/// <summary>
		/// Vector-left char dispatch, with the same axis rules.
		/// </summary>
		public static bool[,] NE(char[] a, char[,] b, int axis) // 1D, 2D.
		{
			switch (axis) // Determine whether along rows or columns (or neither).
			{
				case 1: return NEFirstAxis(a, b); // Pre-apply to rows.
				case 2: return NESecondAxis(a, b); // Pre-apply to columns.
			}
			throw new System.Exception("axis is not 1 or 2");
		}
		/// <summary>
		/// a[i] is compared with every cell in row i of b.
		/// </summary>
		public static bool[,] NEFirstAxis(char[] a, char[,] b)
		{
			int _, __; GetMatBounds(b, out _, out __); if (_ != a.Length) { if (a.Length == 1) return NE(a[0], b); throw new System.Exception("a.Length does not match the number of rows in b."); }
			var aa = new bool[_, __];
			for (int i = 0; i < _; i++) { for (int ii = 0; ii < __; ii++) aa[i, ii] = NE(a[i], b[i, ii]); }
			return aa;
		}
		/// <summary>
		/// a[ii] is compared with every cell in column ii of b.
		/// </summary>
		public static bool[,] NESecondAxis(char[] a, char[,] b)
		{
			int _, __; GetMatBounds(b, out _, out __); if (__ != a.Length) { if (a.Length == 1) return NE(a[0], b); throw new System.Exception("a.Length does not match the number of columns in b."); }
			var aa = new bool[_, __];
			for (int i = 0; i < _; i++) { for (int ii = 0; ii < __; ii++) aa[i, ii] = NE(a[ii], b[i, ii]); }
			return aa;
		}
		/// <summary>
		/// Every cell of b is tested against the scalar a.
		/// </summary>
		public static bool[,] NE(char a, char[,] b) // 0D, 2D.
		{
			int _, __; GetMatBounds(b, out _, out __);
			var aa = new bool[_, __];
			for (int i = 0; i < _; i++) { for (int ii = 0; ii < __; ii++) aa[i, ii] = NE(a, b[i, ii]); }
			return aa;
		}
		/// <summary>
		/// Every cell of a is tested against the scalar b.
		/// </summary>
		public static bool[,] NE(char[,] a, char b) // 2D, 0D.
		{
			int _, __; GetMatBounds(a, out _, out __);
			var aa = new bool[_, __];
			for (int i = 0; i < _; i++) { for (int ii = 0; ii < __; ii++) aa[i, ii] = NE(a[i, ii], b); }
			return aa;
		}
		/// <summary>
		/// Same 1x1 broadcast and shape check as the numeric matrix pairs.
		/// </summary>
		public static bool[,] NE(char[,] a, char[,] b) // 2D, 2D.
		{
			int _, __; GetMatBounds(a, out _, out __);
			int ___, ____; GetMatBounds(b, out ___, out ____); if (!(_ == ___ && __ == ____)) // Different shapes.
				{ if (_ == 1 && __ == 1) return NE(a[0, 0], b); if (___ == 1 && ____ == 1) return NE(a, b[0, 0]); throw new System.Exception("a and b are not the same shape."); }
			var aa = new bool[_, __];
			for (int i = 0; i < _; i++) { for (int ii = 0; ii < __; ii++) aa[i, ii] = NE(a[i, ii], b[i, ii]); }
			return aa;
		}
		/// <summary>
		/// With both parameters typed as object, == compares references, not values. Two separately
		/// boxed copies of the same number give true, while the same reference, or two nulls, give
		/// false.
		/// </summary>
		public static bool NE(object a, object b) // 0D, 0D.
		{
			return !(a == b);
		}
		/// <summary>
		/// A null scalar a is allowed and is compared by reference with each element.
		/// </summary>
		public static bool[] NE(object a, object[] b) // 0D, 1D.
		{
			var aa = new bool[b.Length];
			for (int ii = 0; ii < aa.Length; ii++) aa[ii] = NE(a, b[ii]);
			return aa;
		}
		/// <summary>
		/// Each element of a is compared by reference with b.
		/// </summary>
		public static bool[] NE(object[] a, object b) // 1D, 0D.
		{
			var aa = new bool[a.Length];
			for (int i = 0; i < aa.Length; i++) aa[i] = NE(a[i], b);
			return aa;
		}
		/// <summary>
		/// Elements are paired by index and passed to the reference comparison above. A length-one
		/// side broadcasts, and other mismatches throw.
		/// </summary>
		public static bool[] NE(object[] a, object[] b) // 1D, 1D.
		{
			if (!(a.Length == b.Length))
				{ if (a.Length == 1) return NE(a[0], b); if (b.Length == 1) return NE(a, b[0]); throw new System.Exception("a.length != b.Length"); }
			var aa = new bool[a.Length];
			for (int i = 0; i < aa.Length; i++) aa[i] = NE(a[i], b[i]);
			return aa;
		}
		/// <summary>
		/// Object matrix/vector dispatch, with the same axis values as the numeric forms.
		/// </summary>
		public static bool[,] NE(object[,] a, object[] b, int axis) // 2D, 1D.
		{
			switch (axis) // Determine whether along rows or columns (or neither).
			{
				case 1: return NEFirstAxis(a, b); // Post-apply to rows.
				case 2: return NESecondAxis(a, b); // Post-apply to columns.
			}
			throw new System.Exception("axis must be 1 or 2");
		}
		/// <summary>
		/// The result is true wherever a cell of row i is a different reference from b[i].
		/// </summary>
		private static bool[,] NEFirstAxis(object[,] a, object[] b)
		{
			int _, __; GetMatBounds(a, out _, out __); if (_ != b.Length) { if (b.Length == 1) return NE(a, b[0]); throw new System.Exception("b.Length does not equal the number of rows in a."); }
			var aa = new bool[_, __];
			for (int i = 0; i < _; i++) { for (int ii = 0; ii < __; ii++) aa[i, ii] = NE(a[i, ii], b[i]); }
			return aa;
		}
		/// <summary>
		/// The result is true wherever a cell of column ii is a different reference from b[ii].
		/// </summary>
		private static bool[,] NESecondAxis(object[,] a, object[] b)
		{
			int _, __; GetMatBounds(a, out _, out __); if (__ != b.Length) { if (b.Length == 1) return NE(a, b[0]); throw new System.Exception("b.Length does not match the number of columns in a."); }
			var aa = new bool[_, __];
			for (int i = 0; i < _; i++) { for (int ii = 0; ii < __; ii++) aa[i, ii] = NE(a[i, ii], b[ii]); }
			return aa;
		}
		/// <summary>
		/// Vector-left object dispatch.
		/// </summary>
		public static bool[,] NE(object[] a, object[,] b, int axis) // 1D, 2D.
		{
			switch (axis) // Determine whether along rows or columns (or neither).
			{
				case 1: return NEFirstAxis(a, b); // Pre-apply to rows.
				case 2: return NESecondAxis(a, b); // Pre-apply to columns.
			}
			throw new System.Exception("axis is not 1 or 2");
		}
		/// <summary>
		/// Row i of b is tested by reference against a[i].
		/// </summary>
		public static bool[,] NEFirstAxis(object[] a, object[,] b)
		{
			int _, __; GetMatBounds(b, out _, out __); if (_ != a.Length) { if (a.Length == 1) return NE(a[0], b); throw new System.Exception("a.Length does not match the number of rows in b."); }
			var aa = new bool[_, __];
			for (int i = 0; i < _; i++) { for (int ii = 0; ii < __; ii++) aa[i, ii] = NE(a[i], b[i, ii]); }
			return aa;
		}
		/// <summary>
		/// Column ii of b is tested by reference against a[ii].
		/// </summary>
		public static bool[,] NESecondAxis(object[] a, object[,] b)
		{
			int _, __; GetMatBounds(b, out _, out __); if (__ != a.Length) { if (a.Length == 1) return NE(a[0], b); throw new System.Exception("a.Length does not match the number of columns in b."); }
			var aa = new bool[_, __];
			for (int i = 0; i < _; i++) { for (int ii = 0; ii < __; ii++) aa[i, ii] = NE(a[ii], b[i, ii]); }
			return aa;
		}
		/// <summary>
		/// Every cell of b is tested by reference against a.
		/// </summary>
		public static bool[,] NE(object a, object[,] b) // 0D, 2D.
		{
			int _, __; GetMatBounds(b, out _, out __);
			var aa = new bool[_, __];
			for (int i = 0; i < _; i++) { for (int ii = 0; ii < __; ii++) aa[i, ii] = NE(a, b[i, ii]); }
			return aa;
		}
		/// <summary>
		/// Every cell of a is tested by reference against b.
		/// </summary>
		public static bool[,] NE(object[,] a, object b) // 2D, 0D.
		{
			int _, __; GetMatBounds(a, out _, out __);
			var aa = new bool[_, __];
			for (int i = 0; i < _; i++) { for (int ii = 0; ii < __; ii++) aa[i, ii] = NE(a[i, ii], b); }
			return aa;
		}
		/// <summary>
		/// Shape checks come first; the per-cell work is the reference comparison.
		/// </summary>
		public static bool[,] NE(object[,] a, object[,] b) // 2D, 2D.
		{
			int _, __; GetMatBounds(a, out _, out __);
			int ___, ____; GetMatBounds(b, out ___, out ____); if (!(_ == ___ && __ == ____)) // Different shapes.
				{ if (_ == 1 && __ == 1) return NE(a[0, 0], b); if (___ == 1 && ____ == 1) return NE(a, b[0, 0]); throw new System.Exception("a and b are not the same shape."); }
			var aa = new bool[_, __];
			for (int i = 0; i < _; i++) { for (int ii = 0; ii < __; ii++) aa[i, ii] = NE(a[i, ii], b[i, ii]); }
			return aa;
		}
		/// <summary>
		/// Returns true for every pair without reading either argument, so each char/bool array
		/// overload below yields an all-true array of the broadcast shape.
		/// </summary>
		public static bool NE(char a, bool b) // 0D, 0D.
		{
			return true;
		}
		/// <summary>
		/// The output is all true with b's length; an empty b gives an empty array.
		/// </summary>
		public static bool[] NE(char a, bool[] b) // 0D, 1D.
		{
			var aa = new bool[b.Length];
			for (int ii = 0; ii < aa.Length; ii++) aa[ii] = NE(a, b[ii]);
			return aa;
		}
		/// <summary>
		/// The output is all true with a's length.
		/// </summary>
		public static bool[] NE(char[] a, bool b) // 1D, 0D.
		{
			var aa = new bool[a.Length];
			for (int i = 0; i < aa.Length; i++) aa[i] = NE(a[i], b);
			return aa;
		}
		/// <summary>
		/// Even though every cell comes out true, lengths that differ with neither side of length
		/// one still throw.
		/// </summary>
		public static bool[] NE(char[] a, bool[] b) // 1D, 1D.
		{
			if (!(a.Length == b.Length))
				{ if (a.Length == 1) return NE(a[0], b); if (b.Length == 1) return NE(a, b[0]); throw new System.Exception("a.length != b.Length"); }
			var aa = new bool[a.Length];
			for (int i = 0; i < aa.Length; i++) aa[i] = NE(a[i], b[i]);
			return aa;
		}
		/// <summary>
		/// The axis must still be 1 or 2 even though the cell results do not depend on it.
		/// </summary>
		public static bool[,] NE(char[,] a, bool[] b, int axis) // 2D, 1D.
		{
			switch (axis) // Determine whether along rows or columns (or neither).
			{
				case 1: return NEFirstAxis(a, b); // Post-apply to rows.
				case 2: return NESecondAxis(a, b); // Post-apply to columns.
			}
			throw new System.Exception("axis must be 1 or 2");
		}
		/// <summary>
		/// The row-count check still applies and can throw before the all-true result is built.
		/// </summary>
		private static bool[,] NEFirstAxis(char[,] a, bool[] b)
		{
			int _, __; GetMatBounds(a, out _, out __); if (_ != b.Length) { if (b.Length == 1) return NE(a, b[0]); throw new System.Exception("b.Length does not equal the number of rows in a."); }
			var aa = new bool[_, __];
			for (int i = 0; i < _; i++) { for (int ii = 0; ii < __; ii++) aa[i, ii] = NE(a[i, ii], b[i]); }
			return aa;
		}
		/// <summary>
		/// The column-count check still applies, and a length-one b broadcasts.
		/// </summary>
		private static bool[,] NESecondAxis(char[,] a, bool[] b)
		{
			int _, __; GetMatBounds(a, out _, out __); if (__ != b.Length) { if (b.Length == 1) return NE(a, b[0]); throw new System.Exception("b.Length does not match the number of columns in a."); }
			var aa = new bool[_, __];
			for (int i = 0; i < _; i++) { for (int ii = 0; ii < __; ii++) aa[i, ii] = NE(a[i, ii], b[ii]); }
			return aa;
		}
		/// <summary>
		/// Vector-left char/bool dispatch, with the same axis rules.
		/// </summary>
		public static bool[,] NE(char[] a, bool[,] b, int axis) // 1D, 2D.
		{
			switch (axis) // Determine whether along rows or columns (or neither).
			{
				case 1: return NEFirstAxis(a, b); // Pre-apply to rows.
				case 2: return NESecondAxis(a, b); // Pre-apply to columns.
			}
			throw new System.Exception("axis is not 1 or 2");
		}
		/// <summary>
		/// b's row count must match a.Length unless a has exactly one element.
		/// </summary>
		public static bool[,] NEFirstAxis(char[] a, bool[,] b)
		{
			int _, __; GetMatBounds(b, out _, out __); if (_ != a.Length) { if (a.Length == 1) return NE(a[0], b); throw new System.Exception("a.Length does not match the number of rows in b."); }
			var aa = new bool[_, __];
			for (int i = 0; i < _; i++) { for (int ii = 0; ii < __; ii++) aa[i, ii] = NE(a[i], b[i, ii]); }
			return aa;
		}
		/// <summary>
		/// b's column count must match a.Length unless a has exactly one element.
		/// </summary>
		public static bool[,] NESecondAxis(char[] a, bool[,] b)
		{
			int _, __; GetMatBounds(b, out _, out __); if (__ != a.Length) { if (a.Length == 1) return NE(a[0], b); throw new System.Exception("a.Length does not match the number of columns in b."); }
			var aa = new bool[_, __];
			for (int i = 0; i < _; i++) { for (int ii = 0; ii < __; ii++) aa[i, ii] = NE(a[ii], b[i, ii]); }
			return aa;
		}
		/// <summary>
		/// Produces an all-true matrix of b's shape.
		/// </summary>
		public static bool[,] NE(char a, bool[,] b) // 0D, 2D.
		{
			int _, __; GetMatBounds(b, out _, out __);
			var aa = new bool[_, __];
			for (int i = 0; i < _; i++) { for (int ii = 0; ii < __; ii++) aa[i, ii] = NE(a, b[i, ii]); }
			return aa;
		}
		/// <summary>
		/// Produces an all-true matrix of a's shape.
		/// </summary>
		public static bool[,] NE(char[,] a, bool b) // 2D, 0D.
		{
			int _, __; GetMatBounds(a, out _, out __);
			var aa = new bool[_, __];
			for (int i = 0; i < _; i++) { for (int ii = 0; ii < __; ii++) aa[i, ii] = NE(a[i, ii], b); }
			return aa;
		}
		/// <summary>
		/// Mismatched shapes without a 1x1 side throw; otherwise every cell is true.
		/// </summary>
		public static bool[,] NE(char[,] a, bool[,] b) // 2D, 2D.
		{
			int _, __; GetMatBounds(a, out _, out __);
			int ___, ____; GetMatBounds(b, out ___, out ____); if (!(_ == ___ && __ == ____)) // Different shapes.
				{ if (_ == 1 && __ == 1) return NE(a[0, 0], b); if (___ == 1 && ____ == 1) return NE(a, b[0, 0]); throw new System.Exception("a and b are not the same shape."); }
			var aa = new bool[_, __];
			for (int i = 0; i < _; i++) { for (int ii = 0; ii < __; ii++) aa[i, ii] = NE(a[i, ii], b[i, ii]); }
			return aa;
		}
		/// <summary>
		/// Like the char/bool test, this returns true for any pair without reading the values, so
		/// 'A' against 65 gives true.
		/// </summary>
		public static bool NE(char a, int b) // 0D, 0D.
		{
			return true;
		}
		/// <summary>
		/// The output is all true with b's length.
		/// </summary>
		public static bool[] NE(char a, int[] b) // 0D, 1D.
		{
			var aa = new bool[b.Length];
			for (int ii = 0; ii < aa.Length; ii++) aa[ii] = NE(a, b[ii]);
			return aa;
		}
		/// <summary>
		/// The output is all true with a's length.
		/// </summary>
		public static bool[] NE(char[] a, int b) // 1D, 0D.
		{
			var aa = new bool[a.Length];
			for (int i = 0; i < aa.Length; i++) aa[i] = NE(a[i], b);
			return aa;
		}
		/// <summary>
		/// Shape handling matches the other vector pairs: a length-one side broadcasts, and other
		/// mismatches throw.
		/// </summary>
		public static bool[] NE(char[] a, int[] b) // 1D, 1D.
		{
			if (!(a.Length == b.Length))
				{ if (a.Length == 1) return NE(a[0], b); if (b.Length == 1) return NE(a, b[0]); throw new System.Exception("a.length != b.Length"); }
			var aa = new bool[a.Length];
			for (int i = 0; i < aa.Length; i++) aa[i] = NE(a[i], b[i]);
			return aa;
		}
		/// <summary>
		/// Only axis values 1 and 2 reach a helper.
		/// </summary>
		public static bool[,] NE(char[,] a, int[] b, int axis) // 2D, 1D.
		{
			switch (axis) // Determine whether along rows or columns (or neither).
			{
				case 1: return NEFirstAxis(a, b); // Post-apply to rows.
				case 2: return NESecondAxis(a, b); // Post-apply to columns.
			}
			throw new System.Exception("axis must be 1 or 2");
		}
		/// <summary>
		/// The row-count check is kept, and a one-element b broadcasts.
		/// </summary>
		private static bool[,] NEFirstAxis(char[,] a, int[] b)
		{
			int _, __; GetMatBounds(a, out _, out __); if (_ != b.Length) { if (b.Length == 1) return NE(a, b[0]); throw new System.Exception("b.Length does not equal the number of rows in a."); }
			var aa = new bool[_, __];
			for (int i = 0; i < _; i++) { for (int ii = 0; ii < __; ii++) aa[i, ii] = NE(a[i, ii], b[i]); }
			return aa;
		}
		/// <summary>
		/// The column-count check is kept, and a one-element b broadcasts.
		/// </summary>
		private static bool[,] NESecondAxis(char[,] a, int[] b)
		{
			int _, __; GetMatBounds(a, out _, out __); if (__ != b.Length) { if (b.Length == 1) return NE(a, b[0]); throw new System.Exception("b.Length does not match the number of columns in a."); }
			var aa = new bool[_, __];
			for (int i = 0; i < _; i++) { for (int ii = 0; ii < __; ii++) aa[i, ii] = NE(a[i, ii], b[ii]); }
			return aa;
		}
		/// <summary>
		/// Vector-left char/int dispatch.
		/// </summary>
		public static bool[,] NE(char[] a, int[,] b, int axis) // 1D, 2D.
		{
			switch (axis) // Determine whether along rows or columns (or neither).
			{
				case 1: return NEFirstAxis(a, b); // Pre-apply to rows.
				case 2: return NESecondAxis(a, b); // Pre-apply to columns.
			}
			throw new System.Exception("axis is not 1 or 2");
		}
		/// <summary>
		/// a must have one element per row of b unless it has exactly one element.
		/// </summary>
		public static bool[,] NEFirstAxis(char[] a, int[,] b)
		{
			int _, __; GetMatBounds(b, out _, out __); if (_ != a.Length) { if (a.Length == 1) return NE(a[0], b); throw new System.Exception("a.Length does not match the number of rows in b."); }
			var aa = new bool[_, __];
			for (int i = 0; i < _; i++) { for (int ii = 0; ii < __; ii++) aa[i, ii] = NE(a[i], b[i, ii]); }
			return aa;
		}
		/// <summary>
		/// a must have one element per column of b; each cell of the result is true once the check
		/// passes.
		/// </summary>
		public static bool[,] NESecondAxis(char[] a, int[,] b)
		{
			int _, __; GetMatBounds(b, out _, out __); if (__ != a.Length) { if (a.Length == 1) return NE(a[0], b); throw new System.Exception("a.Length does not match the number of columns in b."); }
			var aa = new bool[_, __];
			for (int i = 0; i < _; i++) { for (int ii = 0; ii < __; ii++) aa[i, ii] = NE(a[ii], b[i, ii]); }
			return aa;
		}
	}
}
