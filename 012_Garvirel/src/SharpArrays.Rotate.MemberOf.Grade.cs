using System;

namespace Garvirel {
	/// <summary>Class containing methods to rotate, select, transpose and sort arrays, similar to basic data operators in APL.</summary>
	public sealed partial class SharpArrays {

		/// <summary>Rotate the first dimension of the data</summary>
		/// <param name="count">How many places to rotate by</param>
		/// <param name="data">The data to rotate</param>
		/// <returns>The rotated data</returns>
		public static double[,] RotateFirst(int count, double[,] data) {

			int rows, cols;
			GetMatBounds(data, out rows, out cols);

			double[,] newData = new double[rows, cols];

			// Remainder brings count into the row range, so pos is the source row that lands in
			// row 0; it is guarded for zero rows so Remainder never gets a zero divisor. For 4
			// rows and count 1, rows 1,2,3,0 become rows 0..3.
			int pos = rows > 0 ? Remainder(rows, count) : 0;
			for (int searchRow = 0; searchRow < rows; searchRow++) {
				// Before each read, pos is wrapped back into 0..rows-1. One step either way is
				// enough only while pos stays within one period of the range, which the Remainder
				// start and the single increment per row keep true.
				if (pos >= rows)
					pos -= rows;
				else if (pos < 0)
					pos += rows;
				for (int col = 0; col < cols; col++)
					newData[searchRow, col] = data[pos, col];
				// The source row moves forward one row per output row; the wrap at the top of the
				// loop handles passing the last row.
				pos++;
			}

			return newData;
		}

		/// <summary>Rotate the first dimension of the data by a per-element amount.</summary>
		public static double[,] RotateFirst(int[] count, double[,] data) {
			int rows, cols;
			GetMatBounds(data, out rows, out cols);

			// In this first-axis form there is one count per column, since each column rotates
			// down its own rows; the message names rows, but the check is against cols.
			if (count.Length != cols)
				throw new Exception("count.Length must be the same as the number of rows in data.");

			double[,] newData = new double[rows, cols];

			for (int col = 0; col < cols; col++) {
				// Each column gets its own starting row, so every column can rotate by a different
				// amount.
				int pos = rows > 0 ? Remainder(rows, count[col]) : 0;
				for (int searchRow = 0; searchRow < rows; searchRow++) {
					if (pos >= rows)
						pos -= rows;
					else if (pos < 0)
						pos += rows;
					newData[searchRow, col] = data[pos, col];
					pos++;
				}
			}

			return newData;
		}

		/// <summary>For symmetry, but not of much use</summary>
		public static char Rotate(int count, char data) { return data; }
		/// <summary>Rotate a vector</summary>
		public static char[] Rotate(int count, char[] data) {
			int cols = data.Length;

			char[] newData = new char[cols];

			// With an empty vector the loop does not run, so Remainder is never called with a zero
			// length.
			int pos = data.Length > 0 ? Remainder(data.Length, count) : 0;
			for (int newIndex = 0; newIndex < newData.Length; newIndex++) {
				if (pos >= cols)
					pos -= cols;
				else if (pos < 0)
					pos += cols;
				// Output element i takes source element (i + count) mod length; for {a,b,c} and
				// count 1 the result is {b,c,a}.
				newData[newIndex] = data[pos];
				pos++;
			}

			return newData;
		}

		/// <summary>Rotate a matrix</summary>
		public static char[,] Rotate(int count, char[,] data) {

			int rows, cols;
			GetMatBounds(data, out rows, out cols);

			char[,] newData = new char[rows, cols];

			// This overload rotates along the last axis (columns), unlike RotateFirst, which
			// rotates rows; for 3 columns and count 1, columns 1,2,0 become columns 0..2.
			int pos = cols > 0 ? Remainder(cols, count) : 0;
			for (int searchCol = 0; searchCol < cols; searchCol++) {
				if (pos >= cols)
					pos -= cols;
				else if (pos < 0)
					pos += cols;
				for (int row = 0; row < rows; row++)
					newData[row, searchCol] = data[row, pos];
				pos++;
			}

			return newData;
		}


		/// <summary>Rotate a matrix, per-row</summary>
		public static char[,] Rotate(int[] count, char[,] data) {

			int rows, cols;
			GetMatBounds(data, out rows, out cols);

			// Rotation along the last axis takes one count per row, so count must match the row
			// count here.
			if (count.Length != rows)
				throw new Exception("count.Length must be the same as the number of rows in data.");

			char[,] newData = new char[rows, cols];

			for (int row = 0; row < rows; row++) {
				// Each row gets its own starting column.
				int pos = cols > 0 ? Remainder(cols, count[row]) : 0;
				for (int searchCol = 0; searchCol < cols; searchCol++) {
					if (pos >= cols)
						pos -= cols;
					else if (pos < 0)
						pos += cols;
					newData[row, searchCol] = data[row, pos];
					pos++;
				}
			}

			return newData;
		}


		/// <summary>For symmetry, but not of much use</summary>
		public static char RotateFirst(int count, char data) { return Rotate(count, data); }
		/// <summary>For symmetry, but not of much use</summary>
		public static char[] RotateFirst(int count, char[] data) { return Rotate(count, data); }
		/// <summary>Rotate the first dimension of the data</summary>
		/// <param name="count">How many places to rotate by</param>
		/// <param name="data">The data to rotate</param>
		/// <returns>The rotated data</returns>
		public static char[,] RotateFirst(int count, char[,] data) {

			int rows, cols;
			GetMatBounds(data, out rows, out cols);

			char[,] newData = new char[rows, cols];

			int pos = rows > 0 ? Remainder(rows, count) : 0;
			for (int searchRow = 0; searchRow < rows; searchRow++) {
				if (pos >= rows)
					pos -= rows;
				else if (pos < 0)
					pos += rows;
				for (int col = 0; col < cols; col++)
					newData[searchRow, col] = data[pos, col];
				pos++;
			}

			return newData;
		}

		/// <summary>Rotate the first dimension of the data by a per-element amount.</summary>
		public static char[,] RotateFirst(int[] count, char[,] data) {
			int rows, cols;
			GetMatBounds(data, out rows, out cols);

			// One count per column is expected; as in the double version, the message names rows,
			// but the check is against cols.
			if (count.Length != cols)
				throw new Exception("count.Length must be the same as the number of rows in data.");

			char[,] newData = new char[rows, cols];

			for (int col = 0; col < cols; col++) {
				int pos = rows > 0 ? Remainder(rows, count[col]) : 0;
				for (int searchRow = 0; searchRow < rows; searchRow++) {
					if (pos >= rows)
						pos -= rows;
					else if (pos < 0)
						pos += rows;
					newData[searchRow, col] = data[pos, col];
					pos++;
				}
			}

			return newData;
		}

		/// <summary>Rotate a vector</summary>
		public static string[] Rotate(int count, string[] data) {
			int cols = data.Length;

			// A new array is always returned, even for count 0, so the caller can change it
			// without affecting data.
			string[] newData = new string[cols];

			int pos = data.Length > 0 ? Remainder(data.Length, count) : 0;
			for (int newIndex = 0; newIndex < newData.Length; newIndex++) {
				if (pos >= cols)
					pos -= cols;
				else if (pos < 0)
					pos += cols;
				newData[newIndex] = data[pos];
				pos++;
			}

			return newData;
		}

