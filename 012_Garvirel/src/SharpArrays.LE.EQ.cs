/*
 * Element-wise less-or-equal (LE) and equality (EQ) comparisons for scalars, vectors (T[]) and
 * matrices (T[,]) of int, double and bool, returning bool values instead of numbers. Each array
 * overload allocates a new result array and fills it by calling the scalar overload for the same
 * operand types at every position, so the scalar overloads set the rule for every array form. When
 * lengths or shapes disagree, a length-1 vector or a 1x1 matrix is unwrapped and sent to the
 * scalar-versus-array overload; any other mismatch throws System.Exception. Vector-with-matrix
 * calls take an axis (1 = rows, 2 = columns) and dispatch to FirstAxis or SecondAxis helpers,
 * which read the matrix size through GetMatBounds. All members are static and keep no state
 * between calls.
 */
using System;

namespace Garvirel {
	/// <summary>
	/// Array Comparison operations. Method Names:
	///
	/// Outputs bool by default. (to limit the cost of unnecessary conversions)
	/// 
	/// Type 1
	///		XX			->		Op( scalar, scalar )
	///
	/// Type 2
	///		X[]			->		Op( scalar, vector )
	/// Type 3 
	///		X[,] 		->		Op( vector, Matrix )
	/// 
	/// Type 4
	///		X[] 		->		Op( vector, scalar )
	///		
	/// Type 5
	///		X[] 		->		Op( vector, vector )
	///		
	///	Type 6
	///		X[,] 		->		Op( Matrix, Vector )
	/// ----------------
	/// Type 7
	/// 	X[,]		->		Op( scalar, Matrix )
	/// 
	/// Type 8
	///		X[,]		->		Op( Matrix, Scalar )
	/// 
	/// Type 9
	///		X[,]		->		Op( Matrix, Matrix )
	/// </summary>
	public sealed partial class SharpArrays {

		#region Less Or Equal-To

		/// <summary>
		/// Compares a bool matrix with a double matrix cell by cell through the scalar LE overload
		/// for bool and double. If the shapes match, the result has that same shape; otherwise a
		/// 1x1 operand is treated as a scalar.
		/// </summary>
		public static bool[,] LE ( bool[,] a, double[,] b ) {
			int rowCount, colCount, rCount, cCount;
			GetMatBounds ( a, out rowCount, out colCount );
			GetMatBounds ( b, out rCount, out cCount );
			// Shapes match only if both the row count and the column count are equal; for example,
			// 2x3 against 3x2 takes this branch even though both hold 6 cells.
			if ( rowCount != rCount || colCount != cCount ) {
				// a is tested first, but both operands being 1x1 means the shapes match, so that
				// case never reaches here. For example, a = [[true]] against a 2x2 b gives a 2x2
				// result.
				if ( rowCount == 1 && colCount == 1 ) {
					return LE ( a[0, 0], b );
				} else if ( rCount == 1 && cCount == 1 ) {
					return LE ( a, b[0, 0] );
				}
				// Any other mismatch, such as 2x3 against 3x3, throws a plain System.Exception, so
				// a caller must catch Exception rather than an argument-specific type.
				throw new Exception ( "a and b are not the same shape." );
			} else {
				// A new array is filled; neither input is modified.
				bool[,] c = new bool[rowCount, colCount];
				for ( int r = 0; r < rowCount; r++ ) {
					for ( int s = 0; s < colCount; s++ ) {
						c[r, s] = LE ( a[r, s], b[r, s] );
					}
				}
				return c;
			}
		}

		/// <summary>
		/// Base rule for every int-with-int LE overload below; each array form ends up here once
		/// per element.
		/// </summary>
		public static bool LE ( int a, int b ) {
			return ( a <= b );
		}
		/// <summary>
		/// The result length equals b.Length; an empty b gives an empty array with no error.
		/// Example: a = 3, b = [1, 3, 5] gives [false, true, true].
		/// </summary>
		public static bool[] LE ( int a, int[] b ) {
			bool[] ans = new bool[b.Length];
			for ( int i = 0; i < ans.Length; i++ ) {
				ans[i] = LE ( a, b[i] );
			}
			return ans;
		}
		public static bool[] LE ( int[] a, int b ) {
			bool[] ans = new bool[a.Length];
			for ( int i = 0; i < ans.Length; i++ ) {
				ans[i] = LE ( a[i], b );
			}
			return ans;
		}
		/// <summary>
		/// Pairs a[i] with b[i] when the lengths are equal; otherwise the operand of length 1 is
		/// used as a scalar against every element of the other.
		/// </summary>
		public static bool[] LE ( int[] a, int[] b ) {
			if ( a.Length != b.Length ) {
				// Example: a = [2], b = [1, 2, 3] gives LE(2, b) = [false, true, true]. a is
				// checked before b, so a length-0 a against a length-1 b falls to the next branch
				// and returns an empty array.
				if ( a.Length == 1 ) {
					return LE ( a[0], b );
				} else if ( b.Length == 1 ) {
					return LE ( a, b[0] );
				}
				// Thrown for unequal lengths when neither operand has length 1, for example
				// lengths 2 and 3, or 0 and 2.
				throw new Exception ( "a.length != b.Length" );
			} else {
				bool[] ans = new bool[a.Length];
				for ( int i = 0; i < ans.Length; i++ ) {
					ans[i] = LE ( a[i], b[i] );
				}

				return ans;
			}
		}

