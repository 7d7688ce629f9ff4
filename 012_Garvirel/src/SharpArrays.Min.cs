/*
 * Computes the element-wise minimum of two operands, where each operand is a bool, int or double
 * scalar, a one-dimensional vector or a two-dimensional matrix. Every vector and matrix overload
 * ends in a scalar Min on each element pair, with bools first turned into numbers by ToAplBool.
 * Results are int unless a double is involved, in which case they are double. Shapes are checked
 * before any result is allocated: equal shapes pair element by element, a length-one vector or a
 * 1x1 matrix is unwrapped and spread over the other operand, and anything else throws.
 * Vector-with-matrix pairs take an axis that routes to a FirstAxis helper, which matches vector
 * entries to rows, or a SecondAxis helper, which matches them to columns. No state is shared, and
 * each call returns a newly built array.
 */
using System;
using System.Linq;

namespace Garvirel {
	public sealed partial class SharpArrays {

	/// <summary>
	/// Pairs column j of the bool matrix a with b[j], so b needs one entry per column. For a 2x3 a
	/// and a b of length 3, ret[1,2] comes from a[1,2] and b[2].
	/// </summary>
	static int [,]
	MinSecondAxis(bool[,] a, bool[] b)
	{
		int i, j, rows, columns;

		// The row and column counts come back through out parameters, and every index used below
		// stays inside them.
		GetMatBounds(a, out rows, out columns);
			
		// A mismatch is tolerated only when b has exactly one entry, which is then applied to
		// every cell. A 2x3 a with a one-entry b still yields a 2x3 result, while an empty b
		// against a matrix with columns throws.
		if(columns != b.Length)
		{
			if(b.Length == 1)
				return Min(a, b[0]);
			else
				throw new Exception(
					"b.Length does not match the number of columns in a.");
		}
			
		// The result keeps a's shape and is filled row by row. Each cell depends only on its own
		// two inputs, so loop order does not change the values.
		int [,] ret = new int[rows,columns];

		for(i = 0; i < rows; i++)
			for(j = 0; j < columns; j++)
				ret[i,j] = Min(a[i,j], b[j]);
			
		return ret;
	}


	public static int[,]
	Min(bool[] a, bool[,] b, int axis)
	{
		// Axis 1 matches the vector against the matrix rows and axis 2 against its columns. Any
		// other number, including 0, throws before any work is done.
		switch(axis)
		{
		case 1:
			return MinFirstAxis(a, b);
		case 2:
			return MinSecondAxis(a, b);
		default:
			throw new Exception("axis is not 1 or 2");
		}
	}


	/// <summary>
	/// Spreads a down the rows: every cell in row i of b is compared with a[i], so a must have as
	/// many entries as b has rows.
	/// </summary>
	public static int[,]
	MinFirstAxis(bool[] a, bool[,] b)
	{
		int i, j, rows, columns;

		GetMatBounds(b, out rows, out columns);
			
		// When a holds a single value, that value replaces the whole vector. A length-one a
		// therefore works for any row count, even zero, which returns an empty matrix with b's
		// column count.
		if(rows != a.Length)
		{
			if(a.Length == 1)
				return Min(a[0], b);

			throw new Exception(
				"a.Length does not match the number of rows "+
					"in b.");
		}
			
		int [,] ret = new int[rows,columns];

		// Example: for a two-row b and a = {x, y}, every cell of row 0 is paired with x and every
		// cell of row 1 with y.
		for(i = 0; i < rows; i++)
			for(j = 0; j < columns; j++)
				ret[i,j] = Min(a[i], b[i,j]);
		return ret;
	}

	/// <summary>
	/// Works like the row-wise helper, except that the column index picks the vector entry, so
	/// a.Length is checked against the column count.
	/// </summary>
	public static int[,]
	MinSecondAxis(bool[] a, bool[,] b)
	{		 
		int i, j, rows, columns;

		GetMatBounds(b, out rows, out columns);
			
		if(columns != a.Length)
		{
			if(a.Length == 1)
				return Min(a[0], b);

			throw new Exception(
				"a.Length does not match the number of columns in b.");
		}
			
		int [,] ret = new int[rows,columns];

		// Here a is read with the column index j. Reading it with i would pair the wrong entries,
		// and the error would go unnoticed on square matrices.
		for(i = 0; i < rows; i++)
			for(j = 0; j < columns; j++)
				ret[i,j] = Min(a[j], b[i,j]);
		return ret;
	}

	///<summary> one or 2 args is scalar </summary>
	public static int[,]
	Min(bool a, bool[,] b)
	{				
		// The one scalar is reused for every cell. No shape check is needed, and an empty matrix
		// gives an empty result.
		int i, j, rows, columns;

		GetMatBounds(b, out rows, out columns);
			
		int [,] ret = new int[rows,columns];

		for(i = 0; i < rows; i++)
			for(j = 0; j < columns; j++)
				ret[i,j] = Min(a, b[i,j]);
		return ret;
	}
		
	public static int[,]
	Min(bool[,] a, bool b)
	{
		// Mirrors the overload above but keeps the scalar on the right, so argument order into the
		// per-cell Min is preserved.
		int i, j, rows, columns;
			
		GetMatBounds(a, out rows, out columns);

		int [,] ret = new int[rows,columns];

		for(i = 0; i < rows; i++)
			for(j = 0; j < columns; j++)
				ret[i,j] = Min(a[i,j], b);
		return ret;
	}
		