		/// <summary>Rotate a matrix</summary>
		public static string[,] Rotate(int count, string[,] data) {

			int rows, cols;
			GetMatBounds(data, out rows, out cols);

			string[,] newData = new string[rows, cols];

			// This rotates the columns of a string matrix; only the references are rearranged, so
			// the result shares its string objects with data.
			int pos = cols > 0 ? Remainder(cols, count) : 0;
			for (int searchCol = 0; searchCol < cols; searchCol++) {
				if (pos >= cols)
					pos -= cols;
				else if (pos < 0)
					pos += cols;
				for (int row = 0; row < rows; row++)
					newData[row, searchCol] = data[row, pos];
				pos++;
			}

			return newData;
		}


		/// <summary>Rotate a matrix, per-row</summary>
		public static string[,] Rotate(int[] count, string[,] data) {

			int rows, cols;
			GetMatBounds(data, out rows, out cols);

			if (count.Length != rows)
				throw new Exception("count.Length must be the same as the number of rows in data.");

			string[,] newData = new string[rows, cols];

			for (int row = 0; row < rows; row++) {
				int pos = cols > 0 ? Remainder(cols, count[row]) : 0;
				for (int searchCol = 0; searchCol < cols; searchCol++) {
					if (pos >= cols)
						pos -= cols;
					else if (pos < 0)
						pos += cols;
					newData[row, searchCol] = data[row, pos];
					pos++;
				}
			}

			return newData;
		}


		/// <summary>For symmetry, but not of much use</summary>
		public static string RotateFirst(int count, string data) { return Rotate(count, data); }
		/// <summary>For symmetry, but not of much use</summary>
		public static string[] RotateFirst(int count, string[] data) { return Rotate(count, data); }
		/// <summary>Rotate the first dimension of the data</summary>
		/// <param name="count">How many places to rotate by</param>
		/// <param name="data">The data to rotate</param>
		/// <returns>The rotated data</returns>
		public static string[,] RotateFirst(int count, string[,] data) {

			int rows, cols;
			GetMatBounds(data, out rows, out cols);

			string[,] newData = new string[rows, cols];

			int pos = rows > 0 ? Remainder(rows, count) : 0;
			for (int searchRow = 0; searchRow < rows; searchRow++) {
				if (pos >= rows)
					pos -= rows;
				else if (pos < 0)
					pos += rows;
				for (int col = 0; col < cols; col++)
					newData[searchRow, col] = data[pos, col];
				pos++;
			}

			return newData;
		}

		/// <summary>Rotate the first dimension of the data by a per-element amount.</summary>
		public static string[,] RotateFirst(int[] count, string[,] data) {
			int rows, cols;
			GetMatBounds(data, out rows, out cols);

			// One count per column is expected.
			if (count.Length != cols)
				throw new Exception("count.Length must be the same as the number of rows in data.");

			string[,] newData = new string[rows, cols];

			for (int col = 0; col < cols; col++) {
				int pos = rows > 0 ? Remainder(rows, count[col]) : 0;
				for (int searchRow = 0; searchRow < rows; searchRow++) {
					if (pos >= rows)
						pos -= rows;
					else if (pos < 0)
						pos += rows;
					newData[searchRow, col] = data[pos, col];
					pos++;
				}
			}

			return newData;
		}

		/// <summary>For symmetry, but not of much use</summary>
		public static bool Rotate(int count, bool data) { return data; }
		/// <summary>Rotate a vector</summary>
		public static bool[] Rotate(int count, bool[] data) {
			int cols = data.Length;

			bool[] newData = new bool[cols];

			int pos = data.Length > 0 ? Remainder(data.Length, count) : 0;
			for (int newIndex = 0; newIndex < newData.Length; newIndex++) {
				if (pos >= cols)
					pos -= cols;
				else if (pos < 0)
					pos += cols;
				newData[newIndex] = data[pos];
				pos++;
			}

			return newData;
		}

		/// <summary>Rotate a matrix</summary>
		public static bool[,] Rotate(int count, bool[,] data) {

			int rows, cols;
			GetMatBounds(data, out rows, out cols);

			bool[,] newData = new bool[rows, cols];

			int pos = cols > 0 ? Remainder(cols, count) : 0;
			for (int searchCol = 0; searchCol < cols; searchCol++) {
				if (pos >= cols)
					pos -= cols;
				else if (pos < 0)
					pos += cols;
				for (int row = 0; row < rows; row++)
					newData[row, searchCol] = data[row, pos];
				pos++;
			}

			return newData;
		}


		/// <summary>Rotate a matrix, per-row</summary>
		public static bool[,] Rotate(int[] count, bool[,] data) {

			int rows, cols;
			GetMatBounds(data, out rows, out cols);

			if (count.Length != rows)
				throw new Exception("count.Length must be the same as the number of rows in data.");

			bool[,] newData = new bool[rows, cols];

			for (int row = 0; row < rows; row++) {
				int pos = cols > 0 ? Remainder(cols, count[row]) : 0;
				for (int searchCol = 0; searchCol < cols; searchCol++) {
					if (pos >= cols)
						pos -= cols;
					else if (pos < 0)
						pos += cols;
					newData[row, searchCol] = data[row, pos];
					pos++;
				}
			}

			return newData;
		}


		/// <summary>For symmetry, but not of much use</summary>
		public static bool RotateFirst(int count, bool data) { return Rotate(count, data); }
		/// <summary>For symmetry, but not of much use</summary>
		public static bool[] RotateFirst(int count, bool[] data) { return Rotate(count, data); }
		/// <summary>Rotate the first dimension of the data</summary>
		/// <param name="count">How many places to rotate by</param>
		/// <param name="data">The data to rotate</param>
		/// <returns>The rotated data</returns>
		public static bool[,] RotateFirst(int count, bool[,] data) {

			int rows, cols;
			GetMatBounds(data, out rows, out cols);

			bool[,] newData = new bool[rows, cols];

			int pos = rows > 0 ? Remainder(rows, count) : 0;
			for (int searchRow = 0; searchRow < rows; searchRow++) {
				if (pos >= rows)
					pos -= rows;
				else if (pos < 0)
					pos += rows;
				for (int col = 0; col < cols; col++)
					newData[searchRow, col] = data[pos, col];
				pos++;
			}

			return newData;
		}

		/// <summary>Rotate the first dimension of the data by a per-element amount.</summary>
		public static bool[,] RotateFirst(int[] count, bool[,] data) {
			int rows, cols;
			GetMatBounds(data, out rows, out cols);

			if (count.Length != cols)
				throw new Exception("count.Length must be the same as the number of rows in data.");

			bool[,] newData = new bool[rows, cols];

			for (int col = 0; col < cols; col++) {
				int pos = rows > 0 ? Remainder(rows, count[col]) : 0;
				for (int searchRow = 0; searchRow < rows; searchRow++) {
					if (pos >= rows)
						pos -= rows;
					else if (pos < 0)
						pos += rows;
					newData[searchRow, col] = data[pos, col];
					pos++;
				}
			}

			return newData;
		}


		/// <summary>Report whether the left-hand value is one of those in the right-hand side</summary>
		/// <param name="a">The value to search for</param>
		/// <param name="b">The array to search in</param>
		/// <returns>true for found, false otherwise</returns>
		public static bool MemberOf(int a, int b) {
			// A scalar right argument turns membership into plain equality.
			return a == b;
		}


		/// <summary>Report whether the left-hand value is one of those in the right-hand side</summary>
		/// <param name="a">The value to search for</param>
		/// <param name="b">The array to search in</param>
		/// <returns>true for found, false otherwise</returns>
		public static bool MemberOf(int a, int[] b) {
			// This is a linear scan that stops at the first match; an empty b always gives false.
			for (int i = 0; i < b.Length; i++)
				if (a == b[i])
					return true;
			return false;
		}


