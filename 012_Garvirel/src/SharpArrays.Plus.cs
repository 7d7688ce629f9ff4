/*
 * Implements APL-style addition, plus a boolean subtraction, over scalars, vectors and matrices of
 * int, double and bool. Each array overload builds a new result without writing to its inputs. It
 * fills that result element by element through the scalar overloads, so the scalar methods decide
 * the result type: any pairing with double yields double, and int with int or bool yields int.
 * Vector pairs and matrix pairs must match in length or shape unless one side holds a single
 * element, which is then extended across the other side; other mismatches throw a plain Exception.
 * Vector-with-matrix overloads take an axis, where 1 pairs the vector with rows and 2 with
 * columns, and route to the matching PlusFirstAxis or PlusSecondAxis helper. Bool operands become
 * numbers only through ToAplBool.
 */
using System;

namespace Garvirel
{
	/// <summary>
	/// These methods mimic the behaviours of APL functions on scalars, vectors and matrices.
	/// </summary>
	public sealed partial class SharpArrays
	{
		/// <summary>
		/// Subtracts each element of b from a and returns the results.
		/// </summary>
		/// <param name="a">
		/// A <see cref="bool"/>
		/// </param>
		/// <param name="b">
		/// A <see cref="bool"/>
		/// </param>
		/// <returns>
		/// An array of integers of length b.Length
		/// </returns>
		public static int[] Minus( bool a, bool[] b )
		{
			// The result takes b's length, so an empty b gives an empty array and a null b throws
			// a NullReferenceException before any work is done.
			int[] n = new int[b.Length];
			
			// Each entry is the scalar a minus one element of b, computed by the bool overload
			// below, so every value comes from ToAplBool applied to both sides.
			for( int i=0; i<n.Length; i++ )
				n[i] = Minus( a, b[i] );
			
			return n;
		}
		
		/// <summary>
		/// Subtracts b from each element of a and returns the results.
		/// </summary>
		/// <returns>
		/// An array of integers of length a.Length
		/// </returns>
		public static int[] Minus( bool[] a, bool b )
		{
			// Mirror of the overload above with the scalar on the right: each element of a has b
			// subtracted, and the result length follows a.
			int[] n = new int[a.Length];
			
			for( int i=0; i<n.Length; i++ )
				n[i] = Minus( a[i], b );
			
			return n;
		}
		

		/// <summary>
		/// Subtracts b from a.
		/// </summary>
		public static int Minus( bool a, bool b )
		{
			// Both operands are converted by ToAplBool before subtracting, so the result can be
			// negative when a converts to a smaller value than b. Both array Minus overloads end
			// in this method.
			return ToAplBool( a ) - ToAplBool( b );
		}
		

		/// <summary>
		/// Scalar extension: the int a is added to every element of b, giving a double array the
		/// same length as b. This is also the target of the int[] overload when a has a single
		/// element.
		/// </summary>
		public static double[] Plus( int a, double[] b )
		{
			double[] n = new double[b.Length];
			
			for( int i=0; i<n.Length; i++ )
				n[i] = Plus( a, b[i] );
			
			return n;
		}
		
		
		/// <summary>
		/// Adds the double b to each int of a. It is reached directly, or when the double vector on
		/// the right of the int[] and double[] overload has exactly one element.
		/// </summary>
		public static double[] Plus( int[] a, double b )
		{
			double[] n = new double[a.Length];
			
			for( int i=0; i<n.Length; i++ )
				n[i] = Plus( a[i], b );
			
			return n;
		}
		
		
		public static double[] Plus( int[] a, double[] b )
		{
			// Lengths are compared first, and a single-element side is treated as a scalar only
			// when they differ. Example: a = {5}, b = {1.5, 2.5, 3.5} differ in length, so a[0] is
			// extended and the result is {6.5, 7.5, 8.5}. With a = {1} and b = {} the left check
			// applies, so an empty array is returned instead of an exception.
			if( a.Length != b.Length )
			{
				if( a.Length == 1 ) return Plus( a[0], b );
				if( b.Length == 1 ) return Plus( a, b[0] );
				// Neither side can be extended, for example lengths 2 and 3, so a plain Exception
				// with this message is raised.
				throw new Exception( "a.length != b.Length" );
			}
			
			// Equal lengths pair elements by index; this includes both arrays being empty or both
			// having one element.
			double[] n = new double[a.Length];
			
			for( int i=0; i<n.Length; i++ )
				n[i] = Plus( a[i], b[i] );
			
			return n;
		}


		/// <summary>
		/// Every overload with int on the left and double on the right ends here. The int is
		/// widened to double, which holds any int value exactly.
		/// </summary>
		public static double Plus( int a, double b )
		{
			return a + b;
		}
		
		
		/// <summary>
		/// Axis 1 pairs b with the rows of a and axis 2 with its columns. Any other value,
		/// including 0, throws, so callers must pass one-based axis numbers.
		/// </summary>
		public static double[,] Plus( int[,] a, double[] b, int axis )
		{
			switch( axis )
			{
				case 1 :
					return PlusFirstAxis( a, b );
				
				case 2 :
					return PlusSecondAxis( a, b );
				
				default :
					throw new Exception( "axis must be 1 or 2" );
			}
		}
		
				
		private static double[,] PlusFirstAxis( int[,] a, double[] b )
		{
			int ax, ay;
			// GetMatBounds fills ax and ay, which the loops use as the extents of the first and
			// second index, so ax is the row count that b must match.
			GetMatBounds( a, out ax, out ay );

			// A one-element b stands for a scalar and is added to every cell; any other mismatch
			// throws. Example: if a is 2 by 3 and b = {10, 20}, every cell of row 0 gets 10 and
			// every cell of row 1 gets 20.
			if( ax != b.Length )
			{
				if( b.Length == 1 )
					return Plus( a, b[0]);
				else
					throw new Exception( "b.Length does not equal the number of rows in a." );
			}

			// The result has a's shape, so once the length check has passed, an a with zero rows
			// or columns yields an empty matrix without reading b.
			double[,] n = new double[ax,ay];

			for( int x = 0; x<ax; x++ )
				for( int y = 0; y<ay; y++ )
					n[x,y] = Plus( a[x,y], b[x] );

			return n;
		}
		
		
		private static double[,] PlusSecondAxis( int[,] a, double[] b )
		{
			int ax, ay;
			GetMatBounds( a, out ax, out ay );

			// Same scheme as the row helper, but b is matched against ay, the column count.
			// Example: if a is 2 by 3 and b = {1, 2, 3}, column y gets b[y] in both rows, so a row
			// of zeros becomes {1, 2, 3}.
			if( ay != b.Length )
			{
				if( b.Length == 1 )
					return Plus( a, b[0] );
				else
					throw new Exception( "b.Length does not match the number of columns in a." );
			}

			double[,] n = new double[ax,ay];

			for( int x = 0; x<ax; x++ )
				for( int y = 0; y<ay; y++ )
					n[x,y] = Plus( a[x,y], b[y] );


			return n;
		}
		

