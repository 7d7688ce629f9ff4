using System;

namespace Garvirel
{
	/// <summary>
	/// Class that implements a series of APL-like array operations.
	/// </summary>
	/// <remarks>
	/// <p>Many familiar APL (Array Programming Language) constructs are
	/// available in .NET by using this class.</p>
	/// </remarks>
	public sealed partial class SharpArrays
	{
		#region Array Functions

		#region SumScan ------------------------------------------------------

		/// <summary>
		/// Apply a <c>Plus</c> scan operation to the data supplied.
		/// </summary>
		/// <param name="data"></param>
		/// <returns>The array of each intermediate result from the <c>Plus</c></returns>
		public static int SumScan(int data)
		{
			// A scalar scan is the value itself.
			return data;
		}

		/// <summary>
		/// Apply a <c>Plus</c> scan operation to the data supplied.
		/// </summary>
		/// <param name="data"></param>
		/// <returns>The array of each intermediate result from the <c>Plus</c></returns>
		public static int[] SumScan(int[] data)
		{
			// Empty and single-element inputs return early, because the general loop reads data[0]
			// unconditionally.
			switch (data.Length)
			{
				case 0: return new int[0];
				// Plus with 0 as the seed leaves the single element unchanged. For example, {5}
				// gives {5}.
				case 1: return new int[] { Plus(0, data[0]) };
			}

			int[] result = new int[data.Length];
			// The running total starts from the first element, so the loop begins at index 1.
			int tmp = data[0];
			result[0] = tmp;
			// Each slot holds the sum of everything up to that slot. For example, {1, 2, 3} gives
			// {1, 3, 6}.
			for (int i = 1; i < data.Length; i++)
			{
				tmp = Plus(tmp, data[i]);
				result[i] = tmp;
			}
			return result;
		}

		/// <summary>
		/// Apply a <c>Plus</c> scan operation to the data supplied.
		/// </summary>
		/// <param name="data"></param>
		/// <returns>The 2D grid of each intermediate result from the <c>Plus</c></returns>
		public static int[,] SumScan(int[,] data)
		{
			// height and width are the row and column counts from the shared helper.
			int height, width;
			GetMatBounds(data, out height, out width);

			// An empty matrix keeps its shape, so 0x3 returns 0x3 rather than a bare empty array.
			if (width == 0 || height == 0)
				return new int[height, width];

			int[,] result = new int[height, width];

			// A single column has nothing to accumulate across, so each cell is just its own value
			// added to 0.
			if (width == 1) // special case for column vector
			{
				for (int i = 0; i < height; i++)
					result[i, 0] = Plus(0, data[i, 0]);
			}
			else // general case
			{
				// This scans along each row independently. For example, [[1, 2], [3, 4]] gives
				// [[1, 3], [3, 7]].
				for (int i = 0; i < height; ++i)
				{
					int tmp = data[i, 0];
					result[i, 0] = tmp;
					for (int j = 1; j < width; ++j)
					{
						tmp = Plus(tmp, data[i, j]);
						result[i, j] = tmp;
					}
				}
			}

			return result;
		}

		/// <summary>
		/// Apply a <c>Plus</c> scan operation to the first data row for each column.
		/// </summary>
		/// <param name="data"></param>
		/// <returns>The 2D grid of each intermediate result from the <c>Plus</c></returns>
		public static int[,] SumScanFirst(int[,] data)
		{
			int height, width;
			GetMatBounds(data, out height, out width);

			// An empty matrix keeps its shape.
			if (width == 0 || height == 0)
				return new int[height, width];

			int[,] result = new int[height, width];

			// A single row has nothing to accumulate down, so each cell passes through.
			if (height == 1) // special case for row vector
			{
				for (int i = 0; i < width; i++)
					result[0, i] = Plus(0, data[0, i]);
			}
			else // general case
			{
				// This scans down each column instead of along rows. For example, [[1, 2], [3, 4]]
				// gives [[1, 2], [4, 6]].
				for (int i = 0; i < width; ++i)
				{
					int tmp = data[0, i];
					result[0, i] = tmp;
					for (int j = 1; j < height; ++j)
					{
						tmp = Plus(tmp, data[j, i]);
						result[j, i] = tmp;
					}
				}
			}

			return result;
		}

