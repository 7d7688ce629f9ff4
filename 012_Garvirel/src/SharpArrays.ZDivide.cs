using System;
using System.Windows.Forms;

namespace Garvirel
{
	public sealed partial class SharpArrays
	{
		#region Public ZDivide Methods

		/// <summary>
		/// Creates a matrix and does divides every item in a matrix by every element in the vector b.
		/// </summary>
		/// <param name="b">Vector to use for the divisor</param>
		/// <param name="a">MxN matrix</param>
		/// <returns>
		/// A matrix with same shape as 'a', calculated by taking the individual elements of 
		/// 'a' and dividing them by the result of 'b'
		/// </returns>
		private static double[,] ZDivideSecondAxis(bool[,] a, bool[] b)
		{
			int aRowCount;
			int aColCount;

			GetMatBounds(a, out aRowCount, out aColCount);

			// A length mismatch is allowed only when 'b' holds one element. That single value then
			// divides every item of 'a'.
			if (aColCount != b.Length)
			{ 
				if (b.Length == 1)
					return ZDivide(a, b[0]);
				throw new Exception("b.Length does not match the number of columns in a.");
			}

			// A new result matrix is allocated each call, so 'a' stays unchanged.
			double[,] results = new double[aRowCount, aColCount];

			for (int i = 0; i < aRowCount; i++)
			{ 
				for (int j = 0; j < aColCount; j++)
					results[i, j] = ZDivide(a[i, j], b[j]);
			}
			return results;
		}

		/// <summary>
		/// The axis argument counts from 1. A value of 1 pairs a[i] with row i of 'b', and 2 pairs
		/// a[j] with column j. Any other value throws.
		/// </summary>
		public static double[,] ZDivide(bool[] a, bool[,] b, int axis)
		{
			switch (axis)
			{
				case 1:
					return ZDivideFirstAxis(a, b);
				case 2:
					return ZDivideSecondAxis(a, b);
				default:
					throw new Exception("axis is not 1 or 2");
			}
		}

		/// <summary>
		/// Each a[i] is divided by every element of row i of 'b'. The result has the shape of 'b'.
		/// </summary>
		public static double[,] ZDivideFirstAxis(bool[] a, bool[,] b)
		{
			int bRowCount;
			int bColCount;

			GetMatBounds(b, out bRowCount, out bColCount);

			// The vector must match the row count of 'b'. The one exception is a single-element
			// 'a', which is divided by every element of 'b' as a scalar.
			if (bRowCount != a.Length)
			{ 
				if (a.Length == 1)
					return ZDivide(a[0], b);
				throw new Exception("a.Length does not match the number of rows in b.");
			}

			double[,] results = new double[bRowCount, bColCount];

			for (int i = 0; i < bRowCount; i++)
			{ 
				for (int j = 0; j < bColCount; j++)
					results[i, j] = ZDivide(a[i], b[i, j]);
			}
			return results;
		}

		/// <summary>
		/// Each a[j] is divided by every element of column j of 'b'. The result has the shape of
		/// 'b'.
		/// </summary>
		public static double[,] ZDivideSecondAxis(bool[] a, bool[,] b)
		{
			int bRowCount;
			int bColCount;

			GetMatBounds(b, out bRowCount, out bColCount);
 
			// The vector must match the column count of 'b' unless it holds a single element.
			if (bColCount != a.Length)
			{ 
				if (a.Length == 1)
					return ZDivide(a[0], b);
				throw new Exception("a.Length does not match the number of columns in b.");
			}

			double[,] results = new double[bRowCount, bColCount];

			for (int i = 0; i < bRowCount; i++)
			{ 
				for (int j = 0; j < bColCount; j++)
					results[i, j] = ZDivide(a[j], b[i, j]);
			}
			return results;
		}

		/// <summary>
		/// Broadcasts the scalar 'a' over every element of 'b'. An empty 'b' gives an empty result.
		/// </summary>
		public static double[,] ZDivide(bool a, bool[,] b)
		{
			int bRowCount;
			int bColCount;

			GetMatBounds(b, out bRowCount, out bColCount);

			double[,] results = new double[bRowCount, bColCount];

			for (int i = 0; i < bRowCount; i++)
			{ 
				for (int j = 0; j < bColCount; j++)
					results[i, j] = ZDivide(a, b[i, j]);
			}
			return results;
		}

		/// <summary>
		/// Every element of 'a' is divided by the one scalar. If b is zero, the whole result is
		/// zeros.
		/// </summary>
		public static double[,] ZDivide(bool[,] a, bool b)
		{
			int aRowCount;
			int aColCount;

			GetMatBounds(a, out aRowCount, out aColCount);

			double[,] results = new double[aRowCount, aColCount];

			for (int i = 0; i < aRowCount; i++)
			{ 
				for (int j = 0; j < aColCount; j++)
					results[i, j] = ZDivide(a[i, j], b);
			}
			return results;
		}

		/// <summary>
		/// Performs an element wise divide of the matrix 'a' by the matrix 'b'. If either matrix holds a single element,
		/// that element is divided with every element of the other matrix.
		/// </summary>
		/// <param name="a">M rows by N columns matrix.</param>
		/// <param name="b">Element wise divisor matrix</param>
		/// <returns>Matrix that has the same shape as 'a' (or 'b' when 'a' holds a single element), with each element being the result of the specified element wise divide.</returns>
		public static double[,] ZDivide(bool[,] a, bool[,] b)
		{
			int aRowCount;
			int aColCount;

			GetMatBounds(a, out aRowCount, out aColCount);

			int bRowCount;
			int bColCount;

			GetMatBounds(b, out bRowCount, out bColCount);

			// The shapes must match exactly unless one side is 1x1. That side is then broadcast
			// over the other, and the result takes the shape of the larger operand.
			if (aRowCount != bRowCount || aColCount != bColCount)
			{ 
				// 'a' is tested as a single element before 'b'. This runs only when the shapes
				// differ, so at most one of the two tests can be true.
				if (aRowCount == 1 && aColCount == 1)
					return ZDivide(a[0, 0], b);
				if (bRowCount == 1 && bColCount == 1)
					return ZDivide(a, b[0, 0]);

				// Any other difference in shape is rejected with a plain Exception. No partial
				// result is returned.
				throw new Exception("a and b are not the same shape.");
			}

			// The shapes are equal here, so the size of 'a' also fits 'b'.
			double[,] results = new double[aRowCount, aColCount];

			for (int i = 0; i < aRowCount; i++)
			{ 
				for (int j = 0; j < aColCount; j++)
					results[i, j] = ZDivide(a[i, j], b[i, j]);
			}
			return results;
		}

		/// <summary>
		/// Divides the numeric form of a boolean by an integer. A zero divisor gives 0, the same
		/// rule as every other scalar overload.
		/// </summary>
		public static double ZDivide(bool a, int b)
		{
			if (b == 0) 
				return 0;
			// ToAplBool supplies the numeric value of 'a', which is then divided in floating
			// point.
			return ((double)ToAplBool(a)) / (double)b;
		}