	public static int[,]
	Min(bool[,] a, bool[,] b)
	{				
		// Both shapes are read up front so a 1x1 operand can be told apart from a real mismatch.
		int i, j, rows, columns;						
		GetMatBounds(a, out rows, out columns);
		int rb, cb;
		GetMatBounds(b, out rb, out cb);
		// When the shapes differ, a 1x1 operand is unwrapped to its single element and the
		// scalar-matrix overload does the work. Two 1x1 matrices already have equal shapes, so the
		// order of these two tests never changes a result. A 2x3 against a 3x2 throws even though
		// both hold six elements.
		if(rows != rb || columns != cb)
		{
			if(rows==1 && columns==1)
				return Min(a[0,0],b);
			if(rb == 1 && cb == 1)
				return Min(a,b[0,0]);
			throw new Exception("a and b are not the same shape.");
		}
		// This point is reached only with identical shapes, so a[i,j] and b[i,j] are always in
		// range.
		int [,] ret = new int[rows,columns];

		for(i = 0; i < rows; i++)
			for(j = 0; j < columns; j++)
				ret[i,j] = Min(a[i,j], b[i,j]);
		return ret;
	}

	/// <summary>
	/// Axis dispatcher for a bool matrix with an int vector. The result is int because the bool
	/// side is converted to a number before each comparison.
	/// </summary>
	public static int[,] Min(bool[,] a, int[] b, int axis)
	{
		switch(axis)
		{
		case 1:
			return MinFirstAxis(a, b);
		case 2:
			return MinSecondAxis(a, b);
		default:
			throw new Exception("axis must be 1 or 2");
		}
	}


	static int[,]
	MinFirstAxis(bool[,] a, int[] b)
	{		 
		int i, j, rows, columns;

		GetMatBounds(a, out rows, out columns);
			
		// Row-wise rule: b[i] is applied to every cell of row i. A single-entry b is spread over
		// all rows through Min(bool[,], int).
		if(rows != b.Length)
		{
			if(b.Length == 1)
				return Min(a, b[0]);

			throw new Exception(
				"b.Length does not equal the number of rows in a.");
		}
			
		int [,] ret = new int[rows,columns];

		for(i = 0; i < rows; i++)
			for(j = 0; j < columns; j++)
				ret[i,j] = Min(a[i,j], b[i]);
		return ret;
	}


	static int[,]
	MinSecondAxis(bool[,] a, int[] b)
	{	
		int i, j, rows, columns;

		GetMatBounds(a, out rows, out columns);
			
		// Same rule as the row-wise helper, but counted against columns. For a 4x3 a, b needs
		// three entries or exactly one.
		if(columns != b.Length)
		{
			if(b.Length == 1)
				return Min(a, b[0]);

			throw new Exception(
				"b.Length does not match the number of columns in a.");
		}
			
		int [,] ret = new int[rows,columns];

		for(i = 0; i < rows; i++)
			for(j = 0; j < columns; j++)
				ret[i,j] = Min(a[i,j], b[j]);
		return ret;
	}


	/// <summary>
	/// The vector is the bool side and the matrix holds ints. The two helpers below handle one axis
	/// each, and neither reorders the operands.
	/// </summary>
	public static int[,] Min(bool[] a, int[,] b, int axis)
	{
		switch(axis)
		{
		case 1:
			return MinFirstAxis(a, b);
		case 2:
			return MinSecondAxis(a, b);
		default:
			throw new Exception("axis is not 1 or 2");
		}
	}


	public static int[,]
	MinFirstAxis(bool[] a, int[,] b)
	{		 
		int i, j, rows, columns;

		GetMatBounds(b, out rows, out columns);
			
		// An int matrix with rows and an empty bool vector fails this check and throws, because
		// only length one is broadcast.
		if(rows != a.Length)
		{
			if(a.Length == 1)
				return Min(a[0], b);

			throw new Exception(
				"a.Length does not match the number of rows in b.");
		}
			
		int [,] ret = new int[rows,columns];

		for(i = 0; i < rows; i++)
			for(j = 0; j < columns; j++)
				ret[i,j] = Min(a[i], b[i,j]);
		return ret;
	}


	public static int[,]
	MinSecondAxis(bool[] a, int[,] b)
	{	
			 
		int i, j, rows, columns;

		GetMatBounds(b, out rows, out columns);
			
		// The column count of b, not its row count, must equal a.Length here, unless a has a
		// single entry.
		if(columns != a.Length)
		{
			if(a.Length == 1)
				return Min(a[0], b);

			throw new Exception(
				"a.Length does not match the number of columns in b.");
		}
			
		int [,] ret = new int[rows,columns];

		for(i = 0; i < rows; i++)
			for(j = 0; j < columns; j++)
				ret[i,j] = Min(a[j], b[i,j]);
		return ret;
	}


	public static int[,]
	Min(bool a, int[,] b)
	{			
		int i, j, rows, columns;

		// The same bool is converted again for every cell through the scalar overload, and the
		// result takes the int matrix's shape.
		GetMatBounds(b, out rows, out columns);
			
		int [,] ret = new int[rows,columns];

		for(i = 0; i < rows; i++)
			for(j = 0; j < columns; j++)
				ret[i,j] = Min(a, b[i,j]);
		return ret;
	}


	public static int[,]
	Min(bool[,] a, int b)
	{
		int i, j, rows, columns;
			
		// The int scalar sits on the right, so each call lands on Min(bool, int) with the bool
		// first.
		GetMatBounds(a, out rows, out columns);

		int [,] ret = new int[rows,columns];

		for(i = 0; i < rows; i++)
			for(j = 0; j < columns; j++)
				ret[i,j] = Min(a[i,j], b);
		return ret;
	}


	public static int[,]
	Min(bool[,] a, int[,] b)
	{		
		int i, j, rows, columns;			
		GetMatBounds(a, out rows, out columns);
		int rb, cb;
		GetMatBounds(b, out rb, out cb);
		// Same shape rules as the bool-only matrix version. A 1x1 int matrix b is unwrapped to
		// b[0,0] and spread over a.
		if(rows != rb || columns != cb)
		{
			if(rows==1 && columns==1)
				return Min(a[0,0],b);
			if(rb == 1 && cb == 1)
				return Min(a,b[0,0]);
			throw new Exception("a and b are not the same shape.");
		}
		int [,] ret = new int[rows,columns];

		for(i = 0; i < rows; i++)
			for(j = 0; j < columns; j++)
				ret[i,j] = Min(a[i,j], b[i,j]);
		return ret;
	}


