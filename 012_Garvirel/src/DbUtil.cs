using System;
using System.Data;

namespace Garvirel
{
	/// <summary>
	/// A utility class for manipulating and converting data from DataRows and DataColumns.
	/// </summary>
	public sealed class DbUtil
	{
		/// <summary>
		/// The private constructor blocks instances, since every member is static.
		/// </summary>
		private DbUtil() {}
		
		/// <summary>
		/// Turns a selection of rows into an array of integers, converting from double or DateTime
		/// type (using d.ToOADate) or from an object type if they're convertible to integer
		/// (using Convert.ToInt32).
		/// </summary>
		/// <param name="sel">The DataRow selection to pick items from.</param>
		/// <param name="cols">The columns to return.</param>
		/// <returns>An array of ints.</returns>
		public static int[][] GetIntegers(DataRow[] sel, params string[] cols) {
			// Missing values default to 0.
			return GetIntegers(sel, 0, cols);
		}

		/// <summary>
		/// Turns a selection of rows into an array of integers, converting from double or DateTime
		/// type (using d.ToOADate) or from an object type if they're convertible to integer
		/// (using Convert.ToInt32).
		/// </summary>
		/// <param name="sel">The DataRow selection to pick items from.</param>
		/// <param name="nullFiller">The number to replace null values with.</param>
		/// <param name="cols">The columns to return.</param>
		/// <returns>An array of ints.</returns>
		public static int[][] GetIntegers(DataRow[] sel, int nullFiller, params string[] cols) {
			// One inner array is built per column name, in the given order. An empty cols gives an
			// empty outer array. If one name is unknown, the exception stops the loop and nothing
			// is returned.
			int[][] ret = new int[cols.Length][];
			for(int i = 0; i < ret.Length; i++) {
				ret[i] = GetIntegers(sel, nullFiller, cols[i]);
			}
			return ret;
		}

		/// <summary>
		/// Turns two selections of rows into an array of integers, converting from double or DateTime
		/// type (using d.ToOADate) or from an object type if they're convertible to integer
		/// (using Convert.ToInt32).
		/// </summary>
		/// <param name="sel">The DataRow selection to pick items from.</param>
		/// <param name="filler">The number to replace null values with.</param>
		/// <param name="col1">The first column to return.</param>
		/// <param name="col2">The second column to return.</param>
		/// <returns>A 2-d array of ints: result[0] is col1, result[1] is col2.</returns>
		public static int[][] GetIntegers(DataRow[] sel, int filler, string col1, string col2) {
			// This gives the same result as the params overload called with two names: result[0]
			// is col1 and result[1] is col2.
			int[][] ret = new int[2][];
			ret[0] = GetIntegers(sel, filler, col1);
			ret[1] = GetIntegers(sel, filler, col2);
			return ret;
		}

		/// <summary>
		/// Turns a selection of rows into an array of integers, converting from double or DateTime
		/// type (using d.ToOADate) or from an object type if they're convertible to integer
		/// (using Convert.ToInt32).
		/// </summary>
		/// <param name="sel">The DataRow selection to pick items from.</param>
		/// <param name="col">The column to return.</param>
		/// <returns>An array of ints.</returns>
		public static int[] GetIntegers(DataRow[] sel, string col) {
			return GetIntegers(sel, 0, col);
		}
		
		/// <summary>
		/// Turns a selection of rows into an array of integers, converting from double or DateTime
		/// type (using d.ToOADate) or from an object type if they're convertible to integer
		/// (using Convert.ToInt32).
		/// </summary>
		/// <param name="sel">The DataRow selection to pick items from.</param>
		/// <param name="nullFiller">The number to replace db.NullValue with.</param>
		/// <param name="col">The column to return.</param>
		/// <returns>An array of ints.</returns>
		public static int[] GetIntegers(DataRow[] sel, int nullFiller, string col) {
			int[] ret = new int[sel.Length];
			// An empty selection returns at once, before sel[0] is read, so an unknown column name
			// is not detected in this case.
			if(0 == ret.Length) return ret;
			Type colType;
			try {
				// The column type comes from the first row's table only, and every later row is
				// converted by that type. An unknown name makes Columns[col] return null, so
				// reading DataType throws, and that error is reported as an ArgumentException
				// naming the column.
				colType = sel[0].Table.Columns[col].DataType;
			} catch {throw new ArgumentException("Column name \"" + col + "\" not matched in selection");}
			object val;
			for(int i = 0; i < ret.Length; i++) {
				val = sel[i][col];
				// DBNull is tested before any type branch, so a missing value always becomes the
				// filler and never reaches a cast. Double and float values are rounded by adding
				// 0.5 and truncating, so 2.5 gives 3 and 2.4 gives 2. DateTime values become a
				// whole OLE Automation day number, and the cast drops the time of day. TimeSpan
				// values become whole seconds, so 90.9 seconds gives 90.
				if(DBNull.Value == val) 
					ret[i] = nullFiller;
				else if(typeof(double) == colType || typeof(float) == colType)
					ret[i] = (int)(Convert.ToDouble(val) + 0.5);
				else if(typeof(DateTime) == colType)
					ret[i] = (int)((DateTime)val).ToOADate();
				else if(typeof(TimeSpan) == colType)
					ret[i] = (int)((TimeSpan)val).TotalSeconds;
				else {
					try {
						// Any failure here, whether unparseable text, overflow or an unsupported
						// type, is reported as the same ArgumentException naming the column.
						ret[i] = Convert.ToInt32(val);
					} catch {
						throw new ArgumentException("Column \"" + col + "\" cannot be coerced to integer");
					}
				}
			}
			return ret;
		}