		/// <summary>
		/// axis 1 pairs b[r] with every cell of row r, so b.Length must equal the row count; axis 2
		/// pairs b[c] with every cell of column c. Example: a = [[1,4],[3,2]], b = [2,3]: axis 1
		/// gives [[true,false],[true,true]], axis 2 gives [[true,false],[false,true]].
		/// </summary>
		public static bool[,] LE ( int[,] a, int[] b, int axis ) {
			switch ( axis ) {
				case 1:
					return LEFirstAxis ( a, b );
				case 2:
					return LESecondAxis ( a, b );
				// Axes are counted from 1, so 0 or any other value throws.
				default:
					throw new Exception ( "axis must be 1 or 2" );
			}
		}
		/// <summary>
		/// Row-wise comparison: every cell in row r is tested against b[r], and the result has the
		/// shape of a.
		/// </summary>
		private static bool[,] LEFirstAxis ( int[,] a, int[] b ) {
			int rowCount, colCount;
			GetMatBounds ( a, out rowCount, out colCount );
			if ( rowCount != b.Length ) {
				// A length-1 b is applied to every cell as a scalar whatever the row count, so [5]
				// against a 4x2 matrix compares all 8 cells with 5.
				if ( b.Length == 1 ) {
					return LE ( a, b[0] );
				}
				throw new Exception ( "b.Length does not equal the number of rows in a." );
			}

			bool[,] ans = new bool[rowCount, colCount];
			for ( int r = 0; r < rowCount; r++ ) {
				for ( int c = 0; c < colCount; c++ ) {
					ans[r, c] = LE ( a[r, c], b[r] );
				}
			}

			return ans;
		}
		/// <summary>
		/// Column-wise comparison: cell [r, c] is tested against b[c]; b.Length must equal the
		/// column count unless it is 1.
		/// </summary>
		private static bool[,] LESecondAxis ( int[,] a, int[] b ) {
			int rowCount, colCount;
			GetMatBounds ( a, out rowCount, out colCount );
			if ( colCount != b.Length ) {
				if ( b.Length == 1 ) {
					return LE ( a, b[0] );
				}
				throw new Exception ( "b.Length does not match the number of columns in a." );
			}

			bool[,] ans = new bool[rowCount, colCount];
			for ( int r = 0; r < rowCount; r++ ) {
				for ( int c = 0; c < colCount; c++ ) {
					ans[r, c] = LE ( a[r, c], b[c] );
				}
			}
			return ans;
		}
		/// <summary>
		/// Mirror of the matrix-first axis overload: the vector is now the left operand, and the
		/// result takes the shape of b.
		/// </summary>
		public static bool[,] LE ( int[] a, int[,] b, int axis ) {
			switch ( axis ) {
				case 1:
					return LEFirstAxis ( a, b );
				case 2:
					return LESecondAxis ( a, b );
				default:
					throw new Exception ( "axis is not 1 or 2" );
			}
		}

		/// <summary>
		/// Public, unlike the private matrix-first helpers, so it can be called directly without
		/// the axis switch. Each a[r] is compared with the whole of row r of b.
		/// </summary>
		public static bool[,] LEFirstAxis ( int[] a, int[,] b ) {
			int rowCount, colCount;
			GetMatBounds ( b, out rowCount, out colCount );

			if ( rowCount != a.Length ) {
				if ( a.Length == 1 ) {
					// A single-element a becomes a scalar against all of b. With a = [0] and a 3x1
					// b, rowCount already equals 1 only when b has one row, so this branch covers
					// the multi-row case.
					return LE ( a[0], b );
				}
				throw new Exception ( "a.Length does not match the number of rows in b." );
			} else {
				bool[,] ans = new bool[rowCount, colCount];
				for ( int r = 0; r < rowCount; r++ ) {
					for ( int c = 0; c < colCount; c++ ) {
						ans[r, c] = LE ( a[r], b[r, c] );
					}
				}

				return ans;
			}
		}
		/// <summary>
		/// Column-wise counterpart: a[c] is compared with every cell of column c of b; for a 2x3 b,
		/// a needs length 3 or 1.
		/// </summary>
		public static bool[,] LESecondAxis ( int[] a, int[,] b ) {
			int rowCount, colCount;
			GetMatBounds ( b, out rowCount, out colCount );

			if ( a.Length != colCount ) {
				if ( a.Length == 1 ) {
					return LE ( a[0], b );
				}
				throw new Exception ( "a.Length does not match the number of columns in b." );
			} else {
				bool[,] ans = new bool[rowCount, colCount];
				for ( int r = 0; r < rowCount; r++ ) {
					for ( int c = 0; c < colCount; c++ ) {
						ans[r, c] = LE ( a[c], b[r, c] );
					}
				}

				return ans;
			}
		}
		/// <summary>
		/// Scalar against matrix: the result has b's shape; a 0-row or 0-column matrix gives an
		/// empty result without error.
		/// </summary>
		public static bool[,] LE ( int a, int[,] b ) {
			int rowCount, colCount;
			GetMatBounds ( b, out rowCount, out colCount );
			bool[,] ans = new bool[rowCount, colCount];
			for ( int r = 0; r < rowCount; r++ ) {
				for ( int c = 0; c < colCount; c++ ) {
					ans[r, c] = LE ( a, b[r, c] );
				}
			}
			return ans;
		}
		/// <summary>
		/// Matrix against scalar; the same as the overload above with the operands swapped, so a[r,
		/// c] stays on the left of &lt;=.
		/// </summary>
		public static bool[,] LE ( int[,] a, int b ) {
			int rowCount, colCount;
			GetMatBounds ( a, out rowCount, out colCount );
			bool[,] ans = new bool[rowCount, colCount];
			for ( int r = 0; r < rowCount; r++ ) {
				for ( int c = 0; c < colCount; c++ ) {
					ans[r, c] = LE ( a[r, c], b );
				}
			}
			return ans;
		}
		/// <summary>
		/// Same shape and broadcast rules as the bool/double matrix overload at the top, here for
		/// two int matrices.
		/// </summary>
		public static bool[,] LE ( int[,] a, int[,] b ) {
			int rowCount, colCount, rCount, cCount;
			GetMatBounds ( a, out rowCount, out colCount );
			GetMatBounds ( b, out rCount, out cCount );
			if ( rowCount != rCount || colCount != cCount ) {
				if ( rowCount == 1 && colCount == 1 ) {
					return LE ( a[0, 0], b );
				} else if ( rCount == 1 && cCount == 1 ) {
					return LE ( a, b[0, 0] );
				}
				throw new Exception ( "a and b are not the same shape." );
			} else {
				bool[,] c = new bool[rowCount, colCount];
				for ( int r = 0; r < rowCount; r++ ) {
					for ( int s = 0; s < colCount; s++ ) {
						c[r, s] = LE ( a[r, s], b[r, s] );
					}
				}
				return c;
			}
		}

		// xx to d

		public static bool LE ( int a, double b ) {
			// C# widens the int to double before comparing, and every int converts to double
			// exactly, so no rounding occurs. If b is NaN, the result is false.
			return ( a <= b );
		}
		/// <summary>
		/// Each b[i] goes through the int/double scalar rule; for a = 2, b = [1.5, 2.0, double.NaN]
		/// the result is [false, true, false].
		/// </summary>
		public static bool[] LE ( int a, double[] b ) {
			bool[] ans = new bool[b.Length];
			for ( int i = 0; i < ans.Length; i++ ) {
				ans[i] = LE ( a, b[i] );
			}
			return ans;
		}
		public static bool[] LE ( int[] a, double b ) {
			bool[] ans = new bool[a.Length];
			for ( int i = 0; i < ans.Length; i++ ) {
				ans[i] = LE ( a[i], b );
			}
			return ans;
		}
		/// <summary>
		/// Mixed int and double vectors follow the same length-1 broadcast and mismatch rules as
		/// the int/int version.
		/// </summary>
		public static bool[] LE ( int[] a, double[] b ) {
			if ( a.Length != b.Length ) {
				if ( a.Length == 1 ) {
					return LE ( a[0], b );
				} else if ( b.Length == 1 ) {
					return LE ( a, b[0] );
				}
				throw new Exception ( "a.length != b.Length" );
			} else {
				bool[] ans = new bool[a.Length];
				for ( int i = 0; i < ans.Length; i++ ) {
					ans[i] = LE ( a[i], b[i] );
				}

				return ans;
			}
		}

