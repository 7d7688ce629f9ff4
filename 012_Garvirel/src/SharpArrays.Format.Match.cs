/*
 * Implements array-language style operations on strings, bools, ints, doubles and chars in scalar,
 * jagged and two-dimensional shapes. Take cuts or pads data to a requested length, First picks the
 * leading item, Format and Display turn values into text, and Match/NotMatch compare two values
 * for equal shape and content. A positive Take count keeps leading items and pads the tail with a
 * type default (empty string, false or an empty array); a negative count keeps trailing items and
 * pads at the front. The bool, int[] and bool[] count overloads funnel into the int overloads, and
 * matrix takes dispatch on the signs of the row and column counts to one of four helpers. Array
 * and matrix Match overloads check lengths or bounds and then compare cell by cell through the
 * scalar Match, which calls EQ; pairs of different rank are decided without reading their data.
 */
using System;
using System.Globalization;
using System.Text;
namespace Garvirel
{
	public sealed partial class SharpArrays
	{
		
		// -------------
		// SharpTake
		// -------------
		// int
		public static string[] Take(int count, string[] data)
		{
			// A non-negative count copies data[0..count-1] and fills positions past the end of
			// data with empty strings, so count 4 on {a,b} gives {a,b,"",""} and count 0 gives an
			// empty array.
			int totalCount = data.Length;
			string[] ret;
			if (count >= 0)
			{
				// Creates n-sized array.
				ret = new string[count];
				// Fills array with elements from 'data' until we have filled
				// 'count' elements in 'ret' or we run out of items in 'data'.
				for (int i = 0; i < count; i++)
					ret[i] = i < totalCount ? data[i] : "";
			}
			else
			{
				// If negative convert to positive so we can subtract from the end.
				count = count * -1;
				// Creates n-sized array.
				ret = new string[count];
				int retCount = ret.Length;
				for (int i = 0; i < count; i++)
				{
					// Walks backward from the last item of data while filling ret from its last
					// slot, so trailing items keep their order; count -3 on {a,b} gives pos 1, 0,
					// -1 and ret {"",a,b}.
					int pos = totalCount - i - 1;
					ret[retCount - i - 1] = pos >= 0 ? data[pos] : "";
				}
			}
			return ret;
		}

		// bool
		public static string[] Take(bool count, string[] data)
		{
			// true takes one item and false takes none, so Take(true, {a,b}) is {a} and
			// Take(false, {a,b}) is an empty array.
			return count == true ? Take(1, data) : Take(0, data);
		}

		// int[]
		public static string[] Take(int[] count, string[] data)
		{
			// The count array must hold exactly one number; any other length throws instead of
			// being read as a matrix shape.
			if (count.Length != 1)
				throw new Exception("count.Length must be 1.");
			return Take(count[0], data);
		}

		// bool[]
		public static string[] Take(bool[] count, string[] data)
		{
			// Same single-element rule as the int[] overload, then the lone bool goes to the bool
			// overload.
			if (count.Length != 1)
				throw new Exception("count.Length must be 1.");
			return Take(count[0], data);
		}

		// --------------
		// SharpTake a list
		// --------------
		// int
		public static string[][] Take(int count, string[][] data)
		{
			// Same logic as the string[] take one level up: whole sublists are placed by
			// reference, and missing positions get a new empty string array rather than null.
			int totalCount = data.Length;
			string[][]ret;
			if (count >= 0)
			{
				// Creates n-sized array.
				ret = new string[count][];
				// Fills array with elements from 'data' until we have filled
				// 'count' elements in 'ret' or we run out of items in 'data'.
				for (int i = 0; i < count; i++)
					ret[i] = i < totalCount ? data[i] : new string[0];
			}
			else
			{
				// If negative convert to positive so we can subtract from the end.
				count = count * -1;
				// Creates n-sized array.
				ret = new string[count][];
				int retCount = ret.Length;
				for (int i = 0; i < count; i++)
				{
					int pos = totalCount - i - 1;
					// Trailing sublists land at the end of ret; count -2 on a one-item list gives
					// {empty array, data[0]}.
					ret[retCount - i - 1] = pos >= 0 ? data[pos] : new string[0];
				}
			}
			return ret;
		}

		// bool
		public static string[][] Take(bool count, string[][] data)
		{
			return count == true ? Take(1, data) : Take(0, data);
		}

		// int[]
		public static string[][] Take(int[] count, string[][] data)
		{
			if (count.Length != 1)
				throw new Exception("count.Length must be 1.");
			return Take(count[0], data);
		}

		// -------------
		// Matrix versions of SharpTake
		// -------------
		// int[]
		public static string[,] Take(int[] count, string[,] data)
		{
			// count holds {rows, cols}; the sign of each picks whether leading or trailing rows
			// and columns are kept, giving four helper cases.
			if (count.Length != 2)
				throw new Exception("count.Length must be 2");
			int rows = count[0];
			int cols = count[1];
			if (rows >= 0)
			{
				// Example: {2,-1} keeps the first two rows and only the last column of each.
				return cols >= 0 ? TakeMatPositivePositive(rows, cols, data)
					: TakeMatPositiveNegative(rows, cols, data);
			}
			else
			{
				return cols >= 0 ? TakeMatNegativePositive(rows, cols, data)
					: TakeMatNegativeNegative(rows, cols, data);
			}
		}

		/// <summary>
		/// Keeps the top-left rows-by-cols block and pads with empty strings where the request runs
		/// past the data, so {3,3} on a 2x2 matrix adds an empty third row and third column.
		/// </summary>
		private static string[,] TakeMatPositivePositive(int rows, int cols, string[,] data)
		{
			int dataRows, dataCols;
			// GetMatBounds supplies the data's row and column counts, which decide whether a
			// target cell is real data or padding.
			GetMatBounds(data, out dataRows, out dataCols);
			string[,] ret = new string[rows, cols];
			for (int i = 0; i < rows; i++)
				for (int j = 0; j < cols; j++)
					ret[i, j] = i < dataRows && j < dataCols ? data[i, j] : "";
			return ret;
		}

