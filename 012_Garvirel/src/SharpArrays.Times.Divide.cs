using System;

namespace Garvirel
{
    public sealed partial class SharpArrays
    {


		public static double[,] Times(double a, bool[,] b)

		{
			int rows, columns;
			GetMatBounds(b, out rows, out columns);
			double[,] retval = new double[rows, columns];
			for(int rr = 0; rr < rows; ++rr)
			{
				for(int cc = 0; cc < columns; ++cc) retval[rr, cc] = Times(a, b[rr, cc]);
			}
			return retval;
		}
		
		public static double[,] Times(double[,] a, bool b)

		{
			int rows, columns;
			GetMatBounds(a, out rows, out columns);
			double[,] retval = new double[rows, columns];
			for(int rr = 0; rr < rows; ++rr)
			{
				for(int cc = 0; cc < columns; ++cc) retval[rr, cc] = Times(a[rr, cc], b);
			}
			return retval;
		}
		
		public static double[,] Times(double[,] a, bool[,] b)

		{
			int rowsa, columnsa;
			GetMatBounds(a, out rowsa, out columnsa);
			int rowsb, columnsb;
			GetMatBounds(b, out rowsb, out columnsb);
			if(rowsa != rowsb || columnsa != columnsb)
			{
				if(rowsa == 1 && columnsa == 1) return Times(a[0, 0], b);
				if(rowsb == 1 && columnsb == 1) return Times(a, b[0, 0]);
				throw new Exception("a and b are not the same shape.");
			}
			double[,] retval = new double[rowsa, columnsa];
			for(int rr = 0; rr < rowsa; ++rr)
			{
				for(int cc = 0; cc < columnsa; ++cc) retval[rr, cc] = Times(a[rr, cc], b[rr, cc]);
			}
			return retval;
		}
		
		public static int Times(int a, int b)

		{
			return a * b;
		}
		
		public static int[] Times(int a, int[] b)

		{
			int[] c = new int[b.Length];
			for(int ii = 0; ii < c.Length; ++ii)
				c[ii] = Times(a, b[ii]);
			return c;
		}
		
		public static int[] Times(int[] a, int b)

		{
			int[] c = new int[a.Length];
			for(int ii = 0; ii < c.Length; ++ii)
				c[ii] = Times(a[ii], b);
			return c;
		}
		
		public static int[] Times(int[] a, int[] b)

		{
			if(a.Length != b.Length)
			{
				if(a.Length == 1)
					return Times(a[0], b);
				if(b.Length == 1)
					return Times(a, b[0]);
				throw new Exception("a.length != b.Length");
			}
			int[] c = new int[a.Length];
			for(int ii = 0; ii < c.Length; ++ii)
				c[ii] = Times(a[ii], b[ii]);
			return c;
		}
		
		public static int[,] Times(int[,] a, int[] b, int axis)

		{
			switch(axis)
			{
				case 1: return TimesFirstAxis(a, b);
				case 2: return TimesSecondAxis(a, b);
				default: throw new Exception("axis must be 1 or 2");
			}
		}
		
		private static int[,] TimesFirstAxis(int[,] a, int[] b)

		{
			int rows, columns;
			GetMatBounds(a, out rows, out columns);
			if(rows != b.Length)
			{
				if(b.Length == 1) return Times(a, b[0]);
				throw new Exception("b.Length does not equal the number of rows in a.");
			}
			int[,] retval = new int[rows, columns];
			for(int rr = 0; rr < rows; ++rr)
			{
				for(int cc = 0; cc < columns; ++cc) retval[rr, cc] = Times(a[rr, cc], b[rr]);
			}
			return retval;
		}
		
		private static int[,] TimesSecondAxis(int[,] a, int[] b)

		{
			int rows, columns;
			GetMatBounds(a, out rows, out columns);
			if(columns != b.Length)
			{
				if(b.Length == 1) return Times(a, b[0]);
				throw new Exception("b.Length does not match the number of columns in a.");
			}
			int[,] retval = new int[rows, columns];
			for(int rr = 0; rr < rows; ++rr)
			{
				for(int cc = 0; cc < columns; ++cc) retval[rr, cc] = Times(a[rr, cc], b[cc]);
			}
			return retval;
		}
		
		public static int[,] Times(int[] a, int[,] b, int axis)

		{
			switch(axis)
			{
				case 1: return TimesFirstAxis(a, b);
				case 2: return TimesSecondAxis(a, b);
				default: throw new Exception("axis is not 1 or 2");
			}
		}
		
		public static int[,] TimesFirstAxis(int[] a, int[,] b)

