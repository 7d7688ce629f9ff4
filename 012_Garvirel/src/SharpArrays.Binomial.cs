using System;
using System.Windows.Forms;


namespace Garvirel
{
	/// <summary>
/// Allows easier parallel manipulations on arrays.
/// </summary>
public sealed partial class SharpArrays
{
	/// <summary>
/// Returns a Boolean array where each element is the result of scalar "=" between
/// the floating-point scalar a and the elements of the character array b.
/// </summary>
/// <param name="a"></param>
/// <param name="b"></param>
/// <returns></returns>
public static bool[] EQ(double a, char[] b)
{
	// Return a boolean for each.
	bool[] r = new bool[b.Length];
	// An empty b gives an empty result, so the scalar a is never compared.
	for(int i=0; i<r.Length; i++)
		r[i] = EQ(a, b[i]);
	return r;
} // EQ(double, char[])



/// <summary>
/// Returns a Boolean array where each element is the result of scalar "=" between
/// the elements of the floating-point array a and the character scalar b.
/// </summary>
/// <param name="a"></param>
/// <param name="b"></param>
/// <returns></returns>
public static bool[] EQ(double[] a, char b)
{
	// Return a boolean for each.
	bool[] r = new bool[a.Length];
	for(int i=0; i<r.Length; i++)
		r[i] = EQ(a[i], b);
	return r;
} // EQ(double[], char)


/// <summary>
/// Returns a Boolean array where each item is the result of scalar "=" between
/// the elements of the floating point and character arrays.
/// a must be a vector here.
/// </summary>
/// <param name="a"></param>
/// <param name="b"></param>
/// <returns></returns>
public static bool[] EQ(double[] a, char[] b)
{
	// The lengths only need to agree when neither side has exactly one element. A length-1 side is
	// applied to every element of the other. Because a is checked first, a length-1 a with an
	// empty b gives an empty result instead of throwing.
	if(a.Length != b.Length)
	{
		if(a.Length == 1)
			return EQ(a[0], b);
		else if(b.Length == 1)
			return EQ(a, b[0]);
		else
			throw new Exception("a.length != b.Length");
	} // if

	// Return a boolean for each.
	bool[] r = new bool[a.Length];
	// Equal lengths, including both empty, pair the elements by index. Two empty arrays give an
	// empty result.
	for(int i=0; i<r.Length; i++)
		r[i] = EQ(a[i], b[i]);
	return r;
} // EQ(double[], char[])


/// <summary>
/// Pervasive.
/// Returns a Boolean matrix where each element is the result of scalar "=" between
/// the along the given axis in the floating-point matrix, and the character vector b.
/// If axis is 1, then matrix rows are matched with the vector.
/// If axis is 2, then matrix columns are matched with the vector.
/// Any other axis throws an Exception.
/// </summary>
/// <param name="a"></param>
/// <param name="b"></param>
/// <returns></returns>
public static bool[,] EQ(double[,] a, char[] b, int axis)
{
	// Axis 1 pairs b[i] with every element of row i, and axis 2 pairs b[j] with every element of
	// column j. Any other value throws before either array is read.
	switch(axis)
	{
		case 1: // First axix
			return EQFirstAxis(a, b);
		case 2:
			return EQSecondAxis(a, b);
		default:
			throw new Exception("axis must be 1 or 2");
	}
} // EQ(double[,], char[])


/// <summary>
/// Returns a Boolean matrix where each element is the result of scalar "=" between
/// the rows in the floating-point matrix, and the character vector b.
/// </summary>
/// <param name="a"></param>
/// <param name="b"></param>
/// <returns></returns>
private static bool[,] EQFirstAxis(double[,] a, char[] b)
{
	int rows, cols;

	GetMatBounds(a, out rows, out cols);
	// A one-element b is applied to every element of a, so a 3x4 matrix with a one-element b gives
	// a 3x4 result. Any other length that differs from the row count throws.
	if(rows != b.Length)
	{
		if(b.Length == 1)
			return EQ(a, b[0]);
		else
			throw new Exception("b.Length does not equal the number of rows in a.");
	} // if

	// Each element of b is used across one whole row. For a 2x3 matrix and b of length 2, r[1,2]
	// compares a[1,2] with b[1].
	bool[,] r = new bool[rows, cols];
	for(int i=0; i<rows; i++)
		for(int j=0; j<cols; j++)
			r[i,j] = EQ(a[i,j], b[i]);
	return r;
} // EQFirstAxis(double[,], char[])


/// <summary>
/// Returns a Boolean matrix where each element is the result of scalar "=" between
/// the columns in the floating-point matrix and the character vector b.
/// </summary>
/// <param name="a"></param>
/// <param name="b"></param>
/// <returns></returns>
private static bool[,] EQSecondAxis(double[,] a, char[] b)
{
	int rows, cols;
	GetMatBounds(a, out rows, out cols);
	// The vector must match the number of columns here, not the number of rows. A one-element b is
	// still applied to every element.
	if(cols != b.Length)
	{
		if(b.Length == 1)
			return EQ(a, b[0]);
		else
			throw new Exception("b.Length does not match the number of columns in a.");
	} // if

	// Each element of b is used down one whole column. For a 2x3 matrix, b must have length 3, and
	// r[1,2] compares a[1,2] with b[2].
	bool[,] r = new bool[rows, cols];
	for(int i=0; i<rows; i++)
		for(int j=0; j<cols; j++)
			r[i,j] = EQ(a[i,j], b[j]);
	return r;
}


/// <summary>
/// Returns a Boolean matrix where each element is the result of the scalar "=" between
/// the elements of the floating-point vector a and the character matrix b.
/// If axis is 1, then matrix rows are matched with the vector.
/// If axis is 2, then matrix columns are matched with the vector.
/// Any other axis throws an exception.
/// </summary>
/// <param name="a"></param>
/// <param name="b"></param>
/// <returns></returns>
public static bool[,] EQ(double[] a, char[,] b, int axis)
{
	switch(axis)
	{
		case 1: // First axix
			return EQFirstAxis(a, b);
		case 2:
			return EQSecondAxis(a, b);
		default:
			throw new Exception("axis is not 1 or 2");
	}
} // EQ(double[], char, int)


/// <summary>
/// Returns a Boolean matrix where each element is the result of the scalar "=" between
/// the elements of the floating-point vector a and the rows of the character matrix b.
/// </summary>
/// <param name="a"></param>
/// <param name="b"></param>
/// <returns></returns>
public static bool[,] EQFirstAxis(double[] a, char[,] b)
{
	int rows, cols;
	GetMatBounds(b, out rows, out cols);
	// The vector a supplies one value per row of b. A one-element a falls back to the scalar form
	// and is compared with every character.
	if(rows != a.Length)
	{
		if(a.Length == 1)
			return EQ(a[0], b);
		else
			throw new Exception("a.Length does not match the number of rows in b.");
	} // if

	bool[,] r = new bool[rows, cols];
	for(int i=0; i<rows; i++)
		for(int j=0; j<cols; j++)
			r[i,j] = EQ(a[i], b[i,j]);
	return r;

} // EQFirstAxis(double[], char[,])


/// <summary>
/// Returns a Boolean matrix where each element is the result of scalar "=" between
/// the elements of the floating-point vector a and the columns of the character matrix b.
/// </summary>
/// <param name="a"></param>
/// <param name="b"></param>
/// <returns></returns>
public static bool[,] EQSecondAxis(double[] a, char[,] b)
{
	int rows, cols;
	GetMatBounds(b, out rows, out cols);
	// For the second axis, a must have one value per column of b. For a 2x3 matrix b, a needs
	// length 3, and r[0,2] compares a[2] with b[0,2].
	if(cols != a.Length)
	{
		if(a.Length == 1)
			return EQ(a[0], b);
		else
			throw new Exception("a.Length does not match the number of columns in b.");
	} // if

	bool[,] r = new bool[rows, cols];
	for(int i=0; i<rows; i++)
		for(int j=0; j<cols; j++)
			r[i,j] = EQ(a[j], b[i,j]);
	return r;
} // EQSecondAxis(double[], char[,])

/// <summary>
/// Returns a Boolean matrix where each element is the result of scalar "=" between
/// the elements of the floating-point scalar a and the matrix/scalar b.
/// </summary>
/// <param name="a"></param>
/// <param name="b"></param>
/// <returns></returns>
public static bool[,] EQ(double a, char[,] b)
{
	// The result always has the shape of b. An empty matrix gives an empty result without any
	// comparison.
	int rows, cols;
	GetMatBounds(b, out rows, out cols);
	bool[,] r = new bool[rows, cols];
	for(int i=0; i<rows; i++)
		for(int j=0; j<cols; j++)
			r[i,j] = EQ(a, b[i,j]);
	return r;
}


/// <summary>
/// Returns a Boolean matrix where each element is the result of scalar "=" between
/// the elements of the floating-point matrix/scalar a and the character scalar b.
/// </summary>
/// <param name="a"></param>
/// <param name="b"></param>
/// <returns></returns>
public static bool[,] EQ(double[,] a, char b)
{
	// The result always has the shape of a, with the one character compared against every element.
	int rows, cols;
	GetMatBounds(a, out rows, out cols);
	bool[,] r = new bool[rows, cols];
	for(int i=0; i<rows; i++)
		for(int j=0; j<cols; j++)
			r[i,j] = EQ(a[i,j], b);
	return r;
} // EQ(double[,], char)


/// <summary>
/// Returns a Boolean matrix where each element is the result of scalar "=" between
/// the elements of the floating-point matrix/scalar a,
/// and the character matrix/vector/scalar b.
/// </summary>
/// <param name="a"></param>
/// <param name="b"></param>
/// <returns></returns>
public static bool[,] EQ(double[,] a, char[,] b)
{
	int aRows, aCols, bRows, bCols;

	// Get matrix bounds.
	GetMatBounds(a, out aRows, out aCols);
	GetMatBounds(b, out bRows, out bCols);

	// Check for bound matches.
	if(aRows != bRows || aCols != bCols)
	{
		// A 1x1 matrix on either side is treated as a scalar, so a 1x1 a against a 2x3 b gives a
		// 2x3 result. The a side is tested first, and any other shape mismatch throws.
		if(aRows == 1 && aCols == 1)
			return EQ(a[0,0], b);
		else if(bRows == 1 && bCols == 1)
			return EQ(a, b[0,0]);		
		// Reached only when the shapes differ and neither side is 1x1.
		throw new Exception("a and b are not the same shape.");
	} // if

	// The shapes match here, so the result has the common shape and the elements are paired
	// position by position.
	bool[,] r = new bool[aRows, aCols];
	for(int i=0; i<aRows; i++)
		for(int j=0; j<aCols; j++)
			r[i,j] = EQ(a[i,j], b[i,j]);
	return r;
} // EQ(double[,], char[,])

/////////////////////////////////////////////////////////////////////
// Binomial "!"

/// <summary>
/// Calculates the mathematical "!" binomial operation of a by b.
/// </summary>
/// <param name="a"></param>
/// <param name="b"></param>
/// <returns></returns>
public static int Binomial(bool a, bool b)
{
	// Both Boolean arguments are converted with ToAplBool before the shared scalar routine is
	// called. Every Boolean overload below reaches the arithmetic through this conversion.
	return InternalBinomial(ToAplBool(a), ToAplBool(b));
}


/// <summary>
/// Computes a dyadic bool!bool for a scalar and array.
/// </summary>
/// <param name="a"></param>
/// <param name="b"></param>
/// <returns></returns>
public static int[] Binomial(bool a, bool[] b)
{
	int[] c = new int[b.Length];
	for(int i=0; i<c.Length; i++)
		c[i] = Binomial(a, b[i]);
	return c;
}


/// <summary>
/// Dyadic bool!bool for an array and scalar.
/// </summary>
/// <param name="a"></param>
/// <param name="b"></param>
/// <returns></returns>
public static int[] Binomial(bool[] a, bool b)
{
	int[] c = new int[a.Length];
	for(int i=0; i<c.Length; i++)
		c[i] = Binomial(a[i], b);
	return c;
}


/// <summary>
/// Dyadic bool!bool for a array and array.
/// </summary>
/// <param name="a"></param>
/// <param name="b"></param>
/// <returns></returns>
public static int[] Binomial(bool[] a, bool[] b)
{
	// This follows the same rule as EQ. A length-1 side is applied to every element of the other,
	// and any other mismatch throws.
	if(a.Length != b.Length)
	{
		if(a.Length == 1)
			return Binomial(a[0], b);
		else if(b.Length == 1)
			return Binomial(a, b[0]);
		else
			throw new Exception("a.length != b.Length");
	} // if

	int[] c = new int[a.Length];
	for(int i=0; i<c.Length; i++)
		c[i] = Binomial(a[i], b[i]);
	return c;
}


/// <summary>
/// bool!bool for matrix and vector.
/// </summary>
/// <param name="a"></param>
/// <param name="b"></param>
/// <returns></returns>
public static int[,] Binomial(bool[,] a, bool[] b, int axis)
{
	switch(axis)
	{
		case 1: // First axix
			return BinomialFirstAxis(a, b);
		case 2:
			return BinomialSecondAxis(a, b);
		default:
			throw new Exception("axis must be 1 or 2");
	}
} // Binomial(bool[,], bool[], int)



/// <summary>
/// Calculates the mathematical binomial operation of the matrix a by the vector b,
/// along the first axis.
/// </summary>
/// <param name="a"></param>
/// <param name="b"></param>
/// <returns></returns>
private static int[,] BinomialFirstAxis(bool[,] a, bool[] b)
{
	int rows, cols;
	GetMatBounds(a, out rows, out cols);
	// A one-element b is applied to the whole matrix. Otherwise b needs one value per row, and row
	// i uses b[i].
	if(rows != b.Length)
	{
		if(b.Length == 1)
			return Binomial(a, b[0]);
		else
			throw new Exception("b.Length does not equal the number of rows in a.");
	} // if

	int[,] r = new int[rows, cols];
	for(int i=0; i<rows; i++)
		for(int j=0; j<cols; j++)
			r[i,j] = Binomial(a[i,j], b[i]);
	return r;
}


/// <summary>
/// Calculates the mathematical binomial operation of the matrix a by the vector b,
/// along the second axis.
/// </summary>
/// <param name="a"></param>
/// <param name="b"></param>
/// <returns></returns>
private static int[,] BinomialSecondAxis(bool[,] a, bool[] b)
{
	int rows, cols;
	GetMatBounds(a, out rows, out cols);
	// For the second axis, b needs one value per column, and column j uses b[j].
	if(cols != b.Length)
	{
		if(b.Length == 1)
			return Binomial(a, b[0]);
		else
			throw new Exception("b.Length does not match the number of columns in a.");
	} // if

	int[,] r = new int[rows, cols];
	for(int i=0; i<rows; i++)
		for(int j=0; j<cols; j++)
			r[i,j] = Binomial(a[i,j], b[j]);
	return r;

}


/// <summary>
/// Binomial matrix for vector and matrix.
/// </summary>
/// <param name="a"></param>
/// <param name="b"></param>
/// <returns></returns>
public static int[,] Binomial(bool[] a, bool[,] b, int axis)
{
	switch(axis)
	{
		case 1: // First axix
			return BinomialFirstAxis(a, b);
		case 2:
			return BinomialSecondAxis(a, b);
		default:
			throw new Exception("axis is not 1 or 2");
	}
} // Binomial(bool[], bool[,], int)



/// <summary>
/// Computes a dyadic bool!bool for an array and matrix along the first axis.
/// </summary>
/// <param name="a"></param>
/// <param name="b"></param>
/// <returns></returns>
public static int[,] BinomialFirstAxis(bool[] a, bool[,] b)
{
	int rows, cols;
	GetMatBounds(b, out rows, out cols);
	// A one-element a is applied to every element of b. Otherwise a needs one value per row of b.
	if(rows != a.Length)
	{
		if(a.Length == 1)
			return Binomial(a[0], b);
		else
			throw new Exception("a.Length does not match the number of rows in b.");
	} // if

	int[,] r = new int[rows, cols];
	for(int i=0; i<rows; i++)
		for(int j=0; j<cols; j++)
			r[i,j] = Binomial(a[i], b[i,j]);
	return r;
	
} // BinomialFirstAxis(bool[], bool[,])



/// <summary>
/// Computes a dyadic bool!bool for an array and matrix along the second axis.
/// </summary>
/// <param name="a"></param>
/// <param name="b"></param>
/// <returns></returns>
public static int[,] BinomialSecondAxis(bool[] a, bool[,] b)
{
	int rows, cols;
	GetMatBounds(b, out rows, out cols);
	// The vector a is indexed by column here, so r[i,j] uses a[j].
	if(cols != a.Length)
	{
		if(a.Length == 1)
			return Binomial(a[0], b);
		else
			throw new Exception("a.Length does not match the number of columns in b.");

	} // if

	int[,] r = new int[rows, cols];
	for(int i=0; i<rows; i++)
		for(int j=0; j<cols; j++)
			r[i,j] = Binomial(a[j], b[i,j]);
	return r;
}


/// <summary>
/// Computes a dyadic bool!bool for a scalar and matrix.
/// </summary>
/// <param name="a"></param>
/// <param name="b"></param>
/// <returns></returns>
public static int[,] Binomial(bool a, bool[,] b)
{
	int rows, cols;
	GetMatBounds(b, out rows, out cols);
	int[,] r = new int[rows, cols];
	for(int i=0; i<rows; i++)
		for(int j=0; j<cols; j++)
			r[i,j] = Binomial(a, b[i,j]);
	return r;
}


/// <summary>
/// Computes a dyadic bool!bool for a matrix and scalar.
/// </summary>
/// <param name="a"></param>
/// <param name="b"></param>
/// <returns></returns>
public static int[,] Binomial(bool[,] a, bool b)
{
	int rows, cols;
	GetMatBounds(a, out rows, out cols);
	int[,] r = new int[rows, cols];
	for(int i=0; i<rows; i++)
		for(int j=0; j<cols; j++)
			r[i,j] = Binomial(a[i,j], b);
	return r;
}


/// <summary>
/// Computes a dyadic bool!bool for a matrix and a matrix.
/// </summary>
/// <param name="a"></param>
/// <param name="b"></param>
/// <returns></returns>
public static int[,] Binomial(bool[,] a, bool[,] b)
{
	int aRows, aCols, bRows, bCols;

	// Get matrix bounds.
	GetMatBounds(a, out aRows, out aCols);
	GetMatBounds(b, out bRows, out bCols);

	// Check for bound matches.
	if(aRows != bRows || aCols != bCols)
	{
		// A 1x1 matrix on either side acts as a scalar, and the a side is tested first. Any other
		// shape difference throws.
		if(aRows == 1 && aCols == 1)
			return Binomial(a[0,0], b);
		else if(bRows == 1 && bCols == 1)
			return Binomial(a, b[0,0]);		
		throw new Exception("a and b are not the same shape.");
	} // if

	int[,] r = new int[aRows, aCols];
	for(int i=0; i<aRows; i++)
		for(int j=0; j<aCols; j++)
			r[i,j] = Binomial(a[i,j], b[i,j]);
	return r;
} // Binomial

#region int!bool


/// <summary>
/// Dyadic int!bool for a scalar and scalar.
/// </summary>
/// <param name="a"></param>
/// <param name="b"></param>
/// <returns></returns>
public static int Binomial(bool a, int b)
{
	// Only the left argument needs converting; the integer right argument is passed as it is.
	return InternalBinomial(ToAplBool(a), b);
}


/// <summary>
/// Computes a dyadic int!bool for a scalar and array.
/// </summary>
/// <param name="a"></param>
/// <param name="b"></param>
/// <returns></returns>
public static int[] Binomial(bool a, int[] b)
{
	int[] c = new int[b.Length];
	for(int i=0; i<c.Length; i++)
		c[i] = Binomial(a, b[i]);
	return c;
}


/// <summary>
/// Dyadic int!bool for a array and scalar.
/// </summary>
/// <param name="a"></param>
/// <param name="b"></param>
/// <returns></returns>
public static int[] Binomial(bool[] a, int b)
{
	int[] c = new int[a.Length];
	for(int i=0; i<c.Length; i++)
		c[i] = Binomial(a[i], b);
	return c;
}


/// <summary>
/// Dyadic int!bool for a array and array.
/// </summary>
/// <param name="a"></param>
/// <param name="b"></param>
/// <returns></returns>
public static int[] Binomial(bool[] a, int[] b)
{
	// A length-1 side is applied to every element of the other. Any other length mismatch throws.
	if(a.Length != b.Length)
	{
		if(a.Length == 1)
			return Binomial(a[0], b);
		else if(b.Length == 1)
			return Binomial(a, b[0]);
		else
			throw new Exception("a.length != b.Length");
	} // if

	int[] c = new int[a.Length];
	for(int i=0; i<c.Length; i++)
		c[i] = Binomial(a[i], b[i]);
	return c;
}


/// <summary>
/// int!bool for matrix and vector.
/// </summary>
/// <param name="a"></param>
/// <param name="b"></param>
/// <returns></returns>
public static int[,] Binomial(bool[,] a, int[] b, int axis)
{
	switch(axis)
	{
		case 1: // First axix
			return BinomialFirstAxis(a, b);
		case 2:
			return BinomialSecondAxis(a, b);
		default:
			throw new Exception("axis must be 1 or 2");
	}
} // Binomial(bool[,], int[], int)



/// <summary>
/// Calculates the mathematical binomial operation of the matrix a by the vector b,
/// along the first axis.
/// </summary>
/// <param name="a"></param>
/// <param name="b"></param>
/// <returns></returns>
private static int[,] BinomialFirstAxis(bool[,] a, int[] b)
{
	int rows, cols;
	GetMatBounds(a, out rows, out cols);
	// A one-element b is applied to every element of a. Otherwise b needs one value per row of a.
	if(rows != b.Length)
	{
		if(b.Length == 1)
			return Binomial(a, b[0]);
		else
			throw new Exception("b.Length does not equal the number of rows in a.");
	} // if

	int[,] r = new int[rows, cols];
	for(int i=0; i<rows; i++)
		for(int j=0; j<cols; j++)
			r[i,j] = Binomial(a[i,j], b[i]);
	return r;
}


/// <summary>
/// Calculates the mathematical binomial operation of the matrix a by the vector b,
/// along the second axis.
/// </summary>
/// <param name="a"></param>
/// <param name="b"></param>
/// <returns></returns>
private static int[,] BinomialSecondAxis(bool[,] a, int[] b)
{
	int rows, cols;
	GetMatBounds(a, out rows, out cols);
	// Here b needs one value per column of a.
	if(cols != b.Length)
	{
		if(b.Length == 1)
			return Binomial(a, b[0]);
		else
			throw new Exception("b.Length does not match the number of columns in a.");
	} // if

	int[,] r = new int[rows, cols];
	for(int i=0; i<rows; i++)
		for(int j=0; j<cols; j++)
			r[i,j] = Binomial(a[i,j], b[j]);
	return r;

}


/// <summary>
/// int!bool matrix for vector and matrix.
/// </summary>
/// <param name="a"></param>
/// <param name="b"></param>
/// <returns></returns>
public static int[,] Binomial(bool[] a, int[,] b, int axis)
{
	switch(axis)
	{
		case 1: // First axix
			return BinomialFirstAxis(a, b);
		case 2:
			return BinomialSecondAxis(a, b);
		default:
			throw new Exception("axis is not 1 or 2");
	}
} // Binomial(bool[], int[,], int)



/// <summary>
/// Computes a dyadic int!bool for an array and matrix along the first axis.
/// </summary>
/// <param name="a"></param>
/// <param name="b"></param>
/// <returns></returns>
public static int[,] BinomialFirstAxis(bool[] a, int[,] b)
{
	int rows, cols;
	GetMatBounds(b, out rows, out cols);
	// A one-element a is applied to every element of b. Otherwise a needs one value per row of b.
	if(rows != a.Length)
	{
		if(a.Length == 1)
			return Binomial(a[0], b);
		else
			throw new Exception("a.Length does not match the number of rows in b.");
	} // if

	int[,] r = new int[rows, cols];
	for(int i=0; i<rows; i++)
		for(int j=0; j<cols; j++)
			r[i,j] = Binomial(a[i], b[i,j]);
	return r;
	
} // BinomialFirstAxis(bool[], int[,])



/// <summary>
/// Computes a dyadic int!bool for an array and matrix along the second axis.
/// </summary>
/// <param name="a"></param>
/// <param name="b"></param>
/// <returns></returns>
public static int[,] BinomialSecondAxis(bool[] a, int[,] b)
{
	int rows, cols;
	GetMatBounds(b, out rows, out cols);
	// Here a needs one value per column of b, and a[j] is used for column j.
	if(cols != a.Length)
	{
		if(a.Length == 1)
			return Binomial(a[0], b);
		else
			throw new Exception("a.Length does not match the number of columns in b.");

	} // if

	int[,] r = new int[rows, cols];
	for(int i=0; i<rows; i++)
		for(int j=0; j<cols; j++)
			r[i,j] = Binomial(a[j], b[i,j]);
	return r;
}


/// <summary>
/// Computes a dyadic int!bool for a scalar and matrix.
/// </summary>
/// <param name="a"></param>
/// <param name="b"></param>
/// <returns></returns>
public static int[,] Binomial(bool a, int[,] b)
{
	int rows, cols;
	GetMatBounds(b, out rows, out cols);
	int[,] r = new int[rows, cols];
	for(int i=0; i<rows; i++)
		for(int j=0; j<cols; j++)
			r[i,j] = Binomial(a, b[i,j]);
	return r;
}


/// <summary>
/// Computes a dyadic int!bool for a matrix and scalar.
/// </summary>
/// <param name="a"></param>
/// <param name="b"></param>
/// <returns></returns>
public static int[,] Binomial(bool[,] a, int b)
{
	int rows, cols;
	GetMatBounds(a, out rows, out cols);
	int[,] r = new int[rows, cols];
	for(int i=0; i<rows; i++)
		for(int j=0; j<cols; j++)
			r[i,j] = Binomial(a[i,j], b);
	return r;
}


/// <summary>
/// Computes a dyadic int!bool for a matrix and a matrix.
/// </summary>
/// <param name="a"></param>
/// <param name="b"></param>
/// <returns></returns>
public static int[,] Binomial(bool[,] a, int[,] b)
{
	int aRows, aCols, bRows, bCols;

	// Get matrix bounds.
	GetMatBounds(a, out aRows, out aCols);
	GetMatBounds(b, out bRows, out bCols);

	// Check for bound matches.
	if(aRows != bRows || aCols != bCols)
	{
		// A 1x1 matrix on either side acts as a scalar. Any other shape difference throws.
		if(aRows == 1 && aCols == 1)
			return Binomial(a[0,0], b);
		else if(bRows == 1 && bCols == 1)
			return Binomial(a, b[0,0]);		
		throw new Exception("a and b are not the same shape.");
	} // if

	int[,] r = new int[aRows, aCols];
	for(int i=0; i<aRows; i++)
		for(int j=0; j<aCols; j++)
			r[i,j] = Binomial(a[i,j], b[i,j]);
	return r;
} // Binomial


#endregion
// End int!bool


#region real!bool
/////////////////////////////////////////////////////////////////////
// Binomial "!" for floats.

/// <summary>
/// Dyadic flt!bool for a scalar and scalar.
/// </summary>
/// <param name="a"></param>
/// <param name="b"></param>
/// <returns></returns>
public static double Binomial(bool a, double b)
{
	// The cast to double makes this call use the double overload of InternalBinomial, so the
	// result keeps floating-point precision instead of integer arithmetic.
	return InternalBinomial((double)ToAplBool(a), b);
}


/// <summary>
/// Computes a dyadic flt!bool for a scalar and array.
/// </summary>
/// <param name="a"></param>
/// <param name="b"></param>
/// <returns></returns>
public static double[] Binomial(bool a, double[] b)
{
	double[] c = new double[b.Length];
	for(int i=0; i<c.Length; i++)
		c[i] = Binomial(a, b[i]);
	return c;
}


/// <summary>
/// Dyadic flt!bool for a array and scalar.
/// </summary>
/// <param name="a"></param>
/// <param name="b"></param>
/// <returns></returns>
public static double[] Binomial(bool[] a, double b)
{
	double[] c = new double[a.Length];
	for(int i=0; i<c.Length; i++)
		c[i] = Binomial(a[i], b);
	return c;
}


/// <summary>
/// Dyadic flt!bool for a array and array.
/// </summary>
/// <param name="a"></param>
/// <param name="b"></param>
/// <returns></returns>
public static double[] Binomial(bool[] a, double[] b)
{
	// A length-1 side is applied to every element of the other. Any other length mismatch throws.
	if(a.Length != b.Length)
	{
		if(a.Length == 1)
			return Binomial(a[0], b);
		else if(b.Length == 1)
			return Binomial(a, b[0]);
		else
			throw new Exception("a.length != b.Length");
	} // if

	double[] c = new double[a.Length];
	for(int i=0; i<c.Length; i++)
		c[i] = Binomial(a[i], b[i]);
	return c;
}


/// <summary>
/// flt!bool for matrix and vector.
/// </summary>
/// <param name="a"></param>
/// <param name="b"></param>
/// <returns></returns>
public static double[,] Binomial(bool[,] a, double[] b, int axis)
{
	switch(axis)
	{
		case 1: // First axix
			return BinomialFirstAxis(a, b);
		case 2:
			return BinomialSecondAxis(a, b);
		default:
			throw new Exception("axis must be 1 or 2");
	}
} // Binomial(bool[,], double[], int)



/// <summary>
/// Calculates the mathematical binomial operation of the matrix a by the vector b,
/// along the first axis.
/// </summary>
/// <param name="a"></param>
/// <param name="b"></param>
/// <returns></returns>
private static double[,] BinomialFirstAxis(bool[,] a, double[] b)
{
	int rows, cols;
	GetMatBounds(a, out rows, out cols);
	// A one-element b is applied to every element of a. Otherwise b needs one value per row of a.
	if(rows != b.Length)
	{
		if(b.Length == 1)
			return Binomial(a, b[0]);
		else
			throw new Exception("b.Length does not equal the number of rows in a.");
	} // if

	double[,] r = new double[rows, cols];
	for(int i=0; i<rows; i++)
		for(int j=0; j<cols; j++)
			r[i,j] = Binomial(a[i,j], b[i]);
	return r;
}


/// <summary>
/// Calculates the mathematical binomial operation of the matrix a by the vector b,
/// along the second axis.
/// </summary>
/// <param name="a"></param>
/// <param name="b"></param>
/// <returns></returns>
private static double[,] BinomialSecondAxis(bool[,] a, double[] b)
{
	int rows, cols;
	GetMatBounds(a, out rows, out cols);
	// Here b needs one value per column of a.
	if(cols != b.Length)
	{
		if(b.Length == 1)
			return Binomial(a, b[0]);
		else
			throw new Exception("b.Length does not match the number of columns in a.");
	} // if

	double[,] r = new double[rows, cols];
	for(int i=0; i<rows; i++)
		for(int j=0; j<cols; j++)
			r[i,j] = Binomial(a[i,j], b[j]);
	return r;

}


/// <summary>
/// flt!bool matrix for vector and matrix.
/// </summary>
/// <param name="a"></param>
/// <param name="b"></param>
/// <returns></returns>
public static double[,] Binomial(bool[] a, double[,] b, int axis)
{
	switch(axis)
	{
		case 1: // First axix
			return BinomialFirstAxis(a, b);
		case 2:
			return BinomialSecondAxis(a, b);
		default:
			throw new Exception("axis is not 1 or 2");
	}
} // Binomial(bool[], double[,], int)



/// <summary>
/// Computes a dyadic flt!bool for an array and matrix along the first axis.
/// </summary>
/// <param name="a"></param>
/// <param name="b"></param>
/// <returns></returns>
public static double[,] BinomialFirstAxis(bool[] a, double[,] b)
{
	int rows, cols;
	GetMatBounds(b, out rows, out cols);
	// A one-element a is applied to every element of b. Otherwise a needs one value per row of b.
	if(rows != a.Length)
	{
		if(a.Length == 1)
			return Binomial(a[0], b);
		else
			throw new Exception("a.Length does not match the number of rows in b.");
	} // if

	double[,] r = new double[rows, cols];
	for(int i=0; i<rows; i++)
		for(int j=0; j<cols; j++)
			r[i,j] = Binomial(a[i], b[i,j]);
	return r;
	
} // BinomialFirstAxis(bool[], double[,])



/// <summary>
/// Computes a dyadic flt!bool for an array and matrix along the second axis.
/// </summary>
/// <param name="a"></param>
/// <param name="b"></param>
/// <returns></returns>
public static double[,] BinomialSecondAxis(bool[] a, double[,] b)
{
	int rows, cols;
	GetMatBounds(b, out rows, out cols);
	// Here a needs one value per column of b, and a[j] is used for column j.
	if(cols != a.Length)
	{
		if(a.Length == 1)
			return Binomial(a[0], b);
		else
			throw new Exception("a.Length does not match the number of columns in b.");

	} // if

	double[,] r = new double[rows, cols];
	for(int i=0; i<rows; i++)
		for(int j=0; j<cols; j++)
			r[i,j] = Binomial(a[j], b[i,j]);
	return r;
}


/// <summary>
/// Computes a dyadic flt!bool for a scalar and matrix.
/// </summary>
/// <param name="a"></param>
/// <param name="b"></param>
/// <returns></returns>
public static double[,] Binomial(bool a, double[,] b)
{
	int rows, cols;
	GetMatBounds(b, out rows, out cols);
	double[,] r = new double[rows, cols];
	for(int i=0; i<rows; i++)
		for(int j=0; j<cols; j++)
			r[i,j] = Binomial(a, b[i,j]);
	return r;
}


/// <summary>
/// Computes a dyadic flt!bool for a matrix and scalar.
/// </summary>
/// <param name="a"></param>
/// <param name="b"></param>
/// <returns></returns>
public static double[,] Binomial(bool[,] a, double b)
{
	int rows, cols;
	GetMatBounds(a, out rows, out cols);
	double[,] r = new double[rows, cols];
	for(int i=0; i<rows; i++)
		for(int j=0; j<cols; j++)
			r[i,j] = Binomial(a[i,j], b);
	return r;
}


/// <summary>
/// Computes a dyadic flt!bool for a matrix and a matrix.
/// </summary>
/// <param name="a"></param>
/// <param name="b"></param>
/// <returns></returns>
public static double[,] Binomial(bool[,] a, double[,] b)
{
	int aRows, aCols, bRows, bCols;

	// Get matrix bounds.
	GetMatBounds(a, out aRows, out aCols);
	GetMatBounds(b, out bRows, out bCols);

	// Check for bound matches.
	if(aRows != bRows || aCols != bCols)
	{
		// A 1x1 matrix on either side acts as a scalar. Any other shape difference throws.
		if(aRows == 1 && aCols == 1)
			return Binomial(a[0,0], b);
		else if(bRows == 1 && bCols == 1)
			return Binomial(a, b[0,0]);		
		throw new Exception("a and b are not the same shape.");
	} // if

	double[,] r = new double[aRows, aCols];
	for(int i=0; i<aRows; i++)
		for(int j=0; j<aCols; j++)
			r[i,j] = Binomial(a[i,j], b[i,j]);
	return r;
} // Binomial


// End flt!bool
#endregion

#region bool!int
/////////////////////////////////////////////////////////////////////
// Binomial "!" with an integer left argument and a Boolean right argument.

/// <summary>
/// Dyadic bool!int for a scalar and scalar.
/// </summary>
/// <param name="a"></param>
/// <param name="b"></param>
/// <returns></returns>
public static int Binomial(int a, bool b)
{
	// Only the right Boolean argument is converted; the integer left argument is passed as it is.
	return InternalBinomial(a, ToAplBool(b));
}


/// <summary>
/// Computes a dyadic bool!int for a scalar and array.
/// </summary>
/// <param name="a"></param>
/// <param name="b"></param>
/// <returns></returns>
public static int[] Binomial(int a, bool[] b)
{
	int[] c = new int[b.Length];
	for(int i=0; i<c.Length; i++)
		c[i] = Binomial(a, b[i]);
	return c;
}


/// <summary>
/// Dyadic bool!int for an array and scalar.
/// </summary>
/// <param name="a"></param>
/// <param name="b"></param>
/// <returns></returns>
public static int[] Binomial(int[] a, bool b)
{
	int[] c = new int[a.Length];
	for(int i=0; i<c.Length; i++)
		c[i] = Binomial(a[i], b);
	return c;
}


/// <summary>
/// Dyadic bool!int for an array and array.
/// </summary>
/// <param name="a"></param>
/// <param name="b"></param>
/// <returns></returns>
public static int[] Binomial(int[] a, bool[] b)
{
	// A length-1 side is applied to every element of the other. Any other length mismatch throws.
	if(a.Length != b.Length)
	{
		if(a.Length == 1)
			return Binomial(a[0], b);
		else if(b.Length == 1)
			return Binomial(a, b[0]);
		else
			throw new Exception("a.length != b.Length");
	} // if

	int[] c = new int[a.Length];
	for(int i=0; i<c.Length; i++)
		c[i] = Binomial(a[i], b[i]);
	return c;
}


/// <summary>
/// bool!int for matrix and vector.
/// </summary>
/// <param name="a"></param>
/// <param name="b"></param>
/// <returns></returns>
public static int[,] Binomial(int[,] a, bool[] b, int axis)
{
	switch(axis)
	{
		case 1: // First axis
			return BinomialFirstAxis(a, b);
		case 2:
			return BinomialSecondAxis(a, b);
		default:
			throw new Exception("axis must be 1 or 2");
	}
} // Binomial(int[,], bool[], int)



/// <summary>
/// Applies the binomial operation to each row of the integer matrix a
/// with the matching element of the Boolean vector b.
/// </summary>
/// <param name="a"></param>
/// <param name="b"></param>
/// <returns></returns>
private static int[,] BinomialFirstAxis(int[,] a, bool[] b)
{
	int rows, cols;
	GetMatBounds(a, out rows, out cols);
	// A one-element b is applied to every element of a. Otherwise b needs one value per row of a.
	if(rows != b.Length)
	{
		if(b.Length == 1)
			return Binomial(a, b[0]);
		else
			throw new Exception("b.Length does not equal the number of rows in a.");
	} // if

	int[,] r = new int[rows, cols];
	for(int i=0; i<rows; i++)
		for(int j=0; j<cols; j++)
			r[i,j] = Binomial(a[i,j], b[i]);
	return r;
}


/// <summary>
/// Applies the binomial operation to each column of the integer matrix a
/// with the matching element of the Boolean vector b.
/// </summary>
/// <param name="a"></param>
/// <param name="b"></param>
/// <returns></returns>
private static int[,] BinomialSecondAxis(int[,] a, bool[] b)
{
	int rows, cols;
	GetMatBounds(a, out rows, out cols);
	// Here b needs one value per column of a.
	if(cols != b.Length)
	{
		if(b.Length == 1)
			return Binomial(a, b[0]);
		else
			throw new Exception("b.Length does not match the number of columns in a.");
	} // if

	int[,] r = new int[rows, cols];
	for(int i=0; i<rows; i++)
		for(int j=0; j<cols; j++)
			r[i,j] = Binomial(a[i,j], b[j]);
	return r;
}


/// <summary>
/// bool!int for vector and matrix.
/// </summary>
/// <param name="a"></param>
/// <param name="b"></param>
/// <returns></returns>
public static int[,] Binomial(int[] a, bool[,] b, int axis)
{
	switch(axis)
	{
		case 1: // First axis
			return BinomialFirstAxis(a, b);
		case 2:
			return BinomialSecondAxis(a, b);
		default:
			throw new Exception("axis is not 1 or 2");
	}
} // Binomial(int[], bool[,], int)



/// <summary>
/// Computes a dyadic bool!int for an array and matrix along the first axis.
/// </summary>
/// <param name="a"></param>
/// <param name="b"></param>
/// <returns></returns>
public static int[,] BinomialFirstAxis(int[] a, bool[,] b)
{
	int rows, cols;
	GetMatBounds(b, out rows, out cols);
	// A one-element a is applied to every element of b. Otherwise a needs one value per row of b.
	if(rows != a.Length)
	{
		if(a.Length == 1)
			return Binomial(a[0], b);
		else
			throw new Exception("a.Length does not match the number of rows in b.");
	} // if

	int[,] r = new int[rows, cols];
	for(int i=0; i<rows; i++)
		for(int j=0; j<cols; j++)
			r[i,j] = Binomial(a[i], b[i,j]);
	return r;
} // BinomialFirstAxis(int[], bool[,])



/// <summary>
/// Computes a dyadic bool!int for an array and matrix along the second axis.
/// </summary>
/// <param name="a"></param>
/// <param name="b"></param>
/// <returns></returns>
public static int[,] BinomialSecondAxis(int[] a, bool[,] b)
{
	int rows, cols;
	GetMatBounds(b, out rows, out cols);
	// Here a needs one value per column of b, and a[j] is used for column j.
	if(cols != a.Length)
	{
		if(a.Length == 1)
			return Binomial(a[0], b);
		else
			throw new Exception("a.Length does not match the number of columns in b.");
	} // if

	int[,] r = new int[rows, cols];
	for(int i=0; i<rows; i++)
		for(int j=0; j<cols; j++)
			r[i,j] = Binomial(a[j], b[i,j]);
	return r;
}


/// <summary>
/// Computes a dyadic bool!int for a scalar and matrix.
/// </summary>
/// <param name="a"></param>
/// <param name="b"></param>
/// <returns></returns>
public static int[,] Binomial(int a, bool[,] b)
{
	int rows, cols;
	GetMatBounds(b, out rows, out cols);
	int[,] r = new int[rows, cols];
	for(int i=0; i<rows; i++)
		for(int j=0; j<cols; j++)
			r[i,j] = Binomial(a, b[i,j]);
	return r;
}


/// <summary>
/// Computes a dyadic bool!int for a matrix and scalar.
/// </summary>
/// <param name="a"></param>
/// <param name="b"></param>
/// <returns></returns>
public static int[,] Binomial(int[,] a, bool b)
{
	int rows, cols;
	GetMatBounds(a, out rows, out cols);
	int[,] r = new int[rows, cols];
	for(int i=0; i<rows; i++)
		for(int j=0; j<cols; j++)
			r[i,j] = Binomial(a[i,j], b);
	return r;
}


/// <summary>
/// Computes a dyadic bool!int for a matrix and a matrix.
/// </summary>
/// <param name="a"></param>
/// <param name="b"></param>
/// <returns></returns>
public static int[,] Binomial(int[,] a, bool[,] b)
{
	int aRows, aCols, bRows, bCols;

	// Get matrix bounds.
	GetMatBounds(a, out aRows, out aCols);
	GetMatBounds(b, out bRows, out bCols);

	// A single-element argument is applied to every element of the other.
	if(aRows != bRows || aCols != bCols)
	{
		// The a side is tested first, so when a is 1x1 the scalar form runs even if b is also a
		// single element of another shape.
		if(aRows == 1 && aCols == 1)
			return Binomial(a[0,0], b);
		else if(bRows == 1 && bCols == 1)
			return Binomial(a, b[0,0]);
		throw new Exception("a and b are not the same shape.");
	} // if

	int[,] r = new int[aRows, aCols];
	for(int i=0; i<aRows; i++)
		for(int j=0; j<aCols; j++)
			r[i,j] = Binomial(a[i,j], b[i,j]);
	return r;
} // Binomial

// End bool!int
#endregion

#region bool!flt
/////////////////////////////////////////////////////////////////////
// Binomial "!" with a floating-point left argument and a Boolean right argument.

/// <summary>
/// Dyadic bool!flt for a scalar and scalar.
/// </summary>
/// <param name="a"></param>
/// <param name="b"></param>
/// <returns></returns>
public static double Binomial(double a, bool b)
{
	// The converted Boolean is cast to double so that the double overload of InternalBinomial is
	// the one called.
	return InternalBinomial(a, (double)ToAplBool(b));
}


/// <summary>
/// Computes a dyadic bool!flt for a scalar and array.
/// </summary>
/// <param name="a"></param>
/// <param name="b"></param>
/// <returns></returns>
public static double[] Binomial(double a, bool[] b)
{
	double[] c = new double[b.Length];
	for(int i=0; i<c.Length; i++)
		c[i] = Binomial(a, b[i]);
	return c;
}


/// <summary>
/// Dyadic bool!flt for an array and scalar.
/// </summary>
/// <param name="a"></param>
/// <param name="b"></param>
/// <returns></returns>
public static double[] Binomial(double[] a, bool b)
{
	double[] c = new double[a.Length];
	for(int i=0; i<c.Length; i++)
		c[i] = Binomial(a[i], b);
	return c;
}


/// <summary>
/// Dyadic bool!flt for an array and array.
/// </summary>
/// <param name="a"></param>
/// <param name="b"></param>
/// <returns></returns>
public static double[] Binomial(double[] a, bool[] b)
{
	// A length-1 side is applied to every element of the other. Any other length mismatch throws.
	if(a.Length != b.Length)
	{
		if(a.Length == 1)
			return Binomial(a[0], b);
		else if(b.Length == 1)
			return Binomial(a, b[0]);
		else
			throw new Exception("a.length != b.Length");
	} // if

	double[] c = new double[a.Length];
	for(int i=0; i<c.Length; i++)
		c[i] = Binomial(a[i], b[i]);
	return c;
}


/// <summary>
/// bool!flt for matrix and vector.
/// </summary>
/// <param name="a"></param>
/// <param name="b"></param>
/// <returns></returns>
public static double[,] Binomial(double[,] a, bool[] b, int axis)
{
	switch(axis)
	{
		case 1: // First axis
			return BinomialFirstAxis(a, b);
		case 2:
			return BinomialSecondAxis(a, b);
		default:
			throw new Exception("axis must be 1 or 2");
	}
} // Binomial(double[,], bool[], int)



/// <summary>
/// Applies the binomial operation to each row of the floating-point matrix a
/// with the matching element of the Boolean vector b.
/// </summary>
/// <param name="a"></param>
/// <param name="b"></param>
/// <returns></returns>
private static double[,] BinomialFirstAxis(double[,] a, bool[] b)
{
	int rows, cols;
	GetMatBounds(a, out rows, out cols);
	// A one-element b is applied to every element of a. Otherwise b needs one value per row of a.
	if(rows != b.Length)
	{
		if(b.Length == 1)
			return Binomial(a, b[0]);
		else
			throw new Exception("b.Length does not equal the number of rows in a.");
	} // if

	double[,] r = new double[rows, cols];
	for(int i=0; i<rows; i++)
		for(int j=0; j<cols; j++)
			r[i,j] = Binomial(a[i,j], b[i]);
	return r;
}


/// <summary>
/// Applies the binomial operation to each column of the floating-point matrix a
/// with the matching element of the Boolean vector b.
/// </summary>
/// <param name="a"></param>
/// <param name="b"></param>
/// <returns></returns>
private static double[,] BinomialSecondAxis(double[,] a, bool[] b)
{
	int rows, cols;
	GetMatBounds(a, out rows, out cols);
	// Here b needs one value per column of a.
	if(cols != b.Length)
	{
		if(b.Length == 1)
			return Binomial(a, b[0]);
		else
			throw new Exception("b.Length does not match the number of columns in a.");
	} // if

	double[,] r = new double[rows, cols];
	for(int i=0; i<rows; i++)
		for(int j=0; j<cols; j++)
			r[i,j] = Binomial(a[i,j], b[j]);
	return r;
}


/// <summary>
/// bool!flt for vector and matrix.
/// </summary>
/// <param name="a"></param>
/// <param name="b"></param>
/// <returns></returns>
public static double[,] Binomial(double[] a, bool[,] b, int axis)
{
	switch(axis)
	{
		case 1: // First axis
			return BinomialFirstAxis(a, b);
		case 2:
			return BinomialSecondAxis(a, b);
		default:
			throw new Exception("axis is not 1 or 2");
	}
} // Binomial(double[], bool[,], int)



/// <summary>
/// Computes a dyadic bool!flt for an array and matrix along the first axis.
/// </summary>
/// <param name="a"></param>
/// <param name="b"></param>
/// <returns></returns>
public static double[,] BinomialFirstAxis(double[] a, bool[,] b)
{
	int rows, cols;
	GetMatBounds(b, out rows, out cols);
	// A one-element a is applied to every element of b. Otherwise a needs one value per row of b.
	if(rows != a.Length)
	{
		if(a.Length == 1)
			return Binomial(a[0], b);
		else
			throw new Exception("a.Length does not match the number of rows in b.");
	} // if

	double[,] r = new double[rows, cols];
	for(int i=0; i<rows; i++)
		for(int j=0; j<cols; j++)
			r[i,j] = Binomial(a[i], b[i,j]);
	return r;
} // BinomialFirstAxis(double[], bool[,])



/// <summary>
/// Computes a dyadic bool!flt for an array and matrix along the second axis.
/// </summary>
/// <param name="a"></param>
/// <param name="b"></param>
/// <returns></returns>
public static double[,] BinomialSecondAxis(double[] a, bool[,] b)
{
	int rows, cols;
	GetMatBounds(b, out rows, out cols);
	// Here a needs one value per column of b, and a[j] is used for column j.
	if(cols != a.Length)
	{
		if(a.Length == 1)
			return Binomial(a[0], b);
		else
			throw new Exception("a.Length does not match the number of columns in b.");
	} // if

	double[,] r = new double[rows, cols];
	for(int i=0; i<rows; i++)
		for(int j=0; j<cols; j++)
			r[i,j] = Binomial(a[j], b[i,j]);
	return r;
}


/// <summary>
/// Computes a dyadic bool!flt for a scalar and matrix.
/// </summary>
/// <param name="a"></param>
/// <param name="b"></param>
/// <returns></returns>
public static double[,] Binomial(double a, bool[,] b)
{
	int rows, cols;
	GetMatBounds(b, out rows, out cols);
	double[,] r = new double[rows, cols];
	for(int i=0; i<rows; i++)
		for(int j=0; j<cols; j++)
			r[i,j] = Binomial(a, b[i,j]);
	return r;
}


/// <summary>
/// Computes a dyadic bool!flt for a matrix and scalar.
/// </summary>
/// <param name="a"></param>
/// <param name="b"></param>
/// <returns></returns>
public static double[,] Binomial(double[,] a, bool b)
{
	int rows, cols;
	GetMatBounds(a, out rows, out cols);
	double[,] r = new double[rows, cols];
	for(int i=0; i<rows; i++)
		for(int j=0; j<cols; j++)
			r[i,j] = Binomial(a[i,j], b);
	return r;
}


/// <summary>
/// Computes a dyadic bool!flt for a matrix and a matrix.
/// </summary>
/// <param name="a"></param>
/// <param name="b"></param>
/// <returns></returns>
public static double[,] Binomial(double[,] a, bool[,] b)
{
	int aRows, aCols, bRows, bCols;

	// Get matrix bounds.
	GetMatBounds(a, out aRows, out aCols);
	GetMatBounds(b, out bRows, out bCols);

	// A single-element argument is applied to every element of the other.
	if(aRows != bRows || aCols != bCols)
	{
		// A 1x1 matrix on either side acts as a scalar. Any other shape difference throws.
		if(aRows == 1 && aCols == 1)
			return Binomial(a[0,0], b);
		else if(bRows == 1 && bCols == 1)
			return Binomial(a, b[0,0]);
		throw new Exception("a and b are not the same shape.");
	} // if

	double[,] r = new double[aRows, aCols];
	for(int i=0; i<aRows; i++)
		for(int j=0; j<aCols; j++)
			r[i,j] = Binomial(a[i,j], b[i,j]);
	return r;
} // Binomial

// End bool!flt
#endregion

#region int!int
/////////////////////////////////////////////////////////////////////
// Binomial "!" for ints.

/// <summary>
/// Dyadic int!int for a scalar and scalar.
/// </summary>
/// <param name="a"></param>
/// <param name="b"></param>
/// <returns></returns>
public static int Binomial(int a, int b)
{
	// Both integers are passed directly to the shared scalar routine, with no conversion.
	return InternalBinomial(a, b);
}


/// <summary>
/// Computes a dyadic int!int for a scalar and array.
/// </summary>
/// <param name="a"></param>
/// <param name="b"></param>
/// <returns></returns>
public static int[] Binomial(int a, int[] b)
{
	int[] c = new int[b.Length];
	for(int i=0; i<c.Length; i++)
		c[i] = Binomial(a, b[i]);
	return c;
}


/// <summary>
/// Dyadic int!int for a array and scalar.
/// </summary>
/// <param name="a"></param>
/// <param name="b"></param>
/// <returns></returns>
public static int[] Binomial(int[] a, int b)
{
	int[] c = new int[a.Length];
	for(int i=0; i<c.Length; i++)
		c[i] = Binomial(a[i], b);
	return c;
}


/// <summary>
/// Dyadic int!int for a array and array.
/// </summary>
/// <param name="a"></param>
/// <param name="b"></param>
/// <returns></returns>
public static int[] Binomial(int[] a, int[] b)
{
	// A length-1 side is applied to every element of the other. Any other length mismatch throws.
	if(a.Length != b.Length)
	{
		if(a.Length == 1)
			return Binomial(a[0], b);
		else if(b.Length == 1)
			return Binomial(a, b[0]);
		else
			throw new Exception("a.length != b.Length");
	} // if

	int[] c = new int[a.Length];
	for(int i=0; i<c.Length; i++)
		c[i] = Binomial(a[i], b[i]);
	return c;
}


/// <summary>
/// int!int for matrix and vector.
/// </summary>
/// <param name="a"></param>
/// <param name="b"></param>
/// <returns></returns>
public static int[,] Binomial(int[,] a, int[] b, int axis)
{
	switch(axis)
	{
		case 1: // First axix
			return BinomialFirstAxis(a, b);
		case 2:
			return BinomialSecondAxis(a, b);
		default:
			throw new Exception("axis must be 1 or 2");
	}
} // Binomial(int[,], int[], int)



/// <summary>
/// Calculates the mathematical binomial operation of the matrix a by the vector b,
/// along the first axis.
/// </summary>
/// <param name="a"></param>
/// <param name="b"></param>
/// <returns></returns>
private static int[,] BinomialFirstAxis(int[,] a, int[] b)
{
	int rows, cols;
	GetMatBounds(a, out rows, out cols);
	// A one-element b is applied to every element of a. Otherwise b needs one value per row of a.
	if(rows != b.Length)
	{
		if(b.Length == 1)
			return Binomial(a, b[0]);
		else
			throw new Exception("b.Length does not equal the number of rows in a.");
	} // if

	int[,] r = new int[rows, cols];
	for(int i=0; i<rows; i++)
		for(int j=0; j<cols; j++)
			r[i,j] = Binomial(a[i,j], b[i]);
	return r;
}


/// <summary>
/// Calculates the mathematical binomial operation of the matrix a by the vector b,
/// along the second axis.
/// </summary>
/// <param name="a"></param>
/// <param name="b"></param>
/// <returns></returns>
private static int[,] BinomialSecondAxis(int[,] a, int[] b)
{
	int rows, cols;
	GetMatBounds(a, out rows, out cols);
	// Here b needs one value per column of a.
	if(cols != b.Length)
	{
		if(b.Length == 1)
			return Binomial(a, b[0]);
		else
			throw new Exception("b.Length does not match the number of columns in a.");
	} // if

	int[,] r = new int[rows, cols];
	for(int i=0; i<rows; i++)
		for(int j=0; j<cols; j++)
			r[i,j] = Binomial(a[i,j], b[j]);
	return r;

}


/// <summary>
/// int!int matrix for vector and matrix.
/// </summary>
/// <param name="a"></param>
/// <param name="b"></param>
/// <returns></returns>
public static int[,] Binomial(int[] a, int[,] b, int axis)
{
	switch(axis)
	{
		case 1: // First axix
			return BinomialFirstAxis(a, b);
		case 2:
			return BinomialSecondAxis(a, b);
		default:
			throw new Exception("axis is not 1 or 2");
	}
} // Binomial(int[], int[,], int)



/// <summary>
/// Computes a dyadic int!int for an array and matrix along the first axis.
/// </summary>
/// <param name="a"></param>
/// <param name="b"></param>
/// <returns></returns>
public static int[,] BinomialFirstAxis(int[] a, int[,] b)
{
	int rows, cols;
	GetMatBounds(b, out rows, out cols);
	// A one-element a is applied to every element of b. Otherwise a needs one value per row of b,
	// and row i uses a[i].
	if(rows != a.Length)
	{
		if(a.Length == 1)
			return Binomial(a[0], b);
		else
			throw new Exception("a.Length does not match the number of rows in b.");
	} // if

	int[,] r = new int[rows, cols];
	for(int i=0; i<rows; i++)
		for(int j=0; j<cols; j++)
			r[i,j] = Binomial(a[i], b[i,j]);
	return r;
	
} // BinomialFirstAxis(int[], int[,])
#endregion

}
// End class SharpArrays
// End namespace Garvirel
}