		/// <summary>
		/// Apply a <c>Plus</c> scan operation to the data supplied.
		/// </summary>
		/// <param name="data"></param>
		/// <returns>The array of each intermediate result from the <c>Plus</c></returns>
		public static double SumScan(double data)
		{
			return data;
		}

		/// <summary>
		/// Apply a <c>Plus</c> scan operation to the data supplied.
		/// </summary>
		/// <param name="data"></param>
		/// <returns>The array of each intermediate result from the <c>Plus</c></returns>
		public static double[] SumScan(double[] data)
		{
			// Empty and single-element inputs return early, because the loop reads data[0]
			// unconditionally.
			switch (data.Length)
			{
				case 0: return new double[0];
				// A seed of 0 leaves the single element unchanged.
				case 1: return new double[] { Plus(0, data[0]) };
			}

			double[] result = new double[data.Length];
			// The total is seeded with the first element, so the loop begins at index 1.
			double tmp = data[0];
			result[0] = tmp;
			for (int i = 1; i < data.Length; ++i)
			{
				tmp = Plus(tmp, data[i]);
				result[i] = tmp;
			}
			return result;
		}

		/// <summary>
		/// Apply a <c>Plus</c> scan operation to the data supplied.
		/// </summary>
		/// <param name="data"></param>
		/// <returns>The 2D grid of each intermediate result from the <c>Plus</c></returns>
		public static double[,] SumScan(double[,] data)
		{
			int height, width;
			GetMatBounds(data, out height, out width);

			// An empty matrix keeps its shape.
			if (width == 0 || height == 0)
				return new double[height, width];

			double[,] result = new double[height, width];

			// A single column passes each value through.
			if (width == 1) // special case for column vector
			{
				for (int i = 0; i < height; i++)
					result[i, 0] = Plus(0, data[i, 0]);
			}
			else // general case
			{
				// This scans along each row. For example, [[0.5, 1.5]] gives [[0.5, 2.0]].
				for (int i = 0; i < height; ++i)
				{
					double tmp = data[i, 0];
					result[i, 0] = tmp;
					for (int j = 1; j < width; ++j)
					{
						tmp = Plus(tmp, data[i, j]);
						result[i, j] = tmp;
					}
				}
			}

			return result;
		}

		/// <summary>
		/// Apply a <c>Plus</c> scan operation to the first data row for each column.
		/// </summary>
		/// <param name="data"></param>
		/// <returns>The 2D grid of each intermediate result from the <c>Plus</c></returns>
		public static double[,] SumScanFirst(double[,] data)
		{
			int height, width;
			GetMatBounds(data, out height, out width);

			// An empty matrix keeps its shape.
			if (width == 0 || height == 0)
				return new double[height, width];

			double[,] result = new double[height, width];

			if (height == 1) // special case for row vector
			{
				for (int i = 0; i < width; i++)
					result[0, i] = Plus(0, data[0, i]);
			}
			else // general case
			{
				// This scans down each column, with row 0 as the seed.
				for (int i = 0; i < width; ++i)
				{
					double tmp = data[0, i];
					result[0, i] = tmp;
					for (int j = 1; j < height; ++j)
					{
						tmp = Plus(tmp, data[j, i]);
						result[j, i] = tmp;
					}
				}
			}

			return result;
		}

		#endregion -----------------------------------------------------------

		#region MaxScan -----------------------------------------------------

		/// <summary>
		/// Apply a <c>Max</c> scan operation to the data supplied.
		/// </summary>
		/// <param name="data"></param>
		/// <returns>The array of each intermediate result from the <c>Max</c></returns>
		public static int MaxScan(int data)
		{
			return data;
		}