		/// <summary>Report whether the left-hand value is one of those in the right-hand side</summary>
		/// <param name="a">The value to search for</param>
		/// <param name="b">The array to search in</param>
		/// <returns>true for found, false otherwise</returns>
		public static bool MemberOf(int a, int[,] b) {

			int rows, cols;
			GetMatBounds(b, out rows, out cols);

			for (int row = 0; row < rows; row++) {
				for (int col = 0; col < cols; col++)
					if (a == b[row, col])
						return true;
			}
			return false;
		}


		/// <summary>Report whether the left-hand values are in the right-hand side</summary>
		/// <param name="a">The values to search for</param>
		/// <param name="b">The array to search in</param>
		/// <returns>true for found, false otherwise</returns>
		public static bool[] MemberOf(int[] a, int b) {

			// The result has the shape of a, with one flag per element of a.
			bool[] newData = new bool[a.Length];
			for (int i = 0; i < newData.Length; i++)
				newData[i] = a[i] == b;
			return newData;
		}


		/// <summary>Report whether the left-hand values are in the right-hand side</summary>
		/// <param name="a">The values to search for</param>
		/// <param name="b">The array to search in</param>
		/// <returns>true for found, false otherwise</returns>
		public static bool[] MemberOf(int[] a, int[] b) {

			bool[] newData = new bool[a.Length];
			for (int i = 0; i < newData.Length; i++)
				newData[i] = MemberOf(a[i], b);
			return newData;
		}


		/// <summary>Report whether the left-hand values are in the right-hand side</summary>
		/// <param name="a">The values to search for</param>
		/// <param name="b">The array to search in</param>
		/// <returns>true for found, false otherwise</returns>
		public static bool[] MemberOf(int[] a, int[,] b) {

			bool[] newData = new bool[a.Length];
			for (int i = 0; i < newData.Length; i++)
				newData[i] = MemberOf(a[i], b);
			return newData;
		}


		/// <summary>Report whether the left-hand values are in the right-hand side</summary>
		/// <param name="a">The values to search for</param>
		/// <param name="b">The array to search in</param>
		/// <returns>true for found, false otherwise</returns>
		public static bool[,] MemberOf(int[,] a, int b) {

			int rows, cols;
			GetMatBounds(a, out rows, out cols);

			bool[,] newData = new bool[rows, cols];
			for (int row = 0; row < rows; row++) {
				for (int col = 0; col < cols; col++)
					newData[row, col] = a[row, col] == b;
			}
			return newData;
		}


		/// <summary>Report whether the left-hand values are in the right-hand side</summary>
		/// <param name="a">The values to search for</param>
		/// <param name="b">The array to search in</param>
		/// <returns>true for found, false otherwise</returns>
		public static bool[,] MemberOf(int[,] a, int[] b) {

			int rows, cols;
			GetMatBounds(a, out rows, out cols);

			bool[,] newData = new bool[rows, cols];
			for (int row = 0; row < rows; row++) {
				for (int col = 0; col < cols; col++)
					newData[row, col] = MemberOf(a[row, col], b);
			}
			return newData;
		}


		/// <summary>Report whether the left-hand values are in the right-hand side</summary>
		/// <param name="a">The values to search for</param>
		/// <param name="b">The array to search in</param>
		/// <returns>true for found, false otherwise</returns>
		public static bool[,] MemberOf(int[,] a, int[,] b) {

			int rows, cols;
			GetMatBounds(a, out rows, out cols);

			bool[,] newData = new bool[rows, cols];
			for (int row = 0; row < rows; row++) {
				for (int col = 0; col < cols; col++)
					newData[row, col] = MemberOf(a[row, col], b);
			}
			return newData;
		}


		/// <summary>Report whether the left-hand value is one of those in the right-hand side</summary>
		/// <param name="a">The value to search for</param>
		/// <param name="b">The array to search in</param>
		/// <returns>true for found, false otherwise</returns>
		public static bool MemberOf(int a, double b) {

			// The int is widened to double for the comparison, so 2 is a member of {2.0} but not
			// of {2.5}.
			return a == b;
		}


		/// <summary>Report whether the left-hand value is one of those in the right-hand side</summary>
		/// <param name="a">The value to search for</param>
		/// <param name="b">The array to search in</param>
		/// <returns>true for found, false otherwise</returns>
		public static bool MemberOf(int a, double[] b) {

			// Each element of b is compared as a double with the int widened to double; a double
			// NaN in b never matches.
			for (int i = 0; i < b.Length; i++)
				if (a == b[i])
					return true;
			return false;
		}


		/// <summary>Report whether the left-hand value is one of those in the right-hand side</summary>
		/// <param name="a">The value to search for</param>
		/// <param name="b">The array to search in</param>
		/// <returns>true for found, false otherwise</returns>
		public static bool MemberOf(int a, double[,] b) {

			int rows, cols;
			GetMatBounds(b, out rows, out cols);

			for (int row = 0; row < rows; row++) {
				for (int col = 0; col < cols; col++)
					if (a == b[row, col])
						return true;
			}
			return false;
		}


		/// <summary>Report whether the left-hand values are in the right-hand side</summary>
		/// <param name="a">The values to search for</param>
		/// <param name="b">The array to search in</param>
		/// <returns>true for found, false otherwise</returns>
		public static bool[] MemberOf(int[] a, double b) {

			bool[] newData = new bool[a.Length];
			for (int i = 0; i < newData.Length; i++)
				newData[i] = a[i] == b;
			return newData;
		}


		/// <summary>Report whether the left-hand values are in the right-hand side</summary>
		/// <param name="a">The values to search for</param>
		/// <param name="b">The array to search in</param>
		/// <returns>true for found, false otherwise</returns>
		public static bool[] MemberOf(int[] a, double[] b) {

			bool[] newData = new bool[a.Length];
			for (int i = 0; i < newData.Length; i++)
				newData[i] = MemberOf(a[i], b);
			return newData;
		}


		/// <summary>Report whether the left-hand values are in the right-hand side</summary>
		/// <param name="a">The values to search for</param>
		/// <param name="b">The array to search in</param>
		/// <returns>true for found, false otherwise</returns>
		public static bool[] MemberOf(int[] a, double[,] b) {

			bool[] newData = new bool[a.Length];
			for (int i = 0; i < newData.Length; i++)
				newData[i] = MemberOf(a[i], b);
			return newData;
		}


		/// <summary>Report whether the left-hand values are in the right-hand side</summary>
		/// <param name="a">The values to search for</param>
		/// <param name="b">The array to search in</param>
		/// <returns>true for found, false otherwise</returns>
		public static bool[,] MemberOf(int[,] a, double b) {

			int rows, cols;
			GetMatBounds(a, out rows, out cols);

			bool[,] newData = new bool[rows, cols];
			for (int row = 0; row < rows; row++) {
				for (int col = 0; col < cols; col++)
					newData[row, col] = a[row, col] == b;
			}
			return newData;
		}


		/// <summary>Report whether the left-hand values are in the right-hand side</summary>
		/// <param name="a">The values to search for</param>
		/// <param name="b">The array to search in</param>
		/// <returns>true for found, false otherwise</returns>
		public static bool[,] MemberOf(int[,] a, double[] b) {

			int rows, cols;
			GetMatBounds(a, out rows, out cols);

			bool[,] newData = new bool[rows, cols];
			for (int row = 0; row < rows; row++) {
				for (int col = 0; col < cols; col++)
					newData[row, col] = MemberOf(a[row, col], b);
			}
			return newData;
		}


