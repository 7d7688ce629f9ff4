/*
 * Three families of overloads share one pattern across int, double, char and string element types.
 * Without compares each element of data against one value or every cell of a vector or matrix of
 * values, records ToAplBool of "no match" per element in a mask, and passes mask and data to
 * Compress; when data is a single value it returns an empty or one-element array directly.
 * SumTimes and AndEQ walk a vector or one dimension of a matrix from the last index down to 0 and
 * fold pairwise Times results with Plus, or EQ results with And. Plus seeds the SumTimes fold with
 * 0 and And seeds the AndEQ fold with true. Dimension counts come from GetMatBounds, and
 * mismatched lengths throw System.Exception before any element is read.
 */
using System;

namespace Garvirel
{
	///<summary>SharpArrays provides arrays reduction functions</summary>
	public sealed partial class SharpArrays
	{
		/// <summary>
		/// The int elements are converted to double before the comparison. comp always has
		/// data.Length entries, one per element, so an empty data gives an empty mask, and the
		/// value Compress returns for that mask and data is the result.
		/// </summary>
		public static int[] Without(int[] data,double remove)
		{
			int[] comp=new int[data.Length];
			for(int i=0;i<data.Length;++i)
				comp[i]=ToAplBool(data[i]!=remove);
			return Compress(comp,data);
		}
		
		public static int[] Without(int[] data,double[] remove)
		{
			// This early return is required because comp entries below are only written inside the
			// foreach; with no items the body never runs. Clone returns a new array, so a caller
			// can change the result without changing data.
			if(remove.Length==0) return (int[])data.Clone();
			int[] comp=new int[data.Length];
			for(int i=0;i<data.Length;++i)
			{
				// Each non-matching item writes the keep flag and the first match writes the drop
				// flag and breaks, so the final flag is drop exactly when some item equals
				// data[i]. Example: data {1,2,3}, remove {2.0,5.0}; index 1 matches 2.0 and gets
				// drop, while indexes 0 and 2 check both items and keep the keep flag.
				foreach(double item in remove)
				{
					if(data[i]==item)
					{	comp[i]=ToAplBool(false);
						break;
					}
					else
						comp[i]=ToAplBool(true);
				}
			}
			return Compress(comp,data);
		}
		
		/// <summary>
		/// An empty remove skips the loop and yields {data}; the first equal item returns an empty
		/// array at once.
		/// </summary>
		public static int[] Without(int data,double[] remove)
		{
			foreach(double item in remove)
			{
				if(data==item) return new int[]{};
			}
			return new int[]{data};
		}
		
		/// <summary>
		/// The matrix is walked row by row with GetLowerBound and GetUpperBound, so the scan works
		/// for any lower bounds. An empty matrix takes the clone path, for the same reason as in
		/// the vector case.
		/// </summary>
		public static int[] Without(int[] data,double[,] remove)
		{
			if(remove.Length==0) return (int[])data.Clone();
			int[] comp=new int[data.Length];
			for(int i=0;i<data.Length;++i)
			{
				bool found=false;
				// break only leaves the column loop, so found is also tested in the row condition
				// to stop at the first match. Without it, later rows would write the keep flag
				// over the drop flag.
				for(int rows=remove.GetUpperBound(0), cols=remove.GetUpperBound(1), r=remove.GetLowerBound(0);r<=rows && !found;r++)
				{
					for(int c=remove.GetLowerBound(1);c<=cols;c++)
					{
						double item=remove[r,c];
						if(data[i]==item)
						{	comp[i]=ToAplBool(false);
							found=true;
							break;
						}
						else
							comp[i]=ToAplBool(true);
					}
				}
			}
			return Compress(comp,data);
		}
		
		/// <summary>
		/// No empty check is needed here: when either dimension has no elements the upper bound is
		/// below the lower bound, neither loop runs, and {data} is returned.
		/// </summary>
		public static int[] Without(int data,double[,] remove)
		{
			for(int rows=remove.GetUpperBound(0), cols=remove.GetUpperBound(1), r=remove.GetLowerBound(0);r<=rows;r++)
			{
				for(int c=remove.GetLowerBound(1);c<=cols;c++)
				{
					double item=remove[r,c];
					if(data==item) return new int[]{};
				}
			}
			return new int[]{data};
		}
		
		/// <summary>
		/// remove is converted to double for the comparison. A NaN data never equals anything, so
		/// it always comes back as a one-element array.
		/// </summary>
		public static double[] Without(double data,int remove)
		{
			if(data==remove) return new double[]{};
			return new double[]{data};
		}
		
		/// <summary>
		/// Because NaN != remove is true, NaN elements always get the keep flag.
		/// </summary>
		public static double[] Without(double[] data,int remove)
		{
			int[] comp=new int[data.Length];
			for(int i=0;i<data.Length;++i)
				comp[i]=ToAplBool(data[i]!=remove);
			return Compress(comp,data);
		}
		