		/// <summary>
		/// The axis meaning matches the int/int overload; only the element types differ.
		/// </summary>
		public static bool[,] LE ( int[,] a, double[] b, int axis ) {
			switch ( axis ) {
				case 1:
					return LEFirstAxis ( a, b );
				case 2:
					return LESecondAxis ( a, b );
				default:
					throw new Exception ( "axis must be 1 or 2" );
			}
		}
		/// <summary>
		/// Row r of the int matrix is tested against b[r]; a NaN in b makes its whole row false.
		/// </summary>
		private static bool[,] LEFirstAxis ( int[,] a, double[] b ) {
			int rowCount, colCount;
			GetMatBounds ( a, out rowCount, out colCount );
			if ( rowCount != b.Length ) {
				if ( b.Length == 1 ) {
					return LE ( a, b[0] );
				}
				throw new Exception ( "b.Length does not equal the number of rows in a." );
			}

			bool[,] ans = new bool[rowCount, colCount];
			for ( int r = 0; r < rowCount; r++ ) {
				for ( int c = 0; c < colCount; c++ ) {
					ans[r, c] = LE ( a[r, c], b[r] );
				}
			}

			return ans;
		}
		/// <summary>
		/// Column c is tested against b[c]; a NaN in b makes that whole column false.
		/// </summary>
		private static bool[,] LESecondAxis ( int[,] a, double[] b ) {
			int rowCount, colCount;
			GetMatBounds ( a, out rowCount, out colCount );
			if ( colCount != b.Length ) {
				if ( b.Length == 1 ) {
					return LE ( a, b[0] );
				}
				throw new Exception ( "b.Length does not match the number of columns in a." );
			}

			bool[,] ans = new bool[rowCount, colCount];
			for ( int r = 0; r < rowCount; r++ ) {
				for ( int c = 0; c < colCount; c++ ) {
					ans[r, c] = LE ( a[r, c], b[c] );
				}
			}
			return ans;
		}
		public static bool[,] LE ( int[] a, double[,] b, int axis ) {
			switch ( axis ) {
				case 1:
					return LEFirstAxis ( a, b );
				case 2:
					return LESecondAxis ( a, b );
				default:
					throw new Exception ( "axis is not 1 or 2" );
			}
		}

		/// <summary>
		/// Each a[r] is widened to double and compared with every cell in row r of b.
		/// </summary>
		public static bool[,] LEFirstAxis ( int[] a, double[,] b ) {
			int rowCount, colCount;
			GetMatBounds ( b, out rowCount, out colCount );

			if ( rowCount != a.Length ) {
				if ( a.Length == 1 ) {
					return LE ( a[0], b );
				}
				throw new Exception ( "a.Length does not match the number of rows in b." );
			} else {
				bool[,] ans = new bool[rowCount, colCount];
				for ( int r = 0; r < rowCount; r++ ) {
					for ( int c = 0; c < colCount; c++ ) {
						ans[r, c] = LE ( a[r], b[r, c] );
					}
				}

				return ans;
			}
		}
		public static bool[,] LESecondAxis ( int[] a, double[,] b ) {
			int rowCount, colCount;
			GetMatBounds ( b, out rowCount, out colCount );

			if ( a.Length != colCount ) {
				if ( a.Length == 1 ) {
					return LE ( a[0], b );
				}
				throw new Exception ( "a.Length does not match the number of columns in b." );
			} else {
				bool[,] ans = new bool[rowCount, colCount];
				for ( int r = 0; r < rowCount; r++ ) {
					for ( int c = 0; c < colCount; c++ ) {
						ans[r, c] = LE ( a[c], b[r, c] );
					}
				}

				return ans;
			}
		}
		/// <summary>
		/// An int scalar against a double matrix; every cell holding NaN yields false.
		/// </summary>
		public static bool[,] LE ( int a, double[,] b ) {
			int rowCount, colCount;
			GetMatBounds ( b, out rowCount, out colCount );
			bool[,] ans = new bool[rowCount, colCount];
			for ( int r = 0; r < rowCount; r++ ) {
				for ( int c = 0; c < colCount; c++ ) {
					ans[r, c] = LE ( a, b[r, c] );
				}
			}
			return ans;
		}
		public static bool[,] LE ( int[,] a, double b ) {
			int rowCount, colCount;
			GetMatBounds ( a, out rowCount, out colCount );
			bool[,] ans = new bool[rowCount, colCount];
			for ( int r = 0; r < rowCount; r++ ) {
				for ( int c = 0; c < colCount; c++ ) {
					ans[r, c] = LE ( a[r, c], b );
				}
			}
			return ans;
		}
		/// <summary>
		/// Int matrix against double matrix with the usual 1x1 broadcast; for example, [[1]]
		/// against a 2x2 double matrix compares 1 with all four cells.
		/// </summary>
		public static bool[,] LE ( int[,] a, double[,] b ) {
			int rowCount, colCount, rCount, cCount;
			GetMatBounds ( a, out rowCount, out colCount );
			GetMatBounds ( b, out rCount, out cCount );
			if ( rowCount != rCount || colCount != cCount ) {
				if ( rowCount == 1 && colCount == 1 ) {
					return LE ( a[0, 0], b );
				} else if ( rCount == 1 && cCount == 1 ) {
					return LE ( a, b[0, 0] );
				}
				throw new Exception ( "a and b are not the same shape." );
			} else {
				bool[,] c = new bool[rowCount, colCount];
				for ( int r = 0; r < rowCount; r++ ) {
					for ( int s = 0; s < colCount; s++ ) {
						c[r, s] = LE ( a[r, s], b[r, s] );
					}
				}
				return c;
			}
		}

		// d to xx

