/*
 * Reduces pairs of int, bool, char, string and double operands to boolean results. Each method
 * pairs up elements, applies EQ or NE to each pair, and folds the terms with Or starting from
 * false. The operand shapes decide the pairing. A scalar against a vector gives one bool, and
 * equal-length vectors pair index by index. A scalar against a matrix folds down each column or
 * across each row, and a vector or matrix against a matrix pairs elements the way a matrix product
 * pairs a row with a column. Matrix sizes come from GetMatBounds, and shape mismatches throw
 * System.Exception before any result is allocated. String overloads convert to char arrays and
 * reuse the char versions, and no state is kept between calls.
 */
namespace Garvirel
{
	public sealed partial class SharpArrays
	{
		/// <summary>
		/// Folds EQ of the int a against each bool of b into one bool with Or, starting from false,
		/// so a single int is set against the bools element by element.
		/// </summary>
		public static bool OrEQ(int a, bool[] b)
		{
			// Guards the b[b.Length-1] read below, which would ask for index -1 on an empty array;
			// empty input yields false instead.
			if(b.Length == 0) return false;

			bool tempResult = Or(false, EQ(a,b[b.Length-1]));
			// Walks from the second-to-last index down to 0, giving Or the running value as its
			// first argument; for b of length 3 the calls are Or(false, EQ(a,b[2])), then Or(t,
			// EQ(a,b[1])), then Or(t, EQ(a,b[0])).
			for(int columnIndex=b.Length-2; columnIndex>=0; columnIndex--) tempResult = Or(tempResult, EQ(a, b[columnIndex]));
			return tempResult;
		}

		/// <summary>
		/// Mirror of the overload above with the array on the left: each element of a is EQ's first
		/// argument and the bool b its second, so argument order to EQ follows this method's
		/// parameter order.
		/// </summary>
		public static bool OrEQ(int[] a, bool b)
		{
			if(a.Length == 0) return false;

			bool tempResult = Or(false, EQ(a[a.Length-1],b));
			for(int columnIndex=a.Length-2; columnIndex>=0; columnIndex--) tempResult = Or(tempResult, EQ(a[columnIndex], b));
			return tempResult;
		}

		/// <summary>
		/// Pairs a[i] only with b[i], never across indexes, and folds the pair terms with Or from
		/// the last index back to 0.
		/// </summary>
		public static bool OrEQ(int[] a, bool[] b)
		{
			// The length check comes before the empty check, so two empty arrays return false
			// while an empty array against a non-empty one throws.
			if(a.Length != b.Length) throw new System.Exception("The length of a and b must match.");

			if(a.Length == 0) return false;

			bool tempResult = Or(false, EQ(a[a.Length-1],b[b.Length-1]));
			for(int columnIndex=a.Length-2; columnIndex>=0; columnIndex--) tempResult = Or(tempResult, EQ(a[columnIndex], b[columnIndex]));
			return tempResult;
		}

		/// <summary>
		/// Produces one bool per column of b by folding EQ(a, b[r,c]) over the rows of that column,
		/// from the bottom row up.
		/// </summary>
		public static bool[] OrEQ(int a, bool[,] b)
		{
			int b_rows, b_columns;
			// GetMatBounds fills the two out values that serve below as the limits for the first
			// (row) and second (column) index of b.
			GetMatBounds(b, out b_rows, out b_columns);

			// Sized by column count, so a b with zero columns gives an empty array without any
			// element being read.
			bool[] result = new bool[b_columns];

			for(int columnIndex=0; columnIndex<b_columns; columnIndex++)
			{
				// Row b_rows-1 seeds each column; for a 3x2 b, column 0 becomes Or(Or(Or(false,
				// EQ(a,b[2,0])), EQ(a,b[1,0])), EQ(a,b[0,0])).
				bool tempResult = Or(false, EQ(a,b[b_rows-1,columnIndex]));
				for(int rowIndex=b_rows-2; rowIndex>=0; rowIndex--) tempResult = Or(tempResult, EQ(a, b[rowIndex,columnIndex]));
				result[columnIndex] = tempResult;
			}

			return result;
		}

		/// <summary>
		/// Row-wise counterpart of the method above: one bool per row of a, each folding EQ(a[r,k],
		/// b) from the last column back to column 0.
		/// </summary>
		public static bool[] OrEQ(int[,] a, bool b)
		{
			int a_rows, a_columns;
			GetMatBounds(a, out a_rows, out a_columns);

			// Sized by row count, so a matrix with zero rows returns an empty array.
			bool[] result = new bool[a_rows];

			for(int rowIndex=0; rowIndex<a_rows; rowIndex++)
			{
				bool tempResult = Or(false, EQ(a[rowIndex,a_columns-1], b));
				for(int columnIndex=a_columns-2; columnIndex>=0; columnIndex--) tempResult = Or(tempResult, EQ(a[rowIndex,columnIndex], b));
				result[rowIndex] = tempResult;
			}

			return result;
		}

		/// <summary>
		/// Lines a up against the rows of b: result[c] folds EQ(a[r], b[r,c]) over every row r,
		/// giving one entry per column of b.
		/// </summary>
		public static bool[] OrEQ(int[] a, bool[,] b)
		{
			int b_rows, b_columns;
			GetMatBounds(b, out b_rows, out b_columns);

			// Checked before the result is allocated, so a mismatch throws without building
			// anything.
			if(a.Length != b_rows) throw new System.Exception("The length of a must match the number of rows in b.");

			bool[] result = new bool[b_columns];

			// An empty a means b has zero rows after the check above, and the fold would index row
			// -1; the early return hands back b_columns entries, all false.
			if(a.Length == 0)
			{
				for(int columnIndex=0; columnIndex<result.Length; columnIndex++) result[columnIndex] = false;
				return result;
			}

			for(int columnIndex=0; columnIndex<b_columns; columnIndex++)
			{
				// Example with a of length 2 and b of 2x3: result[1] = Or(Or(false,
				// EQ(a[1],b[1,1])), EQ(a[0],b[0,1])).
				bool tempResult = Or(false, EQ(a[b_rows-1],b[b_rows-1,columnIndex]));
				for(int rowIndex=b_rows-2; rowIndex>=0; rowIndex--) tempResult = Or(tempResult, EQ(a[rowIndex], b[rowIndex,columnIndex]));
				result[columnIndex] = tempResult;
			}

			return result;
		}

		/// <summary>
		/// Lines b up against the columns of a: result[r] folds EQ(a[r,k], b[k]) over k, giving one
		/// entry per row of a.
		/// </summary>
		public static bool[] OrEQ(int[,] a, bool[] b)
		{
			int a_rows, a_columns;
			GetMatBounds(a, out a_rows, out a_columns);

			if(a_columns != b.Length) throw new System.Exception("The number of columns in a must match the length of b.");

			bool[] result = new bool[a_rows];

			// An empty b means a has zero columns, so the a_columns-1 index below would be -1;
			// each of the a_rows entries is returned false instead.
			if(b.Length == 0)
			{
				for(int columnIndex=0; columnIndex<result.Length; columnIndex++) result[columnIndex] = false;
				return result;
			}

			for(int rowIndex=0; rowIndex<a_rows; rowIndex++)
			{
				// The same index k picks the column of a and the element of b, starting at the
				// last column and stepping down to 0.
				bool tempResult = Or(false, EQ(a[rowIndex,a_columns-1],b[a_columns-1]));
				for(int columnIndex=a_columns-2; columnIndex>=0; columnIndex--) tempResult = Or(tempResult, EQ(a[rowIndex,columnIndex], b[columnIndex]));
				result[rowIndex] = tempResult;
			}

			return result;
		}