		/// <summary>
		/// Builds a new output array, so the input arrays are never written to.
		/// </summary>
		public static double[] ZDivide(bool a, int[] b)
		{
			double[] output = new double[b.Length];

			for (int c = 0; c < output.Length; c++)
				output[c] = ZDivide(a, b[c]);

			return output;
		}

		/// <summary>
		/// The output length follows 'a'. An empty 'a' returns an empty array.
		/// </summary>
		public static double[] ZDivide(bool[] a, int b)
		{
			double[] output = new double[a.Length];

			for (int c = 0; c < output.Length; c++)
				output[c] = ZDivide(a[c], b);

			return output;
		}

		/// <summary>
		/// When the lengths differ, a one-element vector on either side is treated as a scalar. For
		/// example, {1,0,1} divided by {2} gives each element divided by 2.
		/// </summary>
		public static double[] ZDivide(bool[] a, int[] b)
		{
			// The single-element fallback also covers an empty partner. With a length of 1 against
			// a length of 0, the result is an empty array and no exception is thrown.
			if (a.Length != b.Length)
			{ 
				if (a.Length == 1)
					return ZDivide(a[0], b);
				if (b.Length == 1)
					return ZDivide(a, b[0]);
				// Vectors of different lengths where neither has exactly one element are rejected.
				throw new Exception("a.length != b.Length");
			}

			double[] output = new double[a.Length];

			for (int c = 0; c < output.Length; c++)
				output[c] = ZDivide(a[c], b[c]);

			return output;
		}

		/// <summary>
		/// With axis 1, 'b' needs one entry per row of 'a'. With axis 2, it needs one entry per
		/// column.
		/// </summary>
		public static double[,] ZDivide(bool[,] a, int[] b, int axis)
		{
			switch (axis)
			{
				case 1:
					return ZDivideFirstAxis(a, b);
				case 2:
					return ZDivideSecondAxis(a, b);
				default:
					throw new Exception("axis must be 1 or 2");
			}
		}
		
		/// <summary>
		/// Calculates an output matrix the same shape as 'a' by dividing every element in 'a' by every item in the first axis.  
		/// Or in more plain terms, divides every item in a matrix by every row in a vector with length M
		/// </summary>
		/// <param name="a">MxN Matrix</param>
		/// <param name="b">Vector with length M</param>
		/// <returns>
		/// A matrix with same shape as 'a', calculated by taking the individual elements of 
		/// 'a' and dividing them by the corresponding element in 'b.'
		/// </returns>
		private static double[,] ZDivideFirstAxis(bool[,] a, int[] b)
		{
			// GetMatBounds supplies the row and column counts of 'a' before the vector length is
			// checked.
			int aRowCount;
			int aColCount;

			GetMatBounds(a, out aRowCount, out aColCount);

			// A one-element 'b' is broadcast over the whole matrix even when 'a' has more than one
			// row.
			if (aRowCount != b.Length)
			{ 
				if (b.Length == 1)
					return ZDivide(a, b[0]);
				throw new Exception("b.Length does not equal the number of rows in a.");
			}

			double[,] results = new double[aRowCount, aColCount];

			for (int i = 0; i < aRowCount; i++)
			{ 
				for (int j = 0; j < aColCount; j++)
					results[i, j] = ZDivide(a[i, j], b[i]);
			}
			return results;
		}
		
		/// <summary>
		/// Creates a matrix and does divides every item in a matrix by every element in the vector b.
		/// </summary>
		/// <param name="a">MxN matrix</param>
		/// <param name="b">Vector to use for the divisor</param>
		/// <returns>
		/// A matrix with same shape as 'a', calculated by taking the individual elements of 
		/// 'a' and dividing them by the result of 'b'
		/// </returns>
		private static double[,] ZDivideSecondAxis(bool[,] a, int[] b)
		{
			int aRowCount;
			int aColCount;

			GetMatBounds(a, out aRowCount, out aColCount);

			// Here the length of 'b' is compared with the column count of 'a', not the row count.
			if (aColCount != b.Length)
			{ 
				if (b.Length == 1)
					return ZDivide(a, b[0]);
				throw new Exception("b.Length does not match the number of columns in a.");
			}

			double[,] results = new double[aRowCount, aColCount];

			for (int i = 0; i < aRowCount; i++)
			{ 
				for (int j = 0; j < aColCount; j++)
					results[i, j] = ZDivide(a[i, j], b[j]);
			}
			return results;
		}

		public static double[,] ZDivide(bool[] a, int[,] b, int axis)
		{
			switch (axis)
			{
				case 1:
					return ZDivideFirstAxis(a, b);
				case 2:
					return ZDivideSecondAxis(a, b);
				default:
					throw new Exception("axis is not 1 or 2");
			}
		}

		///<summary>
		/// Calculates an output matrix the same shape as b where each element 'output[i,j]' is the result of 'a[i] / b[i,j]'
		///</summary>
		public static double[,] ZDivideFirstAxis(bool[] a, int[,] b)
		{
			int bRowCount;
			int bColCount;

			GetMatBounds(b, out bRowCount, out bColCount);

			if (bRowCount != a.Length)
			{ 
				if (a.Length == 1)
					return ZDivide(a[0], b);
				throw new Exception("a.Length does not match the number of rows in b.");
			}

			double[,] results = new double[bRowCount, bColCount];

			for (int i = 0; i < bRowCount; i++)
			{ 
				for (int j = 0; j < bColCount; j++)
					results[i, j] = ZDivide(a[i], b[i, j]);
			}
			return results;
		}

		///<summary>
		/// Calculates an output matrix the same shape as b where each element 'output[i,j]' is the result of 'a[j] / b[i,j]'
		///</summary>
		public static double[,] ZDivideSecondAxis(bool[] a, int[,] b)
		{
			int bRowCount;
			int bColCount;

			GetMatBounds(b, out bRowCount, out bColCount);
 
			if (bColCount != a.Length)
			{ 
				if (a.Length == 1)
					return ZDivide(a[0], b);
				throw new Exception("a.Length does not match the number of columns in b.");
			}

			double[,] results = new double[bRowCount, bColCount];

			for (int i = 0; i < bRowCount; i++)
			{ 
				for (int j = 0; j < bColCount; j++)
					results[i, j] = ZDivide(a[j], b[i, j]);
			}
			return results;
		}

		public static double[,] ZDivide(bool a, int[,] b)
		{
			int bRowCount;
			int bColCount;

			GetMatBounds(b, out bRowCount, out bColCount);

			double[,] results = new double[bRowCount, bColCount];

			for (int i = 0; i < bRowCount; i++)
			{ 
				for (int j = 0; j < bColCount; j++)
					results[i, j] = ZDivide(a, b[i, j]);
			}
			return results;
		}

