using System;
using System.Linq;

namespace Garvirel
{
	/// A helper class to manipulate data from chart tables.
	public sealed partial class SharpArrays
	{
	// Compress

		/// Removes the rows or columns of data according to the boolean masks.
		public static double[] Compress(bool mask, double data)
		{
			// A false mask gives an empty array rather than null, so callers can always read
			// Length.
			if(mask == false)
				return new double[]{};
			
			double[] ret = new double[]{data};
			return ret;
		}

		/// Removes the rows or columns of data according to the boolean masks.
		public static double[] Compress(bool[] mask, double data)
		{
			// This overload takes a mask array only so it matches the array forms. A lone value
			// can only pair with exactly one flag.
			if(mask.Length != 1)
				throw new Exception("mask must be a one element vector.");
			
			return Compress(mask[0], data);
		}

		/// Removes the rows or columns of data according to the boolean masks.
		public static double[,] Compress(bool mask, double[,] data)
		{
			// A false flag yields a 0 by 0 array, so the column count is lost too. CompressFirst
			// keeps the column count and returns 0 rows instead.
			if(mask == false)
				return new double[,]{};
			
			int arows, acols;
			GetMatBounds(data, out arows, out acols);
			// A true flag still returns a fresh copy, so changes to the result never reach data.
			double[,] ret = new double[arows,acols];
			for(int i=0; i<arows; i++)
			{
				for(int j=0; j<acols; j++)
				{
					ret[i,j] = data[i,j];
				}
			}			
			return ret;
		}

		/// Removes the rows or columns of data according to the boolean masks.
		public static double[,] Compress(bool[] mask, double[,] data)
		{
			// A one-element mask is treated as a single flag for the whole matrix, whatever the
			// column count. When acols is 1 this gives the same result as filtering per column.
			if(mask.Length == 1)
				return Compress(mask[0],data);
			
			int arows, acols;
			GetMatBounds(data, out arows, out acols);
			
			// Apart from the one-element case above, the mask needs one flag per column.
			if(mask.Length != acols)
				throw new Exception("mask length must match the number of columns in data.");

			// The first pass counts kept columns so the output can be sized exactly before it is
			// filled.
			int newcols = 0;
			for(int i=0; i<mask.Length; i++)
				if(mask[i])
					newcols++;
			
			double[,] ret = new double[arows,newcols];
			// r is the next free output column. Kept columns stay in their original order, and r
			// ends equal to newcols.
			int r = 0;
			for(int i=0; i<mask.Length; i++)
			{
				if(mask[i])
				{
					// Copies the whole column for every row.
					for(int k=0; k<arows; k++)
						ret[k,r] = data[k,i];
					r++;
				}
			}
			return ret;
		}

		/// Removes the rows or columns of data according to the boolean masks.
		public static double[] Compress(bool mask, double[] data)
		{
			if(mask == false)
				return new double[]{};
			
			double[] ret = new double[data.Length];
			for(int i=0; i<data.Length; i++)
				ret[i] = data[i];
			return ret;
		}

		/// Removes the rows or columns of data according to the boolean masks.
		public static double[] Compress(bool[] mask, double[] data)
		{
			// Unlike the matrix form, a one-element mask is not broadcast here, so its length must
			// equal data.Length.
			if(mask.Length != data.Length)
				throw new Exception("mask and data lengths must match.");
			
			int newlen = 0;
			for(int i=0; i<mask.Length; i++)
				if(mask[i])
					newlen++;
			double[] ret = new double[newlen];
			int r = 0;
			for(int i=0; i<mask.Length; i++)
			{
				if(mask[i])
				{
					ret[r] = data[i];
					r++;
				}
			}
			return ret;
		}

		/// Removes the rows or columns of data according to the boolean masks.
		public static double[][] Compress(bool[] mask, double[][] data)
		{
			if(mask.Length != data.Length)
				throw new Exception("mask and data lengths must match.");
			
			int newlen = 0;
			for(int i=0; i<mask.Length; i++)
				if(mask[i])
					newlen++;
			double[][] ret = new double[newlen][];
			int r = 0;
			for(int i=0; i<mask.Length; i++)
			{
				if(mask[i])
				{
					// Only the row reference is copied. The result shares its inner arrays with
					// data, so writing into a kept row also changes data.
					ret[r] = data[i];
					r++;
				}
			}
			return ret;
		}

		/// Removes the rows or columns of data according to the boolean masks.
		public static char[] Compress(bool mask, char data)
		{
			if(mask == false)
				return new char[]{};
			
			char[] ret = new char[]{data};
			return ret;
		}

		/// Removes the rows or columns of data according to the boolean masks.
		public static char[] Compress(bool[] mask, char data)
		{
			if(mask.Length != 1)
				throw new Exception("mask must be a one element vector.");
			
			return Compress(mask[0], data);
		}

		/// Removes the rows or columns of data according to the boolean masks.
		public static char[,] Compress(bool mask, char[,] data)
		{
			if(mask == false)
				return new char[,]{};
			
			int arows, acols;
			GetMatBounds(data, out arows, out acols);
			char[,] ret = new char[arows,acols];
			for(int i=0; i<arows; i++)
			{
				for(int j=0; j<acols; j++)
				{
					ret[i,j] = data[i,j];
				}
			}			
			return ret;
		}