		/// <summary>
		/// The int items are converted to double before each comparison. The flag logic is the same
		/// as in the int[]/double[] overload.
		/// </summary>
		public static double[] Without(double[] data,int[] remove)
		{
			if(remove.Length==0) return (double[])data.Clone();
			int[] comp=new int[data.Length];
			for(int i=0;i<data.Length;++i)
			{
				foreach(int item in remove)
				{
					if(data[i]==item)
					{	comp[i]=ToAplBool(false);
						break;
					}
					else
						comp[i]=ToAplBool(true);
				}
			}
			return Compress(comp,data);
		}
		
		public static double[] Without(double data,int[] remove)
		{
			foreach(int item in remove)
			{
				if(data==item) return new double[]{};
			}
			return new double[]{data};
		}
		
		/// <summary>
		/// This follows the int[]/double[,] scan with the operand types swapped. The found flag
		/// still stops the row walk at the first matching cell.
		/// </summary>
		public static double[] Without(double[] data,int[,] remove)
		{
			if(remove.Length==0) return (double[])data.Clone();
			int[] comp=new int[data.Length];
			for(int i=0;i<data.Length;++i)
			{
				bool found=false;
				for(int rows=remove.GetUpperBound(0), cols=remove.GetUpperBound(1), r=remove.GetLowerBound(0);r<=rows && !found;r++)
				{
					for(int c=remove.GetLowerBound(1);c<=cols;c++)
					{
						int item=remove[r,c];
						if(data[i]==item)
						{	comp[i]=ToAplBool(false);
							found=true;
							break;
						}
						else
							comp[i]=ToAplBool(true);
					}
				}
			}
			return Compress(comp,data);
		}
		
		public static double[] Without(double data,int[,] remove)
		{
			for(int rows=remove.GetUpperBound(0), cols=remove.GetUpperBound(1), r=remove.GetLowerBound(0);r<=rows;r++)
			{
				for(int c=remove.GetLowerBound(1);c<=cols;c++)
				{
					int item=remove[r,c];
					if(data==item) return new double[]{};
				}
			}
			return new double[]{data};
		}
		
		/// <summary>
		/// Comparison is plain double equality, so 0.0 and -0.0 count as equal, and NaN never
		/// matches, not even a NaN remove.
		/// </summary>
		public static double[] Without(double data,double remove)
		{
			if(data==remove) return new double[]{};
			return new double[]{data};
		}
		
		public static double[] Without(double[] data,double remove)
		{
			int[] comp=new int[data.Length];
			for(int i=0;i<data.Length;++i)
				comp[i]=ToAplBool(data[i]!=remove);
			return Compress(comp,data);
		}
		
		/// <summary>
		/// For double[] data and double[] remove, the mask is built exactly as in the
		/// int[]/double[] overload, and NaN elements are never matched.
		/// </summary>
		public static double[] Without(double[] data,double[] remove)
		{
			if(remove.Length==0) return (double[])data.Clone();
			int[] comp=new int[data.Length];
			for(int i=0;i<data.Length;++i)
			{
				foreach(double item in remove)
				{
					if(data[i]==item)
					{	comp[i]=ToAplBool(false);
						break;
					}
					else
						comp[i]=ToAplBool(true);
				}
			}
			return Compress(comp,data);
		}
		
		public static double[] Without(double data,double[] remove)
		{
			foreach(double item in remove)
			{
				if(data==item) return new double[]{};
			}
			return new double[]{data};
		}
		
		public static double[] Without(double[] data,double[,] remove)
		{
			if(remove.Length==0) return (double[])data.Clone();
			int[] comp=new int[data.Length];
			for(int i=0;i<data.Length;++i)
			{
				bool found=false;
				for(int rows=remove.GetUpperBound(0), cols=remove.GetUpperBound(1), r=remove.GetLowerBound(0);r<=rows && !found;r++)
				{
					for(int c=remove.GetLowerBound(1);c<=cols;c++)
					{
						double item=remove[r,c];
						if(data[i]==item)
						{	comp[i]=ToAplBool(false);
							found=true;
							break;
						}
						else
							comp[i]=ToAplBool(true);
					}
				}
			}
			return Compress(comp,data);
		}
		
		public static double[] Without(double data,double[,] remove)
		{
			for(int rows=remove.GetUpperBound(0), cols=remove.GetUpperBound(1), r=remove.GetLowerBound(0);r<=rows;r++)
			{
				for(int c=remove.GetLowerBound(1);c<=cols;c++)
				{
					double item=remove[r,c];
					if(data==item) return new double[]{};
				}
			}
			return new double[]{data};
		}
		
		/// <summary>
		/// char values are compared by their UTF-16 code unit, so the comparison is case-sensitive.
		/// </summary>
		public static char[] Without(char data,char remove)
		{
			if(data==remove) return new char[]{};
			return new char[]{data};
		}
		
