/*
 * Builds element-wise "greater than" (GT) and "greater or equal" (GE) results as bool arrays for
 * each pairing of scalar, vector and matrix operands over bool, int and double. Every array
 * overload walks the larger operand's shape and calls the scalar overload of the same name per
 * element, so the scalar forms decide every comparison. Unequal vectors or matrices are accepted
 * only when one side has a single element, which is then applied to every element of the other
 * side; any other mismatch throws Exception. A vector paired with a matrix goes through an axis
 * dispatcher: axis 1 gives the vector one value per row, axis 2 one value per column.
 */
using System;

namespace Garvirel
{
	/// <summary>
	/// maths functions for arrays of any rank.
	/// </summary>
	public sealed partial class SharpArrays
	{

		
		
		#region variations for Physical2 to Physical
		/// <summary>
		/// b supplies one value per column: a[i,j] is compared with b[j], so the same b is reused
		/// down every row. A one-element b on a mismatch is handed to the matrix-scalar GT; any
		/// other length that differs from the column count throws.
		/// </summary>
		private static bool[,] GTSecondAxis(double[,] a, bool[] b)
		{
			// The loops below use adim0 as the bound of the first index and adim1 as the bound of
			// the second, so b's length is checked against adim1.
			int adim0; int adim1; GetMatBounds(a, out adim0, out adim1);
			// The length-one test runs only on a mismatch, so a one-column a with a one-element b
			// still takes the loop below rather than the scalar path; both give the same values.
			if (adim1!=b.Length)
				if (b.Length==1)
					return GT(a, b[0]);
				else
					throw new Exception("b.Length does not match the number of columns in a.");

			// The result always has a's shape; the vector never changes its size.
			bool[,] output=new bool[adim0,adim1];
			for(int i=0; i<adim0; i++)
				for(int j=0; j<adim1; j++)
					output[i,j]=GT(a[i,j],b[j]);

			return output;
		}
		#endregion

		#region GT
		/// <summary>
		/// Vector-first entry point. axis 1 lets a give one value per row of b, axis 2 one value
		/// per column. Axes are counted from 1, so 0 or any other value throws.
		/// </summary>
		public static bool[,] GT(double[] a, bool[,] b, int axis)
		{
			switch (axis)
			{
				case 1:
					return GTFirstAxis(a,b);
				case 2:
					return GTSecondAxis(a,b);
				default:
					throw new Exception("axis is not 1 or 2");
			}
		}

		/// <summary>
		/// a[i] is compared with every element in row i of b. Example: a = {1.0, 4.0} and a two-row
		/// b compares row 0 against 1.0 and row 1 against 4.0. A one-element a on a mismatch is
		/// applied to all of b; any other length that differs from the row count throws.
		/// </summary>
		public static bool[,] GTFirstAxis(double[] a, bool[,] b)
		{
			int bdim0; int bdim1; GetMatBounds(b, out bdim0, out bdim1);
			if (bdim0!=a.Length)
				if (a.Length==1)
					return GT(a[0], b);
				else
					throw new Exception("a.Length does not match the number of rows in b.");

			bool[,] output=new bool[bdim0,bdim1];
			for(int i=0; i<bdim0; i++)
				for(int j=0; j<bdim1; j++)
					output[i,j]=GT(a[i],b[i,j]);

			return output;
		}

		/// <summary>
		/// Same as GTFirstAxis except that a is indexed by the column j, so a's length must equal
		/// b's column count.
		/// </summary>
		public static bool[,] GTSecondAxis(double[] a, bool[,] b)
		{
			int bdim0; int bdim1; GetMatBounds(b, out bdim0, out bdim1);
			if (bdim1!=a.Length)
				if (a.Length==1)
					return GT(a[0], b);
				else
					throw new Exception("a.Length does not match the number of columns in b.");

			bool[,] output=new bool[bdim0,bdim1];
			for(int i=0; i<bdim0; i++)
				for(int j=0; j<bdim1; j++)
					output[i,j]=GT(a[j],b[i,j]);

			return output;
		}

		/// <summary>
		/// Scalar against every element of b. The one-element fall-backs in the axis helpers and in
		/// the matrix-matrix overload end up here when the vector or 1x1 matrix is on the left.
		/// </summary>
		public static bool[,] GT(double a, bool[,] b)
		{
			int dim0; int dim1; GetMatBounds(b, out dim0, out dim1);
			bool[,] output=new bool[dim0,dim1];
			for(int i=0; i<dim0; i++)
				for(int j=0; j<dim1; j++)
					output[i,j]=GT(a, b[i,j]);

			return output;
		}

		/// <summary>
		/// Matrix-scalar counterpart. Each element goes through GT(double, bool), so a change to
		/// that scalar overload also changes this one.
		/// </summary>
		public static bool[,] GT(double[,] a, bool b)
		{
			int dim0; int dim1; GetMatBounds(a, out dim0, out dim1);
			bool[,] output=new bool[dim0,dim1];
			for(int i=0; i<dim0; i++)
				for(int j=0; j<dim1; j++)
					output[i,j]=GT(a[i,j], b);

			return output;
		}

		/// <summary>
		/// Shapes must match exactly unless one side is 1x1. The check for a 1x1 a comes first.
		/// Example: a = {{2.0}} against a 2x3 b gives a 2x3 result comparing 2.0 with each element
		/// of b.
		/// </summary>
		public static bool[,] GT(double[,] a, bool[,] b)
		{
			int adim0; int adim1; GetMatBounds(a, out adim0, out adim1);
			int bdim0; int bdim1; GetMatBounds(b, out bdim0, out bdim1);
			// Only a full 1x1 operand is expanded. A 1x2 a against a 2x1 b passes neither test and
			// throws, because rows and columns are never stretched separately.
			if ((adim0!=bdim0) || (adim1!=bdim1))
				if (adim0==1 && adim1==1)
					return GT(a[0,0], b);
				else if (bdim0==1 && bdim1==1)
					return GT(a, b[0,0]);
				else
					throw new Exception("a and b are not the same shape.");

			bool[,] output=new bool[adim0,adim1];
			for(int i=0; i<adim0; i++)
				for(int j=0; j<adim1; j++)
					output[i,j]=GT(a[i,j],b[i,j]);

			return output;
		}
		
