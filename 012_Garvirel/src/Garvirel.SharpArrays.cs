/*
 * Static array helpers work on 1-based positions: running scans over bool matrices, set-style
 * operations (removing duplicates, union and intersection) on typed arrays, 1-based reads, and
 * in-place indexed or masked writes into vectors, jagged arrays and matrices. The scans and set
 * operations return new arrays and leave their inputs unchanged. Every assignment method writes
 * into the caller's array and returns the value it assigned, not the array. They rely on helpers
 * such as GetMatBounds, MergeSort, Compress, Join, Without, Range and GenerateIndexesFromMask. The
 * methods keep no state of their own between calls.
 */
using System;
namespace Garvirel {
		// An intermediate class containing the array shape etc routines. 
	public sealed partial class SharpArrays 
	{
		#region OrScan
		/// <summary>
		/// Walks each row left to right with a running value that Or combines with the next cell,
		/// writing every step into a new matrix of the same shape. If either dimension is zero, an
		/// empty matrix with the same bounds is returned.
		/// </summary>
		public static bool[,] OrScan(bool[,] data) {
			int rows, cols; 
			GetMatBounds(data, out rows, out cols); 
			if(cols == 0 || rows == 0) return new bool[rows,cols];
			bool[,] ret = new bool[rows,cols]; 
			// With a single column there is nothing to combine, so the column is copied as it is.
			if(cols == 1) {
				for(int i = 0; i < rows; ++i) ret[i,0] = data[i,0]; 
			} else {
				for(int i = 0; i < rows; ++i) {
					// Each row restarts from its own first cell, so nothing carries over from one
					// row to the next.
					bool curr = data[i,0]; 
					ret[i,0] = curr; 
					for(int j = 1; j < cols; ++j) {
						curr = Or(curr, data[i,j]); 
						ret[i,j] = curr; 
					}
				}

			}
			return ret;
		}

		/// <summary>
		/// Runs the same scan as OrScan, but down each column from top to bottom, restarting at row
		/// 0 for every column.
		/// </summary>
		public static bool[,] OrScanFirst(bool[,] data) {
			int rows, cols; 
			GetMatBounds(data, out rows, out cols); 
			if(cols == 0 || rows == 0) return new bool[rows,cols];
			bool[,] ret = new bool[rows,cols]; 
			// With a single row there is nothing to combine, so the row is copied as it is.
			if(rows == 1) {
				for(int j = 0; j < cols; ++j) ret[0,j] = data[0,j]; 
			} else {
				for(int j = 0; j < cols; ++j) {
					bool curr = data[0,j]; 
					ret[0,j] = curr; 
					for(int i = 1; i < rows; ++i) {
						curr = Or(curr, data[i,j]); 
						ret[i,j] = curr; 
					}
				}

			}
			return ret;
		}

		#endregion
		#region set

		/// <summary>
		/// Returns each distinct value once. A copy of the data is sorted together with the
		/// original positions, one position is kept for each run of equal values, and the kept
		/// positions are sorted again so the output follows input order. Example: {3,1,3,2} sorts
		/// to {1,2,3,3} and one of the two 3s survives. The result is {3,1,2} or {1,3,2}, depending
		/// on which index MergeSort places first among equal keys.
		/// </summary>
		public static int[] Nub(int[] data) {
			if(data.Length == 0) return new int[0]; 
			// Arrays of zero or one element cannot hold duplicates, so they skip the sort, but a
			// new array is still returned.
			if(data.Length == 1) return new int[] {data[0]}; 
			int[] sorted = new int[data.Length], srtindx = new int[data.Length];
			// srtindx starts as 0..n-1 and is reordered together with sorted, so each sorted value
			// still records where it came from in data.
			for(int i = 0; i < sorted.Length; i++) { sorted[i] = data[i]; srtindx[i] = i; }
			MergeSort(sorted, srtindx); 
			bool[] mask = new bool[data.Length]; 
			// The first sorted entry always starts a run. Each later entry is marked only when it
			// differs from its left neighbour, so exactly one entry per run is marked.
			mask[0] = true; 
			for(int i = 1; i < sorted.Length; ++i)if(sorted[i] != sorted[i-1]) mask[i] = true; 
			// now compress.;
			srtindx = Compress(mask, srtindx); 
			// Sorting the surviving positions back into ascending order restores input order.
			// Without this step the output would come out in sorted-value order.
			MergeSort(srtindx); 
			int[] ret = new int[srtindx.Length]; 
			// Values are read from the untouched data through the surviving positions, not from
			// sorted.
			for(int i = 0; i < ret.Length; ++i) ret[i] = data[srtindx[i]]; 
			return ret;
		}

		/// <summary>
		/// Follows the same steps as the int overload. Because NaN != NaN is true, every NaN starts
		/// its own run and is kept.
		/// </summary>
		public static double[] Nub(double[] data) {
			if(data.Length == 0) return new double[0]; 
			if(data.Length == 1) return new double[] {data[0]}; 
			double[] sorted = new double[data.Length]; int[] srtindx = new int[data.Length];
			for(int i = 0; i < sorted.Length; i++) { sorted[i] = data[i]; srtindx[i] = i; }
			MergeSort(sorted, srtindx); 
			bool[] mask = new bool[data.Length]; 
			mask[0] = true; 
			for(int i = 1; i < sorted.Length; ++i)if(sorted[i] != sorted[i-1]) mask[i] = true; 
			// now compress.;
			srtindx = Compress(mask, srtindx); 
			MergeSort(srtindx); 
			double[] ret = new double[srtindx.Length]; 
			for(int i = 0; i < ret.Length; ++i) ret[i] = data[srtindx[i]]; 
			return ret;
		}