		/// Removes the rows or columns of data according to the boolean masks.
		public static char[,] Compress(bool[] mask, char[,] data)
		{
			if(mask.Length == 1)
				return Compress(mask[0],data);
			
			int arows, acols;
			GetMatBounds(data, out arows, out acols);
			
			if(mask.Length != acols)
				throw new Exception("mask length must match the number of columns in data.");

			int newcols = 0;
			for(int i=0; i<mask.Length; i++)
				if(mask[i])
					newcols++;
			
			char[,] ret = new char[arows,newcols];
			int r = 0;
			for(int i=0; i<mask.Length; i++)
			{
				if(mask[i])
				{
					for(int k=0; k<arows; k++)
						ret[k,r] = data[k,i];
					r++;
				}
			}
			return ret;
		}

		/// Removes the rows or columns of data according to the boolean masks.
		public static char[] Compress(bool mask, char[] data)
		{
			if(mask == false)
				return new char[]{};
			
			char[] ret = new char[data.Length];
			for(int i=0; i<data.Length; i++)
				ret[i] = data[i];
			return ret;
		}

		/// Removes the rows or columns of data according to the boolean masks.
		public static char[] Compress(bool[] mask, char[] data)
		{
			if(mask.Length != data.Length)
				throw new Exception("mask and data lengths must match.");
			
			int newlen = 0;
			for(int i=0; i<mask.Length; i++)
				if(mask[i])
					newlen++;
			char[] ret = new char[newlen];
			int r = 0;
			for(int i=0; i<mask.Length; i++)
			{
				if(mask[i])
				{
					ret[r] = data[i];
					r++;
				}
			}
			return ret;
		}

		/// Removes the rows or columns of data according to the boolean masks.
		public static char[][] Compress(bool[] mask, char[][] data)
		{
			if(mask.Length != data.Length)
				throw new Exception("mask and data lengths must match.");
			
			int newlen = 0;
			for(int i=0; i<mask.Length; i++)
				if(mask[i])
					newlen++;
			char[][] ret = new char[newlen][];
			int r = 0;
			for(int i=0; i<mask.Length; i++)
			{
				if(mask[i])
				{
					ret[r] = data[i];
					r++;
				}
			}
			return ret;
		}

		/// Removes the rows or columns of data according to the boolean masks.
		public static bool[] Compress(bool mask, bool data)
		{
			if(mask == false)
				return new bool[]{};
			
			bool[] ret = new bool[]{data};
			return ret;
		}

		/// Removes the rows or columns of data according to the boolean masks.
		public static bool[] Compress(bool[] mask, bool data)
		{
			if(mask.Length != 1)
				throw new Exception("mask must be a one element vector.");
			
			return Compress(mask[0], data);
		}

		/// Removes the rows or columns of data according to the boolean masks.
		public static bool[,] Compress(bool mask, bool[,] data)
		{
			if(mask == false)
				return new bool[,]{};
			
			int arows, acols;
			GetMatBounds(data, out arows, out acols);
			bool[,] ret = new bool[arows,acols];
			for(int i=0; i<arows; i++)
			{
				for(int j=0; j<acols; j++)
				{
					ret[i,j] = data[i,j];
				}
			}			
			return ret;
		}

		/// Removes the rows or columns of data according to the boolean masks.
		public static bool[,] Compress(bool[] mask, bool[,] data)
		{
			if(mask.Length == 1)
				return Compress(mask[0],data);
			
			int arows, acols;
			GetMatBounds(data, out arows, out acols);
			
			if(mask.Length != acols)
				throw new Exception("mask length must match the number of columns in data.");

			int newcols = 0;
			for(int i=0; i<mask.Length; i++)
				if(mask[i])
					newcols++;
			
			bool[,] ret = new bool[arows,newcols];
			int r = 0;
			for(int i=0; i<mask.Length; i++)
			{
				if(mask[i])
				{
					for(int k=0; k<arows; k++)
						ret[k,r] = data[k,i];
					r++;
				}
			}
			return ret;
		}

		/// Removes the rows or columns of data according to the boolean masks.
		public static bool[] Compress(bool mask, bool[] data)
		{
			if(mask == false)
				return new bool[]{};
			
			bool[] ret = new bool[data.Length];
			for(int i=0; i<data.Length; i++)
				ret[i] = data[i];
			return ret;
		}

		/// Removes the rows or columns of data according to the boolean masks.
		public static bool[] Compress(bool[] mask, bool[] data)
		{
			if(mask.Length != data.Length)
				throw new Exception("mask and data lengths must match.");
			
			int newlen = 0;
			for(int i=0; i<mask.Length; i++)
				if(mask[i])
					newlen++;
			bool[] ret = new bool[newlen];
			int r = 0;
			for(int i=0; i<mask.Length; i++)
			{
				if(mask[i])
				{
					ret[r] = data[i];
					r++;
				}
			}
			return ret;
		}

		/// Removes the rows or columns of data according to the boolean masks.
		public static bool[][] Compress(bool[] mask, bool[][] data)
		{
			if(mask.Length != data.Length)
				throw new Exception("mask and data lengths must match.");
			
			int newlen = 0;
			for(int i=0; i<mask.Length; i++)
				if(mask[i])
					newlen++;
			bool[][] ret = new bool[newlen][];
			int r = 0;
			for(int i=0; i<mask.Length; i++)
			{
				if(mask[i])
				{
					ret[r] = data[i];
					r++;
				}
			}
			return ret;
		}

