/*
 * Writes values in place into caller-owned double, bool and char arrays (one-dimensional, jagged
 * and rectangular) through 1-based indexes, and each method returns its newData argument. Every
 * IndexAssign overload subtracts one from each index before touching the array, so 1 is the first
 * element and 0 is out of range. Overloads differ in what picks the targets: one position, a list
 * of positions, a row or column list with a fixed column or row, a row-by-column block, a list of
 * row/column pairs, or a bool mask that MaskedAssign turns into an index list through
 * GenerateIndexesFromMask before calling IndexAssign. A null index list is replaced before
 * writing: jagged and flat overloads build 1..Length inline, and rectangular ones use Range of a
 * dimension from GetMatRows, GetMatCols or GetMatBounds. The private IndexAssignRows and
 * IndexAssignCols helpers do the whole-row and whole-column writes for the overloads that take
 * both a row list and a column list with one of them null.
 */
namespace Garvirel {
	using System;

	public sealed partial class SharpArrays {
		//
		// 1-D x = double
		// 2-D x = double[,]
		// 1-D assignments

		public static double IndexAssign(double[,] data, int rowIndex, int[] colIndex, double newData) {
			// Writes the scalar newData into row rowIndex at each 1-based column in colIndex. A
			// null colIndex becomes Range of the GetMatCols count, kept in the local named rows.
			// Example: rowIndex 2 with colIndex {1,3} sets data[1,0] and data[1,2]. There is no
			// explicit bounds check, so a bad row or column surfaces as the indexer's
			// IndexOutOfRangeException, after any earlier columns in the list were already
			// written.
			int rows = GetMatCols(data);
			if (colIndex == null)
				colIndex = Range(rows);
			int idxIndex = 0;
			while(idxIndex < colIndex.Length) {
				// rowIdx holds the zero-based column offset of the current colIndex entry.
				int rowIdx = colIndex[idxIndex] - 1;
				data[rowIndex - 1, rowIdx] = newData;
				idxIndex++;
			}
			return newData;
		}

		/// <summary>
		/// Copies newData down column colIndex, pairing the k-th listed row with newData[k]. A null
		/// rowIndex becomes Range of the GetMatRows count, held in the local named cols. The length
		/// check runs before any write, so a mismatch leaves data untouched. Example: rowIndex
		/// {2,3}, colIndex 1 and newData {7,8} set data[1,0]=7 and data[2,0]=8.
		/// </summary>
		public static double[] IndexAssign(double[,] data, int[] rowIndex, int colIndex, double[] newData) {
			int cols = GetMatRows(data);
			if (rowIndex == null)
				rowIndex = Range(cols);
			if (rowIndex.Length != newData.Length)
				throw new Exception("newData should be the same length as the number of rows.");
			int idxIndex = 0;
			while(idxIndex < rowIndex.Length) {
				int rowIdx = rowIndex[idxIndex] - 1;
				data[rowIdx, colIndex - 1] = newData[idxIndex];
				idxIndex++;
			}
			return newData;
		}

		/// <summary>
		/// Same traversal as the vector version above, but it writes one value into each listed row
		/// of column colIndex. There is no length check because newData is a scalar; a null
		/// rowIndex becomes Range(GetMatRows(data)).
		/// </summary>
		public static double IndexAssign(double[,] data, int[] rowIndex, int colIndex, double newData) {
			int cols = GetMatRows(data);
			if (rowIndex == null)
				rowIndex = Range(cols);
			int idxIndex = 0;
			while(idxIndex < rowIndex.Length) {
				int rowIdx = rowIndex[idxIndex] - 1;
				data[rowIdx, colIndex - 1] = newData;
				idxIndex++;
			}
			return newData;
		}

		//
		// 2-D assignment

		public static double[,] IndexAssign(double[,] data, int[] rowIndex, int[] colIndex, double[,] newData) {
			// Copies the block newData into the cross product of rowIndex and colIndex, so
			// newData[x, y] lands at row rowIndex[x], column colIndex[y]. Either list may be null
			// and is then replaced by Range of the matching dimension from GetMatBounds; its
			// length must then equal that newData dimension. Both shape checks come before the
			// loops, so a mismatch writes nothing. Example: rowIndex {1,3}, colIndex {2} and a 2x1
			// newData set data[0,1] and data[2,1].
			int newDataRows, newDataCols;
			GetMatBounds(newData, out newDataRows, out newDataCols);
			int dataRows, dataCols;
			GetMatBounds(data, out dataRows, out dataCols);
			if (rowIndex == null)
				rowIndex = Range(dataRows);
			if (rowIndex.Length != newDataRows)
				throw new Exception("newData should have the same number of rows as rowIndex.");
			if (colIndex == null)
				colIndex = Range(dataCols);
			if (colIndex.Length != newDataCols)
				throw new Exception("newData should have the same number of cols as colIndex.");
			// Duplicate indexes are accepted and the later write wins; rowIndex {2,2} leaves row 2
			// holding newData's second row. An out-of-range entry throws from the indexer after
			// earlier cells were stored.
			for (int x = 0; x < rowIndex.Length; x++) {
				for (int y = 0; y < colIndex.Length; y++)
					data[rowIndex[x] - 1, colIndex[y] - 1] = newData[x, y];
			}
			return newData;
		}

		public static double IndexAssign(double[,] data, int rowIndex, int colIndex, double newData) {
			// The indexer alone checks the range, so rowIndex or colIndex below 1 or past the
			// dimension throws IndexOutOfRangeException before anything is stored.
			data[rowIndex - 1, colIndex - 1] = newData;
			return newData;
		}

