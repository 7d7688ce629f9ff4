#region Using directives

using System;
using System.Data;
using System.Text;
using System.Globalization;

#endregion

namespace Garvirel {
	/// <summary>
	///   Collection of methods for manipulating arrays
	/// </summary>
	public sealed partial class SharpArrays {
		#region APPEND/JOIN

		/// <summary>
		///   Join a and b together where a is a given matrix and b is a value.
		///   
		///   ex: mat &,[1] 5 -> which appends 5 to the end of each row.
		/// </summary>
		/// <param name="a">
		///   Matrix
		/// </param>
		/// <param name="b">
		///	  value to be appended on the desired axis.
		/// </param>
		/// <returns>
		///   appended matrix of a and b
		/// </returns>
		private static Array JoinMat(Array a, Object b)
		{
			// Builds a copy with one extra last column whose every cell is b. For example, [1 2; 3
			// 4] with 5 gives [1 2 5; 3 4 5]. SetValue throws InvalidCastException if b does not
			// fit the element type.
			int rows, columns;
			GetMatBounds(a, out rows, out columns);

			Array aResult = Array.CreateInstance(
				a.GetType().GetElementType(), rows, columns+1);

			for (int i = 0; i < rows; i++)
			{
				for (int j = 0; j < columns; j++)
					aResult.SetValue(a.GetValue(i, j), i, j);

				aResult.SetValue(b, i, columns);
			}

			return aResult;
		}

		/// <summary>
		///   Join a and b together where a is a given matrix and b is a value.
		///   
		///   ex: mat &,[0] 5 -> which appends a row of 5 to the end of the matrix.
		/// </summary>
		/// <param name="a">
		///   Matrix
		/// </param>
		/// <param name="b">
		///	  value to be appended on the desired axis.
		/// </param>
		/// <returns>
		///   appended matrix of a and b
		/// </returns>
		private static Array JoinMatFirst(Array a, object b)
		{
			int rows, columns;
			GetMatBounds(a, out rows, out columns);

			Array aResult = Array.CreateInstance(
				a.GetType().GetElementType(), rows+1, columns);

			// Walks column by column, copying each column and then setting its new cell in row
			// index rows.
			for (int i = 0; i < columns; i++)
			{
				for (int j = 0; j < rows; j++)
					aResult.SetValue(a.GetValue(j, i), j, i);

				aResult.SetValue(b, rows, i);
			}

			return aResult;
		}

		/// <summary>
		///   Join a and b together where a is an object and b is a 
		///   vector or a matrix.
		///   
		///   ex: 5 , vector -> which places a 5 at the front of the
		///          resulting vector.
		/// </summary>
		/// <param name="a">
		///	  value to be joined with the given array.
		/// </param>
		/// <param name="b">
		///   Array given.  Must be a vector or a matrix.
		/// </param>
		/// <returns>
		///   Join of value a and array b.
		/// </returns>
		public static Array Join(object a, Array b) 
		{
			// The types must match exactly; a boxed int joined to a double[] throws rather than
			// converting.
			if(a.GetType() != b.GetType().GetElementType())
				throw new Exception("a and b are different types.");

			// With a typed as object and b as Array, overload resolution picks JoinMat(object,
			// Array). A matrix therefore gets a new first column holding a, not the appended last
			// column of JoinMat(Array, object).
			switch(b.Rank) {
				case 1: return JoinArray(a, b);		// vector
				case 2: return JoinMat  (a, b);		// matrix
				default:
					throw new ArgumentException("b.Rank should be 1 or 2");
			}
		}

		/// <summary>
		///   Join a and b together along the first axis where a is an 
		///   object and b is a vector or a matrix.
		///   
		///   ex: 5 ,[0] vector -> which places a 5 at the front of the
		///          resulting vector.
		/// </summary>
		/// <param name="a">
		///	  value to be joined with the given array.
		/// </param>
		/// <param name="b">
		///   Array given.  Must be a vector or a matrix.
		/// </param>
		/// <returns>
		///   JoinFirst of value a and array b.
		/// </returns>
		public static Array JoinFirst(object a, Array b)
		{
			if(a.GetType() != b.GetType().GetElementType())
				throw new Exception("a and b are different types.");

			// A matrix gets a new first row filled with a; a vector is handled the same as in
			// Join.
			switch(b.Rank) {
				case 1:	return JoinArray	(a, b);	// vector
				case 2:	return JoinMatFirst	(a, b); // matrix
				default:
					throw new ArgumentException("b.Rank should be 1 or 2");
			}
		}

		/// <summary>
		///   JoinFirst for an array given with a value
		///   ex: 1, [1, 2, 3] -> [1, 1, 2, 3] 
		/// </summary>
		/// <param name="a">
		///   value to be joint with the given array
		/// </param>
		/// <param name="b">
		///   array to be joined with the given value
		/// </param>
		/// <returns>
		///   new array consisting of a seed value and the array given.
		/// </returns>
		private static Array JoinArray(object a, Array b)
		{
			// The element type comes from a, which the callers have checked equals b's element
			// type, and b is copied in after slot 0. For example, 1 , [1 2 3] gives [1 1 2 3].
			Array result = Array.CreateInstance(a.GetType(), b.Length+1);
			result.SetValue(a, 0);
			Array.Copy(b, 0, result, 1, b.Length);
			return result;
		}

		/// <summary>
		///   JoinFirst for a scalar and a matrix
		/// </summary>
		/// <param name="a">
		///	  value to be joint with the given matrix
		/// </param>
		/// <param name="b">
		///   Matrix given
		/// </param>
		/// <returns>
		///   JoinFirst of Scalar "a" and Matrix "b"
		/// </returns>
		private static Array JoinMat(object a, Array b)
		{
			int rows, columns;
			GetMatBounds(b, out rows, out columns);

			Array result = Array.CreateInstance(
											b.GetType().GetElementType(),
											rows, columns+1);

			for (int i = 0; i < rows; i++)
			{
				// Column 0 of every row gets a, so the data shifts right by one: result[i,j] takes
				// b[i,j-1].
				result.SetValue(a, i, 0);
				for (int j = 1; j <= columns; j++)
				{
					result.SetValue(b.GetValue(i, j-1), i, j);
				}
			}

			return result;
		}

		/// <summary>
		///   Joins a value as a new first row into a matrix.
		/// </summary>
		/// <param name="a">
		///	  value to be append on the first rank of the given array.
		/// </param>
		/// <param name="b">
		///   Array given.
		/// </param>
		/// <returns>
		///   Returns 5 , [1 2 3; 4 5 6] -> [5 5 5; 1 2 3; 4 5 6]
		/// </returns>
		private static Array JoinMatFirst(object a, Array b)
		{
			int rows, columns;
			GetMatBounds(b, out rows, out columns);

			Array result = Array.CreateInstance(
											b.GetType().GetElementType(),
											rows+1, columns);

			for(int i = 0; i < columns; ++i)
			{
				// Row 0 gets a, and data row j moves down to row j+1.
				result.SetValue(a, 0, i);
				for(int j = 0; j < rows; ++j)
					result.SetValue(b.GetValue(j, i), j+1, i);
			}

			return result;
		}

		#endregion

		#region BOOLEAN OPERATORS

		/// <summary>
		///   For a scalar boolean array.  Perform the SUM-SCAN
		///   and return the result.
		/// </summary>
		/// <param name="data">
		///   boolean scalar you wish to sum.
		/// </param>
		/// <returns>
		///   SUM of input data.
		/// </returns>
		public static int SumScan(bool data) 
		{ 
			return SumScan(ToAplBool(data));
		}