		/// <summary>
		/// C# defines no ordering on bool, so a is first converted by ToAplBool and that value is
		/// compared with b.
		/// </summary>
		public static bool GT(bool a, double b)
		{
			return (ToAplBool(a))>b;
		}

		/// <summary>
		/// The result has b's length, and an empty b gives an empty result. A null b throws
		/// NullReferenceException when its Length is read.
		/// </summary>
		public static bool[] GT(bool a, double[] b)
		{
			bool[] output=new bool[b.Length];
			for(int i=0; i<output.Length; i++)
				output[i]=GT(a, b[i]);
			return output;
		}

		public static bool[] GT(bool[] a, double b)
		{
			bool[] output=new bool[a.Length];
			for(int i=0; i<output.Length; i++)
				output[i]=GT(a[i], b);
			return output;
		}

		/// <summary>
		/// Lengths must be equal unless one side has a single element. Examples: a length 1 against
		/// b length 3 compares a[0] with each b[i]; a length 0 against b length 1 returns an empty
		/// array through GT(a, b[0]); lengths 2 and 3 throw. If both have length 1 the lengths
		/// match and the loop runs once.
		/// </summary>
		public static bool[] GT(bool[] a, double[] b)
		{
			if (a.Length!=b.Length)
				if (a.Length==1)
					return GT(a[0], b);
				else if (b.Length==1)
					return GT(a,b[0]);
				else
					throw new Exception("a.length != b.Length");

			bool[] output=new bool[a.Length];
			for(int i=0; i<output.Length; i++)
				output[i]=GT(a[i], b[i]);
			return output;
		}

		/// <summary>
		/// Matrix-first dispatcher. Its two helpers are private, so for these operand types this
		/// method is the only way in from outside the class.
		/// </summary>
		public static bool[,] GT(bool[,] a, double[] b, int axis)
		{
			switch (axis)
			{
				case 1:
					return GTFirstAxis(a,b);
				case 2:
					return GTSecondAxis(a,b);
				default:
					throw new Exception("axis must be 1 or 2");
			}
		}

		/// <summary>
		/// b[i] applies to every element of row i of a. A one-element b on a mismatch falls back to
		/// the matrix-scalar GT.
		/// </summary>
		private static bool[,] GTFirstAxis(bool[,] a, double[] b)
		{
			int adim0; int adim1; GetMatBounds(a, out adim0, out adim1);
			if (adim0!=b.Length)
				if (b.Length==1)
					return GT(a, b[0]);
				else
					throw new Exception("b.Length does not equal the number of rows in a.");

			bool[,] output=new bool[adim0,adim1];
			for(int i=0; i<adim0; i++)
				for(int j=0; j<adim1; j++)
					output[i,j]=GT(a[i,j],b[i]);

			return output;
		}

		/// <summary>
		/// b[j] applies to every element of column j of a. b's length is checked against the column
		/// count, not the row count.
		/// </summary>
		private static bool[,] GTSecondAxis(bool[,] a, double[] b)
		{
			int adim0; int adim1; GetMatBounds(a, out adim0, out adim1);
			if (adim1!=b.Length)
				if (b.Length==1)
					return GT(a, b[0]);
				else
					throw new Exception("b.Length does not match the number of columns in a.");

			bool[,] output=new bool[adim0,adim1];
			for(int i=0; i<adim0; i++)
				for(int j=0; j<adim1; j++)
					output[i,j]=GT(a[i,j],b[j]);

			return output;
		}

		/// <summary>
		/// Same axis rule as the other dispatchers, with the bool vector on the left. Its helpers
		/// are public and can also be called directly.
		/// </summary>
		public static bool[,] GT(bool[] a, double[,] b, int axis)
		{
			switch (axis)
			{
				case 1:
					return GTFirstAxis(a,b);
				case 2:
					return GTSecondAxis(a,b);
				default:
					throw new Exception("axis is not 1 or 2");
			}
		}

		/// <summary>
		/// Row i of b is compared against a[i]; a length that is neither the row count nor 1
		/// throws.
		/// </summary>
		public static bool[,] GTFirstAxis(bool[] a, double[,] b)
		{
			int bdim0; int bdim1; GetMatBounds(b, out bdim0, out bdim1);
			if (bdim0!=a.Length)
				if (a.Length==1)
					return GT(a[0], b);
				else
					throw new Exception("a.Length does not match the number of rows in b.");

			bool[,] output=new bool[bdim0,bdim1];
			for(int i=0; i<bdim0; i++)
				for(int j=0; j<bdim1; j++)
					output[i,j]=GT(a[i],b[i,j]);

			return output;
		}

		/// <summary>
		/// Column j of b is compared against a[j].
		/// </summary>
		public static bool[,] GTSecondAxis(bool[] a, double[,] b)
		{
			int bdim0; int bdim1; GetMatBounds(b, out bdim0, out bdim1);
			if (bdim1!=a.Length)
				if (a.Length==1)
					return GT(a[0], b);
				else
					throw new Exception("a.Length does not match the number of columns in b.");

			bool[,] output=new bool[bdim0,bdim1];
			for(int i=0; i<bdim0; i++)
				for(int j=0; j<bdim1; j++)
					output[i,j]=GT(a[j],b[i,j]);

			return output;
		}