		/// Removes the rows or columns of data according to the boolean masks.
		public static int[,] Compress(bool[] mask, int[,] data)
		{
			if(mask.Length == 1)
				return Compress(mask[0],data);
			
			int arows, acols;
			GetMatBounds(data, out arows, out acols);
			
			if(mask.Length != acols)
				throw new Exception("mask length must match the number of columns in data.");

			int newcols = 0;
			for(int i=0; i<mask.Length; i++)
				if(mask[i])
					newcols++;
			
			int[,] ret = new int[arows,newcols];
			int r = 0;
			for(int i=0; i<mask.Length; i++)
			{
				if(mask[i])
				{
					for(int k=0; k<arows; k++)
						ret[k,r] = data[k,i];
					r++;
				}
			}
			return ret;
		}

		/// Repeat each element of data.length time mask times.
		public static double[] Compress(int mask, double data)
		{
			// A count of zero passes this check and gives an empty array. Only negative counts are
			// rejected.
			if(mask < 0)
				throw new Exception("mask must be > 0.");
			
			double[] ret = new double[mask];
			for(int i=0; i<ret.Length; i++)
				ret[i] = data;
			return ret;
		}

		/// Repeat each element of data.length time mask[0] times.
		public static double[] Compress(int[] mask, double data)
		{
			if(mask.Length != 1)
				throw new Exception("mask must be a one element vector.");
			// The negative check runs before allocating, so the array is never sized from a bad
			// count.
			if(mask[0] < 0)
				throw new Exception("mask[0] must be >= 0.");
			
			double[] ret = new double[mask[0]];
			for(int i=0; i<ret.Length; i++)
				ret[i] = data;
			return ret;
		}

		/// Repeat each element of data.length time mask times.
		public static double[,] Compress(int mask, double[,] data)
		{
			if(mask < 0)
				throw new Exception("mask < 0");
			
			int arows,acols;
			GetMatBounds(data, out arows, out acols);
			
			// For example, 3 columns repeated 2 times gives 6 output columns, and a count of 0
			// gives arows by 0.
			int newcols = mask*acols;
			double[,] ret = new double[arows,newcols];
			int r = 0;
			for(int i=0; i<acols; i++)
			{
				for(int j=0; j<mask; j++)
				{
					for(int k=0; k<arows; k++)
						ret[k,r] = data[k,i];
					r++;
				}
			}
			return ret;
		}

		/// Repeat each element of data.length times a[0] times.
		public static double[,] Compress(int[] mask, double[,] data)
		{
			// A one-element mask is used as one count for every column.
			if(mask.Length == 1)
				return Compress(mask[0],data);
			
			int arows, acols;
			GetMatBounds(data, out arows, out acols);
			
			if(mask.Length != acols)
				throw new Exception("mask and data lengths must match.");
			
			// All counts are checked before the output is allocated, so a bad count throws before
			// any copying starts.
			int newcols = 0;
			for(int i=0; i<mask.Length; i++)
			{
				int a = mask[i];
				if(a < 0)
					throw new Exception("All elements of mask must be >= 0.");
				newcols += a;
			}
			
			double[,] ret = new double[arows,newcols];
			int r = 0;
			for(int i=0; i<mask.Length; i++)
			{
				int a = mask[i];
				for(int j=0; j<a; j++)
				{
					for(int k=0; k<arows; k++)
						ret[k,r] = data[k,i];
					r++;
				}
			}
			return ret;
		}

		/// Repeat each element of data.length times mask times.
		public static double[] Compress(int mask, double[] data)
		{
			int newlen = mask*data.Length;
			double[] ret = new double[newlen];
			int r = 0;
			for(int i=0; i<data.Length; i++)
			{
				for(int j=0; j<mask; j++)
				{
					ret[r] = data[i];
					r++;
				}
			}
			return ret;
		}

		/// Repeat each element of data.length times mask[i] times for i = 1..mask.length.
		public static double[] Compress(int[] mask, double[] data)
		{
			if(mask.Length != data.Length)
				throw new Exception("mask and data lengths must match.");
			
			// The output length is the sum of the counts.
			int newlen = 0;
			for(int i=0; i<mask.Length; i++)
				newlen += mask[i];
			double[] ret = new double[newlen];
			int r = 0;
			for(int i=0; i<mask.Length; i++)
			{
				for(int j=0; j<mask[i]; j++)
				{
					ret[r] = data[i];
					r++;
				}
			}
			return ret;
		}

		/// Repeat each element of data.length times mask[i] times for i = 1..mask.length.
		public static double[][] Compress(int[] mask, double[][] data)
		{
			if(mask.Length != data.Length)
				throw new Exception("mask and data lengths must match.");
			
			int newlen = 0;
			for(int i=0; i<mask.Length; i++)
				newlen += mask[i];
			double[][] ret = new double[newlen][];
			int r = 0;
			for(int i=0; i<mask.Length; i++)
			{
				for(int j=0; j<mask[i]; j++)
				{
					// The reference is copied, not the inner array.
					ret[r] = data[i];
					r++;
				}
			}
			return ret;
		}

		/// Repeat each element of data.length time mask times.
		public static char[] Compress(int mask, char data)
		{
			if(mask < 0)
				throw new Exception("mask must be > 0.");
			
			char[] ret = new char[mask];
			for(int i=0; i<ret.Length; i++)
				ret[i] = data;
			return ret;
		}