		public static bool LE ( double a, int b ) {
			// b is widened to double before comparing; a NaN a gives false for every b.
			return ( a <= b );
		}
		public static bool[] LE ( double a, int[] b ) {
			bool[] ans = new bool[b.Length];
			for ( int i = 0; i < ans.Length; i++ ) {
				ans[i] = LE ( a, b[i] );
			}
			return ans;
		}
		public static bool[] LE ( double[] a, int b ) {
			bool[] ans = new bool[a.Length];
			for ( int i = 0; i < ans.Length; i++ ) {
				ans[i] = LE ( a[i], b );
			}
			return ans;
		}
		/// <summary>
		/// Double vector against int vector; equal lengths pair elements by index, and otherwise a
		/// length-1 side is broadcast.
		/// </summary>
		public static bool[] LE ( double[] a, int[] b ) {
			if ( a.Length != b.Length ) {
				if ( a.Length == 1 ) {
					return LE ( a[0], b );
				} else if ( b.Length == 1 ) {
					return LE ( a, b[0] );
				}
				throw new Exception ( "a.length != b.Length" );
			} else {
				bool[] ans = new bool[a.Length];
				for ( int i = 0; i < ans.Length; i++ ) {
					ans[i] = LE ( a[i], b[i] );
				}

				return ans;
			}
		}

		/// <summary>
		/// Dispatches on axis exactly as the other matrix-first overloads do.
		/// </summary>
		public static bool[,] LE ( double[,] a, int[] b, int axis ) {
			switch ( axis ) {
				case 1:
					return LEFirstAxis ( a, b );
				case 2:
					return LESecondAxis ( a, b );
				default:
					throw new Exception ( "axis must be 1 or 2" );
			}
		}
		/// <summary>
		/// Row-wise: a[r, c] &lt;= b[r] for every column c; b must have one entry per row of a
		/// unless it has length 1.
		/// </summary>
		private static bool[,] LEFirstAxis ( double[,] a, int[] b ) {
			int rowCount, colCount;
			GetMatBounds ( a, out rowCount, out colCount );
			if ( rowCount != b.Length ) {
				if ( b.Length == 1 ) {
					return LE ( a, b[0] );
				}
				throw new Exception ( "b.Length does not equal the number of rows in a." );
			}

			bool[,] ans = new bool[rowCount, colCount];
			for ( int r = 0; r < rowCount; r++ ) {
				for ( int c = 0; c < colCount; c++ ) {
					ans[r, c] = LE ( a[r, c], b[r] );
				}
			}

			return ans;
		}
		/// <summary>
		/// Column-wise: a[r, c] &lt;= b[c]; b.Length must equal the column count of a unless it is
		/// 1.
		/// </summary>
		private static bool[,] LESecondAxis ( double[,] a, int[] b ) {
			int rowCount, colCount;
			GetMatBounds ( a, out rowCount, out colCount );
			if ( colCount != b.Length ) {
				if ( b.Length == 1 ) {
					return LE ( a, b[0] );
				}
				throw new Exception ( "b.Length does not match the number of columns in a." );
			}

			bool[,] ans = new bool[rowCount, colCount];
			for ( int r = 0; r < rowCount; r++ ) {
				for ( int c = 0; c < colCount; c++ ) {
					ans[r, c] = LE ( a[r, c], b[c] );
				}
			}
			return ans;
		}
		public static bool[,] LE ( double[] a, int[,] b, int axis ) {
			switch ( axis ) {
				case 1:
					return LEFirstAxis ( a, b );
				case 2:
					return LESecondAxis ( a, b );
				default:
					throw new Exception ( "axis is not 1 or 2" );
			}
		}

		/// <summary>
		/// Public row-wise helper for a double vector against an int matrix; a.Length must equal
		/// the row count of b or be 1.
		/// </summary>
		public static bool[,] LEFirstAxis ( double[] a, int[,] b ) {
			int rowCount, colCount;
			GetMatBounds ( b, out rowCount, out colCount );

			if ( rowCount != a.Length ) {
				if ( a.Length == 1 ) {
					return LE ( a[0], b );
				}
				throw new Exception ( "a.Length does not match the number of rows in b." );
			} else {
				bool[,] ans = new bool[rowCount, colCount];
				for ( int r = 0; r < rowCount; r++ ) {
					for ( int c = 0; c < colCount; c++ ) {
						ans[r, c] = LE ( a[r], b[r, c] );
					}
				}

				return ans;
			}
		}
		/// <summary>
		/// Public column-wise helper; a[c] is compared with each cell in column c of b.
		/// </summary>
		public static bool[,] LESecondAxis ( double[] a, int[,] b ) {
			int rowCount, colCount;
			GetMatBounds ( b, out rowCount, out colCount );

			if ( a.Length != colCount ) {
				if ( a.Length == 1 ) {
					return LE ( a[0], b );
				}
				throw new Exception ( "a.Length does not match the number of columns in b." );
			} else {
				bool[,] ans = new bool[rowCount, colCount];
				for ( int r = 0; r < rowCount; r++ ) {
					for ( int c = 0; c < colCount; c++ ) {
						ans[r, c] = LE ( a[c], b[r, c] );
					}
				}

				return ans;
			}
		}
		/// <summary>
		/// Double scalar against int matrix; a NaN scalar makes every cell of the result false.
		/// </summary>
		public static bool[,] LE ( double a, int[,] b ) {
			int rowCount, colCount;
			GetMatBounds ( b, out rowCount, out colCount );
			bool[,] ans = new bool[rowCount, colCount];
			for ( int r = 0; r < rowCount; r++ ) {
				for ( int c = 0; c < colCount; c++ ) {
					ans[r, c] = LE ( a, b[r, c] );
				}
			}
			return ans;
		}
		public static bool[,] LE ( double[,] a, int b ) {
			int rowCount, colCount;
			GetMatBounds ( a, out rowCount, out colCount );
			bool[,] ans = new bool[rowCount, colCount];
			for ( int r = 0; r < rowCount; r++ ) {
				for ( int c = 0; c < colCount; c++ ) {
					ans[r, c] = LE ( a[r, c], b );
				}
			}
			return ans;
		}
		/// <summary>
		/// Double matrix against int matrix with the shape checks and 1x1 broadcast of the other
		/// matrix overloads.
		/// </summary>
		public static bool[,] LE ( double[,] a, int[,] b ) {
			int rowCount, colCount, rCount, cCount;
			GetMatBounds ( a, out rowCount, out colCount );
			GetMatBounds ( b, out rCount, out cCount );
			if ( rowCount != rCount || colCount != cCount ) {
				if ( rowCount == 1 && colCount == 1 ) {
					return LE ( a[0, 0], b );
				} else if ( rCount == 1 && cCount == 1 ) {
					return LE ( a, b[0, 0] );
				}
				throw new Exception ( "a and b are not the same shape." );
			} else {
				bool[,] c = new bool[rowCount, colCount];
				for ( int r = 0; r < rowCount; r++ ) {
					for ( int s = 0; s < colCount; s++ ) {
						c[r, s] = LE ( a[r, s], b[r, s] );
					}
				}
				return c;
			}
		}