		/// <summary>
		/// If b is 0, every entry of the result is 0 instead of infinity.
		/// </summary>
		public static double[,] ZDivide(bool[,] a, int b)
		{
			int aRowCount;
			int aColCount;

			GetMatBounds(a, out aRowCount, out aColCount);

			double[,] results = new double[aRowCount, aColCount];

			for (int i = 0; i < aRowCount; i++)
			{ 
				for (int j = 0; j < aColCount; j++)
					results[i, j] = ZDivide(a[i, j], b);
			}
			return results;
		}

		/// <summary>
		/// Performs an element wise divide of the matrix 'a' by the matrix 'b'. If either matrix holds a single element,
		/// that element is divided with every element of the other matrix.
		/// </summary>
		/// <param name="a">M rows by N columns matrix.</param>
		/// <param name="b">Element wise divisor matrix</param>
		/// <returns>Matrix that has the same shape as 'a' (or 'b' when 'a' holds a single element), with each element being the result of the specified element wise divide.</returns>
		public static double[,] ZDivide(bool[,] a, int[,] b)
		{
			int aRowCount;
			int aColCount;

			GetMatBounds(a, out aRowCount, out aColCount);

			int bRowCount;
			int bColCount;

			GetMatBounds(b, out bRowCount, out bColCount);

			// Same broadcast rule: a 1x1 operand is spread over the other. Two matrices of the
			// same shape, including two 1x1s, skip this block and divide element by element.
			if (aRowCount != bRowCount || aColCount != bColCount)
			{ 
				if (aRowCount == 1 && aColCount == 1)
					return ZDivide(a[0, 0], b);
				if (bRowCount == 1 && bColCount == 1)
					return ZDivide(a, b[0, 0]);

				throw new Exception("a and b are not the same shape.");
			}

			double[,] results = new double[aRowCount, aColCount];

			for (int i = 0; i < aRowCount; i++)
			{ 
				for (int j = 0; j < aColCount; j++)
					results[i, j] = ZDivide(a[i, j], b[i, j]);
			}
			return results;
		}

		/// <summary>
		/// A divisor equal to zero, including -0.0, returns 0. A NaN divisor falls through to the
		/// division.
		/// </summary>
		public static double ZDivide(bool a, double b)
		{
			if (b == 0) 
				return 0;
			return (ToAplBool(a)) / b;
		}

		public static double[] ZDivide(bool a, double[] b)
		{
			double[] output = new double[b.Length];

			for (int c = 0; c < output.Length; c++)
				output[c] = ZDivide(a, b[c]);

			return output;
		}

		public static double[] ZDivide(bool[] a, double b)
		{
			double[] output = new double[a.Length];

			for (int c = 0; c < output.Length; c++)
				output[c] = ZDivide(a[c], b);

			return output;
		}

		public static double[] ZDivide(bool[] a, double[] b)
		{
			if (a.Length != b.Length)
			{ 
				if (a.Length == 1)
					return ZDivide(a[0], b);
				if (b.Length == 1)
					return ZDivide(a, b[0]);
				throw new Exception("a.length != b.Length");
			}

			double[] output = new double[a.Length];

			for (int c = 0; c < output.Length; c++)
				output[c] = ZDivide(a[c], b[c]);

			return output;
		}

		public static double[,] ZDivide(bool[,] a, double[] b, int axis)
		{
			switch (axis)
			{
				case 1:
					return ZDivideFirstAxis(a, b);
				case 2:
					return ZDivideSecondAxis(a, b);
				default:
					throw new Exception("axis must be 1 or 2");
			}
		}
		
		/// <summary>
		/// Calculates an output matrix the same shape as 'a' by dividing every element in 'a' by every item in the first axis.  
		/// Or in more plain terms, divides every item in a matrix by every row in a vector with length M
		/// </summary>
		/// <param name="a">MxN Matrix</param>
		/// <param name="b">Vector with length M</param>
		/// <returns>
		/// A matrix with same shape as 'a', calculated by taking the individual elements of 
		/// 'a' and dividing them by the corresponding element in 'b.'
		/// </returns>
		private static double[,] ZDivideFirstAxis(bool[,] a, double[] b)
		{
			int aRowCount;
			int aColCount;

			GetMatBounds(a, out aRowCount, out aColCount);

			if (aRowCount != b.Length)
			{ 
				if (b.Length == 1)
					return ZDivide(a, b[0]);
				throw new Exception("b.Length does not equal the number of rows in a.");
			}

			double[,] results = new double[aRowCount, aColCount];

			for (int i = 0; i < aRowCount; i++)
			{ 
				for (int j = 0; j < aColCount; j++)
					results[i, j] = ZDivide(a[i, j], b[i]);
			}
			return results;
		}
		
		/// <summary>
		/// Creates a matrix and does divides every item in a matrix by every element in the vector b.
		/// </summary>
		/// <param name="a">MxN matrix</param>
		/// <param name="b">Vector to use for the divisor</param>
		/// <returns>
		/// A matrix with same shape as 'a', calculated by taking the individual elements of 
		/// 'a' and dividing them by the result of 'b'
		/// </returns>
		private static double[,] ZDivideSecondAxis(bool[,] a, double[] b)
		{
			int aRowCount;
			int aColCount;

			GetMatBounds(a, out aRowCount, out aColCount);

			if (aColCount != b.Length)
			{ 
				if (b.Length == 1)
					return ZDivide(a, b[0]);
				throw new Exception("b.Length does not match the number of columns in a.");
			}

			double[,] results = new double[aRowCount, aColCount];

			for (int i = 0; i < aRowCount; i++)
			{ 
				for (int j = 0; j < aColCount; j++)
					results[i, j] = ZDivide(a[i, j], b[j]);
			}
			return results;
		}

		public static double[,] ZDivide(bool[] a, double[,] b, int axis)
		{
			switch (axis)
			{
				case 1:
					return ZDivideFirstAxis(a, b);
				case 2:
					return ZDivideSecondAxis(a, b);
				default:
					throw new Exception("axis is not 1 or 2");
			}
		}

		///<summary>
		/// Calculates an output matrix the same shape as b where each element 'output[i,j]' is the result of 'a[i] / b[i,j]'
		///</summary>
		public static double[,] ZDivideFirstAxis(bool[] a, double[,] b)
		{
			int bRowCount;
			int bColCount;

			GetMatBounds(b, out bRowCount, out bColCount);

			if (bRowCount != a.Length)
			{ 
				if (a.Length == 1)
					return ZDivide(a[0], b);
				throw new Exception("a.Length does not match the number of rows in b.");
			}

			double[,] results = new double[bRowCount, bColCount];

			for (int i = 0; i < bRowCount; i++)
			{ 
				for (int j = 0; j < bColCount; j++)
					results[i, j] = ZDivide(a[i], b[i, j]);
			}
			return results;
		}

