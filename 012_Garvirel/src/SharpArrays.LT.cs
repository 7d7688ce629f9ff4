/*
 * Computes an APL-style elementwise "less than" between scalars, vectors and matrices of bool, int
 * and double, and returns bool results of the combined shape. Each array overload reduces to a
 * scalar overload applied cell by cell; the scalar overloads that take a bool first turn it into a
 * number through ToAplBool. Operands whose shapes differ are accepted only when one side has a
 * single element (a length-1 vector or a 1x1 matrix), which is re-dispatched to the
 * scalar-versus-array overload so that it spreads over the other side. Matrix-with-vector pairs
 * take an axis argument that picks a first-axis or second-axis helper. The methods share no state
 * and each call allocates its own result array.
 */
using System;

namespace Garvirel {
	/// <summary>
	/// APL-esque defs operating on arrays.
	/// </summary>
	public sealed partial class SharpArrays {
		
	/// <summary>
	/// Chooses how the vector lines up with the matrix: axis 1 pairs b with the rows of a, axis 2
	/// pairs b with the columns. Any other axis throws from the switch before either array is read,
	/// so a bad axis is reported even when the shapes would fit.
	/// </summary>
	public static bool[,] LT( bool[,]	a, bool[]	b, int axis ) {
		switch (axis) {
			case 1:
				return LTFirstAxis( a, b );
			case 2:
				return LTSecondAxis( a, b );
			default:
				throw new Exception( "axis must be 1 or 2" );
		}
	}
	/// <summary>
	/// Compares every cell of row x against b[x]. For example, with a 2x3 matrix a and b = {p, q},
	/// cells a[0,0..2] are compared with p and cells a[1,0..2] with q. The result has a's shape.
	/// </summary>
	private static bool[,] LTFirstAxis( bool[,] a, bool[] b ) {
		int rows;
		int cols;
		GetMatBounds( a, out rows, out cols );

		// A length mismatch is forgiven only when b holds one element. That element is then spread
		// over the whole matrix through the matrix-versus-scalar overload, so a 3-row a with b =
		// {p} compares every cell against p. Any other mismatch throws.
		if( rows != b.Length ) {
			if( b.Length == 1 ) return LT( a, b[0] );
			throw new System.Exception( "b.Length does not equal the number of rows in a." );
		}
			
		bool[,] resultArray = new bool[rows, cols];
			
		for( int x = 0; x < rows; x++ ) {
			for( int y = 0; y < cols; y++ ) {
				resultArray[x, y] = LT( a[x, y], b[x] );
			}
		}
			
		return resultArray;
	}
	/// <summary>
	/// Compares every cell of column y against b[y]. The loops walk column by column rather than
	/// row by row, but each cell is written exactly once from its own inputs, so the result does
	/// not depend on the visiting order.
	/// </summary>
	private static bool[,] LTSecondAxis( bool[,] a, bool[] b ) {
		int rows;
		int cols;
		GetMatBounds( a, out rows, out cols );

		// For a 2x3 matrix a, b must have 3 elements here. A 2-element b throws even though it
		// matches the row count, because this helper never falls back to the row axis.
		if( cols != b.Length ) {
			if( b.Length == 1 ) return LT( a, b[0] );
			throw new System.Exception( "b.Length does not match the number of columns in a." );
		}
			
		bool[,] resultArray = new bool[rows, cols];
			
		for( int y = 0; y < cols; y++ ) {
			for( int x = 0; x < rows; x++ ) {
				resultArray[x, y] = LT( a[x, y], b[y] );
			}
		}
			
		return resultArray;
	}
	/// <summary>
	/// This is the mirror of the matrix-first dispatcher: the vector is the left operand, and its
	/// length is checked against b's rows (axis 1) or columns (axis 2). The operand order is kept
	/// all the way down, so the vector's values always sit on the left of the comparison.
	/// </summary>
	public static bool[,] LT( bool[]		a, bool[,] b, int axis ) {
		switch (axis) {
			case 1:
				return LTFirstAxis( a, b );
			case 2:
				return LTSecondAxis( a, b );
			default:
				throw new Exception( "axis is not 1 or 2" );
		}
	}
	/// <summary>
	/// Unlike the matrix-first helpers, this one is public, so callers can reach it without going
	/// through the axis switch. It keeps the same single-element fallback and throws on the same
	/// mismatch.
	/// </summary>
	public static bool[,] LTFirstAxis( bool[] a, bool[,] b ) {
		int rows;
		int cols;
		GetMatBounds( b, out rows, out cols );

		if( rows != a.Length ) {
			// A one-element a stands for a scalar and is compared against every cell of b,
			// whatever b's row count.
			if( a.Length == 1 ) return LT( a[0], b );
			throw new System.Exception( "a.Length does not match the number of rows in b." );
		}
			
		bool[,] resultArray = new bool[rows, cols];
			
		for( int x = 0; x < rows; x++ ) {
			for( int y = 0; y < cols; y++ ) {
				resultArray[x, y] = LT( a[x], b[x, y] );
			}
		}
			
		return resultArray;
	}
	public static bool[,] LTSecondAxis( bool[] a, bool[,] b ) {
		int rows;
		int cols;
		GetMatBounds( b, out rows, out cols );

		if( cols != a.Length ) {
			if( a.Length == 1 ) return LT( a[0], b );
			throw new System.Exception( "a.Length does not match the number of columns in b." );
		}
			
		// The result has b's shape, because the vector contributes only one dimension.
		bool[,] resultArray = new bool[rows, cols];
			
		for( int x = 0; x < rows; x++ ) {
			for( int y = 0; y < cols; y++ ) {
				// a is indexed by column. For a 2x3 matrix b and a = {p, q, r}, cell [1,2] of the
				// result is LT(r, b[1,2]).
				resultArray[x, y] = LT( a[y], b[x, y] );
			}
		}
			
		return resultArray;
	}
	/// <summary>
	/// A scalar on the left needs no shape check. A matrix with zero rows or zero columns gives an
	/// empty result of the same shape, because neither loop body runs.
	/// </summary>
	public static bool[,] LT( bool		a, bool[,] b ) {
		int rows;
		int cols;
		GetMatBounds( b, out rows, out cols );

		bool[,] resultArray = new bool[rows, cols];
		
		for (int x = 0; x < rows; x++) {
			for (int y = 0; y < cols; y++) {
				resultArray[x, y] = LT( a, b[x, y] );
			}
		}
		
		return resultArray;
	}
	public static bool[,] LT( bool[,] a, bool		b ) {
		int rows;
		int cols;
		GetMatBounds( a, out rows, out cols );

		bool[,] resultArray = new bool[rows, cols];
		
		for (int x = 0; x < rows; x++) {
			for (int y = 0; y < cols; y++) {
				resultArray[x, y] = LT( a[x, y], b );
			}
		}
		
		return resultArray;
	}
	/// <summary>
	/// Same-shape matrices are compared cell by cell. When the shapes differ, a 1x1 operand is
	/// taken as a scalar. For example, a 1x1 a holding p against a 2x3 b gives a 2x3 result of
	/// LT(p, b[x,y]). A 2x3 against a 3x2 matrix throws.
	/// </summary>
	public static bool[,] LT( bool[,] a, bool[,] b ) {
		int rowsA;
		int colsA;
		GetMatBounds( a, out rowsA, out colsA );
		
		int rowsB;
		int colsB;
		GetMatBounds( b, out rowsB, out colsB );
		
		if( rowsA != rowsB || colsA != colsB ) {
			// a is checked before b. Both cannot be 1x1 here, because two 1x1 matrices have equal
			// shapes and take the elementwise path instead.
			if( (rowsA == 1 && colsA == 1) ) return LT( a[0,0], b );
			if( (rowsB == 1 && colsB == 1) ) return LT( a, b[0,0] );
			throw new System.Exception("a and b are not the same shape.");
		}
		
		// Inside the loops the shapes are known to be equal, so rowsA and colsA bound the indexes
		// of both inputs.
		bool[,] resultArray = new bool[rowsA, colsA];
		
		for (int x = 0; x < rowsA; x++) {
			for (int y = 0; y < colsA; y++) {
				resultArray[x, y] = LT( a[x, y], b[x, y] );
			}
		}
		return resultArray;
	}
	