		{
			int rows, columns;
			GetMatBounds(b, out rows, out columns);
			if(rows != a.Length)
			{
				if(a.Length == 1) return Times(a[0], b);
				throw new Exception("a.Length does not match the number of rows in b.");
			}
			int[,] retval = new int[rows, columns];
			for(int rr = 0; rr < rows; ++rr)
			{
				for(int cc = 0; cc < columns; ++cc) retval[rr, cc] = Times(a[rr], b[rr, cc]);
			}
			return retval;
		}
		
		public static int[,] TimesSecondAxis(int[] a, int[,] b)

		{
			int rows, columns;
			GetMatBounds(b, out rows, out columns);
			if(columns != a.Length)
			{
				if(a.Length == 1) return Times(a[0], b);
				throw new Exception("a.Length does not match the number of columns in b.");
			}
			int[,] retval = new int[rows, columns];
			for(int rr = 0; rr < rows; ++rr)
			{
				for(int cc = 0; cc < columns; ++cc) retval[rr, cc] = Times(a[cc], b[rr, cc]);
			}
			return retval;
		}
		
		public static int[,] Times(int a, int[,] b)

		{
			int rows, columns;
			GetMatBounds(b, out rows, out columns);
			int[,] retval = new int[rows, columns];
			for(int rr = 0; rr < rows; ++rr)
			{
				for(int cc = 0; cc < columns; ++cc) retval[rr, cc] = Times(a, b[rr, cc]);
			}
			return retval;
		}
		
		public static int[,] Times(int[,] a, int b)

		{
			int rows, columns;
			GetMatBounds(a, out rows, out columns);
			int[,] retval = new int[rows, columns];
			for(int rr = 0; rr < rows; ++rr)
			{
				for(int cc = 0; cc < columns; ++cc) retval[rr, cc] = Times(a[rr, cc], b);
			}
			return retval;
		}
		
		public static int[,] Times(int[,] a, int[,] b)

		{
			int rowsa, columnsa;
			GetMatBounds(a, out rowsa, out columnsa);
			int rowsb, columnsb;
			GetMatBounds(b, out rowsb, out columnsb);
			if(rowsa != rowsb || columnsa != columnsb)
			{
				if(rowsa == 1 && columnsa == 1) return Times(a[0, 0], b);
				if(rowsb == 1 && columnsb == 1) return Times(a, b[0, 0]);
				throw new Exception("a and b are not the same shape.");
			}
			int[,] retval = new int[rowsa, columnsa];
			for(int rr = 0; rr < rowsa; ++rr)
			{
				for(int cc = 0; cc < columnsa; ++cc) retval[rr, cc] = Times(a[rr, cc], b[rr, cc]);
			}
			return retval;
		}
		
		public static double Times(int a, double b)

		{
			return a * b;
		}
		
		public static double[] Times(int a, double[] b)

		{
			double[] c = new double[b.Length];
			for(int ii = 0; ii < c.Length; ++ii)
				c[ii] = Times(a, b[ii]);
			return c;
		}
		
		public static double[] Times(int[] a, double b)

		{
			double[] c = new double[a.Length];
			for(int ii = 0; ii < c.Length; ++ii)
				c[ii] = Times(a[ii], b);
			return c;
		}
		
		public static double[] Times(int[] a, double[] b)

		{
			if(a.Length != b.Length)
			{
				if(a.Length == 1)
					return Times(a[0], b);
				if(b.Length == 1)
					return Times(a, b[0]);
				throw new Exception("a.length != b.Length");
			}
			double[] c = new double[a.Length];
			for(int ii = 0; ii < c.Length; ++ii)
				c[ii] = Times(a[ii], b[ii]);
			return c;
		}
		
		public static double[,] Times(int[,] a, double[] b, int axis)

		{
			switch(axis)
			{
				case 1: return TimesFirstAxis(a, b);
				case 2: return TimesSecondAxis(a, b);
				default: throw new Exception("axis must be 1 or 2");
			}
		}
		
		private static double[,] TimesFirstAxis(int[,] a, double[] b)

		{
			int rows, columns;
			GetMatBounds(a, out rows, out columns);
			if(rows != b.Length)
			{
				if(b.Length == 1) return Times(a, b[0]);
				throw new Exception("b.Length does not equal the number of rows in a.");
			}
			double[,] retval = new double[rows, columns];
			for(int rr = 0; rr < rows; ++rr)
			{
				for(int cc = 0; cc < columns; ++cc) retval[rr, cc] = Times(a[rr, cc], b[rr]);
			}
			return retval;
		}
		
		private static double[,] TimesSecondAxis(int[,] a, double[] b)

		{
			int rows, columns;
			GetMatBounds(a, out rows, out columns);
			if(columns != b.Length)
			{
				if(b.Length == 1) return Times(a, b[0]);
				throw new Exception("b.Length does not match the number of columns in a.");
			}
			double[,] retval = new double[rows, columns];
			for(int rr = 0; rr < rows; ++rr)
			{
				for(int cc = 0; cc < columns; ++cc) retval[rr, cc] = Times(a[rr, cc], b[cc]);
			}
			return retval;
		}
		
