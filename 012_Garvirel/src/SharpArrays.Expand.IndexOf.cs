using System;
using System.Globalization;

namespace Garvirel
{
	/// <summary>
	/// Provides APL-like functions to help with arrays.
	/// </summary>
	public sealed partial class SharpArrays
	{
		/// <summary>
		/// This places data at the positions where mask is 1 and fills the 0 positions with 0. mask
		/// may hold only 0 and 1, and data must have exactly as many items as mask has 1s. Example:
		/// mask {1, 0, 1} with data {7, 9} gives {7, 0, 9}. An empty mask with empty data gives an
		/// empty array.
		/// </summary>
		public static int[] Expand(int[] mask, int[] data)
		{
			// The counting pass checks every mask entry before the result is built, so a bad mask
			// throws with its index and no partial output exists.
			int sum = 0;
			for(int i = 0; i < mask.Length; ++i)
			{
				switch(mask[i])
				{
					case 0:
						break;
					case 1:
						++sum;
						break;
					default:
						// The index in the message is formatted with the current culture.
						throw new Exception("mask[" + i.ToString(CultureInfo.CurrentCulture) + "] is not 0 or 1");
				}
			}
			if(data.Length != sum) throw new Exception("The length of data must be the same as the number of 1's in mask.");

			int[] res = new int[mask.Length];
			// j walks data in step with the 1s, so it reaches data.Length exactly when the loop
			// ends.
			int j = 0;
			for(int i = 0; i < res.Length; ++i)
			{
				if(1 == mask[i])
				{
					res[i] = data[j];
					++j;
				}
				else
				{
					res[i] = 0;
				}
			}

			return res;
		}
		/// <summary>
		/// ExpandFirst works along rows. Each 1 in mask takes the next row of data, and each 0
		/// becomes a row of zeros. Example: mask {0, 1, 1} with a 2×4 data gives a 3×4 result whose
		/// first row is all zero.
		/// </summary>
		public static int[,] ExpandFirst(int[] mask, int[,] data)
		{
			int sum = 0;
			for(int i = 0; i < mask.Length; ++i)
			{
				switch(mask[i])
				{
					case 0:
						break;
					case 1:
						++sum;
						break;
					default:
						throw new Exception("mask[" + i.ToString(CultureInfo.CurrentCulture) + "] is not 0 or 1");
				}
			}
			int m, n;
			// m and n are used as the row and column counts of data. Only the row count has to
			// equal the number of 1s here, and n passes through unchanged.
			GetMatBounds(data,out m,out n);
			if(m != sum) throw new Exception("The number of rows in data must be the same as the number of 1's in mask.");

			int[,] res = new int[mask.Length,n];
            // i counts the rows of data used so far and only advances on a 1, while j covers every
            // row of the result.
            for(int i=0,j=0;j<mask.Length;++j)
			{
				if(1 == mask[j])
				{
					for(int k=0;k<n;++k)
					{
						res[j,k] = data[i,k];
					}
					++i;
				}
				else
				{
					for(int k=0;k<n;++k)
					{
						res[j,k] = 0;
					}
				}
			}

			return res;
		}
		/// <summary>
		/// Expand on a matrix works along columns, the last axis. Each 1 takes the next column of
		/// data, and each 0 becomes a column of zeros. Example: mask {1, 0} with a 3×1 data gives a
		/// 3×2 result.
		/// </summary>
		public static int[,] Expand(int[] mask, int[,] data)
		{
			int sum = 0;
			for(int i = 0; i < mask.Length; ++i)
			{
				switch(mask[i])
				{
					case 0:
						break;
					case 1:
						++sum;
						break;
					default:
						throw new Exception("mask[" + i.ToString(CultureInfo.CurrentCulture) + "] is not 0 or 1");
				}
			}
			int m, n;
			GetMatBounds(data,out m,out n);
			// Here the column count must equal the number of 1s, and the row count m passes
			// through unchanged.
			if(n != sum) throw new Exception("The number of columns in data must be the same as the number of 1's in mask.");

			int[,] res = new int[m,mask.Length];
			// i counts the columns of data used so far and only advances on a 1.
			for(int i=0,j=0;j<mask.Length;++j)
			{
				if(1 == mask[j])
				{
					for(int k=0;k<m;++k)
					{
						res[k,j] = data[k,i];
					}
					++i;
				}
				else
				{
					for(int k=0;k<m;++k)
					{
						res[k,j] = 0;
					}
				}
			}

			return res;
		}

		/// <summary>
		/// A vector has only one axis, so expanding along the first axis is the same as Expand.
		/// </summary>
		public static int[] ExpandFirst(bool[] mask, int data)
		{
			return Expand(mask,data);
		}
		/// <summary>
		/// A scalar data is repeated at every true position, so there is no length check. A bool
		/// mask needs no 0/1 check.
		/// </summary>
		public static int[] Expand(bool[] mask, int data)
		{
			int[] res = new int[mask.Length];

			for(int i=0; i<res.Length; ++i)
			{
				if(mask[i]) res[i] = data;
				else        res[i] = 0;
			}

			return res;
		}