		/// <summary>
		/// Shaped like a matrix product, with EQ in place of multiplication and Or in place of
		/// addition: result[r,c] folds EQ(a[r,k], b[k,c]) over the shared index k.
		/// </summary>
		public static bool[,] OrEQ(int[,] a, bool[,] b)
		{
			int a_rows, a_columns;
			GetMatBounds(a, out a_rows, out a_columns);

			int b_rows, b_columns;
			GetMatBounds(b, out b_rows, out b_columns);

			// Rows of the result come from a and columns from b, so a 2x3 a with a 3x4 b passes
			// this check and yields a 2x4 result.
			if(a_columns != b_rows) throw new System.Exception("The number of columns in a must match the number of rows in b.");

			int result_rows = a_rows;
			int result_columns = b_columns;

			bool[,] result = new bool[result_rows,result_columns];


			// A shared dimension of 0 leaves no k to seed the fold, so every cell is set false
			// rather than reading index a_columns-1 = -1.
			if(a_columns == 0)
			{
				for(int rowIndex=0; rowIndex<result_rows; rowIndex++)
				{
					for(int columnIndex=0; columnIndex<result_columns; columnIndex++) result[rowIndex,columnIndex] = false;
				}
				return result;
			}

			for(int rowIndex=0; rowIndex<result_rows; rowIndex++)
			{
				for(int columnIndex=0; columnIndex<result_columns; columnIndex++)
				{
					// Seeding at k = a_columns-1 is valid for b because the check made it equal
					// b_rows-1; with k running 2, 1, 0 a cell is Or(Or(Or(false,
					// EQ(a[r,2],b[2,c])), EQ(a[r,1],b[1,c])), EQ(a[r,0],b[0,c])).
					bool tempResult = Or(false, EQ(a[rowIndex,a_columns-1],b[b_rows-1,columnIndex]));
					// resultIndex is the shared index k, not a position in result: it selects a
					// column of a and a row of b.
					for(int resultIndex=a_columns-2; resultIndex>=0; resultIndex--) tempResult = Or(tempResult, EQ(a[rowIndex,resultIndex], b[resultIndex,columnIndex]));
					
					result[rowIndex,columnIndex] = tempResult;
				}
			}

			return result;
		}





		/// <summary>
		/// Same scalar-against-vector fold as OrEQ(int, bool[]), with the types swapped so the bool
		/// a goes to EQ first and each int of b second.
		/// </summary>
		public static bool OrEQ(bool a, int[] b)
		{
			// Empty b returns false before b[b.Length-1] is read.
			if(b.Length == 0) return false;

			bool tempResult = Or(false, EQ(a,b[b.Length-1]));
			for(int columnIndex=b.Length-2; columnIndex>=0; columnIndex--) tempResult = Or(tempResult, EQ(a, b[columnIndex]));
			return tempResult;
		}

		/// <summary>
		/// Each element of a is passed to EQ ahead of the int b; the fold still runs from the last
		/// element back to the first.
		/// </summary>
		public static bool OrEQ(bool[] a, int b)
		{
			if(a.Length == 0) return false;

			bool tempResult = Or(false, EQ(a[a.Length-1],b));
			for(int columnIndex=a.Length-2; columnIndex>=0; columnIndex--) tempResult = Or(tempResult, EQ(a[columnIndex], b));
			return tempResult;
		}

		public static bool OrEQ(bool[] a, int[] b)
		{
			// Unequal lengths throw even when one side is empty; two empty arrays get past here
			// and return false at the next step.
			if(a.Length != b.Length) throw new System.Exception("The length of a and b must match.");

			if(a.Length == 0) return false;

			bool tempResult = Or(false, EQ(a[a.Length-1],b[b.Length-1]));
			for(int columnIndex=a.Length-2; columnIndex>=0; columnIndex--) tempResult = Or(tempResult, EQ(a[columnIndex], b[columnIndex]));
			return tempResult;
		}

		/// <summary>
		/// One bool per column of the int matrix b, each folding EQ(a, b[r,c]) from row b_rows-1 up
		/// to row 0.
		/// </summary>
		public static bool[] OrEQ(bool a, int[,] b)
		{
			int b_rows, b_columns;
			GetMatBounds(b, out b_rows, out b_columns);

			bool[] result = new bool[b_columns];

			for(int columnIndex=0; columnIndex<b_columns; columnIndex++)
			{
				bool tempResult = Or(false, EQ(a,b[b_rows-1,columnIndex]));
				for(int rowIndex=b_rows-2; rowIndex>=0; rowIndex--) tempResult = Or(tempResult, EQ(a, b[rowIndex,columnIndex]));
				result[columnIndex] = tempResult;
			}

			return result;
		}

		/// <summary>
		/// One bool per row of the bool matrix a; for a row of two columns the entry is
		/// Or(Or(false, EQ(a[r,1], b)), EQ(a[r,0], b)).
		/// </summary>
		public static bool[] OrEQ(bool[,] a, int b)
		{
			int a_rows, a_columns;
			GetMatBounds(a, out a_rows, out a_columns);

			bool[] result = new bool[a_rows];

			for(int rowIndex=0; rowIndex<a_rows; rowIndex++)
			{
				bool tempResult = Or(false, EQ(a[rowIndex,a_columns-1], b));
				for(int columnIndex=a_columns-2; columnIndex>=0; columnIndex--) tempResult = Or(tempResult, EQ(a[rowIndex,columnIndex], b));
				result[rowIndex] = tempResult;
			}

			return result;
		}

		/// <summary>
		/// a.Length must equal the row count of b; result[c] then folds EQ(a[r], b[r,c]) down
		/// column c of the int matrix.
		/// </summary>
		public static bool[] OrEQ(bool[] a, int[,] b)
		{
			int b_rows, b_columns;
			GetMatBounds(b, out b_rows, out b_columns);

			if(a.Length != b_rows) throw new System.Exception("The length of a must match the number of rows in b.");

			bool[] result = new bool[b_columns];

			// Returns b_columns false entries when a and the rows of b are empty, since
			// a[b_rows-1] would otherwise be read at index -1.
			if(a.Length == 0)
			{
				for(int columnIndex=0; columnIndex<result.Length; columnIndex++) result[columnIndex] = false;
				return result;
			}

			for(int columnIndex=0; columnIndex<b_columns; columnIndex++)
			{
				bool tempResult = Or(false, EQ(a[b_rows-1],b[b_rows-1,columnIndex]));
				for(int rowIndex=b_rows-2; rowIndex>=0; rowIndex--) tempResult = Or(tempResult, EQ(a[rowIndex], b[rowIndex,columnIndex]));
				result[columnIndex] = tempResult;
			}

			return result;
		}