		/// <summary>Report whether the left-hand values are in the right-hand side</summary>
		/// <param name="a">The values to search for</param>
		/// <param name="b">The array to search in</param>
		/// <returns>true for found, false otherwise</returns>
		public static bool[,] MemberOf(int[,] a, double[,] b) {

			int rows, cols;
			GetMatBounds(a, out rows, out cols);

			bool[,] newData = new bool[rows, cols];
			for (int row = 0; row < rows; row++) {
				for (int col = 0; col < cols; col++)
					newData[row, col] = MemberOf(a[row, col], b);
			}
			return newData;
		}


		/// <summary>Report whether the left-hand value is one of those in the right-hand side</summary>
		/// <param name="a">The value to search for</param>
		/// <param name="b">The array to search in</param>
		/// <returns>true for found, false otherwise</returns>
		public static bool MemberOf(double a, int b) {
			// The int is converted to double before comparing, so 3.0 equals 3 and 3.5 matches no
			// int.
			return a == b;
		}


		/// <summary>Report whether the left-hand value is one of those in the right-hand side</summary>
		/// <param name="a">The value to search for</param>
		/// <param name="b">The array to search in</param>
		/// <returns>true for found, false otherwise</returns>
		public static bool MemberOf(double a, int[] b) {
			for (int i = 0; i < b.Length; i++)
				if (a == b[i])
					return true;
			return false;
		}

		/// <summary>Report whether the left-hand value is one of those in the right-hand side</summary>
		/// <param name="a">The value to search for</param>
		/// <param name="b">The array to search in</param>
		/// <returns>true for found, false otherwise</returns>
		public static bool MemberOf(double a, int[,] b) {

			int rows, cols;
			GetMatBounds(b, out rows, out cols);

			for (int row = 0; row < rows; row++) {
				for (int col = 0; col < cols; col++)
					if (a == b[row, col])
						return true;
			}
			return false;
		}


		/// <summary>Report whether the left-hand values are in the right-hand side</summary>
		/// <param name="a">The values to search for</param>
		/// <param name="b">The array to search in</param>
		/// <returns>true for found, false otherwise</returns>
		public static bool[] MemberOf(double[] a, int b) {

			bool[] newData = new bool[a.Length];
			for (int i = 0; i < newData.Length; i++)
				newData[i] = a[i] == b;
			return newData;
		}


		/// <summary>Report whether the left-hand values are in the right-hand side</summary>
		/// <param name="a">The values to search for</param>
		/// <param name="b">The array to search in</param>
		/// <returns>true for found, false otherwise</returns>
		public static bool[] MemberOf(double[] a, int[] b) {

			bool[] newData = new bool[a.Length];
			for (int i = 0; i < newData.Length; i++)
				newData[i] = MemberOf(a[i], b);
			return newData;
		}


		/// <summary>Report whether the left-hand values are in the right-hand side</summary>
		/// <param name="a">The values to search for</param>
		/// <param name="b">The array to search in</param>
		/// <returns>true for found, false otherwise</returns>
		public static bool[] MemberOf(double[] a, int[,] b) {

			bool[] newData = new bool[a.Length];
			for (int i = 0; i < newData.Length; i++)
				newData[i] = MemberOf(a[i], b);
			return newData;
		}


		/// <summary>Report whether the left-hand values are in the right-hand side</summary>
		/// <param name="a">The values to search for</param>
		/// <param name="b">The array to search in</param>
		/// <returns>true for found, false otherwise</returns>
		public static bool[,] MemberOf(double[,] a, int b) {

			int rows, cols;
			GetMatBounds(a, out rows, out cols);

			bool[,] newData = new bool[rows, cols];
			for (int row = 0; row < rows; row++) {
				for (int col = 0; col < cols; col++)
					newData[row, col] = a[row, col] == b;
			}
			return newData;
		}


		/// <summary>Report whether the left-hand values are in the right-hand side</summary>
		/// <param name="a">The values to search for</param>
		/// <param name="b">The array to search in</param>
		/// <returns>true for found, false otherwise</returns>
		public static bool[,] MemberOf(double[,] a, int[] b) {

			int rows, cols;
			GetMatBounds(a, out rows, out cols);

			bool[,] newData = new bool[rows, cols];
			for (int row = 0; row < rows; row++) {
				for (int col = 0; col < cols; col++)
					newData[row, col] = MemberOf(a[row, col], b);
			}
			return newData;
		}


		/// <summary>Report whether the left-hand values are in the right-hand side</summary>
		/// <param name="a">The values to search for</param>
		/// <param name="b">The array to search in</param>
		/// <returns>true for found, false otherwise</returns>
		public static bool[,] MemberOf(double[,] a, int[,] b) {

			int rows, cols;
			GetMatBounds(a, out rows, out cols);

			bool[,] newData = new bool[rows, cols];
			for (int row = 0; row < rows; row++) {
				for (int col = 0; col < cols; col++)
					newData[row, col] = MemberOf(a[row, col], b);
			}
			return newData;
		}


		/// <summary>Report whether the left-hand value is one of those in the right-hand side</summary>
		/// <param name="a">The value to search for</param>
		/// <param name="b">The array to search in</param>
		/// <returns>true for found, false otherwise</returns>
		public static bool MemberOf(double a, double b) {
			// Equality is exact, with no tolerance, and a NaN never equals anything, itself
			// included, so NaN is never reported as a member.
			return a == b;
		}


		/// <summary>Report whether the left-hand value is one of those in the right-hand side</summary>
		/// <param name="a">The value to search for</param>
		/// <param name="b">The array to search in</param>
		/// <returns>true for found, false otherwise</returns>
		public static bool MemberOf(double a, double[] b) {
			for (int i = 0; i < b.Length; i++)
				if (a == b[i])
					return true;
			return false;
		}


		/// <summary>Report whether the left-hand value is one of those in the right-hand side</summary>
		/// <param name="a">The value to search for</param>
		/// <param name="b">The array to search in</param>
		/// <returns>true for found, false otherwise</returns>
		public static bool MemberOf(double a, double[,] b) {

			int rows, cols;
			GetMatBounds(b, out rows, out cols);

			for (int row = 0; row < rows; row++) {
				for (int col = 0; col < cols; col++)
					if (a == b[row, col])
						return true;
			}
			return false;
		}


		/// <summary>Report whether the left-hand values are in the right-hand side</summary>
		/// <param name="a">The values to search for</param>
		/// <param name="b">The array to search in</param>
		/// <returns>true for found, false otherwise</returns>
		public static bool[] MemberOf(double[] a, double b) {

			bool[] newData = new bool[a.Length];
			for (int i = 0; i < newData.Length; i++)
				newData[i] = a[i] == b;
			return newData;
		}


		/// <summary>Report whether the left-hand values are in the right-hand side</summary>
		/// <param name="a">The values to search for</param>
		/// <param name="b">The array to search in</param>
		/// <returns>true for found, false otherwise</returns>
		public static bool[] MemberOf(double[] a, double[] b) {

			bool[] newData = new bool[a.Length];
			for (int i = 0; i < newData.Length; i++)
				newData[i] = MemberOf(a[i], b);
			return newData;
		}


		/// <summary>Report whether the left-hand values are in the right-hand side</summary>
		/// <param name="a">The values to search for</param>
		/// <param name="b">The array to search in</param>
		/// <returns>true for found, false otherwise</returns>
		public static bool[] MemberOf(double[] a, double[,] b) {

			bool[] newData = new bool[a.Length];
			for (int i = 0; i < newData.Length; i++)
				newData[i] = MemberOf(a[i], b);
			return newData;
		}