		/// <summary>
		/// Turns a selection of rows into an array of doubles, converting from DateTime type
		/// (to double using d.ToOADate) or from an object type if they're convertible to double
		/// (using Convert.ToDouble).
		/// </summary>
		/// <param name="sel">The DataRow selection to pick items from.</param>
		/// <param name="filler">The number to replace db.NullValue with.</param>
		/// <param name="col1">The first column to return.</param>
		/// <param name="col2">The second column to return.</param>
		/// <returns>A 2D array of doubles.</returns>
		public static double[][] GetDoubles(DataRow[] sel, double filler, string col1, string col2) {
			double[][] ret = new double[2][];
			ret[0] = GetDoubles(sel, filler, col1);
			ret[1] = GetDoubles(sel, filler, col2);
			return ret;
		}

		/// <summary>
		/// Turns a selection of rows into an array of doubles, converting from DateTime type
		/// (to double using d.ToOADate) or from an object type if they're convertible to double
		/// (using Convert.ToDouble).
		/// </summary>
		/// <param name="sel">The DataRow selection to pick items from.</param>
		/// <param name="cols">The columns to return.</param>
		/// <returns>A 2D array of doubles.</returns>
		public static double[][] GetDoubles(DataRow[] sel, params string[] cols) {
			// Missing values default to 0.
			return GetDoubles(sel, 0, cols);
		}

		/// <summary>
		/// Turns a selection of rows into an array of doubles, converting from DateTime type
		/// (to double using d.ToOADate) or from an object type if they're convertible to double
		/// (using Convert.ToDouble).
		/// </summary>
		/// <param name="sel">The DataRow selection to pick items from.</param>
		/// <param name="nullFiller">The number to replace db.NullValue with.</param>
		/// <param name="cols">The columns to return.</param>
		/// <returns>A 2D array of doubles.</returns>
		public static double[][] GetDoubles(DataRow[] sel, double nullFiller, params string[] cols) {
			// One inner array is built per column name, in the given order. An empty cols gives an
			// empty outer array. If one name is unknown, the exception stops the loop and nothing
			// is returned.
			double[][] ret = new double[cols.Length][];
			for(int i = 0; i < ret.Length; i++) {
				ret[i] = GetDoubles(sel, nullFiller, cols[i]);
			}
			return ret;
		}

		/// <summary>
		/// Turns a selection of rows into an array of doubles, converting from DateTime type
		/// (to double using d.ToOADate) or from an object type if they're convertible to double
		/// (using Convert.ToDouble).
		/// </summary>
		/// <param name="sel">The DataRow selection to pick items from.</param>
		/// <param name="col">The column to return.</param>
		/// <returns>An array of doubles.</returns>
		public static double[] GetDoubles(DataRow[] sel, string col) {
			return GetDoubles(sel, 0, col);
		}