		/// <summary>
		/// Keeps leading rows but trailing columns: the column count is made positive, then the
		/// column j places from the right of data fills the column j places from the right of ret.
		/// </summary>
		private static string[,] TakeMatPositiveNegative(int rows, int cols, string[,] data)
		{
			int dataRows, dataCols;
			GetMatBounds(data, out dataRows, out dataCols);
			cols = Math.Abs(cols);
			string[,] ret = new string[rows, cols];
			for (int i = 0; i < rows; i++)
				for (int j = 0; j < cols; j++)
				{
					// Example: dataCols 3 and cols 2 give pos 2 then 1, written to ret columns 1
					// then 0; a pos below zero means the request is wider than data and that cell
					// becomes an empty string.
					int pos = dataCols - j - 1;
					ret[i, cols - j - 1] = i < dataRows && pos >= 0 && pos < dataCols ? data[i, pos] : "";
				}
			return ret;
		}

		/// <summary>
		/// Keeps trailing rows and leading columns; the row i places from the bottom of data fills
		/// the row i places from the bottom of ret.
		/// </summary>
		private static string[,] TakeMatNegativePositive(int rows, int cols, string[,] data)
		{
			rows = Math.Abs(rows);
			int dataRows, dataCols;
			GetMatBounds(data, out dataRows, out dataCols);
			string[,] ret = new string[rows, cols];
			for (int i = 0; i < rows; i++)
			{
				// With dataRows 2 and rows 3, pos runs 1, 0, -1, so the top ret row (r = 0) is
				// padding.
				int pos = dataRows - i - 1;
				int r = rows - i - 1;
				for (int j = 0; j < cols; j++)
					ret[r, j] = pos < dataRows && pos >= 0 && j < dataCols ? data[pos, j] : "";
			}
			return ret;
		}

		/// <summary>
		/// Keeps the bottom-right block by counting both rows and columns from the end, combining
		/// the two single-negative helpers.
		/// </summary>
		private static string[,] TakeMatNegativeNegative(int rows, int cols, string[,] data)
		{
			cols = Math.Abs(cols);
			rows = Math.Abs(rows);
			int dataRows, dataCols;
			GetMatBounds(data, out dataRows, out dataCols);
			string[,] ret = new string[rows, cols];
			for (int i = 0; i < rows; i++)
			{
				int rowPos = dataRows - i - 1;
				int retRowPos = rows - i - 1;
				for (int j = 0; j < cols; j++)
				{
					int colPos = dataCols - j - 1;
					// Both source positions must be in range for a real cell; a negative rowPos or
					// colPos means the block reaches past the top or left edge and gets an empty
					// string.
					ret[retRowPos, cols - j - 1]
						= rowPos < dataRows && rowPos >= 0 && colPos >= 0 && colPos < dataCols ? data[rowPos, colPos] : "";
				}
			}
			return ret;
		}

		// By row or by col
		public static string[,] Take(int count, string[,] data, int axis)
		{
			// Takes along one axis while keeping the full extent of the other: axis 1 counts rows
			// and keeps every column, axis 2 counts columns and keeps every row.
			int dataRows, dataCols;
			GetMatBounds(data, out dataRows, out dataCols);
			switch (axis)
			{
				case 1:
					// Example: count -1 with axis 1 on a 3x4 matrix becomes Take({-1, 4}, data)
					// and returns the last row as a 1x4 matrix.
					return Take(new int[] { count, dataCols }, data);
				case 2:
					return Take(new int[] { dataRows, count }, data);
				default:
					// Any axis other than 1 or 2 throws.
					throw new Exception("axis must be 1 or 2.");
			}
		}

		public static string[,] Take(bool count, string[,] data, int axis)
		{
			// true takes one row or column along the axis and false takes none, giving a matrix
			// with zero rows or zero columns.
			return count == true ? Take(1, data, axis) : Take(0, data, axis);
		}

		// -------------
		// SharpFirst
		// -------------
		public static string First(string[] data)
		{
			// An empty array yields an empty string instead of an index exception.
			return data.Length == 0 ? "" : data[0];
		}

		public static string First(string[,] data)
		{
			// Length of a rectangular array is its total cell count, so a matrix with zero rows or
			// zero columns returns an empty string; otherwise the top-left cell is returned.
			return data.Length == 0 ? "" : data[0, 0];
		}

		public static string[] First(string[][] data)
		{
			// An empty list returns a new empty array; otherwise the first sublist itself is
			// returned, not a copy.
			return data.Length == 0 ? new string[0] : data[0];
		}

		#region Boolean
		// -------------
		// SharpTake
		// -------------
		// int
		public static bool[] Take(int count, bool data)
		{
			// Treats a single bool as a one-item array: a positive count puts data first and pads
			// with false, a negative count puts it last; count 3 gives {data,false,false}, count
			// -3 gives {false,false,data}, and count 0 returns an empty array.
			int absCount = Math.Abs(count);
			bool[] ret = new bool[absCount];
			if (count > 0)
			{
				ret[0] = data;
				for (int i = 1; i < count; i++)
					ret[i] = false;
				return ret;
			}
			else if (count < 0)
			{
				for (int i = 0; i < absCount - 1; i++)
					ret[i] = false;
				ret[absCount - 1] = data;
			}
			return ret;
		}

		// bool
		public static bool[] Take(bool count, bool data)
		{
			// true gives a one-item array holding data; false gives an empty array.
			return count == true ? Take(1, data) : Take(0, data);
		}

		// int
		public static bool[] Take(int count, bool[] data)
		{
			// Mirrors the string[] take with false as the padding value.
			int totalCount = data.Length;
			bool[] ret;
			if (count >= 0)
			{
				// Creates n-sized array.
				ret = new bool[count];
				// Fills array with elements from 'data' until we have filled
				// 'count' elements in 'ret' or we run out of items in 'data'.
				for (int i = 0; i < count; i++)
					ret[i] = i < totalCount ? data[i] : false;
			}
			else
			{
				// If negative convert to positive so we can subtract from the end.
				count = count * -1;
				// Creates n-sized array.
				ret = new bool[count];
				int retCount = ret.Length;
				for (int i = 0; i < count; i++)
				{
					int pos = totalCount - i - 1;
					// Example: count -2 on {true} gives pos 0 then -1, so ret is {false, true}.
					ret[retCount - i - 1] = pos >= 0 ? data[pos] : false;
				}
			}
			return ret;
		}

		// bool
		public static bool[] Take(bool count, bool[] data)
		{
			return count == true ? Take(1, data) : Take(0, data);
		}

		// int[]
		public static bool[] Take(int[] count, bool[] data)
		{
			if (count.Length != 1)
				throw new Exception("count.Length must be 1.");
			// A one-element count array is unwrapped and handled as a plain int count.
			return Take(count[0], data);
		}