		/// <summary>
		///   For a vector boolean array.  Perform the SUM-SCAN
		///   and return the result.
		/// </summary>
		/// <param name="data">
		///   boolean vector you wish to perform the SUM-SCAN on
		/// </param>
		/// <returns>
		///   SUM-SCAN of input data
		/// </returns>
		public static int[] SumScan(bool[] data)
		{
			return SumScan(ToAplBool(data));
		}

		#endregion

		#region REVERSE

		/// <summary>
		///   Reverse the array along the first axis
		/// </summary>
		/// <param name="data">
		///   string array you wish to reverse
		/// </param>
		/// <returns>
		///   reversed string array.
		/// </returns>
		public static string[][] Reverse(string[][] data)
		{
			// Only the outer array is reversed. The inner arrays are the same objects as in data,
			// so changing one changes both.
			string[][] output = new string[data.Length][];
			for (int i = 0; i < data.Length; i++)
				output[output.Length-i-1] = data[i];
			return output;
		}

		#endregion

		#region EMPTY
		/// <summary>
		///   Returns true if the array given is empty.  I.E. array.Length = 0.
		/// </summary>
		/// <param name="data">
		///   data to test to see if its empty
		/// </param>
		/// <returns>
		///   true if the data given is an empty array
		/// </returns>
		public static bool IsEmpty(Array data)
		{
			return data.Length == 0;
		}
		public static bool IsEmpty(string data)
		{
			return data.Length == 0;
		}
		#endregion

		#region MEMBER-OF

		/// <summary>
		///   Member-Of.  left elements are in list of right elements.
		///   for example, string e="FOO" e e  [1] 'FO' -> 1 1 0
		///   
		///   199 is a safe bet to use for determining if this implementation
		///   is better than a linear search.
		/// </summary>
		/// <param name="a">
		///   left string
		/// </param>
		/// <param name="b">
		///   right character set
		/// </param>
		/// <returns>
		///   true for any "a" that is found in "b"
		/// </returns>
		public static bool[] MemberOf(string a, char[] b)		
		{
			// One result per character of a; an empty a gives an empty array.
			bool[] output = new bool[a.Length];
			for(int i = 0; i < output.Length; ++i)
				output[i] = MemberOf(a[i], b);
		
			return output;
		}

		/// <summary>
		///   Member-Of.  left elements are in list of right elements.
		///   for example, string e="FOO" e e  [1] 'FO' -> 1 1 0
		/// </summary>
		/// <param name="a">
		///   left string
		/// </param>
		/// <param name="b">
		///   right character
		/// </param>
		/// <returns>
		///   all elements are true that match the right character
		/// </returns>
		public static bool[] MemberOf(string a, char b)		
		{
			bool[] output = new bool[a.Length];
			for(int i = 0; i < output.Length; ++i)
				output[i] = (a[i] == b);

			return output;
		}

		/// <summary>
		///   Member-Of.  left elements are in list of right elements.
		///   for example, string e="FOO" e e  [1] 'FO' -> 1 1 0
		///   
		///   199 is a safe bet to use for determining if this implementation
		///   is better than a linear search.
		/// </summary>
		/// <param name="a">
		///   left character
		/// </param>
		/// <param name="b">
		///   right character set
		/// </param>
		/// <returns>
		///   true for any "a" that is found in "b"
		/// </returns>
		public static bool MemberOf(char a , string b)		
		{
			// Stops at the first match; an empty b gives false.
			foreach(char c in b)
				if(c == a) return true;

			return false;
		}

		/// <summary>
		///   Member-Of.  left elements are in list of right elements.
		///   for example, string e="FOO" e e  [1] 'FO' -> 1 1 0
		/// </summary>
		/// <param name="a">
		///   left string
		/// </param>
		/// <param name="b">
		///   right string
		/// </param>
		/// <returns>
		///  true for any character of the left string
		///  that is found in the right string
		/// </returns>
		public static bool[] MemberOf(string a, string b)
		{
			return MemberOf(a.ToCharArray(), b.ToCharArray());
		}
		#endregion

		#region TAKE
		
		#region FIRST
		/// <summary>
		///   Extrach the first element of a multi-dimensional
		///   array.
		///   
		///   ex: first input object[] {1, "a"} -> 1
		/// </summary>
		/// <param name="data">
		///   array you wish to extrach its first element from
		/// </param>
		/// <returns>
		///   first element of the array 
		///   only works for 1 or 2-d arrays
		/// </returns>
		public static object First(Array data)
		{
			// Rank 2 takes the element at row 0, column 0; ranks above 2 throw.
			if(data.Rank > 2)
				throw new ArgumentException(
					"First does not support arrays of rank > 2");

			// its a matrix
			if(data.Rank == 2) return FirstMat(data);

			// An empty vector gives null instead of throwing, so callers must allow a null result.
			if(data.Length == 0) return null;
			return data.GetValue(0);
		}

		/// <summary>
		///   Take for arrays that are a matrix
		/// </summary>
		/// <param name="data">
		///   array you wish to extract the first elment from
		/// </param>
		/// <returns>
		///   first element of a matrix
		/// </returns>
		private static object FirstMat(Array data)
		{
			int rows, columns;
			GetMatBounds(data, out rows, out columns);

			// A matrix with no rows or no columns also gives null.
			if(rows == 0 || columns == 0) return null;
			return data.GetValue(0,0);
		}
		#endregion
		
		#region JustTake
		/// <summary>
		///   To take a given number of elements from an array.  count
		///   can also be negative.  This tells Take() to work from the end
		///   of the array and move towards the front.
		/// </summary>
		/// <param name="count">
		///   number of elements to be taken from data. can be negative.
		/// </param>
		/// <param name="data">
		///   data to have elements taken from
		/// </param>
		/// <returns>
		///   elements taken from data
		/// </returns>
		public static Array Take(int count, Array data)
		{
			// matricies are handled differently.
			if(data.Rank == 2) return TakeRows(count, data);

			// Vector path. The result always has |count| elements; when count exceeds the data,
			// unfilled slots keep the element type's default (zero, false or null). For example,
			// with ints Take(5, [1 2 3]) gives [1 2 3 0 0] and Take(-5, [1 2 3]) gives [0 0 1 2
			// 3].
			int data_length = data.Length;
			Array output;

			// "count" is a positive number
			if(count >= 0)
			{
				output = Array.CreateInstance(
					data.GetType().GetElementType(), count);

				for(int i = 0; i < count; ++i)
				{
					if(i >= data_length) break;
					output.SetValue(data.GetValue(i), i);
				}

			}

			// "count" is a negative number
			else
			{
				count *= -1;
				output = Array.CreateInstance(
					data.GetType().GetElementType(), count);
				int output_length = output.Length;

				for(int i = 0; i < count; ++i)
				{
					// Walks back from the last element while filling output from its end, so the
					// taken elements keep their order. The break leaves the leading slots at their
					// default.
					int newIndex = data_length - i - 1;
					if(newIndex < 0) break;

					output.SetValue(
						data.GetValue(newIndex), 
						output_length - i - 1);
				}
			}

			return output;
		}