		/// Repeat each element of data.length time mask[0] times.
		public static char[] Compress(int[] mask, char data)
		{
			if(mask.Length != 1)
				throw new Exception("mask must be a one element vector.");
			if(mask[0] < 0)
				throw new Exception("mask[0] must be >= 0.");
			
			char[] ret = new char[mask[0]];
			for(int i=0; i<ret.Length; i++)
				ret[i] = data;
			return ret;
		}

		/// Repeat each element of data.length time mask times.
		public static char[,] Compress(int mask, char[,] data)
		{
			if(mask < 0)
				throw new Exception("mask < 0");
			
			int arows,acols;
			GetMatBounds(data, out arows, out acols);
			
			int newcols = mask*acols;
			char[,] ret = new char[arows,newcols];
			int r = 0;
			for(int i=0; i<acols; i++)
			{
				for(int j=0; j<mask; j++)
				{
					for(int k=0; k<arows; k++)
						ret[k,r] = data[k,i];
					r++;
				}
			}
			return ret;
		}

		/// Repeat each element of data.length times a[0] times.
		public static char[,] Compress(int[] mask, char[,] data)
		{
			if(mask.Length == 1)
				return Compress(mask[0],data);
			
			int arows, acols;
			GetMatBounds(data, out arows, out acols);
			
			if(mask.Length != acols)
				throw new Exception("mask and data lengths must match.");
			
			int newcols = 0;
			for(int i=0; i<mask.Length; i++)
			{
				int a = mask[i];
				if(a < 0)
					throw new Exception("All elements of mask must be >= 0.");
				newcols += a;
			}
			
			char[,] ret = new char[arows,newcols];
			int r = 0;
			for(int i=0; i<mask.Length; i++)
			{
				int a = mask[i];
				for(int j=0; j<a; j++)
				{
					for(int k=0; k<arows; k++)
						ret[k,r] = data[k,i];
					r++;
				}
			}
			return ret;
		}

		/// Repeat each element of data.length times mask times.
		public static char[] Compress(int mask, char[] data)
		{
			int newlen = mask*data.Length;
			char[] ret = new char[newlen];
			int r = 0;
			for(int i=0; i<data.Length; i++)
			{
				for(int j=0; j<mask; j++)
				{
					ret[r] = data[i];
					r++;
				}
			}
			return ret;
		}

		/// Repeat each element of data.length times mask[i] times for i = 1..mask.length.
		public static char[] Compress(int[] mask, char[] data)
		{
			if(mask.Length != data.Length)
				throw new Exception("mask and data lengths must match.");
			
			int newlen = 0;
			for(int i=0; i<mask.Length; i++)
				newlen += mask[i];
			char[] ret = new char[newlen];
			int r = 0;
			for(int i=0; i<mask.Length; i++)
			{
				for(int j=0; j<mask[i]; j++)
				{
					ret[r] = data[i];
					r++;
				}
			}
			return ret;
		}

		/// Repeat each element of data.length times mask[i] times for i = 1..mask.length.
		public static char[][] Compress(int[] mask, char[][] data)
		{
			if(mask.Length != data.Length)
				throw new Exception("mask and data lengths must match.");
			
			int newlen = 0;
			for(int i=0; i<mask.Length; i++)
				newlen += mask[i];
			char[][] ret = new char[newlen][];
			int r = 0;
			for(int i=0; i<mask.Length; i++)
			{
				for(int j=0; j<mask[i]; j++)
				{
					ret[r] = data[i];
					r++;
				}
			}
			return ret;
		}

		/// Repeat each element of data.length time mask times.
		public static bool[] Compress(int mask, bool data)
		{
			if(mask < 0)
				throw new Exception("mask must be > 0.");
			
			bool[] ret = new bool[mask];
			for(int i=0; i<ret.Length; i++)
				ret[i] = data;
			return ret;
		}

		/// Repeat each element of data.length time mask[0] times.
		public static bool[] Compress(int[] mask, bool data)
		{
			if(mask.Length != 1)
				throw new Exception("mask must be a one element vector.");
			if(mask[0] < 0)
				throw new Exception("mask[0] must be >= 0.");
			
			bool[] ret = new bool[mask[0]];
			for(int i=0; i<ret.Length; i++)
				ret[i] = data;
			return ret;
		}

		/// Repeat each element of data.length time mask times.
		public static bool[,] Compress(int mask, bool[,] data)
		{
			if(mask < 0)
				throw new Exception("mask < 0");
			
			int arows,acols;
			GetMatBounds(data, out arows, out acols);
			
			int newcols = mask*acols;
			bool[,] ret = new bool[arows,newcols];
			int r = 0;
			for(int i=0; i<acols; i++)
			{
				for(int j=0; j<mask; j++)
				{
					for(int k=0; k<arows; k++)
						ret[k,r] = data[k,i];
					r++;
				}
			}
			return ret;
		}

		/// Repeat each element of data.length times a[0] times.
		public static bool[,] Compress(int[] mask, bool[,] data)
		{
			if(mask.Length == 1)
				return Compress(mask[0],data);
			
			int arows, acols;
			GetMatBounds(data, out arows, out acols);
			
			if(mask.Length != acols)
				throw new Exception("mask and data lengths must match.");
			
			int newcols = 0;
			for(int i=0; i<mask.Length; i++)
			{
				int a = mask[i];
				if(a < 0)
					throw new Exception("All elements of mask must be >= 0.");
				newcols += a;
			}
			
			bool[,] ret = new bool[arows,newcols];
			int r = 0;
			for(int i=0; i<mask.Length; i++)
			{
				int a = mask[i];
				for(int j=0; j<a; j++)
				{
					for(int k=0; k<arows; k++)
						ret[k,r] = data[k,i];
					r++;
				}
			}
			return ret;
		}