		/// <summary>
		/// The column count of a must equal b.Length; each row of the bool matrix a yields one
		/// entry by pairing a[r,k] with b[k].
		/// </summary>
		public static bool[] OrEQ(bool[,] a, int[] b)
		{
			int a_rows, a_columns;
			GetMatBounds(a, out a_rows, out a_columns);

			if(a_columns != b.Length) throw new System.Exception("The number of columns in a must match the length of b.");

			bool[] result = new bool[a_rows];

			// An empty b leaves a with zero columns, so each of the a_rows entries is returned
			// false before any index is read.
			if(b.Length == 0)
			{
				for(int columnIndex=0; columnIndex<result.Length; columnIndex++) result[columnIndex] = false;
				return result;
			}

			for(int rowIndex=0; rowIndex<a_rows; rowIndex++)
			{
				bool tempResult = Or(false, EQ(a[rowIndex,a_columns-1],b[a_columns-1]));
				for(int columnIndex=a_columns-2; columnIndex>=0; columnIndex--) tempResult = Or(tempResult, EQ(a[rowIndex,columnIndex], b[columnIndex]));
				result[rowIndex] = tempResult;
			}

			return result;
		}
		
		/// <summary>
		/// Product-shaped combination of a bool matrix and an int matrix; the result is a_rows by
		/// b_columns, each cell folded over the shared index.
		/// </summary>
		public static bool[,] OrEQ(bool[,] a, int[,] b)
		{
			int a_rows, a_columns;
			GetMatBounds(a, out a_rows, out a_columns);

			int b_rows, b_columns;
			GetMatBounds(b, out b_rows, out b_columns);

			if(a_columns != b_rows) throw new System.Exception("The number of columns in a must match the number of rows in b.");

			int result_rows = a_rows;
			int result_columns = b_columns;

			bool[,] result = new bool[result_rows,result_columns];


			// For example, a 3x0 a against a 0x2 b passes the check above and comes back as a 3x2
			// array of false.
			if(a_columns == 0)
			{
				for(int rowIndex=0; rowIndex<result_rows; rowIndex++)
				{
					for(int columnIndex=0; columnIndex<result_columns; columnIndex++) result[rowIndex,columnIndex] = false;
				}
				return result;
			}

			for(int rowIndex=0; rowIndex<result_rows; rowIndex++)
			{
				for(int columnIndex=0; columnIndex<result_columns; columnIndex++)
				{
					// The seed reads column a_columns-1 of a and row b_rows-1 of b, which are the
					// same index by the check above.
					bool tempResult = Or(false, EQ(a[rowIndex,a_columns-1],b[b_rows-1,columnIndex]));
					for(int resultIndex=a_columns-2; resultIndex>=0; resultIndex--) tempResult = Or(tempResult, EQ(a[rowIndex,resultIndex], b[resultIndex,columnIndex]));
					
					result[rowIndex,columnIndex] = tempResult;
				}
			}

			return result;
		}





		/// <summary>
		/// Char version of the scalar-against-vector fold; OrEQ(char, string) below converts its
		/// string and arrives here.
		/// </summary>
		public static bool OrEQ(char a, char[] b)
		{
			// Empty b, including one converted from an empty string, returns false.
			if(b.Length == 0) return false;

			bool tempResult = Or(false, EQ(a,b[b.Length-1]));
			for(int columnIndex=b.Length-2; columnIndex>=0; columnIndex--) tempResult = Or(tempResult, EQ(a, b[columnIndex]));
			return tempResult;
		}

		/// <summary>
		/// Each char of a goes to EQ first and b second; OrEQ(string, char) arrives here after
		/// conversion.
		/// </summary>
		public static bool OrEQ(char[] a, char b)
		{
			if(a.Length == 0) return false;

			bool tempResult = Or(false, EQ(a[a.Length-1],b));
			for(int columnIndex=a.Length-2; columnIndex>=0; columnIndex--) tempResult = Or(tempResult, EQ(a[columnIndex], b));
			return tempResult;
		}

		/// <summary>
		/// Index-by-index pairing of two char arrays; OrEQ(string, string) and the mixed string and
		/// char[] overloads all end here, so they share its length rule.
		/// </summary>
		public static bool OrEQ(char[] a, char[] b)
		{
			// Inputs of different lengths throw here; equal empty inputs return false on the next
			// line.
			if(a.Length != b.Length) throw new System.Exception("The length of a and b must match.");

			if(a.Length == 0) return false;

			bool tempResult = Or(false, EQ(a[a.Length-1],b[b.Length-1]));
			for(int columnIndex=a.Length-2; columnIndex>=0; columnIndex--) tempResult = Or(tempResult, EQ(a[columnIndex], b[columnIndex]));
			return tempResult;
		}

		/// <summary>
		/// One bool per column of b, each column folded from the bottom row up against the fixed
		/// char a.
		/// </summary>
		public static bool[] OrEQ(char a, char[,] b)
		{
			int b_rows, b_columns;
			GetMatBounds(b, out b_rows, out b_columns);

			bool[] result = new bool[b_columns];

			for(int columnIndex=0; columnIndex<b_columns; columnIndex++)
			{
				bool tempResult = Or(false, EQ(a,b[b_rows-1,columnIndex]));
				for(int rowIndex=b_rows-2; rowIndex>=0; rowIndex--) tempResult = Or(tempResult, EQ(a, b[rowIndex,columnIndex]));
				result[columnIndex] = tempResult;
			}

			return result;
		}

		/// <summary>
		/// One bool per row of a, each row folded from its last column back against the fixed char
		/// b.
		/// </summary>
		public static bool[] OrEQ(char[,] a, char b)
		{
			int a_rows, a_columns;
			GetMatBounds(a, out a_rows, out a_columns);

			bool[] result = new bool[a_rows];

			for(int rowIndex=0; rowIndex<a_rows; rowIndex++)
			{
				bool tempResult = Or(false, EQ(a[rowIndex,a_columns-1], b));
				for(int columnIndex=a_columns-2; columnIndex>=0; columnIndex--) tempResult = Or(tempResult, EQ(a[rowIndex,columnIndex], b));
				result[rowIndex] = tempResult;
			}

			return result;
		}

		/// <summary>
		/// a.Length must equal the row count of b; result[c] folds EQ(a[r], b[r,c]) down column c.
		/// </summary>
		public static bool[] OrEQ(char[] a, char[,] b)
		{
			int b_rows, b_columns;
			GetMatBounds(b, out b_rows, out b_columns);

			if(a.Length != b_rows) throw new System.Exception("The length of a must match the number of rows in b.");

			bool[] result = new bool[b_columns];

			// With no rows there is no a[b_rows-1] to seed from, so b_columns false entries are
			// returned.
			if(a.Length == 0)
			{
				for(int columnIndex=0; columnIndex<result.Length; columnIndex++) result[columnIndex] = false;
				return result;
			}

			for(int columnIndex=0; columnIndex<b_columns; columnIndex++)
			{
				bool tempResult = Or(false, EQ(a[b_rows-1],b[b_rows-1,columnIndex]));
				for(int rowIndex=b_rows-2; rowIndex>=0; rowIndex--) tempResult = Or(tempResult, EQ(a[rowIndex], b[rowIndex,columnIndex]));
				result[columnIndex] = tempResult;
			}

			return result;
		}