		// bool[]
		public static bool[] Take(bool[] count, bool[] data)
		{
			if (count.Length != 1)
				throw new Exception("count.Length must be 1.");
			// A one-element bool array is unwrapped and handled as a plain bool count.
			return Take(count[0], data);
		}

		// --------------
		// SharpTake a list
		// --------------
		// int
		public static bool[][] Take(int count, bool[][] data)
		{
			// Mirrors the string[][] take; missing sublists become new empty bool arrays.
			int totalCount = data.Length;
			bool[][]ret;
			if (count >= 0)
			{
				// Creates n-sized array.
				ret = new bool[count][];
				// Fills array with elements from 'data' until we have filled
				// 'count' elements in 'ret' or we run out of items in 'data'.
				for (int i = 0; i < count; i++)
					ret[i] = i < totalCount ? data[i] : new bool[0];
			}
			else
			{
				// If negative convert to positive so we can subtract from the end.
				count = count * -1;
				// Creates n-sized array.
				ret = new bool[count][];
				int retCount = ret.Length;
				for (int i = 0; i < count; i++)
				{
					int pos = totalCount - i - 1;
					ret[retCount - i - 1] = pos >= 0 ? data[pos] : new bool[0];
				}
			}
			return ret;
		}

		// bool
		public static bool[][] Take(bool count, bool[][] data)
		{
			return count == true ? Take(1, data) : Take(0, data);
		}

		// int[]
		public static bool[][] Take(int[] count, bool[][] data)
		{
			if (count.Length != 1)
				throw new Exception("count.Length must be 1.");
			return Take(count[0], data);
		}

		// -------------
		// Matrix versions of SharpTake
		// -------------
		// int[]
		public static bool[,] Take(int[] count, bool[,] data)
		{
			// Same sign-based dispatch as the string matrix take, choosing among the bool helpers
			// below.
			if (count.Length != 2)
				throw new Exception("count.Length must be 2");
			int rows = count[0];
			int cols = count[1];
			if (rows >= 0)
			{
				return cols >= 0 ? TakeMatPositivePositive(rows, cols, data)
					: TakeMatPositiveNegative(rows, cols, data);
			}
			else
			{
				return cols >= 0 ? TakeMatNegativePositive(rows, cols, data)
					: TakeMatNegativeNegative(rows, cols, data);
			}
		}

		/// <summary>
		/// Top-left block, padded with false where the request exceeds the data.
		/// </summary>
		private static bool[,] TakeMatPositivePositive(int rows, int cols, bool[,] data)
		{
			int dataRows, dataCols;
			GetMatBounds(data, out dataRows, out dataCols);
			bool[,] ret = new bool[rows, cols];
			for (int i = 0; i < rows; i++)
				for (int j = 0; j < cols; j++)
					ret[i, j] = i < dataRows && j < dataCols ? data[i, j] : false;
			return ret;
		}

		/// <summary>
		/// Leading rows and trailing columns, padded with false; the column index mapping matches
		/// the string version.
		/// </summary>
		private static bool[,] TakeMatPositiveNegative(int rows, int cols, bool[,] data)
		{
			int dataRows, dataCols;
			GetMatBounds(data, out dataRows, out dataCols);
			cols = Math.Abs(cols);
			bool[,] ret = new bool[rows, cols];
			for (int i = 0; i < rows; i++)
				for (int j = 0; j < cols; j++)
				{
					int pos = dataCols - j - 1;
					ret[i, cols - j - 1] = i < dataRows && pos >= 0 && pos < dataCols ? data[i, pos] : false;
				}
			return ret;
		}

		/// <summary>
		/// Trailing rows and leading columns, padded with false; the row index mapping matches the
		/// string version.
		/// </summary>
		private static bool[,] TakeMatNegativePositive(int rows, int cols, bool[,] data)
		{
			rows = Math.Abs(rows);
			int dataRows, dataCols;
			GetMatBounds(data, out dataRows, out dataCols);
			bool[,] ret = new bool[rows, cols];
			for (int i = 0; i < rows; i++)
			{
				int pos = dataRows - i - 1;
				int r = rows - i - 1;
				for (int j = 0; j < cols; j++)
					ret[r, j] = pos < dataRows && pos >= 0 && j < dataCols ? data[pos, j] : false;
			}
			return ret;
		}

		/// <summary>
		/// Bottom-right block counted from the end in both directions, padded with false.
		/// </summary>
		private static bool[,] TakeMatNegativeNegative(int rows, int cols, bool[,] data)
		{
			cols = Math.Abs(cols);
			rows = Math.Abs(rows);
			int dataRows, dataCols;
			GetMatBounds(data, out dataRows, out dataCols);
			bool[,] ret = new bool[rows, cols];
			for (int i = 0; i < rows; i++)
			{
				int rowPos = dataRows - i - 1;
				int retRowPos = rows - i - 1;
				for (int j = 0; j < cols; j++)
				{
					int colPos = dataCols - j - 1;
					ret[retRowPos, cols - j - 1]
						= rowPos < dataRows && rowPos >= 0 && colPos >= 0 && colPos < dataCols ? data[rowPos, colPos] : false;
				}
			}
			return ret;
		}

		// By row or by col
		public static bool[,] Take(int count, bool[,] data, int axis)
		{
			// Axis 1 fixes the column count at the full data width and axis 2 fixes the row count
			// at the full data height before delegating to the {rows, cols} take.
			int dataRows, dataCols;
			GetMatBounds(data, out dataRows, out dataCols);
			switch (axis)
			{
				case 1:
					return Take(new int[] { count, dataCols }, data);
				case 2:
					return Take(new int[] { dataRows, count }, data);
				default:
					throw new Exception("axis must be 1 or 2.");
			}
		}

		public static bool[,] Take(bool count, bool[,] data, int axis)
		{
			// true takes one row or column along the axis and false takes none.
			return count == true ? Take(1, data, axis) : Take(0, data, axis);
		}

		
		// -------------
		// SharpFirst
		// -------------
		public static bool First(bool data)
		{
			// A scalar counts as its own first item.
			return data;
		}

		public static bool First(bool[] data)
		{
			// An empty array yields false.
			return data.Length == 0 ? false : data[0];
		}

		public static bool First(bool[,] data)
		{
			// A matrix with no cells yields false; otherwise the top-left cell.
			return data.Length == 0 ? false : data[0, 0];
		}