		// d to d

		public static bool LE ( double a, double b ) {
			// IEEE comparison: any NaN operand gives false, and -0.0 <= 0.0 is true because the
			// two zeros compare as equal.
			return ( a <= b );
		}
		public static bool[] LE ( double a, double[] b ) {
			bool[] ans = new bool[b.Length];
			for ( int i = 0; i < ans.Length; i++ ) {
				ans[i] = LE ( a, b[i] );
			}
			return ans;
		}
		public static bool[] LE ( double[] a, double b ) {
			bool[] ans = new bool[a.Length];
			for ( int i = 0; i < ans.Length; i++ ) {
				ans[i] = LE ( a[i], b );
			}
			return ans;
		}
		/// <summary>
		/// Example: a = [1.0, 2.0], b = [2.0, 1.0] gives [true, false]; a = [1.0, 2.0], b = [1.5]
		/// gives [true, false].
		/// </summary>
		public static bool[] LE ( double[] a, double[] b ) {
			if ( a.Length != b.Length ) {
				if ( a.Length == 1 ) {
					return LE ( a[0], b );
				} else if ( b.Length == 1 ) {
					return LE ( a, b[0] );
				}
				throw new Exception ( "a.length != b.Length" );
			} else {
				bool[] ans = new bool[a.Length];
				for ( int i = 0; i < ans.Length; i++ ) {
					ans[i] = LE ( a[i], b[i] );
				}

				return ans;
			}
		}

		/// <summary>
		/// Double matrix and double vector; axis 1 matches the vector to rows and axis 2 to
		/// columns.
		/// </summary>
		public static bool[,] LE ( double[,] a, double[] b, int axis ) {
			switch ( axis ) {
				case 1:
					return LEFirstAxis ( a, b );
				case 2:
					return LESecondAxis ( a, b );
				default:
					throw new Exception ( "axis must be 1 or 2" );
			}
		}
		private static bool[,] LEFirstAxis ( double[,] a, double[] b ) {
			int rowCount, colCount;
			GetMatBounds ( a, out rowCount, out colCount );
			if ( rowCount != b.Length ) {
				if ( b.Length == 1 ) {
					return LE ( a, b[0] );
				}
				throw new Exception ( "b.Length does not equal the number of rows in a." );
			}

			bool[,] ans = new bool[rowCount, colCount];
			for ( int r = 0; r < rowCount; r++ ) {
				for ( int c = 0; c < colCount; c++ ) {
					ans[r, c] = LE ( a[r, c], b[r] );
				}
			}

			return ans;
		}
		/// <summary>
		/// For a 3x2 a and b = [0.5, 10], column 0 is tested against 0.5 and column 1 against 10.
		/// </summary>
		private static bool[,] LESecondAxis ( double[,] a, double[] b ) {
			int rowCount, colCount;
			GetMatBounds ( a, out rowCount, out colCount );
			if ( colCount != b.Length ) {
				if ( b.Length == 1 ) {
					return LE ( a, b[0] );
				}
				throw new Exception ( "b.Length does not match the number of columns in a." );
			}

			bool[,] ans = new bool[rowCount, colCount];
			for ( int r = 0; r < rowCount; r++ ) {
				for ( int c = 0; c < colCount; c++ ) {
					ans[r, c] = LE ( a[r, c], b[c] );
				}
			}
			return ans;
		}
		public static bool[,] LE ( double[] a, double[,] b, int axis ) {
			switch ( axis ) {
				case 1:
					return LEFirstAxis ( a, b );
				case 2:
					return LESecondAxis ( a, b );
				default:
					throw new Exception ( "axis is not 1 or 2" );
			}
		}

		/// <summary>
		/// Public row-wise helper for two double operands; the result has the shape of b.
		/// </summary>
		public static bool[,] LEFirstAxis ( double[] a, double[,] b ) {
			int rowCount, colCount;
			GetMatBounds ( b, out rowCount, out colCount );

			if ( rowCount != a.Length ) {
				if ( a.Length == 1 ) {
					return LE ( a[0], b );
				}
				throw new Exception ( "a.Length does not match the number of rows in b." );
			} else {
				bool[,] ans = new bool[rowCount, colCount];
				for ( int r = 0; r < rowCount; r++ ) {
					for ( int c = 0; c < colCount; c++ ) {
						ans[r, c] = LE ( a[r], b[r, c] );
					}
				}

				return ans;
			}
		}
		/// <summary>
		/// Public column-wise helper; a[c] is compared with every cell of column c of b.
		/// </summary>
		public static bool[,] LESecondAxis ( double[] a, double[,] b ) {
			int rowCount, colCount;
			GetMatBounds ( b, out rowCount, out colCount );

			if ( a.Length != colCount ) {
				if ( a.Length == 1 ) {
					return LE ( a[0], b );
				}
				throw new Exception ( "a.Length does not match the number of columns in b." );
			} else {
				bool[,] ans = new bool[rowCount, colCount];
				for ( int r = 0; r < rowCount; r++ ) {
					for ( int c = 0; c < colCount; c++ ) {
						ans[r, c] = LE ( a[c], b[r, c] );
					}
				}

				return ans;
			}
		}
		public static bool[,] LE ( double a, double[,] b ) {
			int rowCount, colCount;
			GetMatBounds ( b, out rowCount, out colCount );
			bool[,] ans = new bool[rowCount, colCount];
			for ( int r = 0; r < rowCount; r++ ) {
				for ( int c = 0; c < colCount; c++ ) {
					ans[r, c] = LE ( a, b[r, c] );
				}
			}
			return ans;
		}
		public static bool[,] LE ( double[,] a, double b ) {
			int rowCount, colCount;
			GetMatBounds ( a, out rowCount, out colCount );
			bool[,] ans = new bool[rowCount, colCount];
			for ( int r = 0; r < rowCount; r++ ) {
				for ( int c = 0; c < colCount; c++ ) {
					ans[r, c] = LE ( a[r, c], b );
				}
			}
			return ans;
		}
		/// <summary>
		/// Same-shape double matrices are compared cell by cell; otherwise a 1x1 operand is
		/// broadcast and any other mismatch throws.
		/// </summary>
		public static bool[,] LE ( double[,] a, double[,] b ) {
			int rowCount, colCount, rCount, cCount;
			GetMatBounds ( a, out rowCount, out colCount );
			GetMatBounds ( b, out rCount, out cCount );
			if ( rowCount != rCount || colCount != cCount ) {
				if ( rowCount == 1 && colCount == 1 ) {
					return LE ( a[0, 0], b );
				} else if ( rCount == 1 && cCount == 1 ) {
					return LE ( a, b[0, 0] );
				}
				throw new Exception ( "a and b are not the same shape." );
			} else {
				bool[,] c = new bool[rowCount, colCount];
				for ( int r = 0; r < rowCount; r++ ) {
					for ( int s = 0; s < colCount; s++ ) {
						c[r, s] = LE ( a[r, s], b[r, s] );
					}
				}
				return c;
			}
		}