		/// Repeat each element of data.length times mask times.
		public static bool[] Compress(int mask, bool[] data)
		{
			int newlen = mask*data.Length;
			bool[] ret = new bool[newlen];
			int r = 0;
			for(int i=0; i<data.Length; i++)
			{
				for(int j=0; j<mask; j++)
				{
					ret[r] = data[i];
					r++;
				}
			}
			return ret;
		}

		/// Repeat each element of data.length times mask[i] times for i = 1..mask.length.
		public static bool[] Compress(int[] mask, bool[] data)
		{
			if(mask.Length != data.Length)
				throw new Exception("mask and data lengths must match.");
			
			int newlen = 0;
			for(int i=0; i<mask.Length; i++)
				newlen += mask[i];
			bool[] ret = new bool[newlen];
			int r = 0;
			for(int i=0; i<mask.Length; i++)
			{
				for(int j=0; j<mask[i]; j++)
				{
					ret[r] = data[i];
					r++;
				}
			}
			return ret;
		}

		/// Repeat each element of data.length times mask[i] times for i = 1..mask.length.
		public static bool[][] Compress(int[] mask, bool[][] data)
		{
			if(mask.Length != data.Length)
				throw new Exception("mask and data lengths must match.");
			
			int newlen = 0;
			for(int i=0; i<mask.Length; i++)
				newlen += mask[i];
			bool[][] ret = new bool[newlen][];
			int r = 0;
			for(int i=0; i<mask.Length; i++)
			{
				for(int j=0; j<mask[i]; j++)
				{
					ret[r] = data[i];
					r++;
				}
			}
			return ret;
		}

		/// Repeat each element of data.length time mask times.
		public static string[] Compress(int mask, string[] data)
		{
			int newlen = mask*data.Length;
			string[] ret = new string[newlen];
			int r = 0;
			for(int i=0; i<data.Length; i++)
			{
				for(int j=0; j<mask; j++)
				{
					ret[r] = data[i];
					r++;
				}
			}
			return ret;
		}

		/// Repeat each element of data.length times mask[i] times for i = 1..mask.length.
		public static string[] Compress(int[] mask, string[] data)
		{
			if(mask.Length != data.Length)
				throw new Exception("mask and data lengths must match.");
			
			int newlen = 0;
			for(int i=0; i<mask.Length; i++)
				newlen += mask[i];
			string[] ret = new string[newlen];
			int r = 0;
			for(int i=0; i<mask.Length; i++)
			{
				for(int j=0; j<mask[i]; j++)
				{
					ret[r] = data[i];
					r++;
				}
			}
			return ret;
		}

		/// Repeat each element of data.length times mask[i] times for i = 1..mask.length.
		public static string[][] Compress(int[] mask, string[][] data)
		{
			if(mask.Length != data.Length)
				throw new Exception("mask and data lengths must match.");
			
			int newlen = 0;
			for(int i=0; i<mask.Length; i++)
				newlen += mask[i];
			string[][] ret = new string[newlen][];
			int r = 0;
			for(int i=0; i<mask.Length; i++)
			{
				for(int j=0; j<mask[i]; j++)
				{
					ret[r] = data[i];
					r++;
				}
			}
			return ret;
		}

		/// Repeat each column of data mask times.
		public static string[,] Compress(int mask, string[,] data)
		{
			if(mask < 0)
				throw new Exception("mask < 0");
			
			int arows,acols;
			GetMatBounds(data, out arows, out acols);
			
			int newcols = mask*acols;
			string[,] ret = new string[arows,newcols];
			int r = 0;
			for(int i=0; i<acols; i++)
			{
				for(int j=0; j<mask; j++)
				{
					for(int k=0; k<arows; k++)
						ret[k,r] = data[k,i];
					r++;
				}
			}
			return ret;
		}

	// CompressFirst

		/// Removes the rows or columns of data according to the boolean masks.
		public static double[,] CompressFirst(bool mask, double[,] data)
		{
			// The bounds are read before the flag test so that the empty result can keep the
			// column count.
			int arows, acols;
			GetMatBounds(data, out arows, out acols);
			
			// A false flag gives 0 rows by acols columns, unlike Compress, which gives 0 by 0.
			if(mask == false)
				return new double[0,acols];
			
			double[,] ret = new double[arows,acols];
			for(int i=0; i<arows; i++)
			{
				for(int j=0; j<acols; j++)
				{
					ret[i,j] = data[i,j];
				}
			}			
			return ret;
		}

		/// Removes the rows or columns of data according to the boolean masks.
		public static double[,] CompressFirst(bool[] mask, double[,] data)
		{
			// A one-element mask is treated as a single flag for the whole matrix.
			if(mask.Length == 1)
				return CompressFirst(mask[0],data);
			
			int arows, acols;
			GetMatBounds(data, out arows, out acols);
			
			if(mask.Length != arows)
				throw new Exception("mask length must match the number of rows in data.");

			// newcols counts kept rows here and sizes the first dimension.
			int newcols = 0;
			for(int i=0; i<mask.Length; i++)
				if(mask[i])
					newcols++;
			
			double[,] ret = new double[newcols,acols];
			// r is the next output row. Rows keep their original order.
			int r = 0;
			for(int i=0; i<mask.Length; i++)
			{
				if(mask[i])
				{
					for(int k=0; k<acols; k++)
						ret[r,k] = data[i,k];
					r++;
				}
			}
			return ret;
		}

