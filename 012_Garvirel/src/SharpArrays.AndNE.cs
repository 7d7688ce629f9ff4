using System;

namespace Garvirel
{

	public sealed partial class SharpArrays
	{


		////////////////////////////////
		// ... ANDS of EQUALITY OPERATORS.


		/// <summary>
		/// Returns, for each row of a, true if every element in it equals the element of b in the same column.
		/// </summary>
		public static bool[] AndEQ (char[,] a, char[] b)
		{
			int ai, aj;
			GetMatBounds (a, out ai, out aj);
			// The check is on columns of a, not rows. A 2×3 table needs b of length 3, and the
			// result has one entry per row, here 2.
			if (aj != b.Length) throw new Exception ("The number of columns in a must match the length of b.");
			bool[] c = new bool[ai];
			if (b.Length > 0)
			{
				for (int i = 0; i < ai; i++)
				{
					// The fold starts at the last column and moves toward column 0, with true as
					// the seed. Every element is still compared, because the loop never stops
					// early, so the order only matters if And or EQ depend on evaluation order.
					var bo = And (true, EQ (a[i, aj - 1], b[aj - 1]));
					for (int j = aj - 2; j >= 0; j--)
					{
						bo = And (bo, EQ (a[i, j], b[j]));
					}
					c[i] = bo;
				}
			}
			else for (int i = 0; i < c.Length; i++) c[i] = true;
			return c;
		}

		/// <summary>
		/// Returns, for each row i of a and column j of b, true if every element of the row equals the matching element of the column. Top-left element is 0,0.
		/// </summary>
		public static bool[,] AndEQ (char[,] a, char[,] b)
		{
			int ai, aj;
			GetMatBounds (a, out ai, out aj);
			int bi, bj;
			GetMatBounds (b, out bi, out bj);
			// This is a matrix-product shape rule: a is ai×aj and b is aj×bj. For example, a 2×3
			// against 3×4 gives a 2×4 result.
			if (aj != bi) throw new Exception ("The number of columns in a must match the number of rows in b.");
			// The result takes its rows from a and its columns from b. The shared dimension aj is
			// folded away.
			int ci = ai;
			int cj = bj;
			bool[,] c = new bool[ci, cj];
			// The guard is on aj, the shared length. A result with zero rows or columns skips the
			// loops and stays empty.
			if (aj > 0)
			{
				for (int i = 0; i < ci; i++)
				{
					for (int j = 0; j < cj; j++)
					{
						// Each cell folds the k-th element of row i in a against the k-th element
						// of column j in b, from k = aj-1 down to 0, like the sum in a matrix
						// product with And in place of + and EQ in place of ×.
						var bo = And (true, EQ (a[i, aj - 1], b[aj - 1, j]));
						for (int k = aj - 2; k >= 0; k--)
						{
							bo = And (bo, EQ (a[i, k], b[k, j]));
						}
						c[i, j] = bo;
					}
				}
			}
			else for (int i = 0; i < ci; i++) for (int j = 0; j < cj; j++) c[i, j] = true;
			return c;
		}


		/// <summary>
		/// ANDEQs chars with strings.
		/// </summary>
		public static bool AndEQ (char a, string b)
			{ return AndEQ (a, b.ToCharArray ()); }

		/// <summary>
		/// ANDEQs chars with strings.
		/// </summary>
		public static bool AndEQ (string a, char b)
			{ return AndEQ (a.ToCharArray (), b); }

		/// <summary>
		/// ANDEQs chars with strings.
		/// </summary>
		public static bool AndEQ (string a, string b)
			{ return AndEQ (a.ToCharArray (), b.ToCharArray ()); }




		/// <summary>
		/// ANDEQs chars with strings.
		/// </summary>
		public static bool AndEQ (string a, char[] b)
			{ return AndEQ (a.ToCharArray (), b); }

		/// <summary>
		/// ANDEQs chars with strings.
		/// </summary>
		public static bool AndEQ (char[] a, string b)
			{ return AndEQ (a, b.ToCharArray ()); }




		/// <summary>
		/// Returns true if a differs from every element of b.
		/// </summary>
		public static bool AndNE (int a, int[] b)
		{
			// An empty list gives true, the identity of And. This check must stay before the seed
			// line, because b[b.Length - 1] needs at least one element.
			if (b.Length <= 0) return true;
				// Seeding with And(true, …) keeps the first step the same as the rest of the fold.
				// The result equals the last comparison alone when b has one element.
				var c = And(true, NE(a, b[b.Length - 1]));
				// The scan runs from the second-to-last index down to 0, so the elements are
				// combined right to left.
				for (int i = b.Length - 2; i >= 0; i--) {
				c = And(c, NE(a, b[i]));
			}
			return c;
			}
			
		/// <summary>
		/// Returns true if every element of a differs from b.
		/// </summary>
		public static bool AndNE (int[] a, int b)
		{
			// An empty list gives true. The seed line below reads a[a.Length - 1], so it needs at
			// least one element.
			if (a.Length <= 0) return true;
				var c = And(true, NE(a[a.Length - 1], b));
				for (int i = a.Length - 2; i >= 0; i--) {
				c = And(c, NE(a[i], b));
			}
			return c;
			}
			
		/// <summary>
		/// Returns true if every element of a differs from the element of b at the same index.
		/// </summary>
		public static bool AndNE(int[] a, int[] b) {
			// The lengths must match exactly. This is checked before the empty test, so an empty a
			// paired with a non-empty b throws rather than returning true.
			if (a.Length != b.Length) throw new Exception ("The length of a and b must match.");
			// Both lists are empty here once the lengths agree, and the result is true.
			if (a.Length <= 0) return true;
				// a.Length and b.Length are equal at this point, so either can index the last
				// pair.
				var c = And(true, NE(a[a.Length - 1], b[b.Length - 1]));
				for (int i = a.Length - 2; i >= 0; i--) {
				c = And(c, NE(a[i], b[i]));
			}
			return c;
		}