		/// <summary>
		/// Follows the same steps as the int overload, comparing chars by their code unit.
		/// </summary>
		public static char[] Nub(char[] data) {
			if(data.Length == 0) return new char[0]; 
			if(data.Length == 1) return new char[] {data[0]}; 
			char[] sorted = new char[data.Length]; int[] srtindx = new int[data.Length];
			for(int i = 0; i < sorted.Length; i++) { sorted[i] = data[i]; srtindx[i] = i; }
			MergeSort(sorted, srtindx); 
			bool[] mask = new bool[data.Length]; 
			mask[0] = true; 
			for(int i = 1; i < sorted.Length; ++i)if(sorted[i] != sorted[i-1]) mask[i] = true; 
			// now compress.;
			srtindx = Compress(mask, srtindx); 
			MergeSort(srtindx); 
			char[] ret = new char[srtindx.Length]; 
			for(int i = 0; i < ret.Length; ++i) ret[i] = data[srtindx[i]]; 
			return ret;
		}
		/// <summary>
		/// Follows the same steps as the int overload, applied to bool values.
		/// </summary>
		public static bool[] Nub(bool[] data) {
			if(data.Length == 0) return new bool[0]; 
			if(data.Length == 1) return new bool[] {data[0]}; 
			bool[] sorted = new bool[data.Length]; int[] srtindx = new int[data.Length];
			for(int i = 0; i < sorted.Length; i++) { sorted[i] = data[i]; srtindx[i] = i; }
			MergeSort(sorted, srtindx); 
			bool[] mask = new bool[data.Length]; 
			mask[0] = true; 
			for(int i = 1; i < sorted.Length; ++i)if(sorted[i] != sorted[i-1]) mask[i] = true; 
			// now compress.;
			srtindx = Compress(mask, srtindx); 
			MergeSort(srtindx); 
			bool[] ret = new bool[srtindx.Length]; 
			for(int i = 0; i < ret.Length; ++i) ret[i] = data[srtindx[i]]; 
			return ret;
		}

		/// <summary>
		/// Returns a followed by whatever Without leaves of b once a's values are taken out, joined
		/// by Join. Union does not itself remove repeats inside a.
		/// </summary>
		public static int[] Union(int[] a, int[] b) {
			return Join(a, Without(b, a)); 
		}
		/// <summary>
		/// Scalar and array forms use the same Join/Without pairing, and overload resolution picks
		/// the matching helper versions.
		/// </summary>
		public static int[] Union(int a, int[] b) {
			return Join(a, Without(b, a)); 
		}
		public static int[] Union(int[] a, int b) {
			return Join(a, Without(b, a)); 
		}
		/// <summary>
		/// Two scalars need no helpers: equal values give one element, otherwise both are returned
		/// in argument order.
		/// </summary>
		public static int[] Union(int a, int b) {
			if(a == b) return new int[] { a }; 
			return new int[] { a, b }; 
		}
		/// <summary>
		/// Mixed int and double forms return double arrays, and ints are promoted to double for
		/// comparison, so 2 and 2.0 count as equal.
		/// </summary>
		public static double[] Union(double[] a, int[] b) {
			return Join(a, Without(b, a)); 
		}
		public static double[] Union(double a, int[] b) {
			return Join(a, Without(b, a)); 
		}
		public static double[] Union(double[] a, int b) {
			return Join(a, Without(b, a)); 
		}
		public static double[] Union(double a, int b) {
			// Example: Union(3.0, 3) returns {3.0}, and Union(2.5, 3) returns {2.5, 3.0}.
			if(a == b) return new double[] { a }; 
			return new double[] { a, b }; 
		}
		public static double[] Union(int[] a, double[] b) {
			return Join(a, Without(b, a)); 
		}
		public static double[] Union(int a, double[] b) {
			return Join(a, Without(b, a)); 
		}
		public static double[] Union(int[] a, double b) {
			return Join(a, Without(b, a)); 
		}
		public static double[] Union(int a, double b) {
			if(a == b) return new double[] { a }; 
			return new double[] { a, b }; 
		}
		public static double[] Union(double[] a, double[] b) {
			return Join(a, Without(b, a)); 
		}
		public static double[] Union(double a, double[] b) {
			return Join(a, Without(b, a)); 
		}
		public static double[] Union(double[] a, double b) {
			return Join(a, Without(b, a)); 
		}
		public static double[] Union(double a, double b) {
			if(a == b) return new double[] { a }; 
			return new double[] { a, b }; 
		}
		public static char[] Union(char[] a, char[] b) {
			return Join(a, Without(b, a)); 
		}
		public static char[] Union(char a, char[] b) {
			return Join(a, Without(b, a)); 
		}
		public static char[] Union(char[] a, char b) {
			return Join(a, Without(b, a)); 
		}
		public static char[] Union(char a, char b) {
			if(a == b) return new char[] { a }; 
			return new char[] { a, b }; 
		}
		public static string[] Union(string[] a, string[] b) {
			return Join(a, Without(b, a)); 
		}
		public static string[] Union(string a, string[] b) {
			return Join(a, Without(b, a)); 
		}
		public static string[] Union(string[] a, string b) {
			return Join(a, Without(b, a)); 
		}