		/// <summary>
		/// Apply a <c>Max</c> scan operation to the data supplied.
		/// </summary>
		/// <param name="data"></param>
		/// <returns>The array of each intermediate result from the <c>Max</c></returns>
		public static int[] MaxScan(int[] data)
		{
			// Empty and single-element inputs return early, because the loop reads data[0].
			switch (data.Length)
			{
				case 0: return new int[0];
				// int.MinValue is the neutral seed for Max, so the single element comes back
				// unchanged.
				case 1: return new int[] { Max(int.MinValue, data[0]) };
			}

			int[] result = new int[data.Length];
			// Each slot holds the largest value so far. For example, {3, 1, 4, 2} gives {3, 3, 4,
			// 4}.
			int tmp = data[0];
			result[0] = tmp;
			for (int i = 1; i < data.Length; i++)
			{
				tmp = Max(tmp, data[i]);
				result[i] = tmp;
			}
			return result;
		}

		/// <summary>
		/// Apply a <c>Max</c> scan operation to the data supplied.
		/// </summary>
		/// <param name="data"></param>
		/// <returns>The 2D grid of each intermediate result from the <c>Max</c></returns>
		public static int[,] MaxScan(int[,] data)
		{
			int height, width;
			GetMatBounds(data, out height, out width);

			// An empty matrix keeps its shape.
			if (width == 0 || height == 0)
				return new int[height, width];

			int[,] result = new int[height, width];

			// A single column passes each value through; the int.MinValue seed does not change it.
			if (width == 1) // special case for column vector
			{
				for (int i = 0; i < height; i++)
					result[i, 0] = Max(int.MinValue, data[i, 0]);
			}
			else // general case
			{
				// This scans along each row. For example, [[2, 5, 1]] gives [[2, 5, 5]].
				for (int i = 0; i < height; ++i)
				{
					int tmp = data[i, 0];
					result[i, 0] = tmp;
					for (int j = 1; j < width; ++j)
					{
						tmp = Max(tmp, data[i, j]);
						result[i, j] = tmp;
					}
				}
			}

			return result;
		}

		/// <summary>
		/// Apply a <c>Max</c> scan operation to the first data row for each column.
		/// </summary>
		/// <param name="data"></param>
		/// <returns>The 2D grid of each intermediate result from the <c>Max</c></returns>
		public static int[,] MaxScanFirst(int[,] data)
		{
			int height, width;
			GetMatBounds(data, out height, out width);

			// An empty matrix keeps its shape.
			if (width == 0 || height == 0)
				return new int[height, width];

			int[,] result = new int[height, width];

			if (height == 1) // special case for row vector
			{
				for (int i = 0; i < width; i++)
					result[0, i] = Max(int.MinValue, data[0, i]);
			}
			else // general case
			{
				// This scans down each column. For example, the column {2, 1, 7} gives {2, 2, 7}.
				for (int i = 0; i < width; ++i)
				{
					int tmp = data[0, i];
					result[0, i] = tmp;
					for (int j = 1; j < height; ++j)
					{
						tmp = Max(tmp, data[j, i]);
						result[j, i] = tmp;
					}
				}
			}

			return result;
		}

		/// <summary>
		/// Apply a <c>Max</c> scan operation to the data supplied.
		/// </summary>
		/// <param name="data"></param>
		/// <returns>The array of each intermediate result from the <c>Max</c></returns>
		public static double MaxScan(double data)
		{
			return data;
		}

		/// <summary>
		/// Apply a <c>Max</c> scan operation to the data supplied.
		/// </summary>
		/// <param name="data"></param>
		/// <returns>The array of each intermediate result from the <c>Max</c></returns>
		public static double[] MaxScan(double[] data)
		{
			switch (data.Length)
			{
				case 0: return new double[0];
				// Negative infinity is the neutral seed for Max on doubles.
				case 1: return new double[] { Max(double.NegativeInfinity, data[0]) };
			}

			double[] result = new double[data.Length];
			// The running maximum is seeded with data[0], not with the infinity seed.
			double tmp = data[0];
			result[0] = tmp;
			for (int i = 1; i < data.Length; ++i)
			{
				tmp = Max(tmp, data[i]);
				result[i] = tmp;
			}
			return result;
		}