		public static int[] ExpandFirst(bool[] mask, int[] data)
		{
			return Expand(mask,data);
		}
		/// <summary>
		/// The bool mask overloads need no 0/1 validation, since true plays the part of 1.
		/// </summary>
		public static int[] Expand(bool[] mask, int[] data)
		{
			int sum = 0;
			for(int i = 0; i < mask.Length; ++i)
			{
				if(mask[i]) ++sum;
			}
			if(data.Length != sum) throw new Exception("The length of data must be the same as the number of 1's in mask.");

			int[] res = new int[mask.Length];
			int j = 0;
			for(int i = 0; i < res.Length; ++i)
			{
				if(mask[i])
				{
					res[i] = data[j];
					++j;
				}
				else
				{
					res[i] = 0;
				}
			}

			return res;
		}

		public static int[,] ExpandFirst(bool[] mask, int[,] data)
		{
			int sum = 0;
			for(int i = 0; i < mask.Length; ++i)
			{
				if(mask[i]) ++sum;
			}
			GetMatBounds(data,out int m, out int n);
			if(m != sum) throw new Exception("The number of rows in data must be the same as the number of 1's in mask.");

			int[,] res = new int[mask.Length,n];

			for(int i=0,j=0;j<mask.Length;++j)
			{
				if(mask[j])
				{
					for(int k=0;k<n;++k)
					{
						res[j,k] = data[i,k];
					}
					++i;
				}
				else
				{
					for(int k=0;k<n;++k)
					{
						res[j,k] = 0;
					}
				}
			}

			return res;
		}
		public static int[,] Expand(bool[] mask, int[,] data)
		{
			int sum = 0;
			for(int i = 0; i < mask.Length; ++i)
			{
				if(mask[i]) ++sum;
			}
			GetMatBounds(data,out int m, out int n);
			if(n != sum) throw new Exception("The number of columns in data must be the same as the number of 1's in mask.");

			int[,] res = new int[m,mask.Length];

			for(int i=0,j=0;j<mask.Length;++j)
			{
				if(mask[j])
				{
					for(int k=0;k<m;++k)
					{
						res[k,j] = data[k,i];
					}
					++i;
				}
				else
				{
					for(int k=0;k<m;++k)
					{
						res[k,j] = 0;
					}
				}
			}

			return res;
		}

		public static double[] ExpandFirst(int[] mask, double data)
		{
			return Expand(mask,data);
		}
		/// <summary>
		/// With a scalar data only the mask values are checked, and every 1 gets the same value.
		/// </summary>
		public static double[] Expand(int[] mask, double data)
		{
			for(int i = 0; i < mask.Length; ++i)
			{
				if(mask[i] != 0 && mask[i] != 1) throw new Exception("All elements of mask should be 0 or 1.");
			}

			double[] res = new double[mask.Length];

			for(int i=0; i<res.Length; ++i)
			{
				if(1 == mask[i]) res[i] = data;
				else             res[i] = 0;
			}

			return res;
		}

		public static double[] ExpandFirst(int[] mask, double[] data)
		{
			return Expand(mask,data);
		}
		public static double[] Expand(int[] mask, double[] data)
		{
			int sum = 0;
			for(int i = 0; i < mask.Length; ++i)
			{
				switch(mask[i])
				{
					case 0:
						break;
					case 1:
						++sum;
						break;
					default:
						throw new Exception("mask[" + i.ToString(CultureInfo.CurrentCulture) + "] is not 0 or 1");
				}
			}
			if(data.Length != sum) throw new Exception("The length of data must be the same as the number of 1's in mask.");

			double[] res = new double[mask.Length];
			int j = 0;
			for(int i = 0; i < res.Length; ++i)
			{
				if(1 == mask[i])
				{
					res[i] = data[j];
					++j;
				}
				else
				{
					res[i] = 0;
				}
			}

			return res;
		}

		public static double[,] ExpandFirst(int[] mask, double[,] data)
		{
			int sum = 0;
			for(int i = 0; i < mask.Length; ++i)
			{
				switch(mask[i])
				{
					case 0:
						break;
					case 1:
						++sum;
						break;
					default:
						throw new Exception("mask[" + i.ToString(CultureInfo.CurrentCulture) + "] is not 0 or 1");
				}
			}
			int m, n;
			GetMatBounds(data, out m, out n);
			if(m != sum) throw new Exception("The number of rows in data must be the same as the number of 1's in mask.");

			double[,] res = new double[mask.Length,n];
            for(int i=0,j=0;j<mask.Length;++j)
			{
				if(1 == mask[j])
				{
					for(int k=0;k<n;++k)
					{
						res[j,k] = data[i,k];
					}
					++i;
				}
				else
				{
					for(int k=0;k<n;++k)
					{
						res[j,k] = 0;
					}
				}
			}

			return res;
		}
		public static double[,] Expand(int[] mask, double[,] data)
		{
			int sum = 0;
			for(int i = 0; i < mask.Length; ++i)
			{
				switch(mask[i])
				{
					case 0:
						break;
					case 1:
						++sum;
						break;
					default:
						throw new Exception("mask[" + i.ToString(CultureInfo.CurrentCulture) + "] is not 0 or 1");
				}
			}
			int m, n;
			GetMatBounds(data, out m, out n);
			if(n != sum) throw new Exception("The number of columns in data must be the same as the number of 1's in mask.");

			double[,] res = new double[m,mask.Length];
			for(int i=0,j=0;j<mask.Length;++j)
			{
				if(1 == mask[j])
				{
					for(int k=0;k<m;++k)
					{
						res[k,j] = data[k,i];
					}
					++i;
				}
				else
				{
					for(int k=0;k<m;++k)
					{
						res[k,j] = 0;
					}
				}
			}

			return res;
		}