		/// <summary>
		/// Keeps every element of a that equals some element of b, preserving a's order and its
		/// repeats, using a nested scan. Example: a = {1,2,2,5} and b = {5,2} give mask {F,T,T,T},
		/// cnt 3 and the result {2,2,5}.
		/// </summary>
		public static int[] Intersection(int[] a, int[] b) {
			bool[] mask = new bool[a.Length];
			int cnt = 0; 
			for(int i = 0; i < mask.Length; ++i) {
				var probe = a[i];
				mask[i] = false; 
				for(int j = 0; j < b.Length; ++j) {
					if(probe == b[j]) {
						mask[i] = true; 
						// cnt counts matching positions in a, not distinct values, so ret can be
						// sized exactly before the copy.
						cnt++;
						break; // no need to search further. 
					}
				}
			}
			int[] ret = new int[cnt]; 
			int k = 0; 
			// k advances through ret only on matches while i walks a, which packs the kept
			// elements in order.
			for(int i = 0; i < mask.Length; ++i) if(mask[i]) { ret[k] = a[i]; ++k; }
			return ret; 
		}
		/// <summary>
		/// Returns b's value once for every position in a that equals it. For example, a = {4,7,4}
		/// and b = 4 give {4,4}, and no match gives an empty array.
		/// </summary>
		public static int[] Intersection(int[] a, int b) {
			if(a.Length == 0) return new int[0]; 
			// item is seeded from a[0] only so it has a value. Each match overwrites it, and when
			// count stays 0 it is never written out.
			int item = a[0]; 
			int count = 0; 
			for(int i = 0; i < a.Length; ++i) 
				if(a[i] == b) { count++; item = a[i]; }
			var ret = new int[count]; 
			for(int i = 0; i < ret.Length; ++i) ret[i] = item;
			return ret; 
		}
		/// <summary>
		/// Returns {a} when a occurs anywhere in b, otherwise an empty array. Repeats in b add no
		/// extra copies, unlike the array-and-scalar form.
		/// </summary>
		public static int[] Intersection(int a, int[] b) {
			for(int i = 0; i < b.Length; ++i) 
				if(a == b[i]) return new int[]{ a };
			return new int[0];
		}
		/// <summary>
		/// Ints in b are promoted to double for ==, so 2.0 in a matches 2 in b. Copied values
		/// always come from a.
		/// </summary>
		public static double[] Intersection(double[] a, int[] b) {
			bool[] mask = new bool[a.Length];
			int cnt = 0; 
			for(int i = 0; i < mask.Length; ++i) {
				var probe = a[i];
				mask[i] = false; 
				for(int j = 0; j < b.Length; ++j) {
					if(probe == b[j]) {
						mask[i] = true; 
						cnt++;
						break; // no need to search further. 
					}
				}
			}
			double[] ret = new double[cnt]; 
			int k = 0; 
			for(int i = 0; i < mask.Length; ++i) if(mask[i]) { ret[k] = a[i]; ++k; }
			return ret; 
		}
		/// <summary>
		/// b is promoted to double before each comparison, and the copies written out are taken
		/// from a.
		/// </summary>
		public static double[] Intersection(double[] a, int b) {
			if(a.Length == 0) return new double[0]; 
			double item = a[0]; 
			int count = 0; 
			for(int i = 0; i < a.Length; ++i) 
				if(a[i] == b) { count++; item = a[i]; }
			var ret = new double[count]; 
			for(int i = 0; i < ret.Length; ++i) ret[i] = item;
			return ret; 
		}
		public static double[] Intersection(double a, int[] b) {
			for(int i = 0; i < b.Length; ++i) 
				if(a == b[i]) return new double[]{ a };
			return new double[0];
		}
		/// <summary>
		/// The result stays int[] because only a's elements are copied. A 2 in a matches 2.0 in b
		/// but never 2.5.
		/// </summary>
		public static int[] Intersection(int[] a, double[] b) {
			bool[] mask = new bool[a.Length];
			int cnt = 0; 
			for(int i = 0; i < mask.Length; ++i) {
				var probe = a[i];
				mask[i] = false; 
				for(int j = 0; j < b.Length; ++j) {
					if(probe == b[j]) {
						mask[i] = true; 
						cnt++;
						break; // no need to search further. 
					}
				}
			}
			int[] ret = new int[cnt]; 
			int k = 0; 
			for(int i = 0; i < mask.Length; ++i) if(mask[i]) { ret[k] = a[i]; ++k; }
			return ret; 
		}
		/// <summary>
		/// A fractional b such as 2.5 equals no int, so the result is empty.
		/// </summary>
		public static int[] Intersection(int[] a, double b) {
			if(a.Length == 0) return new int[0]; 
			int item = a[0]; 
			int count = 0; 
			for(int i = 0; i < a.Length; ++i) 
				if(a[i] == b) { count++; item = a[i]; }
			var ret = new int[count]; 
			for(int i = 0; i < ret.Length; ++i) ret[i] = item;
			return ret; 
		}
		public static int[] Intersection(int a, double[] b) {
			for(int i = 0; i < b.Length; ++i) 
				if(a == b[i]) return new int[]{ a };
			return new int[0];
		}
		/// <summary>
		/// NaN compares unequal to everything, including another NaN, so a NaN in a is never kept.
		/// </summary>
		public static double[] Intersection(double[] a, double[] b) {
			bool[] mask = new bool[a.Length];
			int cnt = 0; 
			for(int i = 0; i < mask.Length; ++i) {
				var probe = a[i];
				mask[i] = false; 
				for(int j = 0; j < b.Length; ++j) {
					if(probe == b[j]) {
						mask[i] = true; 
						cnt++;
						break; // no need to search further. 
					}
				}
			}
			double[] ret = new double[cnt]; 
			int k = 0; 
			for(int i = 0; i < mask.Length; ++i) if(mask[i]) { ret[k] = a[i]; ++k; }
			return ret; 
		}
		public static double[] Intersection(double[] a, double b) {
			if(a.Length == 0) return new double[0]; 
			double item = a[0]; 
			int count = 0; 
			for(int i = 0; i < a.Length; ++i) 
				if(a[i] == b) { count++; item = a[i]; }
			var ret = new double[count]; 
			for(int i = 0; i < ret.Length; ++i) ret[i] = item;
			return ret; 
		}
		public static double[] Intersection(double a, double[] b) {
			for(int i = 0; i < b.Length; ++i) 
				if(a == b[i]) return new double[]{ a };
			return new double[0];
		}
		public static char[] Intersection(char[] a, char[] b) {
			bool[] mask = new bool[a.Length];
			int cnt = 0; 
			for(int i = 0; i < mask.Length; ++i) {
				var probe = a[i];
				mask[i] = false; 
				for(int j = 0; j < b.Length; ++j) {
					if(probe == b[j]) {
						mask[i] = true; 
						cnt++;
						break; // no need to search further. 
					}
				}
			}
			char[] ret = new char[cnt]; 
			int k = 0; 
			for(int i = 0; i < mask.Length; ++i) if(mask[i]) { ret[k] = a[i]; ++k; }
			return ret; 
		}
		public static char[] Intersection(char[] a, char b) {
			if(a.Length == 0) return new char[0]; 
			char item = a[0]; 
			int count = 0; 
			for(int i = 0; i < a.Length; ++i) 
				if(a[i] == b) { count++; item = a[i]; }
			var ret = new char[count]; 
			for(int i = 0; i < ret.Length; ++i) ret[i] = item;
			return ret; 
		}
		public static char[] Intersection(char a, char[] b) {
			for(int i = 0; i < b.Length; ++i) 
				if(a == b[i]) return new char[]{ a };
			return new char[0];
		}
		/// <summary>
		/// C# string == compares contents ordinally, so separate string objects with the same text
		/// match, and a null element in a matches a null in b.
		/// </summary>
		public static string[] Intersection(string[] a, string[] b) {
			bool[] mask = new bool[a.Length];
			int cnt = 0; 
			for(int i = 0; i < mask.Length; ++i) {
				var probe = a[i];
				mask[i] = false; 
				for(int j = 0; j < b.Length; ++j) {
					if(probe == b[j]) {
						mask[i] = true; 
						cnt++;
						break; // no need to search further. 
					}
				}
			}
			string[] ret = new string[cnt]; 
			int k = 0; 
			for(int i = 0; i < mask.Length; ++i) if(mask[i]) { ret[k] = a[i]; ++k; }
			return ret; 
		}
		public static string[] Intersection(string[] a, string b) {
			if(a.Length == 0) return new string[0]; 
			string item = a[0]; 
			int count = 0; 
			for(int i = 0; i < a.Length; ++i) 
				if(a[i] == b) { count++; item = a[i]; }
			var ret = new string[count]; 
			for(int i = 0; i < ret.Length; ++i) ret[i] = item;
			return ret; 
		}
		public static string[] Intersection(string a, string[] b) {
			for(int i = 0; i < b.Length; ++i) 
				if(a == b[i]) return new string[]{ a };
			return new string[0];
		}
		#endregion