		public static double IndexAssign(double[,] data, int[][] index, double newData) {
			int rows, cols;
			GetMatBounds(data, out rows, out cols);
			// xi and yi equal the column and row counts, since the +1 and -1 cancel; they are the
			// inclusive upper limits for the 1-based column and row of each pair.
			int xi = cols + 1 - 1;
			int yi = rows + 1 - 1;
			int indx = 0;
			// Every pair is checked before any write, so one pair of the wrong length or out of
			// range throws ArgumentException and leaves data unchanged. Each pair is {row,
			// column}: with a 3x4 data, {3,4} passes and later writes data[2,3], while {4,1} fails
			// because 4 > yi = 3. A null inner array throws NullReferenceException here.
			for (; indx < index.Length; indx++) {
				if (index[indx].Length != 2)
					throw new ArgumentException("index should be an array of pairs of integers.");
				if (index[indx][0] < 1 || index[indx][0] > yi || index[indx][1] < 1 || index[indx][1] > xi)
					throw new ArgumentException("Invalid index");
			}
			// The second pass runs only once every pair is known valid; a repeated pair just
			// rewrites the same cell.
			indx = 0;
			for (; indx < index.Length; indx++)
				data[index[indx][0] - 1, index[indx][1] - 1] = newData;
			return newData;
		}

		public static double[] IndexAssign(double[,] data, int[][] index, double[] newData) {
			// A one-element newData is broadcast through the scalar overload to every pair,
			// whatever their number; three pairs with newData {5} store 5 three times.
			if (newData.Length == 1) {
				IndexAssign(data, index, newData[0]);
				return newData;
			}
			// Otherwise each pair needs its own value. This check precedes pair validation, so it
			// fails first; an empty index with an empty newData passes and writes nothing.
			if (index.Length != newData.Length)
				throw new ArgumentException("index should be the same length as the newData.");
			int rows, cols;
			GetMatBounds(data, out rows, out cols);
			int xi = cols + 1 - 1;
			int yi = rows + 1 - 1;
			int indx = 0;
			// Same validate-all-then-write order as the scalar overload, so data changes only if
			// every pair is in range.
			for (; indx < index.Length; indx++) {
				if (index[indx].Length != 2)
					throw new ArgumentException("index should be an array of pairs of integers.");
				if (index[indx][0] < 1 || index[indx][0] > yi || index[indx][1] < 1 || index[indx][1] > xi)
					throw new ArgumentException("Invalid index");
			}
			indx = 0;
			// Pair k receives newData[k].
			for (; indx < index.Length; indx++)
				data[index[indx][0] - 1, index[indx][1] - 1] = newData[indx];
			return newData;
		}

		//
		// 1-D
		// masked assignments

		public static double MaskedAssign(double[] data, bool[] mask, double newData) {
			// Turns the mask into an index list with GenerateIndexesFromMask, giving it
			// data.Length, and returns whatever the IndexAssign overload for a double array and
			// double scalar returns.
			return IndexAssign(data, GenerateIndexesFromMask(mask, data.Length), newData);
		}

		public static double[] MaskedAssign(double[][] data, bool[] mask, double[] newData) {
			// The IndexAssign result is discarded and newData itself is returned.
			IndexAssign(data, GenerateIndexesFromMask(mask, data.Length), newData);
			return newData;
		}

		public static double[] MaskedAssign(double[] data, bool[] mask, double[] newData) {
			// Mask-to-index forwarding with a vector of values; the IndexAssign result is returned
			// directly.
			return IndexAssign(data, GenerateIndexesFromMask(mask, data.Length), newData);
		}

		public static double[][] MaskedAssign(double[][] data, bool[] mask, double[][] newData) {
			// Jagged form of the mask forwarding; rows picked by the mask go to IndexAssign with
			// newData, and newData is returned.
			IndexAssign(data, GenerateIndexesFromMask(mask, data.Length), newData);
			return newData;
		}

		//
		// 1-D x = double
		// 1-D assignments

		public static double IndexAssign(double[] data, int index, int newData) {
			// The range check precedes the store, so index 0 or data.Length+1 throws
			// IndexOutOfRangeException with data unchanged; a valid index k writes element k-1.
			// The int is widened to double when stored and returned as the int.
			if (index < 1 || index - 1 >= data.Length) throw new IndexOutOfRangeException();
			data[index - 1] = newData;
			return newData;
		}

		public static int[] IndexAssign(double[][] data, int index, int[] newData) {
			if (index < 1 || index - 1 >= data.Length) throw new IndexOutOfRangeException();
			// Slot index-1 receives the array returned by Promote(newData), while the method
			// returns the caller's int array.
			data[index - 1] = Promote(newData);
			return newData;
		}

		public static int IndexAssign(double[] data, int[] index, int newData) {
			// A null index is built inline as 1..data.Length, for example {1,2,3} for three
			// elements, so every element receives newData.
			if (index == null) {
				index = new int[data.Length];
				for (int y = 0; y < index.Length; y++)
					index[y] = y + 1;
			}
			for (int y = 0; y < index.Length; y++) {
				// Each index is checked just before its own write, so an invalid entry throws
				// after earlier entries were already stored.
				if (index[y] < 1 || index[y] - 1 >= data.Length) throw new IndexOutOfRangeException();
				data[index[y] - 1] = newData;
			}
			return newData;
		}

		public static int[] IndexAssign(double[][] data, int[] index, int[] newData) {
			// A null index becomes 1..data.Length, making every slot of the jagged array a target.
			if (index == null) {
				index = new int[data.Length];
				for (int y = 0; y < index.Length; y++)
					index[y] = y + 1;
			}
			for (int y = 0; y < index.Length; y++) {
				if (index[y] < 1 || index[y] - 1 >= data.Length) throw new IndexOutOfRangeException();
				// Promote runs once per listed index, so each slot holds the result of its own
				// call.
				data[index[y] - 1] = Promote(newData);
			}
			return newData;
		}