		public static double[] ExpandFirst(bool[] mask, double data)
		{
			return Expand(mask,data);
		}
		public static double[] Expand(bool[] mask, double data)
		{
			double[] res = new double[mask.Length];

			for(int i=0; i<res.Length; ++i)
			{
				if(mask[i]) res[i] = data;
				else        res[i] = 0;
			}

			return res;
		}

		public static double[] ExpandFirst(bool[] mask, double[] data)
		{
			return Expand(mask,data);
		}
		public static double[] Expand(bool[] mask, double[] data)
		{
			int sum = 0;
			for(int i = 0; i < mask.Length; ++i)
			{
				if(mask[i]) ++sum;
			}
			if(data.Length != sum) throw new Exception("The length of data must be the same as the number of 1's in mask.");

			double[] res = new double[mask.Length];
			int j = 0;
			for(int i = 0; i < res.Length; ++i)
			{
				if(mask[i])
				{
					res[i] = data[j];
					++j;
				}
				else
				{
					res[i] = 0;
				}
			}

			return res;
		}

		public static double[,] ExpandFirst(bool[] mask, double[,] data)
		{
			int sum = 0;
			for(int i = 0; i < mask.Length; ++i)
			{
				if(mask[i]) ++sum;
			}
			int m, n;
			GetMatBounds(data, out m, out n);
			if(m != sum) throw new Exception("The number of rows in data must be the same as the number of 1's in mask.");

			double[,] res = new double[mask.Length,n];

			for(int i=0,j=0;j<mask.Length;++j)
			{
				if(mask[j])
				{
					for(int k=0;k<n;++k)
					{
						res[j,k] = data[i,k];
					}
					++i;
				}
				else
				{
					for(int k=0;k<n;++k)
					{
						res[j,k] = 0;
					}
				}
			}

			return res;
		}
		public static double[,] Expand(bool[] mask, double[,] data)
		{
			int sum = 0;
			for(int i = 0; i < mask.Length; ++i)
			{
				if(mask[i]) ++sum;
			}
			int m, n;
			GetMatBounds(data, out m, out n);
			if(n != sum) throw new Exception("The number of columns in data must be the same as the number of 1's in mask.");

			double[,] res = new double[m,mask.Length];

			for(int i=0,j=0;j<mask.Length;++j)
			{
				if(mask[j])
				{
					for(int k=0;k<m;++k)
					{
						res[k,j] = data[k,i];
					}
					++i;
				}
				else
				{
					for(int k=0;k<m;++k)
					{
						res[k,j] = 0;
					}
				}
			}

			return res;
		}

		public static bool[] ExpandFirst(int[] mask, bool data)
		{
			return Expand(mask,data);
		}
		/// <summary>
		/// Gaps in bool results are false, the type's default.
		/// </summary>
		public static bool[] Expand(int[] mask, bool data)
		{
			for(int i = 0; i < mask.Length; ++i)
			{
				if(mask[i] != 0 && mask[i] != 1) throw new Exception("All elements of mask should be 0 or 1.");
			}

			bool[] res = new bool[mask.Length];

			for(int i=0; i<res.Length; ++i)
			{
				if(1 == mask[i]) res[i] = data;
				else             res[i] = false;
			}

			return res;
		}

		public static bool[] ExpandFirst(int[] mask, bool[] data)
		{
			return Expand(mask,data);
		}
		public static bool[] Expand(int[] mask, bool[] data)
		{
			int sum = 0;
			for(int i = 0; i < mask.Length; ++i)
			{
				switch(mask[i])
				{
					case 0:
						break;
					case 1:
						++sum;
						break;
					default:
						throw new Exception("mask[" + i.ToString(CultureInfo.CurrentCulture) + "] is not 0 or 1");
				}
			}
			if(data.Length != sum) throw new Exception("The length of data must be the same as the number of 1's in mask.");

			bool[] res = new bool[mask.Length];
			int j = 0;
			for(int i = 0; i < res.Length; ++i)
			{
				if(1 == mask[i])
				{
					res[i] = data[j];
					++j;
				}
				else
				{
					res[i] = false;
				}
			}

			return res;
		}

		public static bool[,] ExpandFirst(int[] mask, bool[,] data)
		{
			int sum = 0;
			for(int i = 0; i < mask.Length; ++i)
			{
				switch(mask[i])
				{
					case 0:
						break;
					case 1:
						++sum;
						break;
					default:
						throw new Exception("mask[" + i.ToString(CultureInfo.CurrentCulture) + "] is not 0 or 1");
				}
			}
			int m, n;
			GetMatBounds(data, out m, out n);
			if(m != sum) throw new Exception("The number of rows in data must be the same as the number of 1's in mask.");

			bool[,] res = new bool[mask.Length,n];
            for(int i=0,j=0;j<mask.Length;++j)
			{
				if(1 == mask[j])
				{
					for(int k=0;k<n;++k)
					{
						res[j,k] = data[i,k];
					}
					++i;
				}
				else
				{
					for(int k=0;k<n;++k)
					{
						res[j,k] = false;
					}
				}
			}

			return res;
		}
		public static bool[,] Expand(int[] mask, bool[,] data)
		{
			int sum = 0;
			for(int i = 0; i < mask.Length; ++i)
			{
				switch(mask[i])
				{
					case 0:
						break;
					case 1:
						++sum;
						break;
					default:
						throw new Exception("mask[" + i.ToString(CultureInfo.CurrentCulture) + "] is not 0 or 1");
				}
			}
			int m, n;
			GetMatBounds(data, out m, out n);
			if(n != sum) throw new Exception("The number of columns in data must be the same as the number of 1's in mask.");

			bool[,] res = new bool[m,mask.Length];
			for(int i=0,j=0;j<mask.Length;++j)
			{
				if(1 == mask[j])
				{
					for(int k=0;k<m;++k)
					{
						res[k,j] = data[k,i];
					}
					++i;
				}
				else
				{
					for(int k=0;k<m;++k)
					{
						res[k,j] = false;
					}
				}
			}

			return res;
		}