		public static bool[] First(bool[][] data)
		{
			// An empty list returns a new empty array; otherwise the first sublist itself.
			return data.Length == 0 ? new bool[0] : data[0];
		}

		#endregion
		
		
		#region Integer
		// -------------
		// Display
		// -------------
		// Displays the input(s) to the output
		// int
		public static void Display(int data)
		{
			// Prints the Format text followed by a newline; every Display overload in this file
			// works this way for its own type.
			Console.WriteLine(Format(data));
		}
		// int[]
		public static void Display(int[] data)
		{
			Console.WriteLine(Format(data));
		}
		// int[,]
		public static void Display(int[,] data)
		{
			Console.WriteLine(Format(data));
		}
		
		// -------------
		// Format
		// -------------
		// int
		public static string Format(int data)
		{
			// Formats with the current culture, so the negative sign follows the thread's culture
			// settings.
			return data.ToString(CultureInfo.CurrentCulture);
		}
		// int[]
		public static string Format(int[] data)
		{
			// Items are joined by single spaces with no brackets, so {1,-2,3} becomes "1 -2 3" and
			// an empty array becomes an empty string.
			StringBuilder sb = new StringBuilder();
			for (int i = 0; i < data.Length; i++)
			{
				sb.Append(Format(data[i]));
				if (i < data.Length - 1)
					sb.Append(' ');
			}
			return sb.ToString();
		}
		// int[][]
		public static string Format(int[][] data)
		{
			// Wraps the list in braces and separates sublists with '|', so {{1,2},{3}} becomes "{1
			// 2|3}" and an empty list becomes "{}".
			StringBuilder sb = new StringBuilder();
			sb.Append('{');
			for (int i = 0; i < data.Length; i++)
			{
				sb.Append(Format(data[i]));
				if (i < data.Length - 1)
					sb.Append("|");
			}
			sb.Append('}');
			return sb.ToString();
		}
		// 2D array
		public static string Format(int[,] data)
		{
			int rowCount, colCount;
			// Each row is wrapped in its own braces with nothing between rows, so a 2x2 matrix of
			// 1..4 becomes "{{1 2}{3 4}}".
			GetMatBounds(data, out rowCount, out colCount);
			StringBuilder sb = new StringBuilder();
			sb.Append('{');
			for (int i = 0; i < rowCount; i++)
			{
				sb.Append('{');
				for (int j = 0; j < colCount; j++)
				{
					sb.Append(Format(data[i, j]));
					if (j < colCount - 1)
						sb.Append(' ');
				}
				sb.Append('}');
			}
			sb.Append('}');
			return sb.ToString();
		}
		
		// -------------
		// Format with format strings
		// -------------
		// One int
		public static string Format(int data, string dataFormat)
		{
			// dataFormat is a .NET numeric format string, so "D3" turns 7 into "007".
			return data.ToString(dataFormat, CultureInfo.CurrentCulture);
		}
		// Array of ints
		public static string[] Format(int[] data, string dataFormat)
		{
			// Unlike the plain Format overloads, these return one string per item and keep the
			// input's shape instead of joining into a line.
			string[] ret = new string[data.Length];
			for (int i = 0; i < data.Length; i++)
				ret[i] = Format(data[i], dataFormat);
			return ret;
		}
		// List of ints
		public static string[][] Format(int[][] data, string dataFormat)
		{
			// Each sublist is formatted separately, so ragged lists keep their ragged lengths.
			string[][] o = new string[data.Length][];
			for (int i = 0; i < data.Length; i++)
				o[i] = Format(data[i], dataFormat);
			return o;
		}
		// 2D array of ints
		public static string[,] Format(int[,] data, string dataFormat)
		{
			int rows, cols;
			GetMatBounds(data, out rows, out cols);
			// The result matrix has the same bounds as data, one formatted string per cell.
			string[,] ret = new string[rows, cols];
			for (int i = 0; i < rows; i++)
				for (int j = 0; j < cols; j++)
					ret[i, j] = Format(data[i, j], dataFormat);
			return ret;
		}
		#endregion
		

		
		#region Double
		// -------------
		// Display
		// -------------
		// Displays the input(s) to the output
		// double
		public static void Display(double data)
		{
			Console.WriteLine(Format(data));
		}
		// double[]
		public static void Display(double[] data)
		{
			Console.WriteLine(Format(data));
		}
		// double[,]
		public static void Display(double[,] data)
		{
			Console.WriteLine(Format(data));
		}
		
		// -------------
		// Format
		// -------------
		// double
		public static string Format(double data)
		{
			// Rounds to eight decimal places before formatting, so 0.1 + 0.2, stored as
			// 0.30000000000000004, prints as 0.3 with the current culture's decimal separator.
			return Math.Round(data, 8).ToString(CultureInfo.CurrentCulture);
		}
		// double[]
		public static string Format(double[] data)
		{
			// Same space-joined layout as the int array, with each value rounded by the scalar
			// Format.
			StringBuilder sb = new StringBuilder();
			for (int i = 0; i < data.Length; i++)
			{
				sb.Append(Format(data[i]));
				if (i < data.Length - 1)
					sb.Append(' ');
			}
			return sb.ToString();
		}
		// double[][]
		public static string Format(double[][] data)
		{
			// Braces around the list and '|' between sublists, as for ints.
			StringBuilder sb = new StringBuilder();
			sb.Append('{');
			for (int i = 0; i < data.Length; i++)
			{
				sb.Append(Format(data[i]));
				if (i < data.Length - 1)
					sb.Append("|");
			}
			sb.Append('}');
			return sb.ToString();
		}
		// 2D array
		public static string Format(double[,] data)
		{
			int rowCount, colCount;
			// Same nested-brace matrix layout as the int version, using the rounded scalar Format
			// for each cell.
			GetMatBounds(data, out rowCount, out colCount);
			StringBuilder sb = new StringBuilder();
			sb.Append('{');
			for (int i = 0; i < rowCount; i++)
			{
				sb.Append('{');
				for (int j = 0; j < colCount; j++)
				{
					sb.Append(Format(data[i, j]));
					if (j < colCount - 1)
						sb.Append(' ');
				}
				sb.Append('}');
			}
			sb.Append('}');
			return sb.ToString();
		}
		
