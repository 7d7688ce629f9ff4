namespace Garvirel
{
	using System;
	using System.Windows.Forms;

	/// <summary>
	/// summary
	/// </summary>
	public sealed partial class SharpArrays
	{
		#region <== Index ==>
		/// <summary>
		/// index
		/// </summary>
		/// <param name="data">data</param>
		/// <param name="rows">rows</param>
		/// <param name="cols">cols</param>
		/// <returns>double[,]</returns>
		public static double[,]Index(double[,] data,int[] rows,int[] cols)
		{
			int	rows_cnt,cols_cnt;
			GetMatBounds(data,out rows_cnt,out cols_cnt);
			// A null rows or cols selects every row or column in order; an empty array selects
			// none and gives a result with zero rows or columns.
			if(rows==null)rows=Range(rows_cnt);	//	all rows
			if(cols==null)cols=Range(cols_cnt);	//	all cols
			double[,]	res=new double[rows.Length,cols.Length];
			int	i;
			// Positions are 1-based, so valid values run from 1 to the dimension length. Both
			// lists are checked in full before any element is copied, so an out-of-range position
			// throws before res is filled.
			for(i=0;i<rows.Length;i++)if(rows[i]<1||rows[i]>rows_cnt-1+1)throw new Exception("An element of rows is outside the bounds of data");
			for(i=0;i<cols.Length;i++)if(cols[i]<1||cols[i]>cols_cnt-1+1)throw new Exception("An element of cols is outside the bounds of data");
			// Positions may repeat and appear in any order. Example: rows {3,1} with cols null on
			// a 3x2 data gives a 2x2 result holding row 3 then row 1.
			for(int j=0;j<rows.Length;j++)
			{
				for(int k=0;k<cols.Length;k++)
				{
					res[j,k]=data[rows[j]-1,cols[k]-1];
				}
			}
			return res;
		}
		/// <summary>
		/// index
		/// </summary>
		/// <param name="data">data</param>
		/// <param name="position">position</param>
		/// <returns>string</returns>
		public static string Index(string[] data,int position)
		{
			// No range check is made here: a position of 0 or above data.Length throws
			// IndexOutOfRangeException from the array access.
			return data[position-1];
		}
		/// <summary>
		/// index
		/// </summary>
		/// <param name="data">data</param>
		/// <param name="position">position</param>
		/// <returns>string[]</returns>
		public static string[] Index(string[] data,int[] position)
		{
			// Positions are 1-based and not range-checked; an out-of-range one throws
			// IndexOutOfRangeException partway through the copy.
			if(null==position)position=Range(data.Length);	//	all
			string[]	r=new string[position.Length];
			for(int i=0;i<position.Length;i++)r[i]=data[position[i]-1];
			return r;
		}
		/// <summary>
		/// index
		/// </summary>
		/// <param name="data">data</param>
		/// <param name="position">position</param>
		/// <returns>string[,]</returns>
		public static string[,]Index(string[] data,int[,] position)
		{
			int	rows_cnt,cols_cnt;
			// The result takes the shape of position, each cell holding data at that 1-based
			// position. Example: position {{2,1}} on {"a","b"} gives {{"b","a"}}.
			GetMatBounds(position,out rows_cnt,out cols_cnt);
			string[,]	r=new string[rows_cnt,cols_cnt];
			for(int i=0;i<rows_cnt;i++)
			{
				for(int j=0;j<cols_cnt;j++)
				{
					r[i,j]=data[position[i,j]-1];
				}
			}
			return r;
		}
		/// <summary>
		/// index
		/// </summary>
		/// <param name="data">data</param>
		/// <param name="row">row</param>
		/// <param name="col">col</param>
		/// <returns>string</returns>
		public static string Index(string[,] data,int row,int col)
		{
			int	rows_cnt,cols_cnt;
			GetMatBounds(data,out rows_cnt,out cols_cnt);
			// Both row and col are 1-based and must lie between 1 and the matching dimension
			// length; either failing throws the same exception.
			if(row<1||row>rows_cnt-1+1||col<1||col>cols_cnt-1+1)throw new Exception("Either row or col is outside the bounds of data");
			return data[row-1,col-1];
		}
		/// <summary>
		/// index
		/// </summary>
		/// <param name="data">data</param>
		/// <param name="rows">rows</param>
		/// <param name="col">col</param>
		/// <returns>string[]</returns>
		public static string[] Index(string[,]data,int[] rows,int col)
		{
			int	rows_cnt,cols_cnt;
			GetMatBounds(data,out rows_cnt,out cols_cnt);
			if(rows==null)rows=Range(rows_cnt);	//	all rows
			// col is checked once before the loop, while each element of rows is checked as it is
			// reached; a bad row throws after earlier cells were filled, and that partial result
			// is discarded.
			if(col<1||col>cols_cnt-1+1)throw new Exception("col is outside the bounds of data");
			string[]	res=new string[rows.Length];
			for(int i=0;i<rows.Length;i++)
			{
				int	r=rows[i];
				if(r<1||r>rows_cnt-1+1)throw new Exception("An element of rows is outside the bounds of data");
				res[i]=data[r-1,col-1];
			}
			return res;
		}
		/// <summary>
		/// index
		/// </summary>
		/// <param name="data">data</param>
		/// <param name="indexes">indexes</param>
		/// <returns>string[]</returns>
		public static string[] Index(string[,] data,int[][] indexes)
		{
			// A null indexes gives an empty result. Each inner vector is a 1-based (row, col)
			// pair; a pair of the wrong length throws, a null pair throws NullReferenceException,
			// and an out-of-range pair throws IndexOutOfRangeException because no bounds check is
			// made.
			if(indexes==null)return new string[0];
			string[]	res=new string[indexes.Length];
			for(int i=0;i<indexes.Length;i++)
			{
				int[]	tmp=indexes[i];
				if(tmp.Length!=2)throw new Exception("All indexes must be 2 element vectors.");
				res[i]=data[tmp[0]-1,tmp[1]-1];
			}
			return res;
		}
		/// <summary>
		/// index
		/// </summary>
		/// <param name="data">data</param>
		/// <param name="row">row</param>
		/// <param name="cols">cols</param>
		/// <returns>string[]</returns>
		public static string[] Index(string[,] data,int row,int[] cols)
		{
			int	rows_cnt,cols_cnt;
			GetMatBounds(data,out rows_cnt,out cols_cnt);
			if(cols==null)cols=Range(cols_cnt);	//	all cols
			// row is checked once up front; each element of cols is checked as it is reached.
			if(row<1||row>rows_cnt-1+1)throw new Exception("row is outside the bounds of data");
			string[]	res=new string[cols.Length];
			for(int i=0;i<cols.Length;i++)
			{
				int c=cols[i];
				if(c<1||c>cols_cnt-1+1)throw new Exception("An element of cols is outside the bounds of data");
				res[i]=data[row-1,c-1];
			}
			return res;
		}
		/// <summary>
		/// index
		/// </summary>
		/// <param name="data">data</param>
		/// <param name="rows">rows</param>
		/// <param name="cols">cols</param>
		/// <returns>string[,]</returns>
		public static string[,] Index(string[,] data,int[] rows,int[] cols)
		{
			int	rows_cnt,cols_cnt;
			GetMatBounds(data,out rows_cnt,out cols_cnt);
			if(rows==null)rows=Range(rows_cnt);	//	all rows
			if(cols==null)cols=Range(cols_cnt);	//	all cols
			string[,]	res=new string[rows.Length,cols.Length];
			int	i;
			// Same rules as the double version: 1-based positions, all checked before copying,
			// null meaning every row or column.
			for(i=0;i<rows.Length;i++)if(rows[i]<1||rows[i]>rows_cnt-1+1)throw new Exception("An element of rows is outside the bounds of data");
			for(i=0;i<cols.Length;i++)if(cols[i]<1||cols[i]>cols_cnt-1+1)throw new Exception("An element of cols is outside the bounds of data");
			for(int j=0;j<rows.Length;j++)
			{
				for(int k=0;k<cols.Length;k++)
				{
					res[j,k]=data[rows[j]-1,cols[k]-1];
				}
			}
			return res;
		}
		/// <summary>
		/// index
		/// </summary>
		/// <param name="data">data</param>
		/// <param name="position">position</param>
		/// <returns>bool</returns>
		public static bool Index(bool[] data,int position)
		{
			// Positions are 1-based and unchecked here; 0 or above data.Length throws
			// IndexOutOfRangeException.
			bool	r=data[position-1];
			return r;
		}
		/// <summary>
		/// index
		/// </summary>
		/// <param name="data">data</param>
		/// <param name="position">position</param>
		/// <returns>bool[]</returns>
		public static bool[] Index(bool[] data,int[] position)
		{
			if(null==position)position=Range(data.Length);	//	all
			bool[]	r=new bool[position.Length];
			for(int i=0;i<position.Length;i++)r[i]=data[position[i]-1];
			return r;
		}
		/// <summary>
		/// index
		/// </summary>
		/// <param name="data">data</param>
		/// <param name="position">position</param>
		/// <returns>bool[,]</returns>
		public static bool[,]Index(bool[] data,int[,] position)
		{
			int	rows_cnt,cols_cnt;
			GetMatBounds(position,out rows_cnt,out cols_cnt);
			bool[,]	r=new bool[rows_cnt,cols_cnt];
			for(int i=0;i<rows_cnt;i++)
			{
				for(int j=0;j<cols_cnt;j++)
				{
					r[i,j]=data[position[i,j]-1];
				}
			}
			return r;
		}
		/// <summary>
		/// index
		/// </summary>
		/// <param name="data">data</param>
		/// <param name="row">row</param>
		/// <param name="col">col</param>
		/// <returns>bool</returns>
		public static bool Index(bool[,] data,int row,int col)
		{
			int	rows_cnt,cols_cnt;
			GetMatBounds(data,out rows_cnt,out cols_cnt);
			// Both positions are 1-based and must lie within the matching dimension.
			if(row<1||row>rows_cnt-1+1||col<1||col>cols_cnt-1+1)throw new Exception("Either row or col is outside the bounds of data");
			return data[row-1,col-1];
		}
		/// <summary>
		/// index
		/// </summary>
		/// <param name="data">data</param>
		/// <param name="rows">rows</param>
		/// <param name="col">col</param>
		/// <returns>bool[]</returns>
		public static bool[] Index(bool[,]data,int[] rows,int col)
		{
			int	rows_cnt,cols_cnt;
			GetMatBounds(data,out rows_cnt,out cols_cnt);
			if(rows==null)rows=Range(rows_cnt);	//	all rows
			if(col<1||col>cols_cnt-1+1)throw new Exception("col is outside the bounds of data");
			bool[]	res=new bool[rows.Length];
			for(int i=0;i<rows.Length;i++)
			{
				int	r=rows[i];
				if(r<1||r>rows_cnt-1+1)throw new Exception("An element of rows is outside the bounds of data");
				res[i]=data[r-1,col-1];
			}
			return res;
		}
		/// <summary>
		/// index
		/// </summary>
		/// <param name="data">data</param>
		/// <param name="indexes">indexes</param>
		/// <returns>bool[]</returns>
		public static bool[] Index(bool[,] data,int[][] indexes)
		{
			// Same pair rules as the string version: a null list gives an empty result and pairs
			// are not range-checked.
			if(indexes==null)return new bool[0];
			bool[]	res=new bool[indexes.Length];
			for(int i=0;i<indexes.Length;i++)
			{
				int[]	tmp=indexes[i];
				if(tmp.Length!=2)throw new Exception("All indexes must be 2 element vectors.");
				res[i]=data[tmp[0]-1,tmp[1]-1];
			}
			return res;
		}
		/// <summary>
		/// index
		/// </summary>
		/// <param name="data">data</param>
		/// <param name="row">row</param>
		/// <param name="cols">cols</param>
		/// <returns>bool[]</returns>
		public static bool[] Index(bool[,] data,int row,int[] cols)
		{
			int	rows_cnt,cols_cnt;
			GetMatBounds(data,out rows_cnt,out cols_cnt);
			if(cols==null)cols=Range(cols_cnt);	//	all cols
			if(row<1||row>rows_cnt-1+1)throw new Exception("row is outside the bounds of data");
			bool[]	res=new bool[cols.Length];
			for(int i=0;i<cols.Length;i++)
			{
				int c=cols[i];
				if(c<1||c>cols_cnt-1+1)throw new Exception("An element of cols is outside the bounds of data");
				res[i]=data[row-1,c-1];
			}
			return res;
		}
		/// <summary>
		/// index
		/// </summary>
		/// <param name="data">data</param>
		/// <param name="rows">rows</param>
		/// <param name="cols">cols</param>
		/// <returns>bool[,]</returns>
		public static bool[,]Index(bool[,] data,int[] rows,int[] cols)
		{
			int	rows_cnt,cols_cnt;
			GetMatBounds(data,out rows_cnt,out cols_cnt);
			if(rows==null)rows=Range(rows_cnt);	//	all rows
			if(cols==null)cols=Range(cols_cnt);	//	all cols
			bool[,]	res=new bool[rows.Length,cols.Length];
			int	i;
			// Same rules as the double version: 1-based positions, all checked before copying,
			// null meaning every row or column.
			for(i=0;i<rows.Length;i++)if(rows[i]<1||rows[i]>rows_cnt-1+1)throw new Exception("An element of rows is outside the bounds of data");
			for(i=0;i<cols.Length;i++)if(cols[i]<1||cols[i]>cols_cnt-1+1)throw new Exception("An element of cols is outside the bounds of data");
			for(int j=0;j<rows.Length;j++)
			{
				for(int k=0;k<cols.Length;k++)
				{
					res[j,k]=data[rows[j]-1,cols[k]-1];
				}
			}
			return res;
		}
		/// <summary>
		/// index
		/// </summary>
		/// <param name="data">data</param>
		/// <param name="position">position</param>
		/// <returns>char</returns>
		public static char Index(char[] data,int position)
		{
			// Positions are 1-based and unchecked here; 0 or above data.Length throws
			// IndexOutOfRangeException.
			return data[position-1];
		}
		/// <summary>
		/// index
		/// </summary>
		/// <param name="data">data</param>
		/// <param name="position">position</param>
		/// <returns>char[]</returns>
		public static char[] Index(char[] data,int[] position)
		{
			if(null==position)position=Range(data.Length);	//	all
			char[]	r=new char[position.Length];
			for(int i=0;i<position.Length;i++)r[i]=data[position[i]-1];
			return r;
		}
		/// <summary>
		/// index
		/// </summary>
		/// <param name="data">data</param>
		/// <param name="position">position</param>
		/// <returns>char[,]</returns>
		public static char[,]Index(char[] data,int[,] position)
		{
			int	rows_cnt,cols_cnt;
			GetMatBounds(position,out rows_cnt,out cols_cnt);
			char[,]	r=new char[rows_cnt,cols_cnt];
			for(int i=0;i<rows_cnt;i++)
			{
				for(int j=0;j<cols_cnt;j++)
				{
					r[i,j]=data[position[i,j]-1];
				}
			}
			return r;
		}
		/// <summary>
		/// index
		/// </summary>
		/// <param name="data">data</param>
		/// <param name="row">row</param>
		/// <param name="col">col</param>
		/// <returns>char</returns>
		public static char Index(char[,] data,int row,int col)
		{
			int	rows_cnt,cols_cnt;
			GetMatBounds(data,out rows_cnt,out cols_cnt);
			if(row<1||row>rows_cnt-1+1||col<1||col>cols_cnt-1+1)throw new Exception("Either row or col is outside the bounds of data");
			return data[row-1,col-1];
		}
		/// <summary>
		/// index
		/// </summary>
		/// <param name="data">data</param>
		/// <param name="rows">rows</param>
		/// <param name="col">col</param>
		/// <returns>char[]</returns>
		public static char[]Index(char[,]data,int[] rows,int col)
		{
			int	rows_cnt,cols_cnt;
			GetMatBounds(data,out rows_cnt,out cols_cnt);
			if(rows==null)rows=Range(rows_cnt);	//	all rows
			if(col<1||col>cols_cnt-1+1)throw new Exception("col is outside the bounds of data");
			char[]	res=new char[rows.Length];
			for(int i=0;i<rows.Length;i++)
			{
				int	r=rows[i];
				if(r<1||r>rows_cnt-1+1)throw new Exception("An element of rows is outside the bounds of data");
				res[i]=data[r-1,col-1];
			}
			return res;
		}
		/// <summary>
		/// index
		/// </summary>
		/// <param name="data">data</param>
		/// <param name="indexes">indexes</param>
		/// <returns>char[]</returns>
		public static char[] Index(char[,] data,int[][] indexes)
		{
			// Same pair rules as the string version: a null list gives an empty result and pairs
			// are not range-checked.
			if(indexes==null)return new char[0];
			char[]	res=new char[indexes.Length];
			for(int i=0;i<indexes.Length;i++)
			{
				int[]	tmp=indexes[i];
				if(tmp.Length!=2)throw new Exception("All indexes must be 2 element vectors.");
				res[i]=data[tmp[0]-1,tmp[1]-1];
			}
			return res;
		}
		/// <summary>
		/// index
		/// </summary>
		/// <param name="data">data</param>
		/// <param name="row">row</param>
		/// <param name="cols">cols</param>
		/// <returns>char[]</returns>
		public static char[] Index(char[,] data,int row,int[] cols)
		{
			int	rows_cnt,cols_cnt;
			GetMatBounds(data,out rows_cnt,out cols_cnt);
			if(cols==null)cols=Range(cols_cnt);	//	all cols
			if(row<1||row>rows_cnt-1+1)throw new Exception("row is outside the bounds of data");
			char[]	res=new char[cols.Length];
			for(int i=0;i<cols.Length;i++)
			{
				int c=cols[i];
				if(c<1||c>cols_cnt-1+1)throw new Exception("An element of cols is outside the bounds of data");
				res[i]=data[row-1,c-1];
			}
			return res;
		}
		/// <summary>
		/// index
		/// </summary>
		/// <param name="data">data</param>
		/// <param name="rows">rows</param>
		/// <param name="cols">cols</param>
		/// <returns>char[,]</returns>
		public static char[,] Index(char[,] data,int[] rows,int[] cols)
		{
			int	rows_cnt,cols_cnt;
			GetMatBounds(data,out rows_cnt,out cols_cnt);
			if(rows==null)rows=Range(rows_cnt);	//	all rows
			if(cols==null)cols=Range(cols_cnt);	//	all cols
			char[,]	res=new char[rows.Length,cols.Length];
			int	i;
			// Same rules as the double version: 1-based positions, all checked before copying,
			// null meaning every row or column.
			for(i=0;i<rows.Length;i++)if(rows[i]<1||rows[i]>rows_cnt-1+1)throw new Exception("An element of rows is outside the bounds of data");
			for(i=0;i<cols.Length;i++)if(cols[i]<1||cols[i]>cols_cnt-1+1)throw new Exception("An element of cols is outside the bounds of data");
			for(int j=0;j<rows.Length;j++)
			{
				for(int k=0;k<cols.Length;k++)
				{
					res[j,k]=data[rows[j]-1,cols[k]-1];
				}
			}
			return res;
		}
		/// <summary>
		/// index
		/// </summary>
		/// <param name="data">data</param>
		/// <param name="position">position</param>
		/// <returns>object</returns>
		public static object Index(object[] data,int position)
		{
			// Positions are 1-based and unchecked here; the element is returned as stored,
			// including null.
			return data[position-1];
		}
		/// <summary>
		/// index
		/// </summary>
		/// <param name="data">data</param>
		/// <param name="position">position</param>
		/// <returns>object[]</returns>
		public static object[] Index(object[] data,int[] position)
		{
			if(null==position)position=Range(data.Length);	//	all
			object[]	r=new object[position.Length];
			for(int i=0;i<position.Length;i++)r[i]=data[position[i]-1];
			return r;
		}
		/// <summary>
		/// index
		/// </summary>
		/// <param name="data">data</param>
		/// <param name="position">position</param>
		/// <returns>object[,]</returns>
		public static object[,]Index(object[] data,int[,] position)
		{
			int	rows_cnt,cols_cnt;
			GetMatBounds(position,out rows_cnt,out cols_cnt);
			object[,]	r=new object[rows_cnt,cols_cnt];
			for(int i=0;i<rows_cnt;i++)
			{
				for(int j=0;j<cols_cnt;j++)
				{
					r[i,j]=data[position[i,j]-1];
				}
			}
			return r;
		}
		/// <summary>
		/// index
		/// </summary>
		/// <param name="data">data</param>
		/// <param name="row">row</param>
		/// <param name="col">col</param>
		/// <returns>object</returns>
		public static object Index(object[,] data,int row,int col)
		{
			int	rows_cnt,cols_cnt;
			GetMatBounds(data,out rows_cnt,out cols_cnt);
			if(row<1||row>rows_cnt-1+1||col<1||col>cols_cnt-1+1)throw new Exception("Either row or col is outside the bounds of data");
			return data[row-1,col-1];
		}
		/// <summary>
		/// index
		/// </summary>
		/// <param name="data">data</param>
		/// <param name="rows">rows</param>
		/// <param name="col">col</param>
		/// <returns>object[]</returns>
		public static object[] Index(object[,] data,int[] rows,int col)
		{
			int	rows_cnt,cols_cnt;
			GetMatBounds(data,out rows_cnt,out cols_cnt);
			if(rows==null)rows=Range(rows_cnt);	//	all rows
			if(col<1||col>cols_cnt-1+1)throw new Exception("col is outside the bounds of data");
			object[]	res=new object[rows.Length];
			for(int i=0;i<rows.Length;i++)
			{
				int	r=rows[i];
				if(r<1||r>rows_cnt-1+1)throw new Exception("An element of rows is outside the bounds of data");
				res[i]=data[r-1,col-1];
			}
			return res;
		}
		/// <summary>
		/// index
		/// </summary>
		/// <param name="data">data</param>
		/// <param name="indexes">indexes</param>
		/// <returns>object[]</returns>
		public static object[] Index(object[,] data,int[][] indexes)
		{
			// Same pair rules as the string version: a null list gives an empty result and pairs
			// are not range-checked.
			if(indexes==null)return new object[0];
			object[]	res=new object[indexes.Length];
			for(int i=0;i<indexes.Length;i++)
			{
				int[]	tmp=indexes[i];
				if(tmp.Length!=2)throw new Exception("All indexes must be 2 element vectors.");
				res[i]=data[tmp[0]-1,tmp[1]-1];
			}
			return res;
		}
		/// <summary>
		/// index
		/// </summary>
		/// <param name="data">data</param>
		/// <param name="row">row</param>
		/// <param name="cols">cols</param>
		/// <returns>object[]</returns>
		public static object[] Index(object[,] data,int row,int[] cols)
		{
			int	rows_cnt,cols_cnt;
			GetMatBounds(data,out rows_cnt,out cols_cnt);
			if(cols==null)cols=Range(cols_cnt);	//	all cols
			if(row<1||row>rows_cnt-1+1)throw new Exception("row is outside the bounds of data");
			object[]	res=new object[cols.Length];
			for(int i=0;i<cols.Length;i++)
			{
				int c=cols[i];
				if(c<1||c>cols_cnt-1+1)throw new Exception("An element of cols is outside the bounds of data");
				res[i]=data[row-1,c-1];
			}
			return res;
		}
		/// <summary>
		/// index
		/// </summary>
		/// <param name="data">data</param>
		/// <param name="rows">rows</param>
		/// <param name="cols">cols</param>
		/// <returns>object[,]</returns>
		public static object[,] Index(object[,] data,int[] rows,int[] cols)
		{
			int	rows_cnt,cols_cnt;
			GetMatBounds(data,out rows_cnt,out cols_cnt);
			if(rows==null)rows=Range(rows_cnt);	//	all rows
			if(cols==null)cols=Range(cols_cnt);	//	all cols
			object[,]	res=new object[rows.Length,cols.Length];
			int	i;
			// Same rules as the double version: 1-based positions, all checked before copying,
			// null meaning every row or column.
			for(i=0;i<rows.Length;i++)if(rows[i]<1||rows[i]>rows_cnt-1+1)throw new Exception("An element of rows is outside the bounds of data");
			for(i=0;i<cols.Length;i++)if(cols[i]<1||cols[i]>cols_cnt-1+1)throw new Exception("An element of cols is outside the bounds of data");
			for(int j=0;j<rows.Length;j++)
			{
				for(int k=0;k<cols.Length;k++)
				{
					res[j,k]=data[rows[j]-1,cols[k]-1];
				}
			}
			return res;
		}
		#endregion

		#region <==== Take ====>
		/// <summary>
		/// Take
		/// </summary>
		/// <param name="count">count&gt;0 takes the first count elements, count&lt;0 takes the last count elements, pads with zeros if necessary.</param>
		/// <param name="data">data</param>
		/// <returns>all elements: int[]</returns>
		public static int[] Take(int count,int data)
		{
			// Math.Abs throws OverflowException for int.MinValue, so that count fails here.
			int	adjusted_count=System.Math.Abs(count);
			int[]	res=new int[adjusted_count];
			int i;
			// A positive count puts data first and zeros after it, a negative count puts zeros
			// first and data last, and zero returns an empty array. Example: Take(3,7) is {7,0,0}
			// and Take(-3,7) is {0,0,7}.
			if(count>0)
			{
				res[0]=data;
				for(i=1;i<count; i++)res[i]=0;
				return res;
			}
			if(count<0)
			{
				for(i=0;i<adjusted_count-1;i++)res[i]=0;
				res[adjusted_count-1]=data;
			}
			return res;
		}
		/// <summary>
		/// Take
		/// </summary>
		/// <param name="count">count&gt; = 0 takes the first count</param>
		/// <param name="data">data</param>
		/// <returns>all elements</returns>
		public static int[] Take(bool count,int data)
		{
			// true takes one element and false takes none, so false always returns an empty array.
			if(count)return Take(1,data);
			return Take(0,data);
		}
		/// <summary>
		/// Take
		/// </summary>
		/// <param name="count">count&gt;0 takes the first count elements, count&lt;0 takes the last count elements, pads with zeros if necessary.</param>
		/// <param name="data">data</param>
		/// <returns>all elements: int[]</returns>
		public static int[] Take(int count,int[] data)
		{
			int	data_cnt=data.Length;
			int[]	res;
			int i;
			// The result always has exactly |count| elements, whether that is shorter or longer
			// than data. Example: data {1,2} with count 4 gives {1,2,0,0}, with 1 gives {1}, and
			// with 0 gives an empty array.
			if(count>=0)
			{
				res=new int[count];
				for(i=0;i<count;i++)
				{
					if(i<data_cnt)res[i]=data[i];
					else res[i]=0;	//	pad with zeros if data count is too small
				}
			}
			else	//	count<0 takes the last
			{
				// A count of int.MinValue cannot be turned into a valid length and throws
				// OverflowException.
				count*=-1;	//	get real count
				res=new int[count];
				int	res_cnt=res.Length;
				for(i=0;i<count;i++)
				{
					// index walks data backward from its last element while res is filled from its
					// end, so the tail of data lands at the tail of res. Example: data {1,2} with
					// count -4 gives {0,0,1,2}, and with count -1 gives {2}.
					int	index=data_cnt-i-1;
					if(index>=0)res[res_cnt-i-1]=data[index];
					else res[res_cnt-i-1]=0;	//	pad with zeros if data count is too small
				}
			}
			return res;
		}
		/// <summary>
		/// Take
		/// </summary>
		/// <param name="count">count&gt; = 0 takes the first count</param>
		/// <param name="data">data</param>
		/// <returns>all elements: int[]</returns>
		public static int[] Take(bool count,int[] data)
		{
			if(count)return Take(1,data);
			return Take(0,data);
		}
		/// <summary>
		/// Take
		/// </summary>
		/// <param name="count">count.Length must be 1</param>
		/// <param name="data">data</param>
		/// <returns>all elements: int[]</returns>
		public static int[] Take(int[] count,int[] data)
		{
			// The count must hold exactly one value, which is then used as a plain count.
			if(count.Length!=1)throw new Exception("count.Length must be 1.");
			return Take(count[0],data);
		}
		/// <summary>
		/// Take
		/// </summary>
		/// <param name="count">count.Length must be 1</param>
		/// <param name="data">data</param>
		/// <returns>all elements: int[]</returns>
		public static int[] Take(bool[] count,int[] data)
		{
			// The count must hold exactly one flag; true takes one element and false takes none.
			if(count.Length!=1)throw new Exception("count.Length must be 1.");
			return Take(count[0],data);
		}
		/// <summary>
		/// Take
		/// </summary>
		/// <param name="count">count&gt;0 takes the first count elements, count&lt;0 takes the last count elements, pads with empty vectors if necessary.</param>
		/// <param name="data">data</param>
		/// <returns>all elements: int[][]</returns>
		public static int[][] Take(int count,int[][] data)
		{
			int	data_cnt=data.Length;
			int[][]	res;
			int i;
			if(count>=0)
			{
				res=new int[count][];
				for(i=0;i<count;i++)
				{
					// Taken entries are the same inner arrays held by data, not copies, so writing
					// through the result changes data; each padding entry is a new empty array.
					if(i<data_cnt)res[i]=data[i];
					else res[i]=new int [0];	//	pad with empty vectors if data count is too small
				}
			}
			else	//	count<0 takes the last
			{
				count*=-1;	//	get real count
				res=new int[count][];
				int	res_cnt=res.Length;
				for(i=0;i<count;i++)
				{
					int	index=data_cnt-i-1;
					if(index>=0)res[res_cnt-i-1]=data[index];
					else res[res_cnt-i-1]=new int[0];	//	pad with empty vectors if data count is too small
				}
			}
			return res;
		}
		/// <summary>
		/// Take
		/// </summary>
		/// <param name="count">count&gt; = 0 takes the first count</param>
		/// <param name="data">data</param>
		/// <returns>all elements: int[][]</returns>
		public static int[][] Take(bool count,int[][] data)
		{
			if(count)return Take(1,data);
			return Take(0,data);
		}
		/// <summary>
		/// Take
		/// </summary>
		/// <param name="count">count.Length must be 1</param>
		/// <param name="data">data</param>
		/// <returns>all elements: int[][]</returns>
		public static int[][] Take(int[] count,int[][] data)
		{
			if(count.Length!=1)throw new Exception("count.Length must be 1.");
			return Take(count[0],data);
		}
		/// <summary>
		/// Take
		/// </summary>
		/// <param name="count">count.Length must be 2</param>
		/// <param name="data">data</param>
		/// <returns>int[,]</returns>
		public static int[,] Take(int[] count,int[,] data)
		{
			// The first count applies to rows and the second to columns; each sign picks leading
			// or trailing elements independently.
			if(count.Length!=2)throw new Exception("count.Length must be 2");
			int	rows=count[0];
			int	cols=count[1];
			// A zero count is treated as positive, so {0,-2} takes the positive/negative path and
			// gives a 0x2 result. Example: {-2,3} on a 4x5 data takes its last two rows and first
			// three columns.
			if(rows>=0)
			{
				if(cols>=0)return TakeMatPositivePositive(rows,cols,data);
				return TakeMatPositiveNegative(rows,cols,data);
			}
			if(cols>=0)return TakeMatNegativePositive(rows,cols,data);
			return TakeMatNegativeNegative(rows,cols,data);
		}
		private static int[,]TakeMatPositivePositive(int rows,int cols,int[,] data)
		{
			int rows_cnt,cols_cnt;
			// The out order here is reversed relative to the other callers, so cols_cnt receives
			// the bound the other methods call rows_cnt and is compared with the row index i,
			// while rows_cnt bounds the column index j. Renaming one side without swapping the
			// comparisons changes which dimension gets clipped.
			GetMatBounds(data,out cols_cnt,out rows_cnt);
			int[,]	res=new int[rows,cols];
			for(int i=0;i<rows;i++)
			{
				for(int j=0;j<cols;j++)
				{
					// Example: a 2x2 data taken with rows 3 and cols 1 gives a 3x1 result holding
					// data[0,0], data[1,0] and one padding zero.
					if(i<cols_cnt&&j<rows_cnt)res[i,j]=data[i,j];
					else res[i,j]=0;	//	pad with zeros if data count is too small
				}
			}
			return res;
		}
		private static int[,]TakeMatPositiveNegative(int rows,int cols,int[,] data)
		{
			int	data_cols=GetMatCols(data);
			int	data_rows=data.GetLength(0);
			// Only cols is negated, because this path is reached only when rows is zero or more.
			cols=System.Math.Abs(cols);
			int[,] res=new int[rows,cols];
			for(int i=0;i<rows;i++)
			{
				for(int j=0;j<cols;j++)
				{
					// Columns are counted from the right: j=0 reads the last column of data and
					// writes the last column of res. Example: a data row {1,2,3} taken with cols
					// -5 becomes {0,0,1,2,3}, and with cols -2 becomes {2,3}.
					int index=data_cols-j-1;
					if(i<data_rows&&index>=0&&index<data_cols)
						res[i,cols-j-1]=data[i,index];
					else res[i,cols-j-1]=0;	//	pad with zeros if data count is too small
				}
			}
			return res;
		}
		private static int[,]
			TakeMatNegativePositive(int rows,int cols,int[,] data)
		{
			rows=System.Math.Abs(rows);
			int rows_cnt,cols_cnt;
			GetMatBounds(data,out rows_cnt,out cols_cnt);
			int[,] res=new int[rows,cols];
			for(int i=0;i<rows;i++)
			{
				// row_index walks data upward from its last row while row walks res upward from
				// its last row, so the bottom rows line up. Example: with 2 data rows and rows -3,
				// res rows 1 and 2 hold data rows 0 and 1 and res row 0 is padded.
				int	row_index=rows_cnt-i-1;
				int	row=rows-i-1;
				for(int j=0;j<cols;j++)
				{
					// A negative row_index means res has more rows than data; those top rows are
					// padded, as are columns at or beyond cols_cnt.
					if(row_index<rows_cnt&&row_index>=0&&j<cols_cnt)
						res[row,j]=data[row_index,j];
					else res[row,j]=0;	//	pad with zeros if data count is too small
				}
			}
			return res;
		}
		private static int[,]
			TakeMatNegativeNegative(int rows,int cols,int[,] data)
		{
			cols=System.Math.Abs(cols);
			rows=System.Math.Abs(rows);
			int rows_cnt,cols_cnt;
			GetMatBounds(data,out rows_cnt,out cols_cnt);
			int[,] res=new int[rows,cols];
			for(int i=0;i<rows;i++)
			{
				// Both dimensions align at the bottom-right corner, so res[rows-1,cols-1] receives
				// data[rows_cnt-1,cols_cnt-1]. Example: rows -1 and cols -2 on a 3x4 data give the
				// last two cells of its bottom row.
				int	row_index=rows_cnt-i-1;
				int	row=rows-i-1;
				for(int j=0;j<cols;j++)
				{
					int	col_index=cols_cnt-j-1;
					if(row_index<rows_cnt&&row_index>=0&&col_index>=0&&col_index<cols_cnt)
						res[row,cols-j-1]=data[row_index,col_index];
					else res[row,cols-j-1]=0;	//	pad with zeros if data count is too small
				}
			}
			return res;
		}
		/// <summary>
		/// Take
		/// </summary>
		/// <param name="count">count</param>
		/// <param name="data">data</param>
		/// <param name="axis">axis: 1 for rows, 2 for columns</param>
		/// <returns>all elements: int[,]</returns>
		public static int[,] Take(int count,int[,] data,int axis)
		{
			int rows_cnt,cols_cnt;
			GetMatBounds(data,out rows_cnt,out cols_cnt);
			int[] msg;
			// The kept axis is sent as the full length of data, which is never negative, so the
			// sign of count alone picks first or last rows (axis 1) or columns (axis 2). Example:
			// count -1 with axis 1 on a 3x4 data sends {-1,4} and returns the bottom row as a 1x4
			// matrix.
			switch(axis)
			{
				case 1:msg=new int[2];msg[0]=count;msg[1]=cols_cnt;return Take(msg,data);
				case 2:msg=new int[2];msg[0]=rows_cnt;msg[1]=count;return Take(msg,data);
				default:throw new Exception("axis must be 1 or 2.");
			}
		}
		/// <summary>
		/// Take
		/// </summary>
		/// <param name="count">count&gt; = 0 takes the first count</param>
		/// <param name="data">data</param>
		/// <param name="axis">axis: 1 for rows, 2 for columns</param>
		/// <returns>all elements: int[,]</returns>
		public static int[,] Take(bool count,int[,] data,int axis)
		{
			// true takes one row or column on the given axis; false takes none, leaving that
			// dimension zero.
			if(count)return Take(1,data,axis);
			return Take(0,data,axis);
		}
		/// <summary>
		/// First
		/// </summary>
		/// <param name="data">data</param>
		/// <returns>data</returns>
		public static int First(int data)
		{
			return data;
		}
		/// <summary>
		/// First
		/// </summary>
		/// <param name="data">data</param>
		/// <returns>First element of data or 0 if there are no elements</returns>
		public static int First(int[] data)
		{
			// An empty array gives 0 rather than throwing.
			if(data.Length==0)return 0;
			return data[0];
		}
		/// <summary>
		/// First
		/// </summary>
		/// <param name="data">data</param>
		/// <returns>First element in upper left corner of data or 0 if there are no elements</returns>
		public static int First(int[,] data)
		{
			// Length counts all cells, so any matrix with a zero dimension, such as 0x3, gives 0.
			if(data.Length==0)return 0;
			return data[0,0];
		}
		/// <summary>
		/// First
		/// </summary>
		/// <param name="data">data</param>
		/// <returns>first vector of data or new int[0] if there are no vectors</returns>
		public static int[] First(int[][] data)
		{
			// The first inner array itself is returned, not a copy; an empty data gives a new
			// empty array.
			if(data.Length==0)return new int[0];
			return data[0];
		}
		#endregion

		#region==============>Double<==============
		/// <summary>
		/// Take
		/// </summary>
		/// <param name="count">count&gt;0 takes the first count elements, count&lt;0 takes the last count elements, pads with zeros if necessary.</param>
		/// <param name="data">data</param>
		/// <returns>all elements: double[]</returns>
		public static double[] Take(int count,double data)
		{
			int	adjusted_count=System.Math.Abs(count);
			double[]	res=new double[adjusted_count];
			int i;
			// Same layout as the int version with 0d as padding. Example: Take(-2,1.5) is {0,1.5}.
			if(count>0)
			{
				res[0]=data;
				for(i=1;i<count; i++)res[i]=0d;
				return res;
			}
			if(count<0)
			{
				for(i=0;i<adjusted_count-1;i++)res[i]=0d;
				res[adjusted_count-1]=data;
			}
			return res;
		}
		/// <summary>
		/// Take
		/// </summary>
		/// <param name="count">count&gt; = 0 takes the first count</param>
		/// <param name="data">data</param>
		/// <returns>all elements</returns>
		public static double[] Take(bool count,double data)
		{
			if(count)return Take(1,data);
			return Take(0,data);
		}
		/// <summary>
		/// Take
		/// </summary>
		/// <param name="count">count&gt;0 takes the first count elements, count&lt;0 takes the last count elements, pads with zeros if necessary.</param>
		/// <param name="data">data</param>
		/// <returns>all elements: double[]</returns>
		public static double[] Take(int count,double[] data)
		{
			int	data_cnt=data.Length;
			double[]	res;
			int i;
			// The result always has exactly |count| elements; missing elements become 0d. Example:
			// data {1.5} with count 3 gives {1.5,0,0}.
			if(count>=0)
			{
				res=new double[count];
				for(i=0;i<count;i++)
				{
					if(i<data_cnt)res[i]=data[i];
					else res[i]=0d;	//	pad with zeros if data count is too small
				}
			}
			else	//	count<0 takes the last
			{
				count*=-1;	//	get real count
				res=new double[count];
				int	res_cnt=res.Length;
				for(i=0;i<count;i++)
				{
					int	index=data_cnt-i-1;
					if(index>=0)res[res_cnt-i-1]=data[index];
					else res[res_cnt-i-1]=0d;	//	pad with zeros if data count is too small
				}
			}
			return res;
		}
		/// <summary>
		/// Take
		/// </summary>
		/// <param name="count">count&gt; = 0 takes the first count</param>
		/// <param name="data">data</param>
		/// <returns>all elements: double[]</returns>
		public static double[] Take(bool count,double[] data)
		{
			if(count)return Take(1,data);
			return Take(0,data);
		}
		/// <summary>
		/// Take
		/// </summary>
		/// <param name="count">count.Length must be 1</param>
		/// <param name="data">data</param>
		/// <returns>all elements: double[]</returns>
		public static double[] Take(int[] count,double[] data)
		{
			if(count.Length!=1)throw new Exception("count.Length must be 1.");
			return Take(count[0],data);
		}
		/// <summary>
		/// Take
		/// </summary>
		/// <param name="count">count.Length must be 1</param>
		/// <param name="data">data</param>
		/// <returns>all elements: double[]</returns>
		public static double[] Take(bool[] count,double[] data)
		{
			if(count.Length!=1)throw new Exception("count.Length must be 1.");
			return Take(count[0],data);
		}
		/// <summary>
		/// Take
		/// </summary>
		/// <param name="count">count&gt;0 takes the first count elements, count&lt;0 takes the last count elements, pads with empty vectors if necessary.</param>
		/// <param name="data">data</param>
		/// <returns>all elements: double[][]</returns>
		public static double[][] Take(int count,double[][] data)
		{
			int	data_cnt=data.Length;
			double[][]	res;
			int i;
			if(count>=0)
			{
				res=new double[count][];
				for(i=0;i<count;i++)
				{
					// Taken entries share their inner arrays with data; padding entries are new
					// empty arrays.
					if(i<data_cnt)res[i]=data[i];
					else res[i]=new double [0];	//	pad with empty vectors if data count is too small
				}
			}
			else	//	count<0 takes the last
			{
				count*=-1;	//	get real count
				res=new double[count][];
				int	res_cnt=res.Length;
				for(i=0;i<count;i++)
				{
					int	index=data_cnt-i-1;
					if(index>=0)res[res_cnt-i-1]=data[index];
					else res[res_cnt-i-1]=new double[0];	//	pad with empty vectors if data count is too small
				}
			}
			return res;
		}
		/// <summary>
		/// Take
		/// </summary>
		/// <param name="count">count&gt; = 0 takes the first count</param>
		/// <param name="data">data</param>
		/// <returns>all elements: double[][]</returns>
		public static double[][] Take(bool count,double[][] data)
		{
			if(count)return Take(1,data);
			return Take(0,data);
		}
		/// <summary>
		/// Take
		/// </summary>
		/// <param name="count">count.Length must be 1</param>
		/// <param name="data">data</param>
		/// <returns>all elements: double[][]</returns>
		public static double[][] Take(int[] count,double[][] data)
		{
			if(count.Length!=1)throw new Exception("count.Length must be 1.");
			return Take(count[0],data);
		}
		/// <summary>
		/// Take
		/// </summary>
		/// <param name="count">count.Length must be 2</param>
		/// <param name="data">data</param>
		/// <returns>double[,]</returns>
		public static double[,] Take(int[] count,double[,] data)
		{
			if(count.Length!=2)throw new Exception("count.Length must be 2");
			int	rows=count[0];
			int	cols=count[1];
			// A zero count is treated as positive; signs choose among the four corner-aligned
			// helpers as in the int version.
			if(rows>=0)
			{
				if(cols>=0)return TakeMatPositivePositive(rows,cols,data);
				return TakeMatPositiveNegative(rows,cols,data);
			}
			if(cols>=0)return TakeMatNegativePositive(rows,cols,data);
			return TakeMatNegativeNegative(rows,cols,data);
		}
		private static double[,]TakeMatPositivePositive(int rows,int cols,double[,] data)
		{
			int rows_cnt,cols_cnt;
			// Same reversed out order as the int version: cols_cnt bounds the row index i and
			// rows_cnt bounds the column index j.
			GetMatBounds(data,out cols_cnt,out rows_cnt);
			double[,]	res=new double[rows,cols];
			for(int i=0;i<rows;i++)
			{
				for(int j=0;j<cols;j++)
				{
					if(i<cols_cnt&&j<rows_cnt)res[i,j]=data[i,j];
					else res[i,j]=0d;	//	pad with zeros if data count is too small
				}
			}
			return res;
		}
		private static double[,]TakeMatPositiveNegative(int rows,int cols,double[,] data)
		{
			int	data_cols=GetMatCols(data);
			int	data_rows=data.GetLength(0);
			cols=System.Math.Abs(cols);
			double[,] res=new double[rows,cols];
			for(int i=0;i<rows;i++)
			{
				for(int j=0;j<cols;j++)
				{
					// Columns are counted from the right, as in the int version; cells left of the
					// data are padded with 0d.
					int index=data_cols-j-1;
					if(i<data_rows&&index>=0&&index<data_cols)
						res[i,cols-j-1]=data[i,index];
					else res[i,cols-j-1]=0d;	//	pad with zeros if data count is too small
				}
			}
			return res;
		}
		private static double[,]
			TakeMatNegativePositive(int rows,int cols,double[,] data)
		{
			rows=System.Math.Abs(rows);
			int rows_cnt,cols_cnt;
			GetMatBounds(data,out rows_cnt,out cols_cnt);
			double[,] res=new double[rows,cols];
			for(int i=0;i<rows;i++)
			{
				// Rows align at the bottom, as in the int version; extra rows at the top of res
				// are padded with 0d.
				int	row_index=rows_cnt-i-1;
				int	row=rows-i-1;
				for(int j=0;j<cols;j++)
				{
					if(row_index<rows_cnt&&row_index>=0&&j<cols_cnt)
						res[row,j]=data[row_index,j];
					else res[row,j]=0d;	//	pad with zeros if data count is too small
				}
			}
			return res;
		}
		private static double[,]
			TakeMatNegativeNegative(int rows,int cols,double[,] data)
		{
			cols=System.Math.Abs(cols);
			rows=System.Math.Abs(rows);
			int rows_cnt,cols_cnt;
			GetMatBounds(data,out rows_cnt,out cols_cnt);
			double[,] res=new double[rows,cols];
			for(int i=0;i<rows;i++)
			{
				// Both dimensions align at the bottom-right corner, as in the int version.
				int	row_index=rows_cnt-i-1;
				int	row=rows-i-1;
				for(int j=0;j<cols;j++)
				{
					int	col_index=cols_cnt-j-1;
					if(row_index<rows_cnt&&row_index>=0&&col_index>=0&&col_index<cols_cnt)
						res[row,cols-j-1]=data[row_index,col_index];
					else res[row,cols-j-1]=0d;	//	pad with zeros if data count is too small
				}
			}
			return res;
		}
		/// <summary>
		/// Take
		/// </summary>
		/// <param name="count">count</param>
		/// <param name="data">data</param>
		/// <param name="axis">axis: 1 for rows, 2 for columns</param>
		/// <returns>all elements: double[,]</returns>
		public static double[,] Take(int count,double[,] data,int axis)
		{
			int rows_cnt,cols_cnt;
			GetMatBounds(data,out rows_cnt,out cols_cnt);
			int[] msg;
			// The kept axis is sent at full length, so only the sign of count picks first or last,
			// as in the int version.
			switch(axis)
			{
				case 1:msg=new int[2];msg[0]=count;msg[1]=cols_cnt;return Take(msg,data);
				case 2:msg=new int[2];msg[0]=rows_cnt;msg[1]=count;return Take(msg,data);
				default:throw new Exception("axis must be 1 or 2.");
			}
		}
		/// <summary>
		/// Take
		/// </summary>
		/// <param name="count">count&gt; = 0 takes the first count</param>
		/// <param name="data">data</param>
		/// <param name="axis">axis: 1 for rows, 2 for columns</param>
		/// <returns>all elements: double[,]</returns>
		public static double[,] Take(bool count,double[,] data,int axis)
		{
			if(count)return Take(1,data,axis);
			return Take(0,data,axis);
		}
		/// <summary>
		/// First
		/// </summary>
		/// <param name="data">data</param>
		/// <returns>data</returns>
		public static double First(double data)
		{
			return data;
		}
		/// <summary>
		/// First
		/// </summary>
		/// <param name="data">data</param>
		/// <returns>First element of data or 0 if there are no elements</returns>
		public static double First(double[] data)
		{
			if(data.Length==0)return 0d;
			return data[0];
		}
		/// <summary>
		/// First
		/// </summary>
		/// <param name="data">data</param>
		/// <returns>First element in upper left corner of data or 0 if there are no elements</returns>
		public static double First(double[,] data)
		{
			// Length counts all cells, so a matrix with any zero dimension gives 0d.
			if(data.Length==0)return 0d;
			return data[0,0];
		}
		/// <summary>
		/// First
		/// </summary>
		/// <param name="data">data</param>
		/// <returns>first vector of data or new double[0] if there are no vectors</returns>
		public static double[] First(double[][] data)
		{
			// The first inner array itself is returned, not a copy; an empty data gives a new
			// empty array.
			if(data.Length==0)return new double[0];
			return data[0];
		}
		#endregion
		#region==============>char<==============
		/// <summary>
		/// Take
		/// </summary>
		/// <param name="count">count&gt;0 takes the first count elements, count&lt;0 takes the last count elements, pads with blanks if necessary.</param>
		/// <param name="data">data</param>
		/// <returns>all elements: char[]</returns>
		public static char[] Take(int count,char data)
		{
			int	adjusted_count=System.Math.Abs(count);
			char[]	res=new char[adjusted_count];
			int i;
			// Same layout as the int version with blanks as padding. Example: Take(3,'x') is
			// {'x',' ',' '}.
			if(count>0)
			{
				res[0]=data;
				for(i=1;i<count; i++)res[i]=' ';
				return res;
			}
			if(count<0)
			{
				for(i=0;i<adjusted_count-1;i++)res[i]=' ';
				res[adjusted_count-1]=data;
			}
			return res;
		}
		/// <summary>
		/// Take
		/// </summary>
		/// <param name="count">count&gt; = 0 takes the first count</param>
		/// <param name="data">data</param>
		/// <returns>all elements</returns>
		public static char[] Take(bool count,char data)
		{
			if(count)return Take(1,data);
			return Take(0,data);
		}
		/// <summary>
		/// Take
		/// </summary>
		/// <param name="count">count&gt;0 takes the first count elements, count&lt;0 takes the last count elements, pads with blanks if necessary.</param>
		/// <param name="data">data</param>
		/// <returns>all elements: char[]</returns>
		public static char[] Take(int count,char[] data)
		{
			int	data_cnt=data.Length;
			char[]	res;
			int i;
			// The result always has exactly |count| elements; missing elements become blanks.
			// Example: data {'a','b'} with count -3 gives {' ','a','b'}.
			if(count>=0)
			{
				res=new char[count];
				for(i=0;i<count;i++)
				{
					if(i<data_cnt)res[i]=data[i];
					else res[i]=' ';	//	pad with blanks if data count is too small
				}
			}
			else	//	count<0 takes the last
			{
				count*=-1;	//	get real count
				res=new char[count];
				int	res_cnt=res.Length;
				for(i=0;i<count;i++)
				{
					int	index=data_cnt-i-1;
					if(index>=0)res[res_cnt-i-1]=data[index];
					else res[res_cnt-i-1]=' ';	//	pad with blanks if data count is too small
				}
			}
			return res;
		}
		/// <summary>
		/// Take
		/// </summary>
		/// <param name="count">count&gt; = 0 takes the first count</param>
		/// <param name="data">data</param>
		/// <returns>all elements: char[]</returns>
		public static char[] Take(bool count,char[] data)
		{
			if(count)return Take(1,data);
			return Take(0,data);
		}
		/// <summary>
		/// Take
		/// </summary>
		/// <param name="count">count.Length must be 1</param>
		/// <param name="data">data</param>
		/// <returns>all elements: char[]</returns>
		public static char[] Take(int[] count,char[] data)
		{
			if(count.Length!=1)throw new Exception("count.Length must be 1.");
			return Take(count[0],data);
		}
		/// <summary>
		/// Take
		/// </summary>
		/// <param name="count">count.Length must be 1</param>
		/// <param name="data">data</param>
		/// <returns>all elements: char[]</returns>
		public static char[] Take(bool[] count,char[] data)
		{
			if(count.Length!=1)throw new Exception("count.Length must be 1.");
			return Take(count[0],data);
		}
		/// <summary>
		/// Take
		/// </summary>
		/// <param name="count">count&gt;0 takes the first count elements, count&lt;0 takes the last count elements, pads with empty vectors if necessary.</param>
		/// <param name="data">data</param>
		/// <returns>all elements: char[][]</returns>
		public static char[][] Take(int count,char[][] data)
		{
			int	data_cnt=data.Length;
			char[][]	res;
			int i;
			if(count>=0)
			{
				res=new char[count][];
				for(i=0;i<count;i++)
				{
					// Taken entries share their inner arrays with data; padding entries are new
					// empty arrays.
					if(i<data_cnt)res[i]=data[i];
					else res[i]=new char [0];	//	pad with empty vectors if data count is too small
				}
			}
			else	//	count<0 takes the last
			{
				count*=-1;	//	get real count
				res=new char[count][];
				int	res_cnt=res.Length;
				for(i=0;i<count;i++)
				{
					int	index=data_cnt-i-1;
					if(index>=0)res[res_cnt-i-1]=data[index];
					else res[res_cnt-i-1]=new char[0];	//	pad with empty vectors if data count is too small
				}
			}
			return res;
		}
		/// <summary>
		/// Take
		/// </summary>
		/// <param name="count">count&gt; = 0 takes the first count</param>
		/// <param name="data">data</param>
		/// <returns>all elements: char[][]</returns>
		public static char[][] Take(bool count,char[][] data)
		{
			if(count)return Take(1,data);
			return Take(0,data);
		}
		/// <summary>
		/// Take
		/// </summary>
		/// <param name="count">count.Length must be 1</param>
		/// <param name="data">data</param>
		/// <returns>all elements: char[][]</returns>
		public static char[][] Take(int[] count,char[][] data)
		{
			if(count.Length!=1)throw new Exception("count.Length must be 1.");
			return Take(count[0],data);
		}
		/// <summary>
		/// Take
		/// </summary>
		/// <param name="count">count.Length must be 2</param>
		/// <param name="data">data</param>
		/// <returns>char[,]</returns>
		public static char[,] Take(int[] count,char[,] data)
		{
			if(count.Length!=2)throw new Exception("count.Length must be 2");
			int	rows=count[0];
			int	cols=count[1];
			// A zero count is treated as positive; signs choose among the four corner-aligned
			// helpers as in the int version.
			if(rows>=0)
			{
				if(cols>=0)return TakeMatPositivePositive(rows,cols,data);
				return TakeMatPositiveNegative(rows,cols,data);
			}
			if(cols>=0)return TakeMatNegativePositive(rows,cols,data);
			return TakeMatNegativeNegative(rows,cols,data);
		}
		private static char[,]TakeMatPositivePositive(int rows,int cols,char[,] data)
		{
			int rows_cnt,cols_cnt;
			// Same reversed out order as the int version: cols_cnt bounds the row index i and
			// rows_cnt bounds the column index j.
			GetMatBounds(data,out cols_cnt,out rows_cnt);
			char[,]	res=new char[rows,cols];
			for(int i=0;i<rows;i++)
			{
				for(int j=0;j<cols;j++)
				{
					if(i<cols_cnt&&j<rows_cnt)res[i,j]=data[i,j];
					else res[i,j]=' ';	//	pad with blanks if data count is too small
				}
			}
			return res;
		}
		private static char[,]TakeMatPositiveNegative(int rows,int cols,char[,] data)
		{
			int	data_cols=GetMatCols(data);
			int	data_rows=data.GetLength(0);
			cols=System.Math.Abs(cols);
			char[,] res=new char[rows,cols];
			for(int i=0;i<rows;i++)
			{
				for(int j=0;j<cols;j++)
				{
					// Columns are counted from the right, as in the int version; cells left of the
					// data are padded with blanks.
					int index=data_cols-j-1;
					if(i<data_rows&&index>=0&&index<data_cols)
						res[i,cols-j-1]=data[i,index];
					else res[i,cols-j-1]=' ';	//	pad with blanks if data count is too small
				}
			}
			return res;
		}
		private static char[,]
			TakeMatNegativePositive(int rows,int cols,char[,] data)
		{
			rows=System.Math.Abs(rows);
			int rows_cnt,cols_cnt;
			GetMatBounds(data,out rows_cnt,out cols_cnt);
			char[,] res=new char[rows,cols];
			for(int i=0;i<rows;i++)
			{
				// Rows align at the bottom, as in the int version; extra rows at the top of res
				// are padded with blanks.
				int	row_index=rows_cnt-i-1;
				int	row=rows-i-1;
				for(int j=0;j<cols;j++)
				{
					if(row_index<rows_cnt&&row_index>=0&&j<cols_cnt)
						res[row,j]=data[row_index,j];
					else res[row,j]=' ';	//	pad with blanks if data count is too small
				}
			}
			return res;
		}
		private static char[,]
			TakeMatNegativeNegative(int rows,int cols,char[,] data)
		{
			cols=System.Math.Abs(cols);
			rows=System.Math.Abs(rows);
			int rows_cnt,cols_cnt;
			GetMatBounds(data,out rows_cnt,out cols_cnt);
			char[,] res=new char[rows,cols];
			for(int i=0;i<rows;i++)
			{
				// Both dimensions align at the bottom-right corner, as in the int version.
				int	row_index=rows_cnt-i-1;
				int	row=rows-i-1;
				for(int j=0;j<cols;j++)
				{
					int	col_index=cols_cnt-j-1;
					if(row_index<rows_cnt&&row_index>=0&&col_index>=0&&col_index<cols_cnt)
						res[row,cols-j-1]=data[row_index,col_index];
					else res[row,cols-j-1]=' ';	//	pad with blanks if data count is too small
				}
			}
			return res;
		}
		/// <summary>
		/// Take
		/// </summary>
		/// <param name="count">count</param>
		/// <param name="data">data</param>
		/// <param name="axis">axis: 1 for rows, 2 for columns</param>
		/// <returns>all elements: char[,]</returns>
		public static char[,] Take(int count,char[,] data,int axis)
		{
			int rows_cnt,cols_cnt;
			GetMatBounds(data,out rows_cnt,out cols_cnt);
			int[] msg;
			// The kept axis is sent at full length, so only the sign of count picks first or last,
			// as in the int version.
			switch(axis)
			{
				case 1:msg=new int[2];msg[0]=count;msg[1]=cols_cnt;return Take(msg,data);
				case 2:msg=new int[2];msg[0]=rows_cnt;msg[1]=count;return Take(msg,data);
				default:throw new Exception("axis must be 1 or 2.");
			}
		}
		/// <summary>
		/// Take
		/// </summary>
		/// <param name="count">count&gt; = 0 takes the first count</param>
		/// <param name="data">data</param>
		/// <param name="axis">axis: 1 for rows, 2 for columns</param>
		/// <returns>all elements: char[,]</returns>
		public static char[,] Take(bool count,char[,] data,int axis)
		{
			if(count)return Take(1,data,axis);
			return Take(0,data,axis);
		}
		/// <summary>
		/// First
		/// </summary>
		/// <param name="data">data</param>
		/// <returns>data</returns>
		public static char First(char data)
		{
			return data;
		}
		/// <summary>
		/// First
		/// </summary>
		/// <param name="data">data</param>
		/// <returns>First element of data or a blank if there are no elements</returns>
		public static char First(char[] data)
		{
			// An empty array gives a blank, matching the blank padding used by Take.
			if(data.Length==0)return ' ';
			return data[0];
		}
		/// <summary>
		/// First
		/// </summary>
		/// <param name="data">data</param>
		/// <returns>First element in upper left corner of data or a blank if there are no elements</returns>
		public static char First(char[,] data)
		{
			// Length counts all cells, so a matrix with any zero dimension gives a blank.
			if(data.Length==0)return ' ';
			return data[0,0];
		}
		/// <summary>
		/// First
		/// </summary>
		/// <param name="data">data</param>
		/// <returns>first vector of data or new char[0] if there are no vectors</returns>
		public static char[] First(char[][] data)
		{
			// The first inner array itself is returned, not a copy; an empty data gives a new
			// empty array.
			if(data.Length==0)return new char[0];
			return data[0];
		}
		#endregion
	} // SharpArrays
}