		/// <summary>
		/// Returns, for each column of b, true if a differs from every element in it.
		/// </summary>
		public static bool[] AndNE (int a, int[,] b) {
			// The result has one entry per column of b. Each entry folds a against that column
			// from the bottom row up to row 0.
			int bi, bj; GetMatBounds(b, out bi, out bj);
			// With zero columns the array is empty and the loop does not run.
			bool[] c = new bool[bj];
			for (int j = 0; j < bj; j++) {
				// Unlike the overloads that take two lists, this one has no empty guard. It reads
				// row bi-1 directly.
				var o1 = And(true, NE(a, b[bi - 1, j]));
				for (int i = bi - 2; i >= 0; i--) {
					o1 = And(o1, NE(a, b[i, j]));
				}
				c[j] = o1;
			}
			return c;
		}
		
		/// <summary>
		/// Returns, for each row of a, true if every element in it differs from b.
		/// </summary>
		public static bool[] AndNE (int[,] a, int b) {
			// The result has one entry per row of a. Each entry folds that row from the last
			// column back to column 0 against the single value b.
			int ai, aj; GetMatBounds(a, out ai, out aj);
			bool[] c = new bool[ai];
			for (int i = 0; i < ai; i++) {
				// Column aj-1 is read directly, with no guard for an empty row.
				var o1 = And(true, NE(a[i, aj - 1], b));
				for (int j = aj - 2; j >= 0; j--) {
					o1 = And(o1, NE(a[i, j], b));
				}
				c[i] = o1;
			}
			return c;
		}
		
		/// <summary>
		/// Returns, for each column of b, true if every element of a differs from the element of that column in the same row.
		/// </summary>
		public static bool[] AndNE (int[] a, int[,] b) {
			// a is laid down each column of b, so a[i] pairs with b[i, j]. The result has one
			// entry per column.
			int bi, bj; GetMatBounds(b, out bi, out bj);
			// a must be as long as b has rows. For example, a of length 3 against a 3×5 table
			// gives 5 results.
			if (a.Length != bi) throw new Exception ("The length of a must match the number of rows in b.");
			var c = new bool[bj];
			if (a.Length > 0) {
				for (int j = 0; j < bj; j++) {
					// Because the check above makes a.Length equal bi, a[bi - 1] is the last
					// element of a.
					var o1 = And(true, NE(a[bi - 1], b[bi - 1, j]));
					for (int i = bi - 2; i >= 0; i--) {
						o1 = And(o1, NE(a[i], b[i, j]));
					}
					c[j] = o1;
				}
			} else for (int i = 0; i < c.Length; i++) c[i] = true;
			return c;
		}
		
		/// <summary>
		/// Returns, for each row of a, true if every element in it differs from the element of b in the same column.
		/// </summary>
		public static bool[] AndNE (int[,] a, int[] b) {
			// b is laid across each row of a, so b[j] pairs with a[i, j]. The result has one entry
			// per row.
			int ai, aj; GetMatBounds(a, out ai, out aj);
			// For example, a 4×2 table against b of length 2 gives 4 results.
			if (aj != b.Length) throw new Exception ("The number of columns in a must match the length of b.");
			bool[] c = new bool[ai];
			if (b.Length > 0) {
				for (int i = 0; i < ai; i++) {
					var o1 = And(true, NE(a[i, aj - 1], b[aj - 1]));
					for (int j = aj - 2; j >= 0; j--) {
						o1 = And(o1, NE(a[i, j], b[j]));
					}
					c[i] = o1;
				}
			} else for (int i = 0; i < c.Length; i++) c[i] = true;
			return c;
		}
		
		/// <summary>
		/// Returns, for each row i of a and column j of b, true if every element of the row differs from the matching element of the column. Top-left element is 0,0.
		/// </summary>
		public static bool[,] AndNE (int[,] a, int[,] b) {
			// This is the same inner-product shape as the other table-against-table overloads,
			// with NE in place of EQ. An ai×aj against an aj×bj gives ai×bj.
			int ai, aj; GetMatBounds(a, out ai, out aj);
			int bi, bj; GetMatBounds(b, out bi, out bj);
			if (aj != bi) throw new Exception ("The number of columns in a must match the number of rows in b.");
			int ci = ai; int cj = bj;
			bool[,] c = new bool[ci, cj];
			if (aj > 0) {
				for (int i = 0; i < ci; i++) {
					for (int j = 0; j < cj; j++) {
						// The fold for cell i, j runs over the shared index k, from aj-1 down to
						// 0.
						var o1 = And(true, NE(a[i, aj - 1], b[aj - 1, j]));
						for (int k = aj - 2; k >= 0; k--) {
							o1 = And(o1, NE(a[i, k], b[k, j]));
						}
						c[i, j] = o1;
					}
				}
			} else for (int i = 0; i < ci; i++) for (int j = 0; j < cj; j++) c[i, j] = true;
			return c;
		}


		/// <summary>
		/// Returns true if a differs from every element of b.
		/// </summary>
		public static bool AndNE (int a, double[] b)
		{
			// This mixes an int with doubles, and the comparison is whichever NE overload takes an
			// int and a double. The empty result is still true.
			if (b.Length <= 0) return true;
				var c = And(true, NE(a, b[b.Length - 1]));
				for (int i = b.Length - 2; i >= 0; i--) {
				c = And(c, NE(a, b[i]));
			}
			return c;
			}
			