		/// <summary>
		/// Mirror of the dispatch above, with the vector on the left and the matrix on the right.
		/// The axis rules and the exception for values other than 1 and 2 are the same.
		/// </summary>
		public static double[,] Plus( int[] a, double[,] b, int axis )
		{
			switch( axis )
			{
				case 1 :
					return PlusFirstAxis( a, b );
				
				case 2 :
					return PlusSecondAxis( a, b );
				
				default :
					throw new Exception( "axis is not 1 or 2" );
			}
		}

		
		public static double[,] PlusFirstAxis( int[] a, double[,] b )
		{
			int ax, ay;
			// Here the matrix is b, so its bounds drive the loops and the vector a must match its
			// row count. A single-element a is extended to every cell through the scalar overload.
			GetMatBounds( b, out ax, out ay );

			if( ax != a.Length )
			{
				if( a.Length == 1 )
					return Plus( a[0], b );
				
				throw new Exception( "a.Length does not match the number of rows in b." );
			}

			double[,] n = new double[ax,ay];

			for( int x = 0; x<ax; x++ )
				for( int y = 0; y<ay; y++ )
					n[x,y] = Plus( a[x], b[x,y] );

			
			return n;
		}

	
		/// <summary>
		/// Column version of the previous method: a must have one entry per column of b, and a[y]
		/// is added to every cell of column y.
		/// </summary>
		public static double[,] PlusSecondAxis( int[] a, double[,] b )
		{
			int ax, ay;
			GetMatBounds( b, out ax, out ay );
			
			if( ay != a.Length )
			{
				if( a.Length == 1 )
					return Plus(a[0], b);
					
				throw new Exception( "a.Length does not match the number of columns in b." );
			}

			double[,] n = new double[ax,ay];

			for( int x = 0; x<ax; x++ )
				for( int y = 0; y<ay; y++ )
					n[x,y] = Plus( a[y], b[x,y] );


			return n;
		}

		
		/// <summary>
		/// Adds the int a to every cell of b, keeping b's shape. It is the fallback when a vector
		/// or a 1 by 1 matrix on the left has a single element.
		/// </summary>
		public static double[,] Plus( int a, double[,] b )
		{
			int ax, ay;
			GetMatBounds( b, out ax, out ay );
			
			double[,] n = new double[ax,ay];
			
			for( int x = 0; x<ax; x++ )
				for( int y = 0; y<ay; y++ )
					n[x,y] = Plus( a, b[x,y] );
			
			return n;
		}
		
		
		/// <summary>
		/// Right-hand scalar counterpart of the method above. It is reached from the row and column
		/// helpers when their double vector has one element, and from the matrix pair when b is 1
		/// by 1.
		/// </summary>
		public static double[,] Plus( int[,] a, double b )
		{
			int ax, ay;
			GetMatBounds( a, out ax, out ay );

			double[,] n = new double[ax,ay];

			for( int x = 0; x<ax; x++ )
				for( int y = 0; y<ay; y++ )
					n[x,y] = Plus( a[x,y], b );
			
			return n;
		}
		

		public static double[,] Plus( int[,] a, double[,] b )
		{
			int ax, ay;
			GetMatBounds( a, out ax, out ay );

			int ax2, ay2;
			GetMatBounds( b, out ax2, out ay2 );

			// Shapes are compared in both dimensions, and a mismatch is allowed only when one side
			// is exactly 1 by 1, with a checked first. Example: if a is 1 by 1 holding 4 and b is
			// 2 by 2, 4 is added to each of b's four cells. A 1 by 3 a against a 2 by 3 b throws
			// even though the columns agree, because no row-wise extension is done here.
			if( ax != ax2 || ay != ay2 )
			{
				if( ax == 1 && ay == 1 )
					return Plus( a[0,0], b );

				if( ax2 == 1 && ay2 == 1 )
					return Plus( a, b[0,0] );
					
				throw new Exception( "a and b are not the same shape." );
			}
			
			// Matching shapes, including two 1 by 1 matrices, are added cell by cell at the same
			// [x, y].
			double[,] n = new double[ax,ay];
			
			for( int x = 0; x<ax; x++ )
				for( int y = 0; y<ay; y++ )
					n[x,y] = Plus( a[x,y], b[x,y] );

			return n;
		}
		
		
		/// <summary>
		/// Bool counterpart of the int row helper. The same length rules apply, and each bool cell
		/// is combined with a double through a bool and double scalar overload of Plus, giving a
		/// double matrix.
		/// </summary>
		private static double[,] PlusFirstAxis( bool[,] a, double[] b )
		{
			int ax, ay;
			GetMatBounds( a, out ax, out ay );

			if( ax != b.Length )
			{
				// A single-element b falls back to the whole-matrix overload taking bool[,] and
				// double, which applies that one value to every cell.
				if( b.Length == 1 )
					return Plus( a, b[0]);
				else
					throw new Exception( "b.Length does not equal the number of rows in a." );
			}

			double[,] n = new double[ax,ay];

			for( int x = 0; x<ax; x++ )
				for( int y = 0; y<ay; y++ )
					n[x,y] = Plus( a[x,y], b[x] );

			return n;
		}
		
		
		/// <summary>
		/// Column version for a bool matrix: b must have one entry per column, or exactly one
		/// entry.
		/// </summary>
		private static double[,] PlusSecondAxis( bool[,] a, double[] b )
		{
			int ax, ay;
			GetMatBounds( a, out ax, out ay );

			if( ay != b.Length )
			{
				if( b.Length == 1 )
					return Plus( a, b[0] );
				else
					throw new Exception( "b.Length does not match the number of columns in a." );
			}

			double[,] n = new double[ax,ay];

			for( int x = 0; x<ax; x++ )
				for( int y = 0; y<ay; y++ )
					n[x,y] = Plus( a[x,y], b[y] );


			return n;
		}
		