		/// <summary>
		///   To take a given number of elements from an array with
		///   the numbers of axis'.  
		///   
		///   Can also be negative.  
		///   This tells Take() to work from the end
		///   of the array and move towards the front.
		/// </summary>
		/// <param name="count">
		///   number of elements to be taken from data. can be negative.
		/// </param>
		/// <param name="data">
		///   must be a matrix.
		/// </param>
		/// <param name="axis">
		///   1 or 2 for each axis to take elements from.  
		///   1 = first axis,
		///   2 = last axis.
		/// </param>
		/// <returns>
		///   elements taken from data
		/// </returns>
		public static Array Take(int count, Array data, int axis)
		{
			// Only matrices take an axis: 1 picks rows and 2 picks columns, and anything else
			// throws.
			if(data.Rank != 2)
				throw new ArgumentException("data must be a matrix.");

			switch(axis) {
				// first axis
				case 1:	return TakeRows(count, data);
				// last axis
				case 2:	return TakeCols(count, data);

				default:
					throw new Exception("Axis must be " +
											1.ToString(
												CultureInfo.CurrentCulture) +
											" or " + 
											2.ToString(
												CultureInfo.CurrentCulture) +
											".");
			}
		}

		/// <summary>
		///   Take elements along the vertical axis 
		/// </summary>
		/// <param name="count">
		///   the number of rows to appear in the resulting matrix
		/// </param>
		/// <param name="data">
		///   a string matrix
		/// </param>
		/// <returns>
		///   resulting string matrix
		/// </returns>
		private static Array TakeRows(int count, Array data)
		{
			int rows, columns;
			GetMatBounds(data, out rows, out columns);

			Array result;

			// take from the beginning of the array
			if(count >= 0)
			{
				// The result always has count rows; rows past the data stay at the default value.
				result = Array.CreateInstance(
										data.GetType().GetElementType(),
										count, columns);
				
				// Copying is limited to the rows that exist.
				int MaxRows = Math.Min(count, rows);

				for(int i = 0; i < MaxRows; ++i)
					for(int j = 0; j < columns; ++j)
						result.SetValue(data.GetValue(i,j), i, j);
			}

			// take from the end of the array
			else
			{
				count *= -1;

				result = Array.CreateInstance(
										data.GetType().GetElementType(),
										count, columns);
				
				int MaxRows = Math.Min(count, rows);
				// j walks up from the last data row while i fills the result from the bottom. For
				// example, rows=2 and count=-3 gives result rows 2 and 1 the data rows 1 and 0,
				// and result row 0 keeps the default.
				int j = rows-1;

				for(int i = count-1; i >= 0; --i)
				{
					for(int k = 0; k < columns; ++k)
						result.SetValue(data.GetValue(j,k), i, k);

					--j;
					if(j < 0) break;
				}
			}

			return result;
		}

		/// <summary>
		///   Take elements along the horizontal axis.
		/// </summary>
		/// <param name="count">
		///   number of columns in the resulting matrix
		/// </param>
		/// <param name="data">
		///   string matrix.
		/// </param>
		/// <returns>
		///   resulting string matrix
		/// </returns>
		private static Array TakeCols(int count, Array data)
		{
			int rows, columns;
			GetMatBounds(data, out rows, out columns);

			Array result;

			// take from the beginning of the array
			if(count >= 0)
			{
				// The result always has count columns; columns past the data stay at the default
				// value.
				result = Array.CreateInstance(data.GetType().GetElementType(),
												rows, count);
				
				int MaxColumns = Math.Min(count, columns);

				for(int i = 0; i < MaxColumns; ++i)
					for(int j = 0; j < rows; ++j)
						result.SetValue(data.GetValue(j,i), j, i);
			}

			// take from the end of the array
			else
			{
				count *= -1;

				result = Array.CreateInstance(data.GetType().GetElementType(),
												rows, count);
				
				int MaxColumns = Math.Min(count, columns);
				// j walks left from the last data column while i fills the result from the right;
				// the break leaves the leftmost columns at their default.
				int j = columns-1;

				for(int i = count-1; i >= 0; --i)
				{
					for(int k = 0; k < rows; ++k)
						result.SetValue(data.GetValue(k,j), k, i);

					--j;
					if(j < 0) break;
				}
			}

			return result;
		}
		#endregion
		#endregion

		#region DROP
		
		#region JustDrop
		/// <summary>
		///   Drop elements from a given array.  
		///
		///   Elements can be dropped from the beginning
		///   or end of an array.  If count is negative then
		///   elements are dropped from the end of the array
		///   other wise, elements are dropped from the beginning.
		/// </summary>
		/// <param name="count">
		///   number of elements to drop.  If negative, then count
		///   number of elements are dropped from the end of the
		///   array, other wise they are dropped from the beginning.
		/// </param>
		/// <param name="data">
		///   array you wish to drop elements off
		/// </param>
		/// <returns>
		///   array with a size of data.Length - count.
		/// 
		///   if (data.Length - count) is less than 1.  
		///   an empty array is returned.
		/// </returns>
		public static Array Drop(int count, Array data)
		{
			// this makes it so that we can count from 
			// the "end" of the array if count is negative.
			int abs = Math.Abs(count);
			// Only the magnitude sets the new length, and the sign picks the end. For example, on
			// [1 2 3 4 5] Drop(2) gives [3 4 5] and Drop(-2) gives [1 2 3]. Dropping as many
			// elements as there are, or more, gives an empty array of the same element type.
			int newLength = data.Length - abs;

			// an empty array is returned if newLength
			// is less than 1.
			if(newLength <= 0) 
				return Array.CreateInstance(data.GetType().GetElementType(),
											0);

			Array result = 
						 Array.CreateInstance(data.GetType().GetElementType(),
											newLength);

			// A count of zero takes the else branch and copies everything.
			if(count > 0) Array.Copy(data, count , result, 0, newLength);
			else		  Array.Copy(data, 0     , result, 0, newLength);

			return result;
		}

		/// <summary>
		///   Drop elements from a given array.  
		///
		///   Elements can be dropped from the beginning
		///   or end of an along an axis.  If count is negative then
		///   elements are dropped from the end of the axis
		///   other wise, elements are dropped from the beginning.
		/// </summary>
		/// <param name="count">
		///   number of elements to drop.  If negative, then count
		///   number of elements are dropped from the end of the
		///   array, other wise they are dropped from the beginning.
		/// </param>
		/// <param name="data">
		///   array you wish to drop elements off.  Must be a matrix.
		/// </param>
		/// <param name="axis">
		///   must be 1 for the first axis or 2 for the last axis.
		/// </param>
		/// <returns>
		///   array with a size of data.Length - count along a given axis.
		/// 
		///   or an empty array.  If the size along the given axis drops to
		///   zero.  then that axis is pushed to zero (0).
		/// </returns>
		public static Array Drop(int count, Array data, int axis)
		{
			if(data.Rank != 2)
				throw new ArgumentException("data must be a matrix.");

			switch(axis) {
				// first axis
				case 1:	return DropRows(count, data);
				// last axis
				case 2:	return DropCols(count, data);

				default:
					throw new Exception("Axis must be " +
											1.ToString(
												CultureInfo.CurrentCulture) +
											" or " + 
											2.ToString(
												CultureInfo.CurrentCulture) +
											".");
			}
		}