		public static int[] IndexAssign(double[] data, int[] index, int[] newData) {
			// Lengths are compared before any write; index k pairs with newData[k], and a
			// duplicate index keeps the later value. A bad index throws mid-loop and earlier
			// writes stay.
			if (index.Length != newData.Length)
				throw new Exception("The length of index and newData should be the same.");
			for (int x = 0; x < index.Length; x++) {
				if (index[x] < 1 || index[x] - 1 >= data.Length) throw new IndexOutOfRangeException();
				data[index[x] - 1] = newData[x];
			}
			return newData;
		}

		public static int[][] IndexAssign(double[][] data, int[] index, int[][] newData) {
			// Each row of newData goes through Promote before being stored at slot index[k]-1,
			// under the same length rule and mid-loop range check as the flat version.
			if (index.Length != newData.Length)
				throw new Exception("The length of index and newData should be the same.");
			for (int x = 0; x < index.Length; x++) {
				if (index[x] < 1 || index[x] - 1 >= data.Length) throw new IndexOutOfRangeException();
				data[index[x] - 1] = Promote(newData[x]);
			}
			return newData;
		}

		//
		// 2-D assignments:
		// 1-D

		public static int[] IndexAssign(double[,] data, int[] rowIndex, int[] colIndex, int[] newData) {
			// Writes whole rows or whole columns from one vector. Exactly one of rowIndex and
			// colIndex must be null, and both checks run before any helper call. A null rowIndex
			// routes to IndexAssignCols, which writes newData down each listed column; a null
			// colIndex routes to IndexAssignRows, which writes it across each listed row.
			if (rowIndex != null && colIndex != null)
				throw new Exception("Either rowIndex or colIndex must be null.");
			if (rowIndex == null && colIndex == null)
				throw new Exception("Indexing with a null row and null column index is not supported.");
			// The two ifs are independent, but the checks above make sure exactly one of them
			// runs.
			if (rowIndex == null) IndexAssignCols(data, colIndex, newData);
			if (colIndex == null) IndexAssignRows(data, rowIndex, newData);
			return newData;
		}

		static void IndexAssignRows(double[,] data, int[] indexes, int[] newData) {
			// Requires newData to match the GetMatCols count, then writes the whole vector into
			// each listed row. Example: with a 2x3 data, indexes {2} and newData {4,5,6} set
			// data[1,0], data[1,1] and data[1,2]. indexes is not null-checked here; the public
			// overload above calls this only after ruling out a null list.
			int cols = GetMatCols(data);
			if (cols != newData.Length)
				throw new Exception("newData should be the same length as the number of cols in data.");
			for (int x = 0; x < indexes.Length; x++)
				for (int i = 0; i < newData.Length; i++)
					data[indexes[x] - 1, i] = newData[i];
		}

		static void IndexAssignCols(double[,] data, int[] indexes, int[] newData) {
			// Mirror of IndexAssignRows: newData must match the GetMatRows count, and element i
			// lands in row i of each listed column. An out-of-range column throws from the indexer
			// after earlier columns were filled.
			int rows = GetMatRows(data);
			if (rows != newData.Length)
				throw new Exception("newData should be the same length as the number of rows in data.");
			for (int x = 0; x < indexes.Length; x++)
				for (int i = 0; i < newData.Length; i++)
					data[i, indexes[x] - 1] = newData[i];
		}

		public static int IndexAssign(double[,] data, int[] rowIndex, int[] colIndex, int newData) {
			// Unlike the vector overload, both-null is not rejected. It takes the first branch,
			// where IndexAssignCols replaces the null list with Range(GetMatCols(data)) and fills
			// those columns. The else keeps the two branches exclusive.
			if (rowIndex != null && colIndex != null)
				throw new Exception("Either rowIndex or colIndex must be null.");
			if (rowIndex == null) IndexAssignCols(data, colIndex, newData);
			else if (colIndex == null) IndexAssignRows(data, rowIndex, newData);
			return newData;
		}
		static void IndexAssignRows(double[,] data, int[] indexes, int newData) {
			// Fills each listed row with the scalar from column 0 up to the GetMatCols count; a
			// null indexes becomes Range(GetMatRows(data)).
			int cols = GetMatCols(data);
			if (indexes == null) indexes = Range(GetMatRows(data));
			for (int x = 0; x < indexes.Length; x++)
				for (int i = 0; i < cols; i++)
					data[indexes[x] - 1, i] = newData;
		}

		static void IndexAssignCols(double[,] data, int[] indexes, int newData) {
			// Fills each listed column with the scalar over rows 0 up to the GetMatRows count; a
			// null indexes becomes Range(GetMatCols(data)).
			int rows = GetMatRows(data);
			if (indexes == null) indexes = Range(GetMatCols(data));
			for (int x = 0; x < indexes.Length; x++)
				for (int i = 0; i < rows; i++)
					data[i, indexes[x] - 1] = newData;
		}

		public static int[] IndexAssign(double[,] data, int rowIndex, int[] colIndex, int[] newData) {
			// int vector into one row: after the length check, colIndex entry k receives
			// newData[k] in row rowIndex, widened to double.
			int cols = GetMatCols(data);
			if (colIndex == null)
				colIndex = Range(cols);
			if (colIndex.Length != newData.Length)
				throw new Exception("newData should be the same length as the number of cols.");
			int idxIndex = 0;
			while(idxIndex < colIndex.Length) {
				int rowIdx = colIndex[idxIndex] - 1;
				data[rowIndex - 1, rowIdx] = newData[idxIndex];
				idxIndex++;
			}
			return newData;
		}