		/// <summary>
		/// Dispatch for a bool vector on the left of a double matrix, with the same meaning of axis
		/// 1 and 2 as the int and double versions.
		/// </summary>
		public static double[,] Plus( bool[] a, double[,] b, int axis )
		{
			switch( axis )
			{
				case 1 :
					return PlusFirstAxis( a, b );
				
				case 2 :
					return PlusSecondAxis( a, b );
				
				default :
					throw new Exception( "axis is not 1 or 2" );
			}
		}

		
		/// <summary>
		/// b's bounds set the shape, and each bool a[x] is applied to every cell of row x. A
		/// one-element a is extended to the whole matrix.
		/// </summary>
		public static double[,] PlusFirstAxis( bool[] a, double[,] b )
		{
			int ax, ay;
			GetMatBounds( b, out ax, out ay );

			if( ax != a.Length )
			{
				if( a.Length == 1 )
					return Plus( a[0], b );
				
				throw new Exception( "a.Length does not match the number of rows in b." );
			}

			double[,] n = new double[ax,ay];

			for( int x = 0; x<ax; x++ )
				for( int y = 0; y<ay; y++ )
					n[x,y] = Plus( a[x], b[x,y] );

			
			return n;
		}

	
		/// <summary>
		/// Pairs a[y] with column y of b. a must match b's column count unless it holds one value.
		/// </summary>
		public static double[,] PlusSecondAxis( bool[] a, double[,] b )
		{
			int ax, ay;
			GetMatBounds( b, out ax, out ay );
			
			if( ay != a.Length )
			{
				if( a.Length == 1 )
					return Plus( a[0], b );
					
				throw new Exception( "a.Length does not match the number of columns in b." );
			}

			double[,] n = new double[ax,ay];

			for( int x = 0; x<ax; x++ )
				for( int y = 0; y<ay; y++ )
					n[x,y] = Plus( a[y], b[x,y] );


			return n;
		}

		
		/// <summary>
		/// Applies the bool a to every cell of b; the result is double because b is.
		/// </summary>
		public static double[,] Plus( bool a, double[,] b )
		{
			int ax, ay;
			GetMatBounds( b, out ax, out ay );
			
			double[,] n = new double[ax,ay];
			
			for( int x = 0; x<ax; x++ )
				for( int y = 0; y<ay; y++ )
					n[x,y] = Plus( a, b[x,y] );
			
			return n;
		}
		
		
		/// <summary>
		/// Each bool cell of a is added to the same double b, keeping a's shape.
		/// </summary>
		public static double[,] Plus( bool[,] a, double b )
		{
			int ax, ay;
			GetMatBounds( a, out ax, out ay );

			double[,] n = new double[ax,ay];

			for( int x = 0; x<ax; x++ )
				for( int y = 0; y<ay; y++ )
					n[x,y] = Plus( a[x,y], b );
			
			return n;
		}
		

		/// <summary>
		/// Same shape rule as the other matrix pairs: equal shapes add cell by cell, a 1 by 1 side
		/// on either hand is extended, and anything else throws.
		/// </summary>
		public static double[,] Plus( bool[,] a, double[,] b )
		{
			int ax, ay;
			GetMatBounds( a, out ax, out ay );

			int ax2, ay2;
			GetMatBounds( b, out ax2, out ay2 );

			if( ax != ax2 || ay != ay2 )
			{
				if( ax == 1 && ay == 1 )
					return Plus( a[0,0], b );

				if( ax2 == 1 && ay2 == 1 )
					return Plus( a, b[0,0] );
					
				throw new Exception( "a and b are not the same shape." );
			}
			
			double[,] n = new double[ax,ay];
			
			for( int x = 0; x<ax; x++ )
				for( int y = 0; y<ay; y++ )
					n[x,y] = Plus( a[x,y], b[x,y] );

			return n;
		}

		
		
		
		/// <summary>
		/// Converts b through ToAplBool and adds it to a, so the sum stays an int. Every
		/// int-with-bool overload below ends in this method.
		/// </summary>
		public static int Plus( int a, bool b )
		{
			return a + ToAplBool( b );
		}
		
		
		/// <summary>
		/// Adds the int a to each converted element of b.
		/// </summary>
		public static int[] Plus( int a, bool[] b )
		{
			int[] n = new int[b.Length];
			
			for( int i=0; i<n.Length; i++ )
				n[i] = Plus( a, b[i] );
			
			return n;
		}
		
		
		/// <summary>
		/// Adds the same bool b to every element of a. This is the fallback when the bool vector on
		/// the right of a pairwise call has one element.
		/// </summary>
		public static int[] Plus( int[] a, bool b )
		{
			int[] n = new int[a.Length];
			
			for( int i=0; i<n.Length; i++ )
				n[i] = Plus( a[i], b );
			
			return n;
		}
		

		public static int[] Plus( int[] a, bool[] b )
		{
			// Example: a = {1, 2, 3} and b = {true} have lengths 3 and 1, so the single bool is
			// converted and added to each of a's three elements.
			if( a.Length != b.Length )
			{
				if( a.Length == 1 ) return Plus( a[0], b );
				if( b.Length == 1 ) return Plus( a, b[0] );
				throw new Exception( "a.length != b.Length" );
			}
			
			int[] n = new int[a.Length];
			
			for( int i=0; i<n.Length; i++ )
				n[i] = Plus( a[i], b[i] );
			
			return n;
		}

	
		/// <summary>
		/// Matrix and bool-vector dispatch that returns int, since both element types resolve to
		/// the int and bool scalar overload.
		/// </summary>
		public static int[,] Plus( int[,] a, bool[] b, int axis )
		{
			switch( axis )
			{
				case 1 :
					return PlusFirstAxis( a, b );
				
				case 2 :
					return PlusSecondAxis( a, b );
				
				default :
					throw new Exception( "axis must be 1 or 2" );
			}
		}
		
				
		/// <summary>
		/// Row helper: b[x] is converted and added across row x of a. b must have one entry per row
		/// or exactly one entry.
		/// </summary>
		private static int[,] PlusFirstAxis( int[,] a, bool[] b )
		{
			int ax, ay;
			GetMatBounds( a, out ax, out ay );

			if( ax != b.Length )
			{
				if( b.Length == 1 )
					return Plus( a, b[0]);
				else
					throw new Exception( "b.Length does not equal the number of rows in a." );
			}

			int[,] n = new int[ax,ay];

			for( int x = 0; x<ax; x++ )
				for( int y = 0; y<ay; y++ )
					n[x,y] = Plus( a[x,y], b[x] );

			return n;
		}
		
		
		/// <summary>
		/// Column helper: b[y] is added down column y, with b's length checked against the column
		/// count.
		/// </summary>
		private static int[,] PlusSecondAxis( int[,] a, bool[] b )
		{
			int ax, ay;
			GetMatBounds( a, out ax, out ay );

			if( ay != b.Length )
			{
				if( b.Length == 1 )
					return Plus( a, b[0] );
				else
					throw new Exception( "b.Length does not match the number of columns in a." );
			}

			int[,] n = new int[ax,ay];

			for( int x = 0; x<ax; x++ )
				for( int y = 0; y<ay; y++ )
					n[x,y] = Plus( a[x,y], b[y] );


			return n;
		}
		