		///<summary>
		/// Calculates an output matrix the same shape as b where each element 'output[i,j]' is the result of 'a[j] / b[i,j]'
		///</summary>
		public static double[,] ZDivideSecondAxis(bool[] a, double[,] b)
		{
			int bRowCount;
			int bColCount;

			GetMatBounds(b, out bRowCount, out bColCount);
 
			if (bColCount != a.Length)
			{ 
				if (a.Length == 1)
					return ZDivide(a[0], b);
				throw new Exception("a.Length does not match the number of columns in b.");
			}

			double[,] results = new double[bRowCount, bColCount];

			for (int i = 0; i < bRowCount; i++)
			{ 
				for (int j = 0; j < bColCount; j++)
					results[i, j] = ZDivide(a[j], b[i, j]);
			}
			return results;
		}

		public static double[,] ZDivide(bool a, double[,] b)
		{
			int bRowCount;
			int bColCount;

			GetMatBounds(b, out bRowCount, out bColCount);

			double[,] results = new double[bRowCount, bColCount];

			for (int i = 0; i < bRowCount; i++)
			{ 
				for (int j = 0; j < bColCount; j++)
					results[i, j] = ZDivide(a, b[i, j]);
			}
			return results;
		}

		public static double[,] ZDivide(bool[,] a, double b)
		{
			int aRowCount;
			int aColCount;

			GetMatBounds(a, out aRowCount, out aColCount);

			double[,] results = new double[aRowCount, aColCount];

			for (int i = 0; i < aRowCount; i++)
			{ 
				for (int j = 0; j < aColCount; j++)
					results[i, j] = ZDivide(a[i, j], b);
			}
			return results;
		}

		/// <summary>
		/// Performs an element wise divide of the matrix 'a' by the matrix 'b'. If either matrix holds a single element,
		/// that element is divided with every element of the other matrix.
		/// </summary>
		/// <param name="a">M rows by N columns matrix.</param>
		/// <param name="b">Element wise divisor matrix</param>
		/// <returns>Matrix that has the same shape as 'a' (or 'b' when 'a' holds a single element), with each element being the result of the specified element wise divide.</returns>
		public static double[,] ZDivide(bool[,] a, double[,] b)
		{
			int aRowCount;
			int aColCount;

			GetMatBounds(a, out aRowCount, out aColCount);

			int bRowCount;
			int bColCount;

			GetMatBounds(b, out bRowCount, out bColCount);

			// A 1x1 'a' against a 3x4 'b' returns a 3x4 result, with every entry equal to a[0,0]
			// divided by the matching b[i,j].
			if (aRowCount != bRowCount || aColCount != bColCount)
			{ 
				if (aRowCount == 1 && aColCount == 1)
					return ZDivide(a[0, 0], b);
				if (bRowCount == 1 && bColCount == 1)
					return ZDivide(a, b[0, 0]);

				throw new Exception("a and b are not the same shape.");
			}

			double[,] results = new double[aRowCount, aColCount];

			for (int i = 0; i < aRowCount; i++)
			{ 
				for (int j = 0; j < aColCount; j++)
					results[i, j] = ZDivide(a[i, j], b[i, j]);
			}
			return results;
		}



		/// <summary>
		/// The boolean divisor is compared through ToAplBool rather than as a bool. The zero rule
		/// therefore follows whatever number that helper returns.
		/// </summary>
		public static double ZDivide(int a, bool b)
		{
			if (ToAplBool(b) == 0) 
				return 0;
			// The integer numerator is widened to double so the quotient keeps its fraction.
			return (double)a / (double)ToAplBool(b);
		}

		/// <summary>
		/// Each boolean divisor whose numeric form is zero produces 0 at that index.
		/// </summary>
		public static double[] ZDivide(int a, bool[] b)
		{
			double[] output = new double[b.Length];

			for (int c = 0; c < output.Length; c++)
				output[c] = ZDivide(a, b[c]);

			return output;
		}

		public static double[] ZDivide(int[] a, bool b)
		{
			double[] output = new double[a.Length];

			for (int c = 0; c < output.Length; c++)
				output[c] = ZDivide(a[c], b);

			return output;
		}

		/// <summary>
		/// Broadcast rules match the other vector overloads: one element on either side acts as a
		/// scalar.
		/// </summary>
		public static double[] ZDivide(int[] a, bool[] b)
		{
			if (a.Length != b.Length)
			{ 
				if (a.Length == 1)
					return ZDivide(a[0], b);
				if (b.Length == 1)
					return ZDivide(a, b[0]);
				throw new Exception("a.length != b.Length");
			}

			double[] output = new double[a.Length];

			for (int c = 0; c < output.Length; c++)
				output[c] = ZDivide(a[c], b[c]);

			return output;
		}

		/// <summary>
		/// Axis 1 uses b[i] per row of 'a', and axis 2 uses b[j] per column.
		/// </summary>
		public static double[,] ZDivide(int[,] a, bool[] b, int axis)
		{
			switch (axis)
			{
				case 1:
					return ZDivideFirstAxis(a, b);
				case 2:
					return ZDivideSecondAxis(a, b);
				default:
					throw new Exception("axis must be 1 or 2");
			}
		}
		
		/// <summary>
		/// Calculates an output matrix the same shape as 'a' by dividing every element in 'a' by every item in the first axis.  
		/// Or in more plain terms, divides every item in a matrix by every row in a vector with length M
		/// </summary>
		/// <param name="a">MxN Matrix</param>
		/// <param name="b">Vector with length M</param>
		/// <returns>
		/// A matrix with same shape as 'a', calculated by taking the individual elements of 
		/// 'a' and dividing them by the corresponding element in 'b.'
		/// </returns>
		private static double[,] ZDivideFirstAxis(int[,] a, bool[] b)
		{
			int aRowCount;
			int aColCount;

			GetMatBounds(a, out aRowCount, out aColCount);

			if (aRowCount != b.Length)
			{ 
				if (b.Length == 1)
					return ZDivide(a, b[0]);
				throw new Exception("b.Length does not equal the number of rows in a.");
			}

			double[,] results = new double[aRowCount, aColCount];

			for (int i = 0; i < aRowCount; i++)
			{ 
				for (int j = 0; j < aColCount; j++)
					results[i, j] = ZDivide(a[i, j], b[i]);
			}
			return results;
		}
		
		/// <summary>
		/// Creates a matrix and does divides every item in a matrix by every element in the vector b.
		/// </summary>
		/// <param name="a">MxN matrix</param>
		/// <param name="b">Vector to use for the divisor</param>
		/// <returns>
		/// A matrix with same shape as 'a', calculated by taking the individual elements of 
		/// 'a' and dividing them by the result of 'b'
		/// </returns>
		private static double[,] ZDivideSecondAxis(int[,] a, bool[] b)
		{
			int aRowCount;
			int aColCount;

			GetMatBounds(a, out aRowCount, out aColCount);

			if (aColCount != b.Length)
			{ 
				if (b.Length == 1)
					return ZDivide(a, b[0]);
				throw new Exception("b.Length does not match the number of columns in a.");
			}

			double[,] results = new double[aRowCount, aColCount];

			for (int i = 0; i < aRowCount; i++)
			{ 
				for (int j = 0; j < aColCount; j++)
					results[i, j] = ZDivide(a[i, j], b[j]);
			}
			return results;
		}