		/// <summary>
		/// Apply a <c>Max</c> scan operation to the data supplied.
		/// </summary>
		/// <param name="data"></param>
		/// <returns>The 2D grid of each intermediate result from the <c>Max</c></returns>
		public static double[,] MaxScan(double[,] data)
		{
			int height, width;
			GetMatBounds(data, out height, out width);

			if (width == 0 || height == 0)
				return new double[height, width];

			double[,] result = new double[height, width];

			// A single column passes each value through.
			if (width == 1) // special case for column vector
			{
				for (int i = 0; i < height; i++)
					result[i, 0] = Max(double.NegativeInfinity, data[i, 0]);
			}
			else // general case
			{
				// This scans along each row, seeded from column 0.
				for (int i = 0; i < height; ++i)
				{
					double tmp = data[i, 0];
					result[i, 0] = tmp;
					for (int j = 1; j < width; ++j)
					{
						tmp = Max(tmp, data[i, j]);
						result[i, j] = tmp;
					}
				}
			}

			return result;
		}

		/// <summary>
		/// Apply a <c>Max</c> scan operation to the first data row for each column.
		/// </summary>
		/// <param name="data"></param>
		/// <returns>The 2D grid of each intermediate result from the <c>Max</c></returns>
		public static double[,] MaxScanFirst(double[,] data)
		{
			int height, width;
			GetMatBounds(data, out height, out width);

			if (width == 0 || height == 0)
				return new double[height, width];

			double[,] result = new double[height, width];

			if (height == 1) // special case for row vector
			{
				for (int i = 0; i < width; i++)
					result[0, i] = Max(double.NegativeInfinity, data[0, i]);
			}
			else // general case
			{
				// This scans down each column, seeded from row 0.
				for (int i = 0; i < width; ++i)
				{
					double tmp = data[0, i];
					result[0, i] = tmp;
					for (int j = 1; j < height; ++j)
					{
						tmp = Max(tmp, data[j, i]);
						result[j, i] = tmp;
					}
				}
			}

			return result;
		}

		#endregion -----------------------------------------------------------

		#region MinScan -----------------------------------------------------

		/// <summary>
		/// Apply a <c>Min</c> scan operation to the data supplied.
		/// </summary>
		/// <param name="data"></param>
		/// <returns>The array of each intermediate result from the <c>Min</c></returns>
		public static int MinScan(int data)
		{
			return data;
		}

		/// <summary>
		/// Apply a <c>Min</c> scan operation to the data supplied.
		/// </summary>
		/// <param name="data"></param>
		/// <returns>The array of each intermediate result from the <c>Min</c></returns>
		public static int[] MinScan(int[] data)
		{
			switch (data.Length)
			{
				case 0: return new int[0];
				// int.MaxValue is the neutral seed for Min, so the single element comes back
				// unchanged.
				case 1: return new int[] { Min(int.MaxValue, data[0]) };
			}

			int[] result = new int[data.Length];
			// Each slot holds the smallest value so far. For example, {3, 1, 4, 0} gives {3, 1, 1,
			// 0}.
			int tmp = data[0];
			result[0] = tmp;
			for (int i = 1; i < data.Length; i++)
			{
				tmp = Min(tmp, data[i]);
				result[i] = tmp;
			}
			return result;
		}

		/// <summary>
		/// Apply a <c>Min</c> scan operation to the data supplied.
		/// </summary>
		/// <param name="data"></param>
		/// <returns>The 2D grid of each intermediate result from the <c>Min</c></returns>
		public static int[,] MinScan(int[,] data)
		{
			int height, width;
			GetMatBounds(data, out height, out width);

			// An empty matrix keeps its shape.
			if (width == 0 || height == 0)
				return new int[height, width];

			int[,] result = new int[height, width];

			if (width == 1) // special case for column vector
			{
				for (int i = 0; i < height; i++)
					result[i, 0] = Min(int.MaxValue, data[i, 0]);
			}
			else // general case
			{
				// This scans along each row. For example, [[4, 2, 3]] gives [[4, 2, 2]].
				for (int i = 0; i < height; ++i)
				{
					int tmp = data[i, 0];
					result[i, 0] = tmp;
					for (int j = 1; j < width; ++j)
					{
						tmp = Min(tmp, data[i, j]);
						result[i, j] = tmp;
					}
				}
			}

			return result;
		}