		#endregion

		#region Equal-To

		/// <summary>
		/// Both bools go through ToNum and the converted values are compared with ==, so this
		/// result follows ToNum's conversion, not direct bool equality.
		/// </summary>
		public static bool EQ ( bool a, bool b ) {
			return ( ToNum ( a ) == ToNum ( b ) );
		}
		/// <summary>
		/// Scalar bool against each element of b; the result length equals b.Length.
		/// </summary>
		public static bool[] EQ ( bool a, bool[] b ) {
			bool[] ans = new bool[b.Length];
			for ( int i = 0; i < ans.Length; i++ ) {
				ans[i] = EQ ( a, b[i] );
			}
			return ans;
		}
		public static bool[] EQ ( bool[] a, bool b ) {
			bool[] ans = new bool[a.Length];
			for ( int i = 0; i < ans.Length; i++ ) {
				ans[i] = EQ ( a[i], b );
			}
			return ans;
		}
		/// <summary>
		/// Length rules match the LE vector overloads: equal lengths pair by index, a length-1 side
		/// is broadcast, and anything else throws.
		/// </summary>
		public static bool[] EQ ( bool[] a, bool[] b ) {
			if ( a.Length != b.Length ) {
				if ( a.Length == 1 ) {
					return EQ ( a[0], b );
				} else if ( b.Length == 1 ) {
					return EQ ( a, b[0] );
				}
				throw new Exception ( "a.length != b.Length" );
			} else {
				bool[] ans = new bool[a.Length];
				for ( int i = 0; i < ans.Length; i++ ) {
					ans[i] = EQ ( a[i], b[i] );
				}

				return ans;
			}
		}

		/// <summary>
		/// axis 1 compares b[r] with row r and axis 2 compares b[c] with column c; for any other
		/// value it throws.
		/// </summary>
		public static bool[,] EQ ( bool[,] a, bool[] b, int axis ) {
			switch ( axis ) {
				case 1:
					return EQFirstAxis ( a, b );
				case 2:
					return EQSecondAxis ( a, b );
				default:
					throw new Exception ( "axis must be 1 or 2" );
			}
		}
		/// <summary>
		/// Row-wise equality: a length-1 b is broadcast to every cell; otherwise b must have one
		/// entry per row.
		/// </summary>
		private static bool[,] EQFirstAxis ( bool[,] a, bool[] b ) {
			int rowCount, colCount;
			GetMatBounds ( a, out rowCount, out colCount );
			if ( rowCount != b.Length ) {
				if ( b.Length == 1 ) {
					return EQ ( a, b[0] );
				}
				throw new Exception ( "b.Length does not equal the number of rows in a." );
			}

			bool[,] ans = new bool[rowCount, colCount];
			for ( int r = 0; r < rowCount; r++ ) {
				for ( int c = 0; c < colCount; c++ ) {
					ans[r, c] = EQ ( a[r, c], b[r] );
				}
			}

			return ans;
		}
		/// <summary>
		/// Column-wise equality: b needs one entry per column of a or a single entry.
		/// </summary>
		private static bool[,] EQSecondAxis ( bool[,] a, bool[] b ) {
			int rowCount, colCount;
			GetMatBounds ( a, out rowCount, out colCount );
			if ( colCount != b.Length ) {
				if ( b.Length == 1 ) {
					return EQ ( a, b[0] );
				}
				throw new Exception ( "b.Length does not match the number of columns in a." );
			}

			bool[,] ans = new bool[rowCount, colCount];
			for ( int r = 0; r < rowCount; r++ ) {
				for ( int c = 0; c < colCount; c++ ) {
					ans[r, c] = EQ ( a[r, c], b[c] );
				}
			}
			return ans;
		}
		/// <summary>
		/// Vector-first equality with an axis; the result takes the shape of b.
		/// </summary>
		public static bool[,] EQ ( bool[] a, bool[,] b, int axis ) {
			switch ( axis ) {
				case 1:
					return EQFirstAxis ( a, b );
				case 2:
					return EQSecondAxis ( a, b );
				default:
					throw new Exception ( "axis is not 1 or 2" );
			}
		}

		/// <summary>
		/// Public row-wise helper; a[r] is matched against every cell of row r in b.
		/// </summary>
		public static bool[,] EQFirstAxis ( bool[] a, bool[,] b ) {
			int rowCount, colCount;
			GetMatBounds ( b, out rowCount, out colCount );

			if ( rowCount != a.Length ) {
				if ( a.Length == 1 ) {
					return EQ ( a[0], b );
				}
				throw new Exception ( "a.Length does not match the number of rows in b." );
			} else {
				bool[,] ans = new bool[rowCount, colCount];
				for ( int r = 0; r < rowCount; r++ ) {
					for ( int c = 0; c < colCount; c++ ) {
						ans[r, c] = EQ ( a[r], b[r, c] );
					}
				}

				return ans;
			}
		}
		/// <summary>
		/// Public column-wise helper; for a 4x2 b, a must have length 2 or 1.
		/// </summary>
		public static bool[,] EQSecondAxis ( bool[] a, bool[,] b ) {
			int rowCount, colCount;
			GetMatBounds ( b, out rowCount, out colCount );

			if ( a.Length != colCount ) {
				if ( a.Length == 1 ) {
					return EQ ( a[0], b );
				}
				throw new Exception ( "a.Length does not match the number of columns in b." );
			} else {
				bool[,] ans = new bool[rowCount, colCount];
				for ( int r = 0; r < rowCount; r++ ) {
					for ( int c = 0; c < colCount; c++ ) {
						ans[r, c] = EQ ( a[c], b[r, c] );
					}
				}

				return ans;
			}
		}
		/// <summary>
		/// Scalar bool against every cell of a bool matrix.
		/// </summary>
		public static bool[,] EQ ( bool a, bool[,] b ) {
			int rowCount, colCount;
			GetMatBounds ( b, out rowCount, out colCount );
			bool[,] ans = new bool[rowCount, colCount];
			for ( int r = 0; r < rowCount; r++ ) {
				for ( int c = 0; c < colCount; c++ ) {
					ans[r, c] = EQ ( a, b[r, c] );
				}
			}
			return ans;
		}
		public static bool[,] EQ ( bool[,] a, bool b ) {
			int rowCount, colCount;
			GetMatBounds ( a, out rowCount, out colCount );
			bool[,] ans = new bool[rowCount, colCount];
			for ( int r = 0; r < rowCount; r++ ) {
				for ( int c = 0; c < colCount; c++ ) {
					ans[r, c] = EQ ( a[r, c], b );
				}
			}
			return ans;
		}
		/// <summary>
		/// Bool matrices are compared cell by cell when the shapes match, with 1x1 broadcast
		/// otherwise.
		/// </summary>
		public static bool[,] EQ ( bool[,] a, bool[,] b ) {
			int rowCount, colCount, rCount, cCount;
			GetMatBounds ( a, out rowCount, out colCount );
			GetMatBounds ( b, out rCount, out cCount );
			if ( rowCount != rCount || colCount != cCount ) {
				if ( rowCount == 1 && colCount == 1 ) {
					return EQ ( a[0, 0], b );
				} else if ( rCount == 1 && cCount == 1 ) {
					return EQ ( a, b[0, 0] );
				}
				throw new Exception ( "a and b are not the same shape." );
			} else {
				bool[,] c = new bool[rowCount, colCount];
				for ( int r = 0; r < rowCount; r++ ) {
					for ( int s = 0; s < colCount; s++ ) {
						c[r, s] = EQ ( a[r, s], b[r, s] );
					}
				}
				return c;
			}
		}