		/// <summary>Report whether the left-hand values are in the right-hand side</summary>
		/// <param name="a">The values to search for</param>
		/// <param name="b">The array to search in</param>
		/// <returns>true for found, false otherwise</returns>
		public static bool[,] MemberOf(double[,] a, double b) {

			int rows, cols;
			GetMatBounds(a, out rows, out cols);

			bool[,] newData = new bool[rows, cols];
			for (int row = 0; row < rows; row++) {
				for (int col = 0; col < cols; col++)
					newData[row, col] = a[row, col] == b;
			}
			return newData;
		}


		/// <summary>Report whether the left-hand values are in the right-hand side</summary>
		/// <param name="a">The values to search for</param>
		/// <param name="b">The array to search in</param>
		/// <returns>true for found, false otherwise</returns>
		public static bool[,] MemberOf(double[,] a, double[] b) {

			int rows, cols;
			GetMatBounds(a, out rows, out cols);

			bool[,] newData = new bool[rows, cols];
			for (int row = 0; row < rows; row++) {
				for (int col = 0; col < cols; col++)
					newData[row, col] = MemberOf(a[row, col], b);
			}
			return newData;
		}


		/// <summary>Report whether the left-hand values are in the right-hand side</summary>
		/// <param name="a">The values to search for</param>
		/// <param name="b">The array to search in</param>
		/// <returns>true for found, false otherwise</returns>
		public static bool[,] MemberOf(double[,] a, double[,] b) {

			int rows, cols;
			GetMatBounds(a, out rows, out cols);

			bool[,] newData = new bool[rows, cols];
			for (int row = 0; row < rows; row++) {
				for (int col = 0; col < cols; col++)
					newData[row, col] = MemberOf(a[row, col], b);
			}
			return newData;
		}


		/// <summary>Report whether the left-hand value is one of those in the right-hand side</summary>
		/// <param name="a">The value to search for</param>
		/// <param name="b">The array to search in</param>
		/// <returns>true for found, false otherwise</returns>
		public static bool MemberOf(char a, char b) {
			return a == b;
		}


		/// <summary>Report whether the left-hand value is one of those in the right-hand side</summary>
		/// <param name="a">The value to search for</param>
		/// <param name="b">The array to search in</param>
		/// <returns>true for found, false otherwise</returns>
		public static bool MemberOf(char a, char[] b) {
			for (int i = 0; i < b.Length; i++)
				if (a == b[i])
					return true;
			return false;
		}


		/// <summary>Report whether the left-hand value is one of those in the right-hand side</summary>
		/// <param name="a">The value to search for</param>
		/// <param name="b">The array to search in</param>
		/// <returns>true for found, false otherwise</returns>
		public static bool MemberOf(char a, char[,] b) {

			int rows, cols;
			GetMatBounds(b, out rows, out cols);

			for (int row = 0; row < rows; row++) {
				for (int col = 0; col < cols; col++)
					if (a == b[row, col])
						return true;
			}
			return false;
		}


		/// <summary>Report whether the left-hand values are in the right-hand side</summary>
		/// <param name="a">The values to search for</param>
		/// <param name="b">The array to search in</param>
		/// <returns>true for found, false otherwise</returns>
		public static bool[] MemberOf(char[] a, char b) {

			bool[] newData = new bool[a.Length];
			for (int i = 0; i < newData.Length; i++)
				newData[i] = a[i] == b;
			return newData;
		}


		/// <summary>Report whether the left-hand values are in the right-hand side</summary>
		/// <param name="a">The values to search for</param>
		/// <param name="b">The array to search in</param>
		/// <returns>true for found, false otherwise</returns>
		public static bool[] MemberOf(char[] a, char[] b) {

			bool[] newData = new bool[a.Length];
			for (int i = 0; i < newData.Length; i++)
				newData[i] = MemberOf(a[i], b);
			return newData;
		}


		/// <summary>Report whether the left-hand values are in the right-hand side</summary>
		/// <param name="a">The values to search for</param>
		/// <param name="b">The array to search in</param>
		/// <returns>true for found, false otherwise</returns>
		public static bool[] MemberOf(char[] a, char[,] b) {

			bool[] newData = new bool[a.Length];
			for (int i = 0; i < newData.Length; i++)
				newData[i] = MemberOf(a[i], b);
			return newData;
		}


		/// <summary>Report whether the left-hand values are in the right-hand side</summary>
		/// <param name="a">The values to search for</param>
		/// <param name="b">The array to search in</param>
		/// <returns>true for found, false otherwise</returns>
		public static bool[,] MemberOf(char[,] a, char b) {

			int rows, cols;
			GetMatBounds(a, out rows, out cols);

			bool[,] newData = new bool[rows, cols];
			for (int row = 0; row < rows; row++) {
				for (int col = 0; col < cols; col++)
					newData[row, col] = a[row, col] == b;
			}
			return newData;
		}


		/// <summary>Report whether the left-hand values are in the right-hand side</summary>
		/// <param name="a">The values to search for</param>
		/// <param name="b">The array to search in</param>
		/// <returns>true for found, false otherwise</returns>
		public static bool[,] MemberOf(char[,] a, char[] b) {

			int rows, cols;
			GetMatBounds(a, out rows, out cols);

			bool[,] newData = new bool[rows, cols];
			for (int row = 0; row < rows; row++) {
				for (int col = 0; col < cols; col++)
					newData[row, col] = MemberOf(a[row, col], b);
			}
			return newData;
		}


		/// <summary>Report whether the left-hand values are in the right-hand side</summary>
		/// <param name="a">The values to search for</param>
		/// <param name="b">The array to search in</param>
		/// <returns>true for found, false otherwise</returns>
		public static bool[,] MemberOf(char[,] a, char[,] b) {

			int rows, cols;
			GetMatBounds(a, out rows, out cols);

			bool[,] newData = new bool[rows, cols];
			for (int row = 0; row < rows; row++) {
				for (int col = 0; col < cols; col++)
					newData[row, col] = MemberOf(a[row, col], b);
			}
			return newData;
		}


		/// <summary>Report whether the left-hand value is one of those in the right-hand side</summary>
		/// <param name="a">The value to search for</param>
		/// <param name="b">The array to search in</param>
		/// <returns>true for found, false otherwise</returns>
		public static bool MemberOf(string a, string[] b) {
			// String == compares by value and ordinal character by character, with no culture or
			// case folding; a null a matches a null element of b.
			for (int i = 0; i < b.Length; i++)
				if (a == b[i])
					return true;
			return false;
		}


		/// <summary>Report whether the left-hand value is one of those in the right-hand side</summary>
		/// <param name="a">The value to search for</param>
		/// <param name="b">The array to search in</param>
		/// <returns>true for found, false otherwise</returns>
		public static bool MemberOf(string a, string[,] b) {

			int rows, cols;
			GetMatBounds(b, out rows, out cols);

			for (int row = 0; row < rows; row++) {
				for (int col = 0; col < cols; col++)
					if (a == b[row, col])
						return true;
			}
			return false;
		}


		/// <summary>Report whether the left-hand values are in the right-hand side</summary>
		/// <param name="a">The values to search for</param>
		/// <param name="b">The array to search in</param>
		/// <returns>true for found, false otherwise</returns>
		public static bool[] MemberOf(string[] a, string b) {

			bool[] newData = new bool[a.Length];
			for (int i = 0; i < newData.Length; i++)
				newData[i] = a[i] == b;
			return newData;
		}