		public static char[] Without(char[] data,char remove)
		{
			int[] comp=new int[data.Length];
			for(int i=0;i<data.Length;++i)
				comp[i]=ToAplBool(data[i]!=remove);
			return Compress(comp,data);
		}
		
		/// <summary>
		/// The early clone and the per-element flag loop follow the same rules as the numeric
		/// vector overloads.
		/// </summary>
		public static char[] Without(char[] data,char[] remove)
		{
			if(remove.Length==0) return (char[])data.Clone();
			int[] comp=new int[data.Length];
			for(int i=0;i<data.Length;++i)
			{
				foreach(char item in remove)
				{
					if(data[i]==item)
					{	comp[i]=ToAplBool(false);
						break;
					}
					else
						comp[i]=ToAplBool(true);
				}
			}
			return Compress(comp,data);
		}
		
		public static char[] Without(char data,char[] remove)
		{
			foreach(char item in remove)
			{
				if(data==item) return new char[]{};
			}
			return new char[]{data};
		}
		
		public static char[] Without(char[] data,char[,] remove)
		{
			if(remove.Length==0) return (char[])data.Clone();
			int[] comp=new int[data.Length];
			for(int i=0;i<data.Length;++i)
			{
				bool found=false;
				for(int rows=remove.GetUpperBound(0), cols=remove.GetUpperBound(1), r=remove.GetLowerBound(0);r<=rows && !found;r++)
				{
					for(int c=remove.GetLowerBound(1);c<=cols;c++)
					{
						char item=remove[r,c];
						if(data[i]==item)
						{	comp[i]=ToAplBool(false);
							found=true;
							break;
						}
						else
							comp[i]=ToAplBool(true);
					}
				}
			}
			return Compress(comp,data);
		}
		
		public static char[] Without(char data,char[,] remove)
		{
			for(int rows=remove.GetUpperBound(0), cols=remove.GetUpperBound(1), r=remove.GetLowerBound(0);r<=rows;r++)
			{
				for(int c=remove.GetLowerBound(1);c<=cols;c++)
				{
					char item=remove[r,c];
					if(data==item) return new char[]{};
				}
			}
			return new char[]{data};
		}
		
		/// <summary>
		/// The string == operator compares contents ordinally, not by reference. A null element
		/// equals a null remove and gets the drop flag.
		/// </summary>
		public static string[] Without(string[] data,string remove)
		{
			int[] comp=new int[data.Length];
			for(int i=0;i<data.Length;++i)
				comp[i]=ToAplBool(data[i]!=remove);
			return Compress(comp,data);
		}
		
		/// <summary>
		/// Each string element is checked against every item with value equality, and the first
		/// equal item ends the scan.
		/// </summary>
		public static string[] Without(string[] data,string[] remove)
		{
			if(remove.Length==0) return (string[])data.Clone();
			int[] comp=new int[data.Length];
			for(int i=0;i<data.Length;++i)
			{
				foreach(string item in remove)
				{
					if(data[i]==item)
					{	comp[i]=ToAplBool(false);
						break;
					}
					else
						comp[i]=ToAplBool(true);
				}
			}
			return Compress(comp,data);
		}
		
		public static string[] Without(string data,string[] remove)
		{
			foreach(string item in remove)
			{
				if(data==item) return new string[]{};
			}
			return new string[]{data};
		}
		
		/// <summary>
		/// This follows the matrix scan of the numeric overloads. Cells holding null match null
		/// elements of data.
		/// </summary>
		public static string[] Without(string[] data,string[,] remove)
		{
			if(remove.Length==0) return (string[])data.Clone();
			int[] comp=new int[data.Length];
			for(int i=0;i<data.Length;++i)
			{
				bool found=false;
				for(int rows=remove.GetUpperBound(0), cols=remove.GetUpperBound(1), r=remove.GetLowerBound(0);r<=rows && !found;r++)
				{
					for(int c=remove.GetLowerBound(1);c<=cols;c++)
					{
						string item=remove[r,c];
						if(data[i]==item)
						{	comp[i]=ToAplBool(false);
							found=true;
							break;
						}
						else
							comp[i]=ToAplBool(true);
					}
				}
			}
			return Compress(comp,data);
		}
		
		/// <summary>
		/// An empty matrix on either dimension returns {data}. Otherwise the first cell equal to
		/// data returns an empty array.
		/// </summary>
		public static string[] Without(string data,string[,] remove)
		{
			for(int rows=remove.GetUpperBound(0), cols=remove.GetUpperBound(1), r=remove.GetLowerBound(0);r<=rows;r++)
			{
				for(int c=remove.GetLowerBound(1);c<=cols;c++)
				{
					string item=remove[r,c];
					if(data==item) return new string[]{};
				}
			}
			return new string[]{data};
		}
		