	/// <summary>
	/// Every bool-int pair with the bool first ends here. ToAplBool turns a into a number, and
	/// Math.Min compares it with b as an ordinary int.
	/// </summary>
	public static int Min(bool a, int b) {

		return Math.Min(ToAplBool(a), b);
	}
		
	public static int[]
	Min(bool a, int[] b)
	{
		// The result length follows b, so an empty b returns an empty array.
		int [] ret = new int[b.Length];
		for(int i = 0; i < ret.Length; i++)
			ret[i] = Min(a, b[i]);
		return ret;
	}
		
	public static int[]
	Min(bool[] a, int b)
	{
		int [] ret = new int[a.Length];
		for(int i = 0; i < ret.Length; i++)
			ret[i] = Min(a[i], b);
		return ret;
	}
		
	public static int[]
	Min(bool[] a, int[] b)
	{
		// Equal lengths pair by index; otherwise a length-one side is spread over the other, with
		// a checked first. Example: {true} with {3, -2} calls Min(true, {3, -2}) and returns two
		// values, while lengths 2 and 3 throw. An empty vector against a one-element vector yields
		// an empty result.
		if(a.Length != b.Length)
		{
			if(a.Length == 1)
				return Min(a[0], b);
			else if(b.Length == 1)
				return Min(a, b[0]);
			else
				throw new Exception("a.length != b.Length");
		}
		int [] ret = new int[a.Length];
		for(int i = 0; i < ret.Length; i++)
			ret[i] = Min(a[i], b[i]);
		return ret;
	}

	public static double Min(bool a, double b)
	{
		// The converted bool is widened to double, so the double overload of Math.Min is used.
		// Under that overload a NaN in b yields NaN.
		return Math.Min((double) ToAplBool(a), b);
	}
		
	public static double[]
	Min(bool a, double[] b)
	{
		double [] ret = new double[b.Length];
		for(int i = 0; i < ret.Length; i++)
			ret[i] = Min(a, b[i]);
		return ret;
	}
		
	public static double[]
	Min(bool[] a, double b)
	{
		double [] ret = new double[a.Length];
		for(int i = 0; i < ret.Length; i++)
			ret[i] = Min(a[i], b);
		return ret;
	}
		
	public static double[]
	Min(bool[] a, double[] b)
	{
		// Same broadcasting rules as the int vector version, but each element pair is compared as
		// doubles.
		if(a.Length != b.Length)
		{
			if(a.Length == 1)
				return Min(a[0], b);
			else if(b.Length == 1)
				return Min(a, b[0]);
			else
				throw new Exception("a.length != b.Length");
		}
		double [] ret = new double[a.Length];
		for(int i = 0; i < ret.Length; i++)
			ret[i] = Min(a[i], b[i]);
		return ret;
	}

	/// <summary>
	/// Dispatcher for a bool matrix with a double vector. The result becomes double even though a
	/// holds only bools.
	/// </summary>
	public static double[,] Min(bool[,] a, double[] b, int axis)
	{
		switch(axis)
		{
		case 1:
			return MinFirstAxis(a, b);
		case 2:
			return MinSecondAxis(a, b);
		default:
			throw new Exception("axis must be 1 or 2");
		}
	}


	static double[,]
	MinFirstAxis(bool[,] a, double[] b)
	{		 
		int i, j, rows, columns;

		GetMatBounds(a, out rows, out columns);
			
		if(rows != b.Length)
		{
			// A one-entry b routes to Min(bool[,], double), giving a double matrix in a's shape.
			if(b.Length == 1)
				return Min(a, b[0]);

			throw new Exception(
				"b.Length does not equal the number of rows in a.");
		}
			
		double [,] ret = new double[rows,columns];

		for(i = 0; i < rows; i++)
			for(j = 0; j < columns; j++)
				ret[i,j] = Min(a[i,j], b[i]);
		return ret;
	}


	static double[,]
	MinSecondAxis(bool[,] a, double[] b)
	{	
			 
		int i, j, rows, columns;

		GetMatBounds(a, out rows, out columns);
			
		// Column-wise rule: b must supply one double per column of a, or a single value for all of
		// them.
		if(columns != b.Length)
		{
			if(b.Length == 1)
				return Min(a, b[0]);

			throw new Exception(
				"b.Length does not match the number of columns in a.");
		}
			
		double [,] ret = new double[rows,columns];

		for(i = 0; i < rows; i++)
			for(j = 0; j < columns; j++)
				ret[i,j] = Min(a[i,j], b[j]);
		return ret;
	}


	/// <summary>
	/// Dispatcher with the bool vector on the left and a double matrix on the right.
	/// </summary>
	public static double[,]
	Min(bool[] a, double[,] b, int axis)
	{
		switch(axis)
		{
		case 1:
			return MinFirstAxis(a, b);
		case 2:
			return MinSecondAxis(a, b);
		default:
			throw new Exception("axis is not 1 or 2");
		}
	}


	public static double[,]
	MinFirstAxis(bool[] a, double[,] b)
	{		 
		int i, j, rows, columns;

		GetMatBounds(b, out rows, out columns);
			
		// a must match b's row count, or have one entry that is applied to the whole matrix.
		if(rows != a.Length)
		{
			if(a.Length == 1)
				return Min(a[0], b);

			throw new Exception(
				"a.Length does not match the number of rows in b.");
		}
			
		double [,] ret = new double[rows,columns];

		for(i = 0; i < rows; i++)
			for(j = 0; j < columns; j++)
				ret[i,j] = Min(a[i], b[i,j]);
		return ret;
	}