		public static double[,] Times(int[] a, double[,] b, int axis)

		{
			switch(axis)
			{
				case 1: return TimesFirstAxis(a, b);
				case 2: return TimesSecondAxis(a, b);
				default: throw new Exception("axis is not 1 or 2");
			}
		}
		
		public static double[,] TimesFirstAxis(int[] a, double[,] b)

		{
			int rows, columns;
			GetMatBounds(b, out rows, out columns);
			if(rows != a.Length)
			{
				if(a.Length == 1) return Times(a[0], b);
				throw new Exception("a.Length does not match the number of rows in b.");
			}
			double[,] retval = new double[rows, columns];
			for(int rr = 0; rr < rows; ++rr)
			{
				for(int cc = 0; cc < columns; ++cc) retval[rr, cc] = Times(a[rr], b[rr, cc]);
			}
			return retval;
		}
		
		public static double[,] TimesSecondAxis(int[] a, double[,] b)

		{
			int rows, columns;
			GetMatBounds(b, out rows, out columns);
			if(columns != a.Length)
			{
				if(a.Length == 1) return Times(a[0], b);
				throw new Exception("a.Length does not match the number of columns in b.");
			}
			double[,] retval = new double[rows, columns];
			for(int rr = 0; rr < rows; ++rr)
			{
				for(int cc = 0; cc < columns; ++cc) retval[rr, cc] = Times(a[cc], b[rr, cc]);
			}
			return retval;
		}
		
		public static double[,] Times(int a, double[,] b)

		{
			int rows, columns;
			GetMatBounds(b, out rows, out columns);
			double[,] retval = new double[rows, columns];
			for(int rr = 0; rr < rows; ++rr)
			{
				for(int cc = 0; cc < columns; ++cc) retval[rr, cc] = Times(a, b[rr, cc]);
			}
			return retval;
		}
		
		public static double[,] Times(int[,] a, double b)

		{
			int rows, columns;
			GetMatBounds(a, out rows, out columns);
			double[,] retval = new double[rows, columns];
			for(int rr = 0; rr < rows; ++rr)
			{
				for(int cc = 0; cc < columns; ++cc) retval[rr, cc] = Times(a[rr, cc], b);
			}
			return retval;
		}
		
		public static double[,] Times(int[,] a, double[,] b)

		{
			int rowsa, columnsa;
			GetMatBounds(a, out rowsa, out columnsa);
			int rowsb, columnsb;
			GetMatBounds(b, out rowsb, out columnsb);
			if(rowsa != rowsb || columnsa != columnsb)
			{
				if(rowsa == 1 && columnsa == 1) return Times(a[0, 0], b);
				if(rowsb == 1 && columnsb == 1) return Times(a, b[0, 0]);
				throw new Exception("a and b are not the same shape.");
			}
			double[,] retval = new double[rowsa, columnsa];
			for(int rr = 0; rr < rowsa; ++rr)
			{
				for(int cc = 0; cc < columnsa; ++cc) retval[rr, cc] = Times(a[rr, cc], b[rr, cc]);
			}
			return retval;
		}
		
		public static double Times(double a, int b)

		{
			return a * b;
		}
		
		public static double[] Times(double a, int[] b)

		{
			double[] c = new double[b.Length];
			for(int ii = 0; ii < c.Length; ++ii)
				c[ii] = Times(a, b[ii]);
			return c;
		}
		
		public static double[] Times(double[] a, int b)

		{
			double[] c = new double[a.Length];
			for(int ii = 0; ii < c.Length; ++ii)
				c[ii] = Times(a[ii], b);
			return c;
		}
		
		public static double[] Times(double[] a, int[] b)

		{
			if(a.Length != b.Length)
			{
				if(a.Length == 1)
					return Times(a[0], b);
				if(b.Length == 1)
					return Times(a, b[0]);
				throw new Exception("a.length != b.Length");
			}
			double[] c = new double[a.Length];
			for(int ii = 0; ii < c.Length; ++ii)
				c[ii] = Times(a[ii], b[ii]);
			return c;
		}
		
		public static double[,] Times(double[,] a, int[] b, int axis)

		{
			switch(axis)
			{
				case 1: return TimesFirstAxis(a, b);
				case 2: return TimesSecondAxis(a, b);
				default: throw new Exception("axis must be 1 or 2");
			}
		}
		
		private static double[,] TimesFirstAxis(double[,] a, int[] b)

		{
			int rows, columns;
			GetMatBounds(a, out rows, out columns);
			if(rows != b.Length)
			{
				if(b.Length == 1) return Times(a, b[0]);
				throw new Exception("b.Length does not equal the number of rows in a.");
			}
			double[,] retval = new double[rows, columns];
			for(int rr = 0; rr < rows; ++rr)
			{
				for(int cc = 0; cc < columns; ++cc) retval[rr, cc] = Times(a[rr, cc], b[rr]);
			}
			return retval;
		}
		