		/// <summary>
		/// The column count of a must equal b.Length; result[r] folds EQ(a[r,k], b[k]) across row
		/// r.
		/// </summary>
		public static bool[] OrEQ(char[,] a, char[] b)
		{
			int a_rows, a_columns;
			GetMatBounds(a, out a_rows, out a_columns);

			if(a_columns != b.Length) throw new System.Exception("The number of columns in a must match the length of b.");

			bool[] result = new bool[a_rows];

			// Zero columns in a leave nothing to seed each row with, so a_rows false entries are
			// returned.
			if(b.Length == 0)
			{
				for(int columnIndex=0; columnIndex<result.Length; columnIndex++) result[columnIndex] = false;
				return result;
			}

			for(int rowIndex=0; rowIndex<a_rows; rowIndex++)
			{
				bool tempResult = Or(false, EQ(a[rowIndex,a_columns-1],b[a_columns-1]));
				for(int columnIndex=a_columns-2; columnIndex>=0; columnIndex--) tempResult = Or(tempResult, EQ(a[rowIndex,columnIndex], b[columnIndex]));
				result[rowIndex] = tempResult;
			}

			return result;
		}

		/// <summary>
		/// Product-shaped combination of two char matrices; result[r,c] pairs row r of a with
		/// column c of b element by element.
		/// </summary>
		public static bool[,] OrEQ(char[,] a, char[,] b)
		{
			int a_rows, a_columns;
			GetMatBounds(a, out a_rows, out a_columns);

			int b_rows, b_columns;
			GetMatBounds(b, out b_rows, out b_columns);

			if(a_columns != b_rows) throw new System.Exception("The number of columns in a must match the number of rows in b.");

			int result_rows = a_rows;
			int result_columns = b_columns;

			bool[,] result = new bool[result_rows,result_columns];

			
			// A zero shared dimension fills the a_rows by b_columns result with false instead of
			// indexing -1.
			if(a_columns == 0)
			{
				for(int rowIndex=0; rowIndex<result_rows; rowIndex++)
				{
					for(int columnIndex=0; columnIndex<result_columns; columnIndex++) result[rowIndex,columnIndex] = false;
				}
				return result;
			}


			for(int rowIndex=0; rowIndex<result_rows; rowIndex++)
			{
				for(int columnIndex=0; columnIndex<result_columns; columnIndex++)
				{
					// Example with a 1x2 a and a 2x1 b: the single cell is Or(Or(false,
					// EQ(a[0,1],b[1,0])), EQ(a[0,0],b[0,0])).
					bool tempResult = Or(false, EQ(a[rowIndex,a_columns-1],b[b_rows-1,columnIndex]));
					for(int resultIndex=a_columns-2; resultIndex>=0; resultIndex--) tempResult = Or(tempResult, EQ(a[rowIndex,resultIndex], b[resultIndex,columnIndex]));
					
					result[rowIndex,columnIndex] = tempResult;
				}
			}

			return result;
		}






		/// <summary>
		/// Converts b with ToCharArray and delegates to OrEQ(char, char[]); a null b throws at that
		/// call, and an empty string gives false.
		/// </summary>
		public static bool OrEQ(char a, string b)
		{
			return OrEQ(a, b.ToCharArray());
		}

		/// <summary>
		/// Converts a and delegates to OrEQ(char[], char), so the chars of a are EQ's first
		/// arguments.
		/// </summary>
		public static bool OrEQ(string a, char b)
		{
			return OrEQ(a.ToCharArray(), b);
		}

		/// <summary>
		/// Both strings become char arrays and go to the char[] and char[] overload, so strings of
		/// different lengths throw System.Exception, and "ab" against "xy" folds EQ('b','y') and
		/// then EQ('a','x').
		/// </summary>
		public static bool OrEQ(string a, string b)
		{
			return OrEQ(a.ToCharArray(), b.ToCharArray());
		}

		/// <summary>
		/// Only a is converted; b is passed through unchanged, so its length must still match the
		/// length of a.
		/// </summary>
		public static bool OrEQ(string a, char[] b)
		{
			return OrEQ(a.ToCharArray(), b);
		}

		/// <summary>
		/// Only b is converted; the pair is then checked for equal length like the char[] and
		/// char[] overload.
		/// </summary>
		public static bool OrEQ(char[] a, string b)
		{
			return OrEQ(a, b.ToCharArray());
		}





		/// <summary>
		/// Start of the OrNE overloads, which repeat the OrEQ shapes with NE in place of EQ; here
		/// an int a is paired with each int of b.
		/// </summary>
		public static bool OrNE(int a, int[] b)
		{
			// Empty b returns false, as in the OrEQ versions.
			if(b.Length == 0) return false;

			bool tempResult = Or(false, NE(a,b[b.Length-1]));
			for(int columnIndex=b.Length-2; columnIndex>=0; columnIndex--) tempResult = Or(tempResult, NE(a, b[columnIndex]));
			return tempResult;
		}

		/// <summary>
		/// Each element of a is passed to NE ahead of b, folded from the last element back to index
		/// 0.
		/// </summary>
		public static bool OrNE(int[] a, int b)
		{
			if(a.Length == 0) return false;

			bool tempResult = Or(false, NE(a[a.Length-1],b));
			for(int columnIndex=a.Length-2; columnIndex>=0; columnIndex--) tempResult = Or(tempResult, NE(a[columnIndex], b));
			return tempResult;
		}

		/// <summary>
		/// Pairs a[i] with b[i]; for length 2 the result is Or(Or(false, NE(a[1],b[1])),
		/// NE(a[0],b[0])).
		/// </summary>
		public static bool OrNE(int[] a, int[] b)
		{
			// Mismatched lengths throw before the empty check, so an empty array returns false
			// only when the other is empty too.
			if(a.Length != b.Length) throw new System.Exception("The length of a and b must match.");

			if(a.Length == 0) return false;

			bool tempResult = Or(false, NE(a[a.Length-1],b[b.Length-1]));
			for(int columnIndex=a.Length-2; columnIndex>=0; columnIndex--) tempResult = Or(tempResult, NE(a[columnIndex], b[columnIndex]));
			return tempResult;
		}

		/// <summary>
		/// One entry per column of b, each folding NE(a, b[r,c]) from the bottom row up.
		/// </summary>
		public static bool[] OrNE(int a, int[,] b)
		{
			int b_rows, b_columns;
			GetMatBounds(b, out b_rows, out b_columns);

			bool[] result = new bool[b_columns];

			for(int columnIndex=0; columnIndex<b_columns; columnIndex++)
			{
				bool tempResult = Or(false, NE(a,b[b_rows-1,columnIndex]));
				for(int rowIndex=b_rows-2; rowIndex>=0; rowIndex--) tempResult = Or(tempResult, NE(a, b[rowIndex,columnIndex]));
				result[columnIndex] = tempResult;
			}

			return result;
		}