	public static double[,]
	MinSecondAxis(bool[] a, double[,] b)
	{		 
		int i, j, rows, columns;

		GetMatBounds(b, out rows, out columns);
			
		// a must match b's column count. Example: a 5x2 b takes an a of length 2, or an a of
		// length 1.
		if(columns != a.Length)
		{
			if(a.Length == 1)
				return Min(a[0], b);

			throw new Exception(
				"a.Length does not match the number of columns in b.");
		}
			
		double [,] ret = new double[rows,columns];

		for(i = 0; i < rows; i++)
			for(j = 0; j < columns; j++)
				ret[i,j] = Min(a[j], b[i,j]);
		return ret;
	}


	public static double[,]
	Min(bool a, double[,] b)
	{	
		// Each cell compares the converted bool with b[i,j] as doubles. The output takes b's
		// shape.
		int i, j, rows, columns;

		GetMatBounds(b, out rows, out columns);
			
		double [,] ret = new double[rows,columns];

		for(i = 0; i < rows; i++)
			for(j = 0; j < columns; j++)
				ret[i,j] = Min(a, b[i,j]);
		return ret;
	}


	public static double[,]
	Min(bool[,] a, double b)
	{
		int i, j, rows, columns;
			
		// The result takes a's shape, and the double scalar b is reused for every cell.
		GetMatBounds(a, out rows, out columns);

		double [,] ret = new double[rows,columns];

		for(i = 0; i < rows; i++)
			for(j = 0; j < columns; j++)
				ret[i,j] = Min(a[i,j], b);
		return ret;
	}


	public static double[,]
	Min(bool[,] a, double[,] b)
	{		
		int i, j, rows, columns;			
		GetMatBounds(a, out rows, out columns);
		int rb, cb;
		GetMatBounds(b, out rb, out cb);
		// Shape test for a bool matrix and a double matrix. Either side may be 1x1; any other
		// difference throws.
		if(rows != rb || columns != cb)
		{
			if(rows==1 && columns==1)
				return Min(a[0,0],b);
			if(rb == 1 && cb == 1)
				return Min(a,b[0,0]);
			throw new Exception("a and b are not the same shape.");
		}
		double [,] ret = new double[rows,columns];

		for(i = 0; i < rows; i++)
			for(j = 0; j < columns; j++)
				ret[i,j] = Min(a[i,j], b[i,j]);
		return ret;
	}


	/// <summary>
	/// Mirrors the bool-int scalar with the bool on the right. Because both orders exist, each
	/// vector and matrix overload finds a matching scalar form.
	/// </summary>
	public static int Min(int a, bool b) {

		return Math.Min(a, ToAplBool(b));
	}
		
	public static int[]
	Min(int a, bool[] b)
	{
		int [] ret = new int[b.Length];
		for(int i = 0; i < ret.Length; i++)
			ret[i] = Min(a, b[i]);
		return ret;
	}
		
	public static int[]
	Min(int[] a, bool b)
	{
		int [] ret = new int[a.Length];
		for(int i = 0; i < ret.Length; i++)
			ret[i] = Min(a[i], b);
		return ret;
	}
		
	public static int[]
	Min(int[] a, bool[] b)
	{
		// The int vector is tested first for length one, so {7} against a three-element bool
		// vector spreads 7 over three results.
		if(a.Length != b.Length)
		{
			if(a.Length == 1)
				return Min(a[0], b);
			else if(b.Length == 1)
				return Min(a, b[0]);
			else
				throw new Exception("a.length != b.Length");
		}
		int [] ret = new int[a.Length];
		for(int i = 0; i < ret.Length; i++)
			ret[i] = Min(a[i], b[i]);
		return ret;
	}

	/// <summary>
	/// Dispatcher for an int matrix and a bool vector. It returns int because no double is
	/// involved.
	/// </summary>
	public static int[,] Min(int[,] a, bool[] b, int axis)
	{
		switch(axis)
		{
		case 1:
			return MinFirstAxis(a, b);
		case 2:
			return MinSecondAxis(a, b);
		default:
			throw new Exception("axis must be 1 or 2");
		}
	}


	static int[,]
	MinFirstAxis(int[,] a, bool[] b)
	{		 
		int i, j, rows, columns;

		GetMatBounds(a, out rows, out columns);
			
		// b[i] covers row i of the int matrix a. A one-entry b is spread through Min(int[,],
		// bool).
		if(rows != b.Length)
		{
			if(b.Length == 1)
				return Min(a, b[0]);

			throw new Exception(
				"b.Length does not equal the number of rows in a.");
		}
			
		int [,] ret = new int[rows,columns];

		for(i = 0; i < rows; i++)
			for(j = 0; j < columns; j++)
				ret[i,j] = Min(a[i,j], b[i]);
		return ret;
	}


	static int[,]
	MinSecondAxis(int[,] a, bool[] b)
	{	
		int i, j, rows, columns;

		GetMatBounds(a, out rows, out columns);
			
		// b needs one bool per column of a, or a single bool for all columns.
		if(columns != b.Length)
		{
			if(b.Length == 1)
				return Min(a, b[0]);

			throw new Exception(
				"b.Length does not match the number of columns in a.");
		}
			
		int [,] ret = new int[rows,columns];

		for(i = 0; i < rows; i++)
			for(j = 0; j < columns; j++)
				ret[i,j] = Min(a[i,j], b[j]);
		return ret;
	}


	public static int[,]
	Min(int[] a, bool[,] b, int axis)
	{
		switch(axis)
		{
		case 1:
			return MinFirstAxis(a, b);
		case 2:
			return MinSecondAxis(a, b);
		default:
			throw new Exception("axis is not 1 or 2");
		}
	}