		#region pick
		/// <summary>
		/// Reads with a 1-based index, so index 1 is data[0]. Zero, negatives and anything above
		/// data.Length throw IndexOutOfRangeException before the array is touched.
		/// </summary>
		public static int Pick(int index, int[] data) {
			if(index < 1 || (index-1) >= data.Length) throw new IndexOutOfRangeException(); 
			return data[index-1];
		}
		/// <summary>
		/// The inner array itself is returned, not a copy, so writes through the result change
		/// data.
		/// </summary>
		public static int[] Pick(int index, int[][] data) {
			if(index < 1 || (index-1) >= data.Length) throw new IndexOutOfRangeException(); 
			return data[index-1];
		}
		public static int[,] Pick(int index, int[][,] data) {
			if(index < 1 || (index-1) >= data.Length) throw new IndexOutOfRangeException(); 
			return data[index-1];
		}

		public static double Pick(int index, double[] data) {
			if(index < 1 || (index-1) >= data.Length) throw new IndexOutOfRangeException(); 
			return data[index-1];
		}
		public static double[] Pick(int index, double[][] data) {
			if(index < 1 || (index-1) >= data.Length) throw new IndexOutOfRangeException(); 
			return data[index-1];
		}
		public static double[,] Pick(int index, double[][,] data) {
			if(index < 1 || (index-1) >= data.Length) throw new IndexOutOfRangeException(); 
			return data[index-1];
		}

		public static bool Pick(int index, bool[] data) {
			if(index < 1 || (index-1) >= data.Length) throw new IndexOutOfRangeException(); 
			return data[index-1];
		}

		public static bool[] Pick(int index, bool[][] data) {
			if(index < 1 || (index-1) >= data.Length) throw new IndexOutOfRangeException(); 
			return data[index-1];
		}

		public static bool[,] Pick(int index, bool[][,] data) {
			if(index < 1 || (index-1) >= data.Length) throw new IndexOutOfRangeException(); 
			return data[index-1];
		}

		public static char Pick(int index, char[] data) {
			if(index < 1 || (index-1) >= data.Length) throw new IndexOutOfRangeException(); 
			return data[index-1];
		}