		/// <summary>
		/// The fold runs from the last element to the first. For b of length 3 the result is
		/// Plus(Plus(Plus(0,Times(a,b[2])),Times(a,b[1])),Times(a,b[0])), and an empty b returns 0
		/// without calling Plus or Times.
		/// </summary>
		public static int SumTimes(int a, int[] b)
		{
			if(b.Length==0) return 0;
			int ret=Plus(0,Times(a,b[b.Length-1]));
			for(int i=b.Length-2;i>=0;i--)
				ret=Plus(ret,Times(a,b[i]));
			return ret;
		}
		
		/// <summary>
		/// This mirrors the overload above with the scalar on the right, and the fold order is
		/// unchanged.
		/// </summary>
		public static int SumTimes(int[] a, int b)
		{
			if(a.Length==0) return 0;
			int ret=Plus(0,Times(a[a.Length-1],b));
			for(int i=a.Length-2;i>=0;i--)
				ret=Plus(ret,Times(a[i],b));
			return ret;
		}
		
		/// <summary>
		/// The length check comes first, so two empty arrays pass it and return 0, while lengths 2
		/// and 3 throw. Example with length 2: Plus(Plus(0,Times(a[1],b[1])),Times(a[0],b[0])).
		/// </summary>
		public static int SumTimes(int[] a, int[] b)
		{
			if(a.Length!=b.Length)
				throw new Exception("The length of a and b must match.");
			if(a.Length==0) return 0;
			int ret=Plus(0,Times(a[a.Length-1],b[b.Length-1]));
			for(int i=a.Length-2;i>=0;i--)
				ret=Plus(ret,Times(a[i],b[i]));
			return ret;
		}
		
		/// <summary>
		/// There is one result per column, folded from the bottom row up. The code uses rows and
		/// cols from GetMatBounds as element counts and indexes from 0 to count-1, unlike Without,
		/// which reads the array's own bounds.
		/// </summary>
		public static int[] SumTimes(int a, int[,] b)
		{
			int rows;
			int cols;
			GetMatBounds(b,out rows,out cols);
			int[] ret=new int[cols];
			for(int c=0;c<cols;c++)
			{
				int item=Plus(0,Times(a,b[rows-1,c]));
				for(int r=rows-2;r>=0;r--)
					item=Plus(item,Times(a,b[r,c]));
				ret[c]=item;
			}
			return ret;
		}
		
		/// <summary>
		/// There is one result per row, folded from the last column leftwards. A 3x2 a gives a
		/// 3-element result.
		/// </summary>
		public static int[] SumTimes(int[,] a, int b)
		{
			int rows;
			int cols;
			GetMatBounds(a,out rows,out cols);
			int[] ret=new int[rows];
			for(int r=0;r<rows;r++)
			{
				int item=Plus(0,Times(a[r,cols-1],b));
				for(int c=cols-2;c>=0;c--)
					item=Plus(item,Times(a[r,c],b));
				ret[r]=item;
			}
			return ret;
		}
		
		/// <summary>
		/// a pairs with the rows of b, and the result has one entry per column of b. Example: a of
		/// length 2 and b of 2x3 give 3 entries, each
		/// Plus(Plus(0,Times(a[1],b[1,c])),Times(a[0],b[0,c])).
		/// </summary>
		public static int[] SumTimes(int[] a, int[,] b)
		{
			int rows;
			int cols;
			GetMatBounds(b,out rows,out cols);
			if(a.Length!=rows)
				throw new Exception("The length of a must match the number of rows in b.");
			int[] ret=new int[cols];
			// Reaching here means b has no rows, so every entry is set to 0 instead of reading
			// b[rows-1,c], which would be index -1.
			if(a.Length==0) {for(int i=0;i<ret.Length;i++) ret[i]=0; return ret;}
			for(int c=0;c<cols;c++)
			{
				int item=Plus(0,Times(a[rows-1],b[rows-1,c]));
				for(int r=rows-2;r>=0;r--)
					item=Plus(item,Times(a[r],b[r,c]));
				ret[c]=item;
			}
			return ret;
		}
		
		/// <summary>
		/// b pairs with the columns of a, and the result has one entry per row of a. When b is
		/// empty each entry is 0.
		/// </summary>
		public static int[] SumTimes(int[,] a, int[] b)
		{
			int rows;
			int cols;
			GetMatBounds(a,out rows,out cols);
			if(cols!=b.Length)
				throw new Exception("The number of columns in a must match the length of b.");
			int[] ret=new int[rows];
			if(b.Length==0) {for(int i=0;i<ret.Length;i++) ret[i]=0; return ret;}
			for(int r=0;r<rows;r++)
			{
				int item=Plus(0,Times(a[r,cols-1],b[cols-1]));
				for(int c=cols-2;c>=0;c--)
					item=Plus(item,Times(a[r,c],b[c]));
				ret[r]=item;
			}
			return ret;
		}
		