		/// <summary>
		/// Dispatch with the int vector on the left and the bool matrix on the right; an axis other
		/// than 1 or 2 throws.
		/// </summary>
		public static int[,] Plus( int[] a, bool[,] b, int axis )
		{
			switch( axis )
			{
				case 1 :
					return PlusFirstAxis( a, b );
				
				case 2 :
					return PlusSecondAxis( a, b );
				
				default :
					throw new Exception( "axis is not 1 or 2" );
			}
		}

		
		/// <summary>
		/// The bool matrix b supplies the shape, and a[x] is added to each cell of row x. A
		/// one-element a is applied to every cell.
		/// </summary>
		public static int[,] PlusFirstAxis( int[] a, bool[,] b )
		{
			int ax, ay;
			GetMatBounds( b, out ax, out ay );

			if( ax != a.Length )
			{
				if( a.Length == 1 )
					return Plus( a[0], b );
				
				throw new Exception( "a.Length does not match the number of rows in b." );
			}

			int[,] n = new int[ax,ay];

			for( int x = 0; x<ax; x++ )
				for( int y = 0; y<ay; y++ )
					n[x,y] = Plus( a[x], b[x,y] );

			
			return n;
		}

	
		/// <summary>
		/// a[y] is added to each cell of column y of b, so a's length must equal b's column count
		/// unless it is one.
		/// </summary>
		public static int[,] PlusSecondAxis( int[] a, bool[,] b )
		{
			int ax, ay;
			GetMatBounds( b, out ax, out ay );
			
			if( ay != a.Length )
			{
				if( a.Length == 1 )
					return Plus( a[0], b );
					
				throw new Exception( "a.Length does not match the number of columns in b." );
			}

			int[,] n = new int[ax,ay];

			for( int x = 0; x<ax; x++ )
				for( int y = 0; y<ay; y++ )
					n[x,y] = Plus( a[y], b[x,y] );


			return n;
		}

		
		/// <summary>
		/// Adds the int a to each converted cell of b, returning an int matrix of b's shape.
		/// </summary>
		public static int[,] Plus( int a, bool[,] b )
		{
			int ax, ay;
			GetMatBounds( b, out ax, out ay );
			
			int[,] n = new int[ax,ay];
			
			for( int x = 0; x<ax; x++ )
				for( int y = 0; y<ay; y++ )
					n[x,y] = Plus( a, b[x,y] );
			
			return n;
		}
		
		
		/// <summary>
		/// Adds the converted b to every cell of a, keeping a's shape. It is reached from the
		/// helpers above when their bool vector has one element.
		/// </summary>
		public static int[,] Plus( int[,] a, bool b )
		{
			int ax, ay;
			GetMatBounds( a, out ax, out ay );

			int[,] n = new int[ax,ay];

			for( int x = 0; x<ax; x++ )
				for( int y = 0; y<ay; y++ )
					n[x,y] = Plus( a[x,y], b );
			
			return n;
		}
		

		public static int[,] Plus( int[,] a, bool[,] b )
		{
			int ax, ay;
			GetMatBounds( a, out ax, out ay );

			int ax2, ay2;
			GetMatBounds( b, out ax2, out ay2 );

			// As with the other matrix pairs, a 1 by 1 matrix on either side is read at [0, 0] and
			// extended, and other mismatches throw.
			if( ax != ax2 || ay != ay2 )
			{
				if( ax == 1 && ay == 1 )
					return Plus( a[0,0], b );

				if( ax2 == 1 && ay2 == 1 )
					return Plus( a, b[0,0] );
					
				throw new Exception( "a and b are not the same shape." );
			}
			
			int[,] n = new int[ax,ay];
			
			for( int x = 0; x<ax; x++ )
				for( int y = 0; y<ay; y++ )
					n[x,y] = Plus( a[x,y], b[x,y] );

			return n;
		}


		/// <summary>
		/// Double-and-bool scalar case: b is converted by ToAplBool and added to a, giving a
		/// double.
		/// </summary>
		public static double Plus( double a, bool b )
		{
			return a + ToAplBool( b );
		}
		
		
		/// <summary>
		/// Adds a to each converted element of b.
		/// </summary>
		public static double[] Plus( double a, bool[] b )
		{
			double[] n = new double[b.Length];
			
			for( int i=0; i<n.Length; i++ )
				n[i] = Plus( a, b[i] );
			
			return n;
		}
		
		
		/// <summary>
		/// Adds the same bool b to every element of a.
		/// </summary>
		public static double[] Plus( double[] a, bool b )
		{
			double[] n = new double[a.Length];
			
			for( int i=0; i<n.Length; i++ )
				n[i] = Plus( a[i], b );
			
			return n;
		}
		