		/// <summary>
		/// Returns true if every element of a differs from b.
		/// </summary>
		public static bool AndNE (int[] a, double b)
		{
			if (a.Length <= 0) return true;
				var c = And(true, NE(a[a.Length - 1], b));
				for (int i = a.Length - 2; i >= 0; i--) {
				c = And(c, NE(a[i], b));
			}
			return c;
			}
			
		/// <summary>
		/// Returns true if every element of a differs from the element of b at the same index.
		/// </summary>
		public static bool AndNE(int[] a, double[] b) {
			// As with the int pair, the length check comes before the empty test.
			if (a.Length != b.Length) throw new Exception ("The length of a and b must match.");
			if (a.Length <= 0) return true;
				var c = And(true, NE(a[a.Length - 1], b[b.Length - 1]));
				for (int i = a.Length - 2; i >= 0; i--) {
				c = And(c, NE(a[i], b[i]));
			}
			return c;
		}

		/// <summary>
		/// Returns, for each column of b, true if a differs from every element in it.
		/// </summary>
		public static bool[] AndNE (int a, double[,] b) {
			// The result has one entry per column of b, folded from the bottom row up.
			int bi, bj; GetMatBounds(b, out bi, out bj);
			bool[] c = new bool[bj];
			for (int j = 0; j < bj; j++) {
				var o1 = And(true, NE(a, b[bi - 1, j]));
				for (int i = bi - 2; i >= 0; i--) {
					o1 = And(o1, NE(a, b[i, j]));
				}
				c[j] = o1;
			}
			return c;
		}
		
		/// <summary>
		/// Returns, for each row of a, true if every element in it differs from b.
		/// </summary>
		public static bool[] AndNE (int[,] a, double b) {
			// The result has one entry per row of a, folded from the last column back.
			int ai, aj; GetMatBounds(a, out ai, out aj);
			bool[] c = new bool[ai];
			for (int i = 0; i < ai; i++) {
				var o1 = And(true, NE(a[i, aj - 1], b));
				for (int j = aj - 2; j >= 0; j--) {
					o1 = And(o1, NE(a[i, j], b));
				}
				c[i] = o1;
			}
			return c;
		}
		
		/// <summary>
		/// Returns, for each column of b, true if every element of a differs from the element of that column in the same row.
		/// </summary>
		public static bool[] AndNE (int[] a, double[,] b) {
			int bi, bj; GetMatBounds(b, out bi, out bj);
			// a must have one element per row of b.
			if (a.Length != bi) throw new Exception ("The length of a must match the number of rows in b.");
			var c = new bool[bj];
			if (a.Length > 0) {
				for (int j = 0; j < bj; j++) {
					var o1 = And(true, NE(a[bi - 1], b[bi - 1, j]));
					for (int i = bi - 2; i >= 0; i--) {
						o1 = And(o1, NE(a[i], b[i, j]));
					}
					c[j] = o1;
				}
			} else for (int i = 0; i < c.Length; i++) c[i] = true;
			return c;
		}
		
		/// <summary>
		/// Returns, for each row of a, true if every element in it differs from the element of b in the same column.
		/// </summary>
		public static bool[] AndNE (int[,] a, double[] b) {
			// b must have one element per column of a.
			int ai, aj; GetMatBounds(a, out ai, out aj);
			if (aj != b.Length) throw new Exception ("The number of columns in a must match the length of b.");
			bool[] c = new bool[ai];
			if (b.Length > 0) {
				for (int i = 0; i < ai; i++) {
					var o1 = And(true, NE(a[i, aj - 1], b[aj - 1]));
					for (int j = aj - 2; j >= 0; j--) {
						o1 = And(o1, NE(a[i, j], b[j]));
					}
					c[i] = o1;
				}
			} else for (int i = 0; i < c.Length; i++) c[i] = true;
			return c;
		}
		
		/// <summary>
		/// Returns, for each row i of a and column j of b, true if every element of the row differs from the matching element of the column. Top-left element is 0,0.
		/// </summary>
		public static bool[,] AndNE (int[,] a, double[,] b) {
			// This is an int table against a double table, giving ai×bj cells. All cells are true
			// when aj is 0.
			int ai, aj; GetMatBounds(a, out ai, out aj);
			int bi, bj; GetMatBounds(b, out bi, out bj);
			if (aj != bi) throw new Exception ("The number of columns in a must match the number of rows in b.");
			int ci = ai; int cj = bj;
			bool[,] c = new bool[ci, cj];
			if (aj > 0) {
				for (int i = 0; i < ci; i++) {
					for (int j = 0; j < cj; j++) {
						var o1 = And(true, NE(a[i, aj - 1], b[aj - 1, j]));
						for (int k = aj - 2; k >= 0; k--) {
							o1 = And(o1, NE(a[i, k], b[k, j]));
						}
						c[i, j] = o1;
					}
				}
			} else for (int i = 0; i < ci; i++) for (int j = 0; j < cj; j++) c[i, j] = true;
			return c;
		}


		/// <summary>
		/// Returns true if a differs from every element of b.
		/// </summary>
		public static bool AndNE (double a, int[] b)
		{
			// The double and int roles are swapped from the overloads above, and NE is called with
			// its arguments in this order.
			if (b.Length <= 0) return true;
				var c = And(true, NE(a, b[b.Length - 1]));
				for (int i = b.Length - 2; i >= 0; i--) {
				c = And(c, NE(a, b[i]));
			}
			return c;
			}
			