	/// <summary>
	/// The bool is converted by ToAplBool before the numeric "&lt;". Every mixed int/bool array
	/// overload below depends on this conversion for its result.
	/// </summary>
	public static bool LT( int a, bool b ) {
		return a < ToAplBool(b);
	}
	/// <summary>
	/// The result has one entry per element of b, and an empty b gives an empty result. A null b
	/// throws NullReferenceException when its Length is read, before anything is allocated.
	/// </summary>
	public static bool[] LT( int a, bool[] b ) {
		bool[] result = new bool[b.Length];
		
		for (int x = 0; x < result.Length; x++) {
			result[x] = LT( a, b[x] );
		}
		
		return result;
	}
	/// <summary>
	/// The scalar is on the right here, so each a[x] is the left operand of the comparison.
	/// </summary>
	public static bool[] LT( int[] a, bool b ) {
		bool[] result = new bool[a.Length];
		
		for (int x = 0; x < result.Length; x++) {
			result[x] = LT( a[x], b );
		}
		
		return result;
	}
	/// <summary>
	/// Equal lengths are compared pairwise. For a = {4} against a 3-element b, the a.Length == 1
	/// branch returns LT(4, b), which has length 3. Lengths 2 and 3 throw. Lengths 0 and 1 reach
	/// the b.Length == 1 branch and give an empty result.
	/// </summary>
	public static bool[] LT( int[] a, bool[] b ) {
		if( a.Length != b.Length ) {
			if( a.Length == 1 ) return LT( a[0], b );
			if( b.Length == 1 ) return LT( a, b[0] );
			throw new Exception( "a.length != b.Length" );
		}
		
		bool[] result = new bool[a.Length];

		for (int x = 0; x < result.Length; x++) {
			result[x] = LT( a[x], b[x] );
		}
		
		return result;
	}
	/// <summary>
	/// This is the same axis dispatch as the bool-matrix version, but the matrix holds ints, so
	/// each cell becomes LT(int, bool) and uses the ToAplBool conversion on the vector's value.
	/// </summary>
	public static bool[,] LT( int[,] a, bool[] b, int axis ) {
		switch (axis) {
			case 1:
				return LTFirstAxis( a, b );
			case 2:
				return LTSecondAxis( a, b );
			default:
				throw new Exception( "axis must be 1 or 2" );
		}
	}
	/// <summary>
	/// Row x of the int matrix is compared against b[x]. A single-element b is spread over the
	/// whole matrix through LT(int[,], bool).
	/// </summary>
	private static bool[,] LTFirstAxis( int[,] a, bool[] b ) {
		int rows;
		int cols;
		GetMatBounds( a, out rows, out cols );

		if( rows != b.Length ) {
			if( b.Length == 1 ) return LT( a, b[0] );
			throw new System.Exception( "b.Length does not equal the number of rows in a." );
		}
			
		bool[,] resultArray = new bool[rows, cols];
			
		for( int x = 0; x < rows; x++ ) {
			for( int y = 0; y < cols; y++ ) {
				resultArray[x, y] = LT( a[x, y], b[x] );
			}
		}
			
		return resultArray;
	}
	/// <summary>
	/// The comparison runs down each column y against b[y], and only the column count is checked
	/// against b.Length.
	/// </summary>
	private static bool[,] LTSecondAxis( int[,] a, bool[] b ) {
		int rows;
		int cols;
		GetMatBounds( a, out rows, out cols );

		if( cols != b.Length ) {
			if( b.Length == 1 ) return LT( a, b[0] );
			throw new System.Exception( "b.Length does not match the number of columns in a." );
		}

		bool[,] resultArray = new bool[rows, cols];
			
		for( int y = 0; y < cols; y++ ) {
			for( int x = 0; x < rows; x++ ) {
				resultArray[x, y] = LT( a[x, y], b[y] );
			}
		}
			
		return resultArray;
	}
	/// <summary>
	/// The vector is a on the left, so the shape check is made against the bool matrix b.
	/// </summary>
	public static bool[,] LT( int[] a, bool[,] b, int axis ) {
		switch (axis) {
			case 1:
				return LTFirstAxis( a, b );
			case 2:
				return LTSecondAxis( a, b );
			default:
				throw new Exception( "axis is not 1 or 2" );
		}
	}
	public static bool[,] LTFirstAxis( int[] a, bool[,] b ) {
		int rows;
		int cols;
		GetMatBounds( b, out rows, out cols );

		// Only a one-element a may differ from the row count. It is then compared against every
		// cell through LT(int, bool[,]).
		if( rows != a.Length ) {
			if( a.Length == 1 ) return LT( a[0], b );
			throw new System.Exception( "a.Length does not match the number of rows in b." );
		}
			
		bool[,] resultArray = new bool[rows, cols];
			
		for( int x = 0; x < rows; x++ ) {
			for( int y = 0; y < cols; y++ ) {
				resultArray[x, y] = LT( a[x], b[x, y] );
			}
		}
			
		return resultArray;
	}
	public static bool[,] LTSecondAxis( int[] a, bool[,] b ) {
		int rows;
		int cols;
		GetMatBounds( b, out rows, out cols );

		if( cols != a.Length ) {
			if( a.Length == 1 ) return LT( a[0], b );
			throw new System.Exception( "a.Length does not match the number of columns in b." );
		}
			
		bool[,] resultArray = new bool[rows, cols];
			
		for( int x = 0; x < rows; x++ ) {
			for( int y = 0; y < cols; y++ ) {
				// The int at a[y] is compared with each cell of column y of b.
				resultArray[x, y] = LT( a[y], b[x, y] );
			}
		}
			
		return resultArray;
	}
	/// <summary>
	/// No shape checks are made. Each cell is compared as LT(a, b[x,y]), with the bool converted
	/// inside the scalar overload.
	/// </summary>
	public static bool[,] LT( int a, bool[,] b ) {
		int rows;
		int cols;
		GetMatBounds( b, out rows, out cols );

		bool[,] resultArray = new bool[rows, cols];
		
		for (int x = 0; x < rows; x++) {
			for (int y = 0; y < cols; y++) {
				resultArray[x, y] = LT( a, b[x, y] );
			}
		}
		
		return resultArray;
	}
	public static bool[,] LT( int[,] a, bool b ) {
		int rows;
		int cols;
		GetMatBounds( a, out rows, out cols );

		bool[,] resultArray = new bool[rows, cols];
		
		for (int x = 0; x < rows; x++) {
			for (int y = 0; y < cols; y++) {
				resultArray[x, y] = LT( a[x, y], b );
			}
		}
		
		return resultArray;
	}
	/// <summary>
	/// This follows the same 1x1 spreading rule as the other matrix-matrix overloads. For example,
	/// a 2x2 int matrix against a 1x1 bool matrix holding p reduces to LT(a, p).
	/// </summary>
	public static bool[,] LT( int[,] a, bool[,] b ) {
		int rowsA;
		int colsA;
		GetMatBounds( a, out rowsA, out colsA );
		
		int rowsB;
		int colsB;
		GetMatBounds( b, out rowsB, out colsB );
		
		if( rowsA != rowsB || colsA != colsB ) {
			if( (rowsA == 1 && colsA == 1) ) return LT( a[0,0], b );
			if( (rowsB == 1 && colsB == 1) ) return LT( a, b[0,0] );
			throw new System.Exception("a and b are not the same shape.");
		}
		
		bool[,] resultArray = new bool[rowsA, colsA];
		
		for (int x = 0; x < rowsA; x++) {
			for (int y = 0; y < colsA; y++) {
				resultArray[x, y] = LT( a[x, y], b[x, y] );
			}
		}
		return resultArray;
	}
	