		public static char[] Pick(int index, char[][] data) {
			if(index < 1 || (index-1) >= data.Length) throw new IndexOutOfRangeException(); 
			return data[index-1];
		}

		public static char[,] Pick(int index, char[][,] data) {
			if(index < 1 || (index-1) >= data.Length) throw new IndexOutOfRangeException(); 
			return data[index-1];
		}

		/// <summary>
		/// Follows the same 1-based rule. A null element is returned as null rather than rejected.
		/// </summary>
		public static string Pick(int index, string[] data) {
			if(index < 1 || (index-1) >= data.Length) throw new IndexOutOfRangeException(); 
			return data[index-1];
		}
		public static string[] Pick(int index, string[][] data) {
			if(index < 1 || (index-1) >= data.Length) throw new IndexOutOfRangeException(); 
			return data[index-1];
		}
		public static string[,] Pick(int index, string[][,] data) {
			if(index < 1 || (index-1) >= data.Length) throw new IndexOutOfRangeException(); 
			return data[index-1];
		}
		#endregion
		#region indexassign
		/// <summary>
		/// Writes in place at the 1-based position after the same range check as Pick.
		/// </summary>
		public static int IndexAssign(int[] data, int index, int newData) {
			// with both being scalar, this is easy. 
			if(index < 1 || (index-1) >= data.Length) throw new IndexOutOfRangeException(); 
			data[index-1] = newData; 
			return newData;
		}
		/// <summary>
		/// Stores the newData reference itself, so later changes to newData are visible through
		/// data.
		/// </summary>
		public static int[] IndexAssign(int[][] data, int index, int[] newData) {
			if(index < 1 || (index-1) >= data.Length) throw new IndexOutOfRangeException(); 
			data[index-1] = newData; 
			return newData;
		}
		public static int IndexAssign(int[] data, int[] index, int newData) {
			// for this we need to be careful to compensate for octave indexing at use
			if(index == null) { index = new int[data.Length]; for(int i = 0; i < index.Length; ++i) index[i] = i + 1; }
			// Each index is checked inside the write loop, so an out-of-range entry throws after
			// earlier entries were already written. Repeated indexes simply write the same value
			// again.
			for(int i = 0; i < index.Length; ++i) {
				if(index[i] < 1 || (index[i]-1) >= data.Length) throw new IndexOutOfRangeException(); 
				data[index[i]-1] = newData; 
			}
			return newData;
		}
		public static int[] IndexAssign(int[][] data, int[] index, int[] newData) {
			// Every selected slot receives the same newData reference, so they all share one inner
			// array.
			if(index == null) { index = new int[data.Length]; for(int i = 0; i < index.Length; ++i) index[i] = i + 1; }
			for(int i = 0; i < index.Length; ++i) {
				if(index[i] < 1 || (index[i]-1) >= data.Length) throw new IndexOutOfRangeException(); 
				data[index[i]-1] = newData; 
			}
			return newData;
		}
		
		/// <summary>
		/// Pairs index[i] with newData[i], and for a repeated index the later pair wins. For
		/// example, index {2,2} with newData {5,9} leaves data[1] = 9. A bad index throws after
		/// earlier pairs have been written.
		/// </summary>
		public static int[] IndexAssign(int[] data, int[] index, int[] newData) {
			if(index.Length != newData.Length) throw new Exception("The length of index and newData should be the same."); 
			for(int i = 0; i < index.Length; ++i) {
				if(index[i] < 1 || (index[i]-1) >= data.Length) throw new IndexOutOfRangeException(); 
				data[index[i]-1] = newData[i]; 
			}
			return newData;
		}		
		/// <summary>
		/// Slots receive the inner arrays of newData by reference, not copies.
		/// </summary>
		public static int[][] IndexAssign(int[][] data, int[] index, int[][] newData) {
			if(index.Length != newData.Length) throw new Exception("The length of index and newData should be the same."); 
			for(int i = 0; i < index.Length; ++i) {
				if(index[i] < 1 || (index[i]-1) >= data.Length) throw new IndexOutOfRangeException(); 
				data[index[i]-1] = newData[i]; 
			}
			return newData;
		}