		public static int IndexAssign(double[,] data, int rowIndex, int[] colIndex, int newData) {
			// Scalar int into one row: each listed column of row rowIndex gets newData, with
			// Range(GetMatCols(data)) when colIndex is null.
			int cols = GetMatCols(data);
			if (colIndex == null)
				colIndex = Range(cols);
			int idxIndex = 0;
			while(idxIndex < colIndex.Length) {
				int rowIdx = colIndex[idxIndex] - 1;
				data[rowIndex - 1, rowIdx] = newData;
				idxIndex++;
			}
			return newData;
		}

		public static int[] IndexAssign(double[,] data, int[] rowIndex, int colIndex, int[] newData) {
			// int vector down one column: rowIndex entry k receives newData[k] in column colIndex,
			// and the length check comes before any write.
			int cols = GetMatRows(data);
			if (rowIndex == null)
				rowIndex = Range(cols);
			if (rowIndex.Length != newData.Length)
				throw new Exception("newData should be the same length as the number of rows.");
			int idxIndex = 0;
			while(idxIndex < rowIndex.Length) {
				int rowIdx = rowIndex[idxIndex] - 1;
				data[rowIdx, colIndex - 1] = newData[idxIndex];
				idxIndex++;
			}
			return newData;
		}

		public static int IndexAssign(double[,] data, int[] rowIndex, int colIndex, int newData) {
			// Writes the int scalar into column colIndex for each listed row, defaulting to
			// Range(GetMatRows(data)).
			int cols = GetMatRows(data);
			if (rowIndex == null)
				rowIndex = Range(cols);
			int idxIndex = 0;
			while(idxIndex < rowIndex.Length) {
				int rowIdx = rowIndex[idxIndex] - 1;
				data[rowIdx, colIndex - 1] = newData;
				idxIndex++;
			}
			return newData;
		}

		//
		// 2-D assignment

		public static int[,] IndexAssign(double[,] data, int[] rowIndex, int[] colIndex, int[,] newData) {
			// int block copy: both shapes come from GetMatBounds and are checked before the nested
			// loops, and each int cell is widened into data.
			int newDataRows, newDataCols;
			GetMatBounds(newData, out newDataRows, out newDataCols);
			int dataRows, dataCols;
			GetMatBounds(data, out dataRows, out dataCols);
			if (rowIndex == null)
				rowIndex = Range(dataRows);
			if (rowIndex.Length != newDataRows)
				throw new Exception("newData should have the same number of rows as rowIndex.");
			if (colIndex == null)
				colIndex = Range(dataCols);
			if (colIndex.Length != newDataCols)
				throw new Exception("newData should have the same number of cols as colIndex.");

			for (int x = 0; x < rowIndex.Length; x++) {
				for (int y = 0; y < colIndex.Length; y++)
					data[rowIndex[x] - 1, colIndex[y] - 1] = newData[x, y];
			}
			return newData;
		}

		public static int IndexAssign(double[,] data, int rowIndex, int colIndex, int newData) {
			// Single-cell write where the indexer supplies the range check.
			data[rowIndex - 1, colIndex - 1] = newData;
			return newData;
		}

		public static int IndexAssign(double[,] data, int[][] index, int newData) {
			int rows, cols;
			GetMatBounds(data, out rows, out cols);
			// Same pair checks as the double overload, with xi and yi holding the column and row
			// counts.
			int xi = cols + 1 - 1;
			int yi = rows + 1 - 1;
			int indx = 0;
			for (; indx < index.Length; indx++) {
				if (index[indx].Length != 2)
					throw new ArgumentException("index should be an array of pairs of integers.");
				if (index[indx][0] < 1 || index[indx][0] > yi || index[indx][1] < 1 || index[indx][1] > xi)
					throw new ArgumentException("Invalid index");
			}
			indx = 0;
			for (; indx < index.Length; indx++)
				data[index[indx][0] - 1, index[indx][1] - 1] = newData;
			return newData;
		}

		public static int[] IndexAssign(double[,] data, int[][] index, int[] newData) {
			// A one-element newData is broadcast to all pairs; otherwise one value per pair is
			// required.
			if (newData.Length == 1) {
				IndexAssign(data, index, newData[0]);
				return newData;
			}
			if (index.Length != newData.Length)
				throw new ArgumentException("index should be the same length as the newData.");
			int rows, cols;
			GetMatBounds(data, out rows, out cols);
			int xi = cols + 1 - 1;
			int yi = rows + 1 - 1;
			int indx = 0;
			// The whole validation pass finishes before any cell changes.
			for (; indx < index.Length; indx++) {
				if (index[indx].Length != 2)
					throw new ArgumentException("index should be an array of pairs of integers.");
				if (index[indx][0] < 1 || index[indx][0] > yi || index[indx][1] < 1 || index[indx][1] > xi)
					throw new ArgumentException("Invalid index");
			}
			indx = 0;
			for (; indx < index.Length; indx++)
				data[index[indx][0] - 1, index[indx][1] - 1] = newData[indx];
			return newData;
		}

		//
		// 1-D
		// masked assignments

		public static int MaskedAssign(double[] data, bool[] mask, int newData) {
			// Mask forwarding for an int scalar into a double array, returning the IndexAssign
			// result.
			return IndexAssign(data, GenerateIndexesFromMask(mask, data.Length), newData);
		}

		public static int[] MaskedAssign(double[][] data, bool[] mask, int[] newData) {
			// newData goes through Promote before IndexAssign, yet the caller's int array is what
			// is returned.
			IndexAssign(data, GenerateIndexesFromMask(mask, data.Length), Promote(newData));
			return newData;
		}

		public static int[] MaskedAssign(double[] data, bool[] mask, int[] newData) {
			return IndexAssign(data, GenerateIndexesFromMask(mask, data.Length), newData);
		}

		public static int[][] MaskedAssign(double[][] data, bool[] mask, int[][] newData) {
			// The jagged int array goes through Promote before forwarding, and the unpromoted
			// newData is returned.
			IndexAssign(data, GenerateIndexesFromMask(mask, data.Length), Promote(newData));
			return newData;
		}