		/// <summary>Report whether the left-hand values are in the right-hand side</summary>
		/// <param name="a">The values to search for</param>
		/// <param name="b">The array to search in</param>
		/// <returns>true for found, false otherwise</returns>
		public static bool[] MemberOf(string[] a, string[] b) {

			bool[] newData = new bool[a.Length];
			for (int i = 0; i < newData.Length; i++)
				newData[i] = MemberOf(a[i], b);
			return newData;
		}


		/// <summary>Report whether the left-hand values are in the right-hand side</summary>
		/// <param name="a">The values to search for</param>
		/// <param name="b">The array to search in</param>
		/// <returns>true for found, false otherwise</returns>
		public static bool[] MemberOf(string[] a, string[,] b) {

			bool[] newData = new bool[a.Length];
			for (int i = 0; i < newData.Length; i++)
				newData[i] = MemberOf(a[i], b);
			return newData;
		}


		/// <summary>Report whether the left-hand values are in the right-hand side</summary>
		/// <param name="a">The values to search for</param>
		/// <param name="b">The array to search in</param>
		/// <returns>true for found, false otherwise</returns>
		public static bool[,] MemberOf(string[,] a, string b) {

			int rows, cols;
			GetMatBounds(a, out rows, out cols);

			bool[,] newData = new bool[rows, cols];
			for (int row = 0; row < rows; row++) {
				for (int col = 0; col < cols; col++)
					newData[row, col] = a[row, col] == b;
			}
			return newData;
		}


		/// <summary>Report whether the left-hand values are in the right-hand side</summary>
		/// <param name="a">The values to search for</param>
		/// <param name="b">The array to search in</param>
		/// <returns>true for found, false otherwise</returns>
		public static bool[,] MemberOf(string[,] a, string[] b) {

			int rows, cols;
			GetMatBounds(a, out rows, out cols);

			bool[,] newData = new bool[rows, cols];
			for (int row = 0; row < rows; row++) {
				for (int col = 0; col < cols; col++)
					newData[row, col] = MemberOf(a[row, col], b);
			}
			return newData;
		}


		/// <summary>Report whether the left-hand values are in the right-hand side</summary>
		/// <param name="a">The values to search for</param>
		/// <param name="b">The array to search in</param>
		/// <returns>true for found, false otherwise</returns>
		public static bool[,] MemberOf(string[,] a, string[,] b) {

			int rows, cols;
			GetMatBounds(a, out rows, out cols);

			bool[,] newData = new bool[rows, cols];
			for (int row = 0; row < rows; row++) {
				for (int col = 0; col < cols; col++)
					newData[row, col] = MemberOf(a[row, col], b);
			}
			return newData;
		}


		/// <summary>Report whether the left-hand value is one of those in the right-hand side</summary>
		/// <param name="a">The value to search for</param>
		/// <param name="b">The array to search in</param>
		/// <returns>true for found, false otherwise</returns>
		public static bool MemberOf(bool a, bool b) {
			return a == b;
		}


		/// <summary>Report whether the left-hand value is one of those in the right-hand side</summary>
		/// <param name="a">The value to search for</param>
		/// <param name="b">The array to search in</param>
		/// <returns>true for found, false otherwise</returns>
		public static bool MemberOf(bool a, bool[] b) {
			// With bool values, membership is true when b contains a, which for a non-empty b
			// means it is missing one of the two values only if all its elements are equal.
			for (int i = 0; i < b.Length; i++)
				if (a == b[i])
					return true;
			return false;
		}


		/// <summary>Report whether the left-hand value is one of those in the right-hand side</summary>
		/// <param name="a">The value to search for</param>
		/// <param name="b">The array to search in</param>
		/// <returns>true for found, false otherwise</returns>
		public static bool MemberOf(bool a, bool[,] b) {

			int rows, cols;
			GetMatBounds(b, out rows, out cols);

			for (int row = 0; row < rows; row++) {
				for (int col = 0; col < cols; col++)
					if (a == b[row, col])
						return true;
			}
			return false;
		}


		/// <summary>Report whether the left-hand values are in the right-hand side</summary>
		/// <param name="a">The values to search for</param>
		/// <param name="b">The array to search in</param>
		/// <returns>true for found, false otherwise</returns>
		public static bool[] MemberOf(bool[] a, bool b) {

			bool[] newData = new bool[a.Length];
			for (int i = 0; i < newData.Length; i++)
				newData[i] = a[i] == b;
			return newData;
		}


		/// <summary>Report whether the left-hand values are in the right-hand side</summary>
		/// <param name="a">The values to search for</param>
		/// <param name="b">The array to search in</param>
		/// <returns>true for found, false otherwise</returns>
		public static bool[] MemberOf(bool[] a, bool[] b) {

			bool[] newData = new bool[a.Length];
			for (int i = 0; i < newData.Length; i++)
				newData[i] = MemberOf(a[i], b);
			return newData;
		}


		/// <summary>Report whether the left-hand values are in the right-hand side</summary>
		/// <param name="a">The values to search for</param>
		/// <param name="b">The array to search in</param>
		/// <returns>true for found, false otherwise</returns>
		public static bool[] MemberOf(bool[] a, bool[,] b) {

			bool[] newData = new bool[a.Length];
			for (int i = 0; i < newData.Length; i++)
				newData[i] = MemberOf(a[i], b);
			return newData;
		}


		/// <summary>Report whether the left-hand values are in the right-hand side</summary>
		/// <param name="a">The values to search for</param>
		/// <param name="b">The array to search in</param>
		/// <returns>true for found, false otherwise</returns>
		public static bool[,] MemberOf(bool[,] a, bool b) {

			int rows, cols;
			GetMatBounds(a, out rows, out cols);

			bool[,] newData = new bool[rows, cols];
			for (int row = 0; row < rows; row++) {
				for (int col = 0; col < cols; col++)
					newData[row, col] = a[row, col] == b;
			}
			return newData;
		}


		/// <summary>Report whether the left-hand values are in the right-hand side</summary>
		/// <param name="a">The values to search for</param>
		/// <param name="b">The array to search in</param>
		/// <returns>true for found, false otherwise</returns>
		public static bool[,] MemberOf(bool[,] a, bool[] b) {

			int rows, cols;
			GetMatBounds(a, out rows, out cols);

			bool[,] newData = new bool[rows, cols];
			for (int row = 0; row < rows; row++) {
				for (int col = 0; col < cols; col++)
					newData[row, col] = MemberOf(a[row, col], b);
			}
			return newData;
		}


		/// <summary>Report whether the left-hand values are in the right-hand side</summary>
		/// <param name="a">The values to search for</param>
		/// <param name="b">The array to search in</param>
		/// <returns>true for found, false otherwise</returns>
		public static bool[,] MemberOf(bool[,] a, bool[,] b) {

			int rows, cols;
			GetMatBounds(a, out rows, out cols);

			bool[,] newData = new bool[rows, cols];
			for (int row = 0; row < rows; row++) {
				for (int col = 0; col < cols; col++)
					newData[row, col] = MemberOf(a[row, col], b);
			}
			return newData;
		}


		/// <summary>Class to Transpose an array</summary>
		public static int Transpose(int data) {
			return data;
		}


		/// <summary>
		/// Class to Transpose an array (makes a copy)
		/// </summary>
		public static int[] Transpose(int[] data) {
			// A vector transposes to itself, but a copy is made so the result never aliases data.
			int[] newData = new int[data.Length];
			for (int row = 0; row < data.Length; row++)
				newData[row] = data[row];
			return newData;
		}