		private static double[,] TimesSecondAxis(double[,] a, int[] b)

		{
			int rows, columns;
			GetMatBounds(a, out rows, out columns);
			if(columns != b.Length)
			{
				if(b.Length == 1) return Times(a, b[0]);
				throw new Exception("b.Length does not match the number of columns in a.");
			}
			double[,] retval = new double[rows, columns];
			for(int rr = 0; rr < rows; ++rr)
			{
				for(int cc = 0; cc < columns; ++cc) retval[rr, cc] = Times(a[rr, cc], b[cc]);
			}
			return retval;
		}
		
		public static double[,] Times(double[] a, int[,] b, int axis)

		{
			switch(axis)
			{
				case 1: return TimesFirstAxis(a, b);
				case 2: return TimesSecondAxis(a, b);
				default: throw new Exception("axis is not 1 or 2");
			}
		}
		
		public static double[,] TimesFirstAxis(double[] a, int[,] b)

		{
			int rows, columns;
			GetMatBounds(b, out rows, out columns);
			if(rows != a.Length)
			{
				if(a.Length == 1) return Times(a[0], b);
				throw new Exception("a.Length does not match the number of rows in b.");
			}
			double[,] retval = new double[rows, columns];
			for(int rr = 0; rr < rows; ++rr)
			{
				for(int cc = 0; cc < columns; ++cc) retval[rr, cc] = Times(a[rr], b[rr, cc]);
			}
			return retval;
		}
		
		public static double[,] TimesSecondAxis(double[] a, int[,] b)

		{
			int rows, columns;
			GetMatBounds(b, out rows, out columns);
			if(columns != a.Length)
			{
				if(a.Length == 1) return Times(a[0], b);
				throw new Exception("a.Length does not match the number of columns in b.");
			}
			double[,] retval = new double[rows, columns];
			for(int rr = 0; rr < rows; ++rr)
			{
				for(int cc = 0; cc < columns; ++cc) retval[rr, cc] = Times(a[cc], b[rr, cc]);
			}
			return retval;
		}
		
		public static double[,] Times(double a, int[,] b)

		{
			int rows, columns;
			GetMatBounds(b, out rows, out columns);
			double[,] retval = new double[rows, columns];
			for(int rr = 0; rr < rows; ++rr)
			{
				for(int cc = 0; cc < columns; ++cc) retval[rr, cc] = Times(a, b[rr, cc]);
			}
			return retval;
		}
		
		public static double[,] Times(double[,] a, int b)

		{
			int rows, columns;
			GetMatBounds(a, out rows, out columns);
			double[,] retval = new double[rows, columns];
			for(int rr = 0; rr < rows; ++rr)
			{
				for(int cc = 0; cc < columns; ++cc) retval[rr, cc] = Times(a[rr, cc], b);
			}
			return retval;
		}
		
		public static double[,] Times(double[,] a, int[,] b)

		{
			int rowsa, columnsa;
			GetMatBounds(a, out rowsa, out columnsa);
			int rowsb, columnsb;
			GetMatBounds(b, out rowsb, out columnsb);
			if(rowsa != rowsb || columnsa != columnsb)
			{
				if(rowsa == 1 && columnsa == 1) return Times(a[0, 0], b);
				if(rowsb == 1 && columnsb == 1) return Times(a, b[0, 0]);
				throw new Exception("a and b are not the same shape.");
			}
			double[,] retval = new double[rowsa, columnsa];
			for(int rr = 0; rr < rowsa; ++rr)
			{
				for(int cc = 0; cc < columnsa; ++cc) retval[rr, cc] = Times(a[rr, cc], b[rr, cc]);
			}
			return retval;
		}
		
		public static double Times(double a, double b)

		{
			return a * b;
		}
		
		public static double[] Times(double a, double[] b)

		{
			double[] c = new double[b.Length];
			for(int ii = 0; ii < c.Length; ++ii)
				c[ii] = Times(a, b[ii]);
			return c;
		}
		
		public static double[] Times(double[] a, double b)

		{
			double[] c = new double[a.Length];
			for(int ii = 0; ii < c.Length; ++ii)
				c[ii] = Times(a[ii], b);
			return c;
		}
		
		public static double[] Times(double[] a, double[] b)

		{
			if(a.Length != b.Length)
			{
				if(a.Length == 1)
					return Times(a[0], b);
				if(b.Length == 1)
					return Times(a, b[0]);
				throw new Exception("a.length != b.Length");
			}
			double[] c = new double[a.Length];
			for(int ii = 0; ii < c.Length; ++ii)
				c[ii] = Times(a[ii], b[ii]);
			return c;
		}
		