		public static double[] Plus( double[] a, bool[] b )
		{
			// Example: a = {0.5} and b = {true, false} differ in length, so the a[0] branch runs
			// and produces a two-element result.
			if( a.Length != b.Length )
			{
				if( a.Length == 1 ) return Plus( a[0], b );
				if( b.Length == 1 ) return Plus( a, b[0] );
				throw new Exception( "a.length != b.Length" );
			}
			
			double[] n = new double[a.Length];
			
			for( int i=0; i<n.Length; i++ )
				n[i] = Plus( a[i], b[i] );
			
			return n;
		}

	
		/// <summary>
		/// Routes a double matrix and a bool vector to the row or column helper according to axis.
		/// </summary>
		public static double[,] Plus( double[,] a, bool[] b, int axis )
		{
			switch( axis )
			{
				case 1 :
					return PlusFirstAxis( a, b );
				
				case 2 :
					return PlusSecondAxis( a, b );
				
				default :
					throw new Exception( "axis must be 1 or 2" );
			}
		}
		
				
		/// <summary>
		/// Row helper for a double matrix: b[x] goes with every cell of row x, and a one-element b
		/// is extended to the whole matrix.
		/// </summary>
		private static double[,] PlusFirstAxis( double[,] a, bool[] b )
		{
			int ax, ay;
			GetMatBounds( a, out ax, out ay );

			if( ax != b.Length )
			{
				if( b.Length == 1 )
					return Plus( a, b[0]);
				else
					throw new Exception( "b.Length does not equal the number of rows in a." );
			}

			double[,] n = new double[ax,ay];

			for( int x = 0; x<ax; x++ )
				for( int y = 0; y<ay; y++ )
					n[x,y] = Plus( a[x,y], b[x] );

			return n;
		}
		
		
		/// <summary>
		/// Column helper: b[y] goes with every cell of column y, and b's length is checked against
		/// ay.
		/// </summary>
		private static double[,] PlusSecondAxis( double[,] a, bool[] b )
		{
			int ax, ay;
			GetMatBounds( a, out ax, out ay );

			if( ay != b.Length )
			{
				if( b.Length == 1 )
					return Plus( a, b[0] );
				else
					throw new Exception( "b.Length does not match the number of columns in a." );
			}

			double[,] n = new double[ax,ay];

			for( int x = 0; x<ax; x++ )
				for( int y = 0; y<ay; y++ )
					n[x,y] = Plus( a[x,y], b[y] );


			return n;
		}
		

		/// <summary>
		/// Double vector on the left, bool matrix on the right; the axis decides whether a follows
		/// the rows or the columns of b.
		/// </summary>
		public static double[,] Plus( double[] a, bool[,] b, int axis )
		{
			switch( axis )
			{
				case 1 :
					return PlusFirstAxis( a, b );
				
				case 2 :
					return PlusSecondAxis( a, b );
				
				default :
					throw new Exception( "axis is not 1 or 2" );
			}
		}

		
		/// <summary>
		/// b's bounds give the shape, and a must have one entry per row of b unless it has exactly
		/// one.
		/// </summary>
		public static double[,] PlusFirstAxis( double[] a, bool[,] b )
		{
			int ax, ay;
			GetMatBounds( b, out ax, out ay );

			if( ax != a.Length )
			{
				if( a.Length == 1 )
					return Plus( a[0], b );
				
				throw new Exception( "a.Length does not match the number of rows in b." );
			}

			double[,] n = new double[ax,ay];

			for( int x = 0; x<ax; x++ )
				for( int y = 0; y<ay; y++ )
					n[x,y] = Plus( a[x], b[x,y] );

			
			return n;
		}

	
		/// <summary>
		/// a[y] is added to each cell of column y of b; a single-element a is extended.
		/// </summary>
		public static double[,] PlusSecondAxis( double[] a, bool[,] b )
		{
			int ax, ay;
			GetMatBounds( b, out ax, out ay );
			
			if( ay != a.Length )
			{
				if( a.Length == 1 )
					return Plus( a[0], b );
					
				throw new Exception( "a.Length does not match the number of columns in b." );
			}

			double[,] n = new double[ax,ay];

			for( int x = 0; x<ax; x++ )
				for( int y = 0; y<ay; y++ )
					n[x,y] = Plus( a[y], b[x,y] );


			return n;
		}

		
		/// <summary>
		/// Adds the double a to each converted cell of b.
		/// </summary>
		public static double[,] Plus( double a, bool[,] b )
		{
			int ax, ay;
			GetMatBounds( b, out ax, out ay );
			
			double[,] n = new double[ax,ay];
			
			for( int x = 0; x<ax; x++ )
				for( int y = 0; y<ay; y++ )
					n[x,y] = Plus( a, b[x,y] );
			
			return n;
		}
		
		
		/// <summary>
		/// Adds the converted b to every cell of a; this is also the one-element fallback of the
		/// helpers above.
		/// </summary>
		public static double[,] Plus( double[,] a, bool b )
		{
			int ax, ay;
			GetMatBounds( a, out ax, out ay );

			double[,] n = new double[ax,ay];

			for( int x = 0; x<ax; x++ )
				for( int y = 0; y<ay; y++ )
					n[x,y] = Plus( a[x,y], b );
			
			return n;
		}
		

		/// <summary>
		/// Equal shapes add cell by cell, a 1 by 1 a or b is extended, and other shape differences
		/// throw.
		/// </summary>
		public static double[,] Plus( double[,] a, bool[,] b )
		{
			int ax, ay;
			GetMatBounds( a, out ax, out ay );

			int ax2, ay2;
			GetMatBounds( b, out ax2, out ay2 );

			if( ax != ax2 || ay != ay2 )
			{
				if( ax == 1 && ay == 1 )
					return Plus( a[0,0], b );

				if( ax2 == 1 && ay2 == 1 )
					return Plus( a, b[0,0] );
					
				throw new Exception( "a and b are not the same shape." );
			}
			
			double[,] n = new double[ax,ay];
			
			for( int x = 0; x<ax; x++ )
				for( int y = 0; y<ay; y++ )
					n[x,y] = Plus( a[x,y], b[x,y] );

			return n;
		}
		

		/// <summary>
		/// Plain int addition; every int-only overload below ends in this method.
		/// </summary>
		public static int Plus( int a, int b )
		{
			return a + b;
		}
		
		
		/// <summary>
		/// Adds a to each element of b, returning a new array of b's length.
		/// </summary>
		public static int[] Plus( int a, int[] b )
		{
			int[] n = new int[b.Length];
			
			for( int i=0; i<n.Length; i++ )
				n[i] = Plus( a, b[i] );
			
			return n;
		}
		
			
		/// <summary>
		/// Adds b to each element of a; this is the fallback for a one-element vector on the right.
		/// </summary>
		public static int[] Plus( int[] a, int b )
		{
			int[] n = new int[a.Length];
			
			for( int i=0; i<n.Length; i++ )
				n[i] = Plus( a[i], b );
			
			return n;
		}
		