		/// <summary>
		/// Axis 1 uses a[i] per row of 'b', and axis 2 uses a[j] per column.
		/// </summary>
		public static double[,] ZDivide(int[] a, bool[,] b, int axis)
		{
			switch (axis)
			{
				case 1:
					return ZDivideFirstAxis(a, b);
				case 2:
					return ZDivideSecondAxis(a, b);
				default:
					throw new Exception("axis is not 1 or 2");
			}
		}

		///<summary>
		/// Calculates an output matrix the same shape as b where each element 'output[i,j]' is the result of 'a[i] / b[i,j]'
		///</summary>
		public static double[,] ZDivideFirstAxis(int[] a, bool[,] b)
		{
			int bRowCount;
			int bColCount;

			GetMatBounds(b, out bRowCount, out bColCount);

			if (bRowCount != a.Length)
			{ 
				if (a.Length == 1)
					return ZDivide(a[0], b);
				throw new Exception("a.Length does not match the number of rows in b.");
			}

			double[,] results = new double[bRowCount, bColCount];

			for (int i = 0; i < bRowCount; i++)
			{ 
				for (int j = 0; j < bColCount; j++)
					results[i, j] = ZDivide(a[i], b[i, j]);
			}
			return results;
		}

		///<summary>
		/// Calculates an output matrix the same shape as b where each element 'output[i,j]' is the result of 'a[j] / b[i,j]'
		///</summary>
		public static double[,] ZDivideSecondAxis(int[] a, bool[,] b)
		{
			int bRowCount;
			int bColCount;

			GetMatBounds(b, out bRowCount, out bColCount);
 
			if (bColCount != a.Length)
			{ 
				if (a.Length == 1)
					return ZDivide(a[0], b);
				throw new Exception("a.Length does not match the number of columns in b.");
			}

			double[,] results = new double[bRowCount, bColCount];

			for (int i = 0; i < bRowCount; i++)
			{ 
				for (int j = 0; j < bColCount; j++)
					results[i, j] = ZDivide(a[j], b[i, j]);
			}
			return results;
		}

		public static double[,] ZDivide(int a, bool[,] b)
		{
			int bRowCount;
			int bColCount;

			GetMatBounds(b, out bRowCount, out bColCount);

			double[,] results = new double[bRowCount, bColCount];

			for (int i = 0; i < bRowCount; i++)
			{ 
				for (int j = 0; j < bColCount; j++)
					results[i, j] = ZDivide(a, b[i, j]);
			}
			return results;
		}

		public static double[,] ZDivide(int[,] a, bool b)
		{
			int aRowCount;
			int aColCount;

			GetMatBounds(a, out aRowCount, out aColCount);

			double[,] results = new double[aRowCount, aColCount];

			for (int i = 0; i < aRowCount; i++)
			{ 
				for (int j = 0; j < aColCount; j++)
					results[i, j] = ZDivide(a[i, j], b);
			}
			return results;
		}

		/// <summary>
		/// Performs an element wise divide of the matrix 'a' by the matrix 'b'. If either matrix holds a single element,
		/// that element is divided with every element of the other matrix.
		/// </summary>
		/// <param name="a">M rows by N columns matrix.</param>
		/// <param name="b">Element wise divisor matrix</param>
		/// <returns>Matrix that has the same shape as 'a' (or 'b' when 'a' holds a single element), with each element being the result of the specified element wise divide.</returns>
		public static double[,] ZDivide(int[,] a, bool[,] b)
		{
			int aRowCount;
			int aColCount;

			GetMatBounds(a, out aRowCount, out aColCount);

			int bRowCount;
			int bColCount;

			GetMatBounds(b, out bRowCount, out bColCount);

			if (aRowCount != bRowCount || aColCount != bColCount)
			{ 
				if (aRowCount == 1 && aColCount == 1)
					return ZDivide(a[0, 0], b);
				if (bRowCount == 1 && bColCount == 1)
					return ZDivide(a, b[0, 0]);

				throw new Exception("a and b are not the same shape.");
			}

			double[,] results = new double[aRowCount, aColCount];

			for (int i = 0; i < aRowCount; i++)
			{ 
				for (int j = 0; j < aColCount; j++)
					results[i, j] = ZDivide(a[i, j], b[i, j]);
			}
			return results;
		}

		/// <summary>
		/// A divisor whose numeric form is 0 gives 0 instead of infinity.
		/// </summary>
		public static double ZDivide(double a, bool b)
		{
			if (ToAplBool(b) == 0) 
				return 0;
			return a / ToAplBool(b);
		}

		public static double[] ZDivide(double a, bool[] b)
		{
			double[] output = new double[b.Length];

			for (int c = 0; c < output.Length; c++)
				output[c] = ZDivide(a, b[c]);

			return output;
		}

		public static double[] ZDivide(double[] a, bool b)
		{
			double[] output = new double[a.Length];

			for (int c = 0; c < output.Length; c++)
				output[c] = ZDivide(a[c], b);

			return output;
		}

		/// <summary>
		/// The length check and single-element broadcast work the same way as in the integer and
		/// boolean overloads.
		/// </summary>
		public static double[] ZDivide(double[] a, bool[] b)
		{
			if (a.Length != b.Length)
			{ 
				if (a.Length == 1)
					return ZDivide(a[0], b);
				if (b.Length == 1)
					return ZDivide(a, b[0]);
				throw new Exception("a.length != b.Length");
			}

			double[] output = new double[a.Length];

			for (int c = 0; c < output.Length; c++)
				output[c] = ZDivide(a[c], b[c]);

			return output;
		}

		/// <summary>
		/// The axis argument counts from 1. Any value other than 1 or 2 is rejected.
		/// </summary>
		public static double[,] ZDivide(double[,] a, bool[] b, int axis)
		{
			switch (axis)
			{
				case 1:
					return ZDivideFirstAxis(a, b);
				case 2:
					return ZDivideSecondAxis(a, b);
				default:
					throw new Exception("axis must be 1 or 2");
			}
		}

		/// <summary>
		/// Divides every row of the MxN matrix 'a' by the matching element of the vector 'b' with length M.
		/// </summary>
		private static double[,] ZDivideFirstAxis(double[,] a, bool[] b)
		{
			int aRowCount;
			int aColCount;

			GetMatBounds(a, out aRowCount, out aColCount);

			// A one-element 'b' is applied to all of 'a' even when the row counts differ.
			if (aRowCount != b.Length)
			{ 
				if (b.Length == 1)
					return ZDivide(a, b[0]);
				throw new Exception("b.Length does not equal the number of rows in a.");
			}

			double[,] results = new double[aRowCount, aColCount];

			for (int i = 0; i < aRowCount; i++)
			{ 
				for (int j = 0; j < aColCount; j++)
					results[i, j] = ZDivide(a[i, j], b[i]);
			}
			return results;
		}