	/// <summary>
	/// Row-wise pairing of an int vector with a bool matrix: a[i] meets every cell of row i.
	/// </summary>
	public static int[,]
	MinFirstAxis(int[] a, bool[,] b)
	{		 
		int i, j, rows, columns;

		GetMatBounds(b, out rows, out columns);
			
		if(rows != a.Length)
		{
			if(a.Length == 1)
				return Min(a[0], b);

			throw new Exception(
				"a.Length does not match the number of rows in b.");
		}
			
		int [,] ret = new int[rows,columns];

		for(i = 0; i < rows; i++)
			for(j = 0; j < columns; j++)
				ret[i,j] = Min(a[i], b[i,j]);
		return ret;
	}


	public static int[,]
	MinSecondAxis(int[] a, bool[,] b)
	{		 
		int i, j, rows, columns;

		GetMatBounds(b, out rows, out columns);
			
		// Column-wise pairing: a[j] meets every cell of column j, so a.Length must equal b's
		// column count.
		if(columns != a.Length)
		{
			if(a.Length == 1)
				return Min(a[0], b);

			throw new Exception(
				"a.Length does not match the number of columns in b.");
		}
			
		int [,] ret = new int[rows,columns];

		for(i = 0; i < rows; i++)
			for(j = 0; j < columns; j++)
				ret[i,j] = Min(a[j], b[i,j]);
		return ret;
	}


	public static int[,]
	Min(int a, bool[,] b)
	{	
		// The scalar int is compared with each converted bool cell, and the result has b's shape.
		int i, j, rows, columns;

		GetMatBounds(b, out rows, out columns);
			
		int [,] ret = new int[rows,columns];

		for(i = 0; i < rows; i++)
			for(j = 0; j < columns; j++)
				ret[i,j] = Min(a, b[i,j]);
		return ret;
	}


	public static int[,]
	Min(int[,] a, bool b)
	{
		int i, j, rows, columns;
			
		GetMatBounds(a, out rows, out columns);

		int [,] ret = new int[rows,columns];

		for(i = 0; i < rows; i++)
			for(j = 0; j < columns; j++)
				ret[i,j] = Min(a[i,j], b);
		return ret;
	}


	public static int[,]
	Min(int[,] a, bool[,] b)
	{		
		int i, j, rows, columns;			
		GetMatBounds(a, out rows, out columns);
		int rb, cb;
		GetMatBounds(b, out rb, out cb);
		// A 1x1 int matrix a becomes the scalar a[0,0]. A 1x1 bool matrix b becomes b[0,0], spread
		// over a.
		if(rows != rb || columns != cb)
		{
			if(rows==1 && columns==1)
				return Min(a[0,0],b);
			if(rb == 1 && cb == 1)
				return Min(a,b[0,0]);
			throw new Exception("a and b are not the same shape.");
		}
		int [,] ret = new int[rows,columns];

		for(i = 0; i < rows; i++)
			for(j = 0; j < columns; j++)
				ret[i,j] = Min(a[i,j], b[i,j]);
		return ret;
	}


	public static double Min(double a, bool b) {
		// The bool is converted and widened to double, so the comparison runs in floating point.
		return Math.Min(a, (double) ToAplBool(b));
	}
		
	public static double[]
	Min(double a, bool[] b)
	{
		double [] ret = new double[b.Length];
		for(int i = 0; i < ret.Length; i++)
			ret[i] = Min(a, b[i]);
		return ret;
	}
		
	public static double[]
	Min(double[] a, bool b)
	{
		double [] ret = new double[a.Length];
		for(int i = 0; i < ret.Length; i++)
			ret[i] = Min(a[i], b);
		return ret;
	}
		
	public static double[]
	Min(double[] a, bool[] b)
	{
		// Same length rules as the other vector pairs. The scalar spread always goes through
		// Min(double, bool[]) or Min(double[], bool).
		if(a.Length != b.Length)
		{
			if(a.Length == 1)
				return Min(a[0], b);
			else if(b.Length == 1)
				return Min(a, b[0]);
			else
				throw new Exception("a.length != b.Length");
		}
		double [] ret = new double[a.Length];
		for(int i = 0; i < ret.Length; i++)
			ret[i] = Min(a[i], b[i]);
		return ret;
	}

	/// <summary>
	/// Dispatcher for a double matrix and a bool vector. Results stay double.
	/// </summary>
	public static double[,] Min(double[,] a, bool[] b, int axis)
	{
		switch(axis)
		{
		case 1:
			return MinFirstAxis(a, b);
		case 2:
			return MinSecondAxis(a, b);
		default:
			throw new Exception("axis must be 1 or 2");
		}
	}


	static double[,]
	MinFirstAxis(double[,] a, bool[] b)
	{		 
		int i, j, rows, columns;

		GetMatBounds(a, out rows, out columns);
			
		// Row-wise: b[i] is compared with every cell of row i. A single bool is broadcast to every
		// row.
		if(rows != b.Length)
		{
			if(b.Length == 1)
				return Min(a, b[0]);

			throw new Exception(
				"b.Length does not equal the number of rows in a.");
		}
			
		double [,] ret = new double[rows,columns];

		for(i = 0; i < rows; i++)
			for(j = 0; j < columns; j++)
				ret[i,j] = Min(a[i,j], b[i]);
		return ret;
	}


	static double[,]
	MinSecondAxis(double[,] a, bool[] b)
	{	
		int i, j, rows, columns;

		GetMatBounds(a, out rows, out columns);
			
		// Column-wise: b[j] serves column j, so a 3x4 a needs four bools or one.
		if(columns != b.Length)
		{
			if(b.Length == 1)
				return Min(a, b[0]);

			throw new Exception(
				"b.Length does not match the number of columns in a.");
		}
			
		double [,] ret = new double[rows,columns];

		for(i = 0; i < rows; i++)
			for(j = 0; j < columns; j++)
				ret[i,j] = Min(a[i,j], b[j]);
		return ret;
	}