		public static bool[] ExpandFirst(bool[] mask, bool data)
		{
			return Expand(mask,data);
		}
		public static bool[] Expand(bool[] mask, bool data)
		{
			bool[] res = new bool[mask.Length];

			for(int i=0; i<res.Length; ++i)
			{
				if(mask[i]) res[i] = data;
				else        res[i] = false;
			}

			return res;
		}

		public static bool[] ExpandFirst(bool[] mask, bool[] data)
		{
			return Expand(mask,data);
		}
		public static bool[] Expand(bool[] mask, bool[] data)
		{
			int sum = 0;
			for(int i = 0; i < mask.Length; ++i)
			{
				if(mask[i]) ++sum;
			}
			if(data.Length != sum) throw new Exception("The length of data must be the same as the number of 1's in mask.");

			bool[] res = new bool[mask.Length];
			int j = 0;
			for(int i = 0; i < res.Length; ++i)
			{
				if(mask[i])
				{
					res[i] = data[j];
					++j;
				}
				else
				{
					res[i] = false;
				}
			}

			return res;
		}

		public static bool[,] ExpandFirst(bool[] mask, bool[,] data)
		{
			int sum = 0;
			for(int i = 0; i < mask.Length; ++i)
			{
				if(mask[i]) ++sum;
			}
			int m, n;
			GetMatBounds(data, out m, out n);
			if(m != sum) throw new Exception("The number of rows in data must be the same as the number of 1's in mask.");

			bool[,] res = new bool[mask.Length,n];

			for(int i=0,j=0;j<mask.Length;++j)
			{
				if(mask[j])
				{
					for(int k=0;k<n;++k)
					{
						res[j,k] = data[i,k];
					}
					++i;
				}
				else
				{
					for(int k=0;k<n;++k)
					{
						res[j,k] = false;
					}
				}
			}

			return res;
		}
		public static bool[,] Expand(bool[] mask, bool[,] data)
		{
			int sum = 0;
			for(int i = 0; i < mask.Length; ++i)
			{
				if(mask[i]) ++sum;
			}
			int m, n;
			GetMatBounds(data, out m, out n);
			if(n != sum) throw new Exception("The number of columns in data must be the same as the number of 1's in mask.");

			bool[,] res = new bool[m,mask.Length];

			for(int i=0,j=0;j<mask.Length;++j)
			{
				if(mask[j])
				{
					for(int k=0;k<m;++k)
					{
						res[k,j] = data[k,i];
					}
					++i;
				}
				else
				{
					for(int k=0;k<m;++k)
					{
						res[k,j] = false;
					}
				}
			}

			return res;
		}

		public static char[] ExpandFirst(int[] mask, char data)
		{
			return Expand(mask,data);
		}
		/// <summary>
		/// Unlike the numeric overloads, gaps here are filled with a space rather than the char
		/// default '\0', so expanded text keeps its columns as blanks.
		/// </summary>
		public static char[] Expand(int[] mask, char data)
		{
			for(int i = 0; i < mask.Length; ++i)
			{
				if(mask[i] != 0 && mask[i] != 1) throw new Exception("All elements of mask should be 0 or 1.");
			}

			char[] res = new char[mask.Length];

			for(int i=0; i<res.Length; ++i)
			{
				if(1 == mask[i]) res[i] = data;
				else             res[i] = ' ';
			}

			return res;
		}

		public static char[] ExpandFirst(int[] mask, char[] data)
		{
			return Expand(mask,data);
		}
		public static char[] Expand(int[] mask, char[] data)
		{
			int sum = 0;
			for(int i = 0; i < mask.Length; ++i)
			{
				switch(mask[i])
				{
					case 0:
						break;
					case 1:
						++sum;
						break;
					default:
						throw new Exception("mask[" + i.ToString(CultureInfo.CurrentCulture) + "] is not 0 or 1");
				}
			}
			if(data.Length != sum) throw new Exception("The length of data must be the same as the number of 1's in mask.");

			char[] res = new char[mask.Length];
			int j = 0;
			for(int i = 0; i < res.Length; ++i)
			{
				if(1 == mask[i])
				{
					res[i] = data[j];
					++j;
				}
				else
				{
					res[i] = ' ';
				}
			}

			return res;
		}