		/// <summary>
		/// Class to Transpose an array (makes a copy)
		/// </summary>
		public static int[,] Transpose(int[,] data) {

			int rows, cols;
			GetMatBounds(data, out rows, out cols);

			// The result is cols by rows; a 2x3 input gives a 3x2 output with newData[c, r] =
			// data[r, c].
			int[,] newData = new int[cols, rows];
			for (int row = 0; row < rows; row++) {
				for (int col = 0; col < cols; col++)
					newData[col, row] = data[row, col];
			}
			return newData;
		}

		/// <summary>Class to Transpose an array</summary>
		public static double Transpose(double data) {
			return data;
		}


		/// <summary>
		/// Class to Transpose an array (makes a copy)
		/// </summary>
		public static double[] Transpose(double[] data) {
			double[] newData = new double[data.Length];
			for (int row = 0; row < data.Length; row++)
				newData[row] = data[row];
			return newData;
		}


		/// <summary>
		/// Class to Transpose an array (makes a copy)
		/// </summary>
		public static double[,] Transpose(double[,] data) {

			int rows, cols;
			GetMatBounds(data, out rows, out cols);

			// Empty dimensions carry over swapped, so a 0x3 input gives a 3x0 output.
			double[,] newData = new double[cols, rows];
			for (int row = 0; row < rows; row++) {
				for (int col = 0; col < cols; col++)
					newData[col, row] = data[row, col];
			}
			return newData;
		}

		/// <summary>Class to Transpose an array</summary>
		public static char Transpose(char data) {
			return data;
		}


		/// <summary>
		/// Class to Transpose an array (makes a copy)
		/// </summary>
		public static char[] Transpose(char[] data) {
			char[] newData = new char[data.Length];
			for (int row = 0; row < data.Length; row++)
				newData[row] = data[row];
			return newData;
		}


		/// <summary>
		/// Class to Transpose an array (makes a copy)
		/// </summary>
		public static char[,] Transpose(char[,] data) {

			int rows, cols;
			GetMatBounds(data, out rows, out cols);

			char[,] newData = new char[cols, rows];
			for (int row = 0; row < rows; row++) {
				for (int col = 0; col < cols; col++)
					newData[col, row] = data[row, col];
			}
			return newData;
		}

		/// <summary>Class to Transpose an array</summary>
		public static bool Transpose(bool data) {
			return data;
		}


		/// <summary>
		/// Class to Transpose an array (makes a copy)
		/// </summary>
		public static bool[] Transpose(bool[] data) {
			bool[] newData = new bool[data.Length];
			for (int row = 0; row < data.Length; row++)
				newData[row] = data[row];
			return newData;
		}


		/// <summary>
		/// Class to Transpose an array (makes a copy)
		/// </summary>
		public static bool[,] Transpose(bool[,] data) {

			int rows, cols;
			GetMatBounds(data, out rows, out cols);

			bool[,] newData = new bool[cols, rows];
			for (int row = 0; row < rows; row++) {
				for (int col = 0; col < cols; col++)
					newData[col, row] = data[row, col];
			}
			return newData;
		}


		/// <summary>Sort the elements of the data array into ascending order</summary>
		/// <param name="data">The array to sort</param>
		/// <returns>An array of index numbers (1-origin) for the data</returns>
		public static int[] GradeUp(int[] data) {
			// http://en.wikipedia.org/wiki/Merge_sort
			int[] keys = new int[data.Length];
			int[] vals = new int[data.Length];
			for (int i = 0; i < keys.Length; i++) {
				// The keys are copied so that the sort, which reorders keys in place, leaves the
				// caller's data unchanged.
				keys[i] = data[i];
				// Indices are 1-origin, so for data {30, 10, 20} the ascending grade is {2, 3, 1}:
				// position 2 holds the smallest value.
				vals[i] = 1 + i;
			}
			// The merge sort is stable, so equal values keep their indices in ascending order; {5,
			// 5} grades to {1, 2}.
			MergeSort(keys, vals);
			return vals;
		}

		/// <summary>Sort the elements of the data array into ascending order</summary>
		/// <param name="data">The array to sort</param>
		/// <returns>An array of index numbers (1-origin) for the data</returns>
		public static int[] GradeUp(double[] data) {
			// http://en.wikipedia.org/wiki/Merge_sort
			double[] keys = new double[data.Length];
			int[] vals = new int[data.Length];
			for (int i = 0; i < keys.Length; i++) {
				keys[i] = data[i];
				vals[i] = 1 + i;
			}
			MergeSort(keys, vals);
			return vals;
		}

		/// <summary>Sort the elements of the data array into ascending order</summary>
		/// <param name="data">The array to sort</param>
		/// <returns>An array of index numbers (1-origin) for the data</returns>
		public static int[] GradeUp(char[] data) {
			// http://en.wikipedia.org/wiki/Merge_sort
			char[] keys = new char[data.Length];
			int[] vals = new int[data.Length];
			for (int i = 0; i < keys.Length; i++) {
				keys[i] = data[i];
				vals[i] = 1 + i;
			}
			MergeSort(keys, vals);
			return vals;
		}

		/// <summary>Sort the elements of the data array into ascending order</summary>
		/// <param name="data">The array to sort</param>
		/// <returns>An array of index numbers (1-origin) for the data</returns>
		public static int[] GradeUp(bool[] data) {
			// http://en.wikipedia.org/wiki/Merge_sort
			bool[] keys = new bool[data.Length];
			int[] vals = new int[data.Length];
			for (int i = 0; i < keys.Length; i++) {
				keys[i] = data[i];
				vals[i] = 1 + i;
			}
			MergeSort(keys, vals);
			return vals;
		}

		/// <summary>Sort the elements of the data array into descending order</summary>
		/// <param name="data">The array to sort</param>
		/// <returns>An array of index numbers (1-origin) for the data</returns>
		public static int[] GradeDown(int[] data) {
			// http://en.wikipedia.org/wiki/Merge_sort
			int[] keys = new int[data.Length];
			int[] vals = new int[data.Length];
			for (int i = 0; i < keys.Length; i++) {
				keys[i] = data[i];
				vals[i] = 1 + i;
			}
			// For data {30, 10, 20} the descending grade is {1, 3, 2}.
			MergeDownSort(keys, vals);
			return vals;
		}

		/// <summary>Sort the elements of the data array into descending order</summary>
		/// <param name="data">The array to sort</param>
		/// <returns>An array of index numbers (1-origin) for the data</returns>
		public static int[] GradeDown(double[] data) {
			// http://en.wikipedia.org/wiki/Merge_sort
			double[] keys = new double[data.Length];
			int[] vals = new int[data.Length];
			for (int i = 0; i < keys.Length; i++) {
				keys[i] = data[i];
				vals[i] = 1 + i;
			}
			MergeDownSort(keys, vals);
			return vals;
		}

		/// <summary>Sort the elements of the data array into descending order</summary>
		/// <param name="data">The array to sort</param>
		/// <returns>An array of index numbers (1-origin) for the data</returns>
		public static int[] GradeDown(char[] data) {
			// http://en.wikipedia.org/wiki/Merge_sort
			char[] keys = new char[data.Length];
			int[] vals = new int[data.Length];
			for (int i = 0; i < keys.Length; i++) {
				keys[i] = data[i];
				vals[i] = 1 + i;
			}
			MergeDownSort(keys, vals);
			return vals;
		}