		/// <summary>
		/// Every element of b goes through GT(bool, double), so every comparison uses the ToAplBool
		/// form of a.
		/// </summary>
		public static bool[,] GT(bool a, double[,] b)
		{
			int dim0; int dim1; GetMatBounds(b, out dim0, out dim1);
			bool[,] output=new bool[dim0,dim1];
			for(int i=0; i<dim0; i++)
				for(int j=0; j<dim1; j++)
					output[i,j]=GT(a, b[i,j]);

			return output;
		}

		public static bool[,] GT(bool[,] a, double b)
		{
			int dim0; int dim1; GetMatBounds(a, out dim0, out dim1);
			bool[,] output=new bool[dim0,dim1];
			for(int i=0; i<dim0; i++)
				for(int j=0; j<dim1; j++)
					output[i,j]=GT(a[i,j], b);

			return output;
		}

		/// <summary>
		/// Same 1x1 expansion rule as the double-bool matrix overload. When both are 1x1 the shapes
		/// match and the loop runs once, so the fall-backs never see two scalars.
		/// </summary>
		public static bool[,] GT(bool[,] a, double[,] b)
		{
			int adim0; int adim1; GetMatBounds(a, out adim0, out adim1);
			int bdim0; int bdim1; GetMatBounds(b, out bdim0, out bdim1);
			if ((adim0!=bdim0) || (adim1!=bdim1))
				if (adim0==1 && adim1==1)
					return GT(a[0,0], b);
				else if (bdim0==1 && bdim1==1)
					return GT(a, b[0,0]);
				else
					throw new Exception("a and b are not the same shape.");

			bool[,] output=new bool[adim0,adim1];
			for(int i=0; i<adim0; i++)
				for(int j=0; j<adim1; j++)
					output[i,j]=GT(a[i,j],b[i,j]);

			return output;
		}

		/// <summary>
		/// Plain integer comparison with no conversion. Every int-only overload below reduces to
		/// this.
		/// </summary>
		public static bool GT(int a, int b)
		{
			return (a)>b;
		}

		public static bool[] GT(int a, int[] b)
		{
			bool[] output=new bool[b.Length];
			for(int i=0; i<output.Length; i++)
				output[i]=GT(a, b[i]);
			return output;
		}

		public static bool[] GT(int[] a, int b)
		{
			bool[] output=new bool[a.Length];
			for(int i=0; i<output.Length; i++)
				output[i]=GT(a[i], b);
			return output;
		}

		/// <summary>
		/// Example: a = {5} against b = {1, 7, 5} takes the a-side fall-back and gives {true,
		/// false, false}.
		/// </summary>
		public static bool[] GT(int[] a, int[] b)
		{
			if (a.Length!=b.Length)
				if (a.Length==1)
					return GT(a[0], b);
				else if (b.Length==1)
					return GT(a,b[0]);
				else
					throw new Exception("a.length != b.Length");

			bool[] output=new bool[a.Length];
			for(int i=0; i<output.Length; i++)
				output[i]=GT(a[i], b[i]);
			return output;
		}

		/// <summary>
		/// axis picks which dimension of a the vector follows. Example: a = {{1,5},{3,2}}, b =
		/// {2,4}: axis 1 gives {{false,true},{false,false}}, axis 2 gives
		/// {{false,true},{true,false}}.
		/// </summary>
		public static bool[,] GT(int[,] a, int[] b, int axis)
		{
			switch (axis)
			{
				case 1:
					return GTFirstAxis(a,b);
				case 2:
					return GTSecondAxis(a,b);
				default:
					throw new Exception("axis must be 1 or 2");
			}
		}

		/// <summary>
		/// Inner loop over columns with b[i] held fixed for the whole row i.
		/// </summary>
		private static bool[,] GTFirstAxis(int[,] a, int[] b)
		{
			int adim0; int adim1; GetMatBounds(a, out adim0, out adim1);
			if (adim0!=b.Length)
				if (b.Length==1)
					return GT(a, b[0]);
				else
					throw new Exception("b.Length does not equal the number of rows in a.");

			bool[,] output=new bool[adim0,adim1];
			for(int i=0; i<adim0; i++)
				for(int j=0; j<adim1; j++)
					output[i,j]=GT(a[i,j],b[i]);

			return output;
		}

		/// <summary>
		/// b[j] changes with the column index, so each row is compared against the whole vector b.
		/// </summary>
		private static bool[,] GTSecondAxis(int[,] a, int[] b)
		{
			int adim0; int adim1; GetMatBounds(a, out adim0, out adim1);
			if (adim1!=b.Length)
				if (b.Length==1)
					return GT(a, b[0]);
				else
					throw new Exception("b.Length does not match the number of columns in a.");

			bool[,] output=new bool[adim0,adim1];
			for(int i=0; i<adim0; i++)
				for(int j=0; j<adim1; j++)
					output[i,j]=GT(a[i,j],b[j]);

			return output;
		}

		/// <summary>
		/// Vector-first dispatcher for ints; axis values other than 1 and 2 throw.
		/// </summary>
		public static bool[,] GT(int[] a, int[,] b, int axis)
		{
			switch (axis)
			{
				case 1:
					return GTFirstAxis(a,b);
				case 2:
					return GTSecondAxis(a,b);
				default:
					throw new Exception("axis is not 1 or 2");
			}
		}

		/// <summary>
		/// a[i] is fixed for row i of b. Example: a = {0, 10} and b = {{1,2},{3,4}} gives
		/// {{false,false},{true,true}}.
		/// </summary>
		public static bool[,] GTFirstAxis(int[] a, int[,] b)
		{
			int bdim0; int bdim1; GetMatBounds(b, out bdim0, out bdim1);
			if (bdim0!=a.Length)
				if (a.Length==1)
					return GT(a[0], b);
				else
					throw new Exception("a.Length does not match the number of rows in b.");

			bool[,] output=new bool[bdim0,bdim1];
			for(int i=0; i<bdim0; i++)
				for(int j=0; j<bdim1; j++)
					output[i,j]=GT(a[i],b[i,j]);

			return output;
		}