		/// <summary>
		/// Divides every column of the MxN matrix 'a' by the matching element of the vector 'b' with length N.
		/// </summary>
		private static double[,] ZDivideSecondAxis(double[,] a, bool[] b)
		{
			int aRowCount;
			int aColCount;

			GetMatBounds(a, out aRowCount, out aColCount);

			// A one-element 'b' is applied to all of 'a' even when the column counts differ.
			if (aColCount != b.Length)
			{ 
				if (b.Length == 1)
					return ZDivide(a, b[0]);
				throw new Exception("b.Length does not match the number of columns in a.");
			}

			double[,] results = new double[aRowCount, aColCount];

			for (int i = 0; i < aRowCount; i++)
			{ 
				for (int j = 0; j < aColCount; j++)
					results[i, j] = ZDivide(a[i, j], b[j]);
			}
			return results;
		}

		public static double[,] ZDivide(double[] a, bool[,] b, int axis)
		{
			switch (axis)
			{
				case 1:
					return ZDivideFirstAxis(a, b);
				case 2:
					return ZDivideSecondAxis(a, b);
				default:
					throw new Exception("axis is not 1 or 2");
			}
		}

		///<summary>
		/// Calculates an output matrix the same shape as b where each element 'output[i,j]' is the result of 'a[i] / b[i,j]'
		///</summary>
		public static double[,] ZDivideFirstAxis(double[] a, bool[,] b)
		{
			int bRowCount;
			int bColCount;

			GetMatBounds(b, out bRowCount, out bColCount);

			// A one-element 'a' divides into every element of 'b'.
			if (bRowCount != a.Length)
			{ 
				if (a.Length == 1)
					return ZDivide(a[0], b);
				throw new Exception("a.Length does not match the number of rows in b.");
			}

			double[,] results = new double[bRowCount, bColCount];

			for (int i = 0; i < bRowCount; i++)
			{ 
				for (int j = 0; j < bColCount; j++)
					results[i, j] = ZDivide(a[i], b[i, j]);
			}
			return results;
		}

		///<summary>
		/// Calculates an output matrix the same shape as b where each element 'output[i,j]' is the result of 'a[j] / b[i,j]'
		///</summary>
		public static double[,] ZDivideSecondAxis(double[] a, bool[,] b)
		{
			int bRowCount;
			int bColCount;

			GetMatBounds(b, out bRowCount, out bColCount);

			// The length of 'a' is matched against the column count of 'b'.
			if (bColCount != a.Length)
			{ 
				if (a.Length == 1)
					return ZDivide(a[0], b);
				throw new Exception("a.Length does not match the number of columns in b.");
			}

			double[,] results = new double[bRowCount, bColCount];

			for (int i = 0; i < bRowCount; i++)
			{ 
				for (int j = 0; j < bColCount; j++)
					results[i, j] = ZDivide(a[j], b[i, j]);
			}
			return results;
		}

		public static double[,] ZDivide(double a, bool[,] b)
		{
			int bRowCount;
			int bColCount;

			GetMatBounds(b, out bRowCount, out bColCount);

			double[,] results = new double[bRowCount, bColCount];

			for (int i = 0; i < bRowCount; i++)
			{ 
				for (int j = 0; j < bColCount; j++)
					results[i, j] = ZDivide(a, b[i, j]);
			}
			return results;
		}

		public static double[,] ZDivide(double[,] a, bool b)
		{
			int aRowCount;
			int aColCount;

			GetMatBounds(a, out aRowCount, out aColCount);

			double[,] results = new double[aRowCount, aColCount];

			for (int i = 0; i < aRowCount; i++)
			{ 
				for (int j = 0; j < aColCount; j++)
					results[i, j] = ZDivide(a[i, j], b);
			}
			return results;
		}

		/// <summary>
		/// Performs an element wise divide of the matrix 'a' by the matrix 'b'. If either matrix holds a single element,
		/// that element is divided with every element of the other matrix.
		/// </summary>
		public static double[,] ZDivide(double[,] a, bool[,] b)
		{
			int aRowCount;
			int aColCount;

			GetMatBounds(a, out aRowCount, out aColCount);

			int bRowCount;
			int bColCount;

			GetMatBounds(b, out bRowCount, out bColCount);

			// Same shapes divide pairwise. A 1x1 operand is broadcast. Anything else throws.
			if (aRowCount != bRowCount || aColCount != bColCount)
			{ 
				if (aRowCount == 1 && aColCount == 1)
					return ZDivide(a[0, 0], b);
				if (bRowCount == 1 && bColCount == 1)
					return ZDivide(a, b[0, 0]);

				throw new Exception("a and b are not the same shape.");
			}

			double[,] results = new double[aRowCount, aColCount];

			for (int i = 0; i < aRowCount; i++)
			{ 
				for (int j = 0; j < aColCount; j++)
					results[i, j] = ZDivide(a[i, j], b[i, j]);
			}
			return results;
		}

		public static double ZDivide(int a, int b)
		{
			// Integer zero is turned into a 0 result before any division happens. Without this
			// check the division below would still run in floating point and give infinity or NaN,
			// not an exception.
			if (b == 0) 
				return 0;
			// Both operands are cast first so the quotient is not truncated: 7 / 2 gives 3.5 here,
			// where plain int division would give 3.
			return (double)a / (double)b;
		}

		/// <summary>
		/// For example, 6 divided by {2,0,4} gives {3,0,1.5}.
		/// </summary>
		public static double[] ZDivide(int a, int[] b)
		{
			double[] output = new double[b.Length];

			for (int c = 0; c < output.Length; c++)
				output[c] = ZDivide(a, b[c]);

			return output;
		}

		/// <summary>
		/// For example, {5,0} divided by 2 gives {2.5,0}. Divided by 0, it gives {0,0}.
		/// </summary>
		public static double[] ZDivide(int[] a, int b)
		{
			double[] output = new double[a.Length];

			for (int c = 0; c < output.Length; c++)
				output[c] = ZDivide(a[c], b);

			return output;
		}

		/// <summary>
		/// Element-wise division of two integer vectors. Each pair goes through the zero-safe
		/// scalar overload, so a zero divisor at index c leaves output[c] at 0.
		/// </summary>
		public static double[] ZDivide(int[] a, int[] b)
		{
			// For example, {6,9} divided by {3} takes the scalar path and gives {2,3}. {6,9}
			// divided by {3,0} gives {2,0}.
			if (a.Length != b.Length)
			{ 
				if (a.Length == 1)
					return ZDivide(a[0], b);
				if (b.Length == 1)
					return ZDivide(a, b[0]);
				throw new Exception("a.length != b.Length");
			}

			double[] output = new double[a.Length];

			for (int c = 0; c < output.Length; c++)
				output[c] = ZDivide(a[c], b[c]);

			return output;
		}