		/// <summary>
		/// Returns true if every element of a differs from b.
		/// </summary>
		public static bool AndNE (double[] a, int b)
		{
			if (a.Length <= 0) return true;
				var c = And(true, NE(a[a.Length - 1], b));
				for (int i = a.Length - 2; i >= 0; i--) {
				c = And(c, NE(a[i], b));
			}
			return c;
			}
			
		/// <summary>
		/// Returns true if every element of a differs from the element of b at the same index.
		/// </summary>
		public static bool AndNE(double[] a, int[] b) {
			// The lengths must match before the empty shortcut applies.
			if (a.Length != b.Length) throw new Exception ("The length of a and b must match.");
			if (a.Length <= 0) return true;
				var c = And(true, NE(a[a.Length - 1], b[b.Length - 1]));
				for (int i = a.Length - 2; i >= 0; i--) {
				c = And(c, NE(a[i], b[i]));
			}
			return c;
		}

		/// <summary>
		/// Returns, for each column of b, true if a differs from every element in it.
		/// </summary>
		public static bool[] AndNE (double a, int[,] b) {
			// The result has one entry per column of b.
			int bi, bj; GetMatBounds(b, out bi, out bj);
			bool[] c = new bool[bj];
			for (int j = 0; j < bj; j++) {
				var o1 = And(true, NE(a, b[bi - 1, j]));
				for (int i = bi - 2; i >= 0; i--) {
					o1 = And(o1, NE(a, b[i, j]));
				}
				c[j] = o1;
			}
			return c;
		}
		
		/// <summary>
		/// Returns, for each row of a, true if every element in it differs from b.
		/// </summary>
		public static bool[] AndNE (double[,] a, int b) {
			// The result has one entry per row of a.
			int ai, aj; GetMatBounds(a, out ai, out aj);
			bool[] c = new bool[ai];
			for (int i = 0; i < ai; i++) {
				var o1 = And(true, NE(a[i, aj - 1], b));
				for (int j = aj - 2; j >= 0; j--) {
					o1 = And(o1, NE(a[i, j], b));
				}
				c[i] = o1;
			}
			return c;
		}
		
		/// <summary>
		/// Returns, for each column of b, true if every element of a differs from the element of that column in the same row.
		/// </summary>
		public static bool[] AndNE (double[] a, int[,] b) {
			int bi, bj; GetMatBounds(b, out bi, out bj);
			// a must match the row count of b.
			if (a.Length != bi) throw new Exception ("The length of a must match the number of rows in b.");
			var c = new bool[bj];
			if (a.Length > 0) {
				for (int j = 0; j < bj; j++) {
					var o1 = And(true, NE(a[bi - 1], b[bi - 1, j]));
					for (int i = bi - 2; i >= 0; i--) {
						o1 = And(o1, NE(a[i], b[i, j]));
					}
					c[j] = o1;
				}
			} else for (int i = 0; i < c.Length; i++) c[i] = true;
			return c;
		}
		
		/// <summary>
		/// Returns, for each row of a, true if every element in it differs from the element of b in the same column.
		/// </summary>
		public static bool[] AndNE (double[,] a, int[] b) {
			int ai, aj; GetMatBounds(a, out ai, out aj);
			// b must match the column count of a.
			if (aj != b.Length) throw new Exception ("The number of columns in a must match the length of b.");
			bool[] c = new bool[ai];
			if (b.Length > 0) {
				for (int i = 0; i < ai; i++) {
					var o1 = And(true, NE(a[i, aj - 1], b[aj - 1]));
					for (int j = aj - 2; j >= 0; j--) {
						o1 = And(o1, NE(a[i, j], b[j]));
					}
					c[i] = o1;
				}
			} else for (int i = 0; i < c.Length; i++) c[i] = true;
			return c;
		}
		
		/// <summary>
		/// Returns, for each row i of a and column j of b, true if every element of the row differs from the matching element of the column. Top-left element is 0,0.
		/// </summary>
		public static bool[,] AndNE (double[,] a, int[,] b) {
			int ai, aj; GetMatBounds(a, out ai, out aj);
			int bi, bj; GetMatBounds(b, out bi, out bj);
			// The shared dimension must agree, and the result takes ai rows and bj columns.
			if (aj != bi) throw new Exception ("The number of columns in a must match the number of rows in b.");
			int ci = ai; int cj = bj;
			bool[,] c = new bool[ci, cj];
			if (aj > 0) {
				for (int i = 0; i < ci; i++) {
					for (int j = 0; j < cj; j++) {
						var o1 = And(true, NE(a[i, aj - 1], b[aj - 1, j]));
						for (int k = aj - 2; k >= 0; k--) {
							o1 = And(o1, NE(a[i, k], b[k, j]));
						}
						c[i, j] = o1;
					}
				}
			} else for (int i = 0; i < ci; i++) for (int j = 0; j < cj; j++) c[i, j] = true;
			return c;
		}


		/// <summary>
		/// Returns true if a differs from every element of b.
		/// </summary>
		public static bool AndNE (double a, double[] b)
		{
			// An empty list gives true. Otherwise the elements are folded from the last to the
			// first.
			if (b.Length <= 0) return true;
				var c = And(true, NE(a, b[b.Length - 1]));
				for (int i = b.Length - 2; i >= 0; i--) {
				c = And(c, NE(a, b[i]));
			}
			return c;
			}
			
		/// <summary>
		/// Returns true if every element of a differs from b.
		/// </summary>
		public static bool AndNE (double[] a, double b)
		{
			if (a.Length <= 0) return true;
				var c = And(true, NE(a[a.Length - 1], b));
				for (int i = a.Length - 2; i >= 0; i--) {
				c = And(c, NE(a[i], b));
			}
			return c;
			}
			