		/// <summary>
		///   Drop elements from the first axis of a given axis.
		///   
		///   If count is negative then elements are dropped 
		///   from the end, otherwise  they are dropped from 
		///   the beginning. 
		///   
		///   If count is greater than the size of the first axis
		///   then the first axis will be set to 0.
		/// </summary>
		/// <param name="count">
		///   number of elements to drop from the given axis
		///   if its negative then elements are dropped from the
		///   end, otherwise its dropped from the beginning.
		/// </param>
		/// <param name="data">
		///   array you wish to drop elements from.
		/// </param>
		/// <returns>
		///   returns a rank 2 array with count rows fewer
		///   along the first axis.
		/// </returns>
		private static Array DropRows(int count, Array data)
		{
			// rows is size of the first axis
			// columns is size of the last axis
			int rows, columns;
			GetMatBounds(data, out rows, out columns);
			
			Array result;

			// take from the beginning
			if(count >= 0)
			{
				// Math.Max keeps the row count from going below zero, which Array.CreateInstance
				// would reject. When count covers all rows the loop does not run, and the result
				// has zero rows but keeps its columns.
				result = Array.CreateInstance(
											data.GetType().GetElementType(),
											Math.Max(rows - count, 0), 
											columns);

				int j = 0;
				for(int i = count; i < rows; ++i)
				{
					for(int k = 0; k < columns; ++k)
						result.SetValue(data.GetValue(i,k), j, k);
					++j;
				}
			}

			// take from the end
			else
			{
				count *= -1;
				
				// Dropping from the end keeps the first newRowsSize rows in place. For example,
				// rows=5 and count=-2 keeps rows 0 to 2.
				int newRowsSize = Math.Max(rows - count, 0);
				result = Array.CreateInstance(
												data.GetType().GetElementType(),
												newRowsSize, columns);

				int i = 0;
				for(int j = 0; j < newRowsSize; ++j)
				{
					for(int k = 0; k < columns; ++k)
						result.SetValue(data.GetValue(i,k), j, k);
					++i;
				}
			}

			return result;
		}

		/// <summary>
		///   Drop elements from the second axis of a given matrix.
		///   
		///   If count is negative then elements are dropped 
		///   from the end, otherwise  they are dropped from 
		///   the beginning. 
		///   
		///   If count is greater than the size of the second axis
		///   then the second axis will be set to 0.
		/// </summary>
		/// <param name="count">
		///   number of elements to drop from the given axis
		///   if its negative then elements are dropped from the
		///   end, otherwise its dropped from the beginning.
		/// </param>
		/// <param name="data">
		///   array you wish to drop elements from.
		/// </param>
		/// <returns>
		///   returns a rank 2 array with count columns fewer
		///   along the second axis.
		/// </returns>
		private static Array DropCols(int count, Array data)
		{
			// rows is size of the first axis
			// columns is size of the last axis
			int rows, columns;
			GetMatBounds(data, out rows, out columns);
			
			Array result;

			// take from the beginning
			if(count >= 0)
			{
				// Same clamp as DropRows: dropping all columns or more leaves zero columns and
				// keeps the rows.
				result = Array.CreateInstance(
												data.GetType().GetElementType(),
												rows, Math.Max(columns - count, 0));

				int j = 0;
				for(int i = count; i < columns; ++i)
				{
					for(int k = 0; k < rows; ++k)
						result.SetValue(data.GetValue(k,i), k, j);
					++j;
				}
			}

			// take from the end
			else
			{
				count *= -1;
				// Dropping from the end keeps the first newColumnsSize columns in place.
				int newColumnsSize = Math.Max(columns - count, 0);

				result = Array.CreateInstance(
												data.GetType().GetElementType(),
												rows, newColumnsSize);

				int i = 0;
				for(int j = 0; j < newColumnsSize; ++j)
				{
					for(int k = 0; k < rows; ++k)
						result.SetValue(data.GetValue(k,i), k, j);
					++i;
				}
			}

			return result;
		}
		#endregion
		#region STRINGS
		/// <summary>
		///   This will take "count" number of characters
		///   from "data".
		///   
		///   If "count" is negative then characters will be taken
		///   from the back/end of "data" and will be placed at the
		///   front of the character array created.
		/// </summary>
		/// <param name="count">
		///   number of characters to take
		/// </param>
		/// <param name="data">
		///   string to take characters from
		/// </param>
		/// <returns>
		///   string of the characters taken, padded with blanks
		/// </returns>
		public static string Take(bool[] count, string data)
		{
			// A one-element array stands for a scalar count; any other length throws.
			if(count.Length != 1)
				throw new ArgumentException(
					"count must be a one element boolean array");

			return Take(count[0], data);
		}
		public static string Take(int[] count, string data)
		{
			if(count.Length != 1)
				throw new ArgumentException(
					"count must be a one element integer array");

			return Take(count[0], data);
		}

		/// <summary>
		/// A boolean count is read as 1 or 0 characters.
		/// </summary>
		public static string Take(bool count, string data)
		{
			if(count == true)
				return Take(1, data);
			return Take(0, data);
		}
		/// <summary>
		/// Unlike the Array overload, short data is padded with blanks. For example, Take(5, "ab")
		/// gives "ab   " and Take(-4, "abc") gives " abc".
		/// </summary>
		public static string Take(int count, string data)
		{
			int data_length = data.Length;
			char[] output;

			// "count" is a positive number
			if(count >= 0)
			{
				output = new char[count];

				for(int i = 0; i < count; ++i)
				{
					if(i < data_length)
						output[i] = data[i];
					else
						output[i] = ' ';
				}
			}

			// "count" is a negative number
			else
			{
				count *= -1;
				output = new char[count];
				int output_length = output.Length;

				for(int i = 0; i < count; ++i)
				{
					int newIndex = data_length - i - 1;

					if(newIndex >= 0)
						output[output_length - i - 1] = data[newIndex];
					else
						output[output_length - i - 1] = ' ';
				}
			}

			return new string(output);
		}

		/// <summary>
		///   DROP elements for a scalar
		/// </summary>
		/// <param name="count">
		///   number of elements to drop.
		/// </param>
		/// <param name="data">
		///   string to be dropped
		/// </param>
		/// <returns>
		///   if count is false, data is returned otherwise data
		///   without its first character
		/// </returns>
		public static string Drop(bool count, string data)
		{
			// True drops the first character and false drops none.
			if(count == true)
				return Drop(1, data);
			return Drop(0, data);
		}

		/// <summary>
		///   DROP elements for a scalar array
		///   
		///   array must be of size 1
		/// </summary>
		/// <param name="count">
		///   number of elements to drop.
		/// </param>
		/// <param name="data">
		///   string to be dropped
		/// </param>
		/// <returns>
		///   if count[0] is false, data is returned otherwise data
		///   without its first character
		/// </returns>
		public static string Drop(bool[] count, string data)
		{
			if(count.Length != 1)
				throw new ArgumentException(
					"count must be a one element boolean array.");

			return Drop(count[0], data);
		}

		/// <summary>
		///   DROP elements for an int scalar array
		///   
		///   array must be of size 1
		/// </summary>
		/// <param name="count">
		///   number of elements to drop
		/// </param>
		/// <param name="data">
		///   string to be dropped
		/// </param>
		/// <returns>
		///   string with count elements dropped
		/// </returns>
		public static string Drop(int[] count, string data)
		{
			if(count.Length != 1)
				throw new ArgumentException(
					"count must be a one element integer array.");

			return Drop(count[0], data);
		}

		/// <summary>
		///   Drop elements for int scalar
		/// </summary>
		/// <param name="count">
		///   number of elements to drop
		/// </param>
		/// <param name="data">
		///   string to be dropped.
		/// </param>
		/// <returns>
		///   string with count left over
		/// </returns>
		public static string Drop(int count, string data)
		{
			// For example, Drop(2, "hello") gives "llo" and Drop(-2, "hello") gives "hel".
			// Dropping the whole length or more gives an empty string.
			int abs = Math.Abs(count);
			int newLength = data.Length - abs;

			// an empty string is returned if data.Length - count
			// is less than 1.
			if(newLength <= 0) return "";

			char[] result = new char[newLength];

			if(count > 0)
				for(int i = 0; i < result.Length; i++)
					result[i] = data[count + i];
			else
				for(int i = 0; i < result.Length; i++)
					result[i] = data[i];

			return new string(result);
		}
		#endregion
		#endregion