		// 1-D
		// scalar assignments

		public static bool IndexAssign(bool[] data, int index, bool newData) {
			// Checked single-element write, the same as the numeric version but for bool.
			if (index < 1 || index - 1 >= data.Length) throw new IndexOutOfRangeException();
			data[index - 1] = newData;
			return newData;
		}

		public static bool[] IndexAssign(bool[][] data, int index, bool[] newData) {
			// Stores the newData reference itself, not a copy, so later changes to that array show
			// through data.
			if (index < 1 || index - 1 >= data.Length) throw new IndexOutOfRangeException();
			data[index - 1] = newData;
			return newData;
		}

		public static bool IndexAssign(bool[] data, int[] index, bool newData) {
			// A null index is expanded to 1..data.Length, so the whole array receives newData.
			if (index == null) {
				index = new int[data.Length];
				for (int y = 0; y < index.Length; y++)
					index[y] = y + 1;
			}
			for (int y = 0; y < index.Length; y++) {
				if (index[y] < 1 || index[y] - 1 >= data.Length) throw new IndexOutOfRangeException();
				data[index[y] - 1] = newData;
			}
			return newData;
		}

		public static bool[] IndexAssign(bool[][] data, int[] index, bool[] newData) {
			if (index == null) {
				index = new int[data.Length];
				for (int y = 0; y < index.Length; y++)
					index[y] = y + 1;
			}
			for (int y = 0; y < index.Length; y++) {
				if (index[y] < 1 || index[y] - 1 >= data.Length) throw new IndexOutOfRangeException();
				// Every listed slot gets the same newData reference. After assigning to {1,2},
				// both rows are one shared array, and writing data[0][0] also changes data[1][0].
				data[index[y] - 1] = newData;
			}
			return newData;
		}

		public static bool[] IndexAssign(bool[] data, int[] index, bool[] newData) {
			// Lengths must match before any write; index k takes newData[k], with a mid-loop throw
			// on a bad index.
			if (index.Length != newData.Length)
				throw new Exception("The length of index and newData should be the same.");
			for (int x = 0; x < index.Length; x++) {
				if (index[x] < 1 || index[x] - 1 >= data.Length) throw new IndexOutOfRangeException();
				data[index[x] - 1] = newData[x];
			}
			return newData;
		}

		public static bool[][] IndexAssign(bool[][] data, int[] index, bool[][] newData) {
			if (index.Length != newData.Length)
				throw new Exception("The length of index and newData should be the same.");
			for (int x = 0; x < index.Length; x++) {
				if (index[x] < 1 || index[x] - 1 >= data.Length) throw new IndexOutOfRangeException();
				// Rows of newData are stored by reference, not copied.
				data[index[x] - 1] = newData[x];
			}
			return newData;
		}

		//
		// 2-D
		// Scalar assignments

		public static bool[] IndexAssign(bool[,] data, int[] rowIndex, int[] colIndex, bool[] newData) {
			// As in the numeric vector overload, exactly one of rowIndex and colIndex must be
			// null, and the null one decides whether whole columns or whole rows are written.
			if (rowIndex != null && colIndex != null)
				throw new Exception("Either rowIndex or colIndex must be null.");
			if (rowIndex == null && colIndex == null)
				throw new Exception("Indexing with a null row and null column index is not supported.");
			if (rowIndex == null) IndexAssignCols(data, colIndex, newData);
			if (colIndex == null) IndexAssignRows(data, rowIndex, newData);
			return newData;
		}

		static void IndexAssignRows(bool[,] data, int[] indexes, bool[] newData) {
			// newData must match the GetMatCols count; the vector is then written across each
			// listed row.
			int cols = GetMatCols(data);
			if (cols != newData.Length)
				throw new Exception("newData should be the same length as the number of cols in data.");
			for (int x = 0; x < indexes.Length; x++)
				for (int i = 0; i < newData.Length; i++)
					data[indexes[x] - 1, i] = newData[i];
		}

		static void IndexAssignCols(bool[,] data, int[] indexes, bool[] newData) {
			// newData must match the GetMatRows count; element i goes to row i of each listed
			// column.
			int rows = GetMatRows(data);
			if (rows != newData.Length)
				throw new Exception("newData should be the same length as the number of rows in data.");
			for (int x = 0; x < indexes.Length; x++)
				for (int i = 0; i < newData.Length; i++)
					data[i, indexes[x] - 1] = newData[i];
		}

		public static bool IndexAssign(bool[,] data, int[] rowIndex, int[] colIndex, bool newData) {
			// Both-null is accepted and handled by IndexAssignCols, which builds
			// Range(GetMatCols(data)).
			if (rowIndex != null && colIndex != null)
				throw new Exception("Either rowIndex or colIndex must be null.");
			if (rowIndex == null) IndexAssignCols(data, colIndex, newData);
			else if (colIndex == null) IndexAssignRows(data, rowIndex, newData);
			return newData;
		}
		static void IndexAssignRows(bool[,] data, int[] indexes, bool newData) {
			// Null indexes become Range(GetMatRows(data)); each listed row is filled across the
			// GetMatCols count.
			int cols = GetMatCols(data);
			if (indexes == null) indexes = Range(GetMatRows(data));
			for (int x = 0; x < indexes.Length; x++)
				for (int i = 0; i < cols; i++)
					data[indexes[x] - 1, i] = newData;
		}

		static void IndexAssignCols(bool[,] data, int[] indexes, bool newData) {
			// Null indexes become Range(GetMatCols(data)); each listed column is filled over the
			// GetMatRows count.
			int rows = GetMatRows(data);
			if (indexes == null) indexes = Range(GetMatCols(data));
			for (int x = 0; x < indexes.Length; x++)
				for (int i = 0; i < rows; i++)
					data[i, indexes[x] - 1] = newData;
		}