		// -------------
		// Format with format strings
		// -------------
		// One double
		public static string Format(double data, string dataFormat)
		{
			// No rounding happens here; the format string alone controls the digits, so "F2" turns
			// 2.5 into "2.50" with the culture's decimal separator.
			return data.ToString(dataFormat, CultureInfo.CurrentCulture);
		}
		// Array of doubles
		public static string[] Format(double[] data, string dataFormat)
		{
			// Returns the formatted strings as an array rather than a single joined line.
			string[] ret = new string[data.Length];
			for (int i = 0; i < data.Length; i++)
				ret[i] = Format(data[i], dataFormat);
			return ret;
		}
		// List of doubles
		public static string[][] Format(double[][] data, string dataFormat)
		{
			string[][] o = new string[data.Length][];
			for (int i = 0; i < data.Length; i++)
				o[i] = Format(data[i], dataFormat);
			return o;
		}
		// 2D array of doubles
		public static string[,] Format(double[,] data, string dataFormat)
		{
			int rows, cols;
			GetMatBounds(data, out rows, out cols);
			string[,] ret = new string[rows, cols];
			for (int i = 0; i < rows; i++)
				for (int j = 0; j < cols; j++)
					ret[i, j] = Format(data[i, j], dataFormat);
			return ret;
		}
		#endregion
		

		#region Char
		// -------------
		// Display
		// -------------
		// Displays the input(s) to the output
		// char
		public static void Display(char data)
		{
			Console.WriteLine(Format(data));
		}
		// char[]
		public static void Display(char[] data)
		{
			Console.WriteLine(Format(data));
		}
		// 2D array
		public static void Display(char[,] data)
		{
			Console.WriteLine(Format(data));
		}
		// -------------
		// Format
		// -------------
		// char
		public static string Format(char data)
		{
			// Turns a char into a one-character string.
			return data.ToString(CultureInfo.CurrentCulture);
		}
		// char[]
		public static string Format(char[] data)
		{
			// Characters are concatenated with no separator, so {'a','b'} becomes "ab", unlike the
			// space-joined numeric arrays.
			StringBuilder sb = new StringBuilder();
			for (int i = 0; i < data.Length; i++)
			{
				sb.Append(Format(data[i]));
			}
			return sb.ToString();
		}
		// char[][]
		public static string Format(char[][] data)
		{
			StringBuilder sb = new StringBuilder();
			sb.Append('{');
			for (int i = 0; i < data.Length; i++)
			{
				// Each sublist becomes a run of characters, so {{'a','b'},{'c'}} becomes "{ab|c}".
				sb.Append(Format(data[i]));
				if (i < data.Length - 1)
					sb.Append("|");
			}
			sb.Append('}');
			return sb.ToString();
		}
		// 2D array
		public static string Format(char[,] data)
		{
			int rowCount, colCount;
			// Each matrix row prints as an unseparated run of characters inside braces, such as
			// "{{ab}{cd}}".
			GetMatBounds(data, out rowCount, out colCount);
			StringBuilder sb = new StringBuilder();
			sb.Append('{');
			for (int i = 0; i < rowCount; i++)
			{
				sb.Append('{');
				for (int j = 0; j < colCount; j++)
				{
					sb.Append(Format(data[i, j]));
				}
				sb.Append('}');
			}
			sb.Append('}');
			return sb.ToString();
		}
		#endregion
		

		#region String
		// -------------
		// Display
		// -------------
		// Displays the input(s) to the output
		// string
		public static void Display(string data)
		{
			Console.WriteLine(Format(data));
		}
		// string[]
		public static void Display(string[] data)
		{
			Console.WriteLine(Format(data));
		}
		// 2D array
		public static void Display(string[,] data)
		{
			Console.WriteLine(Format(data));
		}
		// -------------
		// Format
		// -------------
		// string
		public static string Format(string data)
		{
			// A string is returned unchanged.
			return data;
		}
		// string[]
		public static string Format(string[] data)
		{
			// Items are joined with spaces, so an item that itself contains a space can't be told
			// apart from two items in the output.
			StringBuilder sb = new StringBuilder();
			for (int i = 0; i < data.Length; i++)
			{
				sb.Append(Format(data[i]));
				if (i < data.Length - 1)
					sb.Append(' ');
			}
			return sb.ToString();
		}
		// string[][]
		public static string Format(string[][] data)
		{
			// Braces around the list and '|' between sublists, as for the other types.
			StringBuilder sb = new StringBuilder();
			sb.Append('{');
			for (int i = 0; i < data.Length; i++)
			{
				sb.Append(Format(data[i]));
				if (i < data.Length - 1)
					sb.Append("|");
			}
			sb.Append('}');
			return sb.ToString();
		}
		// 2D array
		public static string Format(string[,] data)
		{
			int rowCount, colCount;
			// Same nested-brace matrix layout, with spaces between cells of a row.
			GetMatBounds(data, out rowCount, out colCount);
			StringBuilder sb = new StringBuilder();
			sb.Append('{');
			for (int i = 0; i < rowCount; i++)
			{
				sb.Append('{');
				for (int j = 0; j < colCount; j++)
				{
					sb.Append(Format(data[i, j]));
					if (j < colCount - 1)
						sb.Append(' ');
				}
				sb.Append('}');
			}
			sb.Append('}');
			return sb.ToString();
		}
		#endregion
		

		#region Boolean
		// -------------
		// Display
		// -------------
		// Displays the input(s) to the output
		// bool
		public static void Display(bool data)
		{
			Console.WriteLine(Format(data));
		}
		// bool[]
		public static void Display(bool[] data)
		{
			Console.WriteLine(Format(data));
		}
		// 2D array
		public static void Display(bool[,] data)
		{
			Console.WriteLine(Format(data));
		}
		// -------------
		// Format
		// -------------
		// bool
		public static string Format(bool data)
		{
			// Produces "True" or "False".
			return data.ToString(CultureInfo.CurrentCulture);
		}
		// bool[]
		public static string Format(bool[] data)
		{
			// Space-joined, so {true,false} becomes "True False".
			StringBuilder sb = new StringBuilder();
			for (int i = 0; i < data.Length; i++)
			{
				sb.Append(Format(data[i]));
				if (i < data.Length - 1)
					sb.Append(' ');
			}
			return sb.ToString();
		}
		// bool[][]
		public static string Format(bool[][] data)
		{
			StringBuilder sb = new StringBuilder();
			sb.Append('{');
			for (int i = 0; i < data.Length; i++)
			{
				sb.Append(Format(data[i]));
				if (i < data.Length - 1)
					sb.Append("|");
			}
			sb.Append('}');
			return sb.ToString();
		}
		// 2D array
		public static string Format(bool[,] data)
		{
			int rowCount, colCount;
			// Same nested-brace layout, so a 1x2 matrix becomes "{{True False}}".
			GetMatBounds(data, out rowCount, out colCount);
			StringBuilder sb = new StringBuilder();
			sb.Append('{');
			for (int i = 0; i < rowCount; i++)
			{
				sb.Append('{');
				for (int j = 0; j < colCount; j++)
				{
					sb.Append(Format(data[i, j]));
					if (j < colCount - 1)
						sb.Append(' ');
				}
				sb.Append('}');
			}
			sb.Append('}');
			return sb.ToString();
		}
		#endregion
		