		/// <summary>
		/// a[j] is compared down column j of b. With the same a and b as above the result is
		/// {{false,true},{false,true}}.
		/// </summary>
		public static bool[,] GTSecondAxis(int[] a, int[,] b)
		{
			int bdim0; int bdim1; GetMatBounds(b, out bdim0, out bdim1);
			if (bdim1!=a.Length)
				if (a.Length==1)
					return GT(a[0], b);
				else
					throw new Exception("a.Length does not match the number of columns in b.");

			bool[,] output=new bool[bdim0,bdim1];
			for(int i=0; i<bdim0; i++)
				for(int j=0; j<bdim1; j++)
					output[i,j]=GT(a[j],b[i,j]);

			return output;
		}

		public static bool[,] GT(int a, int[,] b)
		{
			int dim0; int dim1; GetMatBounds(b, out dim0, out dim1);
			bool[,] output=new bool[dim0,dim1];
			for(int i=0; i<dim0; i++)
				for(int j=0; j<dim1; j++)
					output[i,j]=GT(a, b[i,j]);

			return output;
		}

		public static bool[,] GT(int[,] a, int b)
		{
			int dim0; int dim1; GetMatBounds(a, out dim0, out dim1);
			bool[,] output=new bool[dim0,dim1];
			for(int i=0; i<dim0; i++)
				for(int j=0; j<dim1; j++)
					output[i,j]=GT(a[i,j], b);

			return output;
		}

		/// <summary>
		/// Shapes must match unless one side is 1x1; a 2x2 a against a 2x3 b throws.
		/// </summary>
		public static bool[,] GT(int[,] a, int[,] b)
		{
			int adim0; int adim1; GetMatBounds(a, out adim0, out adim1);
			int bdim0; int bdim1; GetMatBounds(b, out bdim0, out bdim1);
			if ((adim0!=bdim0) || (adim1!=bdim1))
				if (adim0==1 && adim1==1)
					return GT(a[0,0], b);
				else if (bdim0==1 && bdim1==1)
					return GT(a, b[0,0]);
				else
					throw new Exception("a and b are not the same shape.");

			bool[,] output=new bool[adim0,adim1];
			for(int i=0; i<adim0; i++)
				for(int j=0; j<adim1; j++)
					output[i,j]=GT(a[i,j],b[i,j]);

			return output;
		}
		
		/// <summary>
		/// a is widened to double before the comparison. Every int converts to double exactly, so
		/// no rounding changes the result.
		/// </summary>
		public static bool GT(int a, double b)
		{
			return (a)>b;
		}

		public static bool[] GT(int a, double[] b)
		{
			bool[] output=new bool[b.Length];
			for(int i=0; i<output.Length; i++)
				output[i]=GT(a, b[i]);
			return output;
		}

		public static bool[] GT(int[] a, double b)
		{
			bool[] output=new bool[a.Length];
			for(int i=0; i<output.Length; i++)
				output[i]=GT(a[i], b);
			return output;
		}

		/// <summary>
		/// Same length rule as every vector-vector overload: a single-element side is applied to
		/// every element of the other, and any other mismatch throws.
		/// </summary>
		public static bool[] GT(int[] a, double[] b)
		{
			if (a.Length!=b.Length)
				if (a.Length==1)
					return GT(a[0], b);
				else if (b.Length==1)
					return GT(a,b[0]);
				else
					throw new Exception("a.length != b.Length");

			bool[] output=new bool[a.Length];
			for(int i=0; i<output.Length; i++)
				output[i]=GT(a[i], b[i]);
			return output;
		}

		/// <summary>
		/// Dispatcher for an int matrix with a double vector; the int elements are widened per
		/// comparison, not ahead of time.
		/// </summary>
		public static bool[,] GT(int[,] a, double[] b, int axis)
		{
			switch (axis)
			{
				case 1:
					return GTFirstAxis(a,b);
				case 2:
					return GTSecondAxis(a,b);
				default:
					throw new Exception("axis must be 1 or 2");
			}
		}

		/// <summary>
		/// b[i] applies to row i; a one-element b on a mismatch goes to the matrix-scalar GT.
		/// </summary>
		private static bool[,] GTFirstAxis(int[,] a, double[] b)
		{
			int adim0; int adim1; GetMatBounds(a, out adim0, out adim1);
			if (adim0!=b.Length)
				if (b.Length==1)
					return GT(a, b[0]);
				else
					throw new Exception("b.Length does not equal the number of rows in a.");

			bool[,] output=new bool[adim0,adim1];
			for(int i=0; i<adim0; i++)
				for(int j=0; j<adim1; j++)
					output[i,j]=GT(a[i,j],b[i]);

			return output;
		}

		/// <summary>
		/// b[j] applies to column j.
		/// </summary>
		private static bool[,] GTSecondAxis(int[,] a, double[] b)
		{
			int adim0; int adim1; GetMatBounds(a, out adim0, out adim1);
			if (adim1!=b.Length)
				if (b.Length==1)
					return GT(a, b[0]);
				else
					throw new Exception("b.Length does not match the number of columns in a.");

			bool[,] output=new bool[adim0,adim1];
			for(int i=0; i<adim0; i++)
				for(int j=0; j<adim1; j++)
					output[i,j]=GT(a[i,j],b[j]);

			return output;
		}

		/// <summary>
		/// Vector-first dispatcher pairing int vector elements with double matrix elements.
		/// </summary>
		public static bool[,] GT(int[] a, double[,] b, int axis)
		{
			switch (axis)
			{
				case 1:
					return GTFirstAxis(a,b);
				case 2:
					return GTSecondAxis(a,b);
				default:
					throw new Exception("axis is not 1 or 2");
			}
		}