		/// <summary>
		/// One entry per row of a, each folding NE(a[r,k], b) from the last column back.
		/// </summary>
		public static bool[] OrNE(int[,] a, int b)
		{
			int a_rows, a_columns;
			GetMatBounds(a, out a_rows, out a_columns);

			bool[] result = new bool[a_rows];

			for(int rowIndex=0; rowIndex<a_rows; rowIndex++)
			{
				bool tempResult = Or(false, NE(a[rowIndex,a_columns-1], b));
				for(int columnIndex=a_columns-2; columnIndex>=0; columnIndex--) tempResult = Or(tempResult, NE(a[rowIndex,columnIndex], b));
				result[rowIndex] = tempResult;
			}

			return result;
		}

		/// <summary>
		/// a pairs with the rows of b; result[c] folds NE(a[r], b[r,c]) over r.
		/// </summary>
		public static bool[] OrNE(int[] a, int[,] b)
		{
			int b_rows, b_columns;
			GetMatBounds(b, out b_rows, out b_columns);

			if(a.Length != b_rows) throw new System.Exception("The length of a must match the number of rows in b.");

			bool[] result = new bool[b_columns];

			// Zero rows leave nothing to seed from, so b_columns false entries are returned.
			if(a.Length == 0)
			{
				for(int columnIndex=0; columnIndex<result.Length; columnIndex++) result[columnIndex] = false;
				return result;
			}

			for(int columnIndex=0; columnIndex<b_columns; columnIndex++)
			{
				bool tempResult = Or(false, NE(a[b_rows-1],b[b_rows-1,columnIndex]));
				for(int rowIndex=b_rows-2; rowIndex>=0; rowIndex--) tempResult = Or(tempResult, NE(a[rowIndex], b[rowIndex,columnIndex]));
				result[columnIndex] = tempResult;
			}

			return result;
		}

		/// <summary>
		/// b pairs with the columns of a; result[r] folds NE(a[r,k], b[k]) over k.
		/// </summary>
		public static bool[] OrNE(int[,] a, int[] b)
		{
			int a_rows, a_columns;
			GetMatBounds(a, out a_rows, out a_columns);

			if(a_columns != b.Length) throw new System.Exception("The number of columns in a must match the length of b.");

			bool[] result = new bool[a_rows];

			if(b.Length == 0)
			{
				for(int columnIndex=0; columnIndex<result.Length; columnIndex++) result[columnIndex] = false;
				return result;
			}

			for(int rowIndex=0; rowIndex<a_rows; rowIndex++)
			{
				bool tempResult = Or(false, NE(a[rowIndex,a_columns-1],b[a_columns-1]));
				for(int columnIndex=a_columns-2; columnIndex>=0; columnIndex--) tempResult = Or(tempResult, NE(a[rowIndex,columnIndex], b[columnIndex]));
				result[rowIndex] = tempResult;
			}

			return result;
		}

		/// <summary>
		/// Product-shaped NE combination: result[r,c] folds NE(a[r,k], b[k,c]) over the shared
		/// index k, giving an a_rows by b_columns result.
		/// </summary>
		public static bool[,] OrNE(int[,] a, int[,] b)
		{
			int a_rows, a_columns;
			GetMatBounds(a, out a_rows, out a_columns);

			int b_rows, b_columns;
			GetMatBounds(b, out b_rows, out b_columns);

			if(a_columns != b_rows) throw new System.Exception("The number of columns in a must match the number of rows in b.");

			int result_rows = a_rows;
			int result_columns = b_columns;

			bool[,] result = new bool[result_rows,result_columns];


			// A shared dimension of 0 yields an all-false result of the full output size.
			if(a_columns == 0)
			{
				for(int rowIndex=0; rowIndex<result_rows; rowIndex++)
				{
					for(int columnIndex=0; columnIndex<result_columns; columnIndex++) result[rowIndex,columnIndex] = false;
				}
				return result;
			}

			for(int rowIndex=0; rowIndex<result_rows; rowIndex++)
			{
				for(int columnIndex=0; columnIndex<result_columns; columnIndex++)
				{
					bool tempResult = Or(false, NE(a[rowIndex,a_columns-1],b[b_rows-1,columnIndex]));
					for(int resultIndex=a_columns-2; resultIndex>=0; resultIndex--) tempResult = Or(tempResult, NE(a[rowIndex,resultIndex], b[resultIndex,columnIndex]));
					
					result[rowIndex,columnIndex] = tempResult;
				}
			}

			return result;
		}





		/// <summary>
		/// Mixed-type group: the int a is passed to NE unconverted next to each double of b, so the
		/// NE overload chosen for int and double decides each term.
		/// </summary>
		public static bool OrNE(int a, double[] b)
		{
			if(b.Length == 0) return false;

			bool tempResult = Or(false, NE(a,b[b.Length-1]));
			for(int columnIndex=b.Length-2; columnIndex>=0; columnIndex--) tempResult = Or(tempResult, NE(a, b[columnIndex]));
			return tempResult;
		}

		/// <summary>
		/// Each int of a is passed to NE next to the double b, folded from the last element back.
		/// </summary>
		public static bool OrNE(int[] a, double b)
		{
			if(a.Length == 0) return false;

			bool tempResult = Or(false, NE(a[a.Length-1],b));
			for(int columnIndex=a.Length-2; columnIndex>=0; columnIndex--) tempResult = Or(tempResult, NE(a[columnIndex], b));
			return tempResult;
		}

		/// <summary>
		/// Pairs int a[i] with double b[i]; lengths must match, and two empty arrays give false.
		/// </summary>
		public static bool OrNE(int[] a, double[] b)
		{
			if(a.Length != b.Length) throw new System.Exception("The length of a and b must match.");

			if(a.Length == 0) return false;

			bool tempResult = Or(false, NE(a[a.Length-1],b[b.Length-1]));
			for(int columnIndex=a.Length-2; columnIndex>=0; columnIndex--) tempResult = Or(tempResult, NE(a[columnIndex], b[columnIndex]));
			return tempResult;
		}

		/// <summary>
		/// One entry per column of the double matrix b, folded from row b_rows-1 up to row 0.
		/// </summary>
		public static bool[] OrNE(int a, double[,] b)
		{
			int b_rows, b_columns;
			GetMatBounds(b, out b_rows, out b_columns);

			bool[] result = new bool[b_columns];

			for(int columnIndex=0; columnIndex<b_columns; columnIndex++)
			{
				bool tempResult = Or(false, NE(a,b[b_rows-1,columnIndex]));
				for(int rowIndex=b_rows-2; rowIndex>=0; rowIndex--) tempResult = Or(tempResult, NE(a, b[rowIndex,columnIndex]));
				result[columnIndex] = tempResult;
			}

			return result;
		}

		/// <summary>
		/// One entry per row of the int matrix a, folded from column a_columns-1 back to column 0.
		/// </summary>
		public static bool[] OrNE(int[,] a, double b)
		{
			int a_rows, a_columns;
			GetMatBounds(a, out a_rows, out a_columns);

			bool[] result = new bool[a_rows];

			for(int rowIndex=0; rowIndex<a_rows; rowIndex++)
			{
				bool tempResult = Or(false, NE(a[rowIndex,a_columns-1], b));
				for(int columnIndex=a_columns-2; columnIndex>=0; columnIndex--) tempResult = Or(tempResult, NE(a[rowIndex,columnIndex], b));
				result[rowIndex] = tempResult;
			}

			return result;
		}