		#region COMPRESS

		public static string Compress(bool mask, string data)
		{
			// A scalar mask keeps all of data or nothing.
			if(mask == true)
				return data;
			else
				return "";
		}

		public static string Compress(int[] mask, string data)
		{
			return new string(Compress(mask, data.ToCharArray()));
		}

		public static string Compress(bool[] mask, string data)
		{
			return new string(Compress(mask, data.ToCharArray()));
		}
		#endregion

		#region WITHOUT

		public static string Without(string data, char remove)
		{
			// Removes every occurrence and keeps the rest in order.
			StringBuilder sb = new StringBuilder();
			for(int i = 0; i < data.Length; ++i)
			{
				char c = data[i];

				if(c != remove) sb.Append(c);
			}

			return sb.ToString();
		}
		#endregion

		#region PROMOTE

		public static int[][] Promote(bool[][] a)
		{
			// Each inner array is promoted separately, so ragged rows keep their own lengths.
			int[][] output = new int[a.Length][];
			for(int i = 0; i < a.Length; ++i)
				output[i] = Promote(a[i]);
			return output;
		}

		/// <summary>
		///   For signature int[][] -> double[][]
		/// </summary>
		/// <param name="a">
		///   array of an integer array
		/// </param>
		/// <returns>
		///   array of a double array
		/// </returns>
		public static double[][] Promote(int[][] a)
		{
			double[][] output = new double[a.Length][];
			for(int i = 0; i < a.Length; ++i)
				output[i] = Promote(a[i]);
			return output;
		}
		#endregion

		#region REVERSE

		public static string Reverse(string data)
		{
			return new string(Reverse(data.ToCharArray()));
		}
		#endregion

		#region MATCH

		public static bool Match(string a, string b)
		{
			// String == compares contents ordinally, and two nulls match.
			return (a == b);
		}
		#endregion

		#region NOT-MATCH

		public static bool NotMatch(string a, string b)
		{
			return (a != b);
		}
		#endregion

		#region ROTATE

		public static string Rotate(int count, string data)
		{
			return new string(Rotate(count, data.ToCharArray()));
		}
		#endregion

		#region INDEX-OF

		public static int[] IndexOf(string a, string b)
		{
			return IndexOf(a.ToCharArray(), b.ToCharArray());
		}

		public static int[] IndexOf(char[] a, string b)
		{
			return IndexOf(a, b.ToCharArray());
		}

		public static int[] IndexOf(string a, char[] b)
		{
			return IndexOf(a.ToCharArray(), b);
		}

		public static int IndexOf(string a, char b)
		{
			return IndexOf(a.ToCharArray(), b);
		}
		#endregion

		#region WITHOUT
		public static string Without(string data, string remove)
		{
			return new string(Without(data.ToCharArray(), remove.ToCharArray()));
		}
		#endregion

		#region UNIQUE

		public static string Nub(string data)
		{
			return new string(Nub(data.ToCharArray()));
		}

		public static string[] Nub(string[] data)
		{
			// Empty and one-element inputs return here, because the mask below needs an element at
			// index 0. The result is always a new array.
			if(data.Length == 0) return new string[0];
			if(data.Length == 1) return new string[] {data[0]};

			// sortIndex starts as 0..n-1 and travels with hashCodes, so after sorting each hash
			// still names the position of its string in data.
			int[] hashCodes = new int[data.Length];
			int[] sortIndex = new int[data.Length];

			for(int i = 0; i < hashCodes.Length; ++i)
			{
				hashCodes[i] = data[i].GetHashCode();
				sortIndex[i] = i;
			}

			// the problem with this is that the sorting
			// will be in a different order than the 
			// dictionary might be in.  Example, in a standard
			// dictionary, "A" < "B" < "c" but
			// in the sorted hash codes, "a" is before "b", "c" is before "B".
			MergeSort(hashCodes, sortIndex);

			// we now get a mask
			bool[] mask = new bool[data.Length];
			// The first sorted entry always starts a run of equal hash codes.
			mask[0] = true;
			// Equal hash codes sit next to each other after sorting, so marking only where a code
			// differs from the one before it keeps one entry per distinct code.
			for(int i = 1; i < hashCodes.Length; ++i)
			{
				if(hashCodes[i] != hashCodes[i-1])
					mask[i] = true;
			}

			// get the new sorting order
			sortIndex = Compress(mask, sortIndex);
			
			// make sure its sorted so that
			// items are not mixed up.
			MergeSort(sortIndex);

			// return new items based on new sort
			string[] output = new string[sortIndex.Length];
			// sortIndex now holds one original position per distinct code in ascending order, so
			// the output lists the kept strings in the order they appear in data.
			for(int i = 0; i < output.Length; ++i)
				output[i] = data[sortIndex[i]];

			// return the new array
			return output;
		}
		#endregion

		#region UNION

		public static string Union(string a, string b)
		{
			return new string(Union(a.ToCharArray(), b.ToCharArray()));
		}
		#endregion

		#region INTERSECTION

		public static string Intersection(string a, string b)
		{
			return new string(Intersection(a.ToCharArray(), b.ToCharArray()));
		}
		#endregion

		#region PICK

		public static char Pick(int index, string data)
		{

			// index is 1-based, so Pick(3, "abcd") gives 'c'. Zero, negatives and values past the
			// length throw IndexOutOfRangeException.
			if(index < 1 || index-1 >= data.Length) 
				throw new IndexOutOfRangeException();
			return data[index-1];
		}
		#endregion

		#region FIRST

		public static char First(string data)
		{
			// Null or empty gives a blank, matching the blank padding used by the string Take.
			if(data == null || data.Length == 0) return ' ';
			return data[0];
		}
		#endregion

		#region EXPAND

		public static string ExpandFirst(int[] mask, string data)
		{
			return new string(ExpandFirst(mask, data.ToCharArray()));
		}

		public static string ExpandFirst(bool[] mask, string data)
		{
			return new string(ExpandFirst(mask, data.ToCharArray()));
		}

		public static string Expand(int[] mask, string data)
		{
			return new string(Expand(mask, data.ToCharArray()));
		}

		public static string Expand(bool[] mask, string data)
		{
			return new string(Expand(mask, data.ToCharArray()));
		}
		#endregion

		#region INDEX-OF

		public static int[] IndexOf(char[,] a, char[,] b)
		{
			// Rows are compared through the hash codes of their text, one int per row.
			return IndexOf(HashRows(a), HashRows(b));
		}

		private static int[] HashRows(char[,] data)
		{
			int rows, columns;
			GetMatBounds(data, out rows, out columns);

			int[] hashes = new int[rows];
			// One buffer serves every row; new string(row) copies it, so reusing the buffer does
			// not alter earlier hashes.
			char[] row = new char[columns];

			for(int i = 0; i < hashes.Length; ++i)
			{
				for(int j = 0; j < row.Length; ++j)
					row[j] = data[i,j];

				// hash row
				hashes[i] = (new string(row)).GetHashCode();
			}

			return hashes;
		}
		/// <summary>
		/// Returns the 1-based number of the first row equal to b, or rows+1 when no row matches or
		/// b's length differs from the row width. For example, a 3-row matrix with no match gives
		/// 4.
		/// </summary>
		public static int IndexOf(char[,] a, char[] b)
		{
			int rows, columns;
			GetMatBounds(a, out rows, out columns);

			// kind of a safety check.
			// only find the index if the number of columns
			// = b.Length
			if(b.Length == columns)
			{
				for(int i = 0; i < rows; ++i)
				{
					bool match = true;
					// try to validate
					for(int j = 0; j < columns; ++j)
					{
						// the row did not match.
						if(a[i,j] != b[j])
						{
							match = false;
							break;
						}
					}

					// The first matching row wins.
					if(match) return i+1;
				}
			}

			return rows+1;
		}