	/// <summary>
	/// The conversion is on the left side here, so ToAplBool(a) is tested against the int b. All
	/// bool-first int overloads below end at this method.
	/// </summary>
	public static bool LT( bool a, int b ) {
		return ToAplBool(a) < b;
	}
	/// <summary>
	/// The bool scalar is spread across b. The result has one entry per element of b.
	/// </summary>
	public static bool[] LT( bool a, int[] b ) {
		bool[] result = new bool[b.Length];
		
		for (int x = 0; x < result.Length; x++) {
			result[x] = LT( a, b[x] );
		}
		
		return result;
	}
	public static bool[] LT( bool[] a, int b ) {
		bool[] result = new bool[a.Length];
		
		for (int x = 0; x < result.Length; x++) {
			result[x] = LT( a[x], b );
		}
		
		return result;
	}
	/// <summary>
	/// The same pairwise rule with length-1 spreading applies, with the bool vector on the left. a
	/// = {p} against b = {1, 2, 3} gives {LT(p,1), LT(p,2), LT(p,3)}.
	/// </summary>
	public static bool[] LT( bool[] a, int[] b ) {
		if( a.Length != b.Length ) {
			if( a.Length == 1 ) return LT( a[0], b );
			if( b.Length == 1 ) return LT( a, b[0] );
			throw new Exception( "a.length != b.Length" );
		}
		
		bool[] result = new bool[a.Length];

		for (int x = 0; x < result.Length; x++) {
			result[x] = LT( a[x], b[x] );
		}
		
		return result;
	}
	/// <summary>
	/// A bool matrix is paired with an int vector. Axis 1 matches b to rows and axis 2 matches it
	/// to columns; any other value throws.
	/// </summary>
	public static bool[,] LT( bool[,] a, int[] b, int axis ) {
		switch (axis) {
			case 1:
				return LTFirstAxis( a, b );
			case 2:
				return LTSecondAxis( a, b );
			default:
				throw new Exception( "axis must be 1 or 2" );
		}
	}
	/// <summary>
	/// Each row x of bool cells is compared against the int b[x] through LT(bool, int).
	/// </summary>
	private static bool[,] LTFirstAxis( bool[,] a, int[] b ) {
		int rows;
		int cols;
		GetMatBounds( a, out rows, out cols );

		if( rows != b.Length ) {
			if( b.Length == 1 ) return LT( a, b[0] );
			throw new System.Exception( "b.Length does not equal the number of rows in a." );
		}
			
		bool[,] resultArray = new bool[rows, cols];
			
		for( int x = 0; x < rows; x++ ) {
			for( int y = 0; y < cols; y++ ) {
				resultArray[x, y] = LT( a[x, y], b[x] );
			}
		}
			
		return resultArray;
	}
	/// <summary>
	/// Each column y is compared against b[y]. A single-element b spreads over the whole matrix
	/// through LT(bool[,], int).
	/// </summary>
	private static bool[,] LTSecondAxis( bool[,] a, int[] b ) {
		int rows;
		int cols;
		GetMatBounds( a, out rows, out cols );

		if( cols != b.Length ) {
			if( b.Length == 1 ) return LT( a, b[0] );
			throw new System.Exception( "b.Length does not match the number of columns in a." );
		}

		bool[,] resultArray = new bool[rows, cols];
			
		for( int y = 0; y < cols; y++ ) {
			for( int x = 0; x < rows; x++ ) {
				resultArray[x, y] = LT( a[x, y], b[y] );
			}
		}
			
		return resultArray;
	}
	/// <summary>
	/// A bool vector on the left is checked against the int matrix's rows (axis 1) or columns (axis
	/// 2).
	/// </summary>
	public static bool[,] LT( bool[] a, int[,] b, int axis ) {
		switch (axis) {
			case 1:
				return LTFirstAxis( a, b );
			case 2:
				return LTSecondAxis( a, b );
			default:
				throw new Exception( "axis is not 1 or 2" );
		}
	}
	public static bool[,] LTFirstAxis( bool[] a, int[,] b ) {
		int rows;
		int cols;
		GetMatBounds( b, out rows, out cols );

		if( rows != a.Length ) {
			// A one-element a is spread over every cell of b through LT(bool, int[,]).
			if( a.Length == 1 ) return LT( a[0], b );
			throw new System.Exception( "a.Length does not match the number of rows in b." );
		}
			
		bool[,] resultArray = new bool[rows, cols];
			
		for( int x = 0; x < rows; x++ ) {
			for( int y = 0; y < cols; y++ ) {
				resultArray[x, y] = LT( a[x], b[x, y] );
			}
		}
			
		return resultArray;
	}
	public static bool[,] LTSecondAxis( bool[] a, int[,] b ) {
		int rows;
		int cols;
		GetMatBounds( b, out rows, out cols );

		if( cols != a.Length ) {
			if( a.Length == 1 ) return LT( a[0], b );
			throw new System.Exception( "a.Length does not match the number of columns in b." );
		}
			
		bool[,] resultArray = new bool[rows, cols];
			
		for( int x = 0; x < rows; x++ ) {
			for( int y = 0; y < cols; y++ ) {
				// Column y of b is compared with a[y]. For a 3x2 matrix b and a = {p, q}, cell
				// [2,1] is LT(q, b[2,1]).
				resultArray[x, y] = LT( a[y], b[x, y] );
			}
		}
			
		return resultArray;
	}
	/// <summary>
	/// This is the scalar-left case. Shape comes from b alone, and an empty matrix gives an empty
	/// result.
	/// </summary>
	public static bool[,] LT( bool a, int[,] b ) {
		int rows;
		int cols;
		GetMatBounds( b, out rows, out cols );

		bool[,] resultArray = new bool[rows, cols];
		
		for (int x = 0; x < rows; x++) {
			for (int y = 0; y < cols; y++) {
				resultArray[x, y] = LT( a, b[x, y] );
			}
		}
		
		return resultArray;
	}
	public static bool[,] LT( bool[,] a, int b ) {
		int rows;
		int cols;
		GetMatBounds( a, out rows, out cols );

		bool[,] resultArray = new bool[rows, cols];
		
		for (int x = 0; x < rows; x++) {
			for (int y = 0; y < cols; y++) {
				resultArray[x, y] = LT( a[x, y], b );
			}
		}
		
		return resultArray;
	}
	/// <summary>
	/// The bool matrix a is compared cell by cell with the int matrix b. A 1x1 side is taken as a
	/// scalar, and other shape differences throw.
	/// </summary>
	public static bool[,] LT( bool[,] a, int[,] b ) {
		int rowsA;
		int colsA;
		GetMatBounds( a, out rowsA, out colsA );
		
		int rowsB;
		int colsB;
		GetMatBounds( b, out rowsB, out colsB );
		
		if( rowsA != rowsB || colsA != colsB ) {
			if( (rowsA == 1 && colsA == 1) ) return LT( a[0,0], b );
			if( (rowsB == 1 && colsB == 1) ) return LT( a, b[0,0] );
			throw new System.Exception("a and b are not the same shape.");
		}
		
		bool[,] resultArray = new bool[rowsA, colsA];
		
		for (int x = 0; x < rowsA; x++) {
			for (int y = 0; y < colsA; y++) {
				resultArray[x, y] = LT( a[x, y], b[x, y] );
			}
		}
		return resultArray;
	}
	