		/// <summary>
		/// Returns true if every element of a differs from the element of b at the same index.
		/// </summary>
		public static bool AndNE(double[] a, double[] b) {
			// Unequal lengths throw a plain Exception, so callers can only catch it as Exception.
			if (a.Length != b.Length) throw new Exception ("The length of a and b must match.");
			if (a.Length <= 0) return true;
				var c = And(true, NE(a[a.Length - 1], b[b.Length - 1]));
				for (int i = a.Length - 2; i >= 0; i--) {
				c = And(c, NE(a[i], b[i]));
			}
			return c;
		}

		/// <summary>
		/// Returns, for each column of b, true if a differs from every element in it.
		/// </summary>
		public static bool[] AndNE (double a, double[,] b) {
			// The result has one entry per column of b.
			int bi, bj; GetMatBounds(b, out bi, out bj);
			bool[] c = new bool[bj];
			for (int j = 0; j < bj; j++) {
				var o1 = And(true, NE(a, b[bi - 1, j]));
				for (int i = bi - 2; i >= 0; i--) {
					o1 = And(o1, NE(a, b[i, j]));
				}
				c[j] = o1;
			}
			return c;
		}
		
		/// <summary>
		/// Returns, for each row of a, true if every element in it differs from b.
		/// </summary>
		public static bool[] AndNE (double[,] a, double b) {
			// The result has one entry per row of a.
			int ai, aj; GetMatBounds(a, out ai, out aj);
			bool[] c = new bool[ai];
			for (int i = 0; i < ai; i++) {
				var o1 = And(true, NE(a[i, aj - 1], b));
				for (int j = aj - 2; j >= 0; j--) {
					o1 = And(o1, NE(a[i, j], b));
				}
				c[i] = o1;
			}
			return c;
		}
		
		/// <summary>
		/// Returns, for each column of b, true if every element of a differs from the element of that column in the same row.
		/// </summary>
		public static bool[] AndNE (double[] a, double[,] b) {
			int bi, bj; GetMatBounds(b, out bi, out bj);
			// a must match the row count of b.
			if (a.Length != bi) throw new Exception ("The length of a must match the number of rows in b.");
			var c = new bool[bj];
			if (a.Length > 0) {
				for (int j = 0; j < bj; j++) {
					var o1 = And(true, NE(a[bi - 1], b[bi - 1, j]));
					for (int i = bi - 2; i >= 0; i--) {
						o1 = And(o1, NE(a[i], b[i, j]));
					}
					c[j] = o1;
				}
			} else for (int i = 0; i < c.Length; i++) c[i] = true;
			return c;
		}
		
		/// <summary>
		/// Returns, for each row of a, true if every element in it differs from the element of b in the same column.
		/// </summary>
		public static bool[] AndNE (double[,] a, double[] b) {
			int ai, aj; GetMatBounds(a, out ai, out aj);
			// b must match the column count of a.
			if (aj != b.Length) throw new Exception ("The number of columns in a must match the length of b.");
			bool[] c = new bool[ai];
			if (b.Length > 0) {
				for (int i = 0; i < ai; i++) {
					var o1 = And(true, NE(a[i, aj - 1], b[aj - 1]));
					for (int j = aj - 2; j >= 0; j--) {
						o1 = And(o1, NE(a[i, j], b[j]));
					}
					c[i] = o1;
				}
			} else for (int i = 0; i < c.Length; i++) c[i] = true;
			return c;
		}
		
		/// <summary>
		/// Returns, for each row i of a and column j of b, true if every element of the row differs from the matching element of the column. Top-left element is 0,0.
		/// </summary>
		public static bool[,] AndNE (double[,] a, double[,] b) {
			int ai, aj; GetMatBounds(a, out ai, out aj);
			int bi, bj; GetMatBounds(b, out bi, out bj);
			// This is the double-table inner product, giving ai×bj cells. All cells are true when
			// aj is 0.
			if (aj != bi) throw new Exception ("The number of columns in a must match the number of rows in b.");
			int ci = ai; int cj = bj;
			bool[,] c = new bool[ci, cj];
			if (aj > 0) {
				for (int i = 0; i < ci; i++) {
					for (int j = 0; j < cj; j++) {
						var o1 = And(true, NE(a[i, aj - 1], b[aj - 1, j]));
						for (int k = aj - 2; k >= 0; k--) {
							o1 = And(o1, NE(a[i, k], b[k, j]));
						}
						c[i, j] = o1;
					}
				}
			} else for (int i = 0; i < ci; i++) for (int j = 0; j < cj; j++) c[i, j] = true;
			return c;
		}


		/// <summary>
		/// Returns true if a differs from every element of b.
		/// </summary>
		public static bool AndNE (bool a, double[] b)
		{
			// A bool is compared with each double through the NE overload for those two types. The
			// result is true when b is empty.
			if (b.Length <= 0) return true;
				var c = And(true, NE(a, b[b.Length - 1]));
				for (int i = b.Length - 2; i >= 0; i--) {
				c = And(c, NE(a, b[i]));
			}
			return c;
			}
			
		/// <summary>
		/// Returns true if every element of a differs from b.
		/// </summary>
		public static bool AndNE (bool[] a, double b)
		{
			if (a.Length <= 0) return true;
				var c = And(true, NE(a[a.Length - 1], b));
				for (int i = a.Length - 2; i >= 0; i--) {
				c = And(c, NE(a[i], b));
			}
			return c;
			}
			
		/// <summary>
		/// Returns true if every element of a differs from the element of b at the same index.
		/// </summary>
		public static bool AndNE(bool[] a, double[] b) {
			// The lengths must match before the empty shortcut applies.
			if (a.Length != b.Length) throw new Exception ("The length of a and b must match.");
			if (a.Length <= 0) return true;
				var c = And(true, NE(a[a.Length - 1], b[b.Length - 1]));
				for (int i = a.Length - 2; i >= 0; i--) {
				c = And(c, NE(a[i], b[i]));
			}
			return c;
		}