		// -------------------------------
		// Bool
		// -------------------------------

		#region Bool

		#region Match vs. bool

		#region Bool

		public static bool Match(bool a, bool b)
		{
			// Scalar comparison is handed to EQ; NotMatch returns its negation so the two always
			// disagree.
			return EQ(a, b);
		}
		
		public static bool NotMatch(bool a, bool b)
		{
			return !EQ(a, b);
		}

		#endregion
		
		#region SubarrayBool

		/// <summary>
		/// An array never matches a scalar here, whatever its contents, even a one-item array;
		/// NotMatch returns true as its complement.
		/// </summary>
		public static bool Match(bool[] a, bool b)
		{
			return false;
		}

		public static bool NotMatch(bool[] a, bool b)
		{
			return true;
		}


		#endregion
			
		#region BoolSubarray

		/// <summary>
		/// A scalar never matches an array, mirroring the array-versus-scalar case.
		/// </summary>
		public static bool Match(bool a, bool[] b)
		{
			return false;
		}
		
		public static bool NotMatch(bool a, bool[] b)
		{
			return true;
		}

		#endregion
		
		#region BoolMatrix

		/// <summary>
		/// A scalar never matches a matrix, even a 1x1 matrix.
		/// </summary>
		public static bool Match(bool a, bool[,] b)
		{
			return false;
		}
		
		public static bool NotMatch(bool a, bool[,] b)
		{
			return true;
		}

		#endregion
		
		#region SubarraySubarray

		public static bool Match(bool[] a, bool[] b)
		{
			// Arrays match only when lengths are equal and every pair at the same index matches;
			// the first mismatch ends the scan, and two empty arrays match.
			if (a.Length != b.Length)
				return false;
			else
			{
				for (int i = 0; i < a.Length; i++)
					if (!Match(a[i], b[i]))
						return false;
				
				return true;
			}
		}
		
		public static bool NotMatch(bool[] a, bool[] b)
		{
			// Complement of Match: true on a length difference or at the first unequal pair, false
			// only when all pairs match.
			if (a.Length != b.Length)
				return true;
			else
			{
				for (int i = 0; i < a.Length; i++)
					if (! Match(a[i], b[i]))
						return true;
				
				return false;
			}
		}

		#endregion
		
		
		#region SubarrayMatrix

		/// <summary>
		/// A vector and a matrix never match, even a 1xN matrix holding the same items.
		/// </summary>
		public static bool Match(bool[] a, bool[,] b)
		{
			return false;
		}
		
		public static bool NotMatch(bool[] a, bool[,] b)
		{
			return true;
		}
		
		#endregion
		
		#region MatrixBool

		/// <summary>
		/// A matrix never matches a scalar.
		/// </summary>
		public static bool Match(bool[,] a, bool b)
		{
			return false;
		}
		
		public static bool NotMatch(bool[,] a, bool b)
		{
			return true;
		}

		#endregion
		
		#region MatrixSubarray

		/// <summary>
		/// A matrix never matches a vector.
		/// </summary>
		public static bool Match(bool[,] a, bool[] b)
		{
			return false;
		}
		
		public static bool NotMatch(bool[,] a, bool[] b)
		{
			return true;
		}

		#endregion
		
		#region MatrixMatrix

		public static bool Match(bool[,] a, bool[,] b)
		{
			// Row and column counts must both agree before any cell is compared, so a 2x3 and a
			// 3x2 matrix never match; equal shapes are then compared cell by cell, stopping at the
			// first difference.
			int aRows, aCols;
			GetMatBounds(a, out aRows, out aCols);
			int bRows, bCols;
			GetMatBounds(b, out bRows, out bCols);
			if (aRows != bRows || aCols != bCols)
				return false;
			else
			{
				for (int i = 0; i < aRows; i++)
				{
					for (int j = 0; j < aCols; j++)
						if (!Match(a[i, j], b[i, j]))
							return false;
				}
				return true;
			}
		}
		
		public static bool NotMatch(bool[,] a, bool[,] b)
		{
			// Complement of the matrix Match: true on a shape difference or at the first unequal
			// cell.
			int aRows, aCols;
			GetMatBounds(a, out aRows, out aCols);
			int bRows, bCols;
			GetMatBounds(b, out bRows, out bCols);
			if (aRows != bRows || aCols != bCols)
				return true;
			else
			{
				for (int i = 0; i < aRows; i++)
				{
					for (int j = 0; j < aCols; j++)
						if (!Match(a[i, j], b[i, j]))
							return true;
				}
				return false;
			}
		}

		#endregion
		#endregion

		#region vs. int

		#region Bool

		public static bool Match(bool a, int b)
		{
			// Mixed bool and int comparison is left to the EQ overload for that pair of types.
			return EQ(a, b);
		}
		
		public static bool NotMatch(bool a, int b)
		{
			return !EQ(a, b);
		}

		#endregion
		
		#region SubarrayBool

		/// <summary>
		/// Rank mismatch: a bool array never matches an int.
		/// </summary>
		public static bool Match(bool[] a, int b)
		{
			return false;
		}

		public static bool NotMatch(bool[] a, int b)
		{
			return true;
		}


		#endregion
			
		#region BoolSubarray

		public static bool Match(bool a, int[] b)
		{
			return false;
		}
		
		public static bool NotMatch(bool a, int[] b)
		{
			return true;
		}

		#endregion
		
		#region BoolMatrix

		public static bool Match(bool a, int[,] b)
		{
			return false;
		}
		
		public static bool NotMatch(bool a, int[,] b)
		{
			return true;
		}

		#endregion
		
		#region SubarraySubarray