		/// <summary>
		/// Turns a selection of rows into an array of doubles, converting from DateTime type
		/// (to double using d.ToOADate) or from an object type if they're convertible to double
		/// (using Convert.ToDouble).
		/// </summary>
		/// <param name="sel">The DataRow selection to pick items from.</param>
		/// <param name="nullFiller">The number to replace db.NullValue with.</param>
		/// <param name="col">The column to return.</param>
		/// <returns>An array of doubles.</returns>
		public static double[] GetDoubles(DataRow[] sel, double nullFiller, string col) {
			double[] ret = new double[sel.Length];
			if(0 == ret.Length) return ret;
			Type colType;
			try {
				colType = sel[0].Table.Columns[col].DataType;
			} catch {throw new ArgumentException("Column name \"" + col + "\" not matched in selection");}
			object val;
			for(int i = 0; i < ret.Length; i++) {
				val = sel[i][col];
				// DBNull is tested first, so a missing value always becomes the filler. DateTime
				// values keep their time of day as the fraction of an OLE Automation date, with
				// noon adding 0.5. TimeSpan values become total seconds with the fraction kept, so
				// one and a half minutes gives 90.
				if(DBNull.Value == val)
					ret[i] = nullFiller;
				else if(typeof(DateTime) == colType)
					ret[i] = ((DateTime)val).ToOADate();
				else if(typeof(TimeSpan) == colType)
					ret[i] = ((TimeSpan)val).TotalSeconds;
				else {
					try {
						// Any failure here, whether unparseable text or an unsupported type, is
						// reported as the same ArgumentException naming the column.
						ret[i] = Convert.ToDouble(val);
					} catch {
						throw new ArgumentException("Column \"" + col + "\" cannot be coerced to double");
					}
				}
			}
			return ret;
		}

		/// <summary>
		/// Turns a selection of rows into an array of two arrays of strings
		/// (by calling obj.ToString for objects).
		/// </summary>
		/// <param name="sel">The DataRow selection to pick items from.</param>
		/// <param name="filler">The string to replace db.NullValue with.</param>
		/// <param name="col1">The first column to return.</param>
		/// <param name="col2">The second column to return.</param>
		/// <returns>An array of two arrays: result[0] is string values of col1, result[1] is col2.</returns>
		public static string[][] GetStrings(DataRow[] sel, string filler, string col1, string col2) {
			string[][] ret = new string[2][];
			ret[0] = GetStrings(sel, filler, col1);
			ret[1] = GetStrings(sel, filler, col2);
			return ret;
		}

		/// <summary>
		/// Turns a selection of rows into an array of arrays of strings
		/// (by calling obj.ToString for objects).
		/// </summary>
		/// <param name="sel">The DataRow selection to pick items from.</param>
		/// <param name="cols">The columns to return.</param>
		/// <returns>An array of arrays: result[0] is string values of cols[0], etc.</returns>
		public static string[][] GetStrings(DataRow[] sel, params string[] cols) {
			// Missing values default to an empty string.
			return GetStrings(sel, "", cols);
		}

		/// <summary>
		/// Turns a selection of rows into an array of arrays of strings
		/// (by calling obj.ToString for objects).
		/// </summary>
		/// <param name="sel">The DataRow selection to pick items from.</param>
		/// <param name="nullFiller">The string to replace db.NullValue with.</param>
		/// <param name="cols">The columns to return.</param>
		/// <returns>An array of arrays: result[0] is string values of cols[0], etc.</returns>
		public static string[][] GetStrings(DataRow[] sel, string nullFiller, params string[] cols) {
			// One inner array is built per column name, in the given order. An empty cols gives an
			// empty outer array. If one name is unknown, the exception stops the loop and nothing
			// is returned.
			string[][] ret = new string[cols.Length][];
			for(int i = 0; i < ret.Length; i++) {
				ret[i] = GetStrings(sel, nullFiller, cols[i]);
			}
			return ret;
		}

		/// <summary>
		/// Turns a selection of rows into an array of strings
		/// (by calling obj.ToString for objects).
		/// </summary>
		/// <param name="sel">The DataRow selection to pick items from.</param>
		/// <param name="col">The column to return.</param>
		/// <returns>An array of strings.</returns>
		public static string[] GetStrings(DataRow[] sel, string col) {
			return GetStrings(sel, "", col);
		}

		/// <summary>
		/// Turns a selection of rows into an array of strings
		/// (by calling obj.ToString for objects).
		/// </summary>
		/// <param name="sel">The DataRow selection to pick items from.</param>
		/// <param name="nullFiller">The string to replace db.NullValue with.</param>
		/// <param name="col">The column to return.</param>
		/// <returns>An array of strings.</returns>
		public static string[] GetStrings(DataRow[] sel, string nullFiller, string col) {
			string[] ret = new string[sel.Length];
			if(0 == ret.Length) return ret;
			try {
				// This call only checks that the column exists, and its result is not used. Every
				// value is turned into text, so no type check is needed.
				sel[0].Table.Columns[col].DataType.ToString();
			} catch {throw new ArgumentException("Column name \"" + col + "\" not matched in selection");}
			object val;
			for(int i = 0; i < ret.Length; i++) {
				val = sel[i][col];
				if(DBNull.Value == val)
					ret[i] = nullFiller;
				else
					ret[i] = val.ToString();
			}
			return ret;
		}

	}
}