		/// <summary>
		/// Returns, for each column of b, true if a differs from every element in it.
		/// </summary>
		public static bool[] AndNE (bool a, double[,] b) {
			// The result has one entry per column of b.
			int bi, bj; GetMatBounds(b, out bi, out bj);
			bool[] c = new bool[bj];
			for (int j = 0; j < bj; j++) {
				var o1 = And(true, NE(a, b[bi - 1, j]));
				for (int i = bi - 2; i >= 0; i--) {
					o1 = And(o1, NE(a, b[i, j]));
				}
				c[j] = o1;
			}
			return c;
		}
		
		/// <summary>
		/// Returns, for each row of a, true if every element in it differs from b.
		/// </summary>
		public static bool[] AndNE (bool[,] a, double b) {
			// The result has one entry per row of a.
			int ai, aj; GetMatBounds(a, out ai, out aj);
			bool[] c = new bool[ai];
			for (int i = 0; i < ai; i++) {
				var o1 = And(true, NE(a[i, aj - 1], b));
				for (int j = aj - 2; j >= 0; j--) {
					o1 = And(o1, NE(a[i, j], b));
				}
				c[i] = o1;
			}
			return c;
		}
		
		/// <summary>
		/// Returns, for each column of b, true if every element of a differs from the element of that column in the same row.
		/// </summary>
		public static bool[] AndNE (bool[] a, double[,] b) {
			int bi, bj; GetMatBounds(b, out bi, out bj);
			// a must match the row count of b.
			if (a.Length != bi) throw new Exception ("The length of a must match the number of rows in b.");
			var c = new bool[bj];
			if (a.Length > 0) {
				for (int j = 0; j < bj; j++) {
					var o1 = And(true, NE(a[bi - 1], b[bi - 1, j]));
					for (int i = bi - 2; i >= 0; i--) {
						o1 = And(o1, NE(a[i], b[i, j]));
					}
					c[j] = o1;
				}
			} else for (int i = 0; i < c.Length; i++) c[i] = true;
			return c;
		}
		
		/// <summary>
		/// Returns, for each row of a, true if every element in it differs from the element of b in the same column.
		/// </summary>
		public static bool[] AndNE (bool[,] a, double[] b) {
			int ai, aj; GetMatBounds(a, out ai, out aj);
			// b must match the column count of a.
			if (aj != b.Length) throw new Exception ("The number of columns in a must match the length of b.");
			bool[] c = new bool[ai];
			if (b.Length > 0) {
				for (int i = 0; i < ai; i++) {
					var o1 = And(true, NE(a[i, aj - 1], b[aj - 1]));
					for (int j = aj - 2; j >= 0; j--) {
						o1 = And(o1, NE(a[i, j], b[j]));
					}
					c[i] = o1;
				}
			} else for (int i = 0; i < c.Length; i++) c[i] = true;
			return c;
		}
		
		/// <summary>
		/// Returns, for each row i of a and column j of b, true if every element of the row differs from the matching element of the column. Top-left element is 0,0.
		/// </summary>
		public static bool[,] AndNE (bool[,] a, double[,] b) {
			int ai, aj; GetMatBounds(a, out ai, out aj);
			int bi, bj; GetMatBounds(b, out bi, out bj);
			// The shared dimension must agree, and all cells are true when it is 0.
			if (aj != bi) throw new Exception ("The number of columns in a must match the number of rows in b.");
			int ci = ai; int cj = bj;
			bool[,] c = new bool[ci, cj];
			if (aj > 0) {
				for (int i = 0; i < ci; i++) {
					for (int j = 0; j < cj; j++) {
						var o1 = And(true, NE(a[i, aj - 1], b[aj - 1, j]));
						for (int k = aj - 2; k >= 0; k--) {
							o1 = And(o1, NE(a[i, k], b[k, j]));
						}
						c[i, j] = o1;
					}
				}
			} else for (int i = 0; i < ci; i++) for (int j = 0; j < cj; j++) c[i, j] = true;
			return c;
		}


		/// <summary>
		/// Returns true if a differs from every element of b.
		/// </summary>
		public static bool AndNE (double a, bool[] b)
		{
			// A double is compared with each bool. The result is true when b is empty.
			if (b.Length <= 0) return true;
				var c = And(true, NE(a, b[b.Length - 1]));
				for (int i = b.Length - 2; i >= 0; i--) {
				c = And(c, NE(a, b[i]));
			}
			return c;
			}
			
		/// <summary>
		/// Returns true if every element of a differs from b.
		/// </summary>
		public static bool AndNE (double[] a, bool b)
		{
			if (a.Length <= 0) return true;
				var c = And(true, NE(a[a.Length - 1], b));
				for (int i = a.Length - 2; i >= 0; i--) {
				c = And(c, NE(a[i], b));
			}
			return c;
			}
			
		/// <summary>
		/// Returns true if every element of a differs from the element of b at the same index.
		/// </summary>
		public static bool AndNE(double[] a, bool[] b) {
			// The lengths must match before the empty shortcut applies.
			if (a.Length != b.Length) throw new Exception ("The length of a and b must match.");
			if (a.Length <= 0) return true;
				var c = And(true, NE(a[a.Length - 1], b[b.Length - 1]));
				for (int i = a.Length - 2; i >= 0; i--) {
				c = And(c, NE(a[i], b[i]));
			}
			return c;
		}