		public static char[,] ExpandFirst(int[] mask, char[,] data)
		{
			int sum = 0;
			for(int i = 0; i < mask.Length; ++i)
			{
				switch(mask[i])
				{
					case 0:
						break;
					case 1:
						++sum;
						break;
					default:
						throw new Exception("mask[" + i.ToString(CultureInfo.CurrentCulture) + "] is not 0 or 1");
				}
			}
			int m, n;
			GetMatBounds(data, out m, out n);
			if(m != sum) throw new Exception("The number of rows in data must be the same as the number of 1's in mask.");

			// Blank rows are filled with spaces, so every row of the result has width n.
			char[,] res = new char[mask.Length,n];
            for(int i=0,j=0;j<mask.Length;++j)
			{
				if(1 == mask[j])
				{
					for(int k=0;k<n;++k)
					{
						res[j,k] = data[i,k];
					}
					++i;
				}
				else
				{
					for(int k=0;k<n;++k)
					{
						res[j,k] = ' ';
					}
				}
			}

			return res;
		}
		public static char[,] Expand(int[] mask, char[,] data)
		{
			int sum = 0;
			for(int i = 0; i < mask.Length; ++i)
			{
				switch(mask[i])
				{
					case 0:
						break;
					case 1:
						++sum;
						break;
					default:
						throw new Exception("mask[" + i.ToString(CultureInfo.CurrentCulture) + "] is not 0 or 1");
				}
			}
			int m, n;
			GetMatBounds(data, out m, out n);
			if(n != sum) throw new Exception("The number of columns in data must be the same as the number of 1's in mask.");

			// Blank columns are filled with spaces in every row.
			char[,] res = new char[m,mask.Length];
			for(int i=0,j=0;j<mask.Length;++j)
			{
				if(1 == mask[j])
				{
					for(int k=0;k<m;++k)
					{
						res[k,j] = data[k,i];
					}
					++i;
				}
				else
				{
					for(int k=0;k<m;++k)
					{
						res[k,j] = ' ';
					}
				}
			}

			return res;
		}

		public static char[] ExpandFirst(bool[] mask, char data)
		{
			return Expand(mask,data);
		}
		public static char[] Expand(bool[] mask, char data)
		{
			char[] res = new char[mask.Length];

			for(int i=0; i<res.Length; ++i)
			{
				if(mask[i]) res[i] = data;
				else        res[i] = ' ';
			}

			return res;
		}

		public static char[] ExpandFirst(bool[] mask, char[] data)
		{
			return Expand(mask,data);
		}
		public static char[] Expand(bool[] mask, char[] data)
		{
			int sum = 0;
			for(int i = 0; i < mask.Length; ++i)
			{
				if(mask[i]) ++sum;
			}
			if(data.Length != sum) throw new Exception("The length of data must be the same as the number of 1's in mask.");

			char[] res = new char[mask.Length];
			int j = 0;
			for(int i = 0; i < res.Length; ++i)
			{
				if(mask[i])
				{
					res[i] = data[j];
					++j;
				}
				else
				{
					res[i] = ' ';
				}
			}

			return res;
		}

		public static char[,] ExpandFirst(bool[] mask, char[,] data)
		{
			int sum = 0;
			for(int i = 0; i < mask.Length; ++i)
			{
				if(mask[i]) ++sum;
			}
			int m, n;
			GetMatBounds(data, out m, out n);
			if(m != sum) throw new Exception("The number of rows in data must be the same as the number of 1's in mask.");

			char[,] res = new char[mask.Length,n];

			for(int i=0,j=0;j<mask.Length;++j)
			{
				if(mask[j])
				{
					for(int k=0;k<n;++k)
					{
						res[j,k] = data[i,k];
					}
					++i;
				}
				else
				{
					for(int k=0;k<n;++k)
					{
						res[j,k] = ' ';
					}
				}
			}

			return res;
		}
		public static char[,] Expand(bool[] mask, char[,] data)
		{
			int sum = 0;
			for(int i = 0; i < mask.Length; ++i)
			{
				if(mask[i]) ++sum;
			}

			GetMatBounds(data, out int m, out int n);

			if(n != sum) throw new Exception("The number of columns in data must be the same as the number of 1's in mask.");

			char[,] res = new char[m,mask.Length];

			for(int i=0,j=0;j<mask.Length;++j)
			{
				if(mask[j])
				{
					for(int k=0;k<m;++k)
					{
						res[k,j] = data[k,i];
					}
					++i;
				}
				else
				{
					for(int k=0;k<m;++k)
					{
						res[k,j] = ' ';
					}
				}
			}

			return res;
		}

		/// <summary>
		/// Returns the index of the first item in a matching <paramref name="b"/>.
		/// The result is 1-origin.
		/// </summary>
		public static int IndexOf(int[] a, int b)
		{
			for(int i=0; i < a.Length; ++i)
			{
				if(a[i] == b) return i+1;
			}
			// A miss returns one past the last position, a.Length+1, so it can never be mistaken
			// for a match. Example: a = {5, 7} and b = 9 give 3. An empty a always gives 1.
			return a.Length+1;
		}

		/// <summary>
		/// Returns the index of the first item in a matching <paramref name="b"/>.
		/// The result is 1-origin.
		/// </summary>
		public static int[] IndexOf(int[] a, int[] b)
		{
			int[] res = new int[b.Length];
			for(int j=0; j < b.Length; ++j)
			{
				// make sure only the first instance gets searched
				int k = IndexOf(b,b[j])-1;
				// k is the 0-based first position of b[j] within b itself, so for these element
				// types k is never greater than j. When k < j the value is a repeat, and its
				// answer is copied from res[k], which an earlier pass filled. Example: b = {4, 9,
				// 4} searches a for 4 only once, and res[2] takes res[0].
				if(k < j) res[j] = res[k];
				else      res[j] = IndexOf(a,b[j]);
			}
			return res;
		}