		/// <summary>
		/// Row i of b is compared against a[i]; a[i] is widened to double in each call.
		/// </summary>
		public static bool[,] GTFirstAxis(int[] a, double[,] b)
		{
			int bdim0; int bdim1; GetMatBounds(b, out bdim0, out bdim1);
			if (bdim0!=a.Length)
				if (a.Length==1)
					return GT(a[0], b);
				else
					throw new Exception("a.Length does not match the number of rows in b.");

			bool[,] output=new bool[bdim0,bdim1];
			for(int i=0; i<bdim0; i++)
				for(int j=0; j<bdim1; j++)
					output[i,j]=GT(a[i],b[i,j]);

			return output;
		}

		/// <summary>
		/// Column j of b is compared against a[j].
		/// </summary>
		public static bool[,] GTSecondAxis(int[] a, double[,] b)
		{
			int bdim0; int bdim1; GetMatBounds(b, out bdim0, out bdim1);
			if (bdim1!=a.Length)
				if (a.Length==1)
					return GT(a[0], b);
				else
					throw new Exception("a.Length does not match the number of columns in b.");

			bool[,] output=new bool[bdim0,bdim1];
			for(int i=0; i<bdim0; i++)
				for(int j=0; j<bdim1; j++)
					output[i,j]=GT(a[j],b[i,j]);

			return output;
		}

		public static bool[,] GT(int a, double[,] b)
		{
			int dim0; int dim1; GetMatBounds(b, out dim0, out dim1);
			bool[,] output=new bool[dim0,dim1];
			for(int i=0; i<dim0; i++)
				for(int j=0; j<dim1; j++)
					output[i,j]=GT(a, b[i,j]);

			return output;
		}

		public static bool[,] GT(int[,] a, double b)
		{
			int dim0; int dim1; GetMatBounds(a, out dim0, out dim1);
			bool[,] output=new bool[dim0,dim1];
			for(int i=0; i<dim0; i++)
				for(int j=0; j<dim1; j++)
					output[i,j]=GT(a[i,j], b);

			return output;
		}

		/// <summary>
		/// Example: a = {{3}} and b = {{2.5, 3.5}} take the a-side fall-back and give {{true,
		/// false}}.
		/// </summary>
		public static bool[,] GT(int[,] a, double[,] b)
		{
			int adim0; int adim1; GetMatBounds(a, out adim0, out adim1);
			int bdim0; int bdim1; GetMatBounds(b, out bdim0, out bdim1);
			if ((adim0!=bdim0) || (adim1!=bdim1))
				if (adim0==1 && adim1==1)
					return GT(a[0,0], b);
				else if (bdim0==1 && bdim1==1)
					return GT(a, b[0,0]);
				else
					throw new Exception("a and b are not the same shape.");

			bool[,] output=new bool[adim0,adim1];
			for(int i=0; i<adim0; i++)
				for(int j=0; j<adim1; j++)
					output[i,j]=GT(a[i,j],b[i,j]);

			return output;
		}

		/// <summary>
		/// b is widened to double; if a is NaN the result is false.
		/// </summary>
		public static bool GT(double a, int b)
		{
			return (a)>b;
		}

		public static bool[] GT(double a, int[] b)
		{
			bool[] output=new bool[b.Length];
			for(int i=0; i<output.Length; i++)
				output[i]=GT(a, b[i]);
			return output;
		}

		public static bool[] GT(double[] a, int b)
		{
			bool[] output=new bool[a.Length];
			for(int i=0; i<output.Length; i++)
				output[i]=GT(a[i], b);
			return output;
		}

		/// <summary>
		/// Lengths must agree unless one side has a single element; otherwise throws.
		/// </summary>
		public static bool[] GT(double[] a, int[] b)
		{
			if (a.Length!=b.Length)
				if (a.Length==1)
					return GT(a[0], b);
				else if (b.Length==1)
					return GT(a,b[0]);
				else
					throw new Exception("a.length != b.Length");

			bool[] output=new bool[a.Length];
			for(int i=0; i<output.Length; i++)
				output[i]=GT(a[i], b[i]);
			return output;
		}

		/// <summary>
		/// Dispatcher for a double matrix with an int vector.
		/// </summary>
		public static bool[,] GT(double[,] a, int[] b, int axis)
		{
			switch (axis)
			{
				case 1:
					return GTFirstAxis(a,b);
				case 2:
					return GTSecondAxis(a,b);
				default:
					throw new Exception("axis must be 1 or 2");
			}
		}

		/// <summary>
		/// b[i] applies to every element of row i of a.
		/// </summary>
		private static bool[,] GTFirstAxis(double[,] a, int[] b)
		{
			int adim0; int adim1; GetMatBounds(a, out adim0, out adim1);
			if (adim0!=b.Length)
				if (b.Length==1)
					return GT(a, b[0]);
				else
					throw new Exception("b.Length does not equal the number of rows in a.");

			bool[,] output=new bool[adim0,adim1];
			for(int i=0; i<adim0; i++)
				for(int j=0; j<adim1; j++)
					output[i,j]=GT(a[i,j],b[i]);

			return output;
		}

		/// <summary>
		/// b[j] applies to every element of column j of a.
		/// </summary>
		private static bool[,] GTSecondAxis(double[,] a, int[] b)
		{
			int adim0; int adim1; GetMatBounds(a, out adim0, out adim1);
			if (adim1!=b.Length)
				if (b.Length==1)
					return GT(a, b[0]);
				else
					throw new Exception("b.Length does not match the number of columns in a.");

			bool[,] output=new bool[adim0,adim1];
			for(int i=0; i<adim0; i++)
				for(int j=0; j<adim1; j++)
					output[i,j]=GT(a[i,j],b[j]);

			return output;
		}