		public static bool[] IndexAssign(bool[,] data, int rowIndex, int[] colIndex, bool[] newData) {
			// bool vector into row rowIndex; colIndex entry k takes newData[k] after the length
			// check.
			int cols = GetMatCols(data);
			if (colIndex == null)
				colIndex = Range(cols);
			if (colIndex.Length != newData.Length)
				throw new Exception("newData should be the same length as the number of cols.");
			int idxIndex = 0;
			while(idxIndex < colIndex.Length) {
				int rowIdx = colIndex[idxIndex] - 1;
				data[rowIndex - 1, rowIdx] = newData[idxIndex];
				idxIndex++;
			}
			return newData;
		}

		public static bool IndexAssign(bool[,] data, int rowIndex, int[] colIndex, bool newData) {
			// bool scalar into each listed column of row rowIndex.
			int cols = GetMatCols(data);
			if (colIndex == null)
				colIndex = Range(cols);
			int idxIndex = 0;
			while(idxIndex < colIndex.Length) {
				int rowIdx = colIndex[idxIndex] - 1;
				data[rowIndex - 1, rowIdx] = newData;
				idxIndex++;
			}
			return newData;
		}

		public static bool[] IndexAssign(bool[,] data, int[] rowIndex, int colIndex, bool[] newData) {
			// bool vector down column colIndex, one element per listed row.
			int cols = GetMatRows(data);
			if (rowIndex == null)
				rowIndex = Range(cols);
			if (rowIndex.Length != newData.Length)
				throw new Exception("newData should be the same length as the number of rows.");
			int idxIndex = 0;
			while(idxIndex < rowIndex.Length) {
				int rowIdx = rowIndex[idxIndex] - 1;
				data[rowIdx, colIndex - 1] = newData[idxIndex];
				idxIndex++;
			}
			return newData;
		}

		public static bool IndexAssign(bool[,] data, int[] rowIndex, int colIndex, bool newData) {
			// bool scalar into column colIndex for each listed row.
			int cols = GetMatRows(data);
			if (rowIndex == null)
				rowIndex = Range(cols);
			int idxIndex = 0;
			while(idxIndex < rowIndex.Length) {
				int rowIdx = rowIndex[idxIndex] - 1;
				data[rowIdx, colIndex - 1] = newData;
				idxIndex++;
			}
			return newData;
		}

		//
		// 2-D
		// matrix assignments

		public static bool[,] IndexAssign(bool[,] data, int[] rowIndex, int[] colIndex, bool[,] newData) {
			int newDataRows, newDataCols;
			// bool block copy with both shape checks before any write; duplicate indexes keep the
			// last value.
			GetMatBounds(newData, out newDataRows, out newDataCols);
			int dataRows, dataCols;
			GetMatBounds(data, out dataRows, out dataCols);
			if (rowIndex == null)
				rowIndex = Range(dataRows);
			if (rowIndex.Length != newDataRows)
				throw new Exception("newData should have the same number of rows as rowIndex.");
			if (colIndex == null)
				colIndex = Range(dataCols);
			if (colIndex.Length != newDataCols)
				throw new Exception("newData should have the same number of cols as colIndex.");

			for (int x = 0; x < rowIndex.Length; x++) {
				for (int y = 0; y < colIndex.Length; y++)
					data[rowIndex[x] - 1, colIndex[y] - 1] = newData[x, y];
			}
			return newData;
		}

		public static bool IndexAssign(bool[,] data, int rowIndex, int colIndex, bool newData) {
			// Single bool cell; out-of-range indexes throw from the indexer.
			data[rowIndex - 1, colIndex - 1] = newData;
			return newData;
		}

		public static bool IndexAssign(bool[,] data, int[][] index, bool newData) {
			int rows, cols;
			// All pairs are validated before the write pass, so an invalid pair leaves data
			// unchanged.
			GetMatBounds(data, out rows, out cols);
			int xi = cols + 1 - 1;
			int yi = rows + 1 - 1;
			int indx = 0;
			for (; indx < index.Length; indx++) {
				if (index[indx].Length != 2)
					throw new ArgumentException("index should be an array of pairs of integers.");
				if (index[indx][0] < 1 || index[indx][0] > yi || index[indx][1] < 1 || index[indx][1] > xi)
					throw new ArgumentException("Invalid index");
			}
			indx = 0;
			for (; indx < index.Length; indx++)
				data[index[indx][0] - 1, index[indx][1] - 1] = newData;
			return newData;
		}

		public static bool[] IndexAssign(bool[,] data, int[][] index, bool[] newData) {
			// A one-element newData is broadcast through the scalar overload.
			if (newData.Length == 1) {
				IndexAssign(data, index, newData[0]);
				return newData;
			}
			if (index.Length != newData.Length)
				throw new ArgumentException("index should be the same length as the newData.");
			int rows, cols;
			GetMatBounds(data, out rows, out cols);
			int xi = cols + 1 - 1;
			int yi = rows + 1 - 1;
			int indx = 0;
			for (; indx < index.Length; indx++) {
				if (index[indx].Length != 2)
					throw new ArgumentException("index should be an array of pairs of integers.");
				if (index[indx][0] < 1 || index[indx][0] > yi || index[indx][1] < 1 || index[indx][1] > xi)
					throw new ArgumentException("Invalid index");
			}
			indx = 0;
			for (; indx < index.Length; indx++)
				data[index[indx][0] - 1, index[indx][1] - 1] = newData[indx];
			return newData;
		}

		//
		// 1-D
		// masked assignments

		public static bool MaskedAssign(bool[] data, bool[] mask, bool newData) {
			// Mask forwarding for bool targets, returning the IndexAssign result.
			return IndexAssign(data, GenerateIndexesFromMask(mask, data.Length), newData);
		}