		/// <summary>
		/// a.Length must equal the row count of b; result[c] folds NE(a[r], b[r,c]) down column c.
		/// </summary>
		public static bool[] OrNE(int[] a, double[,] b)
		{
			int b_rows, b_columns;
			GetMatBounds(b, out b_rows, out b_columns);

			if(a.Length != b_rows) throw new System.Exception("The length of a must match the number of rows in b.");

			bool[] result = new bool[b_columns];

			if(a.Length == 0)
			{
				for(int columnIndex=0; columnIndex<result.Length; columnIndex++) result[columnIndex] = false;
				return result;
			}

			for(int columnIndex=0; columnIndex<b_columns; columnIndex++)
			{
				bool tempResult = Or(false, NE(a[b_rows-1],b[b_rows-1,columnIndex]));
				for(int rowIndex=b_rows-2; rowIndex>=0; rowIndex--) tempResult = Or(tempResult, NE(a[rowIndex], b[rowIndex,columnIndex]));
				result[columnIndex] = tempResult;
			}

			return result;
		}

		/// <summary>
		/// The column count of a must equal b.Length; result[r] folds NE(a[r,k], b[k]) across row
		/// r.
		/// </summary>
		public static bool[] OrNE(int[,] a, double[] b)
		{
			int a_rows, a_columns;
			GetMatBounds(a, out a_rows, out a_columns);

			if(a_columns != b.Length) throw new System.Exception("The number of columns in a must match the length of b.");

			bool[] result = new bool[a_rows];

			if(b.Length == 0)
			{
				for(int columnIndex=0; columnIndex<result.Length; columnIndex++) result[columnIndex] = false;
				return result;
			}

			for(int rowIndex=0; rowIndex<a_rows; rowIndex++)
			{
				bool tempResult = Or(false, NE(a[rowIndex,a_columns-1],b[a_columns-1]));
				for(int columnIndex=a_columns-2; columnIndex>=0; columnIndex--) tempResult = Or(tempResult, NE(a[rowIndex,columnIndex], b[columnIndex]));
				result[rowIndex] = tempResult;
			}

			return result;
		}
		
		/// <summary>
		/// Int matrix against double matrix, with an a_rows by b_columns result; a 2x3 a with a 3x1
		/// b gives a 2x1 result, each cell folding three NE terms.
		/// </summary>
		public static bool[,] OrNE(int[,] a, double[,] b)
		{
			int a_rows, a_columns;
			GetMatBounds(a, out a_rows, out a_columns);

			int b_rows, b_columns;
			GetMatBounds(b, out b_rows, out b_columns);

			if(a_columns != b_rows) throw new System.Exception("The number of columns in a must match the number of rows in b.");

			int result_rows = a_rows;
			int result_columns = b_columns;

			bool[,] result = new bool[result_rows,result_columns];


			// Zero shared dimension: an all-false result is returned without either matrix being
			// read.
			if(a_columns == 0)
			{
				for(int rowIndex=0; rowIndex<result_rows; rowIndex++)
				{
					for(int columnIndex=0; columnIndex<result_columns; columnIndex++) result[rowIndex,columnIndex] = false;
				}
				return result;
			}

			for(int rowIndex=0; rowIndex<result_rows; rowIndex++)
			{
				for(int columnIndex=0; columnIndex<result_columns; columnIndex++)
				{
					bool tempResult = Or(false, NE(a[rowIndex,a_columns-1],b[b_rows-1,columnIndex]));
					for(int resultIndex=a_columns-2; resultIndex>=0; resultIndex--) tempResult = Or(tempResult, NE(a[rowIndex,resultIndex], b[resultIndex,columnIndex]));
					
					result[rowIndex,columnIndex] = tempResult;
				}
			}

			return result;
		}





		/// <summary>
		/// Swapped-type group: a double is set against each int of b, with the values of a as NE's
		/// first argument throughout the group.
		/// </summary>
		public static bool OrNE(double a, int[] b)
		{
			if(b.Length == 0) return false;

			bool tempResult = Or(false, NE(a,b[b.Length-1]));
			for(int columnIndex=b.Length-2; columnIndex>=0; columnIndex--) tempResult = Or(tempResult, NE(a, b[columnIndex]));
			return tempResult;
		}

		/// <summary>
		/// Each double of a is passed to NE with the int b, folded from the last element back.
		/// </summary>
		public static bool OrNE(double[] a, int b)
		{
			if(a.Length == 0) return false;

			bool tempResult = Or(false, NE(a[a.Length-1],b));
			for(int columnIndex=a.Length-2; columnIndex>=0; columnIndex--) tempResult = Or(tempResult, NE(a[columnIndex], b));
			return tempResult;
		}

		/// <summary>
		/// Index-by-index pairing of a double array with an int array; mismatched lengths throw
		/// before the empty check.
		/// </summary>
		public static bool OrNE(double[] a, int[] b)
		{
			if(a.Length != b.Length) throw new System.Exception("The length of a and b must match.");

			if(a.Length == 0) return false;

			bool tempResult = Or(false, NE(a[a.Length-1],b[b.Length-1]));
			for(int columnIndex=a.Length-2; columnIndex>=0; columnIndex--) tempResult = Or(tempResult, NE(a[columnIndex], b[columnIndex]));
			return tempResult;
		}

		/// <summary>
		/// One entry per column of the int matrix b, each column folded from the bottom row up
		/// against the double a.
		/// </summary>
		public static bool[] OrNE(double a, int[,] b)
		{
			int b_rows, b_columns;
			GetMatBounds(b, out b_rows, out b_columns);

			bool[] result = new bool[b_columns];

			for(int columnIndex=0; columnIndex<b_columns; columnIndex++)
			{
				bool tempResult = Or(false, NE(a,b[b_rows-1,columnIndex]));
				for(int rowIndex=b_rows-2; rowIndex>=0; rowIndex--) tempResult = Or(tempResult, NE(a, b[rowIndex,columnIndex]));
				result[columnIndex] = tempResult;
			}

			return result;
		}

		/// <summary>
		/// One entry per row of the double matrix a, each row folded from its last column back
		/// against the int b.
		/// </summary>
		public static bool[] OrNE(double[,] a, int b)
		{
			int a_rows, a_columns;
			GetMatBounds(a, out a_rows, out a_columns);

			bool[] result = new bool[a_rows];

			for(int rowIndex=0; rowIndex<a_rows; rowIndex++)
			{
				bool tempResult = Or(false, NE(a[rowIndex,a_columns-1], b));
				for(int columnIndex=a_columns-2; columnIndex>=0; columnIndex--) tempResult = Or(tempResult, NE(a[rowIndex,columnIndex], b));
				result[rowIndex] = tempResult;
			}

			return result;
		}