	/// <summary>
	/// For a NaN a, the comparison is false whatever b converts to, because any "&lt;" involving
	/// NaN is false in C#. The double-versus-bool array overloads inherit this.
	/// </summary>
	public static bool LT( double	a, bool		b ) {
		return a < ToAplBool(b);
	}
	public static bool[] LT( double	a, bool[]	b ) {
		bool[] result = new bool[b.Length];
		
		for (int x = 0; x < result.Length; x++) {
			result[x] = LT( a, b[x] );
		}
		
		return result;
	}
	public static bool[] LT( double[] a, bool	b ) {
		bool[] result = new bool[a.Length];
		
		for (int x = 0; x < result.Length; x++) {
			result[x] = LT( a[x], b );
		}
		
		return result;
	}
	/// <summary>
	/// This is the pairwise double-versus-bool vector comparison, and either side may have length
	/// 1. A NaN element yields false at its position.
	/// </summary>
	public static bool[] LT( double[] a, bool[] b ) {
		if( a.Length != b.Length ) {
			if( a.Length == 1 ) return LT( a[0], b );
			if( b.Length == 1 ) return LT( a, b[0] );
			throw new Exception( "a.length != b.Length" );
		}
		
		bool[] result = new bool[a.Length];

		for (int x = 0; x < result.Length; x++) {
			result[x] = LT( a[x], b[x] );
		}
		
		return result;
	}
	/// <summary>
	/// A double matrix is paired with a bool vector along the chosen axis.
	/// </summary>
	public static bool[,] LT( double[,] a, bool[] b, int axis ) {
		switch (axis) {
			case 1:
				return LTFirstAxis( a, b );
			case 2:
				return LTSecondAxis( a, b );
			default:
				throw new Exception( "axis must be 1 or 2" );
		}
	}
	/// <summary>
	/// Row x of doubles is compared with b[x]. Infinities compare in the usual way, and NaN cells
	/// give false.
	/// </summary>
	private static bool[,] LTFirstAxis( double[,] a, bool[] b ) {
		int rows;
		int cols;
		GetMatBounds( a, out rows, out cols );

		if( rows != b.Length ) {
			if( b.Length == 1 ) return LT( a, b[0] );
			throw new System.Exception( "b.Length does not equal the number of rows in a." );
		}
			
		bool[,] resultArray = new bool[rows, cols];
			
		for( int x = 0; x < rows; x++ ) {
			for( int y = 0; y < cols; y++ ) {
				resultArray[x, y] = LT( a[x, y], b[x] );
			}
		}
			
		return resultArray;
	}
	/// <summary>
	/// Each column y is compared against b[y], and the column count must equal b.Length unless b
	/// has one element.
	/// </summary>
	private static bool[,] LTSecondAxis( double[,] a, bool[] b ) {
		int rows;
		int cols;
		GetMatBounds( a, out rows, out cols );

		if( cols != b.Length ) {
			if( b.Length == 1 ) return LT( a, b[0] );
			throw new System.Exception( "b.Length does not match the number of columns in a." );
		}
			
		bool[,] resultArray = new bool[rows, cols];
			
		for( int y = 0; y < cols; y++ ) {
			for( int x = 0; x < rows; x++ ) {
				resultArray[x, y] = LT( a[x, y], b[y] );
			}
		}
			
		return resultArray;
	}
	/// <summary>
	/// A double vector on the left is paired with a bool matrix, and its length is checked against
	/// b's rows or columns.
	/// </summary>
	public static bool[,] LT( double[] a, bool[,] b, int axis ) {
		switch (axis) {
			case 1:
				return LTFirstAxis( a, b );
			case 2:
				return LTSecondAxis( a, b );
			default:
				throw new Exception( "axis is not 1 or 2" );
		}
	}
	public static bool[,] LTFirstAxis( double[] a, bool[,] b ) {
		int rows;
		int cols;
		GetMatBounds( b, out rows, out cols );

		if( rows != a.Length ) {
			// A one-element double vector is treated as a scalar and compared against every bool
			// cell.
			if( a.Length == 1 ) return LT( a[0], b );
			throw new System.Exception( "a.Length does not match the number of rows in b." );
		}
			
		bool[,] resultArray = new bool[rows, cols];
			
		for( int x = 0; x < rows; x++ ) {
			for( int y = 0; y < cols; y++ ) {
				resultArray[x, y] = LT( a[x], b[x, y] );
			}
		}
			
		return resultArray;
	}
	public static bool[,] LTSecondAxis( double[] a, bool[,] b ) {
		int rows;
		int cols;
		GetMatBounds( b, out rows, out cols );

		if( cols != a.Length ) {
			if( a.Length == 1 ) return LT( a[0], b );
			throw new System.Exception( "a.Length does not match the number of columns in b." );
		}
			
		bool[,] resultArray = new bool[rows, cols];
			
		for( int x = 0; x < rows; x++ ) {
			for( int y = 0; y < cols; y++ ) {
				// a[y] is compared with column y of b, so a.Length must equal b's column count.
				resultArray[x, y] = LT( a[y], b[x, y] );
			}
		}
			
		return resultArray;
	}
	/// <summary>
	/// Every bool cell is converted inside LT(double, bool) and compared against the same double a.
	/// </summary>
	public static bool[,] LT( double	a, bool[,] b ) {
		int rows;
		int cols;
		GetMatBounds( b, out rows, out cols );

		bool[,] resultArray = new bool[rows, cols];
		
		for (int x = 0; x < rows; x++) {
			for (int y = 0; y < cols; y++) {
				resultArray[x, y] = LT( a, b[x, y] );
			}
		}
		
		return resultArray;
	}
	public static bool[,] LT( double[,] a, bool		b ) {
		int rows;
		int cols;
		GetMatBounds( a, out rows, out cols );

		bool[,] resultArray = new bool[rows, cols];
		
		for (int x = 0; x < rows; x++) {
			for (int y = 0; y < cols; y++) {
				resultArray[x, y] = LT( a[x, y], b );
			}
		}
		
		return resultArray;
	}
	/// <summary>
	/// Two same-shape matrices are compared cell by cell. A 1x1 double matrix on the left reduces
	/// to LT(double, bool[,]).
	/// </summary>
	public static bool[,] LT( double[,] a, bool[,] b ) {
		int rowsA;
		int colsA;
		GetMatBounds( a, out rowsA, out colsA );
		
		int rowsB;
		int colsB;
		GetMatBounds( b, out rowsB, out colsB );
		
		if( rowsA != rowsB || colsA != colsB ) {
			if( (rowsA == 1 && colsA == 1) ) return LT( a[0,0], b );
			if( (rowsB == 1 && colsB == 1) ) return LT( a, b[0,0] );
			throw new System.Exception("a and b are not the same shape.");
		}
		
		bool[,] resultArray = new bool[rowsA, colsA];
		
		for (int x = 0; x < rowsA; x++) {
			for (int y = 0; y < colsA; y++) {
				resultArray[x, y] = LT( a[x, y], b[x, y] );
			}
		}
		return resultArray;
	}
	