		/// <summary>
		/// Returns the index of the first item in a matching <paramref name="b"/>.
		/// The result is 1-origin.
		/// </summary>
		public static int[,] IndexOf(int[] a, int[,] b)
		{
			GetMatBounds(b, out int m,out int n);
			int[,] c = new int[m,n];
			// Each cell of b is looked up on its own and the result keeps b's shape. Repeated
			// values are searched again here, unlike in the vector overloads.
			for(int x=0;x<m;++x)
			{
				for(int y=0;y<n;++y)
				{
					c[x,y] = IndexOf(a,b[x,y]);
				}
			}
			return c;
		}

		/// <summary>
		/// Returns the index of the first item in a matching <paramref name="b"/>.
		/// The result is 1-origin.
		/// </summary>
		public static int IndexOf(double[] a, int b)
		{
			for(int i=0; i < a.Length; ++i)
			{
				// b is widened to double, so 3 matches 3.0 but not 2.9999.
				if(a[i] == b) return i+1;
			}
			return a.Length+1;
		}

		/// <summary>
		/// Returns the index of the first item in a matching <paramref name="b"/>.
		/// The result is 1-origin.
		/// </summary>
		public static int[] IndexOf(double[] a, int[] b)
		{
			int[] res = new int[b.Length];
			for(int j=0; j < b.Length; ++j)
			{
				// make sure only the first instance gets searched
				int k = IndexOf(b,b[j])-1;
				if(k < j) res[j] = res[k];
				else      res[j] = IndexOf(a,b[j]);
			}
			return res;
		}

		/// <summary>
		/// Returns the index of the first item in a matching <paramref name="b"/>.
		/// The result is 1-origin.
		/// </summary>
		public static int[,] IndexOf(double[] a, int[,] b)
		{
			GetMatBounds(b, out int m,out int n);
			int[,] c = new int[m,n];
			for(int x=0;x<m;++x)
			{
				for(int y=0;y<n;++y)
				{
					c[x,y] = IndexOf(a,b[x,y]);
				}
			}
			return c;
		}

		/// <summary>
		/// Returns the index of the first item in a matching <paramref name="b"/>.
		/// The result is 1-origin.
		/// </summary>
		public static int IndexOf(int[] a, double b)
		{
			for(int i=0; i < a.Length; ++i)
			{
				// Each int element is widened to double, so 3 matches b = 3.0 but not b = 3.5.
				if(a[i] == b) return i+1;
			}
			return a.Length+1;
		}

		/// <summary>
		/// Returns the index of the first item in a matching <paramref name="b"/>.
		/// The result is 1-origin.
		/// </summary>
		public static int[] IndexOf(int[] a, double[] b)
		{
			int[] res = new int[b.Length];
			for(int j=0; j < b.Length; ++j)
			{
				// make sure only the first instance gets searched
				int k = IndexOf(b,b[j])-1;
				// A NaN in b never equals itself, so k comes out as b.Length and the shortcut is
				// skipped. The search of a misses as well, giving a.Length+1.
				if(k < j) res[j] = res[k];
				else      res[j] = IndexOf(a,b[j]);
			}
			return res;
		}

		/// <summary>
		/// Returns the index of the first item in a matching <paramref name="b"/>.
		/// The result is 1-origin.
		/// </summary>
		public static int[,] IndexOf(int[] a, double[,] b)
		{
			GetMatBounds(b, out int m,out int n);
			int[,] c = new int[m,n];
			for(int x=0;x<m;++x)
			{
				for(int y=0;y<n;++y)
				{
					c[x,y] = IndexOf(a,b[x,y]);
				}
			}
			return c;
		}

		/// <summary>
		/// Returns the index of the first item in a matching <paramref name="b"/>.
		/// The result is 1-origin.
		/// </summary>
		public static int IndexOf(double[] a, double b)
		{
			for(int i=0; i < a.Length; ++i)
			{
				// Equality is exact with no tolerance, so a value that is off in the last bit does
				// not match. 0.0 and -0.0 do match.
				if(a[i] == b) return i+1;
			}
			return a.Length+1;
		}

		/// <summary>
		/// Returns the index of the first item in a matching <paramref name="b"/>.
		/// The result is 1-origin.
		/// </summary>
		public static int[] IndexOf(double[] a, double[] b)
		{
			int[] res = new int[b.Length];
			for(int j=0; j < b.Length; ++j)
			{
				// make sure only the first instance gets searched
				int k = IndexOf(b,b[j])-1;
				// A NaN in b never equals itself, so k comes out as b.Length and the shortcut is
				// skipped. The search of a misses as well, giving a.Length+1.
				if(k < j) res[j] = res[k];
				else      res[j] = IndexOf(a,b[j]);
			}
			return res;
		}

		/// <summary>
		/// Returns the index of the first item in a matching <paramref name="b"/>.
		/// The result is 1-origin.
		/// </summary>
		public static int[,] IndexOf(double[] a, double[,] b)
		{
			GetMatBounds(b, out int m,out int n);
			int[,] c = new int[m,n];
			for(int x=0;x<m;++x)
			{
				for(int y=0;y<n;++y)
				{
					c[x,y] = IndexOf(a,b[x,y]);
				}
			}
			return c;
		}

		/// <summary>
		/// Returns the index of the first item in a matching <paramref name="b"/>.
		/// The result is 1-origin.
		/// </summary>
		public static int IndexOf(char[] a, char b)
		{
			for(int i=0; i < a.Length; ++i)
			{
				if(a[i] == b) return i+1;
			}
			return a.Length+1;
		}