		/// <summary>
		/// a's column count must equal b's row count, and the result is rows by acols. Example: a
		/// 2x3 and b 3x4 give a 2x4 result, and a 2x3 with b 4x4 throws.
		/// </summary>
		public static int[,] SumTimes(int[,] a, int[,] b)
		{
			int rows;
			int cols;
			GetMatBounds(a,out rows,out cols);
			int arows;
			int acols;
			GetMatBounds(b,out arows,out acols);
			if(cols!=arows)
				throw new Exception("The number of columns in a must match the number of rows in b.");
			int ret_rows=rows;
			int ret_cols=acols;
			int[,] ret=new int[ret_rows,ret_cols];
			// With an empty inner dimension there is nothing to fold, so every cell is 0.
			if(cols==0) {for(int r=0;r<ret_rows;r++) for(int c=0;c<ret_cols;c++) ret[r,c]=0; return ret;}
			for(int r=0;r<ret_rows;r++)
				for(int c=0;c<ret_cols;c++)
				{
					// Example with cols 3: item is
					// Plus(Plus(Plus(0,Times(a[r,2],b[2,c])),Times(a[r,1],b[1,c])),Times(a[r,0],b[0,c])).
					int item=Plus(0,Times(a[r,cols-1],b[cols-1,c]));
					for(int a_c=cols-2;a_c>=0;a_c--)
						item=Plus(item,Times(a[r,a_c],b[a_c,c]));
					ret[r,c]=item;
				}
			return ret;
		}
		
		/// <summary>
		/// The mixed int/double overloads repeat the int versions with double results. Empty input
		/// returns 0.0.
		/// </summary>
		public static double SumTimes(int a, double[] b)
		{
			if(b.Length==0) return 0.0;
			double ret=Plus(0,Times(a,b[b.Length-1]));
			for(int i=b.Length-2;i>=0;i--)
				ret=Plus(ret,Times(a,b[i]));
			return ret;
		}
		
		public static double SumTimes(int[] a, double b)
		{
			if(a.Length==0) return 0.0;
			double ret=Plus(0,Times(a[a.Length-1],b));
			for(int i=a.Length-2;i>=0;i--)
				ret=Plus(ret,Times(a[i],b));
			return ret;
		}
		
		/// <summary>
		/// The length check runs before the empty check, as in the int[]/int[] overload.
		/// </summary>
		public static double SumTimes(int[] a, double[] b)
		{
			if(a.Length!=b.Length)
				throw new Exception("The length of a and b must match.");
			if(a.Length==0) return 0.0;
			double ret=Plus(0,Times(a[a.Length-1],b[b.Length-1]));
			for(int i=a.Length-2;i>=0;i--)
				ret=Plus(ret,Times(a[i],b[i]));
			return ret;
		}
		
		public static double[] SumTimes(int a, double[,] b)
		{
			int rows;
			int cols;
			GetMatBounds(b,out rows,out cols);
			double[] ret=new double[cols];
			for(int c=0;c<cols;c++)
			{
				double item=Plus(0,Times(a,b[rows-1,c]));
				for(int r=rows-2;r>=0;r--)
					item=Plus(item,Times(a,b[r,c]));
				ret[c]=item;
			}
			return ret;
		}
		
		public static double[] SumTimes(int[,] a, double b)
		{
			int rows;
			int cols;
			GetMatBounds(a,out rows,out cols);
			double[] ret=new double[rows];
			for(int r=0;r<rows;r++)
			{
				double item=Plus(0,Times(a[r,cols-1],b));
				for(int c=cols-2;c>=0;c--)
					item=Plus(item,Times(a[r,c],b));
				ret[r]=item;
			}
			return ret;
		}
		
		/// <summary>
		/// The rules match the int[]/int[,] overload, and an empty a leaves every column entry at
		/// 0.0.
		/// </summary>
		public static double[] SumTimes(int[] a, double[,] b)
		{
			int rows;
			int cols;
			GetMatBounds(b,out rows,out cols);
			if(a.Length!=rows)
				throw new Exception("The length of a must match the number of rows in b.");
			double[] ret=new double[cols];
			if(a.Length==0) {for(int i=0;i<ret.Length;i++) ret[i]=0.0; return ret;}
			for(int c=0;c<cols;c++)
			{
				double item=Plus(0,Times(a[rows-1],b[rows-1,c]));
				for(int r=rows-2;r>=0;r--)
					item=Plus(item,Times(a[r],b[r,c]));
				ret[c]=item;
			}
			return ret;
		}
		
		public static double[] SumTimes(int[,] a, double[] b)
		{
			int rows;
			int cols;
			GetMatBounds(a,out rows,out cols);
			if(cols!=b.Length)
				throw new Exception("The number of columns in a must match the length of b.");
			double[] ret=new double[rows];
			if(b.Length==0) {for(int i=0;i<ret.Length;i++) ret[i]=0.0; return ret;}
			for(int r=0;r<rows;r++)
			{
				double item=Plus(0,Times(a[r,cols-1],b[cols-1]));
				for(int c=cols-2;c>=0;c--)
					item=Plus(item,Times(a[r,c],b[c]));
				ret[r]=item;
			}
			return ret;
		}
		