		/// <summary>
		/// a.Length must equal the row count of b; result[c] folds NE(a[r], b[r,c]) down column c.
		/// </summary>
		public static bool[] OrNE(double[] a, int[,] b)
		{
			int b_rows, b_columns;
			GetMatBounds(b, out b_rows, out b_columns);

			if(a.Length != b_rows) throw new System.Exception("The length of a must match the number of rows in b.");

			bool[] result = new bool[b_columns];

			// Empty a means zero rows in b, so b_columns false entries are returned rather than
			// reading index -1.
			if(a.Length == 0)
			{
				for(int columnIndex=0; columnIndex<result.Length; columnIndex++) result[columnIndex] = false;
				return result;
			}

			for(int columnIndex=0; columnIndex<b_columns; columnIndex++)
			{
				bool tempResult = Or(false, NE(a[b_rows-1],b[b_rows-1,columnIndex]));
				for(int rowIndex=b_rows-2; rowIndex>=0; rowIndex--) tempResult = Or(tempResult, NE(a[rowIndex], b[rowIndex,columnIndex]));
				result[columnIndex] = tempResult;
			}

			return result;
		}

		/// <summary>
		/// The column count of a must equal b.Length; result[r] folds NE(a[r,k], b[k]) across row
		/// r.
		/// </summary>
		public static bool[] OrNE(double[,] a, int[] b)
		{
			int a_rows, a_columns;
			GetMatBounds(a, out a_rows, out a_columns);

			if(a_columns != b.Length) throw new System.Exception("The number of columns in a must match the length of b.");

			bool[] result = new bool[a_rows];

			if(b.Length == 0)
			{
				for(int columnIndex=0; columnIndex<result.Length; columnIndex++) result[columnIndex] = false;
				return result;
			}

			for(int rowIndex=0; rowIndex<a_rows; rowIndex++)
			{
				bool tempResult = Or(false, NE(a[rowIndex,a_columns-1],b[a_columns-1]));
				for(int columnIndex=a_columns-2; columnIndex>=0; columnIndex--) tempResult = Or(tempResult, NE(a[rowIndex,columnIndex], b[columnIndex]));
				result[rowIndex] = tempResult;
			}

			return result;
		}
		
		/// <summary>
		/// Double matrix against int matrix, product-shaped: cell [r,c] folds NE(a[r,k], b[k,c])
		/// from k = a_columns-1 down to 0.
		/// </summary>
		public static bool[,] OrNE(double[,] a, int[,] b)
		{
			int a_rows, a_columns;
			GetMatBounds(a, out a_rows, out a_columns);

			int b_rows, b_columns;
			GetMatBounds(b, out b_rows, out b_columns);

			if(a_columns != b_rows) throw new System.Exception("The number of columns in a must match the number of rows in b.");

			int result_rows = a_rows;
			int result_columns = b_columns;

			bool[,] result = new bool[result_rows,result_columns];


			if(a_columns == 0)
			{
				for(int rowIndex=0; rowIndex<result_rows; rowIndex++)
				{
					for(int columnIndex=0; columnIndex<result_columns; columnIndex++) result[rowIndex,columnIndex] = false;
				}
				return result;
			}

			for(int rowIndex=0; rowIndex<result_rows; rowIndex++)
			{
				for(int columnIndex=0; columnIndex<result_columns; columnIndex++)
				{
					bool tempResult = Or(false, NE(a[rowIndex,a_columns-1],b[b_rows-1,columnIndex]));
					for(int resultIndex=a_columns-2; resultIndex>=0; resultIndex--) tempResult = Or(tempResult, NE(a[rowIndex,resultIndex], b[resultIndex,columnIndex]));
					
					result[rowIndex,columnIndex] = tempResult;
				}
			}

			return result;
		}





		/// <summary>
		/// Double-against-double group; the double a is folded with Or over NE against each element
		/// of b.
		/// </summary>
		public static bool OrNE(double a, double[] b)
		{
			if(b.Length == 0) return false;

			bool tempResult = Or(false, NE(a,b[b.Length-1]));
			for(int columnIndex=b.Length-2; columnIndex>=0; columnIndex--) tempResult = Or(tempResult, NE(a, b[columnIndex]));
			return tempResult;
		}

		/// <summary>
		/// Each element of a goes to NE first, with the double b second.
		/// </summary>
		public static bool OrNE(double[] a, double b)
		{
			if(a.Length == 0) return false;

			bool tempResult = Or(false, NE(a[a.Length-1],b));
			for(int columnIndex=a.Length-2; columnIndex>=0; columnIndex--) tempResult = Or(tempResult, NE(a[columnIndex], b));
			return tempResult;
		}

		/// <summary>
		/// Pairs a[i] with b[i] only; for length 3 the pairs are visited in the order 2, 1, 0.
		/// </summary>
		public static bool OrNE(double[] a, double[] b)
		{
			if(a.Length != b.Length) throw new System.Exception("The length of a and b must match.");

			if(a.Length == 0) return false;

			bool tempResult = Or(false, NE(a[a.Length-1],b[b.Length-1]));
			for(int columnIndex=a.Length-2; columnIndex>=0; columnIndex--) tempResult = Or(tempResult, NE(a[columnIndex], b[columnIndex]));
			return tempResult;
		}

		/// <summary>
		/// One entry per column of b, each folding NE(a, b[r,c]) from the bottom row up.
		/// </summary>
		public static bool[] OrNE(double a, double[,] b)
		{
			int b_rows, b_columns;
			GetMatBounds(b, out b_rows, out b_columns);

			bool[] result = new bool[b_columns];

			for(int columnIndex=0; columnIndex<b_columns; columnIndex++)
			{
				bool tempResult = Or(false, NE(a,b[b_rows-1,columnIndex]));
				for(int rowIndex=b_rows-2; rowIndex>=0; rowIndex--) tempResult = Or(tempResult, NE(a, b[rowIndex,columnIndex]));
				result[columnIndex] = tempResult;
			}

			return result;
		}

		/// <summary>
		/// One entry per row of a, each folding NE(a[r,k], b) from the last column back.
		/// </summary>
		public static bool[] OrNE(double[,] a, double b)
		{
			int a_rows, a_columns;
			GetMatBounds(a, out a_rows, out a_columns);

			bool[] result = new bool[a_rows];

			for(int rowIndex=0; rowIndex<a_rows; rowIndex++)
			{
				bool tempResult = Or(false, NE(a[rowIndex,a_columns-1], b));
				for(int columnIndex=a_columns-2; columnIndex>=0; columnIndex--) tempResult = Or(tempResult, NE(a[rowIndex,columnIndex], b));
				result[rowIndex] = tempResult;
			}

			return result;
		}

		/// <summary>
		/// a.Length must equal the row count of b; result[c] folds NE(a[r], b[r,c]) down column c.
		/// </summary>
		public static bool[] OrNE(double[] a, double[,] b)
		{
			int b_rows, b_columns;
			GetMatBounds(b, out b_rows, out b_columns);

			if(a.Length != b_rows) throw new System.Exception("The length of a must match the number of rows in b.");

			bool[] result = new bool[b_columns];

			if(a.Length == 0)
			{
				for(int columnIndex=0; columnIndex<result.Length; columnIndex++) result[columnIndex] = false;
				return result;
			}

			for(int columnIndex=0; columnIndex<b_columns; columnIndex++)
			{
				bool tempResult = Or(false, NE(a[b_rows-1],b[b_rows-1,columnIndex]));
				for(int rowIndex=b_rows-2; rowIndex>=0; rowIndex--) tempResult = Or(tempResult, NE(a[rowIndex], b[rowIndex,columnIndex]));
				result[columnIndex] = tempResult;
			}

			return result;
		}