		/// <summary>
		/// For example, a 2x3 'a' with axis 1 needs 'b' of length 2 and gives results[i,j] = a[i,j]
		/// / b[i]. With axis 2, 'b' must have length 3 and each entry uses b[j].
		/// </summary>
		public static double[,] ZDivide(int[,] a, int[] b, int axis)
		{
			switch (axis)
			{
				case 1:
					return ZDivideFirstAxis(a, b);
				case 2:
					return ZDivideSecondAxis(a, b);
				default:
					throw new Exception("axis must be 1 or 2");
			}
		}

		/// <summary>
		/// Divides every row of the MxN matrix 'a' by the matching element of the vector 'b' with length M.
		/// </summary>
		private static double[,] ZDivideFirstAxis(int[,] a, int[] b)
		{
			int aRowCount;
			int aColCount;

			GetMatBounds(a, out aRowCount, out aColCount);

			// For example, a 3x2 'a' with b = {2} takes the scalar path. With b = {2,4} the row
			// count does not match and an exception is thrown.
			if (aRowCount != b.Length)
			{ 
				if (b.Length == 1)
					return ZDivide(a, b[0]);
				throw new Exception("b.Length does not equal the number of rows in a.");
			}

			double[,] results = new double[aRowCount, aColCount];

			for (int i = 0; i < aRowCount; i++)
			{ 
				for (int j = 0; j < aColCount; j++)
					results[i, j] = ZDivide(a[i, j], b[i]);
			}
			return results;
		}

		/// <summary>
		/// Divides every column of the MxN matrix 'a' by the matching element of the vector 'b' with length N.
		/// </summary>
		private static double[,] ZDivideSecondAxis(int[,] a, int[] b)
		{
			int aRowCount;
			int aColCount;

			GetMatBounds(a, out aRowCount, out aColCount);

			// For example, a 2x3 'a' with b = {1,0,2} gives results[i,1] = 0 for every row,
			// because of the zero-divisor rule.
			if (aColCount != b.Length)
			{ 
				if (b.Length == 1)
					return ZDivide(a, b[0]);
				throw new Exception("b.Length does not match the number of columns in a.");
			}

			double[,] results = new double[aRowCount, aColCount];

			for (int i = 0; i < aRowCount; i++)
			{ 
				for (int j = 0; j < aColCount; j++)
					results[i, j] = ZDivide(a[i, j], b[j]);
			}
			return results;
		}

		public static double[,] ZDivide(int[] a, int[,] b, int axis)
		{
			switch (axis)
			{
				case 1:
					return ZDivideFirstAxis(a, b);
				case 2:
					return ZDivideSecondAxis(a, b);
				default:
					throw new Exception("axis is not 1 or 2");
			}
		}

		///<summary>
		/// Calculates an output matrix the same shape as b where each element 'output[i,j]' is the result of 'a[i] / b[i,j]'
		///</summary>
		public static double[,] ZDivideFirstAxis(int[] a, int[,] b)
		{
			int bRowCount;
			int bColCount;

			GetMatBounds(b, out bRowCount, out bColCount);

			// For example, a = {6,8} with a 2x2 'b' of {{3,2},{0,4}} gives {{2,3},{0,2}}.
			if (bRowCount != a.Length)
			{ 
				if (a.Length == 1)
					return ZDivide(a[0], b);
				throw new Exception("a.Length does not match the number of rows in b.");
			}

			double[,] results = new double[bRowCount, bColCount];

			for (int i = 0; i < bRowCount; i++)
			{ 
				for (int j = 0; j < bColCount; j++)
					results[i, j] = ZDivide(a[i], b[i, j]);
			}
			return results;
		}

		///<summary>
		/// Calculates an output matrix the same shape as b where each element 'output[i,j]' is the result of 'a[j] / b[i,j]'
		///</summary>
		public static double[,] ZDivideSecondAxis(int[] a, int[,] b)
		{
			int bRowCount;
			int bColCount;

			GetMatBounds(b, out bRowCount, out bColCount);

			// For example, a = {6,8} with a 2x2 'b' of {{3,2},{0,4}} gives {{2,4},{0,2}} along the
			// columns.
			if (bColCount != a.Length)
			{ 
				if (a.Length == 1)
					return ZDivide(a[0], b);
				throw new Exception("a.Length does not match the number of columns in b.");
			}

			double[,] results = new double[bRowCount, bColCount];

			for (int i = 0; i < bRowCount; i++)
			{ 
				for (int j = 0; j < bColCount; j++)
					results[i, j] = ZDivide(a[j], b[i, j]);
			}
			return results;
		}

		/// <summary>
		/// The result has the shape of 'b'. Entries where b[i,j] is 0 come out as 0.
		/// </summary>
		public static double[,] ZDivide(int a, int[,] b)
		{
			int bRowCount;
			int bColCount;

			GetMatBounds(b, out bRowCount, out bColCount);

			double[,] results = new double[bRowCount, bColCount];

			for (int i = 0; i < bRowCount; i++)
			{ 
				for (int j = 0; j < bColCount; j++)
					results[i, j] = ZDivide(a, b[i, j]);
			}
			return results;
		}

		/// <summary>
		/// For example, {{4,6}} divided by 2 gives {{2,3}}. Divided by 0, it gives {{0,0}}.
		/// </summary>
		public static double[,] ZDivide(int[,] a, int b)
		{
			int aRowCount;
			int aColCount;

			GetMatBounds(a, out aRowCount, out aColCount);

			double[,] results = new double[aRowCount, aColCount];

			for (int i = 0; i < aRowCount; i++)
			{ 
				for (int j = 0; j < aColCount; j++)
					results[i, j] = ZDivide(a[i, j], b);
			}
			return results;
		}

		/// <summary>
		/// Performs an element wise divide of the matrix 'a' by the matrix 'b'. If either matrix holds a single element,
		/// that element is divided with every element of the other matrix.
		/// </summary>
		public static double[,] ZDivide(int[,] a, int[,] b)
		{
			int aRowCount;
			int aColCount;

			GetMatBounds(a, out aRowCount, out aColCount);

			int bRowCount;
			int bColCount;

			GetMatBounds(b, out bRowCount, out bColCount);

			// For example, {{8}} with {{2,4},{0,1}} gives {{4,2},{0,8}}.
			if (aRowCount != bRowCount || aColCount != bColCount)
			{ 
				if (aRowCount == 1 && aColCount == 1)
					return ZDivide(a[0, 0], b);
				if (bRowCount == 1 && bColCount == 1)
					return ZDivide(a, b[0, 0]);

				throw new Exception("a and b are not the same shape.");
			}

			double[,] results = new double[aRowCount, aColCount];

			for (int i = 0; i < aRowCount; i++)
			{ 
				for (int j = 0; j < aColCount; j++)
					results[i, j] = ZDivide(a[i, j], b[i, j]);
			}
			return results;
		}

		public static double ZDivide(int a, double b)
		{
			// A divisor of exactly zero yields 0 rather than infinity or NaN, so one empty bin
			// cannot break a plotted series. The test also matches negative zero, since -0.0 == 0
			// is true. A NaN divisor is not caught here and gives NaN.
			if (b == 0) 
				return 0;
			// The cast to double keeps the fraction, so 7 / 2.0 gives 3.5.
			return ((double)a) / b;
		}