	/// <summary>
	/// ToAplBool(a) is compared with the double b. A NaN b makes the result false.
	/// </summary>
	public static bool LT( bool		a, double	b ) {
		return ToAplBool(a) < b;
	}
	public static bool[] LT( bool		a, double[] b ) {
		bool[] result = new bool[b.Length];
		
		for (int x = 0; x < result.Length; x++) {
			result[x] = LT( a, b[x] );
		}
		
		return result;
	}
	public static bool[] LT( bool[] a, double	b ) {
		bool[] result = new bool[a.Length];
		
		for (int x = 0; x < result.Length; x++) {
			result[x] = LT( a[x], b );
		}
		
		return result;
	}
	/// <summary>
	/// The pairwise rule applies: the lengths must match, or one side must have one element. The
	/// bool vector stays on the left.
	/// </summary>
	public static bool[] LT( bool[] a, double[] b ) {
		if( a.Length != b.Length ) {
			if( a.Length == 1 ) return LT( a[0], b );
			if( b.Length == 1 ) return LT( a, b[0] );
			throw new Exception( "a.length != b.Length" );
		}
		
		bool[] result = new bool[a.Length];

		for (int x = 0; x < result.Length; x++) {
			result[x] = LT( a[x], b[x] );
		}
		
		return result;
	}
	/// <summary>
	/// A bool matrix is paired with a double vector, and the axis selects rows (1) or columns (2).
	/// </summary>
	public static bool[,] LT( bool[,] a, double[] b, int axis ) {
		switch (axis) {
			case 1:
				return LTFirstAxis( a, b );
			case 2:
				return LTSecondAxis( a, b );
			default:
				throw new Exception( "axis must be 1 or 2" );
		}
	}
	/// <summary>
	/// Row x of bool cells is compared against the double b[x].
	/// </summary>
	private static bool[,] LTFirstAxis( bool[,] a, double[] b ) {
		int rows;
		int cols;
		GetMatBounds( a, out rows, out cols );

		if( rows != b.Length ) {
			if( b.Length == 1 ) return LT( a, b[0] );
			throw new System.Exception( "b.Length does not equal the number of rows in a." );
		}
			
		bool[,] resultArray = new bool[rows, cols];
			
		for( int x = 0; x < rows; x++ ) {
			for( int y = 0; y < cols; y++ ) {
				resultArray[x, y] = LT( a[x, y], b[x] );
			}
		}
			
		return resultArray;
	}
	/// <summary>
	/// Column y is compared against b[y]. A one-element b is spread through LT(bool[,], double).
	/// </summary>
	private static bool[,] LTSecondAxis( bool[,] a, double[] b ) {
		int rows;
		int cols;
		GetMatBounds( a, out rows, out cols );

		if( cols != b.Length ) {
			if( b.Length == 1 ) return LT( a, b[0] );
			throw new System.Exception( "b.Length does not match the number of columns in a." );
		}
			
		bool[,] resultArray = new bool[rows, cols];
			
		for( int y = 0; y < cols; y++ ) {
			for( int x = 0; x < rows; x++ ) {
				resultArray[x, y] = LT( a[x, y], b[y] );
			}
		}
			
		return resultArray;
	}
	/// <summary>
	/// A bool vector on the left is matched against the double matrix's rows or columns.
	/// </summary>
	public static bool[,] LT( bool[] a, double[,] b, int axis ) {
		switch (axis) {
			case 1:
				return LTFirstAxis( a, b );
			case 2:
				return LTSecondAxis( a, b );
			default:
				throw new Exception( "axis is not 1 or 2" );
		}
	}
	public static bool[,] LTFirstAxis( bool[] a, double[,] b ) {
		int rows;
		int cols;
		GetMatBounds( b, out rows, out cols );

		if( rows != a.Length ) {
			// A single bool element is spread over every double cell of b.
			if( a.Length == 1 ) return LT( a[0], b );
			throw new System.Exception( "a.Length does not match the number of rows in b." );
		}
			
		bool[,] resultArray = new bool[rows, cols];
			
		for( int x = 0; x < rows; x++ ) {
			for( int y = 0; y < cols; y++ ) {
				resultArray[x, y] = LT( a[x], b[x, y] );
			}
		}
			
		return resultArray;
	}
	public static bool[,] LTSecondAxis( bool[] a, double[,] b ) {
		int rows;
		int cols;
		GetMatBounds( b, out rows, out cols );

		if( cols != a.Length ) {
			if( a.Length == 1 ) return LT( a[0], b );
			throw new System.Exception( "a.Length does not match the number of columns in b." );
		}
			
		bool[,] resultArray = new bool[rows, cols];
			
		for( int x = 0; x < rows; x++ ) {
			for( int y = 0; y < cols; y++ ) {
				// a[y] is the left operand for every cell in column y of b.
				resultArray[x, y] = LT( a[y], b[x, y] );
			}
		}
			
		return resultArray;
	}
	/// <summary>
	/// This is the bool-scalar-versus-double-matrix case, and the result has b's shape.
	/// </summary>
	public static bool[,] LT( bool		a, double[,] b ) {
		int rows;
		int cols;
		GetMatBounds( b, out rows, out cols );

		bool[,] resultArray = new bool[rows, cols];
		
		for (int x = 0; x < rows; x++) {
			for (int y = 0; y < cols; y++) {
				resultArray[x, y] = LT( a, b[x, y] );
			}
		}
		
		return resultArray;
	}
	public static bool[,] LT( bool[,] a, double		b ) {
		int rows;
		int cols;
		GetMatBounds( a, out rows, out cols );

		bool[,] resultArray = new bool[rows, cols];
		
		for (int x = 0; x < rows; x++) {
			for (int y = 0; y < cols; y++) {
				resultArray[x, y] = LT( a[x, y], b );
			}
		}
		
		return resultArray;
	}
	/// <summary>
	/// The usual same-shape-or-1x1 rule applies. A 1x1 on either side becomes a scalar call, and
	/// other differences throw.
	/// </summary>
	public static bool[,] LT( bool[,] a, double[,] b ) {
		int rowsA;
		int colsA;
		GetMatBounds( a, out rowsA, out colsA );
		
		int rowsB;
		int colsB;
		GetMatBounds( b, out rowsB, out colsB );
		
		if( rowsA != rowsB || colsA != colsB ) {
			if( (rowsA == 1 && colsA == 1) ) return LT( a[0,0], b );
			if( (rowsB == 1 && colsB == 1) ) return LT( a, b[0,0] );
			throw new System.Exception("a and b are not the same shape.");
		}
		
		bool[,] resultArray = new bool[rowsA, colsA];
		
		for (int x = 0; x < rowsA; x++) {
			for (int y = 0; y < colsA; y++) {
				resultArray[x, y] = LT( a[x, y], b[x, y] );
			}
		}
		return resultArray;
	}
	