		// note that this is *not* just a masked assign. 
		public static int[] IndexAssign(int[,] data, int[] rowIndex, int[] colIndex, int[] newData)
		{
			// Exactly one of the two lists may be given. These two checks reject both-given and
			// both-null, so only one of the calls below runs even though neither uses else.
			if(rowIndex != null && colIndex != null)  throw new Exception("Either rowIndex or colIndex must be null."); 
			if(rowIndex == null && colIndex == null) throw new Exception("Indexing with a null row and null column index is not supported.");
			// A null rowIndex means whole columns: each listed column is overwritten top to bottom
			// with newData.
			if(rowIndex == null) IndexAssignCols(data, colIndex, newData); 
			// A null colIndex means whole rows: each listed row is overwritten left to right with
			// newData.
			if(colIndex == null) IndexAssignRows(data, rowIndex, newData); 
			return newData; 
		}
		/// <summary>
		/// newData must span a full row, so its length must equal the column count. Row numbers are
		/// 1-based and are not checked here, so 0 or a number past the last row surfaces as the
		/// runtime's IndexOutOfRangeException, possibly after earlier rows were written.
		/// </summary>
		static void IndexAssignRows(int[,] data, int[] indexes, int[] newData)
		{
			var cols = GetMatCols(data); 
			if(cols != newData.Length) throw new Exception("newData should be the same length as the number of cols in data."); 
			for(int s = 0; s < indexes.Length; ++s) {
				for(int k = 0; k < newData.Length; ++k) {
					data[indexes[s]-1, k] = newData[k];
				}
			}
		}
		/// <summary>
		/// newData must match the row count. For a 3x2 matrix with indexes {2} and newData {7,8,9},
		/// the result is data[0,1]=7, data[1,1]=8 and data[2,1]=9.
		/// </summary>
		static void IndexAssignCols(int[,] data, int[] indexes, int[] newData)
		{
			var rows = GetMatRows(data); 
			if(rows != newData.Length) throw new Exception("newData should be the same length as the number of rows in data."); 
			for(int s = 0; s < indexes.Length; ++s) {
				for(int k = 0; k < newData.Length; ++k) {
					data[k, indexes[s]-1] = newData[k];
				}
			}
		}
		/// <summary>
		/// When rowIndex is null the column helper runs even if colIndex is also null, and that
		/// helper then replaces the null list with Range over the column count. Both lists being
		/// null therefore fills the columns Range yields rather than throwing.
		/// </summary>
		public static int IndexAssign(int[,] data, int[] rowIndex, int[] colIndex, int newData)
		{
			// this is a fast way of filling whole rows or columns with a single value. 
			if(rowIndex != null && colIndex != null)  throw new Exception("Either rowIndex or colIndex must be null."); 
			if(rowIndex == null) IndexAssignCols(data, colIndex, newData); 
			else if(colIndex == null) IndexAssignRows(data, rowIndex, newData); 
			return newData; 
		}
		/// <summary>
		/// Every cell of each listed 1-based row gets newData. A null list is replaced by Range
		/// over the row count.
		/// </summary>
		static void IndexAssignRows(int[,] data, int[] indexes, int newData)
		{
			var cols = GetMatCols(data); 
			if(indexes == null) indexes = Range(GetMatRows(data));
			for(int s = 0; s < indexes.Length; ++s) {
				for(int k = 0; k < cols; ++k) {
					data[indexes[s]-1, k] = newData;
				}
			}
		}
		/// <summary>
		/// Every cell of each listed 1-based column gets newData. A null list is replaced by Range
		/// over the column count.
		/// </summary>
		static void IndexAssignCols(int[,] data, int[] indexes, int newData)
		{
			var rows = GetMatRows(data);
			if(indexes == null) indexes = Range(GetMatCols(data));
			for(int s = 0; s < indexes.Length; ++s) {
				for(int k = 0; k < rows; ++k) {
					data[k, indexes[s]-1] = newData;
				}
			}
		} 
		/// <summary>
		/// Writes newData[s] into row rowIndex at column colIndex[s], with both 1-based. A null
		/// colIndex is replaced by Range(cols) before the length check.
		/// </summary>
		public static int[] IndexAssign(int[,] data, int rowIndex, int[] colIndex, int[] newData)
		{
			var cols = GetMatCols(data);
			if(colIndex == null) colIndex = Range(cols); 
			if(colIndex.Length != newData.Length) throw new Exception("newData should be the same length as the number of cols."); 
			for(int s = 0; s < colIndex.Length; ++s) {
				int col = colIndex[s] - 1;
				data[rowIndex-1, col] = newData[s]; 
			}
			return newData; 
		}
		/// <summary>
		/// Writes one value into row rowIndex at each listed column, or at the columns Range(cols)
		/// yields when colIndex is null.
		/// </summary>
		public static int IndexAssign(int[,] data, int rowIndex, int[] colIndex, int newData)
		{
			var cols = GetMatCols(data);
			if(colIndex == null) colIndex = Range(cols); 
			for(int s = 0; s < colIndex.Length; ++s) {
				int col = colIndex[s] - 1;
				data[rowIndex-1, col] = newData; 
			}
			return newData; 
		}
		/// <summary>
		/// Writes newData[s] into row rowIndex[s] of column colIndex. A null rowIndex is replaced
		/// by Range(rows) before the length check.
		/// </summary>
		public static int[] IndexAssign(int[,] data, int[] rowIndex, int colIndex, int[] newData)
		{
			var rows = GetMatRows(data);
			if(rowIndex == null) rowIndex = Range(rows); 
			if(rowIndex.Length != newData.Length) throw new Exception("newData should be the same length as the number of rows."); 
			for(int s = 0; s < rowIndex.Length; ++s) {
				int row = rowIndex[s] - 1;
				data[row, colIndex-1] = newData[s]; 
			}
			return newData; 
		}
		/// <summary>
		/// Writes one value into column colIndex at each listed row, or at the rows Range(rows)
		/// yields when rowIndex is null.
		/// </summary>
		public static int IndexAssign(int[,] data, int[] rowIndex, int colIndex, int newData)
		{
			var rows = GetMatRows(data);
			if(rowIndex == null) rowIndex = Range(rows); 
			for(int s = 0; s < rowIndex.Length; ++s) {
				int row = rowIndex[s] - 1;
				data[row, colIndex-1] = newData; 
			}
			return newData; 
		}
		