		/// <summary>
		/// An integer scalar is divided by each double element. Zero elements yield 0.
		/// </summary>
		public static double[] ZDivide(int a, double[] b)
		{
			double[] output = new double[b.Length];

			for (int c = 0; c < output.Length; c++)
				output[c] = ZDivide(a, b[c]);

			return output;
		}

		/// <summary>
		/// Each integer element is divided by one double. A zero divisor makes every output 0.
		/// </summary>
		public static double[] ZDivide(int[] a, double b)
		{
			double[] output = new double[a.Length];

			for (int c = 0; c < output.Length; c++)
				output[c] = ZDivide(a[c], b);

			return output;
		}

		/// <summary>
		/// Integer numerators over double divisors follow the same length and broadcast rules as
		/// the integer-only overload.
		/// </summary>
		public static double[] ZDivide(int[] a, double[] b)
		{
			if (a.Length != b.Length)
			{ 
				if (a.Length == 1)
					return ZDivide(a[0], b);
				if (b.Length == 1)
					return ZDivide(a, b[0]);
				throw new Exception("a.length != b.Length");
			}

			double[] output = new double[a.Length];

			for (int c = 0; c < output.Length; c++)
				output[c] = ZDivide(a[c], b[c]);

			return output;
		}

		public static double[,] ZDivide(int[,] a, double[] b, int axis)
		{
			switch (axis)
			{
				case 1:
					return ZDivideFirstAxis(a, b);
				case 2:
					return ZDivideSecondAxis(a, b);
				default:
					throw new Exception("axis must be 1 or 2");
			}
		}
		
		/// <summary>
		/// Calculates an output matrix the same shape as 'a' by dividing every element in 'a' by every item in the first axis.  
		/// Or in more plain terms, divides every item in a matrix by every row in a vector with length M
		/// </summary>
		/// <param name="a">MxN Matrix</param>
		/// <param name="b">Vector with length M</param>
		/// <returns>
		/// A matrix with same shape as 'a', calculated by taking the individual elements of 
		/// 'a' and dividing them by the corresponding element in 'b.'
		/// </returns>
		private static double[,] ZDivideFirstAxis(int[,] a, double[] b)
		{
			int aRowCount;
			int aColCount;

			GetMatBounds(a, out aRowCount, out aColCount);

			// The length of 'b' is compared with the row count of 'a'.
			if (aRowCount != b.Length)
			{ 
				if (b.Length == 1)
					return ZDivide(a, b[0]);
				throw new Exception("b.Length does not equal the number of rows in a.");
			}

			double[,] results = new double[aRowCount, aColCount];

			for (int i = 0; i < aRowCount; i++)
			{ 
				for (int j = 0; j < aColCount; j++)
					results[i, j] = ZDivide(a[i, j], b[i]);
			}
			return results;
		}
		
		/// <summary>
		/// Creates a matrix and does divides every item in a matrix by every element in the vector b.
		/// </summary>
		/// <param name="a">MxN matrix</param>
		/// <param name="b">Vector to use for the divisor</param>
		/// <returns>
		/// A matrix with same shape as 'a', calculated by taking the individual elements of 
		/// 'a' and dividing them by the result of 'b'
		/// </returns>
		private static double[,] ZDivideSecondAxis(int[,] a, double[] b)
		{
			int aRowCount;
			int aColCount;

			GetMatBounds(a, out aRowCount, out aColCount);

			// The length of 'b' is compared with the column count of 'a'.
			if (aColCount != b.Length)
			{ 
				if (b.Length == 1)
					return ZDivide(a, b[0]);
				throw new Exception("b.Length does not match the number of columns in a.");
			}

			double[,] results = new double[aRowCount, aColCount];

			for (int i = 0; i < aRowCount; i++)
			{ 
				for (int j = 0; j < aColCount; j++)
					results[i, j] = ZDivide(a[i, j], b[j]);
			}
			return results;
		}

		public static double[,] ZDivide(int[] a, double[,] b, int axis)
		{
			switch (axis)
			{
				case 1:
					return ZDivideFirstAxis(a, b);
				case 2:
					return ZDivideSecondAxis(a, b);
				default:
					throw new Exception("axis is not 1 or 2");
			}
		}

		///<summary>
		/// Calculates an output matrix the same shape as b where each element 'output[i,j]' is the result of 'a[i] / b[i,j]'
		///</summary>
		public static double[,] ZDivideFirstAxis(int[] a, double[,] b)
		{
			int bRowCount;
			int bColCount;

			GetMatBounds(b, out bRowCount, out bColCount);

			// The length of 'a' is compared with the row count of 'b'.
			if (bRowCount != a.Length)
			{ 
				if (a.Length == 1)
					return ZDivide(a[0], b);
				throw new Exception("a.Length does not match the number of rows in b.");
			}

			double[,] results = new double[bRowCount, bColCount];

			for (int i = 0; i < bRowCount; i++)
			{ 
				for (int j = 0; j < bColCount; j++)
					results[i, j] = ZDivide(a[i], b[i, j]);
			}
			return results;
		}

		///<summary>
		/// Calculates an output matrix the same shape as b where each element 'output[i,j]' is the result of 'a[j] / b[i,j]'
		///</summary>
		public static double[,] ZDivideSecondAxis(int[] a, double[,] b)
		{
			int bRowCount;
			int bColCount;

			GetMatBounds(b, out bRowCount, out bColCount);
 
			// The length of 'a' is compared with the column count of 'b'.
			if (bColCount != a.Length)
			{ 
				if (a.Length == 1)
					return ZDivide(a[0], b);
				throw new Exception("a.Length does not match the number of columns in b.");
			}

			double[,] results = new double[bRowCount, bColCount];

			for (int i = 0; i < bRowCount; i++)
			{ 
				for (int j = 0; j < bColCount; j++)
					results[i, j] = ZDivide(a[j], b[i, j]);
			}
			return results;
		}

		public static double[,] ZDivide(int a, double[,] b)
		{
			int bRowCount;
			int bColCount;

			GetMatBounds(b, out bRowCount, out bColCount);

			double[,] results = new double[bRowCount, bColCount];

			for (int i = 0; i < bRowCount; i++)
			{ 
				for (int j = 0; j < bColCount; j++)
					results[i, j] = ZDivide(a, b[i, j]);
			}
			return results;
		}

		public static double[,] ZDivide(int[,] a, double b)
		{
			int aRowCount;
			int aColCount;

			GetMatBounds(a, out aRowCount, out aColCount);

			double[,] results = new double[aRowCount, aColCount];

			for (int i = 0; i < aRowCount; i++)
			{ 
				for (int j = 0; j < aColCount; j++)
					results[i, j] = ZDivide(a[i, j], b);
			}
			return results;
		}

		#endregion Public ZDivide Methods
	}
}