		public static bool[] MaskedAssign(bool[][] data, bool[] mask, bool[] newData) {
			// The IndexAssign result is discarded and newData is returned.
			IndexAssign(data, GenerateIndexesFromMask(mask, data.Length), newData);
			return newData;
		}

		public static bool[] MaskedAssign(bool[] data, bool[] mask, bool[] newData) {
			return IndexAssign(data, GenerateIndexesFromMask(mask, data.Length), newData);
		}

		public static bool[][] MaskedAssign(bool[][] data, bool[] mask, bool[][] newData) {
			IndexAssign(data, GenerateIndexesFromMask(mask, data.Length), newData);
			return newData;
		}

		// 1-D
		// scalar assignments

		public static char IndexAssign(char[] data, int index, char newData) {
			// Checked single-element write for char, with the array unchanged on a bad index.
			if (index < 1 || index - 1 >= data.Length) throw new IndexOutOfRangeException();
			data[index - 1] = newData;
			return newData;
		}

		public static char[] IndexAssign(char[][] data, int index, char[] newData) {
			if (index < 1 || index - 1 >= data.Length) throw new IndexOutOfRangeException();
			// The newData reference is stored directly in the jagged slot.
			data[index - 1] = newData;
			return newData;
		}

		public static char IndexAssign(char[] data, int[] index, char newData) {
			// A null index is expanded to 1..data.Length.
			if (index == null) {
				index = new int[data.Length];
				for (int y = 0; y < index.Length; y++)
					index[y] = y + 1;
			}
			for (int y = 0; y < index.Length; y++) {
				if (index[y] < 1 || index[y] - 1 >= data.Length) throw new IndexOutOfRangeException();
				data[index[y] - 1] = newData;
			}
			return newData;
		}

		public static char[] IndexAssign(char[][] data, int[] index, char[] newData) {
			if (index == null) {
				index = new int[data.Length];
				for (int y = 0; y < index.Length; y++)
					index[y] = y + 1;
			}
			for (int y = 0; y < index.Length; y++) {
				if (index[y] < 1 || index[y] - 1 >= data.Length) throw new IndexOutOfRangeException();
				// Every listed slot shares the one newData reference.
				data[index[y] - 1] = newData;
			}
			return newData;
		}

		public static char[] IndexAssign(char[] data, int[] index, char[] newData) {
			// Lengths must match; a bad index throws after earlier writes were stored.
			if (index.Length != newData.Length)
				throw new Exception("The length of index and newData should be the same.");
			for (int x = 0; x < index.Length; x++) {
				if (index[x] < 1 || index[x] - 1 >= data.Length) throw new IndexOutOfRangeException();
				data[index[x] - 1] = newData[x];
			}
			return newData;
		}

		public static char[][] IndexAssign(char[][] data, int[] index, char[][] newData) {
			if (index.Length != newData.Length)
				throw new Exception("The length of index and newData should be the same.");
			for (int x = 0; x < index.Length; x++) {
				if (index[x] < 1 || index[x] - 1 >= data.Length) throw new IndexOutOfRangeException();
				// Rows of newData are stored by reference.
				data[index[x] - 1] = newData[x];
			}
			return newData;
		}

		//
		// 2-D
		// Scalar assignments

		public static char[] IndexAssign(char[,] data, int[] rowIndex, int[] colIndex, char[] newData) {
			// Exactly one of rowIndex and colIndex must be null before dispatching to the column
			// or row helper.
			if (rowIndex != null && colIndex != null)
				throw new Exception("Either rowIndex or colIndex must be null.");
			if (rowIndex == null && colIndex == null)
				throw new Exception("Indexing with a null row and null column index is not supported.");
			if (rowIndex == null) IndexAssignCols(data, colIndex, newData);
			if (colIndex == null) IndexAssignRows(data, rowIndex, newData);
			return newData;
		}

		static void IndexAssignRows(char[,] data, int[] indexes, char[] newData) {
			// newData must match the GetMatCols count before rows are written.
			int cols = GetMatCols(data);
			if (cols != newData.Length)
				throw new Exception("newData should be the same length as the number of cols in data.");
			for (int x = 0; x < indexes.Length; x++)
				for (int i = 0; i < newData.Length; i++)
					data[indexes[x] - 1, i] = newData[i];
		}

		static void IndexAssignCols(char[,] data, int[] indexes, char[] newData) {
			// newData must match the GetMatRows count before columns are written.
			int rows = GetMatRows(data);
			if (rows != newData.Length)
				throw new Exception("newData should be the same length as the number of rows in data.");
			for (int x = 0; x < indexes.Length; x++)
				for (int i = 0; i < newData.Length; i++)
					data[i, indexes[x] - 1] = newData[i];
		}

		public static char IndexAssign(char[,] data, int[] rowIndex, int[] colIndex, char newData) {
			// Both-null falls to IndexAssignCols, which uses Range(GetMatCols(data)).
			if (rowIndex != null && colIndex != null)
				throw new Exception("Either rowIndex or colIndex must be null.");
			if (rowIndex == null) IndexAssignCols(data, colIndex, newData);
			else if (colIndex == null) IndexAssignRows(data, rowIndex, newData);
			return newData;
		}
		static void IndexAssignRows(char[,] data, int[] indexes, char newData) {
			// Null indexes become Range(GetMatRows(data)), and each listed row is filled with the
			// char.
			int cols = GetMatCols(data);
			if (indexes == null) indexes = Range(GetMatRows(data));
			for (int x = 0; x < indexes.Length; x++)
				for (int i = 0; i < cols; i++)
					data[indexes[x] - 1, i] = newData;
		}