	/// <summary>
	/// This is plain int ordering with no conversion. Every int-versus-int array overload below
	/// reduces to it.
	/// </summary>
	public static bool LT( int		a, int		b ) {
		return a < b;
	}
	public static bool[] LT( int		a, int[]	b ) {
		bool[] result = new bool[b.Length];
		
		for (int x = 0; x < result.Length; x++) {
			result[x] = LT( a, b[x] );
		}
		
		return result;
	}
	public static bool[] LT( int[] a, int	b ) {
		bool[] result = new bool[a.Length];
		
		for (int x = 0; x < result.Length; x++) {
			result[x] = LT( a[x], b );
		}
		
		return result;
	}
	/// <summary>
	/// For example, a = {1, 5} and b = {3, 3} give {true, false}, and a = {2} against b = {1, 2, 3}
	/// gives {false, false, true}.
	/// </summary>
	public static bool[] LT( int[] a, int[] b ) {
		if( a.Length != b.Length ) {
			if( a.Length == 1 ) return LT( a[0], b );
			if( b.Length == 1 ) return LT( a, b[0] );
			throw new Exception( "a.length != b.Length" );
		}
		
		bool[] result = new bool[a.Length];

		for (int x = 0; x < result.Length; x++) {
			result[x] = LT( a[x], b[x] );
		}
		
		return result;
	}
	/// <summary>
	/// An int matrix is paired with an int vector along the chosen axis; any axis other than 1 or 2
	/// throws.
	/// </summary>
	public static bool[,] LT( int[,] a, int[] b, int axis ) {
		switch (axis) {
			case 1:
				return LTFirstAxis( a, b );
			case 2:
				return LTSecondAxis( a, b );
			default:
				throw new Exception( "axis must be 1 or 2" );
		}
	}
	/// <summary>
	/// Row-wise pairing: for a = {{1,4},{6,2}} and b = {5, 3}, row 0 against 5 gives {true, true}
	/// and row 1 against 3 gives {false, true}.
	/// </summary>
	private static bool[,] LTFirstAxis( int[,] a, int[] b ) {
		int rows;
		int cols;
		GetMatBounds( a, out rows, out cols );

		if( rows != b.Length ) {
			if( b.Length == 1 ) return LT( a, b[0] );
			throw new System.Exception( "b.Length does not equal the number of rows in a." );
		}
			
		bool[,] resultArray = new bool[rows, cols];
			
		for( int x = 0; x < rows; x++ ) {
			for( int y = 0; y < cols; y++ ) {
				resultArray[x, y] = LT( a[x, y], b[x] );
			}
		}
			
		return resultArray;
	}
	/// <summary>
	/// Column-wise pairing: for the same a and b = {5, 3}, column 0 against 5 gives {true, false}
	/// and column 1 against 3 gives {false, true}.
	/// </summary>
	private static bool[,] LTSecondAxis( int[,] a, int[] b ) {
		int rows;
		int cols;
		GetMatBounds( a, out rows, out cols );

		if( cols != b.Length ) {
			if( b.Length == 1 ) return LT( a, b[0] );
			throw new System.Exception( "b.Length does not match the number of columns in a." );
		}

		bool[,] resultArray = new bool[rows, cols];
			
		for( int y = 0; y < cols; y++ ) {
			for( int x = 0; x < rows; x++ ) {
				resultArray[x, y] = LT( a[x, y], b[y] );
			}
		}
			
		return resultArray;
	}
	/// <summary>
	/// An int vector on the left is checked against the int matrix's rows or columns.
	/// </summary>
	public static bool[,] LT( int[] a, int[,] b, int axis ) {
		switch (axis) {
			case 1:
				return LTFirstAxis( a, b );
			case 2:
				return LTSecondAxis( a, b );
			default:
				throw new Exception( "axis is not 1 or 2" );
		}
	}
	public static bool[,] LTFirstAxis( int[] a, int[,] b ) {
		int rows;
		int cols;
		GetMatBounds( b, out rows, out cols );

		if( rows != a.Length ) {
			// A one-element a such as {7} turns into LT(7, b) and is compared against every cell.
			if( a.Length == 1 ) return LT( a[0], b );
			throw new System.Exception( "a.Length does not match the number of rows in b." );
		}
			
		bool[,] resultArray = new bool[rows, cols];
			
		for( int x = 0; x < rows; x++ ) {
			for( int y = 0; y < cols; y++ ) {
				resultArray[x, y] = LT( a[x], b[x, y] );
			}
		}
			
		return resultArray;
	}
	public static bool[,] LTSecondAxis( int[] a, int[,] b ) {
		int rows;
		int cols;
		GetMatBounds( b, out rows, out cols );

		if( cols != a.Length ) {
			if( a.Length == 1 ) return LT( a[0], b );
			throw new System.Exception( "a.Length does not match the number of columns in b." );
		}
			
		bool[,] resultArray = new bool[rows, cols];
			
		for( int x = 0; x < rows; x++ ) {
			for( int y = 0; y < cols; y++ ) {
				// For b = {{1,9},{8,2}} and a = {5, 5}, cell [x,y] is 5 < b[x,y], which gives
				// {{false, true}, {true, false}}.
				resultArray[x, y] = LT( a[y], b[x, y] );
			}
		}
			
		return resultArray;
	}
	/// <summary>
	/// This is the scalar-left case, with no shape checks; the result has b's shape.
	/// </summary>
	public static bool[,] LT( int		a, int[,] b ) {
		int rows;
		int cols;
		GetMatBounds( b, out rows, out cols );

		bool[,] resultArray = new bool[rows, cols];
		
		for (int x = 0; x < rows; x++) {
			for (int y = 0; y < cols; y++) {
				resultArray[x, y] = LT( a, b[x, y] );
			}
		}
		
		return resultArray;
	}
	public static bool[,] LT( int[,] a, int		b ) {
		int rows;
		int cols;
		GetMatBounds( a, out rows, out cols );

		bool[,] resultArray = new bool[rows, cols];
		
		for (int x = 0; x < rows; x++) {
			for (int y = 0; y < cols; y++) {
				resultArray[x, y] = LT( a[x, y], b );
			}
		}
		
		return resultArray;
	}
	/// <summary>
	/// For a 1x1 matrix {{3}} against a 2x2 matrix b, the result is LT(3, b). A 2x2 against a 2x3
	/// throws.
	/// </summary>
	public static bool[,] LT( int[,] a, int[,] b ) {
		int rowsA;
		int colsA;
		GetMatBounds( a, out rowsA, out colsA );
		
		int rowsB;
		int colsB;
		GetMatBounds( b, out rowsB, out colsB );
		
		if( rowsA != rowsB || colsA != colsB ) {
			if( (rowsA == 1 && colsA == 1) ) return LT( a[0,0], b );
			if( (rowsB == 1 && colsB == 1) ) return LT( a, b[0,0] );
			throw new System.Exception("a and b are not the same shape.");
		}
		
		bool[,] resultArray = new bool[rowsA, colsA];
		
		for (int x = 0; x < rowsA; x++) {
			for (int y = 0; y < colsA; y++) {
				resultArray[x, y] = LT( a[x, y], b[x, y] );
			}
		}
		return resultArray;
	}
	