		/// <summary>
		/// Returns the index of the first item in a matching <paramref name="b"/>.
		/// The result is 1-origin.
		/// </summary>
		public static int[] IndexOf(char[] a, char[] b)
		{
			int[] res = new int[b.Length];
			for(int j=0; j < b.Length; ++j)
			{
				// make sure only the first instance gets searched
				int k = IndexOf(b,b[j])-1;
				if(k < j) res[j] = res[k];
				else      res[j] = IndexOf(a,b[j]);
			}
			return res;
		}

		/// <summary>
		/// Returns the index of the first item in a matching <paramref name="b"/>.
		/// The result is 1-origin.
		/// </summary>
		public static int[,] IndexOf(char[] a, char[,] b)
		{
			GetMatBounds(b, out int m,out int n);
			int[,] c = new int[m,n];
			for(int x=0;x<m;++x)
			{
				for(int y=0;y<n;++y)
				{
					c[x,y] = IndexOf(a,b[x,y]);
				}
			}
			return c;
		}

		/// <summary>
		/// Returns the index of the first item in a matching <paramref name="b"/>.
		/// The result is 1-origin.
		/// </summary>
		public static int IndexOf(bool[] a, bool b)
		{
			for(int i=0; i < a.Length; ++i)
			{
				if(a[i] == b) return i+1;
			}
			return a.Length+1;
		}

		/// <summary>
		/// Returns the index of the first item in a matching <paramref name="b"/>.
		/// The result is 1-origin.
		/// </summary>
		public static int[] IndexOf(bool[] a, bool[] b)
		{
			int[] res = new int[b.Length];
			for(int j=0; j < b.Length; ++j)
			{
				// make sure only the first instance gets searched
				int k = IndexOf(b,b[j])-1;
				if(k < j) res[j] = res[k];
				else      res[j] = IndexOf(a,b[j]);
			}
			return res;
		}

		/// <summary>
		/// Returns the index of the first item in a matching <paramref name="b"/>.
		/// The result is 1-origin.
		/// </summary>
		public static int[,] IndexOf(bool[] a, bool[,] b)
		{
			GetMatBounds(b, out int m,out int n);
			int[,] c = new int[m,n];
			for(int x=0;x<m;++x)
			{
				for(int y=0;y<n;++y)
				{
					c[x,y] = IndexOf(a,b[x,y]);
				}
			}
			return c;
		}

		/// <summary>
		/// Returns the index of the first item in a matching <paramref name="b"/>.
		/// The result is 1-origin.
		/// </summary>
		public static int IndexOf(int[] a, bool b)
		{
			for(int i=0; i < a.Length; ++i)
			{
				// Convert.ToInt32 gives 1 for true and 0 for false. So true matches only elements
				// equal to 1, and false only 0. Example: a = {2, 1} and b = true give 2.
				if(a[i] == Convert.ToInt32(b,CultureInfo.InvariantCulture)) return i+1;
			}
			return a.Length+1;
		}

		/// <summary>
		/// Returns the index of the first item in a matching <paramref name="b"/>.
		/// The result is 1-origin.
		/// </summary>
		public static int[] IndexOf(int[] a, bool[] b)
		{
			int[] res = new int[b.Length];
			for(int j=0; j < b.Length; ++j)
			{
				// make sure only the first instance gets searched
				int k = IndexOf(b,b[j])-1;
				if(k < j) res[j] = res[k];
				else      res[j] = IndexOf(a,b[j]);
			}
			return res;
		}

		/// <summary>
		/// Returns the index of the first item in a matching <paramref name="b"/>.
		/// The result is 1-origin.
		/// </summary>
		public static int[,] IndexOf(int[] a, bool[,] b)
		{
			GetMatBounds(b, out int m,out int n);
			int[,] c = new int[m,n];
			for(int x=0;x<m;++x)
			{
				for(int y=0;y<n;++y)
				{
					c[x,y] = IndexOf(a,b[x,y]);
				}
			}
			return c;
		}

		/// <summary>
		/// Returns the index of the first item in a matching <paramref name="b"/>.
		/// The result is 1-origin.
		/// </summary>
		public static int IndexOf(bool[] a, int b)
		{
			for(int i=0; i < a.Length; ++i)
			{
				// Each bool becomes 1 or 0 before the test, so a b of 2 or -1 never matches and
				// yields a.Length+1.
				if(Convert.ToInt32(a[i],CultureInfo.InvariantCulture) == b) return i+1;
			}
			return a.Length+1;
		}

		/// <summary>
		/// Returns the index of the first item in a matching <paramref name="b"/>.
		/// The result is 1-origin.
		/// </summary>
		public static int[] IndexOf(bool[] a, int[] b)
		{
			int[] res = new int[b.Length];
			for(int j=0; j < b.Length; ++j)
			{
				// make sure only the first instance gets searched
				int k = IndexOf(b,b[j])-1;
				if(k < j) res[j] = res[k];
				else      res[j] = IndexOf(a,b[j]);
			}
			return res;
		}

		/// <summary>
		/// Returns the index of the first item in a matching <paramref name="b"/>.
		/// The result is 1-origin.
		/// </summary>
		public static int[,] IndexOf(bool[] a, int[,] b)
		{
			GetMatBounds(b, out int m,out int n);
			int[,] c = new int[m,n];
			for(int x=0;x<m;++x)
			{
				for(int y=0;y<n;++y)
				{
					c[x,y] = IndexOf(a,b[x,y]);
				}
			}
			return c;
		}