	public static double[,]
	Min(double[] a, bool[,] b, int axis)
	{
		switch(axis)
		{
		case 1:
			return MinFirstAxis(a, b);
		case 2:
			return MinSecondAxis(a, b);
		default:
			throw new Exception("axis is not 1 or 2");
		}
	}


	/// <summary>
	/// Each a[i] is compared with every cell of row i of the bool matrix b.
	/// </summary>
	public static double[,]
	MinFirstAxis(double[] a, bool[,] b)
	{		 
		int i, j, rows, columns;

		GetMatBounds(b, out rows, out columns);
			
		if(rows != a.Length)
		{
			if(a.Length == 1)
				return Min(a[0], b);

			throw new Exception(
				"a.Length does not match the number of rows in b.");
		}
			
		double [,] ret = new double[rows,columns];

		for(i = 0; i < rows; i++)
			for(j = 0; j < columns; j++)
				ret[i,j] = Min(a[i], b[i,j]);
		return ret;
	}


	public static double[,]
	MinSecondAxis(double[] a, bool[,] b)
	{		 
		int i, j, rows, columns;

		GetMatBounds(b, out rows, out columns);
			
		// a.Length is compared with b's column count, and a single-entry a is spread over the
		// whole matrix.
		if(columns != a.Length)
		{
			if(a.Length == 1)
				return Min(a[0], b);

			throw new Exception(
				"a.Length does not match the number of columns in b.");
		}
			
		double [,] ret = new double[rows,columns];

		for(i = 0; i < rows; i++)
			for(j = 0; j < columns; j++)
				ret[i,j] = Min(a[j], b[i,j]);
		return ret;
	}


	public static double[,]
	Min(double a, bool[,] b)
	{	
		// The double scalar meets every converted bool cell of b, and the output has b's shape.
		int i, j, rows, columns;

		GetMatBounds(b, out rows, out columns);
			
		double [,] ret = new double[rows,columns];

		for(i = 0; i < rows; i++)
			for(j = 0; j < columns; j++)
				ret[i,j] = Min(a, b[i,j]);
		return ret;
	}


	public static double[,]
	Min(double[,] a, bool b)
	{
		int i, j, rows, columns;
			
		GetMatBounds(a, out rows, out columns);

		double [,] ret = new double[rows,columns];

		for(i = 0; i < rows; i++)
			for(j = 0; j < columns; j++)
				ret[i,j] = Min(a[i,j], b);
		return ret;
	}


	public static double[,]
	Min(double[,] a, bool[,] b)
	{		
		int i, j, rows, columns;			
		GetMatBounds(a, out rows, out columns);
		int rb, cb;
		GetMatBounds(b, out rb, out cb);
		// Shape test for a double and a bool matrix. A 1x1 on either side is unwrapped; anything
		// else must match exactly.
		if(rows != rb || columns != cb)
		{
			if(rows==1 && columns==1)
				return Min(a[0,0],b);
			if(rb == 1 && cb == 1)
				return Min(a,b[0,0]);
			throw new Exception("a and b are not the same shape.");
		}
		double [,] ret = new double[rows,columns];

		for(i = 0; i < rows; i++)
			for(j = 0; j < columns; j++)
				ret[i,j] = Min(a[i,j], b[i,j]);
		return ret;
	}


	/// <summary>
	/// Base case for two ints, reached by every int-only vector and matrix overload. It compares
	/// directly, with no conversion.
	/// </summary>
	public static int Min(int a, int b) {

		return Math.Min(a, b);
	}
		
	public static int[]
	Min(int a, int[] b)
	{
		int [] ret = new int[b.Length];
		for(int i = 0; i < ret.Length; i++)
			ret[i] = Min(a, b[i]);
		return ret;
	}
		
	public static int[]
	Min(int[] a, int b)
	{
		int [] ret = new int[a.Length];
		for(int i = 0; i < ret.Length; i++)
			ret[i] = Min(a[i], b);
		return ret;
	}
		
	public static int[]
	Min(int[] a, int[] b)
	{
		// For two int vectors, {4} with {1, 9} returns {1, 4}. Lengths 0 and 1 return an empty
		// array, and lengths 2 and 3 throw.
		if(a.Length != b.Length)
		{
			if(a.Length == 1)
				return Min(a[0], b);
			else if(b.Length == 1)
				return Min(a, b[0]);
			else
				throw new Exception("a.length != b.Length");
		}
		int [] ret = new int[a.Length];
		for(int i = 0; i < ret.Length; i++)
			ret[i] = Min(a[i], b[i]);
		return ret;
	}

	/// <summary>
	/// Dispatcher for an int matrix with an int vector. Everything stays int.
	/// </summary>
	public static int[,] Min(int[,] a, int[] b, int axis)
	{
		switch(axis)
		{
		case 1:
			return MinFirstAxis(a, b);
		case 2:
			return MinSecondAxis(a, b);
		default:
			throw new Exception("axis must be 1 or 2");
		}
	}


	static int[,]
	MinFirstAxis(int[,] a, int[] b)
	{		 
		int i, j, rows, columns;

		GetMatBounds(a, out rows, out columns);
			
		// b[i] serves row i. A one-entry b goes to Min(int[,], int) instead of indexing past its
		// end.
		if(rows != b.Length)
		{
			if(b.Length == 1)
				return Min(a, b[0]);

			throw new Exception(
				"b.Length does not equal the number of rows in a.");
		}
			
		int [,] ret = new int[rows,columns];

		for(i = 0; i < rows; i++)
			for(j = 0; j < columns; j++)
				ret[i,j] = Min(a[i,j], b[i]);
		return ret;
	}