	/// <summary>
	/// The int is widened to double before comparing. Every int value is exactly representable as a
	/// double, so no rounding changes the outcome, and a NaN b gives false.
	/// </summary>
	public static bool LT( int		a, double	b ) {
		return a < b;
	}
	public static bool[] LT( int		a, double[] b ) {
		bool[] result = new bool[b.Length];
		
		for (int x = 0; x < result.Length; x++) {
			result[x] = LT( a, b[x] );
		}
		
		return result;
	}
	public static bool[] LT( int[] a, double	b ) {
		bool[] result = new bool[a.Length];
		
		for (int x = 0; x < result.Length; x++) {
			result[x] = LT( a[x], b );
		}
		
		return result;
	}
	/// <summary>
	/// This is the pairwise int-versus-double vector comparison, with length-1 spreading on either
	/// side.
	/// </summary>
	public static bool[] LT( int[] a, double[] b ) {
		if( a.Length != b.Length ) {
			if( a.Length == 1 ) return LT( a[0], b );
			if( b.Length == 1 ) return LT( a, b[0] );
			throw new Exception( "a.length != b.Length" );
		}
		
		bool[] result = new bool[a.Length];

		for (int x = 0; x < result.Length; x++) {
			result[x] = LT( a[x], b[x] );
		}
		
		return result;
	}
	/// <summary>
	/// An int matrix is paired with a double vector, and the axis picks rows (1) or columns (2).
	/// </summary>
	public static bool[,] LT( int[,] a, double[] b, int axis ) {
		switch (axis) {
			case 1:
				return LTFirstAxis( a, b );
			case 2:
				return LTSecondAxis( a, b );
			default:
				throw new Exception( "axis must be 1 or 2" );
		}
	}
	/// <summary>
	/// Each int cell of row x is compared with the double b[x] through LT(int, double).
	/// </summary>
	private static bool[,] LTFirstAxis( int[,] a, double[] b ) {
		int rows;
		int cols;
		GetMatBounds( a, out rows, out cols );

		if( rows != b.Length ) {
			if( b.Length == 1 ) return LT( a, b[0] );
			throw new System.Exception( "b.Length does not equal the number of rows in a." );
		}
			
		bool[,] resultArray = new bool[rows, cols];
			
		for( int x = 0; x < rows; x++ ) {
			for( int y = 0; y < cols; y++ ) {
				resultArray[x, y] = LT( a[x, y], b[x] );
			}
		}
			
		return resultArray;
	}
	/// <summary>
	/// Each column y is compared with b[y]. A single-element b spreads over the whole matrix.
	/// </summary>
	private static bool[,] LTSecondAxis( int[,] a, double[] b ) {
		int rows;
		int cols;
		GetMatBounds( a, out rows, out cols );

		if( cols != b.Length ) {
			if( b.Length == 1 ) return LT( a, b[0] );
			throw new System.Exception( "b.Length does not match the number of columns in a." );
		}
			
		bool[,] resultArray = new bool[rows, cols];
			
		for( int y = 0; y < cols; y++ ) {
			for( int x = 0; x < rows; x++ ) {
				resultArray[x, y] = LT( a[x, y], b[y] );
			}
		}
			
		return resultArray;
	}
	/// <summary>
	/// An int vector on the left is checked against a double matrix's rows or columns.
	/// </summary>
	public static bool[,] LT( int[] a, double[,] b, int axis ) {
		switch (axis) {
			case 1:
				return LTFirstAxis( a, b );
			case 2:
				return LTSecondAxis( a, b );
			default:
				throw new Exception( "axis is not 1 or 2" );
		}
	}
	public static bool[,] LTFirstAxis( int[] a, double[,] b ) {
		int rows;
		int cols;
		GetMatBounds( b, out rows, out cols );

		if( rows != a.Length ) {
			// A single int is compared against every double cell of b.
			if( a.Length == 1 ) return LT( a[0], b );
			throw new System.Exception( "a.Length does not match the number of rows in b." );
		}
			
		bool[,] resultArray = new bool[rows, cols];
			
		for( int x = 0; x < rows; x++ ) {
			for( int y = 0; y < cols; y++ ) {
				resultArray[x, y] = LT( a[x], b[x, y] );
			}
		}
			
		return resultArray;
	}
	public static bool[,] LTSecondAxis( int[] a, double[,] b ) {
		int rows;
		int cols;
		GetMatBounds( b, out rows, out cols );

		if( cols != a.Length ) {
			if( a.Length == 1 ) return LT( a[0], b );
			throw new System.Exception( "a.Length does not match the number of columns in b." );
		}
			
		bool[,] resultArray = new bool[rows, cols];
			
		for( int x = 0; x < rows; x++ ) {
			for( int y = 0; y < cols; y++ ) {
				// a[y] is compared with each cell of column y, so the result has b's shape.
				resultArray[x, y] = LT( a[y], b[x, y] );
			}
		}
			
		return resultArray;
	}
	public static bool[,] LT( int		a, double[,] b ) {
		int rows;
		int cols;
		GetMatBounds( b, out rows, out cols );

		bool[,] resultArray = new bool[rows, cols];
		
		for (int x = 0; x < rows; x++) {
			for (int y = 0; y < cols; y++) {
				resultArray[x, y] = LT( a, b[x, y] );
			}
		}
		
		return resultArray;
	}
	public static bool[,] LT( int[,] a, double		b ) {
		int rows;
		int cols;
		GetMatBounds( a, out rows, out cols );

		bool[,] resultArray = new bool[rows, cols];
		
		for (int x = 0; x < rows; x++) {
			for (int y = 0; y < cols; y++) {
				resultArray[x, y] = LT( a[x, y], b );
			}
		}
		
		return resultArray;
	}
	/// <summary>
	/// The int and double matrices are compared cell by cell when their shapes match. A 1x1 side
	/// becomes a scalar, and other shapes throw.
	/// </summary>
	public static bool[,] LT( int[,] a, double[,] b ) {
		int rowsA;
		int colsA;
		GetMatBounds( a, out rowsA, out colsA );
		
		int rowsB;
		int colsB;
		GetMatBounds( b, out rowsB, out colsB );
		
		if( rowsA != rowsB || colsA != colsB ) {
			if( (rowsA == 1 && colsA == 1) ) return LT( a[0,0], b );
			if( (rowsB == 1 && colsB == 1) ) return LT( a, b[0,0] );
			throw new System.Exception("a and b are not the same shape.");
		}
		
		bool[,] resultArray = new bool[rowsA, colsA];
		
		for (int x = 0; x < rowsA; x++) {
			for (int y = 0; y < colsA; y++) {
				resultArray[x, y] = LT( a[x, y], b[x, y] );
			}
		}
		return resultArray;
	}
	/// <summary>
	/// The int b is widened to double. A NaN a gives false, and a stays the left operand.
	/// </summary>
	public static bool LT( double	a, int		b ) {
		return a < b;
	}
}
}