		/// <summary>
		/// Mixed equality: the int and the bool are each passed to the matching ToNum overload, and
		/// the results are compared with ==, so the outcome depends on how ToNum maps each type.
		/// </summary>
		public static bool EQ ( int a, bool b ) {
			return ( ToNum ( a ) == ToNum ( b ) );
		}
		public static bool[] EQ ( int a, bool[] b ) {
			bool[] ans = new bool[b.Length];
			for ( int i = 0; i < ans.Length; i++ ) {
				ans[i] = EQ ( a, b[i] );
			}
			return ans;
		}
		public static bool[] EQ ( int[] a, bool b ) {
			bool[] ans = new bool[a.Length];
			for ( int i = 0; i < ans.Length; i++ ) {
				ans[i] = EQ ( a[i], b );
			}
			return ans;
		}
		/// <summary>
		/// Int vector against bool vector, following the same length-1 broadcast and mismatch
		/// rules.
		/// </summary>
		public static bool[] EQ ( int[] a, bool[] b ) {
			if ( a.Length != b.Length ) {
				if ( a.Length == 1 ) {
					return EQ ( a[0], b );
				} else if ( b.Length == 1 ) {
					return EQ ( a, b[0] );
				}
				throw new Exception ( "a.length != b.Length" );
			} else {
				bool[] ans = new bool[a.Length];
				for ( int i = 0; i < ans.Length; i++ ) {
					ans[i] = EQ ( a[i], b[i] );
				}

				return ans;
			}
		}

		/// <summary>
		/// Int matrix with bool vector; the axis picks rows (1) or columns (2).
		/// </summary>
		public static bool[,] EQ ( int[,] a, bool[] b, int axis ) {
			switch ( axis ) {
				case 1:
					return EQFirstAxis ( a, b );
				case 2:
					return EQSecondAxis ( a, b );
				default:
					throw new Exception ( "axis must be 1 or 2" );
			}
		}
		/// <summary>
		/// Row r of the int matrix is compared with the single bool b[r].
		/// </summary>
		private static bool[,] EQFirstAxis ( int[,] a, bool[] b ) {
			int rowCount, colCount;
			GetMatBounds ( a, out rowCount, out colCount );
			if ( rowCount != b.Length ) {
				if ( b.Length == 1 ) {
					return EQ ( a, b[0] );
				}
				throw new Exception ( "b.Length does not equal the number of rows in a." );
			}

			bool[,] ans = new bool[rowCount, colCount];
			for ( int r = 0; r < rowCount; r++ ) {
				for ( int c = 0; c < colCount; c++ ) {
					ans[r, c] = EQ ( a[r, c], b[r] );
				}
			}

			return ans;
		}
		/// <summary>
		/// Column c of the int matrix is compared with b[c].
		/// </summary>
		private static bool[,] EQSecondAxis ( int[,] a, bool[] b ) {
			int rowCount, colCount;
			GetMatBounds ( a, out rowCount, out colCount );
			if ( colCount != b.Length ) {
				if ( b.Length == 1 ) {
					return EQ ( a, b[0] );
				}
				throw new Exception ( "b.Length does not match the number of columns in a." );
			}

			bool[,] ans = new bool[rowCount, colCount];
			for ( int r = 0; r < rowCount; r++ ) {
				for ( int c = 0; c < colCount; c++ ) {
					ans[r, c] = EQ ( a[r, c], b[c] );
				}
			}
			return ans;
		}
		public static bool[,] EQ ( int[] a, bool[,] b, int axis ) {
			switch ( axis ) {
				case 1:
					return EQFirstAxis ( a, b );
				case 2:
					return EQSecondAxis ( a, b );
				default:
					throw new Exception ( "axis is not 1 or 2" );
			}
		}