		/// <summary>
		/// Returns, for each column of b, true if a differs from every element in it.
		/// </summary>
		public static bool[] AndNE (double a, bool[,] b) {
			// The result has one entry per column of b.
			int bi, bj; GetMatBounds(b, out bi, out bj);
			bool[] c = new bool[bj];
			for (int j = 0; j < bj; j++) {
				var o1 = And(true, NE(a, b[bi - 1, j]));
				for (int i = bi - 2; i >= 0; i--) {
					o1 = And(o1, NE(a, b[i, j]));
				}
				c[j] = o1;
			}
			return c;
		}
		
		/// <summary>
		/// Returns, for each row of a, true if every element in it differs from b.
		/// </summary>
		public static bool[] AndNE (double[,] a, bool b) {
			// The result has one entry per row of a.
			int ai, aj; GetMatBounds(a, out ai, out aj);
			bool[] c = new bool[ai];
			for (int i = 0; i < ai; i++) {
				var o1 = And(true, NE(a[i, aj - 1], b));
				for (int j = aj - 2; j >= 0; j--) {
					o1 = And(o1, NE(a[i, j], b));
				}
				c[i] = o1;
			}
			return c;
		}
		
		/// <summary>
		/// Returns, for each column of b, true if every element of a differs from the element of that column in the same row.
		/// </summary>
		public static bool[] AndNE (double[] a, bool[,] b) {
			int bi, bj; GetMatBounds(b, out bi, out bj);
			// a must match the row count of b.
			if (a.Length != bi) throw new Exception ("The length of a must match the number of rows in b.");
			var c = new bool[bj];
			if (a.Length > 0) {
				for (int j = 0; j < bj; j++) {
					var o1 = And(true, NE(a[bi - 1], b[bi - 1, j]));
					for (int i = bi - 2; i >= 0; i--) {
						o1 = And(o1, NE(a[i], b[i, j]));
					}
					c[j] = o1;
				}
			} else for (int i = 0; i < c.Length; i++) c[i] = true;
			return c;
		}
		
		/// <summary>
		/// Returns, for each row of a, true if every element in it differs from the element of b in the same column.
		/// </summary>
		public static bool[] AndNE (double[,] a, bool[] b) {
			int ai, aj; GetMatBounds(a, out ai, out aj);
			// b must match the column count of a.
			if (aj != b.Length) throw new Exception ("The number of columns in a must match the length of b.");
			bool[] c = new bool[ai];
			if (b.Length > 0) {
				for (int i = 0; i < ai; i++) {
					var o1 = And(true, NE(a[i, aj - 1], b[aj - 1]));
					for (int j = aj - 2; j >= 0; j--) {
						o1 = And(o1, NE(a[i, j], b[j]));
					}
					c[i] = o1;
				}
			} else for (int i = 0; i < c.Length; i++) c[i] = true;
			return c;
		}
		
		/// <summary>
		/// Returns, for each row i of a and column j of b, true if every element of the row differs from the matching element of the column. Top-left element is 0,0.
		/// </summary>
		public static bool[,] AndNE (double[,] a, bool[,] b) {
			int ai, aj; GetMatBounds(a, out ai, out aj);
			int bi, bj; GetMatBounds(b, out bi, out bj);
			// The shared dimension must agree, and the result has ai×bj cells.
			if (aj != bi) throw new Exception ("The number of columns in a must match the number of rows in b.");
			int ci = ai; int cj = bj;
			bool[,] c = new bool[ci, cj];
			if (aj > 0) {
				for (int i = 0; i < ci; i++) {
					for (int j = 0; j < cj; j++) {
						var o1 = And(true, NE(a[i, aj - 1], b[aj - 1, j]));
						for (int k = aj - 2; k >= 0; k--) {
							o1 = And(o1, NE(a[i, k], b[k, j]));
						}
						c[i, j] = o1;
					}
				}
			} else for (int i = 0; i < ci; i++) for (int j = 0; j < cj; j++) c[i, j] = true;
			return c;
		}


		/// <summary>
		/// Returns true if a differs from every element of b.
		/// </summary>
		public static bool AndNE (int a, bool[] b)
		{
			// An int is compared with each bool. The result is true when b is empty.
			if (b.Length <= 0) return true;
				var c = And(true, NE(a, b[b.Length - 1]));
				for (int i = b.Length - 2; i >= 0; i--) {
				c = And(c, NE(a, b[i]));
			}
			return c;
			}
			
		/// <summary>
		/// Returns true if every element of a differs from b.
		/// </summary>
		public static bool AndNE (int[] a, bool b)
		{
			if (a.Length <= 0) return true;
				var c = And(true, NE(a[a.Length - 1], b));
				for (int i = a.Length - 2; i >= 0; i--) {
				c = And(c, NE(a[i], b));
			}
			return c;
			}
			
		/// <summary>
		/// Returns true if every element of a differs from the element of b at the same index.
		/// </summary>
		public static bool AndNE(int[] a, bool[] b) {
			// The lengths must match before the empty shortcut applies.
			if (a.Length != b.Length) throw new Exception ("The length of a and b must match.");
			if (a.Length <= 0) return true;
				var c = And(true, NE(a[a.Length - 1], b[b.Length - 1]));
				for (int i = a.Length - 2; i >= 0; i--) {
				c = And(c, NE(a[i], b[i]));
			}
			return c;
		}

		/// <summary>
		/// Returns, for each column of b, true if a differs from every element in it.
		/// </summary>
		public static bool[] AndNE (int a, bool[,] b) {
			// The result has one entry per column of b.
			int bi, bj; GetMatBounds(b, out bi, out bj);
			bool[] c = new bool[bj];
			for (int j = 0; j < bj; j++) {
				var o1 = And(true, NE(a, b[bi - 1, j]));
				for (int i = bi - 2; i >= 0; i--) {
					o1 = And(o1, NE(a, b[i, j]));
				}
				c[j] = o1;
			}
			return c;
		}
		