		public static double[,] Times(double[,] a, double[] b, int axis)

		{
			switch(axis)
			{
				case 1: return TimesFirstAxis(a, b);
				case 2: return TimesSecondAxis(a, b);
				default: throw new Exception("axis must be 1 or 2");
			}
		}
		
		private static double[,] TimesFirstAxis(double[,] a, double[] b)

		{
			int rows, columns;
			GetMatBounds(a, out rows, out columns);
			if(rows != b.Length)
			{
				if(b.Length == 1) return Times(a, b[0]);
				throw new Exception("b.Length does not equal the number of rows in a.");
			}
			double[,] retval = new double[rows, columns];
			for(int rr = 0; rr < rows; ++rr)
			{
				for(int cc = 0; cc < columns; ++cc) retval[rr, cc] = Times(a[rr, cc], b[rr]);
			}
			return retval;
		}
		
		private static double[,] TimesSecondAxis(double[,] a, double[] b)

		{
			int rows, columns;
			GetMatBounds(a, out rows, out columns);
			if(columns != b.Length)
			{
				if(b.Length == 1) return Times(a, b[0]);
				throw new Exception("b.Length does not match the number of columns in a.");
			}
			double[,] retval = new double[rows, columns];
			for(int rr = 0; rr < rows; ++rr)
			{
				for(int cc = 0; cc < columns; ++cc) retval[rr, cc] = Times(a[rr, cc], b[cc]);
			}
			return retval;
		}
		
		public static double[,] Times(double[] a, double[,] b, int axis)

		{
			switch(axis)
			{
				case 1: return TimesFirstAxis(a, b);
				case 2: return TimesSecondAxis(a, b);
				default: throw new Exception("axis is not 1 or 2");
			}
		}
		
		public static double[,] TimesFirstAxis(double[] a, double[,] b)

		{
			int rows, columns;
			GetMatBounds(b, out rows, out columns);
			if(rows != a.Length)
			{
				if(a.Length == 1) return Times(a[0], b);
				throw new Exception("a.Length does not match the number of rows in b.");
			}
			double[,] retval = new double[rows, columns];
			for(int rr = 0; rr < rows; ++rr)
			{
				for(int cc = 0; cc < columns; ++cc) retval[rr, cc] = Times(a[rr], b[rr, cc]);
			}
			return retval;
		}
		
		public static double[,] TimesSecondAxis(double[] a, double[,] b)

		{
			int rows, columns;
			GetMatBounds(b, out rows, out columns);
			if(columns != a.Length)
			{
				if(a.Length == 1) return Times(a[0], b);
				throw new Exception("a.Length does not match the number of columns in b.");
			}
			double[,] retval = new double[rows, columns];
			for(int rr = 0; rr < rows; ++rr)
			{
				for(int cc = 0; cc < columns; ++cc) retval[rr, cc] = Times(a[cc], b[rr, cc]);
			}
			return retval;
		}
		
		public static double[,] Times(double a, double[,] b)

		{
			int rows, columns;
			GetMatBounds(b, out rows, out columns);
			double[,] retval = new double[rows, columns];
			for(int rr = 0; rr < rows; ++rr)
			{
				for(int cc = 0; cc < columns; ++cc) retval[rr, cc] = Times(a, b[rr, cc]);
			}
			return retval;
		}
		
		public static double[,] Times(double[,] a, double b)

		{
			int rows, columns;
			GetMatBounds(a, out rows, out columns);
			double[,] retval = new double[rows, columns];
			for(int rr = 0; rr < rows; ++rr)
			{
				for(int cc = 0; cc < columns; ++cc) retval[rr, cc] = Times(a[rr, cc], b);
			}
			return retval;
		}
		
		public static double[,] Times(double[,] a, double[,] b)

		{
			int rowsa, columnsa;
			GetMatBounds(a, out rowsa, out columnsa);
			int rowsb, columnsb;
			GetMatBounds(b, out rowsb, out columnsb);
			if(rowsa != rowsb || columnsa != columnsb)
			{
				if(rowsa == 1 && columnsa == 1) return Times(a[0, 0], b);
				if(rowsb == 1 && columnsb == 1) return Times(a, b[0, 0]);
				throw new Exception("a and b are not the same shape.");
			}
			double[,] retval = new double[rowsa, columnsa];
			for(int rr = 0; rr < rowsa; ++rr)
			{
				for(int cc = 0; cc < columnsa; ++cc) retval[rr, cc] = Times(a[rr, cc], b[rr, cc]);
			}
			return retval;
		}
		
		public static double Divide(bool a, bool b)

		{
			return ToAplBool(a) / (double)ToAplBool(b);
		}
		
		public static double[] Divide(bool a, bool[] b)

