/*
 * Checks the array library's functions, called through the alias S, on small literal arrays with
 * results worked by hand. Most tests use the shared read-only 2-by-3 matrix M. The areas covered
 * are element-wise arithmetic and comparison with an axis choosing how a vector lines up with a
 * matrix, reductions and scans, reshaping and indexing, searching and sorting, inversion and least
 * squares, formatting, the DbUtil column readers and HotspotInfo text. The error tests pin the
 * exact exception types and, where given, the messages. Display's output is caught by swapping
 * Console.Out for a StringWriter.
 */
using System;
using System.Data;
using System.IO;
using Garvirel;
using Xunit;
using S = Garvirel.SharpArrays;

namespace Garvirel.Tests
{
	public class SharpArraysTests
	{
		/// <summary>
		/// M has 2 rows and 3 columns. In the calls below, axis 1 pairs a vector with the rows
		/// (length 2) and axis 2 pairs it with the columns (length 3).
		/// </summary>
		static readonly double[,] M = { { 1, 2, 3 }, { 4, 5, 6 } };

		[Fact]
		public void Arithmetic_and_comparison_on_scalars_vectors_and_matrices_along_either_axis()
		{
			Assert.Equal(new double[] { 11, 22, 33 }, S.Plus(new double[] { 1, 2, 3 }, new double[] { 10, 20, 30 }));
			Assert.Equal(new double[] { 9, 8, 7 }, S.Minus(10.0, new double[] { 1, 2, 3 }));
			// With axis 1, the two-element vector gives one value per row: 10 is added to {1,2,3}
			// giving {11,12,13}, and 20 is added to {4,5,6} giving {24,25,26}.
			Assert.Equal(new double[,] { { 11, 12, 13 }, { 24, 25, 26 } }, S.Plus(new double[] { 10, 20 }, M, 1));
			// With axis 2, the three values go down the columns: {1,2,3}+{10,20,30} gives
			// {11,22,33}, and {4,5,6}+{10,20,30} gives {14,25,36}.
			Assert.Equal(new double[,] { { 11, 22, 33 }, { 14, 25, 36 } }, S.Plus(new double[] { 10, 20, 30 }, M, 2));
			Assert.Equal(new double[,] { { 0.5, 1, 1.5 }, { 2, 2.5, 3 } }, S.Divide(M, 2.0));
			Assert.Equal(new bool[] { false, true, false }, S.EQ(new double[] { 1, 2, 3 }, 2.0));
			// Each 2 is compared with its column's cells. Only M[0,0]=1 is smaller, and 2 against
			// 2 is not greater, so that cell alone is true.
			Assert.Equal(new bool[,] { { true, false, false }, { false, false, false } }, S.GT(new double[] { 2, 2, 2 }, M, 2));
			// A bool mixes with numbers here: true compares equal to 1.0.
			Assert.True(S.EQ(1.0, true));
		}

		[Fact]
		public void One_argument_maths()
		{
			// Floor rounds toward negative infinity, so -1.5 gives -2, and the result is an int
			// array.
			Assert.Equal(new int[] { 1, -2 }, S.Floor(new double[] { 1.5, -1.5 }));
			Assert.Equal(new int[] { -1, 0, 1 }, S.Signum(new double[] { -2, 0, 3 }));
			Assert.Equal(new double[] { 1, 0.5 }, S.Reciprocal(new double[] { 1, 2 }));
			Assert.Equal(24, S.Factorial(4));
			// A non-integer factorial follows the gamma function: 0.5! = Γ(1.5) = √π/2 ≈ 0.8862,
			// compared to 8 decimal places.
			Assert.Equal(Math.Sqrt(Math.PI) / 2, S.Factorial(0.5), 8);
			Assert.Equal(1, S.NaturalLog(Math.E), 12);
			Assert.Equal(3, S.Max(3, false));
			// Large negatives are as exact as large positives.
			Assert.Equal(-Math.Log(2e8), S.Asinh(-1e8), 6);
		}