		/// <summary>
		/// The shape rules and the zero fill for an empty inner dimension are the same as in the
		/// int[,]/int[,] overload.
		/// </summary>
		public static double[,] SumTimes(int[,] a, double[,] b)
		{
			int rows;
			int cols;
			GetMatBounds(a,out rows,out cols);
			int arows;
			int acols;
			GetMatBounds(b,out arows,out acols);
			if(cols!=arows)
				throw new Exception("The number of columns in a must match the number of rows in b.");
			int ret_rows=rows;
			int ret_cols=acols;
			double[,] ret=new double[ret_rows,ret_cols];
			if(cols==0) {for(int r=0;r<ret_rows;r++) for(int c=0;c<ret_cols;c++) ret[r,c]=0.0; return ret;}
			for(int r=0;r<ret_rows;r++)
				for(int c=0;c<ret_cols;c++)
				{
					double item=Plus(0,Times(a[r,cols-1],b[cols-1,c]));
					for(int a_c=cols-2;a_c>=0;a_c--)
						item=Plus(item,Times(a[r,a_c],b[a_c,c]));
					ret[r,c]=item;
				}
			return ret;
		}
		
		/// <summary>
		/// With the double scalar on the left, the fold over b is the same as in the int/int[]
		/// overload.
		/// </summary>
		public static double SumTimes(double a, int[] b)
		{
			if(b.Length==0) return 0.0;
			double ret=Plus(0,Times(a,b[b.Length-1]));
			for(int i=b.Length-2;i>=0;i--)
				ret=Plus(ret,Times(a,b[i]));
			return ret;
		}
		
		public static double SumTimes(double[] a, int b)
		{
			if(a.Length==0) return 0.0;
			double ret=Plus(0,Times(a[a.Length-1],b));
			for(int i=a.Length-2;i>=0;i--)
				ret=Plus(ret,Times(a[i],b));
			return ret;
		}
		
		/// <summary>
		/// A length mismatch throws before the empty check.
		/// </summary>
		public static double SumTimes(double[] a, int[] b)
		{
			if(a.Length!=b.Length)
				throw new Exception("The length of a and b must match.");
			if(a.Length==0) return 0.0;
			double ret=Plus(0,Times(a[a.Length-1],b[b.Length-1]));
			for(int i=a.Length-2;i>=0;i--)
				ret=Plus(ret,Times(a[i],b[i]));
			return ret;
		}
		
		public static double[] SumTimes(double a, int[,] b)
		{
			int rows;
			int cols;
			GetMatBounds(b,out rows,out cols);
			double[] ret=new double[cols];
			for(int c=0;c<cols;c++)
			{
				double item=Plus(0,Times(a,b[rows-1,c]));
				for(int r=rows-2;r>=0;r--)
					item=Plus(item,Times(a,b[r,c]));
				ret[c]=item;
			}
			return ret;
		}
		
		public static double[] SumTimes(double[,] a, int b)
		{
			int rows;
			int cols;
			GetMatBounds(a,out rows,out cols);
			double[] ret=new double[rows];
			for(int r=0;r<rows;r++)
			{
				double item=Plus(0,Times(a[r,cols-1],b));
				for(int c=cols-2;c>=0;c--)
					item=Plus(item,Times(a[r,c],b));
				ret[r]=item;
			}
			return ret;
		}
		
		public static double[] SumTimes(double[] a, int[,] b)
		{
			int rows;
			int cols;
			GetMatBounds(b,out rows,out cols);
			if(a.Length!=rows)
				throw new Exception("The length of a must match the number of rows in b.");
			double[] ret=new double[cols];
			if(a.Length==0) {for(int i=0;i<ret.Length;i++) ret[i]=0.0; return ret;}
			for(int c=0;c<cols;c++)
			{
				double item=Plus(0,Times(a[rows-1],b[rows-1,c]));
				for(int r=rows-2;r>=0;r--)
					item=Plus(item,Times(a[r],b[r,c]));
				ret[c]=item;
			}
			return ret;
		}
		
		public static double[] SumTimes(double[,] a, int[] b)
		{
			int rows;
			int cols;
			GetMatBounds(a,out rows,out cols);
			if(cols!=b.Length)
				throw new Exception("The number of columns in a must match the length of b.");
			double[] ret=new double[rows];
			if(b.Length==0) {for(int i=0;i<ret.Length;i++) ret[i]=0.0; return ret;}
			for(int r=0;r<rows;r++)
			{
				double item=Plus(0,Times(a[r,cols-1],b[cols-1]));
				for(int c=cols-2;c>=0;c--)
					item=Plus(item,Times(a[r,c],b[c]));
				ret[r]=item;
			}
			return ret;
		}
		