		/// <summary>
		/// Public row-wise helper for an int vector against a bool matrix; a.Length must equal the
		/// row count of b or be 1.
		/// </summary>
		public static bool[,] EQFirstAxis ( int[] a, bool[,] b ) {
			int rowCount, colCount;
			GetMatBounds ( b, out rowCount, out colCount );

			if ( rowCount != a.Length ) {
				if ( a.Length == 1 ) {
					return EQ ( a[0], b );
				}
				throw new Exception ( "a.Length does not match the number of rows in b." );
			} else {
				bool[,] ans = new bool[rowCount, colCount];
				for ( int r = 0; r < rowCount; r++ ) {
					for ( int c = 0; c < colCount; c++ ) {
						ans[r, c] = EQ ( a[r], b[r, c] );
					}
				}

				return ans;
			}
		}
		/// <summary>
		/// Public column-wise helper; a[c] is checked against each cell of column c of b.
		/// </summary>
		public static bool[,] EQSecondAxis ( int[] a, bool[,] b ) {
			int rowCount, colCount;
			GetMatBounds ( b, out rowCount, out colCount );

			if ( a.Length != colCount ) {
				if ( a.Length == 1 ) {
					return EQ ( a[0], b );
				}
				throw new Exception ( "a.Length does not match the number of columns in b." );
			} else {
				bool[,] ans = new bool[rowCount, colCount];
				for ( int r = 0; r < rowCount; r++ ) {
					for ( int c = 0; c < colCount; c++ ) {
						ans[r, c] = EQ ( a[c], b[r, c] );
					}
				}

				return ans;
			}
		}
		/// <summary>
		/// Int scalar against each cell of a bool matrix, all through EQ(int, bool).
		/// </summary>
		public static bool[,] EQ ( int a, bool[,] b ) {
			int rowCount, colCount;
			GetMatBounds ( b, out rowCount, out colCount );
			bool[,] ans = new bool[rowCount, colCount];
			for ( int r = 0; r < rowCount; r++ ) {
				for ( int c = 0; c < colCount; c++ ) {
					ans[r, c] = EQ ( a, b[r, c] );
				}
			}
			return ans;
		}
		public static bool[,] EQ ( int[,] a, bool b ) {
			int rowCount, colCount;
			GetMatBounds ( a, out rowCount, out colCount );
			bool[,] ans = new bool[rowCount, colCount];
			for ( int r = 0; r < rowCount; r++ ) {
				for ( int c = 0; c < colCount; c++ ) {
					ans[r, c] = EQ ( a[r, c], b );
				}
			}
			return ans;
		}
		/// <summary>
		/// Int matrix against bool matrix, using the same shape and broadcast logic as the other
		/// matrix pairs.
		/// </summary>
		public static bool[,] EQ ( int[,] a, bool[,] b ) {
			int rowCount, colCount, rCount, cCount;
			GetMatBounds ( a, out rowCount, out colCount );
			GetMatBounds ( b, out rCount, out cCount );
			if ( rowCount != rCount || colCount != cCount ) {
				if ( rowCount == 1 && colCount == 1 ) {
					return EQ ( a[0, 0], b );
				} else if ( rCount == 1 && cCount == 1 ) {
					return EQ ( a, b[0, 0] );
				}
				throw new Exception ( "a and b are not the same shape." );
			} else {
				bool[,] c = new bool[rowCount, colCount];
				for ( int r = 0; r < rowCount; r++ ) {
					for ( int s = 0; s < colCount; s++ ) {
						c[r, s] = EQ ( a[r, s], b[r, s] );
					}
				}
				return c;
			}
		}

		/// <summary>
		/// Operand-swapped form of EQ(int, bool): both values go through ToNum before ==.
		/// </summary>
		public static bool EQ ( bool a, int b ) {
			return ( ToNum ( a ) == ToNum ( b ) );
		}
		public static bool[] EQ ( bool a, int[] b ) {
			bool[] ans = new bool[b.Length];
			for ( int i = 0; i < ans.Length; i++ ) {
				ans[i] = EQ ( a, b[i] );
			}
			return ans;
		}
		public static bool[] EQ ( bool[] a, int b ) {
			bool[] ans = new bool[a.Length];
			for ( int i = 0; i < ans.Length; i++ ) {
				ans[i] = EQ ( a[i], b );
			}
			return ans;
		}
		/// <summary>
		/// Bool vector against int vector; a = [x] with b of length 3 gives 3 results, each EQ(x,
		/// b[i]).
		/// </summary>
		public static bool[] EQ ( bool[] a, int[] b ) {
			if ( a.Length != b.Length ) {
				if ( a.Length == 1 ) {
					return EQ ( a[0], b );
				} else if ( b.Length == 1 ) {
					return EQ ( a, b[0] );
				}
				throw new Exception ( "a.length != b.Length" );
			} else {
				bool[] ans = new bool[a.Length];
				for ( int i = 0; i < ans.Length; i++ ) {
					ans[i] = EQ ( a[i], b[i] );
				}

				return ans;
			}
		}

		/// <summary>
		/// Bool matrix with int vector; axis 1 goes to the row helper and axis 2 to the column
		/// helper.
		/// </summary>
		public static bool[,] EQ ( bool[,] a, int[] b, int axis ) {
			switch ( axis ) {
				case 1:
					return EQFirstAxis ( a, b );
				case 2:
					return EQSecondAxis ( a, b );
				default:
					throw new Exception ( "axis must be 1 or 2" );
			}
		}
		private static bool[,] EQFirstAxis ( bool[,] a, int[] b ) {
			int rowCount, colCount;
			GetMatBounds ( a, out rowCount, out colCount );
			if ( rowCount != b.Length ) {
				if ( b.Length == 1 ) {
					return EQ ( a, b[0] );
				}
				throw new Exception ( "b.Length does not equal the number of rows in a." );
			}

			bool[,] ans = new bool[rowCount, colCount];
			for ( int r = 0; r < rowCount; r++ ) {
				for ( int c = 0; c < colCount; c++ ) {
					ans[r, c] = EQ ( a[r, c], b[r] );
				}
			}

			return ans;
		}
		/// <summary>
		/// Column-wise: every cell of column c in the bool matrix is compared with b[c].
		/// </summary>
		private static bool[,] EQSecondAxis ( bool[,] a, int[] b ) {
			int rowCount, colCount;
			GetMatBounds ( a, out rowCount, out colCount );
			if ( colCount != b.Length ) {
				if ( b.Length == 1 ) {
					return EQ ( a, b[0] );
				}
				throw new Exception ( "b.Length does not match the number of columns in a." );
			}

			bool[,] ans = new bool[rowCount, colCount];
			for ( int r = 0; r < rowCount; r++ ) {
				for ( int c = 0; c < colCount; c++ ) {
					ans[r, c] = EQ ( a[r, c], b[c] );
				}
			}
			return ans;
		}
		/// <summary>
		/// Vector-first bool/int equality; axis values other than 1 and 2 throw.
		/// </summary>
		public static bool[,] EQ ( bool[] a, int[,] b, int axis ) {
			switch ( axis ) {
				case 1:
					return EQFirstAxis ( a, b );
				case 2:
					return EQSecondAxis ( a, b );
				default:
					throw new Exception ( "axis is not 1 or 2" );
			}
		}

		/// <summary>
		/// Public row-wise helper: a[r] is compared with every cell of row r of b, and a length-1 a
		/// is used as a scalar against the whole matrix.
		/// </summary>
		public static bool[,] EQFirstAxis ( bool[] a, int[,] b ) {
			int rowCount, colCount;
			GetMatBounds ( b, out rowCount, out colCount );

			if ( rowCount != a.Length ) {
				if ( a.Length == 1 ) {
					return EQ ( a[0], b );
				}
				throw new Exception ( "a.Length does not match the number of rows in b." );
			} else {
				bool[,] ans = new bool[rowCount, colCount];
				for ( int r = 0; r < rowCount; r++ ) {
					for ( int c = 0; c < colCount; c++ ) {
						ans[r, c] = EQ ( a[r], b[r, c] );
					}
				}

				return ans;
			}
		}

		#endregion
	}
}