		public static bool Match(bool[] a, int[] b)
		{
			// Pairs each bool with the int at the same index and compares them through Match(bool,
			// int), so arrays of different lengths never match.
			if (a.Length != b.Length)
				return false;
			else
			{
				for (int i = 0; i < a.Length; i++)
					if (!Match(a[i], b[i]))
						return false;
				
				return true;
			}
		}
		
		public static bool NotMatch(bool[] a, int[] b)
		{
			// true on a length difference or at the first pair that Match(bool, int) rejects.
			if (a.Length != b.Length)
				return true;
			else
			{
				for (int i = 0; i < a.Length; i++)
					if (! Match(a[i], b[i]))
						return true;
				
				return false;
			}
		}

		#endregion
		
		
		#region SubarrayMatrix

		public static bool Match(bool[] a, int[,] b)
		{
			return false;
		}
		
		public static bool NotMatch(bool[] a, int[,] b)
		{
			return true;
		}
		
		#endregion
		
		#region MatrixBool

		public static bool Match(bool[,] a, int b)
		{
			return false;
		}
		
		public static bool NotMatch(bool[,] a, int b)
		{
			return true;
		}

		#endregion
		
		#region MatrixSubarray

		public static bool Match(bool[,] a, int[] b)
		{
			return false;
		}
		
		public static bool NotMatch(bool[,] a, int[] b)
		{
			return true;
		}

		#endregion
		
		#region MatrixMatrix

		public static bool Match(bool[,] a, int[,] b)
		{
			// Bounds must agree first; each bool cell is then compared with the int cell at the
			// same position.
			int aRows, aCols;
			GetMatBounds(a, out aRows, out aCols);
			int bRows, bCols;
			GetMatBounds(b, out bRows, out bCols);
			if (aRows != bRows || aCols != bCols)
				return false;
			else
			{
				for (int i = 0; i < aRows; i++)
				{
					for (int j = 0; j < aCols; j++)
						if (!Match(a[i, j], b[i, j]))
							return false;
				}
				return true;
			}
		}
		
		public static bool NotMatch(bool[,] a, int[,] b)
		{
			int aRows, aCols;
			GetMatBounds(a, out aRows, out aCols);
			int bRows, bCols;
			GetMatBounds(b, out bRows, out bCols);
			if (aRows != bRows || aCols != bCols)
				return true;
			else
			{
				for (int i = 0; i < aRows; i++)
				{
					for (int j = 0; j < aCols; j++)
						if (!Match(a[i, j], b[i, j]))
							return true;
				}
				return false;
			}
		}

		#endregion
		#endregion

		#region int vs. bool

		public static bool Match(int a, bool b)
		{
			// Argument order is reversed from Match(bool, int); the EQ overload for int then bool
			// decides.
			return EQ(a, b);
		}
		
		public static bool NotMatch(int a, bool b)
		{
			return !EQ(a, b);
		}

		public static bool Match(int[] a, bool b)
		{
			return false;
		}

		public static bool NotMatch(int[] a, bool b)
		{
			return true;
		}

		public static bool Match(int a, bool[] b)
		{
			return false;
		}
		
		public static bool NotMatch(int a, bool[] b)
		{
			return true;
		}

		public static bool Match(int a, bool[,] b)
		{
			return false;
		}
		
		public static bool NotMatch(int a, bool[,] b)
		{
			return true;
		}

		public static bool Match(int[] a, bool[] b)
		{
			// Element-wise int-versus-bool comparison with the same length rule as the other array
			// overloads.
			if (a.Length != b.Length)
				return false;
			else
			{
				for (int i = 0; i < a.Length; i++)
					if (!Match(a[i], b[i]))
						return false;
				
				return true;
			}
		}
		
		public static bool NotMatch(int[] a, bool[] b)
		{
			if (a.Length != b.Length)
				return true;
			else
			{
				for (int i = 0; i < a.Length; i++)
					if (! Match(a[i], b[i]))
						return true;
				
				return false;
			}
		}

		public static bool Match(int[] a, bool[,] b)
		{
			return false;
		}
		
		public static bool NotMatch(int[] a, bool[,] b)
		{
			return true;
		}

		public static bool Match(int[,] a, bool b)
		{
			return false;
		}
		
		public static bool NotMatch(int[,] a, bool b)
		{
			return true;
		}

		public static bool Match(int[,] a, bool[] b)
		{
			return false;
		}
		
		public static bool NotMatch(int[,] a, bool[] b)
		{
			return true;
		}

		public static bool Match(int[,] a, bool[,] b)
		{
			// Same shape check and cell-by-cell scan as the other matrix overloads, with an int on
			// the left.
			int aRows, aCols;
			GetMatBounds(a, out aRows, out aCols);
			int bRows, bCols;
			GetMatBounds(b, out bRows, out bCols);
			if (aRows != bRows || aCols != bCols)
				return false;
			else
			{
				for (int i = 0; i < aRows; i++)
				{
					for (int j = 0; j < aCols; j++)
						if (!Match(a[i, j], b[i, j]))
							return false;
				}
				return true;
			}
		}
		
		public static bool NotMatch(int[,] a, bool[,] b)
		{
			int aRows, aCols;
			GetMatBounds(a, out aRows, out aCols);
			int bRows, bCols;
			GetMatBounds(b, out bRows, out bCols);
			if (aRows != bRows || aCols != bCols)
				return true;
			else
			{
				for (int i = 0; i < aRows; i++)
				{
					for (int j = 0; j < aCols; j++)
						if (!Match(a[i, j], b[i, j]))
							return true;
				}
				return false;
			}
		}

		#endregion

		#region double vs. bool

		public static bool Match(double a, bool b)
		{
			// Double-versus-bool comparison goes through the matching EQ overload.
			return EQ(a, b);
		}
		
		public static bool NotMatch(double a, bool b)
		{
			return !EQ(a, b);
		}

		public static bool Match(double[] a, bool b)
		{
			return false;
		}

		public static bool NotMatch(double[] a, bool b)
		{
			return true;
		}

		public static bool Match(double a, bool[] b)
		{
			return false;
		}
		
		public static bool NotMatch(double a, bool[] b)
		{
			return true;
		}

		public static bool Match(double a, bool[,] b)
		{
			return false;
		}
		
		public static bool NotMatch(double a, bool[,] b)
		{
			return true;
		}