		[Fact]
		public void Reduce_and_scan_along_either_axis()
		{
			Assert.Equal(6, S.PlusReduce(new double[] { 1, 2, 3 }));
			// Axis 1 sums down the rows, {1+4, 2+5, 3+6} = {5,7,9}. Axis 2 sums each row: 1+2+3 =
			// 6 and 4+5+6 = 15.
			Assert.Equal(new double[] { 5, 7, 9 }, S.PlusReduce(M, 1));
			Assert.Equal(new double[] { 6, 15 }, S.PlusReduce(M, 2));
			Assert.Equal(24, S.TimesReduce(new int[] { 2, 3, 4 }));
			// The scan keeps running totals: 1, 3, 6, 10. The bool scan counts true as 1, giving
			// 1, 1, 2.
			Assert.Equal(new int[] { 1, 3, 6, 10 }, S.SumScan(new int[] { 1, 2, 3, 4 }));
			Assert.Equal(new int[] { 1, 1, 2 }, S.SumScan(new bool[] { true, false, true }));
			// A scan along an axis of length one gives the cells themselves.
			bool[,] column = { { false }, { true } }, row = { { false, true } };
			Assert.Equal(column, S.OrScan(column));
			Assert.Equal(row, S.OrScanFirst(row));
		}

		[Fact]
		public void Shape_and_structure()
		{
			// Reshape fills the 2-by-3 result by cycling the four values: 1,2,3,4, then 1,2 again.
			Assert.Equal(new int[,] { { 1, 2, 3 }, { 4, 1, 2 } }, S.Reshape(new int[] { 2, 3 }, new int[] { 1, 2, 3, 4 }));
			// A negative count takes from the end. A count past the length pads with zeros, so 5
			// of three values adds two 0s.
			Assert.Equal(new int[] { 6, 7 }, S.Take(-2, new int[] { 5, 6, 7 }));
			Assert.Equal(new int[] { 5, 6, 7, 0, 0 }, S.Take(5, new int[] { 5, 6, 7 }));
			Assert.Equal(new int[] { 5, 6 }, S.Drop(-1, new int[] { 5, 6, 7 }));
			// Rotate by -1 brings the last element to the front. RotateFirst by 1 moves whole
			// rows, so the second row comes first.
			Assert.Equal(new int[] { 4, 1, 2, 3 }, S.Rotate(-1, new int[] { 1, 2, 3, 4 }));
			Assert.Equal(new int[,] { { 4, 5, 6 }, { 1, 2, 3 } }, S.RotateFirst(1, new int[,] { { 1, 2, 3 }, { 4, 5, 6 } }));
			Assert.Equal(new double[,] { { 1, 4 }, { 2, 5 }, { 3, 6 } }, S.Transpose(M));
			Assert.Equal(new int[] { 1, 3 }, S.Compress(new bool[] { true, false, true }, new int[] { 1, 2, 3 }));
			// Expand puts the next value at each 1 and a zero at each 0, giving 7, 0, 8, 9.
			Assert.Equal(new int[] { 7, 0, 8, 9 }, S.Expand(new int[] { 1, 0, 1, 1 }, new int[] { 7, 8, 9 }));
			// Indices are 1-based: 3 picks 30 and 1 picks 10. Index(M, 2) gives M's second row.
			Assert.Equal(new int[] { 30, 10 }, S.Index(new int[] { 10, 20, 30 }, new int[] { 3, 1 }));
			Assert.Equal(new double[] { 4, 5, 6 }, S.Index(M, 2));
			Assert.Equal(new int[,] { { 1, 2, 3, 7 }, { 4, 5, 6, 8 } }, S.Join(new int[,] { { 1, 2, 3 }, { 4, 5, 6 } }, new int[] { 7, 8 }));
			// The two vectors become the result's columns: 1 sits beside 3, and 2 sits beside 4.
			Assert.Equal(new int[,] { { 1, 3 }, { 2, 4 } }, S.Laminate(1.5, new int[] { 1, 2 }, new int[] { 3, 4 }));
			Assert.Equal(new double[] { 1, 2, 3, 4, 5, 6 }, S.Ravel(M));
		}