		{
			double[] c = new double[b.Length];
			for(int ii = 0; ii < c.Length; ++ii)
				c[ii] = Divide(a, b[ii]);
			return c;
		}
		
		public static double[] Divide(bool[] a, bool b)

		{
			double[] c = new double[a.Length];
			for(int ii = 0; ii < c.Length; ++ii)
				c[ii] = Divide(a[ii], b);
			return c;
		}
		
		public static double[] Divide(bool[] a, bool[] b)

		{
			if(a.Length != b.Length)
			{
				if(a.Length == 1)
					return Divide(a[0], b);
				if(b.Length == 1)
					return Divide(a, b[0]);
				throw new Exception("a.length != b.Length");
			}
			double[] c = new double[a.Length];
			for(int ii = 0; ii < c.Length; ++ii)
				c[ii] = Divide(a[ii], b[ii]);
			return c;
		}
		
		public static double[,] Divide(bool[,] a, bool[] b, int axis)

		{
			switch(axis)
			{
				case 1: return DivideFirstAxis(a, b);
				case 2: return DivideSecondAxis(a, b);
				default: throw new Exception("axis must be 1 or 2");
			}
		}
		
		private static double[,] DivideFirstAxis(bool[,] a, bool[] b)

		{
			int rows, columns;
			GetMatBounds(a, out rows, out columns);
			if(rows != b.Length)
			{
				if(b.Length == 1) return Divide(a, b[0]);
				throw new Exception("b.Length does not equal the number of rows in a.");
			}
			double[,] retval = new double[rows, columns];
			for(int rr = 0; rr < rows; ++rr)
			{
				for(int cc = 0; cc < columns; ++cc) retval[rr, cc] = Divide(a[rr, cc], b[rr]);
			}
			return retval;
		}
		
		private static double[,] DivideSecondAxis(bool[,] a, bool[] b)

		{
			int rows, columns;
			GetMatBounds(a, out rows, out columns);
			if(columns != b.Length)
			{
				if(b.Length == 1) return Divide(a, b[0]);
				throw new Exception("b.Length does not match the number of columns in a.");
			}
			double[,] retval = new double[rows, columns];
			for(int rr = 0; rr < rows; ++rr)
			{
				for(int cc = 0; cc < columns; ++cc) retval[rr, cc] = Divide(a[rr, cc], b[cc]);
			}
			return retval;
		}
		
		public static double[,] Divide(bool[] a, bool[,] b, int axis)

		{
			switch(axis)
			{
				case 1: return DivideFirstAxis(a, b);
				case 2: return DivideSecondAxis(a, b);
				default: throw new Exception("axis is not 1 or 2");
			}
		}
		
		public static double[,] DivideFirstAxis(bool[] a, bool[,] b)

		{
			int rows, columns;
			GetMatBounds(b, out rows, out columns);
			if(rows != a.Length)
			{
				if(a.Length == 1) return Divide(a[0], b);
				throw new Exception("a.Length does not match the number of rows in b.");
			}
			double[,] retval = new double[rows, columns];
			for(int rr = 0; rr < rows; ++rr)
			{
				for(int cc = 0; cc < columns; ++cc) retval[rr, cc] = Divide(a[rr], b[rr, cc]);
			}
			return retval;
		}
		
		public static double[,] DivideSecondAxis(bool[] a, bool[,] b)

		{
			int rows, columns;
			GetMatBounds(b, out rows, out columns);
			if(columns != a.Length)
			{
				if(a.Length == 1) return Divide(a[0], b);
				throw new Exception("a.Length does not match the number of columns in b.");
			}
			double[,] retval = new double[rows, columns];
			for(int rr = 0; rr < rows; ++rr)
			{
				for(int cc = 0; cc < columns; ++cc) retval[rr, cc] = Divide(a[cc], b[rr, cc]);
			}
			return retval;
		}
		
		public static double[,] Divide(bool a, bool[,] b)

		{
			int rows, columns;
			GetMatBounds(b, out rows, out columns);
			double[,] retval = new double[rows, columns];
			for(int rr = 0; rr < rows; ++rr)
			{
				for(int cc = 0; cc < columns; ++cc) retval[rr, cc] = Divide(a, b[rr, cc]);
			}
			return retval;
		}
		
		public static double[,] Divide(bool[,] a, bool b)

		{
			int rows, columns;
			GetMatBounds(a, out rows, out columns);
			double[,] retval = new double[rows, columns];
			for(int rr = 0; rr < rows; ++rr)
			{
				for(int cc = 0; cc < columns; ++cc) retval[rr, cc] = Divide(a[rr, cc], b);
			}
			return retval;
		}
		
		public static double[,] Divide(bool[,] a, bool[,] b)