		/// <summary>Sort the elements of the data array into descending order</summary>
		/// <param name="data">The array to sort</param>
		/// <returns>An array of index numbers (1-origin) for the data</returns>
		public static int[] GradeDown(bool[] data) {
			// http://en.wikipedia.org/wiki/Merge_sort
			bool[] keys = new bool[data.Length];
			int[] vals = new int[data.Length];
			for (int i = 0; i < keys.Length; i++) {
				keys[i] = data[i];
				vals[i] = 1 + i;
			}
			MergeDownSort(keys, vals);
			return vals;
		}
		static void MergeSort(int[] keys, int[] values) {
			// Keys and values are reordered in parallel, so a length mismatch would leave values
			// out of step with keys or run past an array's end.
			if (keys.Length != values.Length)
				throw new Exception("The length of keys and values must be the same.");
			// The two buffers are allocated once at full length and passed down the recursion, so
			// no merge allocates.
			int[] aux = new int[keys.Length];
			int[] auxValues = new int[values.Length];
			// For an empty array the upper bound is -1, which MergeSortInternal treats as nothing
			// to sort.
			MergeSortInternal(keys, aux, values, auxValues, 0, keys.Length - 1);
		}
		static void MergeSortInternal(int[] keys, int[] keysBuffer, int[] values, int[] valuesBuffer, int nLower, int nUpper) {
			// Only runs of two or more elements do work here: a single element (nUpper == nLower)
			// is already sorted, and an empty array arrives as nLower 0, nUpper -1, so neither
			// branch runs and nothing is touched.
			if (nUpper - nLower == 1) {
				// 2 elements
				if (GT(keys[nLower], keys[nUpper])) {
					// Keys and values are swapped together so each 1-origin index stays paired
					// with the key it came from.
					int TmpValue = keys[nLower];
					keys[nLower] = keys[nUpper];
					keys[nUpper] = TmpValue;
					TmpValue = values[nLower];
					values[nLower] = values[nUpper];
					values[nUpper] = TmpValue;
				}
			} else if (nUpper - nLower > 1) {
				// More than 2. Recursively sort each half and merge
				MergeSortInternal(keys, keysBuffer, values, valuesBuffer, nLower, (nLower + nUpper) / 2);
				MergeSortInternal(keys, keysBuffer, values, valuesBuffer, (nLower + nUpper) / 2 + 1, nUpper);
				// nMiddle is the first index of the right half, one past the midpoint used for the
				// left recursion; for nLower 0 and nUpper 4 the halves are 0..2 and 3..4 and the
				// merge gets nMiddle 3.
				MergeSortMerge(keys, keysBuffer, values, valuesBuffer, nLower, (nLower + nUpper) / 2 + 1, nUpper);
			}
		}
		static void MergeSortMerge(int[] keys, int[] keysBuffer, int[] values, int[] valuesBuffer, int nLower, int nMiddle, int nUpper) {
			// The buffer is filled from index 0 for every merge rather than from nLower, so one
			// buffer the size of keys serves every level of the recursion; the copy back below
			// relies on that same 0-based offset.
			int nBuffer = 0;
			int nLeft = nLower;
			int nRight = nMiddle;

			while (nLeft < nMiddle && nRight <= nUpper) {
				// LE rather than a strict comparison takes the left element on ties, so equal keys
				// keep their original order; GradeUp depends on this so that equal values list
				// their indices in ascending order.
				if (LE(keys[nLeft], keys[nRight])) {
					keysBuffer[nBuffer] = keys[nLeft];
					valuesBuffer[nBuffer] = values[nLeft];
					nLeft++;
				} else {
					keysBuffer[nBuffer] = keys[nRight];
					valuesBuffer[nBuffer] = values[nRight];
					nRight++;
				}
				nBuffer++;
			}

			// Only one of the two loops below will execute
			while (nLeft < nMiddle) {
				keysBuffer[nBuffer] = keys[nLeft];
				valuesBuffer[nBuffer] = values[nLeft];
				nLeft++;
				nBuffer++;
			}
			while (nRight <= nUpper) {
				keysBuffer[nBuffer] = keys[nRight];
				valuesBuffer[nBuffer] = values[nRight];
				nRight++;
				nBuffer++;
			}

			// Copy sorted data from keysBuffer and valuesBuffer back into keys and values
			nLeft = nLower;
			nBuffer = 0;
			// The merged run is copied back before returning, because the caller's next merge
			// reads the sorted halves from keys, not from the buffer.
			while (nLeft <= nUpper) {
				keys[nLeft] = keysBuffer[nBuffer];
				values[nLeft] = valuesBuffer[nBuffer];
				nLeft++;
				nBuffer++;
			}
		}

		// Use an identical routine but without the values array
		static void MergeSort(int[] keys) {
			// This version takes no values array; it is used where only the keys themselves are
			// sorted and no index list is needed.
			int[] aux = new int[keys.Length];
			MergeSortInternal(keys, aux, 0, keys.Length - 1);
		}
		/// <summary>
		/// This follows the same rules as the keyed version: runs of fewer than two elements are
		/// left alone, and ties keep the left element first.
		/// </summary>
		static void MergeSortInternal(int[] keys, int[] keysBuffer, int nLower, int nUpper) {
			if (nUpper - nLower == 1) {
				// 2 elements
				if (GT(keys[nLower], keys[nUpper])) {
					int TmpValue = keys[nLower];
					keys[nLower] = keys[nUpper];
					keys[nUpper] = TmpValue;
				}
			} else if (nUpper - nLower > 1) {
				// More than 2. Recursively sort each half and merge
				MergeSortInternal(keys, keysBuffer, nLower, (nLower + nUpper) / 2);
				MergeSortInternal(keys, keysBuffer, (nLower + nUpper) / 2 + 1, nUpper);
				MergeSortMerge(keys, keysBuffer, nLower, (nLower + nUpper) / 2 + 1, nUpper);
			}
		}
		static void MergeSortMerge(int[] keys, int[] keysBuffer, int nLower, int nMiddle, int nUpper) {
			int nBuffer = 0;
			int nLeft = nLower;
			int nRight = nMiddle;

			while (nLeft < nMiddle && nRight <= nUpper) {
				// Taking the left element on ties keeps the sort stable.
				if (LE(keys[nLeft], keys[nRight])) {
					keysBuffer[nBuffer] = keys[nLeft];
					nLeft++;
				} else {
					keysBuffer[nBuffer] = keys[nRight];
					nRight++;
				}
				nBuffer++;
			}

			// Only one of the two loops below will execute
			while (nLeft < nMiddle) {
				keysBuffer[nBuffer] = keys[nLeft];
				nLeft++;
				nBuffer++;
			}
			while (nRight <= nUpper) {
				keysBuffer[nBuffer] = keys[nRight];
				nRight++;
				nBuffer++;
			}

			// Copy sorted data from keysBuffer back into keys
			nLeft = nLower;
			nBuffer = 0;
			while (nLeft <= nUpper) {
				keys[nLeft] = keysBuffer[nBuffer];
				nLeft++;
				nBuffer++;
			}
		}

		/// <summary>
		/// This is the double overload of the keyed sort, with the same length check and buffers
		/// allocated once.
		/// </summary>
		static void MergeSort(double[] keys, int[] values) {
			if (keys.Length != values.Length)
				throw new Exception("The length of keys and values must be the same.");
			double[] aux = new double[keys.Length];
			int[] auxValues = new int[values.Length];
			MergeSortInternal(keys, aux, values, auxValues, 0, keys.Length - 1);
		}
	}
}