		[Fact]
		public void Search_sets_and_sort()
		{
			// Positions are 1-based, and a value not found gives one past the length: 7 is at 3,
			// and the missing 9 gives 4.
			Assert.Equal(new int[] { 3, 4 }, S.IndexOf(new int[] { 5, 6, 7 }, new int[] { 7, 9 }));
			Assert.Equal(new bool[] { false, true }, S.MemberOf(new int[] { 1, 5 }, new int[] { 5, 6 }));
			// True marks each position where "ab" starts in "xabyab", at 0-based positions 1 and
			// 4.
			Assert.Equal(new bool[] { false, true, false, false, true, false }, S.Find("ab".ToCharArray(), "xabyab".ToCharArray()));
			Assert.Equal(new int[] { 1, 2, 3 }, S.Union(new int[] { 1, 2 }, new int[] { 2, 3 }));
			// Nub keeps each value's first occurrence, in the order of first appearance.
			Assert.Equal(new int[] { 3, 1, 2 }, S.Nub(new int[] { 3, 1, 3, 2, 1 }));
			// GradeUp lists the 1-based positions in ascending order of value: 1 is at 2, 2 is at
			// 3, 3 is at 1. GradeDown does the same from the largest value.
			Assert.Equal(new int[] { 2, 3, 1 }, S.GradeUp(new double[] { 3, 1, 2 }));
			Assert.Equal(new int[] { 1, 3, 2 }, S.GradeDown(new int[] { 3, 1, 2 }));
		}

		[Fact]
		public void Matrix_inverse_and_matrix_divide()
		{
			double[,] inv = S.MatrixInverse(new double[,] { { 4, 7 }, { 2, 6 } });
			// The determinant is 4·6 - 7·2 = 10, so the inverse is {{6,-7},{-2,4}}/10. Multiplying
			// by 10 gives integers, compared within Tolerance.
			Assert.Equal(new double[] { 6, -7, -2, 4 }, S.Ravel(S.Times(10, inv)), new Tolerance());
			// MatrixDivide solves A·x = b. With x = {1,2}: 1+4 = 5 and 3+8 = 11.
			Assert.Equal(new double[] { 1, 2 }, S.MatrixDivide(new double[] { 5, 11 }, new double[,] { { 1, 2 }, { 3, 4 } }), new Tolerance());
			// More equations than unknowns: the least-squares solution.
			Assert.Equal(new double[] { 1, 2 }, S.MatrixDivide(new double[] { 1, 2, 3 }, new int[,] { { 1, 0 }, { 0, 1 }, { 1, 1 } }), new Tolerance());
			// The second row is twice the first (determinant 0), so inversion throws
			// ArgumentException or a subclass of it.
			Assert.ThrowsAny<ArgumentException>(() => S.MatrixInverse(new double[,] { { 1, 2 }, { 2, 4 } }));
		}

		[Fact]
		public void Format_and_display()
		{
			// 0.1+0.2 is 0.30000000000000004 as a double, yet it prints as 0.3.
			Assert.Equal("1.5 0.3", S.Format(new double[] { 1.5, 0.1 + 0.2 }));
			Assert.Equal("3.14", S.Format(3.14159, "0.00"));
			StringWriter w = new StringWriter();
			TextWriter old = Console.Out;
			Console.SetOut(w);
			// Console.Out is restored in finally, so a throwing Display does not leave later
			// output going into w.
			try { S.Display(new int[,] { { 1, 2 }, { 3, 4 } }); } finally { Console.SetOut(old); }
			Assert.Equal("{{1 2}{3 4}}", w.ToString().Trim());
		}