		/// <summary>
		/// The result is rows of a by columns of b, with the same descending fold over the shared
		/// dimension.
		/// </summary>
		public static double[,] SumTimes(double[,] a, int[,] b)
		{
			int rows;
			int cols;
			GetMatBounds(a,out rows,out cols);
			int arows;
			int acols;
			GetMatBounds(b,out arows,out acols);
			if(cols!=arows)
				throw new Exception("The number of columns in a must match the number of rows in b.");
			int ret_rows=rows;
			int ret_cols=acols;
			double[,] ret=new double[ret_rows,ret_cols];
			if(cols==0) {for(int r=0;r<ret_rows;r++) for(int c=0;c<ret_cols;c++) ret[r,c]=0.0; return ret;}
			for(int r=0;r<ret_rows;r++)
				for(int c=0;c<ret_cols;c++)
				{
					double item=Plus(0,Times(a[r,cols-1],b[cols-1,c]));
					for(int a_c=cols-2;a_c>=0;a_c--)
						item=Plus(item,Times(a[r,a_c],b[a_c,c]));
					ret[r,c]=item;
				}
			return ret;
		}
		
		public static double SumTimes(double a, double[] b)
		{
			if(b.Length==0) return 0.0;
			double ret=Plus(0,Times(a,b[b.Length-1]));
			for(int i=b.Length-2;i>=0;i--)
				ret=Plus(ret,Times(a,b[i]));
			return ret;
		}
		
		public static double SumTimes(double[] a, double b)
		{
			if(a.Length==0) return 0.0;
			double ret=Plus(0,Times(a[a.Length-1],b));
			for(int i=a.Length-2;i>=0;i--)
				ret=Plus(ret,Times(a[i],b));
			return ret;
		}
		
		/// <summary>
		/// This is the all-double vector fold. Example with length 2:
		/// Plus(Plus(0,Times(a[1],b[1])),Times(a[0],b[0])).
		/// </summary>
		public static double SumTimes(double[] a, double[] b)
		{
			if(a.Length!=b.Length)
				throw new Exception("The length of a and b must match.");
			if(a.Length==0) return 0.0;
			double ret=Plus(0,Times(a[a.Length-1],b[b.Length-1]));
			for(int i=a.Length-2;i>=0;i--)
				ret=Plus(ret,Times(a[i],b[i]));
			return ret;
		}
		
		public static double[] SumTimes(double a, double[,] b)
		{
			int rows;
			int cols;
			GetMatBounds(b,out rows,out cols);
			double[] ret=new double[cols];
			for(int c=0;c<cols;c++)
			{
				double item=Plus(0,Times(a,b[rows-1,c]));
				for(int r=rows-2;r>=0;r--)
					item=Plus(item,Times(a,b[r,c]));
				ret[c]=item;
			}
			return ret;
		}
		
		public static double[] SumTimes(double[,] a, double b)
		{
			int rows;
			int cols;
			GetMatBounds(a,out rows,out cols);
			double[] ret=new double[rows];
			for(int r=0;r<rows;r++)
			{
				double item=Plus(0,Times(a[r,cols-1],b));
				for(int c=cols-2;c>=0;c--)
					item=Plus(item,Times(a[r,c],b));
				ret[r]=item;
			}
			return ret;
		}
		
		public static double[] SumTimes(double[] a, double[,] b)
		{
			int rows;
			int cols;
			GetMatBounds(b,out rows,out cols);
			if(a.Length!=rows)
				throw new Exception("The length of a must match the number of rows in b.");
			double[] ret=new double[cols];
			if(a.Length==0) {for(int i=0;i<ret.Length;i++) ret[i]=0.0; return ret;}
			for(int c=0;c<cols;c++)
			{
				double item=Plus(0,Times(a[rows-1],b[rows-1,c]));
				for(int r=rows-2;r>=0;r--)
					item=Plus(item,Times(a[r],b[r,c]));
				ret[c]=item;
			}
			return ret;
		}
		
		public static double[] SumTimes(double[,] a, double[] b)
		{
			int rows;
			int cols;
			GetMatBounds(a,out rows,out cols);
			if(cols!=b.Length)
				throw new Exception("The number of columns in a must match the length of b.");
			double[] ret=new double[rows];
			if(b.Length==0) {for(int i=0;i<ret.Length;i++) ret[i]=0.0; return ret;}
			for(int r=0;r<rows;r++)
			{
				double item=Plus(0,Times(a[r,cols-1],b[cols-1]));
				for(int c=cols-2;c>=0;c--)
					item=Plus(item,Times(a[r,c],b[c]));
				ret[r]=item;
			}
			return ret;
		}
		