		/// Removes the rows or columns of data according to the boolean masks.
		public static double[] CompressFirst(bool mask, double data)
		{
			return Compress(mask, data);
		}

		/// Removes the rows or columns of data according to the boolean masks.
		public static double[] CompressFirst(bool[] mask, double data)
		{
			return Compress(mask, data);
		}

		/// Removes the rows or columns of data according to the boolean masks.
		public static double[] CompressFirst(bool mask, double[] data)
		{
			return Compress(mask, data);
		}

		/// Removes the rows or columns of data according to the boolean masks.
		public static double[] CompressFirst(bool[] mask, double[] data)
		{
			return Compress(mask, data);
		}

		/// Removes the rows or columns of data according to the boolean masks.
		public static char[,] CompressFirst(bool mask, char[,] data)
		{
			int arows, acols;
			GetMatBounds(data, out arows, out acols);
			
			if(mask == false)
				return new char[0,acols];
			
			char[,] ret = new char[arows,acols];
			for(int i=0; i<arows; i++)
			{
				for(int j=0; j<acols; j++)
				{
					ret[i,j] = data[i,j];
				}
			}			
			return ret;
		}

		/// Removes the rows or columns of data according to the boolean masks.
		public static char[,] CompressFirst(bool[] mask, char[,] data)
		{
			if(mask.Length == 1)
				return CompressFirst(mask[0],data);
			
			int arows, acols;
			GetMatBounds(data, out arows, out acols);
			
			if(mask.Length != arows)
				throw new Exception("mask length must match the number of rows in data.");

			int newcols = 0;
			for(int i=0; i<mask.Length; i++)
				if(mask[i])
					newcols++;
			
			char[,] ret = new char[newcols,acols];
			int r = 0;
			for(int i=0; i<mask.Length; i++)
			{
				if(mask[i])
				{
					for(int k=0; k<acols; k++)
						ret[r,k] = data[i,k];
					r++;
				}
			}
			return ret;
		}

		/// Removes the rows or columns of data according to the boolean masks.
		public static char[] CompressFirst(bool mask, char data)
		{
			return Compress(mask, data);
		}

		/// Removes the rows or columns of data according to the boolean masks.
		public static char[] CompressFirst(bool[] mask, char data)
		{
			return Compress(mask, data);
		}

		/// Removes the rows or columns of data according to the boolean masks.
		public static char[] CompressFirst(bool mask, char[] data)
		{
			return Compress(mask, data);
		}

		/// Removes the rows or columns of data according to the boolean masks.
		public static char[] CompressFirst(bool[] mask, char[] data)
		{
			return Compress(mask, data);
		}

		/// Removes the rows or columns of data according to the boolean masks.
		public static bool[,] CompressFirst(bool mask, bool[,] data)
		{
			int arows, acols;
			GetMatBounds(data, out arows, out acols);
			
			if(mask == false)
				return new bool[0,acols];
			
			bool[,] ret = new bool[arows,acols];
			for(int i=0; i<arows; i++)
			{
				for(int j=0; j<acols; j++)
				{
					ret[i,j] = data[i,j];
				}
			}			
			return ret;
		}

		/// Removes the rows or columns of data according to the boolean masks.
		public static bool[,] CompressFirst(bool[] mask, bool[,] data)
		{
			if(mask.Length == 1)
				return CompressFirst(mask[0],data);
			
			int arows, acols;
			GetMatBounds(data, out arows, out acols);
			
			if(mask.Length != arows)
				throw new Exception("mask length must match the number of rows in data.");

			int newcols = 0;
			for(int i=0; i<mask.Length; i++)
				if(mask[i])
					newcols++;
			
			bool[,] ret = new bool[newcols,acols];
			int r = 0;
			for(int i=0; i<mask.Length; i++)
			{
				if(mask[i])
				{
					for(int k=0; k<acols; k++)
						ret[r,k] = data[i,k];
					r++;
				}
			}
			return ret;
		}

		/// Removes the rows or columns of data according to the boolean masks.
		public static bool[] CompressFirst(bool mask, bool data)
		{
			return Compress(mask, data);
		}

		/// Removes the rows or columns of data according to the boolean masks.
		public static bool[] CompressFirst(bool[] mask, bool data)
		{
			return Compress(mask, data);
		}

		/// Removes the rows or columns of data according to the boolean masks.
		public static bool[] CompressFirst(bool mask, bool[] data)
		{
			return Compress(mask, data);
		}

		/// Removes the rows or columns of data according to the boolean masks.
		public static bool[] CompressFirst(bool[] mask, bool[] data)
		{
			return Compress(mask, data);
		}

		/// Removes the rows or columns of data according to the boolean masks.
		public static int[,] CompressFirst(bool mask, int[,] data)
		{
			int arows, acols;
			GetMatBounds(data, out arows, out acols);
			
			if(mask == false)
				return new int[0,acols];
			
			int[,] ret = new int[arows,acols];
			for(int i=0; i<arows; i++)
			{
				for(int j=0; j<acols; j++)
				{
					ret[i,j] = data[i,j];
				}
			}			
			return ret;
		}