		#endregion

		#region INDEX
		public static char[,] Index(string data, int[,] position)
		{
			// get the matrix shape from the position.
			int rows, columns;
			GetMatBounds(position, out rows, out columns);

			// The result takes its shape from position. Each entry is a 1-based index into data,
			// so 1 picks data[0]; 0 or a value past the length throws IndexOutOfRangeException.
			char[,] resut = new char[rows, columns];

			for(int i = 0; i < rows; ++i)
			{
				for(int j = 0; j < columns; ++j)
					resut[i,j] = data[position[i,j]-1];
			}

			return resut;
		}
		#endregion

		#region BINOMIAL

		/// <summary>
		/// Computes b choose a, where a is how many are chosen and b is the size of the set. For
		/// example, a=2 and b=4 gives 6. The checks for a of 0, a equal to b, a of 1 and a of b-1
		/// return before the loop.
		/// </summary>
		private static int InternalBinomial(int a, int b)
		{
			// alright, here is the case where there can only
			// be 1 way to select 0 things or a things.
			if(a == b || a == 0) return 1;
			
			// if this is 1 and b != 0, then only 1
			// combination is possible and that combination
			// is a+1 on the bottom just b on the top.
			// try with b = 2 and a = 1.  This yields
			// 2 total combinations possible.
			// <1 2> or <2 1>.
			if(a == 1 || a+1 == b) return b;

			// From here on the cases are split by the signs of a, b and b-a, and each branch below
			// handles one combination of the three flags. Because a==1 and a+1==b returned above
			// before any sign test, those cases return b even when b is negative.
			bool a_neg = a < 0;
			bool b_neg = b < 0;
			bool b_a_neg = (b-a) < 0;

			// non-negative results where a <= b
			if(!a_neg && !b_neg && !b_a_neg)
			{

				// we only need the larger of the two
				// to iterate over
				if(2*a > b) a = b-a;

				// a was replaced by b-a above when it was more than half of b, because b choose a
				// equals b choose b-a and the loop then runs fewer times. Multiplying before
				// dividing keeps every step exact: after step i, result equals b choose i+1. For
				// example, a=3 and b=5 turns a into 2, result starts at 5, then 5*4/2 = 10. The
				// product result*(b-i) must fit in an int before the division.
				int result = b;

				// EDGE CASES: a = (0 -> 1) or b = (0 -> 1) are covered.
				// this case is also true: negative_a_infinity.
				// this case is also true: negative_b_infinity.

				// this is going to cover most cases of "a" and "b" simply because:
				// if (2*a > b) a = b-a where usually b is a large number.  Infinity
				// is covered, if not just make N iterations over the set which are super fast.
				for(int i = 1; i < a; ++i)
					result = (result) * (b-i) / (i+1);

				return result;
			}

			// all cases that fall here are zero because
			// (a < b && a > 0) && (b < 0 || b != infinity)
			// There are (b-a) ways to choose b by "a" where
			// a > 0 and b is not infinity.
			else if (!a_neg && !b_neg && b_a_neg) return 0;
			
			// b could be zero in the following cases!

			// b1 = "b" is negative and a and b are integers
			// BINOM[a] b1 = BINOM[a^-1] -1 * BINOM[a^-1] b2
			// where b2 = a^-1 - (b1 + 1)
			else if (!a_neg && b_neg && !b_a_neg) 
				throw new ArgumentException("Binomial domain error");
			
			// b1 = "b" is negative where a and b are integers
			// BINOM[a^-1] -1 * BINOM[a^-1] b2
			// where b2 = a^-1 - (b1 + 1)
			else if (!a_neg && b_neg && b_a_neg) 
				return (int)Math.Pow(-1, a) * Binomial(a, a-(b+1));

			// a is negative and (b is not zero or infinity)
			else if (a_neg && !b_neg && !b_a_neg) return 0;

			// a = "a" is negative and "b" is negative.
			// where a and b are integers.
			else if (a_neg && b_neg && !b_a_neg) {
				// Math.Pow of -1 with a whole exponent is exactly 1 or -1, so the int cast loses
				// nothing; the sign follows the parity of b-a.
				return (int)Math.Pow(
							(double)(-1),(double)(b-a)) *
						Binomial(
							Magnitude(b+1),
							Magnitude(a+1));
			}

			// a = "a" is negative and b is not infinity.
			// where a and b are integers.
			else if (a_neg && b_neg && b_a_neg) return 0;

			// we shouldn't need this line.
			else
				throw new Exception("Binomial should have exited before getting here.");
		}

		private static bool IsInteger(double x)
		{
			// x % 1 is zero for whole values of either sign. NaN and infinity give NaN, so they
			// are not integers.
			if(0 == x % 1) return true;
			return false;
		}

		private static bool IsNegative(double x)
		{
			return (x<0);
		}

		private static bool IsPositive(double x)
		{
			// Zero counts as positive here.
			return (x>=0);
		}