		/// <summary>
		/// The column count of a must equal b.Length; result[r] folds NE(a[r,k], b[k]) across row
		/// r.
		/// </summary>
		public static bool[] OrNE(double[,] a, double[] b)
		{
			int a_rows, a_columns;
			GetMatBounds(a, out a_rows, out a_columns);

			if(a_columns != b.Length) throw new System.Exception("The number of columns in a must match the length of b.");

			bool[] result = new bool[a_rows];

			if(b.Length == 0)
			{
				for(int columnIndex=0; columnIndex<result.Length; columnIndex++) result[columnIndex] = false;
				return result;
			}

			for(int rowIndex=0; rowIndex<a_rows; rowIndex++)
			{
				bool tempResult = Or(false, NE(a[rowIndex,a_columns-1],b[a_columns-1]));
				for(int columnIndex=a_columns-2; columnIndex>=0; columnIndex--) tempResult = Or(tempResult, NE(a[rowIndex,columnIndex], b[columnIndex]));
				result[rowIndex] = tempResult;
			}

			return result;
		}
		
		/// <summary>
		/// Product-shaped NE combination of two double matrices; a 1x3 a with a 3x2 b gives a 1x2
		/// result, each cell folding three NE terms.
		/// </summary>
		public static bool[,] OrNE(double[,] a, double[,] b)
		{
			int a_rows, a_columns;
			GetMatBounds(a, out a_rows, out a_columns);

			int b_rows, b_columns;
			GetMatBounds(b, out b_rows, out b_columns);

			if(a_columns != b_rows) throw new System.Exception("The number of columns in a must match the number of rows in b.");

			int result_rows = a_rows;
			int result_columns = b_columns;

			bool[,] result = new bool[result_rows,result_columns];


			// With no shared index there is nothing to seed the fold, so every cell of the a_rows
			// by b_columns result is false.
			if(a_columns == 0)
			{
				for(int rowIndex=0; rowIndex<result_rows; rowIndex++)
				{
					for(int columnIndex=0; columnIndex<result_columns; columnIndex++) result[rowIndex,columnIndex] = false;
				}
				return result;
			}

			for(int rowIndex=0; rowIndex<result_rows; rowIndex++)
			{
				for(int columnIndex=0; columnIndex<result_columns; columnIndex++)
				{
					bool tempResult = Or(false, NE(a[rowIndex,a_columns-1],b[b_rows-1,columnIndex]));
					for(int resultIndex=a_columns-2; resultIndex>=0; resultIndex--) tempResult = Or(tempResult, NE(a[rowIndex,resultIndex], b[resultIndex,columnIndex]));
					
					result[rowIndex,columnIndex] = tempResult;
				}
			}

			return result;
		}






		/// <summary>
		/// Bool-against-double group; the bool a is passed to NE unconverted next to each double of
		/// b.
		/// </summary>
		public static bool OrNE(bool a, double[] b)
		{
			if(b.Length == 0) return false;

			bool tempResult = Or(false, NE(a,b[b.Length-1]));
			for(int columnIndex=b.Length-2; columnIndex>=0; columnIndex--) tempResult = Or(tempResult, NE(a, b[columnIndex]));
			return tempResult;
		}

		/// <summary>
		/// Each bool of a is passed to NE with the double b, folded from the last element back to
		/// index 0.
		/// </summary>
		public static bool OrNE(bool[] a, double b)
		{
			if(a.Length == 0) return false;

			bool tempResult = Or(false, NE(a[a.Length-1],b));
			for(int columnIndex=a.Length-2; columnIndex>=0; columnIndex--) tempResult = Or(tempResult, NE(a[columnIndex], b));
			return tempResult;
		}

		/// <summary>
		/// Pairs bool a[i] with double b[i]; unequal lengths throw, and two empty arrays give
		/// false.
		/// </summary>
		public static bool OrNE(bool[] a, double[] b)
		{
			if(a.Length != b.Length) throw new System.Exception("The length of a and b must match.");

			if(a.Length == 0) return false;

			bool tempResult = Or(false, NE(a[a.Length-1],b[b.Length-1]));
			for(int columnIndex=a.Length-2; columnIndex>=0; columnIndex--) tempResult = Or(tempResult, NE(a[columnIndex], b[columnIndex]));
			return tempResult;
		}

		/// <summary>
		/// One entry per column of the double matrix b, each folded from row b_rows-1 up to row 0
		/// against the fixed bool a.
		/// </summary>
		public static bool[] OrNE(bool a, double[,] b)
		{
			int b_rows, b_columns;
			GetMatBounds(b, out b_rows, out b_columns);

			bool[] result = new bool[b_columns];

			for(int columnIndex=0; columnIndex<b_columns; columnIndex++)
			{
				bool tempResult = Or(false, NE(a,b[b_rows-1,columnIndex]));
				for(int rowIndex=b_rows-2; rowIndex>=0; rowIndex--) tempResult = Or(tempResult, NE(a, b[rowIndex,columnIndex]));
				result[columnIndex] = tempResult;
			}

			return result;
		}

		/// <summary>
		/// One entry per row of the bool matrix a, each folded from column a_columns-1 back to 0
		/// against the double b.
		/// </summary>
		public static bool[] OrNE(bool[,] a, double b)
		{
			int a_rows, a_columns;
			GetMatBounds(a, out a_rows, out a_columns);

			bool[] result = new bool[a_rows];

			for(int rowIndex=0; rowIndex<a_rows; rowIndex++)
			{
				bool tempResult = Or(false, NE(a[rowIndex,a_columns-1], b));
				for(int columnIndex=a_columns-2; columnIndex>=0; columnIndex--) tempResult = Or(tempResult, NE(a[rowIndex,columnIndex], b));
				result[rowIndex] = tempResult;
			}

			return result;
		}

		/// <summary>
		/// a.Length must equal the row count of b; result[c] folds NE(a[r], b[r,c]) down column c,
		/// giving one entry per column of b.
		/// </summary>
		public static bool[] OrNE(bool[] a, double[,] b)
		{
			int b_rows, b_columns;
			GetMatBounds(b, out b_rows, out b_columns);

			if(a.Length != b_rows) throw new System.Exception("The length of a must match the number of rows in b.");

			bool[] result = new bool[b_columns];

			// Zero rows leave no a[b_rows-1] to seed from, so b_columns false entries are
			// returned.
			if(a.Length == 0)
			{
				for(int columnIndex=0; columnIndex<result.Length; columnIndex++) result[columnIndex] = false;
				return result;
			}

			for(int columnIndex=0; columnIndex<b_columns; columnIndex++)
			{
				// Example with a of length 2 and b of 2x1: result[0] = Or(Or(false,
				// NE(a[1],b[1,0])), NE(a[0],b[0,0])).
				bool tempResult = Or(false, NE(a[b_rows-1],b[b_rows-1,columnIndex]));
				for(int rowIndex=b_rows-2; rowIndex>=0; rowIndex--) tempResult = Or(tempResult, NE(a[rowIndex], b[rowIndex,columnIndex]));
				result[columnIndex] = tempResult;
			}

			return result;
		}
	}
}