		static void IndexAssignCols(char[,] data, int[] indexes, char newData) {
			// Null indexes become Range(GetMatCols(data)), and each listed column is filled with
			// the char.
			int rows = GetMatRows(data);
			if (indexes == null) indexes = Range(GetMatCols(data));
			for (int x = 0; x < indexes.Length; x++)
				for (int i = 0; i < rows; i++)
					data[i, indexes[x] - 1] = newData;
		}

		public static char[] IndexAssign(char[,] data, int rowIndex, int[] colIndex, char[] newData) {
			// char vector into row rowIndex, one element per listed column, after the length
			// check.
			int cols = GetMatCols(data);
			if (colIndex == null)
				colIndex = Range(cols);
			if (colIndex.Length != newData.Length)
				throw new Exception("newData should be the same length as the number of cols.");
			int idxIndex = 0;
			while(idxIndex < colIndex.Length) {
				int rowIdx = colIndex[idxIndex] - 1;
				data[rowIndex - 1, rowIdx] = newData[idxIndex];
				idxIndex++;
			}
			return newData;
		}

		public static char IndexAssign(char[,] data, int rowIndex, int[] colIndex, char newData) {
			// char scalar into each listed column of row rowIndex.
			int cols = GetMatCols(data);
			if (colIndex == null)
				colIndex = Range(cols);
			int idxIndex = 0;
			while(idxIndex < colIndex.Length) {
				int rowIdx = colIndex[idxIndex] - 1;
				data[rowIndex - 1, rowIdx] = newData;
				idxIndex++;
			}
			return newData;
		}

		public static char[] IndexAssign(char[,] data, int[] rowIndex, int colIndex, char[] newData) {
			// char vector down column colIndex, with the length check first.
			int cols = GetMatRows(data);
			if (rowIndex == null)
				rowIndex = Range(cols);
			if (rowIndex.Length != newData.Length)
				throw new Exception("newData should be the same length as the number of rows.");
			int idxIndex = 0;
			while(idxIndex < rowIndex.Length) {
				int rowIdx = rowIndex[idxIndex] - 1;
				data[rowIdx, colIndex - 1] = newData[idxIndex];
				idxIndex++;
			}
			return newData;
		}

		public static char IndexAssign(char[,] data, int[] rowIndex, int colIndex, char newData) {
			// char scalar into column colIndex for each listed row.
			int cols = GetMatRows(data);
			if (rowIndex == null)
				rowIndex = Range(cols);
			int idxIndex = 0;
			while(idxIndex < rowIndex.Length) {
				int rowIdx = rowIndex[idxIndex] - 1;
				data[rowIdx, colIndex - 1] = newData;
				idxIndex++;
			}
			return newData;
		}

		//
		// 2-D
		// matrix assignments

		public static char[,] IndexAssign(char[,] data, int[] rowIndex, int[] colIndex, char[,] newData) {
			// char block copy: shapes are checked against GetMatBounds before any cell is written.
			int newDataRows, newDataCols;
			GetMatBounds(newData, out newDataRows, out newDataCols);
			int dataRows, dataCols;
			GetMatBounds(data, out dataRows, out dataCols);
			if (rowIndex == null)
				rowIndex = Range(dataRows);
			if (rowIndex.Length != newDataRows)
				throw new Exception("newData should have the same number of rows as rowIndex.");
			if (colIndex == null)
				colIndex = Range(dataCols);
			if (colIndex.Length != newDataCols)
				throw new Exception("newData should have the same number of cols as colIndex.");

			for (int x = 0; x < rowIndex.Length; x++) {
				for (int y = 0; y < colIndex.Length; y++)
					data[rowIndex[x] - 1, colIndex[y] - 1] = newData[x, y];
			}
			return newData;
		}

		public static char IndexAssign(char[,] data, int rowIndex, int colIndex, char newData) {
			// Single char cell with indexer range checking.
			data[rowIndex - 1, colIndex - 1] = newData;
			return newData;
		}

		public static char IndexAssign(char[,] data, int[][] index, char newData) {
			int rows, cols;
			// Pairs are validated in full before the write pass.
			GetMatBounds(data, out rows, out cols);
			int xi = cols + 1 - 1;
			int yi = rows + 1 - 1;
			int indx = 0;
			for (; indx < index.Length; indx++) {
				if (index[indx].Length != 2)
					throw new ArgumentException("index should be an array of pairs of integers.");
				if (index[indx][0] < 1 || index[indx][0] > yi || index[indx][1] < 1 || index[indx][1] > xi)
					throw new ArgumentException("Invalid index");
			}
			indx = 0;
			for (; indx < index.Length; indx++)
				data[index[indx][0] - 1, index[indx][1] - 1] = newData;
			return newData;
		}

		public static char[] IndexAssign(char[,] data, int[][] index, char[] newData) {
			// A one-element newData is broadcast to every pair.
			if (newData.Length == 1) {
				IndexAssign(data, index, newData[0]);
				return newData;
			}
			// Otherwise index and newData need equal lengths.
			if (index.Length != newData.Length)
				throw new ArgumentException("index should be the same length as the newData.");
			int rows, cols;
			GetMatBounds(data, out rows, out cols);
			int xi = cols + 1 - 1;
			int yi = rows + 1 - 1;
			int indx = 0;
			for (; indx < index.Length; indx++) {
				if (index[indx].Length != 2)
					throw new ArgumentException("index should be an array of pairs of integers.");
				if (index[indx][0] < 1 || index[indx][0] > yi || index[indx][1] < 1 || index[indx][1] > xi)
					throw new ArgumentException("Invalid index");
			}
			// Pair k receives newData[k] once all pairs have passed validation.
			indx = 0;
			for (; indx < index.Length; indx++)
				data[index[indx][0] - 1, index[indx][1] - 1] = newData[indx];
			return newData;
		}

	}
}