		/// <summary>
		/// Same layout as the int version, but a sign flag is set only for a whole number. A
		/// negative fraction therefore counts as non-negative and lands in the first branch, where
		/// the non-integer cases are split off.
		/// </summary>
		private static double InternalBinomial(double a, double b)
		{
			// alright, here is the case where there can only
			// be 1 way to select 0 things or a things.
			if(a == b || a == 0) return 1;
			
			// if this is 1 and b != 0, then only 1
			// combination is possible and that combination
			// is a+1 on the bottom just b on the top.
			// try with b = 2 and a = 1.  This yields
			// 2 total combinations possible.
			// <1 2> or <2 1>.
			if(a == 1 || a+1 == b) return b;

			bool a_int = IsInteger(a);
			bool b_int = IsInteger(b);
			bool a_neg = (a_int && IsNegative(a));
			bool b_neg = (b_int && IsNegative(b));
			bool b_a_neg = (IsInteger(b-a) && IsNegative(b-a));

			// non-negative results where a <= b
			if(!a_neg && !b_neg && !b_a_neg)
			{
				// we only need the larger of the two
				// to iterate over
				if(a_int && b_int)
				{
					// Same falling product as the int version. For example, a=2 and b=6 gives 6,
					// then 6*5/2 = 15.
					if(2*a > b) a = b-a;

					double result = b;

					// EDGE CASES: a = (0 -> 1) or b = (0 -> 1) are covered.
					// this case is also true: negative_a_infinity.
					// this case is also true: negative_b_infinity.

					// this is going to cover most cases of "a" and "b" simply because:
					// if (2*a > b) a = b-a where usually b is a large number.  Infinity
					// is covered, if not just make N iterations over the set which are super fast.
					for(int i = 1; i < a; ++i)
						result = (result) * (b-i) / (i+1);

					return result;
				}

				// a is positive and b is a negative non-integer:
				// rewrite the problem in terms of a-b-1.
				else if (IsPositive(a) && IsNegative(b))
					return ( Math.Pow(-1, a) * Binomial(a, a-b-1) );

				// a is an int, b can be a float
				// positive or negative, make sure
				// that "b" is not negative.
				// If its negative, then we are really dealing
				// with BINOM[a] negative_b.
				else if (a_int && a > 0)
				{
					// Here a is a whole number above 1 and b is a non-negative fraction; the
					// falling product holds for any real b. For example, a=2 and b=2.5 gives
					// 2.5*1.5/2 = 1.875.
					double result = b;
					for(int i = 1; i < a; ++i)
						result = (result) * (b-i) / (i+1);

					return result;
				}

				// a is a float and b is a float.
				return Factorial(b) / (Factorial(a) * Factorial(b-a));
			}

			// all cases that fall here are zero because
			// (a < b && a > 0) && (b < 0|| b != infinity)
			// There are (b-a) ways to choose b by "a" where
			// a > 0 and b is not infinity.
			else if (!a_neg && !b_neg && b_a_neg) return 0;
			
			// b could be zero in the following cases!

			// b1 = "b" is negative and a and b are integers
			// BINOM[a] b1 = BINOM[a^-1] -1 * BINOM[a^-1] b2
			// where b2 = a^-1 - (b1 + 1)
			else if (!a_neg && b_neg && !b_a_neg) 
				throw new ArgumentException("Binomial domain error");
			
			// b1 = "b" is negative where a and b are integers
			// BINOM[a^-1] -1 * BINOM[a^-1] b2
			// where b2 = a^-1 - (b1 + 1)
			else if (!a_neg && b_neg && b_a_neg) 
				return Math.Pow(-1, a) * Binomial(a, a-(b+1));

			// a is negative and (b is not zero or infinity)
			else if (a_neg && !b_neg && !b_a_neg) return 0;

			// a = "a" is negative and "b" is negative.
			// where a and b are integers.
			else if (a_neg && b_neg && !b_a_neg) {
				// Same rewrite as the int version, with the sign kept as a double.
				return Math.Pow((double)(-1),(double)(b-a)) 
						* Binomial( Magnitude(b+1), Magnitude(a+1) );
			}

			// a = "a" is negative and b is not infinity.
			// where a and b are integers.
			else if (a_neg && b_neg && b_a_neg) return 0;

			// we shouldn't need this line.
			else
				throw new Exception("Binomial should have exited before getting here.");
		}

		#endregion

		#region PLUS

		public static int Plus(bool a, bool b)
		{
			// Both operands go through ToAplBool and are added, so the result is an int sum rather
			// than a logical or.
			return (ToAplBool(a) + ToAplBool(b));
		}

		public static int[] Plus(bool a, bool[] b)
		{
			int[] output = new int[b.Length];
			for(int i = 0; i < output.Length; ++i)
				output[i] = Plus(a, b[i]);
				
			return output;
		}

		public static int[] Plus(bool[] a, bool b)
		{
			int[] output = new int[a.Length];
			for(int i = 0; i < output.Length; ++i)
				output[i] = Plus(a[i], b);

			return output;
		}

		public static int[] Plus(bool[] a, bool[] b)
		{
			// Lengths may differ only when one side has one element, which is then added to every
			// element of the other side; the left side is checked first. Two empty arrays pass and
			// give an empty result.
			if(a.Length != b.Length)
			{
				// a single element on the left is added
				// to every element on the right
				if(a.Length == 1) return Plus(a[0], b);

				// a single element on the right is added
				// to every element on the left
				if(b.Length == 1) return Plus(a, b[0]);

				throw new Exception("a.length != b.Length");
			}

			int[] output = new int[a.Length];

			for(int i = 0; i < output.Length; ++i)
				output[i] = Plus(a[i], b[i]);

			return output;
		}

		public static int[,] Plus(bool[,] a, bool[] b, int axis)
		{
			// Axis 1 pairs b[i] with every cell of row i, and axis 2 pairs b[j] with every cell of
			// column j. For example, a 2x3 matrix needs 2 elements for axis 1 and 3 for axis 2.
			switch(axis)
			{
				case 1: return PlusFirstAxis (a, b);
				case 2: return PlusSecondAxis(a, b);

				default:
					throw new Exception("axis must be 1 or 2");
			}
		}

		private static int[,] PlusFirstAxis(bool[,] a, bool[] b)
		{
			int rows, columns;
			GetMatBounds(a, out rows, out columns);

			// A one-element b is added to every cell instead of failing the length check.
			if(rows != b.Length)
			{
				if(b.Length == 1) return Plus(a, b[0]);

				throw new Exception("b.Length does not equal the " +
										"number of rows in a.");
			}

			int[,] output = new int[rows, columns];
			for(int i = 0; i < rows; ++i)
				for(int j = 0; j < columns; ++j)
					output[i,j] = Plus(a[i,j], b[i]);

			return output;
		}

		private static int[,] PlusSecondAxis(bool[,] a, bool[] b)
		{
			int rows, columns;
			GetMatBounds(a, out rows, out columns);

			if(columns != b.Length)
			{
				if(b.Length == 1) return Plus(a, b[0]);

				throw new Exception("b.Length does not match the " +
										"number of columns in a.");
			}

			int[,] output = new int[rows, columns];
			for(int i = 0; i < rows; ++i)
				for(int j = 0; j < columns; ++j)
					output[i,j] = Plus(a[i,j], b[j]);

			return output;
		}

		public static int[,] Plus(bool[] a, bool[,] b, int axis)
		{
			switch(axis)
			{
				case 1: return PlusFirstAxis (a, b);
				case 2: return PlusSecondAxis(a, b);

				default:
					throw new Exception("axis is not 1 or 2");
			}
		}

		public static int[,] PlusFirstAxis(bool[] a, bool[,] b)
		{
			int rows, columns;
			GetMatBounds(b, out rows, out columns);

			// A one-element a is added to every cell of b instead of failing the length check.
			if(rows != a.Length)
			{
				if(a.Length == 1) return Plus(a[0], b);

				throw new Exception("a.Length does not match the " +
										"number of rows in b.");
			}

			int[,] output = new int[rows, columns];
			for(int i = 0; i < rows; ++i)
				for(int j = 0; j < columns; ++j)
					output[i,j] = Plus(a[i], b[i,j]);

			return output;
		}

		public static int[,] PlusSecondAxis(bool[] a, bool[,] b)
		{
			int rows, columns;
			GetMatBounds(b, out rows, out columns);

			if(columns != a.Length)
			{
				if(a.Length == 1) return Plus(a[0], b);

				throw new Exception("a.Length does not match the " +
										"number of columns in b.");
			}

			int[,] output = new int[rows, columns];
			for(int i = 0; i < rows; ++i)
				for(int j = 0; j < columns; ++j)
					output[i,j] = Plus(a[j], b[i,j]);

			return output;
		}

		public static int[,] Plus(bool a, bool[,] b)
		{
			int rows, columns;
			GetMatBounds(b, out rows, out columns);

			int[,] output = new int[rows, columns];
			for(int i = 0; i < rows; ++i)
				for(int j = 0; j < columns; ++j)
					output[i,j] = Plus(a, b[i,j]);

			return output;
		}

		public static int[,] Plus(bool[,] a, bool b)
		{
			int rows, columns;
			GetMatBounds(a, out rows, out columns);

			int[,] output = new int[rows, columns];
			for(int i = 0; i < rows; ++i)
				for(int j = 0; j < columns; ++j)
					output[i,j] = Plus(a[i,j], b);

			return output;
		}