		/// <summary>
		/// Vector-first dispatcher; any axis other than 1 or 2 throws.
		/// </summary>
		public static bool[,] GT(double[] a, int[,] b, int axis)
		{
			switch (axis)
			{
				case 1:
					return GTFirstAxis(a,b);
				case 2:
					return GTSecondAxis(a,b);
				default:
					throw new Exception("axis is not 1 or 2");
			}
		}

		/// <summary>
		/// Row i of b is compared against a[i].
		/// </summary>
		public static bool[,] GTFirstAxis(double[] a, int[,] b)
		{
			int bdim0; int bdim1; GetMatBounds(b, out bdim0, out bdim1);
			if (bdim0!=a.Length)
				if (a.Length==1)
					return GT(a[0], b);
				else
					throw new Exception("a.Length does not match the number of rows in b.");

			bool[,] output=new bool[bdim0,bdim1];
			for(int i=0; i<bdim0; i++)
				for(int j=0; j<bdim1; j++)
					output[i,j]=GT(a[i],b[i,j]);

			return output;
		}

		/// <summary>
		/// Column j of b is compared against a[j].
		/// </summary>
		public static bool[,] GTSecondAxis(double[] a, int[,] b)
		{
			int bdim0; int bdim1; GetMatBounds(b, out bdim0, out bdim1);
			if (bdim1!=a.Length)
				if (a.Length==1)
					return GT(a[0], b);
				else
					throw new Exception("a.Length does not match the number of columns in b.");

			bool[,] output=new bool[bdim0,bdim1];
			for(int i=0; i<bdim0; i++)
				for(int j=0; j<bdim1; j++)
					output[i,j]=GT(a[j],b[i,j]);

			return output;
		}

		public static bool[,] GT(double a, int[,] b)
		{
			int dim0; int dim1; GetMatBounds(b, out dim0, out dim1);
			bool[,] output=new bool[dim0,dim1];
			for(int i=0; i<dim0; i++)
				for(int j=0; j<dim1; j++)
					output[i,j]=GT(a, b[i,j]);

			return output;
		}

		public static bool[,] GT(double[,] a, int b)
		{
			int dim0; int dim1; GetMatBounds(a, out dim0, out dim1);
			bool[,] output=new bool[dim0,dim1];
			for(int i=0; i<dim0; i++)
				for(int j=0; j<dim1; j++)
					output[i,j]=GT(a[i,j], b);

			return output;
		}

		/// <summary>
		/// The same 1x1 expansion is used as for the other matrix pairs; a side that is not 1x1
		/// keeps its shape.
		/// </summary>
		public static bool[,] GT(double[,] a, int[,] b)
		{
			int adim0; int adim1; GetMatBounds(a, out adim0, out adim1);
			int bdim0; int bdim1; GetMatBounds(b, out bdim0, out bdim1);
			if ((adim0!=bdim0) || (adim1!=bdim1))
				if (adim0==1 && adim1==1)
					return GT(a[0,0], b);
				else if (bdim0==1 && bdim1==1)
					return GT(a, b[0,0]);
				else
					throw new Exception("a and b are not the same shape.");

			bool[,] output=new bool[adim0,adim1];
			for(int i=0; i<adim0; i++)
				for(int j=0; j<adim1; j++)
					output[i,j]=GT(a[i,j],b[i,j]);

			return output;
		}
		

		/// <summary>
		/// IEEE comparison: if either side is NaN the result is false, and -0.0 &gt; 0.0 is false
		/// because the two zeros compare equal.
		/// </summary>
		public static bool GT(double a, double b)
		{
			return (a)>b;
		}

		public static bool[] GT(double a, double[] b)
		{
			bool[] output=new bool[b.Length];
			for(int i=0; i<output.Length; i++)
				output[i]=GT(a, b[i]);
			return output;
		}

		public static bool[] GT(double[] a, double b)
		{
			bool[] output=new bool[a.Length];
			for(int i=0; i<output.Length; i++)
				output[i]=GT(a[i], b);
			return output;
		}

		/// <summary>
		/// Example: a = {1.0, 2.0, 3.0} and b = {2.0} take the b-side fall-back and give {false,
		/// false, true}.
		/// </summary>
		public static bool[] GT(double[] a, double[] b)
		{
			if (a.Length!=b.Length)
				if (a.Length==1)
					return GT(a[0], b);
				else if (b.Length==1)
					return GT(a,b[0]);
				else
					throw new Exception("a.length != b.Length");

			bool[] output=new bool[a.Length];
			for(int i=0; i<output.Length; i++)
				output[i]=GT(a[i], b[i]);
			return output;
		}

		/// <summary>
		/// Example: a = {{1,5},{3,2}} as doubles with b = {2,4}: axis 1 compares row 0 with 2 and
		/// row 1 with 4, giving {{false,true},{false,false}}; axis 2 compares column 0 with 2 and
		/// column 1 with 4, giving {{false,true},{true,false}}.
		/// </summary>
		public static bool[,] GT(double[,] a, double[] b, int axis)
		{
			switch (axis)
			{
				case 1:
					return GTFirstAxis(a,b);
				case 2:
					return GTSecondAxis(a,b);
				default:
					throw new Exception("axis must be 1 or 2");
			}
		}

		/// <summary>
		/// b[i] is held for row i; a b whose length is neither the row count nor 1 throws.
		/// </summary>
		private static bool[,] GTFirstAxis(double[,] a, double[] b)
		{
			int adim0; int adim1; GetMatBounds(a, out adim0, out adim1);
			if (adim0!=b.Length)
				if (b.Length==1)
					return GT(a, b[0]);
				else
					throw new Exception("b.Length does not equal the number of rows in a.");

			bool[,] output=new bool[adim0,adim1];
			for(int i=0; i<adim0; i++)
				for(int j=0; j<adim1; j++)
					output[i,j]=GT(a[i,j],b[i]);

			return output;
		}