		public static bool Match(double[] a, bool[] b)
		{
			// Lengths must match, then each double is compared with the bool at the same index
			// through Match(double, bool).
			if (a.Length != b.Length)
				return false;
			else
			{
				for (int i = 0; i < a.Length; i++)
					if (!Match(a[i], b[i]))
						return false;
				
				return true;
			}
		}
		
		public static bool NotMatch(double[] a, bool[] b)
		{
			if (a.Length != b.Length)
				return true;
			else
			{
				for (int i = 0; i < a.Length; i++)
					if (! Match(a[i], b[i]))
						return true;
				
				return false;
			}
		}

		public static bool Match(double[] a, bool[,] b)
		{
			return false;
		}
		
		public static bool NotMatch(double[] a, bool[,] b)
		{
			return true;
		}

		public static bool Match(double[,] a, bool b)
		{
			return false;
		}
		
		public static bool NotMatch(double[,] a, bool b)
		{
			return true;
		}

		public static bool Match(double[,] a, bool[] b)
		{
			return false;
		}
		
		public static bool NotMatch(double[,] a, bool[] b)
		{
			return true;
		}

		public static bool Match(double[,] a, bool[,] b)
		{
			// Shape check followed by a scan of double cells against bool cells.
			int aRows, aCols;
			GetMatBounds(a, out aRows, out aCols);
			int bRows, bCols;
			GetMatBounds(b, out bRows, out bCols);
			if (aRows != bRows || aCols != bCols)
				return false;
			else
			{
				for (int i = 0; i < aRows; i++)
				{
					for (int j = 0; j < aCols; j++)
						if (!Match(a[i, j], b[i, j]))
							return false;
				}
				return true;
			}
		}
		
		public static bool NotMatch(double[,] a, bool[,] b)
		{
			int aRows, aCols;
			GetMatBounds(a, out aRows, out aCols);
			int bRows, bCols;
			GetMatBounds(b, out bRows, out bCols);
			if (aRows != bRows || aCols != bCols)
				return true;
			else
			{
				for (int i = 0; i < aRows; i++)
				{
					for (int j = 0; j < aCols; j++)
						if (!Match(a[i, j], b[i, j]))
							return true;
				}
				return false;
			}
		}

		#endregion

		#region vs. double

		#region Bool

		public static bool Match(bool a, double b)
		{
			// Bool-versus-double comparison goes through the matching EQ overload.
			return EQ(a, b);
		}
		
		public static bool NotMatch(bool a, double b)
		{
			return !EQ(a, b);
		}

		#endregion
		
		#region SubarrayBool

		public static bool Match(bool[] a, double b)
		{
			return false;
		}

		public static bool NotMatch(bool[] a, double b)
		{
			return true;
		}


		#endregion
			
		#region BoolSubarray

		public static bool Match(bool a, double[] b)
		{
			return false;
		}
		
		public static bool NotMatch(bool a, double[] b)
		{
			return true;
		}

		#endregion
		
		#region BoolMatrix

		public static bool Match(bool a, double[,] b)
		{
			return false;
		}
		
		public static bool NotMatch(bool a, double[,] b)
		{
			return true;
		}

		#endregion
		
		#region SubarraySubarray

		public static bool Match(bool[] a, double[] b)
		{
			// Element-wise bool-versus-double comparison; unequal lengths never match.
			if (a.Length != b.Length)
				return false;
			else
			{
				for (int i = 0; i < a.Length; i++)
					if (!Match(a[i], b[i]))
						return false;
				
				return true;
			}
		}
		
		public static bool NotMatch(bool[] a, double[] b)
		{
			if (a.Length != b.Length)
				return true;
			else
			{
				for (int i = 0; i < a.Length; i++)
					if (! Match(a[i], b[i]))
						return true;
				
				return false;
			}
		}

		#endregion
		
		
		#region SubarrayMatrix

		public static bool Match(bool[] a, double[,] b)
		{
			return false;
		}
		
		public static bool NotMatch(bool[] a, double[,] b)
		{
			return true;
		}
		
		#endregion
		
		#region MatrixBool

		public static bool Match(bool[,] a, double b)
		{
			return false;
		}
		
		public static bool NotMatch(bool[,] a, double b)
		{
			return true;
		}

		#endregion
		
		#region MatrixSubarray

		public static bool Match(bool[,] a, double[] b)
		{
			return false;
		}
		
		public static bool NotMatch(bool[,] a, double[] b)
		{
			return true;
		}

		#endregion
		
		#region MatrixMatrix

		public static bool Match(bool[,] a, double[,] b)
		{
			// Matrices of bools and doubles must share bounds before the cell-by-cell scan.
			int aRows, aCols;
			GetMatBounds(a, out aRows, out aCols);
			int bRows, bCols;
			GetMatBounds(b, out bRows, out bCols);
			if (aRows != bRows || aCols != bCols)
				return false;
			else
			{
				for (int i = 0; i < aRows; i++)
				{
					for (int j = 0; j < aCols; j++)
						if (!Match(a[i, j], b[i, j]))
							return false;
				}
				return true;
			}
		}
		
		public static bool NotMatch(bool[,] a, double[,] b)
		{
			int aRows, aCols;
			GetMatBounds(a, out aRows, out aCols);
			int bRows, bCols;
			GetMatBounds(b, out bRows, out bCols);
			if (aRows != bRows || aCols != bCols)
				return true;
			else
			{
				for (int i = 0; i < aRows; i++)
				{
					for (int j = 0; j < aCols; j++)
						if (!Match(a[i, j], b[i, j]))
							return true;
				}
				return false;
			}
		}

		#endregion
		#endregion

		#endregion
		
		#region Int

		#region Match vs. int

		#region Int

		public static bool Match(int a, int b)
		{
			// Int equality is decided by EQ; NotMatch returns its negation.
			return EQ(a, b);
		}
		
		public static bool NotMatch(int a, int b)
		{
			return !EQ(a, b);
		}

		#endregion
		
		#region SubarrayInt

		/// <summary>
		/// An int array never matches a single int, even when it holds one equal item.
		/// </summary>
		public static bool Match(int[] a, int b)
		{
			return false;
		}

		public static bool NotMatch(int[] a, int b)
		{
			return true;
		}

		#endregion
			
		#region IntSubarray

		/// <summary>
		/// A single int never matches an int array, whatever the array holds.
		/// </summary>
		public static bool Match(int a, int[] b)
		{
			return false;
		}
		#endregion
		#endregion
		#endregion
	}
}