	static int[,]
	MinSecondAxis(int[,] a, int[] b)
	{	
			 
		int i, j, rows, columns;

		GetMatBounds(a, out rows, out columns);
			
		// b[j] serves column j. A 2x5 a needs five entries or exactly one.
		if(columns != b.Length)
		{
			if(b.Length == 1)
				return Min(a, b[0]);

			throw new Exception(
				"b.Length does not match the number of columns in a.");
		}
			
		int [,] ret = new int[rows,columns];

		for(i = 0; i < rows; i++)
			for(j = 0; j < columns; j++)
				ret[i,j] = Min(a[i,j], b[j]);
		return ret;
	}


	public static int[,]
	Min(int[] a, int[,] b, int axis)
	{
		switch(axis)
		{
		case 1:
			return MinFirstAxis(a, b);
		case 2:
			return MinSecondAxis(a, b);
		default:
			throw new Exception("axis is not 1 or 2");
		}
	}


	public static int[,]
	MinFirstAxis(int[] a, int[,] b)
	{		 
		int i, j, rows, columns;

		GetMatBounds(b, out rows, out columns);
			
		// a[i] is applied across row i of b, so a must have one entry per row.
		if(rows != a.Length)
		{
			if(a.Length == 1)
				return Min(a[0], b);

			throw new Exception(
				"a.Length does not match the number of rows in b.");
		}
			
		int [,] ret = new int[rows,columns];

		for(i = 0; i < rows; i++)
			for(j = 0; j < columns; j++)
				ret[i,j] = Min(a[i], b[i,j]);
		return ret;
	}


	public static int[,]
	MinSecondAxis(int[] a, int[,] b)
	{		 
		int i, j, rows, columns;

		GetMatBounds(b, out rows, out columns);
			
		// a[j] is applied down column j of b, so a must have one entry per column.
		if(columns != a.Length)
		{
			if(a.Length == 1)
				return Min(a[0], b);

			throw new Exception(
				"a.Length does not match the number of columns in b.");
		}
			
		int [,] ret = new int[rows,columns];

		for(i = 0; i < rows; i++)
			for(j = 0; j < columns; j++)
				ret[i,j] = Min(a[j], b[i,j]);
		return ret;
	}


	public static int[,]
	Min(int a, int[,] b)
	{	
		// Each cell is Math.Min of the scalar and b[i,j], in b's shape.
		int i, j, rows, columns;

		GetMatBounds(b, out rows, out columns);
			
		int [,] ret = new int[rows,columns];

		for(i = 0; i < rows; i++)
			for(j = 0; j < columns; j++)
				ret[i,j] = Min(a, b[i,j]);
		return ret;
	}


	public static int[,]
	Min(int[,] a, int b)
	{
		int i, j, rows, columns;
			
		GetMatBounds(a, out rows, out columns);

		int [,] ret = new int[rows,columns];

		for(i = 0; i < rows; i++)
			for(j = 0; j < columns; j++)
				ret[i,j] = Min(a[i,j], b);
		return ret;
	}


	public static int[,]
	Min(int[,] a, int[,] b)
	{		
		int i, j, rows, columns;			
		GetMatBounds(a, out rows, out columns);
		int rb, cb;
		GetMatBounds(b, out rb, out cb);
		// Two int matrices must share a shape, unless one is 1x1 and can be unwrapped into a
		// scalar.
		if(rows != rb || columns != cb)
		{
			if(rows==1 && columns==1)
				return Min(a[0,0],b);
			if(rb == 1 && cb == 1)
				return Min(a,b[0,0]);
			throw new Exception("a and b are not the same shape.");
		}
		int [,] ret = new int[rows,columns];

		for(i = 0; i < rows; i++)
			for(j = 0; j < columns; j++)
				ret[i,j] = Min(a[i,j], b[i,j]);
		return ret;
	}


	public static double Min(int a, double b) {
		// Casting a to double is exact for every int value, so no precision is lost before the
		// comparison.
		return Math.Min((double) a, b);
	}
		
	public static double[]
	Min(int a, double[] b)
	{
		double [] ret = new double[b.Length];
		for(int i = 0; i < ret.Length; i++)
			ret[i] = Min(a, b[i]);
		return ret;
	}
		
	public static double[]
	Min(int[] a, double b)
	{
		double [] ret = new double[a.Length];
		for(int i = 0; i < ret.Length; i++)
			ret[i] = Min(a[i], b);
		return ret;
	}
		
	public static double[]
	Min(int[] a, double[] b)
	{
		// Mixed int and double vectors follow the same length rules, and the result is always
		// double.
		if(a.Length != b.Length)
		{
			if(a.Length == 1)
				return Min(a[0], b);
			else if(b.Length == 1)
				return Min(a, b[0]);
			else
				throw new Exception("a.length != b.Length");
		}
		double [] ret = new double[a.Length];
		for(int i = 0; i < ret.Length; i++)
			ret[i] = Min(a[i], b[i]);
		return ret;
	}

	/// <summary>
	/// Dispatcher for an int matrix with a double vector. It returns a double matrix.
	/// </summary>
	public static double[,] Min(int[,] a, double[] b, int axis)
	{
		switch(axis)
		{
		case 1:
			return MinFirstAxis(a, b);
		case 2:
			return MinSecondAxis(a, b);
		default:
			throw new Exception("axis must be 1 or 2");
		}
	}