		/// <summary>
		/// Returns the index of the first item in a matching <paramref name="b"/>.
		/// The result is 1-origin.
		/// </summary>
		public static int IndexOf(string[] a, string b)
		{
			for(int i=0; i < a.Length; ++i)
			{
				// The string == operator compares contents ordinally, not references. Two null
				// entries match each other.
				if(a[i] == b) return i+1;
			}
			return a.Length+1;
		}

		/// <summary>
		/// Returns the index of the first item in a matching <paramref name="b"/>.
		/// The result is 1-origin.
		/// </summary>
		public static int[] IndexOf(string[] a, string[] b)
		{
			int[] res = new int[b.Length];
			for(int j=0; j < b.Length; ++j)
			{
				// make sure only the first instance gets searched
				int k = IndexOf(b,b[j])-1;
				if(k < j) res[j] = res[k];
				else      res[j] = IndexOf(a,b[j]);
			}
			return res;
		}

		/// <summary>
		/// Returns the index of the first item in a matching <paramref name="b"/>.
		/// The result is 1-origin.
		/// </summary>
		public static int[,] IndexOf(string[] a, string[,] b)
		{
			GetMatBounds(b, out int m,out int n);
			int[,] c = new int[m,n];
			for(int x=0;x<m;++x)
			{
				for(int y=0;y<n;++y)
				{
					c[x,y] = IndexOf(a,b[x,y]);
				}
			}
			return c;
		}

		/// <summary>
		/// Returns all of the data, except those elements which are a member of remove.
		/// </summary>
		public static int[] Without(int data, int remove)
		{
			// The result is always a vector, either empty or one element, matching the array
			// overloads.
			if(data == remove) return new int[0];
			else return new int[1]{data};
		}

		/// <summary>
		/// Returns all of the data, except those elements which are a member of remove.
		/// </summary>
		public static int[] Without(int[] data, int remove)
		{
			int[] result = new int[data.Length];
			for(int i=0;i<data.Length;++i)
			{
				// Each entry is the APL form of "keep this element". Compress then receives one
				// mask entry per element of data.
				result[i] = ToAplBool(data[i]!=remove);
			}

			return Compress(result, data);
		}

		/// <summary>
		/// Returns all of the data, except those elements which are a member of remove.
		/// </summary>
		public static int[] Without(int[] data, int[] remove)
		{
			// With nothing to remove, data comes back whole, and the clone still gives the caller
			// a new array rather than data itself.
			if(0 == remove.Length) return (int[])data.Clone();

			int[] result = new int[data.Length];
			for(int i=0;i<data.Length;++i)
			{
				foreach(int c in remove)
				{
					if(data[i] == c)
					{
						result[i] = ToAplBool(false);
						// The goto skips the keep assignment below, so once an element is matched,
						// later entries of remove cannot change it.
						goto Next;
					}
				}
				result[i] = ToAplBool(true);

				// A label must precede a statement, hence the empty one.
				Next:;
			}

			return Compress(result, data);
		}

		/// <summary>
		/// Returns all of the data, except those elements which are a member of remove.
		/// </summary>
		public static int[] Without(int data, int[] remove)
		{
			// An empty remove leaves the loop without a match and data is kept.
			foreach(int c in remove)
			{
				if(data == c) return new int[0];
			}
			int[] result = new int[1];
			result[0] = data;
			return result;
		}

		/// <summary>
		/// Returns all of the data, except those elements which are a member of remove.
		/// </summary>
		public static int[] Without(int[] data, int[,] remove)
		{
			// Length counts every cell, so a matrix with zero rows or zero columns is caught here.
			// Without this check the loops below would never run, and result[i] would stay at the
			// array default 0.
			if(0 == remove.Length) return (int[])data.Clone();

			int[] result = new int[data.Length];
			for(int i=0;i<data.Length;++i)
			{
				int upper1 = remove.GetUpperBound(0);
				int upper2 = remove.GetUpperBound(1);
				// The bounds come from GetLowerBound and GetUpperBound, so a matrix whose indexes
				// do not start at 0 is still walked in full.
				for(int j=remove.GetLowerBound(0);j<=upper1;++j)
				{
					for(int k=remove.GetLowerBound(1);k<=upper2;++k)
					{
						if(data[i] == remove[j,k])
						{
							result[i] = ToAplBool(false);
							goto Next;
						}
						else
						{
							// This is set on every miss and overwritten by later cells. Only a
							// match, which leaves through the goto, ends with the not-kept value.
							result[i] = ToAplBool(true);
						}
					}
				}

				Next:;
			}

			return Compress(result, data);
		}

		/// <summary>
		/// Returns all of the data, except those elements which are a member of remove.
		/// </summary>
		public static int[] Without(int data, int[,] remove)
		{
			// The walk uses the array's own bounds, so non-zero-based matrices work too. An empty
			// remove keeps data.
			int upper1 = remove.GetUpperBound(0);
			int upper2 = remove.GetUpperBound(1);
			for(int j=remove.GetLowerBound(0);j<=upper1;++j)
			{
				for(int k=remove.GetLowerBound(1);k<=upper2;++k)
				{
					if(data == remove[j,k]) return new int[0];
				}
			}

			return new int[1]{data};
		}

		/// <summary>
		/// Returns all of the data, except those elements which are a member of remove.
		/// </summary>
		public static int[] Without(int data, double remove)
		{
			// data is widened to double for the test, so 3 is removed by 3.0 but not by 3.5.
			if(data == remove) return new int[0];
			else return new int[1]{data};
		}
	}
}