		public static int[] Plus( int[] a, int[] b )
		{
			// Example: a = {1, 2} and b = {10, 20} have equal length and give {11, 22}, while a =
			// {1, 2} and b = {10, 20, 30} throw.
			if( a.Length != b.Length )
			{
				if( a.Length == 1 ) return Plus( a[0], b );
				if( b.Length == 1 ) return Plus( a, b[0] );
				throw new Exception( "a.length != b.Length" );
			}
			
			int[] n = new int[a.Length];
			
			for( int i=0; i<n.Length; i++ )
				n[i] = Plus( a[i], b[i] );
			
			return n;
		}

	
		/// <summary>
		/// Int matrix and int vector: axis 1 adds b by rows and axis 2 adds it by columns.
		/// </summary>
		public static int[,] Plus( int[,] a, int[] b, int axis )
		{
			switch( axis )
			{
				case 1 :
					return PlusFirstAxis( a, b );
				
				case 2 :
					return PlusSecondAxis( a, b );
				
				default :
					throw new Exception( "axis must be 1 or 2" );
			}
		}
		
				
		private static int[,] PlusFirstAxis( int[,] a, int[] b )
		{
			int ax, ay;
			GetMatBounds( a, out ax, out ay );

			// Example: a = {{1, 2}, {3, 4}} and b = {10, 20} give {{11, 12}, {23, 24}}, because
			// b[x] follows the row index.
			if( ax != b.Length )
			{
				if( b.Length == 1 )
					return Plus( a, b[0]);
				else
					throw new Exception( "b.Length does not equal the number of rows in a." );
			}

			int[,] n = new int[ax,ay];

			for( int x = 0; x<ax; x++ )
				for( int y = 0; y<ay; y++ )
					n[x,y] = Plus( a[x,y], b[x] );

			return n;
		}
		
		
		private static int[,] PlusSecondAxis( int[,] a, int[] b )
		{
			int ax, ay;
			GetMatBounds( a, out ax, out ay );

			// The same a and b through this column helper give {{11, 22}, {13, 24}}, because b[y]
			// follows the column index.
			if( ay != b.Length )
			{
				if( b.Length == 1 )
					return Plus( a, b[0] );
				else
					throw new Exception( "b.Length does not match the number of columns in a." );
			}

			int[,] n = new int[ax,ay];

			for( int x = 0; x<ax; x++ )
				for( int y = 0; y<ay; y++ )
					n[x,y] = Plus( a[x,y], b[y] );


			return n;
		}
		

		/// <summary>
		/// Int vector on the left of an int matrix; the axis picks the helper and any other value
		/// throws.
		/// </summary>
		public static int[,] Plus( int[] a, int[,] b, int axis )
		{
			switch( axis )
			{
				case 1 :
					return PlusFirstAxis( a, b );
				
				case 2 :
					return PlusSecondAxis( a, b );
				
				default :
					throw new Exception( "axis is not 1 or 2" );
			}
		}

		
		public static int[,] PlusFirstAxis( int[] a, int[,] b )
		{
			int ax, ay;
			GetMatBounds( b, out ax, out ay );

			// a is matched against the row count of b, and a single value is extended through the
			// int and int[,] overload.
			if( ax != a.Length )
			{
				if( a.Length == 1 )
					return Plus( a[0], b );
				
				throw new Exception( "a.Length does not match the number of rows in b." );
			}

			int[,] n = new int[ax,ay];

			for( int x = 0; x<ax; x++ )
				for( int y = 0; y<ay; y++ )
					n[x,y] = Plus( a[x], b[x,y] );

			
			return n;
		}

	
		public static int[,] PlusSecondAxis( int[] a, int[,] b )
		{
			int ax, ay;
			GetMatBounds( b, out ax, out ay );
			
			// a is matched against the column count of b, and a[y] is added down each column.
			if( ay != a.Length )
			{
				if( a.Length == 1 )
					return Plus( a[0], b );
					
				throw new Exception( "a.Length does not match the number of columns in b." );
			}

			int[,] n = new int[ax,ay];

			for( int x = 0; x<ax; x++ )
				for( int y = 0; y<ay; y++ )
					n[x,y] = Plus( a[y], b[x,y] );


			return n;
		}

		
		/// <summary>
		/// Adds a to every cell of b, keeping b's shape.
		/// </summary>
		public static int[,] Plus( int a, int[,] b )
		{
			int ax, ay;
			GetMatBounds( b, out ax, out ay );
			
			int[,] n = new int[ax,ay];
			
			for( int x = 0; x<ax; x++ )
				for( int y = 0; y<ay; y++ )
					n[x,y] = Plus( a, b[x,y] );
			
			return n;
		}
		
		
		/// <summary>
		/// Adds b to every cell of a; used by the row and column helpers when their vector has one
		/// element.
		/// </summary>
		public static int[,] Plus( int[,] a, int b )
		{
			int ax, ay;
			GetMatBounds( a, out ax, out ay );

			int[,] n = new int[ax,ay];

			for( int x = 0; x<ax; x++ )
				for( int y = 0; y<ay; y++ )
					n[x,y] = Plus( a[x,y], b );
			
			return n;
		}
		

		public static int[,] Plus( int[,] a, int[,] b )
		{
			int ax, ay;
			GetMatBounds( a, out ax, out ay );

			int ax2, ay2;
			GetMatBounds( b, out ax2, out ay2 );

			// Example: if a is 2 by 2 and b is 1 by 1 holding 5, the shapes differ, the first
			// check fails, and the second branch adds 5 to each cell of a.
			if( ax != ax2 || ay != ay2 )
			{
				if( ax == 1 && ay == 1 )
					return Plus( a[0,0], b );

				if( ax2 == 1 && ay2 == 1 )
					return Plus( a, b[0,0] );
					
				throw new Exception( "a and b are not the same shape." );
			}
			
			int[,] n = new int[ax,ay];
			
			for( int x = 0; x<ax; x++ )
				for( int y = 0; y<ay; y++ )
					n[x,y] = Plus( a[x,y], b[x,y] );

			return n;
		}


		/// <summary>
		/// The int b is widened to double before the addition, so the result is a double even when
		/// both values are whole.
		/// </summary>
		public static double Plus( double a, int b )
		{
			return a + b;
		}
		
		
		/// <summary>
		/// Adds a to each element of b as doubles.
		/// </summary>
		public static double[] Plus( double a, int[] b )
		{
			double[] n = new double[b.Length];
			
			for( int i=0; i<n.Length; i++ )
				n[i] = Plus( a, b[i] );
			
			return n;
		}
		
		
		/// <summary>
		/// Adds b to each element of a.
		/// </summary>
		public static double[] Plus( double[] a, int b )
		{
			double[] n = new double[a.Length];
			
			for( int i=0; i<n.Length; i++ )
				n[i] = Plus( a[i], b );
			
			return n;
		}
		