		[Fact]
		public void DbUtil_takes_columns_from_rows_with_a_filler_for_nulls()
		{
			DataTable t = new DataTable();
			t.Columns.Add("a", typeof(int));
			t.Columns.Add("b", typeof(double));
			t.Columns.Add("s", typeof(string));
			t.Rows.Add(1, 1.5, "x");
			t.Rows.Add(DBNull.Value, 2.5, null);
			DataRow[] rows = t.Select();
			// DBNull takes the given filler, -1. The overload without a filler uses 0 instead.
			Assert.Equal(new int[] { 1, -1 }, DbUtil.GetIntegers(rows, -1, "a"));
			Assert.Equal(new int[] { 1, 0 }, DbUtil.GetIntegers(rows, "a"));
			Assert.Equal(new string[] { "x", "?" }, DbUtil.GetStrings(rows, "?", "s"));
			double[][] both = DbUtil.GetDoubles(rows, -9.0, "a", "b");
			Assert.Equal(new double[] { 1, -9 }, both[0]);
			Assert.Equal(new double[] { 1.5, 2.5 }, both[1]);
			// Doubles taken as integers round half up; an unknown column is named in the error.
			Assert.Equal(new int[] { 2, 3 }, DbUtil.GetIntegers(rows, "b"));
			// The message of the unknown-column error holds the column name in double quotes.
			Assert.Contains("\"c\"", Assert.Throws<ArgumentException>(() => DbUtil.GetDoubles(rows, "c")).Message);
		}

		[Fact]
		public void Mismatched_lengths_and_bad_axes_are_refused()
		{
			Assert.Equal("a.length != b.Length", Assert.Throws<Exception>(() => S.Plus(new double[] { 1, 2, 3 }, new double[] { 1, 2 })).Message);
			// Axis 3 is out of range for a two-axis matrix.
			Assert.StartsWith("axis", Assert.Throws<Exception>(() => S.Plus(M, new double[] { 1, 2 }, 3)).Message);
			// Axis 1 needs one value per row (2), so a vector of 3 is refused.
			Assert.Throws<Exception>(() => S.Plus(new double[] { 1, 2, 3 }, M, 1));
			Assert.Throws<Exception>(() => S.Compress(new bool[] { true, false }, new int[] { 1, 2, 3 }));
			int[] data = { 1, 2, 3 };
			// A mask shorter than the data is refused before any cell is written, as the next
			// check shows.
			Assert.Throws<Exception>(() => S.MaskedAssign(data, new bool[] { true, false }, 9));
			Assert.Equal(new int[] { 1, 2, 3 }, data);
			// Index 4 is past a length-3 array. It fails with IndexOutOfRangeException, not with
			// the plain Exception of the length checks.
			Assert.Throws<IndexOutOfRangeException>(() => S.IndexAssign(data, new int[] { 4 }, new int[] { 9 }));
		}

		[Fact]
		public void Hotspot_text_rounds_the_locator_half_up_to_one_place()
		{
			string s = new HotspotInfo("chart~series", 2, HotspotType.XEdgeStyle, new double[] { 2.35, -1.25 }).ToString();
			// "chart~series" splits at ~ into Chart and Series. Half-up rounding goes toward
			// positive infinity: 2.35 gives 2.4, but -1.25 gives -1.2.
			Assert.Equal("Chart=chart, Series=series, Item=2, Shape=XEdgeStyle, Locator=2.4 -1.2", s);
		}

		/// <summary>
		/// Treats doubles within 1e-9 as equal. Every value hashes to 0, so hashing never separates
		/// values that Equals would match.
		/// </summary>
		class Tolerance : System.Collections.Generic.IEqualityComparer<double>
		{
			public bool Equals(double a, double b) { return Math.Abs(a - b) < 1e-9; }
			public int GetHashCode(double a) { return 0; }
		}
	}
}