		/// <summary>
		/// Returns, for each row of a, true if every element in it differs from b.
		/// </summary>
		public static bool[] AndNE (int[,] a, bool b) {
			// The result has one entry per row of a.
			int ai, aj; GetMatBounds(a, out ai, out aj);
			bool[] c = new bool[ai];
			for (int i = 0; i < ai; i++) {
				var o1 = And(true, NE(a[i, aj - 1], b));
				for (int j = aj - 2; j >= 0; j--) {
					o1 = And(o1, NE(a[i, j], b));
				}
				c[i] = o1;
			}
			return c;
		}
		
		/// <summary>
		/// Returns, for each column of b, true if every element of a differs from the element of that column in the same row.
		/// </summary>
		public static bool[] AndNE (int[] a, bool[,] b) {
			int bi, bj; GetMatBounds(b, out bi, out bj);
			// a must match the row count of b.
			if (a.Length != bi) throw new Exception ("The length of a must match the number of rows in b.");
			var c = new bool[bj];
			if (a.Length > 0) {
				for (int j = 0; j < bj; j++) {
					var o1 = And(true, NE(a[bi - 1], b[bi - 1, j]));
					for (int i = bi - 2; i >= 0; i--) {
						o1 = And(o1, NE(a[i], b[i, j]));
					}
					c[j] = o1;
				}
			} else for (int i = 0; i < c.Length; i++) c[i] = true;
			return c;
		}
		
		/// <summary>
		/// Returns, for each row of a, true if every element in it differs from the element of b in the same column.
		/// </summary>
		public static bool[] AndNE (int[,] a, bool[] b) {
			int ai, aj; GetMatBounds(a, out ai, out aj);
			// b must match the column count of a.
			if (aj != b.Length) throw new Exception ("The number of columns in a must match the length of b.");
			bool[] c = new bool[ai];
			if (b.Length > 0) {
				for (int i = 0; i < ai; i++) {
					var o1 = And(true, NE(a[i, aj - 1], b[aj - 1]));
					for (int j = aj - 2; j >= 0; j--) {
						o1 = And(o1, NE(a[i, j], b[j]));
					}
					c[i] = o1;
				}
			} else for (int i = 0; i < c.Length; i++) c[i] = true;
			return c;
		}
		
		/// <summary>
		/// Returns, for each row i of a and column j of b, true if every element of the row differs from the matching element of the column. Top-left element is 0,0.
		/// </summary>
		public static bool[,] AndNE (int[,] a, bool[,] b) {
			int ai, aj; GetMatBounds(a, out ai, out aj);
			int bi, bj; GetMatBounds(b, out bi, out bj);
			// The shared dimension must agree, and all cells are true when it is 0.
			if (aj != bi) throw new Exception ("The number of columns in a must match the number of rows in b.");
			int ci = ai; int cj = bj;
			bool[,] c = new bool[ci, cj];
			if (aj > 0) {
				for (int i = 0; i < ci; i++) {
					for (int j = 0; j < cj; j++) {
						var o1 = And(true, NE(a[i, aj - 1], b[aj - 1, j]));
						for (int k = aj - 2; k >= 0; k--) {
							o1 = And(o1, NE(a[i, k], b[k, j]));
						}
						c[i, j] = o1;
					}
				}
			} else for (int i = 0; i < ci; i++) for (int j = 0; j < cj; j++) c[i, j] = true;
			return c;
		}


		/// <summary>
		/// Returns true if a differs from every element of b.
		/// </summary>
		public static bool AndNE (bool a, int[] b)
		{
			// A bool is compared with each int. The result is true when b is empty.
			if (b.Length <= 0) return true;
				var c = And(true, NE(a, b[b.Length - 1]));
				for (int i = b.Length - 2; i >= 0; i--) {
				c = And(c, NE(a, b[i]));
			}
			return c;
			}
			
		/// <summary>
		/// Returns true if every element of a differs from b.
		/// </summary>
		public static bool AndNE (bool[] a, int b)
		{
			if (a.Length <= 0) return true;
				var c = And(true, NE(a[a.Length - 1], b));
				for (int i = a.Length - 2; i >= 0; i--) {
				c = And(c, NE(a[i], b));
			}
			return c;
			}
			
		/// <summary>
		/// Returns true if every element of a differs from the element of b at the same index.
		/// </summary>
		public static bool AndNE(bool[] a, int[] b) {
			// The lengths must match before the empty shortcut applies.
			if (a.Length != b.Length) throw new Exception ("The length of a and b must match.");
			if (a.Length <= 0) return true;
				var c = And(true, NE(a[a.Length - 1], b[b.Length - 1]));
				for (int i = a.Length - 2; i >= 0; i--) {
				c = And(c, NE(a[i], b[i]));
			}
			return c;
		}

		/// <summary>
		/// Returns, for each column of b, true if a differs from every element in it.
		/// </summary>
		public static bool[] AndNE (bool a, int[,] b) {
			// The result has one entry per column of b, each folded from the bottom row up to row
			// 0.
			int bi, bj; GetMatBounds(b, out bi, out bj);
			bool[] c = new bool[bj];
			for (int j = 0; j < bj; j++) {
				var o1 = And(true, NE(a, b[bi - 1, j]));
				for (int i = bi - 2; i >= 0; i--) {
					o1 = And(o1, NE(a, b[i, j]));
				}
				c[j] = o1;
			}
			return c;
		}
	}
}