		public static double[] Plus( double[] a, int[] b )
		{
			// Same length rule as the other vector pairs, with the result typed double because a
			// is.
			if( a.Length != b.Length )
			{
				if( a.Length == 1 ) return Plus( a[0], b );
				if( b.Length == 1 ) return Plus( a, b[0] );
				throw new Exception( "a.length != b.Length" );
			}
			
			double[] n = new double[a.Length];
			
			for( int i=0; i<n.Length; i++ )
				n[i] = Plus( a[i], b[i] );
			
			return n;
		}

	
		/// <summary>
		/// Dispatch for a double matrix and an int vector by axis.
		/// </summary>
		public static double[,] Plus( double[,] a, int[] b, int axis )
		{
			switch( axis )
			{
				case 1 :
					return PlusFirstAxis( a, b );
				
				case 2 :
					return PlusSecondAxis( a, b );
				
				default :
					throw new Exception( "axis must be 1 or 2" );
			}
		}
		
				
		private static double[,] PlusFirstAxis( double[,] a, int[] b )
		{
			int ax, ay;
			GetMatBounds( a, out ax, out ay );

			// b[x] is added across row x; b must match the row count or hold a single value.
			if( ax != b.Length )
			{
				if( b.Length == 1 )
					return Plus( a, b[0]);
				else
					throw new Exception( "b.Length does not equal the number of rows in a." );
			}

			double[,] n = new double[ax,ay];

			for( int x = 0; x<ax; x++ )
				for( int y = 0; y<ay; y++ )
					n[x,y] = Plus( a[x,y], b[x] );

			return n;
		}
		
		
		private static double[,] PlusSecondAxis( double[,] a, int[] b )
		{
			int ax, ay;
			GetMatBounds( a, out ax, out ay );

			// b[y] is added down column y; b must match the column count or hold a single value.
			if( ay != b.Length )
			{
				if( b.Length == 1 )
					return Plus( a, b[0] );
				else
					throw new Exception( "b.Length does not match the number of columns in a." );
			}

			double[,] n = new double[ax,ay];

			for( int x = 0; x<ax; x++ )
				for( int y = 0; y<ay; y++ )
					n[x,y] = Plus( a[x,y], b[y] );


			return n;
		}
		

		/// <summary>
		/// Dispatch for a double vector on the left of an int matrix.
		/// </summary>
		public static double[,] Plus( double[] a, int[,] b, int axis )
		{
			switch( axis )
			{
				case 1 :
					return PlusFirstAxis( a, b );
				
				case 2 :
					return PlusSecondAxis( a, b );
				
				default :
					throw new Exception( "axis is not 1 or 2" );
			}
		}

		
		public static double[,] PlusFirstAxis( double[] a, int[,] b )
		{
			int ax, ay;
			GetMatBounds( b, out ax, out ay );

			// a[x] is added to each cell of row x of b, and a one-element a is extended to every
			// cell.
			if( ax != a.Length )
			{
				if( a.Length == 1 )
					return Plus( a[0], b );
				
				throw new Exception( "a.Length does not match the number of rows in b." );
			}

			double[,] n = new double[ax,ay];

			for( int x = 0; x<ax; x++ )
				for( int y = 0; y<ay; y++ )
					n[x,y] = Plus( a[x], b[x,y] );

			
			return n;
		}

	
		public static double[,] PlusSecondAxis( double[] a, int[,] b )
		{
			int ax, ay;
			GetMatBounds( b, out ax, out ay );
			
			// a[y] is added to each cell of column y of b, and a one-element a is extended to
			// every cell.
			if( ay != a.Length )
			{
				if( a.Length == 1 )
					return Plus( a[0], b );
					
				throw new Exception( "a.Length does not match the number of columns in b." );
			}

			double[,] n = new double[ax,ay];

			for( int x = 0; x<ax; x++ )
				for( int y = 0; y<ay; y++ )
					n[x,y] = Plus( a[y], b[x,y] );


			return n;
		}

		
		/// <summary>
		/// Adds a to every cell of b, keeping b's shape.
		/// </summary>
		public static double[,] Plus( double a, int[,] b )
		{
			int ax, ay;
			GetMatBounds( b, out ax, out ay );
			
			double[,] n = new double[ax,ay];
			
			for( int x = 0; x<ax; x++ )
				for( int y = 0; y<ay; y++ )
					n[x,y] = Plus( a, b[x,y] );
			
			return n;
		}
		
		
		/// <summary>
		/// Adds b to every cell of a, keeping a's shape.
		/// </summary>
		public static double[,] Plus( double[,] a, int b )
		{
			int ax, ay;
			GetMatBounds( a, out ax, out ay );

			double[,] n = new double[ax,ay];

			for( int x = 0; x<ax; x++ )
				for( int y = 0; y<ay; y++ )
					n[x,y] = Plus( a[x,y], b );
			
			return n;
		}
		

		public static double[,] Plus( double[,] a, int[,] b )
		{
			int ax, ay;
			GetMatBounds( a, out ax, out ay );

			int ax2, ay2;
			GetMatBounds( b, out ax2, out ay2 );

			// Equal shapes add cell by cell, a 1 by 1 side is extended, and other mismatches
			// throw.
			if( ax != ax2 || ay != ay2 )
			{
				if( ax == 1 && ay == 1 )
					return Plus( a[0,0], b );

				if( ax2 == 1 && ay2 == 1 )
					return Plus( a, b[0,0] );
					
				throw new Exception( "a and b are not the same shape." );
			}
			
			double[,] n = new double[ax,ay];
			
			for( int x = 0; x<ax; x++ )
				for( int y = 0; y<ay; y++ )
					n[x,y] = Plus( a[x,y], b[x,y] );

			return n;
		}