		/// <summary>
		/// Apply a <c>Min</c> scan operation to the first data row for each column.
		/// </summary>
		/// <param name="data"></param>
		/// <returns>The 2D grid of each intermediate result from the <c>Min</c></returns>
		public static int[,] MinScanFirst(int[,] data)
		{
			int height, width;
			GetMatBounds(data, out height, out width);

			if (width == 0 || height == 0)
				return new int[height, width];

			int[,] result = new int[height, width];

			if (height == 1) // special case for row vector
			{
				for (int i = 0; i < width; i++)
					result[0, i] = Min(int.MaxValue, data[0, i]);
			}
			else // general case
			{
				// This scans down each column, seeded from row 0.
				for (int i = 0; i < width; ++i)
				{
					int tmp = data[0, i];
					result[0, i] = tmp;
					for (int j = 1; j < height; ++j)
					{
						tmp = Min(tmp, data[j, i]);
						result[j, i] = tmp;
					}
				}
			}

			return result;
		}

		/// <summary>
		/// Apply a <c>Min</c> scan operation to the data supplied.
		/// </summary>
		/// <param name="data"></param>
		/// <returns>The array of each intermediate result from the <c>Min</c></returns>
		public static double MinScan(double data)
		{
			return data;
		}

		/// <summary>
		/// Apply a <c>Min</c> scan operation to the data supplied.
		/// </summary>
		/// <param name="data"></param>
		/// <returns>The array of each intermediate result from the <c>Min</c></returns>
		public static double[] MinScan(double[] data)
		{
			switch (data.Length)
			{
				case 0: return new double[0];
				// Positive infinity is the neutral seed for Min on doubles.
				case 1: return new double[] { Min(double.PositiveInfinity, data[0]) };
			}

			double[] result = new double[data.Length];
			double tmp = data[0];
			result[0] = tmp;
			for (int i = 1; i < data.Length; ++i)
			{
				tmp = Min(tmp, data[i]);
				result[i] = tmp;
			}
			return result;
		}

		/// <summary>
		/// Apply a <c>Min</c> scan operation to the data supplied.
		/// </summary>
		/// <param name="data"></param>
		/// <returns>The 2D grid of each intermediate result from the <c>Min</c></returns>
		public static double[,] MinScan(double[,] data)
		{
			int height, width;
			GetMatBounds(data, out height, out width);

			if (width == 0 || height == 0)
				return new double[height, width];

			double[,] result = new double[height, width];

			if (width == 1) // special case for column vector
			{
				for (int i = 0; i < height; i++)
					result[i, 0] = Min(double.PositiveInfinity, data[i, 0]);
			}
			else // general case
			{
				for (int i = 0; i < height; ++i)
				{
					// This is the row scan seed; the loop starts at column 1.
					double tmp = data[i, 0];
					result[i, 0] = tmp;
					for (int j = 1; j < width; ++j)
					{
						tmp = Min(tmp, data[i, j]);
						result[i, j] = tmp;
					}
				}
			}

			return result;
		}

		/// <summary>
		/// Apply a <c>Min</c> scan operation to the first data row for each column.
		/// </summary>
		/// <param name="data"></param>
		/// <returns>The 2D grid of each intermediate result from the <c>Min</c></returns>
		public static double[,] MinScanFirst(double[,] data)
		{
			int height, width;
			GetMatBounds(data, out height, out width);

			if (width == 0 || height == 0)
				return new double[height, width];

			double[,] result = new double[height, width];

			if (height == 1) // special case for row vector
			{
				for (int i = 0; i < width; i++)
					result[0, i] = Min(double.PositiveInfinity, data[0, i]);
			}
			else // general case
			{
				for (int i = 0; i < width; ++i)
				{
					// This is the column scan seed; the loop starts at row 1.
					double tmp = data[0, i];
					result[0, i] = tmp;
					for (int j = 1; j < height; ++j)
					{
						tmp = Min(tmp, data[j, i]);
						result[j, i] = tmp;
					}
				}
			}

			return result;
		}

		#endregion -----------------------------------------------------------

		#region AndScan -----------------------------------------------------

		/// <summary>
		/// Apply a <c>And</c> scan operation to the data supplied.
		/// </summary>
		/// <param name="data"></param>
		/// <returns>The array of each intermediate result from the <c>And</c></returns>
		public static bool AndScan(bool data)
		{
			return data;
		}