		/// <summary>
		/// Places newData[i,j] at (rowIndex[i], colIndex[j]), both 1-based. Example: rowIndex
		/// {2,3}, colIndex {1} and a 2x1 newData set data[1,0]=newData[0,0] and
		/// data[2,0]=newData[1,0]. Null lists are replaced by Range before the shape checks.
		/// </summary>
		public static int[,] IndexAssign(int[,] data, int[] rowIndex, int[] colIndex, int[,] newData)
		{
			// the harder one, assign with a matrix. 
			int newRows, newCols; GetMatBounds(newData, out newRows, out newCols);
			int rows, cols; GetMatBounds(data, out rows, out cols); 
			if(rowIndex == null) rowIndex = Range(rows); 
			if(rowIndex.Length != newRows) throw new Exception("newData should have the same number of rows as rowIndex."); 
			if(colIndex == null) colIndex = Range(cols); 
			if(colIndex.Length != newCols) throw new Exception("newData should have the same number of cols as colIndex."); 
			for(int i = 0; i < rowIndex.Length; ++i) {
				for(int j = 0; j < colIndex.Length; ++j) {
					data[rowIndex[i]-1, colIndex[j]-1] = newData[i,j]; 
				}
			}
			return newData ; 
		}
		/// <summary>
		/// Writes a single 1-based cell. Bounds are left to the runtime's array check.
		/// </summary>
		public static int IndexAssign(int[,] data, int rowIndex, int colIndex, int newData)
		{
			data[rowIndex-1, colIndex-1] = newData; 
			return newData; 
		}
		/// <summary>
		/// Writes scattered cells from (row, column) pairs, each 1-based. All pairs are validated
		/// before any write, so one bad pair leaves data unchanged.
		/// </summary>
		public static int IndexAssign(int[,] data, int[][] index, int newData)
		{
			int rows, cols; 
			GetMatBounds(data, out rows, out cols); 
			// maxcol receives the row count and bounds the first element of each pair, while
			// maxrow receives the column count and bounds the second. For a 2x3 matrix, {2,3} is
			// accepted and writes data[1,2], while {3,1} throws.
			int maxrow = cols + 1 - 1, maxcol = rows + 1 - 1; 
			for(int i = 0; i < index.Length; ++i) {
				if(index[i].Length != 2) throw new ArgumentException("index should be an array of pairs of integers."); 
				if(index[i][0] < 1 || index[i][0] > maxcol || index[i][1] < 1 || index[i][1] > maxrow) 
					throw new ArgumentException("Invalid index"); 
			}
			for(int i = 0; i < index.Length; ++i) data[index[i][0]-1, index[i][1]-1] = newData;
			return newData;
		}
		public static int[] IndexAssign(int[,] data, int[][] index, int[] newData)
		{
			// A one-element newData is broadcast through the scalar overload, so any number of
			// pairs may be given. Otherwise there must be exactly one value per pair.
			if(newData.Length == 1) { IndexAssign(data, index, newData[0]); return newData; }
			if(index.Length != newData.Length) throw new ArgumentException("index should be the same length as the newData.");
			int rows, cols; 
			GetMatBounds(data, out rows, out cols); 
			int maxrow = cols + 1 - 1, maxcol = rows + 1 - 1; 
			for(int i = 0; i < index.Length; ++i) {
				if(index[i].Length != 2) throw new ArgumentException("index should be an array of pairs of integers."); 
				if(index[i][0] < 1 || index[i][0] > maxcol || index[i][1] < 1 || index[i][1] > maxrow) 
					throw new ArgumentException("Invalid index"); 
			}
			// Writes happen only after the validation loop, pairing index[i] with newData[i].
			for(int i = 0; i < index.Length; ++i) data[index[i][0]-1, index[i][1]-1] = newData[i];
			return newData;
		}
		#endregion
		#region MaskedAssign
		public static int MaskedAssign(int[] data, bool[] mask, int newData)
		{
			// GenerateIndexesFromMask turns the mask into an index list sized by data.Length, and
			// the matching IndexAssign overload then writes. Its null-index handling and range
			// checks apply here as well.
			return IndexAssign(data, GenerateIndexesFromMask(mask, data.Length), newData); 
		}
		public static int[] MaskedAssign(int[][] data, bool[] mask, int[] newData)
		{
			// Each selected slot receives the same newData reference.
			IndexAssign(data, GenerateIndexesFromMask(mask, data.Length), newData); 
			return newData;
		}
		public static int[] MaskedAssign(int[] data, bool[] mask, int[] newData)
		{
			// The IndexAssign overload used here needs one newData value for each index the mask
			// yields.
			return IndexAssign(data, GenerateIndexesFromMask(mask, data.Length), newData); 
		}
		public static int[][] MaskedAssign(int[][] data, bool[] mask, int[][] newData)
		{
			// Selected slots take newData's inner arrays by reference, one per index the mask
			// yields.
			IndexAssign(data, GenerateIndexesFromMask(mask, data.Length), newData); 
			return newData;
		}
		#endregion
		#region doublearray
		/// <summary>
		/// The double overloads follow the same rules as their int counterparts above: 1-based
		/// positions, in-place writes and the assigned value returned.
		/// </summary>
		public static double IndexAssign(double[] data, int index, double newData) {
			// with both being scalar, this is easy. 
			if(index < 1 || (index-1) >= data.Length) throw new IndexOutOfRangeException(); 
			data[index-1] = newData; 
			return newData;
		}
		public static double[] IndexAssign(double[][] data, int index, double[] newData) {
			if(index < 1 || (index-1) >= data.Length) throw new IndexOutOfRangeException(); 
			data[index-1] = newData; 
			return newData;
		}
		public static double IndexAssign(double[] data, int[] index, double newData) {
			// for this we need to be careful to compensate for octave indexing at use
			if(index == null) { index = new int[data.Length]; for(int i = 0; i < index.Length; ++i) index[i] = i + 1; }
			for(int i = 0; i < index.Length; ++i) {
				if(index[i] < 1 || (index[i]-1) >= data.Length) throw new IndexOutOfRangeException(); 
				data[index[i]-1] = newData; 
			}
			return newData;
		}
		public static double[] IndexAssign(double[][] data, int[] index, double[] newData) {
			// Every selected slot shares the single newData reference.
			if(index == null) { index = new int[data.Length]; for(int i = 0; i < index.Length; ++i) index[i] = i + 1; }
			for(int i = 0; i < index.Length; ++i) {
				if(index[i] < 1 || (index[i]-1) >= data.Length) throw new IndexOutOfRangeException(); 
				data[index[i]-1] = newData; 
			}
			return newData;
		}
		