		{
			int rowsa, columnsa;
			GetMatBounds(a, out rowsa, out columnsa);
			int rowsb, columnsb;
			GetMatBounds(b, out rowsb, out columnsb);
			if(rowsa != rowsb || columnsa != columnsb)
			{
				if(rowsa == 1 && columnsa == 1) return Divide(a[0, 0], b);
				if(rowsb == 1 && columnsb == 1) return Divide(a, b[0, 0]);
				throw new Exception("a and b are not the same shape.");
			}
			double[,] retval = new double[rowsa, columnsa];
			for(int rr = 0; rr < rowsa; ++rr)
			{
				for(int cc = 0; cc < columnsa; ++cc) retval[rr, cc] = Divide(a[rr, cc], b[rr, cc]);
			}
			return retval;
		}
		
		public static double Divide(bool a, int b)

		{
			return ToAplBool(a) / (double)b;
		}
		
		public static double[] Divide(bool a, int[] b)

		{
			double[] c = new double[b.Length];
			for(int ii = 0; ii < c.Length; ++ii)
				c[ii] = Divide(a, b[ii]);
			return c;
		}
		
		public static double[] Divide(bool[] a, int b)

		{
			double[] c = new double[a.Length];
			for(int ii = 0; ii < c.Length; ++ii)
				c[ii] = Divide(a[ii], b);
			return c;
		}
		
		public static double[] Divide(bool[] a, int[] b)

		{
			if(a.Length != b.Length)
			{
				if(a.Length == 1)
					return Divide(a[0], b);
				if(b.Length == 1)
					return Divide(a, b[0]);
				throw new Exception("a.length != b.Length");
			}
			double[] c = new double[a.Length];
			for(int ii = 0; ii < c.Length; ++ii)
				c[ii] = Divide(a[ii], b[ii]);
			return c;
		}
		
		public static double[,] Divide(bool[,] a, int[] b, int axis)

		{
			switch(axis)
			{
				case 1: return DivideFirstAxis(a, b);
				case 2: return DivideSecondAxis(a, b);
				default: throw new Exception("axis must be 1 or 2");
			}
		}
		
		private static double[,] DivideFirstAxis(bool[,] a, int[] b)

		{
			int rows, columns;
			GetMatBounds(a, out rows, out columns);
			if(rows != b.Length)
			{
				if(b.Length == 1) return Divide(a, b[0]);
				throw new Exception("b.Length does not equal the number of rows in a.");
			}
			double[,] retval = new double[rows, columns];
			for(int rr = 0; rr < rows; ++rr)
			{
				for(int cc = 0; cc < columns; ++cc) retval[rr, cc] = Divide(a[rr, cc], b[rr]);
			}
			return retval;
		}
		
		private static double[,] DivideSecondAxis(bool[,] a, int[] b)

		{
			int rows, columns;
			GetMatBounds(a, out rows, out columns);
			if(columns != b.Length)
			{
				if(b.Length == 1) return Divide(a, b[0]);
				throw new Exception("b.Length does not match the number of columns in a.");
			}
			double[,] retval = new double[rows, columns];
			for(int rr = 0; rr < rows; ++rr)
			{
				for(int cc = 0; cc < columns; ++cc) retval[rr, cc] = Divide(a[rr, cc], b[cc]);
			}
			return retval;
		}
		
		public static double[,] Divide(bool[] a, int[,] b, int axis)

		{
			switch(axis)
			{
				case 1: return DivideFirstAxis(a, b);
				case 2: return DivideSecondAxis(a, b);
				default: throw new Exception("axis is not 1 or 2");
			}
		}
		
		public static double[,] DivideFirstAxis(bool[] a, int[,] b)

		{
			int rows, columns;
			GetMatBounds(b, out rows, out columns);
			if(rows != a.Length)
			{
				if(a.Length == 1) return Divide(a[0], b);
				throw new Exception("a.Length does not match the number of rows in b.");
			}
			double[,] retval = new double[rows, columns];
			for(int rr = 0; rr < rows; ++rr)
			{
				for(int cc = 0; cc < columns; ++cc) retval[rr, cc] = Divide(a[rr], b[rr, cc]);
			}
			return retval;
		}
		
		public static double[,] DivideSecondAxis(bool[] a, int[,] b)

		{
			int rows, columns;
			GetMatBounds(b, out rows, out columns);
			if(columns != a.Length)
			{
				if(a.Length == 1) return Divide(a[0], b);
				throw new Exception("a.Length does not match the number of columns in b.");
			}
			double[,] retval = new double[rows, columns];
			for(int rr = 0; rr < rows; ++rr)
			{
				for(int cc = 0; cc < columns; ++cc) retval[rr, cc] = Divide(a[cc], b[rr, cc]);
			}
			return retval;
		}
		
		public static double[,] Divide(bool a, int[,] b)

		{
			int rows, columns;
			GetMatBounds(b, out rows, out columns);
			double[,] retval = new double[rows, columns];
			for(int rr = 0; rr < rows; ++rr)
			{
				for(int cc = 0; cc < columns; ++cc) retval[rr, cc] = Divide(a, b[rr, cc]);
			}
			return retval;
		}
		