	static double[,]
	MinFirstAxis(int[,] a, double[] b)
	{		 
		int i, j, rows, columns;

		GetMatBounds(a, out rows, out columns);
			
		// A single double in b is spread over the int matrix through Min(int[,], double).
		if(rows != b.Length)
		{
			if(b.Length == 1)
				return Min(a, b[0]);

			throw new Exception(
				"b.Length does not equal the number of rows in a.");
		}
			
		double [,] ret = new double[rows,columns];

		for(i = 0; i < rows; i++)
			for(j = 0; j < columns; j++)
				ret[i,j] = Min(a[i,j], b[i]);
		return ret;
	}


	static double[,]
	MinSecondAxis(int[,] a, double[] b)
	{	
			 
		int i, j, rows, columns;

		GetMatBounds(a, out rows, out columns);
			
		// b must supply one double per column of a, or a single value for all columns.
		if(columns != b.Length)
		{
			if(b.Length == 1)
				return Min(a, b[0]);

			throw new Exception(
				"b.Length does not match the number of columns in a.");
		}
			
		double [,] ret = new double[rows,columns];

		for(i = 0; i < rows; i++)
			for(j = 0; j < columns; j++)
				ret[i,j] = Min(a[i,j], b[j]);
		return ret;
	}


	public static double[,]
	Min(int[] a, double[,] b, int axis)
	{
		switch(axis)
		{
		case 1:
			return MinFirstAxis(a, b);
		case 2:
			return MinSecondAxis(a, b);
		default:
			throw new Exception("axis is not 1 or 2");
		}
	}


	public static double[,]
	MinFirstAxis(int[] a, double[,] b)
	{		 
		int i, j, rows, columns;

		GetMatBounds(b, out rows, out columns);
			
		// a[i] is widened to double and compared with every cell of row i of b.
		if(rows != a.Length)
		{
			if(a.Length == 1)
				return Min(a[0], b);

			throw new Exception(
				"a.Length does not match the number of rows in b.");
		}
			
		double [,] ret = new double[rows,columns];

		for(i = 0; i < rows; i++)
			for(j = 0; j < columns; j++)
				ret[i,j] = Min(a[i], b[i,j]);
		return ret;
	}


	public static double[,]
	MinSecondAxis(int[] a, double[,] b)
	{		 
		int i, j, rows, columns;

		GetMatBounds(b, out rows, out columns);
			
		// a[j] serves column j of b, and a single-entry a covers every column.
		if(columns != a.Length)
		{
			if(a.Length == 1)
				return Min(a[0], b);

			throw new Exception(
				"a.Length does not match the number of columns in b.");
		}
			
		double [,] ret = new double[rows,columns];

		for(i = 0; i < rows; i++)
			for(j = 0; j < columns; j++)
				ret[i,j] = Min(a[j], b[i,j]);
		return ret;
	}


	public static double[,]
	Min(int a, double[,] b)
	{	
		// Each int comparison widens a to double, and the result keeps b's shape.
		int i, j, rows, columns;

		GetMatBounds(b, out rows, out columns);
			
		double [,] ret = new double[rows,columns];

		for(i = 0; i < rows; i++)
			for(j = 0; j < columns; j++)
				ret[i,j] = Min(a, b[i,j]);
		return ret;
	}


	public static double[,]
	Min(int[,] a, double b)
	{
		int i, j, rows, columns;
			
		GetMatBounds(a, out rows, out columns);

		double [,] ret = new double[rows,columns];

		for(i = 0; i < rows; i++)
			for(j = 0; j < columns; j++)
				ret[i,j] = Min(a[i,j], b);
		return ret;
	}


	public static double[,]
	Min(int[,] a, double[,] b)
	{		
		int i, j, rows, columns;			
		GetMatBounds(a, out rows, out columns);
		int rb, cb;
		GetMatBounds(b, out rb, out cb);
		// Shape test for an int matrix and a double matrix. A 1x1 side is unwrapped to a scalar,
		// and any other difference throws.
		if(rows != rb || columns != cb)
		{
			if(rows==1 && columns==1)
				return Min(a[0,0],b);
			if(rb == 1 && cb == 1)
				return Min(a,b[0,0]);
			throw new Exception("a and b are not the same shape.");
		}
		double [,] ret = new double[rows,columns];

		for(i = 0; i < rows; i++)
			for(j = 0; j < columns; j++)
				ret[i,j] = Min(a[i,j], b[i,j]);
		return ret;
	}


	public static double Min(double a, int b) {
		// Mirrors the int-double scalar with the double first. Widening b is exact.
		return Math.Min(a, (double) b);
	}
		
	public static double[]
	Min(double a, int[] b)
	{
		double [] ret = new double[b.Length];
		for(int i = 0; i < ret.Length; i++)
			ret[i] = Min(a, b[i]);
		return ret;
	}
		
	public static double[]
	Min(double[] a, int b)
	{
		double [] ret = new double[a.Length];
		for(int i = 0; i < ret.Length; i++)
			ret[i] = Min(a[i], b);
		return ret;
	}
		
	public static double[]
	Min(double[] a, int[] b)
	{
		// {2.5} against {1, 3} spreads 2.5 and returns {1, 2.5}, while lengths 2 and 4 throw.
		if(a.Length != b.Length)
		{
			if(a.Length == 1)
				return Min(a[0], b);
			else if(b.Length == 1)
				return Min(a, b[0]);
			else
				throw new Exception("a.length != b.Length");
		}
		double [] ret = new double[a.Length];
		for(int i = 0; i < ret.Length; i++)
			ret[i] = Min(a[i], b[i]);
		return ret;
	}

	/// <summary>
	/// Dispatcher for a double matrix and an int vector. Axis 1 pairs b with rows and axis 2 with
	/// columns.
	/// </summary>
	public static double[,] Min(double[,] a, int[] b, int axis)
	{
		switch(axis)
		{
		case 1:
			return MinFirstAxis(a, b);
		case 2:
			return MinSecondAxis(a, b);
		default:
			throw new Exception("axis must be 1 or 2");
		}
	}}
}