		/// Removes the rows or columns of data according to the boolean masks.
		public static int[,] CompressFirst(bool[] mask, int[,] data)
		{
			if(mask.Length == 1)
				return CompressFirst(mask[0],data);
			
			int arows, acols;
			GetMatBounds(data, out arows, out acols);
			
			if(mask.Length != arows)
				throw new Exception("mask length must match the number of rows in data.");

			int newcols = 0;
			for(int i=0; i<mask.Length; i++)
				if(mask[i])
					newcols++;
			
			int[,] ret = new int[newcols,acols];
			int r = 0;
			for(int i=0; i<mask.Length; i++)
			{
				if(mask[i])
				{
					for(int k=0; k<acols; k++)
						ret[r,k] = data[i,k];
					r++;
				}
			}
			return ret;
		}

		/// Removes the rows or columns of data according to the boolean masks.
		public static int[] CompressFirst(bool mask, int data)
		{
			return Compress(mask, data);
		}

		/// Removes the rows or columns of data according to the boolean masks.
		public static int[] CompressFirst(bool[] mask, int data)
		{
			return Compress(mask, data);
		}

		/// Removes the rows or columns of data according to the boolean masks.
		public static int[] CompressFirst(bool mask, int[] data)
		{
			return Compress(mask, data);
		}

		/// Removes the rows or columns of data according to the boolean masks.
		public static int[] CompressFirst(bool[] mask, int[] data)
		{
			return Compress(mask, data);
		}

		/// Repeat each element of data.length times mask[i] times for i = 1..mask.length.
		public static double[,] CompressFirst(int mask, double[,] data)
		{
			if(mask < 0)
				throw new Exception("mask < 0");
			
			int arows,acols;
			GetMatBounds(data, out arows, out acols);
			
			// For example, 3 rows repeated 2 times gives 6 rows, and the column count is
			// unchanged.
			int newrows = mask*arows;
			double[,] ret = new double[newrows,acols];
			int r = 0;
			for(int i=0; i<arows; i++)
			{
				for(int j=0; j<mask; j++)
				{
					for(int k=0; k<acols; k++)
						ret[r,k] = data[i,k];
					r++;
				}
			}
			return ret;
		}

		/// Repeat each element of data.length times mask[i] times for i = 1..mask.length.
		public static double[,] CompressFirst(int[] mask, double[,] data)
		{
			if(mask.Length == 1)
				return CompressFirst(mask[0],data);
			
			int arows, acols;
			GetMatBounds(data, out arows, out acols);
			
			if(mask.Length != arows)
				throw new Exception("mask length must match the number of rows in data.");
			
			// All counts are checked before allocation, so a negative count throws before any
			// copying starts.
			int newrows = 0;
			for(int i=0; i<mask.Length; i++)
			{
				int a = mask[i];
				if(a < 0)
					throw new Exception("All elements of mask must be >= 0.");
				newrows += a;
			}
			
			double[,] ret = new double[newrows,acols];
			int r = 0;
			for(int i=0; i<mask.Length; i++)
			{
				int a = mask[i];
				for(int j=0; j<a; j++)
				{
					for(int k=0; k<acols; k++)
						ret[r,k] = data[i,k];
					r++;
				}
			}
			return ret;
		}

		/// Repeat data mask times.
		public static double[] CompressFirst(int mask, double data)
		{
			return Compress(mask, data);
		}

		/// Repeat data mask[0] times.
		public static double[] CompressFirst(int[] mask, double data)
		{
			return Compress(mask, data);
		}

		/// Repeat each element of data.length times mask[i] times for i = 1..mask.length.
		public static double[] CompressFirst(int mask, double[] data)
		{
			return Compress(mask, data);
		}

		/// Repeat each element of data.length times mask[i] times for i = 1..mask.length.
		public static double[] CompressFirst(int[] mask, double[] data)
		{
			return Compress(mask, data);
		}

		/// Repeat each element of data.length times mask[i] times for i = 1..mask.length.
		public static char[,] CompressFirst(int mask, char[,] data)
		{
			if(mask < 0)
				throw new Exception("mask < 0");
			
			int arows,acols;
			GetMatBounds(data, out arows, out acols);
			
			int newrows = mask*arows;
			char[,] ret = new char[newrows,acols];
			int r = 0;
			for(int i=0; i<arows; i++)
			{
				for(int j=0; j<mask; j++)
				{
					for(int k=0; k<acols; k++)
						ret[r,k] = data[i,k];
					r++;
				}
			}
			return ret;
		}

		/// Repeat each element of data.length times mask[i] times for i = 1..mask.length.
		public static char[,] CompressFirst(int[] mask, char[,] data)
		{
			if(mask.Length == 1)
				return CompressFirst(mask[0],data);
			
			int arows, acols;
			GetMatBounds(data, out arows, out acols);
			
			if(mask.Length != arows)
				throw new Exception("mask length must match the number of rows in data.");
			
			int newrows = 0;
			for(int i=0; i<mask.Length; i++)
			{
				int a = mask[i];
				if(a < 0)
					throw new Exception("All elements of mask must be >= 0.");
				newrows += a;
			}
			
			char[,] ret = new char[newrows,acols];
			int r = 0;
			for(int i=0; i<mask.Length; i++)
			{
				int a = mask[i];
				for(int j=0; j<a; j++)
				{
					for(int k=0; k<acols; k++)
						ret[r,k] = data[i,k];
					r++;
				}
			}
			return ret;
		}