		/// <summary>
		/// Pairs index[i] with newData[i]. A repeated index keeps the later value, and a bad index
		/// throws after earlier writes.
		/// </summary>
		public static double[] IndexAssign(double[] data, int[] index, double[] newData) {
			if(index.Length != newData.Length) throw new Exception("The length of index and newData should be the same."); 
			for(int i = 0; i < index.Length; ++i) {
				if(index[i] < 1 || (index[i]-1) >= data.Length) throw new IndexOutOfRangeException(); 
				data[index[i]-1] = newData[i]; 
			}
			return newData;
		}		
		public static double[][] IndexAssign(double[][] data, int[] index, double[][] newData) {
			if(index.Length != newData.Length) throw new Exception("The length of index and newData should be the same."); 
			for(int i = 0; i < index.Length; ++i) {
				if(index[i] < 1 || (index[i]-1) >= data.Length) throw new IndexOutOfRangeException(); 
				data[index[i]-1] = newData[i]; 
			}
			return newData;
		}

		// note that this is *not* just a masked assign. 
		public static double[] IndexAssign(double[,] data, int[] rowIndex, int[] colIndex, double[] newData)
		{
			// Exactly one list must be null, and that choice decides between whole-row and
			// whole-column writes.
			if(rowIndex != null && colIndex != null)  throw new Exception("Either rowIndex or colIndex must be null."); 
			if(rowIndex == null && colIndex == null) throw new Exception("Indexing with a null row and null column index is not supported.");
			if(rowIndex == null) IndexAssignCols(data, colIndex, newData); 
			if(colIndex == null) IndexAssignRows(data, rowIndex, newData); 
			return newData; 
		}
		/// <summary>
		/// newData must match the column count. Rows are 1-based and are bounds-checked only by the
		/// runtime.
		/// </summary>
		static void IndexAssignRows(double[,] data, int[] indexes, double[] newData)
		{
			var cols = GetMatCols(data); 
			if(cols != newData.Length) throw new Exception("newData should be the same length as the number of cols in data."); 
			for(int s = 0; s < indexes.Length; ++s) {
				for(int k = 0; k < newData.Length; ++k) {
					data[indexes[s]-1, k] = newData[k];
				}
			}
		}
		/// <summary>
		/// newData must match the row count, and it fills each listed 1-based column top to bottom.
		/// </summary>
		static void IndexAssignCols(double[,] data, int[] indexes, double[] newData)
		{
			var rows = GetMatRows(data); 
			if(rows != newData.Length) throw new Exception("newData should be the same length as the number of rows in data."); 
			for(int s = 0; s < indexes.Length; ++s) {
				for(int k = 0; k < newData.Length; ++k) {
					data[k, indexes[s]-1] = newData[k];
				}
			}
		}
		public static double IndexAssign(double[,] data, int[] rowIndex, int[] colIndex, double newData)
		{
			// this is a fast way of filling whole rows or columns with a single value. 
			if(rowIndex != null && colIndex != null)  throw new Exception("Either rowIndex or colIndex must be null."); 
			// Both lists being null takes this branch, and the helper then substitutes Range over
			// the column count.
			if(rowIndex == null) IndexAssignCols(data, colIndex, newData); 
			else if(colIndex == null) IndexAssignRows(data, rowIndex, newData); 
			return newData; 
		}
		/// <summary>
		/// A null row list becomes Range over the row count, and every cell of each listed row gets
		/// newData.
		/// </summary>
		static void IndexAssignRows(double[,] data, int[] indexes, double newData)
		{
			var cols = GetMatCols(data); 
			if(indexes == null) indexes = Range(GetMatRows(data));
			for(int s = 0; s < indexes.Length; ++s) {
				for(int k = 0; k < cols; ++k) {
					data[indexes[s]-1, k] = newData;
				}
			}
		}
		/// <summary>
		/// A null column list becomes Range over the column count, and every cell of each listed
		/// column gets newData.
		/// </summary>
		static void IndexAssignCols(double[,] data, int[] indexes, double newData)
		{
			var rows = GetMatRows(data);
			if(indexes == null) indexes = Range(GetMatCols(data));
			for(int s = 0; s < indexes.Length; ++s) {
				for(int k = 0; k < rows; ++k) {
					data[k, indexes[s]-1] = newData;
				}
			}
		} 
		/// <summary>
		/// Writes newData[s] into row rowIndex at column colIndex[s]. A null colIndex is replaced
		/// by Range(cols) before the length check.
		/// </summary>
		public static double[] IndexAssign(double[,] data, int rowIndex, int[] colIndex, double[] newData)
		{
			var cols = GetMatCols(data);
			if(colIndex == null) colIndex = Range(cols); 
			if(colIndex.Length != newData.Length) throw new Exception("newData should be the same length as the number of cols."); 
			for(int s = 0; s < colIndex.Length; ++s) {
				int col = colIndex[s] - 1;
				data[rowIndex-1, col] = newData[s]; 
			}
			return newData; 
		}
		#endregion

	}
}