		/// <summary>
		/// The rules match the other matrix-by-matrix overloads: a mismatch throws and an empty
		/// inner dimension gives zeros.
		/// </summary>
		public static double[,] SumTimes(double[,] a, double[,] b)
		{
			int rows;
			int cols;
			GetMatBounds(a,out rows,out cols);
			int arows;
			int acols;
			GetMatBounds(b,out arows,out acols);
			if(cols!=arows)
				throw new Exception("The number of columns in a must match the number of rows in b.");
			int ret_rows=rows;
			int ret_cols=acols;
			double[,] ret=new double[ret_rows,ret_cols];
			if(cols==0) {for(int r=0;r<ret_rows;r++) for(int c=0;c<ret_cols;c++) ret[r,c]=0.0; return ret;}
			for(int r=0;r<ret_rows;r++)
				for(int c=0;c<ret_cols;c++)
				{
					double item=Plus(0,Times(a[r,cols-1],b[cols-1,c]));
					for(int a_c=cols-2;a_c>=0;a_c--)
						item=Plus(item,Times(a[r,a_c],b[a_c,c]));
					ret[r,c]=item;
				}
			return ret;
		}
		
		/// <summary>
		/// This is the same descending fold with And in place of Plus and EQ in place of Times,
		/// seeded with true. An empty b returns true without calling either.
		/// </summary>
		public static bool AndEQ(int a,int[] b)
		{
			if(b.Length==0) return true;
			bool ret=And(true,EQ(a,b[b.Length-1]));
			for(int i=b.Length-2;i>=0;i--)
				ret=And(ret,EQ(a,b[i]));
			return ret;
		}
		
		/// <summary>
		/// The scalar is on the right, and the fold still runs from a's last element to its first.
		/// </summary>
		public static bool AndEQ(int[] a,int b)
		{
			if(a.Length==0) return true;
			bool ret=And(true,EQ(a[a.Length-1],b));
			for(int i=a.Length-2;i>=0;i--)
				ret=And(ret,EQ(a[i],b));
			return ret;
		}
		
		/// <summary>
		/// Lengths must match first. Example with length 2:
		/// And(And(true,EQ(a[1],b[1])),EQ(a[0],b[0])).
		/// </summary>
		public static bool AndEQ(int[] a,int[] b)
		{
			if(a.Length!=b.Length)
				throw new Exception("The length of a and b must match.");
			if(a.Length==0) return true;
			bool ret=And(true,EQ(a[a.Length-1],b[b.Length-1]));
			for(int i=a.Length-2;i>=0;i--)
				ret=And(ret,EQ(a[i],b[i]));
			return ret;
		}
		
		/// <summary>
		/// There is one flag per column, folded from the bottom row upward.
		/// </summary>
		public static bool[] AndEQ(int a,int[,] b)
		{
			int rows;
			int cols;
			GetMatBounds(b,out rows,out cols);
			bool[] ret=new bool[cols];
			for(int c=0;c<cols;c++)
			{
				bool item=And(true,EQ(a,b[rows-1,c]));
				for(int r=rows-2;r>=0;r--)
					item=And(item,EQ(a,b[r,c]));
				ret[c]=item;
			}
			return ret;
		}
		
		/// <summary>
		/// There is one flag per row, folded across the columns from right to left.
		/// </summary>
		public static bool[] AndEQ(int[,] a,int b)
		{
			int rows;
			int cols;
			GetMatBounds(a,out rows,out cols);
			bool[] ret=new bool[rows];
			for(int r=0;r<rows;r++)
			{
				bool item=And(true,EQ(a[r,cols-1],b));
				for(int c=cols-2;c>=0;c--)
					item=And(item,EQ(a[r,c],b));
				ret[r]=item;
			}
			return ret;
		}
		
		/// <summary>
		/// When b has no rows, every column flag is true, the seed of the fold.
		/// </summary>
		public static bool[] AndEQ(int[] a,int[,] b)
		{
			int rows;
			int cols;
			GetMatBounds(b,out rows,out cols);
			if(a.Length!=rows)
				throw new Exception("The length of a must match the number of rows in b.");
			bool[] ret=new bool[cols];
			if(a.Length==0) {for(int i=0;i<ret.Length;i++) ret[i]=true; return ret;}
			for(int c=0;c<cols;c++)
			{
				bool item=And(true,EQ(a[rows-1],b[rows-1,c]));
				for(int r=rows-2;r>=0;r--)
					item=And(item,EQ(a[r],b[r,c]));
				ret[c]=item;
			}
			return ret;
		}
		
		/// <summary>
		/// When a has no columns, every row flag is true and no element of a is read.
		/// </summary>
		public static bool[] AndEQ(int[,] a,int[] b)
		{
			int rows;
			int cols;
			GetMatBounds(a,out rows,out cols);
			if(cols!=b.Length)
				throw new Exception("The number of columns in a must match the length of b.");
			bool[] ret=new bool[rows];
			if(b.Length==0) {for(int i=0;i<ret.Length;i++) ret[i]=true; return ret;}
			for(int r=0;r<rows;r++)
			{
				bool item=And(true,EQ(a[r,cols-1],b[cols-1]));
				for(int c=cols-2;c>=0;c--)
					item=And(item,EQ(a[r,c],b[c]));
				ret[r]=item;
			}
			return ret;
		}
	}
}