		/// Repeat data mask times.
		public static char[] CompressFirst(int mask, char data)
		{
			return Compress(mask, data);
		}

		/// Repeat data mask[0] times.
		public static char[] CompressFirst(int[] mask, char data)
		{
			return Compress(mask, data);
		}

		/// Repeat each element of data.length times mask[i] times for i = 1..mask.length.
		public static char[] CompressFirst(int mask, char[] data)
		{
			return Compress(mask, data);
		}

		/// Repeat each element of data.length times mask[i] times for i = 1..mask.length.
		public static char[] CompressFirst(int[] mask, char[] data)
		{
			return Compress(mask, data);
		}

		/// Repeat each element of data.length times mask[i] times for i = 1..mask.length.
		public static bool[,] CompressFirst(int mask, bool[,] data)
		{
			if(mask < 0)
				throw new Exception("mask < 0");
			
			int arows,acols;
			GetMatBounds(data, out arows, out acols);
			
			int newrows = mask*arows;
			bool[,] ret = new bool[newrows,acols];
			int r = 0;
			for(int i=0; i<arows; i++)
			{
				for(int j=0; j<mask; j++)
				{
					for(int k=0; k<acols; k++)
						ret[r,k] = data[i,k];
					r++;
				}
			}
			return ret;
		}

		/// Repeat each element of data.length times mask[i] times for i = 1..mask.length.
		public static bool[,] CompressFirst(int[] mask, bool[,] data)
		{
			if(mask.Length == 1)
				return CompressFirst(mask[0],data);
			
			int arows, acols;
			GetMatBounds(data, out arows, out acols);
			
			if(mask.Length != arows)
				throw new Exception("mask length must match the number of rows in data.");
			
			int newrows = 0;
			for(int i=0; i<mask.Length; i++)
			{
				int a = mask[i];
				if(a < 0)
					throw new Exception("All elements of mask must be >= 0.");
				newrows += a;
			}
			
			bool[,] ret = new bool[newrows,acols];
			int r = 0;
			for(int i=0; i<mask.Length; i++)
			{
				int a = mask[i];
				for(int j=0; j<a; j++)
				{
					for(int k=0; k<acols; k++)
						ret[r,k] = data[i,k];
					r++;
				}
			}
			return ret;
		}

		/// Repeat data mask times.
		public static bool[] CompressFirst(int mask, bool data)
		{
			return Compress(mask, data);
		}

		/// Repeat data mask[0] times.
		public static bool[] CompressFirst(int[] mask, bool data)
		{
			return Compress(mask, data);
		}

		/// Repeat each element of data.length times mask[i] times for i = 1..mask.length.
		public static bool[] CompressFirst(int mask, bool[] data)
		{
			return Compress(mask, data);
		}

		/// Repeat each element of data.length times mask[i] times for i = 1..mask.length.
		public static bool[] CompressFirst(int[] mask, bool[] data)
		{
			return Compress(mask, data);
		}

		/// Repeat each element of data.length times mask[i] times for i = 1..mask.length.
		public static int[,] CompressFirst(int mask, int[,] data)
		{
			if(mask < 0)
				throw new Exception("mask < 0");
			
			int arows,acols;
			GetMatBounds(data, out arows, out acols);
			
			int newrows = mask*arows;
			int[,] ret = new int[newrows,acols];
			int r = 0;
			for(int i=0; i<arows; i++)
			{
				for(int j=0; j<mask; j++)
				{
					for(int k=0; k<acols; k++)
						ret[r,k] = data[i,k];
					r++;
				}
			}
			return ret;
		}

		/// Repeat each element of data.length times mask[i] times for i = 1..mask.length.
		public static int[,] CompressFirst(int[] mask, int[,] data)
		{
			if(mask.Length == 1)
				return CompressFirst(mask[0],data);
			
			int arows, acols;
			GetMatBounds(data, out arows, out acols);
			
			if(mask.Length != arows)
				throw new Exception("mask length must match the number of rows in data.");
			
			int newrows = 0;
			for(int i=0; i<mask.Length; i++)
			{
				int a = mask[i];
				if(a < 0)
					throw new Exception("All elements of mask must be >= 0.");
				newrows += a;
			}
			
			int[,] ret = new int[newrows,acols];
			int r = 0;
			for(int i=0; i<mask.Length; i++)
			{
				int a = mask[i];
				for(int j=0; j<a; j++)
				{
					for(int k=0; k<acols; k++)
						ret[r,k] = data[i,k];
					r++;
				}
			}
			return ret;
		}

		/// Repeat data mask times.
		public static int[] CompressFirst(int mask, int data)
		{
			return Compress(mask, data);
		}

		/// Repeat data mask[0] times.
		public static int[] CompressFirst(int[] mask, int data)
		{
			return Compress(mask, data);
		}

		/// Repeat each element of data.length times mask[i] times for i = 1..mask.length.
		public static int[] CompressFirst(int mask, int[] data)
		{
			return Compress(mask, data);
		}

		/// Repeat each element of data.length times mask[i] times for i = 1..mask.length.
		public static int[] CompressFirst(int[] mask, int[] data)
		{
			return Compress(mask, data);
		}
	}
}