		/// <summary>
		/// Plain double addition, where infinities and NaN follow the usual floating-point rules.
		/// Every double-only overload below ends here.
		/// </summary>
		public static double Plus( double a, double b )
		{
			return a + b;
		}
		
		
		/// <summary>
		/// Adds a to each element of b.
		/// </summary>
		public static double[] Plus( double a, double[] b )
		{
			double[] n = new double[b.Length];
			
			for( int i=0; i<n.Length; i++ )
				n[i] = Plus( a, b[i] );
			
			return n;
		}
		
		
		/// <summary>
		/// Adds b to each element of a; this is the fallback for a one-element vector on the right.
		/// </summary>
		public static double[] Plus( double[] a, double b )
		{
			double[] n = new double[a.Length];
			
			for( int i=0; i<n.Length; i++ )
				n[i] = Plus( a[i], b );
			
			return n;
		}
		

		public static double[] Plus( double[] a, double[] b )
		{
			// Example: a = {1.0, 2.0} and b = {0.5} differ in length, so b[0] is extended and the
			// result is {1.5, 2.5}.
			if( a.Length != b.Length )
			{
				if( a.Length == 1 ) return Plus( a[0], b );
				if( b.Length == 1 ) return Plus( a, b[0] );
				throw new Exception( "a.length != b.Length" );
			}
			
			double[] n = new double[a.Length];
			
			for( int i=0; i<n.Length; i++ )
				n[i] = Plus( a[i], b[i] );
			
			return n;
		}

	
		/// <summary>
		/// Dispatch for a double matrix and a double vector; axis 1 means rows and axis 2 means
		/// columns.
		/// </summary>
		public static double[,] Plus( double[,] a, double[] b, int axis )
		{
			switch( axis )
			{
				case 1 :
					return PlusFirstAxis( a, b );
				
				case 2 :
					return PlusSecondAxis( a, b );
				
				default :
					throw new Exception( "axis must be 1 or 2" );
			}
		}
		
				
		private static double[,] PlusFirstAxis( double[,] a, double[] b )
		{
			int ax, ay;
			GetMatBounds( a, out ax, out ay );

			// b[x] is added across row x of a, unless b holds a single value that applies to every
			// cell.
			if( ax != b.Length )
			{
				if( b.Length == 1 )
					return Plus( a, b[0]);
				else
					throw new Exception( "b.Length does not equal the number of rows in a." );
			}

			double[,] n = new double[ax,ay];

			for( int x = 0; x<ax; x++ )
				for( int y = 0; y<ay; y++ )
					n[x,y] = Plus( a[x,y], b[x] );

			return n;
		}
		
		
		private static double[,] PlusSecondAxis( double[,] a, double[] b )
		{
			int ax, ay;
			GetMatBounds( a, out ax, out ay );

			// b[y] is added down column y of a, unless b holds a single value that applies to
			// every cell.
			if( ay != b.Length )
			{
				if( b.Length == 1 )
					return Plus( a, b[0] );
				else
					throw new Exception( "b.Length does not match the number of columns in a." );
			}

			double[,] n = new double[ax,ay];

			for( int x = 0; x<ax; x++ )
				for( int y = 0; y<ay; y++ )
					n[x,y] = Plus( a[x,y], b[y] );


			return n;
		}
		

		/// <summary>
		/// Dispatch for a double vector on the left of a double matrix.
		/// </summary>
		public static double[,] Plus( double[] a, double[,] b, int axis )
		{
			switch( axis )
			{
				case 1 :
					return PlusFirstAxis( a, b );
				
				case 2 :
					return PlusSecondAxis( a, b );
				
				default :
					throw new Exception( "axis is not 1 or 2" );
			}
		}

		
		public static double[,] PlusFirstAxis( double[] a, double[,] b )
		{
			int ax, ay;
			GetMatBounds( b, out ax, out ay );

			// a must have one entry per row of b, or exactly one entry that is extended to every
			// cell.
			if( ax != a.Length )
			{
				if( a.Length == 1 )
					return Plus( a[0], b );
				
				throw new Exception( "a.Length does not match the number of rows in b." );
			}

			double[,] n = new double[ax,ay];

			for( int x = 0; x<ax; x++ )
				for( int y = 0; y<ay; y++ )
					n[x,y] = Plus( a[x], b[x,y] );

			
			return n;
		}

	
		public static double[,] PlusSecondAxis( double[] a, double[,] b )
		{
			int ax, ay;
			GetMatBounds( b, out ax, out ay );
			
			// a must have one entry per column of b, or exactly one entry that is extended to
			// every cell.
			if( ay != a.Length )
			{
				if( a.Length == 1 )
					return Plus( a[0], b );
					
				throw new Exception( "a.Length does not match the number of columns in b." );
			}

			double[,] n = new double[ax,ay];

			for( int x = 0; x<ax; x++ )
				for( int y = 0; y<ay; y++ )
					n[x,y] = Plus( a[y], b[x,y] );


			return n;
		}

		
		/// <summary>
		/// Adds a to every cell of b.
		/// </summary>
		public static double[,] Plus( double a, double[,] b )
		{
			int ax, ay;
			GetMatBounds( b, out ax, out ay );
			
			double[,] n = new double[ax,ay];
			
			for( int x = 0; x<ax; x++ )
				for( int y = 0; y<ay; y++ )
					n[x,y] = Plus( a, b[x,y] );
			
			return n;
		}
		
		
		/// <summary>
		/// Adds b to every cell of a.
		/// </summary>
		public static double[,] Plus( double[,] a, double b )
		{
			int ax, ay;
			GetMatBounds( a, out ax, out ay );

			double[,] n = new double[ax,ay];

			for( int x = 0; x<ax; x++ )
				for( int y = 0; y<ay; y++ )
					n[x,y] = Plus( a[x,y], b );
			
			return n;
		}
		

		public static double[,] Plus( double[,] a, double[,] b )
		{
			int ax, ay;
			GetMatBounds( a, out ax, out ay );

			int ax2, ay2;
			GetMatBounds( b, out ax2, out ay2 );

			// Equal shapes add cell by cell, a 1 by 1 a or b is extended, and any other shape
			// difference throws.
			if( ax != ax2 || ay != ay2 )
			{
				if( ax == 1 && ay == 1 )
					return Plus( a[0,0], b );

				if( ax2 == 1 && ay2 == 1 )
					return Plus( a, b[0,0] );
					
				throw new Exception( "a and b are not the same shape." );
			}
			
			double[,] n = new double[ax,ay];
			
			for( int x = 0; x<ax; x++ )
				for( int y = 0; y<ay; y++ )
					n[x,y] = Plus( a[x,y], b[x,y] );

			return n;
		}
	}
}