		public static double[,] Divide(bool[,] a, int b)

		{
			int rows, columns;
			GetMatBounds(a, out rows, out columns);
			double[,] retval = new double[rows, columns];
			for(int rr = 0; rr < rows; ++rr)
			{
				for(int cc = 0; cc < columns; ++cc) retval[rr, cc] = Divide(a[rr, cc], b);
			}
			return retval;
		}
		
		public static double[,] Divide(bool[,] a, int[,] b)

		{
			int rowsa, columnsa;
			GetMatBounds(a, out rowsa, out columnsa);
			int rowsb, columnsb;
			GetMatBounds(b, out rowsb, out columnsb);
			if(rowsa != rowsb || columnsa != columnsb)
			{
				if(rowsa == 1 && columnsa == 1) return Divide(a[0, 0], b);
				if(rowsb == 1 && columnsb == 1) return Divide(a, b[0, 0]);
				throw new Exception("a and b are not the same shape.");
			}
			double[,] retval = new double[rowsa, columnsa];
			for(int rr = 0; rr < rowsa; ++rr)
			{
				for(int cc = 0; cc < columnsa; ++cc) retval[rr, cc] = Divide(a[rr, cc], b[rr, cc]);
			}
			return retval;
		}
		
		public static double Divide(bool a, double b)

		{
			return ToAplBool(a) / (double)b;
		}
		
		public static double[] Divide(bool a, double[] b)

		{
			double[] c = new double[b.Length];
			for(int ii = 0; ii < c.Length; ++ii)
				c[ii] = Divide(a, b[ii]);
			return c;
		}
		
		public static double[] Divide(bool[] a, double b)

		{
			double[] c = new double[a.Length];
			for(int ii = 0; ii < c.Length; ++ii)
				c[ii] = Divide(a[ii], b);
			return c;
		}
		
		public static double[] Divide(bool[] a, double[] b)

		{
			if(a.Length != b.Length)
			{
				if(a.Length == 1)
					return Divide(a[0], b);
				if(b.Length == 1)
					return Divide(a, b[0]);
				throw new Exception("a.length != b.Length");
			}
			double[] c = new double[a.Length];
			for(int ii = 0; ii < c.Length; ++ii)
				c[ii] = Divide(a[ii], b[ii]);
			return c;
		}
		
		public static double[,] Divide(bool[,] a, double[] b, int axis)

		{
			switch(axis)
			{
				case 1: return DivideFirstAxis(a, b);
				case 2: return DivideSecondAxis(a, b);
				default: throw new Exception("axis must be 1 or 2");
			}
		}
		
		private static double[,] DivideFirstAxis(bool[,] a, double[] b)

		{
			int rows, columns;
			GetMatBounds(a, out rows, out columns);
			if(rows != b.Length)
			{
				if(b.Length == 1) return Divide(a, b[0]);
				throw new Exception("b.Length does not equal the number of rows in a.");
			}
			double[,] retval = new double[rows, columns];
			for(int rr = 0; rr < rows; ++rr)
			{
				for(int cc = 0; cc < columns; ++cc) retval[rr, cc] = Divide(a[rr, cc], b[rr]);
			}
			return retval;
		}
		
		private static double[,] DivideSecondAxis(bool[,] a, double[] b)

		{
			int rows, columns;
			GetMatBounds(a, out rows, out columns);
			if(columns != b.Length)
			{
				if(b.Length == 1) return Divide(a, b[0]);
				throw new Exception("b.Length does not match the number of columns in a.");
			}
			double[,] retval = new double[rows, columns];
			for(int rr = 0; rr < rows; ++rr)
			{
				for(int cc = 0; cc < columns; ++cc) retval[rr, cc] = Divide(a[rr, cc], b[cc]);
			}
			return retval;
		}
		
		public static double[,] Divide(bool[] a, double[,] b, int axis)

		{
			switch(axis)
			{
				case 1: return DivideFirstAxis(a, b);
				case 2: return DivideSecondAxis(a, b);
				default: throw new Exception("axis is not 1 or 2");
			}
		}
		
		public static double[,] DivideFirstAxis(bool[] a, double[,] b)

		{
			int rows, columns;
			GetMatBounds(b, out rows, out columns);
			if(rows != a.Length)
			{
				if(a.Length == 1) return Divide(a[0], b);
				throw new Exception("a.Length does not match the number of rows in b.");
			}
			double[,] retval = new double[rows, columns];
			for(int rr = 0; rr < rows; ++rr)
			{
				for(int cc = 0; cc < columns; ++cc) retval[rr, cc] = Divide(a[rr], b[rr, cc]);
			}
			return retval;
		}
    }
}