		/// <summary>
		/// b[j] is paired by column, so b's length is checked against the column count.
		/// </summary>
		private static bool[,] GTSecondAxis(double[,] a, double[] b)
		{
			int adim0; int adim1; GetMatBounds(a, out adim0, out adim1);
			if (adim1!=b.Length)
				if (b.Length==1)
					return GT(a, b[0]);
				else
					throw new Exception("b.Length does not match the number of columns in a.");

			bool[,] output=new bool[adim0,adim1];
			for(int i=0; i<adim0; i++)
				for(int j=0; j<adim1; j++)
					output[i,j]=GT(a[i,j],b[j]);

			return output;
		}

		/// <summary>
		/// Vector-first dispatcher for doubles.
		/// </summary>
		public static bool[,] GT(double[] a, double[,] b, int axis)
		{
			switch (axis)
			{
				case 1:
					return GTFirstAxis(a,b);
				case 2:
					return GTSecondAxis(a,b);
				default:
					throw new Exception("axis is not 1 or 2");
			}
		}

		/// <summary>
		/// a[i] is compared against each element in row i of b.
		/// </summary>
		public static bool[,] GTFirstAxis(double[] a, double[,] b)
		{
			int bdim0; int bdim1; GetMatBounds(b, out bdim0, out bdim1);
			if (bdim0!=a.Length)
				if (a.Length==1)
					return GT(a[0], b);
				else
					throw new Exception("a.Length does not match the number of rows in b.");

			bool[,] output=new bool[bdim0,bdim1];
			for(int i=0; i<bdim0; i++)
				for(int j=0; j<bdim1; j++)
					output[i,j]=GT(a[i],b[i,j]);

			return output;
		}

		/// <summary>
		/// a[j] is compared against each element in column j of b.
		/// </summary>
		public static bool[,] GTSecondAxis(double[] a, double[,] b)
		{
			int bdim0; int bdim1; GetMatBounds(b, out bdim0, out bdim1);
			if (bdim1!=a.Length)
				if (a.Length==1)
					return GT(a[0], b);
				else
					throw new Exception("a.Length does not match the number of columns in b.");

			bool[,] output=new bool[bdim0,bdim1];
			for(int i=0; i<bdim0; i++)
				for(int j=0; j<bdim1; j++)
					output[i,j]=GT(a[j],b[i,j]);

			return output;
		}

		public static bool[,] GT(double a, double[,] b)
		{
			int dim0; int dim1; GetMatBounds(b, out dim0, out dim1);
			bool[,] output=new bool[dim0,dim1];
			for(int i=0; i<dim0; i++)
				for(int j=0; j<dim1; j++)
					output[i,j]=GT(a, b[i,j]);

			return output;
		}

		public static bool[,] GT(double[,] a, double b)
		{
			int dim0; int dim1; GetMatBounds(a, out dim0, out dim1);
			bool[,] output=new bool[dim0,dim1];
			for(int i=0; i<dim0; i++)
				for(int j=0; j<dim1; j++)
					output[i,j]=GT(a[i,j], b);

			return output;
		}

		/// <summary>
		/// If a is 1x1, a[0,0] is compared against all of b; if b is 1x1, b[0,0] is the right
		/// operand for all of a. Other shape mismatches throw.
		/// </summary>
		public static bool[,] GT(double[,] a, double[,] b)
		{
			int adim0; int adim1; GetMatBounds(a, out adim0, out adim1);
			int bdim0; int bdim1; GetMatBounds(b, out bdim0, out bdim1);
			if ((adim0!=bdim0) || (adim1!=bdim1))
				if (adim0==1 && adim1==1)
					return GT(a[0,0], b);
				else if (bdim0==1 && bdim1==1)
					return GT(a, b[0,0]);
				else
					throw new Exception("a and b are not the same shape.");

			bool[,] output=new bool[adim0,adim1];
			for(int i=0; i<adim0; i++)
				for(int j=0; j<adim1; j++)
					output[i,j]=GT(a[i,j],b[i,j]);

			return output;
		}
		#endregion
		#region GE
		/// <summary>
		/// Both operands are converted by ToAplBool, because C# has no &gt;= for bool; every GE
		/// overload that takes only bools reduces to this.
		/// </summary>
		public static bool GE(bool a, bool b)
		{
			return ToAplBool(a) >= ToAplBool(b);
		}

		/// <summary>
		/// The result has b's length, and each element is GE(a, b[i]).
		/// </summary>
		public static bool[] GE(bool a, bool[] b)
		{
			bool[] output=new bool[b.Length];
			for(int i=0; i<output.Length; i++)
				output[i]=GE(a, b[i]);
			return output;
		}

		public static bool[] GE(bool[] a, bool b)
		{
			bool[] output=new bool[a.Length];
			for(int i=0; i<output.Length; i++)
				output[i]=GE(a[i], b);
			return output;
		}

		/// <summary>
		/// Same length rule as GT: a single-element side is applied to every element of the other;
		/// other mismatches throw.
		/// </summary>
		public static bool[] GE(bool[] a, bool[] b)
		{
			if (a.Length!=b.Length)
				if (a.Length==1)
					return GE(a[0], b);
				else if (b.Length==1)
					return GE(a,b[0]);
				else
					throw new Exception("a.length != b.Length");

			bool[] output=new bool[a.Length];
			for(int i=0; i<output.Length; i++)
				output[i]=GE(a[i], b[i]);
			return output;
		}

		/// <summary>
		/// Matrix-first GE dispatcher; axis 1 means one b value per row, axis 2 one per column.
		/// </summary>
		public static bool[,] GE(bool[,] a, bool[] b, int axis)
		{
			switch (axis)
			{
				case 1:
					return GEFirstAxis(a,b);
				case 2:
					return GESecondAxis(a,b);
				default:
					throw new Exception("axis must be 1 or 2");
			}
		}