		public static int[,] Plus(bool[,] a, bool[,] b)
		{
			int rows, columns;
			GetMatBounds(a, out rows, out columns);

			int rows2, columns2;
			GetMatBounds(b, out rows2, out columns2);

			// Shapes may differ only when one side is 1x1, whose single value is then added to
			// every cell of the other side; a is checked first.
			if(rows != rows2 || columns != columns2)
			{
				if(rows == 1 && columns == 1) return Plus(a[0,0], b);
				if(rows2 == 1 && columns2 == 1) return Plus(a, b[0,0]);

				throw new Exception("a and b are not the same shape.");
			}

			int[,] output = new int[rows, columns];
			for(int i = 0; i < rows; ++i)
				for(int j = 0; j < columns; ++j)
					output[i,j] = Plus(a[i,j], b[i,j]);

			return output;
		}

		public static int Plus(bool a, int b)
		{
			return (ToAplBool(a) + b);
		}

		public static int[] Plus(bool a, int[] b)
		{
			int[] output = new int[b.Length];
			for(int i = 0; i < output.Length; ++i)
				output[i] = Plus(a, b[i]);
				
			return output;
		}

		public static int[] Plus(bool[] a, int b)
		{
			int[] output = new int[a.Length];
			for(int i = 0; i < output.Length; ++i)
				output[i] = Plus(a[i], b);

			return output;
		}

		public static int[] Plus(bool[] a, int[] b)
		{
			if(a.Length != b.Length)
			{
				// a single element on the left is added
				// to every element on the right
				if(a.Length == 1) return Plus(a[0], b);

				// a single element on the right is added
				// to every element on the left
				if(b.Length == 1) return Plus(a, b[0]);

				throw new Exception("a.length != b.Length");
			}

			int[] output = new int[a.Length];

			for(int i = 0; i < output.Length; ++i)
				output[i] = Plus(a[i], b[i]);

			return output;
		}

		public static int[,] Plus(bool[,] a, int[] b, int axis)
		{
			switch(axis)
			{
				case 1: return PlusFirstAxis (a, b);
				case 2: return PlusSecondAxis(a, b);

				default:
					throw new Exception("axis must be 1 or 2");
			}
		}

		private static int[,] PlusFirstAxis(bool[,] a, int[] b)
		{
			int rows, columns;
			GetMatBounds(a, out rows, out columns);

			if(rows != b.Length)
			{
				if(b.Length == 1) return Plus(a, b[0]);

				throw new Exception("b.Length does not equal the " +
										"number of rows in a.");
			}

			int[,] output = new int[rows, columns];
			for(int i = 0; i < rows; ++i)
				for(int j = 0; j < columns; ++j)
					output[i,j] = Plus(a[i,j], b[i]);

			return output;
		}

		private static int[,] PlusSecondAxis(bool[,] a, int[] b)
		{
			int rows, columns;
			GetMatBounds(a, out rows, out columns);

			if(columns != b.Length)
			{
				if(b.Length == 1) return Plus(a, b[0]);

				throw new Exception("b.Length does not match the " +
										"number of columns in a.");
			}

			int[,] output = new int[rows, columns];
			for(int i = 0; i < rows; ++i)
				for(int j = 0; j < columns; ++j)
					output[i,j] = Plus(a[i,j], b[j]);

			return output;
		}

		public static int[,] Plus(bool[] a, int[,] b, int axis)
		{
			switch(axis)
			{
				case 1: return PlusFirstAxis (a, b);
				case 2: return PlusSecondAxis(a, b);

				default:
					throw new Exception("axis is not 1 or 2");
			}
		}

		public static int[,] PlusFirstAxis(bool[] a, int[,] b)
		{
			int rows, columns;
			GetMatBounds(b, out rows, out columns);

			if(rows != a.Length)
			{
				if(a.Length == 1) return Plus(a[0], b);

				throw new Exception("a.Length does not match the " +
										"number of rows in b.");
			}

			int[,] output = new int[rows, columns];
			for(int i = 0; i < rows; ++i)
				for(int j = 0; j < columns; ++j)
					output[i,j] = Plus(a[i], b[i,j]);

			return output;
		}

		public static int[,] PlusSecondAxis(bool[] a, int[,] b)
		{
			int rows, columns;
			GetMatBounds(b, out rows, out columns);

			if(columns != a.Length)
			{
				if(a.Length == 1) return Plus(a[0], b);

				throw new Exception("a.Length does not match the " +
										"number of columns in b.");
			}

			int[,] output = new int[rows, columns];
			for(int i = 0; i < rows; ++i)
				for(int j = 0; j < columns; ++j)
					output[i,j] = Plus(a[j], b[i,j]);

			return output;
		}

		public static int[,] Plus(bool a, int[,] b)
		{
			int rows, columns;
			GetMatBounds(b, out rows, out columns);

			int[,] output = new int[rows, columns];
			for(int i = 0; i < rows; ++i)
				for(int j = 0; j < columns; ++j)
					output[i,j] = Plus(a, b[i,j]);

			return output;
		}

		public static int[,] Plus(bool[,] a, int b)
		{
			int rows, columns;
			GetMatBounds(a, out rows, out columns);

			int[,] output = new int[rows, columns];
			for(int i = 0; i < rows; ++i)
				for(int j = 0; j < columns; ++j)
					output[i,j] = Plus(a[i,j], b);

			return output;
		}

		public static int[,] Plus(bool[,] a, int[,] b)
		{
			int rows, columns;
			GetMatBounds(a, out rows, out columns);

			int rows2, columns2;
			GetMatBounds(b, out rows2, out columns2);

			if(rows != rows2 || columns != columns2)
			{
				if(rows == 1 && columns == 1) return Plus(a[0,0], b);
				if(rows2 == 1 && columns2 == 1) return Plus(a, b[0,0]);

				throw new Exception("a and b are not the same shape.");
			}

			int[,] output = new int[rows, columns];
			for(int i = 0; i < rows; ++i)
				for(int j = 0; j < columns; ++j)
					output[i,j] = Plus(a[i,j], b[i,j]);

			return output;
		}

		public static double Plus(bool a, double b)
		{
			// Adding to a double makes the sum a double.
			return (ToAplBool(a) + b);
		}

		public static double[] Plus(bool a, double[] b)
		{
			double[] output = new double[b.Length];
			for(int i = 0; i < output.Length; ++i)
				output[i] = Plus(a, b[i]);
				
			return output;
		}

		public static double[] Plus(bool[] a, double b)
		{
			double[] output = new double[a.Length];
			for(int i = 0; i < output.Length; ++i)
				output[i] = Plus(a[i], b);

			return output;
		}

		public static double[] Plus(bool[] a, double[] b)
		{
			if(a.Length != b.Length)
			{
				// a single element on the left is added
				// to every element on the right
				if(a.Length == 1) return Plus(a[0], b);

				// a single element on the right is added
				// to every element on the left
				if(b.Length == 1) return Plus(a, b[0]);

				throw new Exception("a.length != b.Length");
			}

			double[] output = new double[a.Length];

			for(int i = 0; i < output.Length; ++i)
				output[i] = Plus(a[i], b[i]);

			return output;
		}

		/// <summary>
		/// Same axis rule as the boolean form: 1 pairs b with rows and 2 pairs b with columns.
		/// </summary>
		public static double[,] Plus(bool[,] a, double[] b, int axis)
		{
			switch(axis)
			{
				case 1: return PlusFirstAxis (a, b);
				case 2: return PlusSecondAxis(a, b);

				default:
					throw new Exception("axis must be 1 or 2");
			}
		}
		#endregion

	}
}