		/// <summary>
		/// Apply a <c>And</c> scan operation to the data supplied.
		/// </summary>
		/// <param name="data"></param>
		/// <returns>The array of each intermediate result from the <c>And</c></returns>
		public static bool[] AndScan(bool[] data)
		{
			switch (data.Length)
			{
				case 0: return new bool[0];
				// true is the neutral seed for And, so the single element comes back unchanged.
				case 1: return new bool[] { And(true, data[0]) };
			}

			bool[] result = new bool[data.Length];
			// Once a false appears, every later slot follows it. For example, {true, false, true}
			// gives {true, false, false}.
			bool tmp = data[0];
			result[0] = tmp;
			for (int i = 1; i < data.Length; i++)
			{
				tmp = And(tmp, data[i]);
				result[i] = tmp;
			}
			return result;
		}

		/// <summary>
		/// Apply a <c>And</c> scan operation to the data supplied.
		/// </summary>
		/// <param name="data"></param>
		/// <returns>The 2D grid of each intermediate result from the <c>And</c></returns>
		public static bool[,] AndScan(bool[,] data)
		{
			int height, width;
			GetMatBounds(data, out height, out width);

			// An empty matrix keeps its shape.
			if (width == 0 || height == 0)
				return new bool[height, width];

			bool[,] result = new bool[height, width];

			if (width == 1) // special case for column vector
			{
				for (int i = 0; i < height; i++)
					result[i, 0] = And(true, data[i, 0]);
			}
			else // general case
			{
				// This scans along each row.
				for (int i = 0; i < height; ++i)
				{
					bool tmp = data[i, 0];
					result[i, 0] = tmp;
					for (int j = 1; j < width; ++j)
					{
						tmp = And(tmp, data[i, j]);
						result[i, j] = tmp;
					}
				}
			}

			return result;
		}

		/// <summary>
		/// Apply a <c>And</c> scan operation to the first data row for each column.
		/// </summary>
		/// <param name="data"></param>
		/// <returns>The 2D grid of each intermediate result from the <c>And</c></returns>
		public static bool[,] AndScanFirst(bool[,] data)
		{
			int height, width;
			GetMatBounds(data, out height, out width);

			if (width == 0 || height == 0)
				return new bool[height, width];

			bool[,] result = new bool[height, width];

			if (height == 1) // special case for row vector
			{
				for (int i = 0; i < width; i++)
					result[0, i] = And(true, data[0, i]);
			}
			else // general case
			{
				// This scans down each column.
				for (int i = 0; i < width; ++i)
				{
					bool tmp = data[0, i];
					result[0, i] = tmp;
					for (int j = 1; j < height; ++j)
					{
						tmp = And(tmp, data[j, i]);
						result[j, i] = tmp;
					}
				}
			}

			return result;
		}

		#endregion -----------------------------------------------------------

		#region OrScan ------------------------------------------------------

		/// <summary>
		/// Apply a <c>Or</c> scan operation to the data supplied.
		/// </summary>
		/// <param name="data"></param>
		/// <returns>The array of each intermediate result from the <c>Or</c></returns>
		public static bool OrScan(bool data)
		{
			return data;
		}

		/// <summary>
		/// Apply a <c>Or</c> scan operation to the data supplied.
		/// </summary>
		/// <param name="data"></param>
		/// <returns>The array of each intermediate result from the <c>Or</c></returns>
		public static bool[] OrScan(bool[] data)
		{
			// There is only a vector form of this scan here; no matrix overload is shown.
			switch (data.Length)
			{
				case 0: return new bool[0];
				// The false seed goes through Or, the same way the OrNE folds seed their first
				// step.
				case 1: return new bool[] { Or(false, data[0]) };
			}

			bool[] result = new bool[data.Length];
			// The scan is seeded with data[0], and each later slot is folded with the previous
			// one.
			bool tmp = data[0];
			result[0] = tmp;
			for (int i = 1; i < data.Length; i++)
			{
				tmp = Or(tmp, data[i]);
				result[i] = tmp;
			}
			return result;
		}

		#endregion -----------------------------------------------------------

		#endregion Array Functions
	}
}