		/// <summary>
		/// b[i] applies to row i; a one-element b on a mismatch goes to the matrix-scalar GE.
		/// </summary>
		private static bool[,] GEFirstAxis(bool[,] a, bool[] b)
		{
			int adim0; int adim1; GetMatBounds(a, out adim0, out adim1);
			if (adim0!=b.Length)
				if (b.Length==1)
					return GE(a, b[0]);
				else
					throw new Exception("b.Length does not equal the number of rows in a.");

			bool[,] output=new bool[adim0,adim1];
			for(int i=0; i<adim0; i++)
				for(int j=0; j<adim1; j++)
					output[i,j]=GE(a[i,j],b[i]);

			return output;
		}

		/// <summary>
		/// b[j] applies to column j; b's length must be the column count or 1.
		/// </summary>
		private static bool[,] GESecondAxis(bool[,] a, bool[] b)
		{
			int adim0; int adim1; GetMatBounds(a, out adim0, out adim1);
			if (adim1!=b.Length)
				if (b.Length==1)
					return GE(a, b[0]);
				else
					throw new Exception("b.Length does not match the number of columns in a.");

			bool[,] output=new bool[adim0,adim1];
			for(int i=0; i<adim0; i++)
				for(int j=0; j<adim1; j++)
					output[i,j]=GE(a[i,j],b[j]);

			return output;
		}

		/// <summary>
		/// Vector-first GE dispatcher; an axis other than 1 or 2 throws.
		/// </summary>
		public static bool[,] GE(bool[] a, bool[,] b, int axis)
		{
			switch (axis)
			{
				case 1:
					return GEFirstAxis(a,b);
				case 2:
					return GESecondAxis(a,b);
				default:
					throw new Exception("axis is not 1 or 2");
			}
		}

		/// <summary>
		/// a[i] is compared against every element of row i of b.
		/// </summary>
		public static bool[,] GEFirstAxis(bool[] a, bool[,] b)
		{
			int bdim0; int bdim1; GetMatBounds(b, out bdim0, out bdim1);
			if (bdim0!=a.Length)
				if (a.Length==1)
					return GE(a[0], b);
				else
					throw new Exception("a.Length does not match the number of rows in b.");

			bool[,] output=new bool[bdim0,bdim1];
			for(int i=0; i<bdim0; i++)
				for(int j=0; j<bdim1; j++)
					output[i,j]=GE(a[i],b[i,j]);

			return output;
		}

		/// <summary>
		/// a[j] is compared against every element of column j of b.
		/// </summary>
		public static bool[,] GESecondAxis(bool[] a, bool[,] b)
		{
			int bdim0; int bdim1; GetMatBounds(b, out bdim0, out bdim1);
			if (bdim1!=a.Length)
				if (a.Length==1)
					return GE(a[0], b);
				else
					throw new Exception("a.Length does not match the number of columns in b.");

			bool[,] output=new bool[bdim0,bdim1];
			for(int i=0; i<bdim0; i++)
				for(int j=0; j<bdim1; j++)
					output[i,j]=GE(a[j],b[i,j]);

			return output;
		}

		public static bool[,] GE(bool a, bool[,] b)
		{
			int dim0; int dim1; GetMatBounds(b, out dim0, out dim1);
			bool[,] output=new bool[dim0,dim1];
			for(int i=0; i<dim0; i++)
				for(int j=0; j<dim1; j++)
					output[i,j]=GE(a, b[i,j]);

			return output;
		}

		public static bool[,] GE(bool[,] a, bool b)
		{
			int dim0; int dim1; GetMatBounds(a, out dim0, out dim1);
			bool[,] output=new bool[dim0,dim1];
			for(int i=0; i<dim0; i++)
				for(int j=0; j<dim1; j++)
					output[i,j]=GE(a[i,j], b);

			return output;
		}

		/// <summary>
		/// Shapes must match unless one side is 1x1, which is then applied to every element of the
		/// other; a 1x1 a is checked first.
		/// </summary>
		public static bool[,] GE(bool[,] a, bool[,] b)
		{
			int adim0; int adim1; GetMatBounds(a, out adim0, out adim1);
			int bdim0; int bdim1; GetMatBounds(b, out bdim0, out bdim1);
			if ((adim0!=bdim0) || (adim1!=bdim1))
				if (adim0==1 && adim1==1)
					return GE(a[0,0], b);
				else if (bdim0==1 && bdim1==1)
					return GE(a, b[0,0]);
				else
					throw new Exception("a and b are not the same shape.");

			bool[,] output=new bool[adim0,adim1];
			for(int i=0; i<adim0; i++)
				for(int j=0; j<adim1; j++)
					output[i,j]=GE(a[i,j],b[i,j]);

			return output;
		}

		/// <summary>
		/// Only b is converted by ToAplBool; a is compared as it is.
		/// </summary>
		public static bool GE(int a, bool b)
		{
			return (a)>=ToAplBool(b);
		}

		public static bool[] GE(int a, bool[] b)
		{
			bool[] output=new bool[b.Length];
			for(int i=0; i<output.Length; i++)
				output[i]=GE(a, b[i]);
			return output;
		}

		public static bool[] GE(int[] a, bool b)
		{
			bool[] output=new bool[a.Length];
			for(int i=0; i<output.Length; i++)
				output[i]=GE(a[i], b);
			return output;
		}

		/// <summary>
		/// Example: a = {2, 0} and b = {true} take the b-side fall-back, comparing each a[i] with
		/// the ToAplBool value of true.
		/// </summary>
		public static bool[] GE(int[] a, bool[] b)
		{
			if (a.Length!=b.Length)
				if (a.Length==1)
					return GE(a[0], b);
				else if (b.Length==1)
					return GE(a,b[0]);
				else
					throw new Exception("a.length != b.Length");

			bool[] output=new bool[a.Length];
			for(int i=0; i<output.Length; i++)
				output[i]=GE(a[i], b[i]);
			return output;
		}
		#endregion
	}
}
