/*
 * Reduces arrays and two-dimensional arrays to booleans by folding a per-pair helper result into
 * an accumulator. AndNE folds with And from a seed of true, and OrEQ folds with Or from a seed of
 * false. Each fold combines the seed with the pair at the last index and then walks down to index
 * zero, so elements are visited in reverse. The result shape depends on the inputs. Vectors and
 * scalars give one bool, a matrix with a scalar or vector gives one bool per row or column, and
 * two matrices give a grid paired like a matrix product. Dimensions come from GetMatBounds,
 * mismatched lengths raise a plain Exception, and string overloads hand off to the char[]
 * versions.
 */
using System;

namespace Garvirel {
	public sealed partial class SharpArrays {
		/// <summary>
		/// Yields one bool per row of a, pairing the int b with each entry of that row. A matrix
		/// with no rows returns an empty array because the outer loop never runs.
		/// </summary>
		public static bool[] AndNE(bool[,] a, int b) {
			int w,x;
			GetMatBounds(a,out w,out x);
			bool[] retVal=new bool[w];
			for(int i=0;i<w;i++) {
				// Seeding with And(true, ...) sends the first pair through the same helper as the
				// rest. With columns 0..2 the fold is
				// And(And(And(true,NE(a[i,2],b)),NE(a[i,1],b)),NE(a[i,0],b)).
				bool temp=And(true,NE(a[i,x-1],b));
				for(int j=x-2;j>=0;j--) temp=And(temp,NE(a[i,j],b));
				retVal[i]=temp;
			}
			return retVal;
		}

		/// <summary>
		/// Pairs a[j] with b[j,i] down each column i of b, so the result has one entry per column
		/// and a must supply one value per row of b.
		/// </summary>
		public static bool[] AndNE(bool[] a, int[,] b) {
			int w,x;
			GetMatBounds(b,out w,out x);
			// The length check runs before any indexing, so a mismatched a fails with this message
			// rather than with an index error inside the loop.
			if(a.Length!=w) throw new Exception("The length of a must match the number of rows in b.");
			bool[] retVal=new bool[x];
			// With zero rows there is nothing to fold, so each column gets the seed true. For b
			// sized 0 by 3 the result is {true,true,true}.
			if(a.Length==0) {
				// The explicit fill is needed because a new bool array starts out all false.
				for(int i=0;i<retVal.Length;i++) retVal[i]=true;
				return retVal;
			}
			for(int i=0;i<x;i++) {
				// Row w-1 is folded first and row 0 last, matching the reverse order used
				// throughout these overloads.
				bool temp=And(true,NE(a[w-1],b[w-1,i]));
				for(int j=w-2;j>=0;j--) temp=And(temp,NE(a[j],b[j,i]));
				retVal[i]=temp;
			}
			return retVal;
		}

		/// <summary>
		/// Folds each row of a against the vector b position by position, giving one bool per row.
		/// The length of b must equal the column count of a.
		/// </summary>
		public static bool[] AndNE(bool[,] a, int[] b) {
			int w,x;
			GetMatBounds(a,out w,out x);
			if(x!=b.Length) throw new Exception("The number of columns in a must match the length of b.");
			bool[] retVal=new bool[w];
			// An empty b means a has zero columns, so each row's fold is empty and gets true. An a
			// sized 4 by 0 gives four trues.
			if(b.Length==0) {
				for(int i=0;i<retVal.Length;i++) retVal[i]=true;
				return retVal;
			}
			for(int i=0;i<w;i++) {
				bool temp=And(true,NE(a[i,x-1],b[x-1]));
				for(int j=x-2;j>=0;j--) temp=And(temp,NE(a[i,j],b[j]));
				retVal[i]=temp;
			}
			return retVal;
		}

		/// <summary>
		/// Combines the matrices in the shape of a matrix product: cell [i,j] folds a[i,k] with
		/// b[k,j] over the shared index k. A 2 by 3 a and a 3 by 4 b give a 2 by 4 result.
		/// </summary>
		public static bool[,] AndNE(bool[,] a, int[,] b) {
			int w1,x1,w2,x2;
			GetMatBounds(a,out w1,out x1);
			GetMatBounds(b,out w2,out x2);
			// The inner dimensions must agree because k indexes both the columns of a and the rows
			// of b.
			if(x1!=w2) throw new Exception("The number of columns in a must match the number of rows in b.");
			int n1=w1;
			int n2=x2;
			bool[,] retVal=new bool[n1,n2];
			// A shared dimension of zero makes every cell an empty fold, so the nested loop sets
			// each cell to true over the default false.
			if(x1==0) {
				for(int i=0;i<n1;i++)
					for(int j=0;j<n2;j++)
						retVal[i,j]=true;
				return retVal;
			}
			for(int i=0;i<n1;i++) {
				for(int j=0;j<n2;j++) {
					bool temp=And(true,NE(a[i,x1-1],b[x1-1,j]));
					// After the seed has used index x1-1, k counts down from x1-2 to 0. When x1 is
					// 1 this loop is skipped and the cell holds only the seeded pair.
					for(int k=x1-2;k>=0;k--) temp=And(temp,NE(a[i,k],b[k,j]));
					retVal[i,j]=temp;
				}
			}
			return retVal;
		}

		/// <summary>
		/// Compares the scalar with each char of b. An empty b returns true before any indexing,
		/// and for a three-element b the fold visits b[2], then b[1], then b[0].
		/// </summary>
		public static bool AndNE(char a, char[] b) {
			if(b.Length==0) return true;
			bool retVal=And(true,NE(a,b[b.Length-1]));
			for(int i=b.Length-2;i>=0;i--) retVal=And(retVal,NE(a,b[i]));
			return retVal;
		}
		/// <summary>
		/// Mirror of the previous overload with the scalar on the right; the argument order is kept
		/// when passing values to NE.
		/// </summary>
		public static bool AndNE(char[] a, char b) {
			if(a.Length==0) return true;
			bool retVal=And(true,NE(a[a.Length-1],b));
			for(int i=a.Length-2;i>=0;i--) retVal=And(retVal,NE(a[i],b));
			return retVal;
		}

		/// <summary>
		/// Pairs a[i] with b[i] position by position. Two empty arrays pass the length check and
		/// return true.
		/// </summary>
		public static bool AndNE(char[] a, char[] b) {
			if(a.Length!=b.Length) throw new Exception("The length of a and b must match.");
			if(a.Length==0) return true;
			bool retVal=And(true,NE(a[a.Length-1],b[b.Length-1]));
			for(int i=a.Length-2;i>=0;i--) retVal=And(retVal,NE(a[i],b[i]));
			return retVal;
		}
		/// <summary>
		/// Folds the scalar against every row of each column of b, giving one result per column. A
		/// b with no columns returns an empty array.
		/// </summary>
		public static bool[] AndNE(char a, char[,] b) {
			int w,x;
			GetMatBounds(b,out w,out x);
			bool[] retVal=new bool[x];
			for(int i=0;i<x;i++) {
				bool temp=And(true,NE(a,b[w-1,i]));
				for(int j=w-2;j>=0;j--) temp=And(temp,NE(a,b[j,i]));
				retVal[i]=temp;
			}
			return retVal;
		}
		/// <summary>
		/// Row-wise counterpart: one bool per row of a, each folding b against that row's entries
		/// from the last column to the first.
		/// </summary>
		public static bool[] AndNE(char[,] a, char b) {
			int w,x;
			GetMatBounds(a,out w,out x);
			bool[] retVal=new bool[w];
			for(int i=0;i<w;i++) {
				bool temp=And(true,NE(a[i,x-1],b));
				for(int j=x-2;j>=0;j--) temp=And(temp,NE(a[i,j],b));
				retVal[i]=temp;
			}
			return retVal;
		}
		/// <summary>
		/// Same column-wise pairing as the bool[]/int[,] overload, with chars on both sides and the
		/// same all-true result when there are no rows.
		/// </summary>
		public static bool[] AndNE(char[] a, char[,] b) {
			int w,x;
			GetMatBounds(b,out w,out x);
			if(a.Length!=w) throw new Exception("The length of a must match the number of rows in b.");
			bool[] retVal=new bool[x];
			if(a.Length==0) {
				for(int i=0;i<retVal.Length;i++) retVal[i]=true;
				return retVal;
			}
			for(int i=0;i<x;i++) {
				bool temp=And(true,NE(a[w-1],b[w-1,i]));
				for(int j=w-2;j>=0;j--) temp=And(temp,NE(a[j],b[j,i]));
				retVal[i]=temp;
			}
			return retVal;
		}
		public static bool[] AndNE(char[,] a, char[] b) {
			int w,x;
			GetMatBounds(a,out w,out x);
			if(x!=b.Length) throw new Exception("The number of columns in a must match the length of b.");
			bool[] retVal=new bool[w];
			if(b.Length==0) {
				for(int i=0;i<retVal.Length;i++) retVal[i]=true;
				return retVal;
			}
			for(int i=0;i<w;i++) {
				bool temp=And(true,NE(a[i,x-1],b[x-1]));
				for(int j=x-2;j>=0;j--) temp=And(temp,NE(a[i,j],b[j]));
				retVal[i]=temp;
			}
			return retVal;
		}
		/// <summary>
		/// Char version of the matrix-product-shaped fold. An a sized 3 by 2 with a b sized 2 by 5
		/// gives a 3 by 5 grid.
		/// </summary>
		public static bool[,] AndNE(char[,] a, char[,] b) {
			int w1,x1,w2,x2;
			GetMatBounds(a,out w1,out x1);
			GetMatBounds(b,out w2,out x2);
			if(x1!=w2) throw new Exception("The number of columns in a must match the number of rows in b.");
			int n1=w1;
			int n2=x2;
			bool[,] retVal=new bool[n1,n2];
			if(x1==0) {
				for(int i=0;i<n1;i++)
					for(int j=0;j<n2;j++)
						retVal[i,j]=true;
				return retVal;
			}
			for(int i=0;i<n1;i++) {
				for(int j=0;j<n2;j++) {
					bool temp=And(true,NE(a[i,x1-1],b[x1-1,j]));
					for(int k=x1-2;k>=0;k--) temp=And(temp,NE(a[i,k],b[k,j]));
					retVal[i,j]=temp;
				}
			}
			return retVal;
		}
		/// <summary>
		/// Copies the text into a char array with ToCharArray and reuses the char[] overload, so
		/// its empty-input result of true applies unchanged. A null string throws at the
		/// ToCharArray call.
		/// </summary>
		public static bool AndNE(char a, string b) {
			return AndNE(a,b.ToCharArray());
		}
		public static bool AndNE(string a, char b) {
			return AndNE(a.ToCharArray(),b);
		}
		/// <summary>
		/// Both strings must have the same length, since the char[] overload throws on a mismatch.
		/// Two empty strings give true.
		/// </summary>
		public static bool AndNE(string a, string b) {
			return AndNE(a.ToCharArray(),b.ToCharArray());
		}
		public static bool AndNE(string a, char[] b) {
			return AndNE(a.ToCharArray(),b);
		}
		public static bool AndNE(char[] a, string b) {
			return AndNE(a,b.ToCharArray());
		}
		/// <summary>
		/// Uses the same reversed fold, but with Or and a seed of false, so the empty result is
		/// false where AndNE's is true.
		/// </summary>
		public static bool OrEQ(int a, int[] b) {
			// Returning here avoids indexing b.Length-1, which would be -1 on an empty array.
			if(b.Length==0) return false;
			// For a b of length 2 the result is Or(Or(false,EQ(a,b[1])),EQ(a,b[0])).
			bool retVal=Or(false,EQ(a,b[b.Length-1]));
			for(int i=b.Length-2;i>=0;i--) retVal=Or(retVal,EQ(a,b[i]));
			return retVal;
		}
		public static bool OrEQ(int[] a, int b) {
			if(a.Length==0) return false;
			bool retVal=Or(false,EQ(a[a.Length-1],b));
			for(int i=a.Length-2;i>=0;i--) retVal=Or(retVal,EQ(a[i],b));
			return retVal;
		}

		/// <summary>
		/// Uses the same length rule as the char[] AndNE overload, but two empty arrays give false.
		/// </summary>
		public static bool OrEQ(int[] a, int[] b) {
			if(a.Length!=b.Length) throw new Exception("The length of a and b must match.");
			if(a.Length==0) return false;
			bool retVal=Or(false,EQ(a[a.Length-1],b[b.Length-1]));
			for(int i=a.Length-2;i>=0;i--) retVal=Or(retVal,EQ(a[i],b[i]));
			return retVal;
		}
		/// <summary>
		/// One bool per column of b: the entries of each column, from row w-1 down to 0, are paired
		/// with the scalar a.
		/// </summary>
		public static bool[] OrEQ(int a, int[,] b) {
			int w,x;
			GetMatBounds(b,out w,out x);
			bool[] retVal=new bool[x];
			for(int i=0;i<x;i++) {
				bool temp=Or(false,EQ(a,b[w-1,i]));
				for(int j=w-2;j>=0;j--) temp=Or(temp,EQ(a,b[j,i]));
				retVal[i]=temp;
			}
			return retVal;
		}
		public static bool[] OrEQ(int[,] a, int b) {
			int w,x;
			GetMatBounds(a,out w,out x);
			bool[] retVal=new bool[w];
			for(int i=0;i<w;i++) {
				bool temp=Or(false,EQ(a[i,x-1],b));
				for(int j=x-2;j>=0;j--) temp=Or(temp,EQ(a[i,j],b));
				retVal[i]=temp;
			}
			return retVal;
		}
		/// <summary>
		/// Requires one a entry per row of b and produces one result per column of b.
		/// </summary>
		public static bool[] OrEQ(int[] a, int[,] b) {
			int w,x;
			GetMatBounds(b,out w,out x);
			if(a.Length!=w) throw new Exception("The length of a must match the number of rows in b.");
			bool[] retVal=new bool[x];
			// Writing false leaves the value a new bool array already holds, so the result is all
			// false. For b sized 0 by 2 it is {false,false}.
			if(a.Length==0) {
				for(int i=0;i<retVal.Length;i++) retVal[i]=false;
				return retVal;
			}
			for(int i=0;i<x;i++) {
				bool temp=Or(false,EQ(a[w-1],b[w-1,i]));
				for(int j=w-2;j>=0;j--) temp=Or(temp,EQ(a[j],b[j,i]));
				retVal[i]=temp;
			}
			return retVal;
		}
		public static bool[] OrEQ(int[,] a, int[] b) {
			int w,x;
			GetMatBounds(a,out w,out x);
			if(x!=b.Length) throw new Exception("The number of columns in a must match the length of b.");
			bool[] retVal=new bool[w];
			if(b.Length==0) {
				for(int i=0;i<retVal.Length;i++) retVal[i]=false;
				return retVal;
			}
			for(int i=0;i<w;i++) {
				bool temp=Or(false,EQ(a[i,x-1],b[x-1]));
				for(int j=x-2;j>=0;j--) temp=Or(temp,EQ(a[i,j],b[j]));
				retVal[i]=temp;
			}
			return retVal;
		}
		/// <summary>
		/// Grid result in matrix-product shape: cell [i,j] ORs together the EQ results for a[i,k]
		/// and b[k,j], with k running from x1-1 down to 0.
		/// </summary>
		public static bool[,] OrEQ(int[,] a, int[,] b) {
			int w1,x1,w2,x2;
			GetMatBounds(a,out w1,out x1);
			GetMatBounds(b,out w2,out x2);
			if(x1!=w2) throw new Exception("The number of columns in a must match the number of rows in b.");
			int n1=w1;
			int n2=x2;
			bool[,] retVal=new bool[n1,n2];
			// A zero shared dimension gives all-false cells, the OrEQ seed.
			if(x1==0) {
				for(int i=0;i<n1;i++)
					for(int j=0;j<n2;j++)
						retVal[i,j]=false;
				return retVal;
			}
			for(int i=0;i<n1;i++) {
				for(int j=0;j<n2;j++) {
					bool temp=Or(false,EQ(a[i,x1-1],b[x1-1,j]));
					for(int k=x1-2;k>=0;k--) temp=Or(temp,EQ(a[i,k],b[k,j]));
					retVal[i,j]=temp;
				}
			}
			return retVal;
		}
		/// <summary>
		/// From here the overloads mix int and double operands. The fold is unchanged, and each
		/// pair goes to the EQ overload that takes those two types in that order.
		/// </summary>
		public static bool OrEQ(int a, double[] b) {
			if(b.Length==0) return false;
			bool retVal=Or(false,EQ(a,b[b.Length-1]));
			for(int i=b.Length-2;i>=0;i--) retVal=Or(retVal,EQ(a,b[i]));
			return retVal;
		}
		public static bool OrEQ(int[] a, double b) {
			if(a.Length==0) return false;
			bool retVal=Or(false,EQ(a[a.Length-1],b));
			for(int i=a.Length-2;i>=0;i--) retVal=Or(retVal,EQ(a[i],b));
			return retVal;
		}

		public static bool OrEQ(int[] a, double[] b) {
			if(a.Length!=b.Length) throw new Exception("The length of a and b must match.");
			if(a.Length==0) return false;
			bool retVal=Or(false,EQ(a[a.Length-1],b[b.Length-1]));
			for(int i=a.Length-2;i>=0;i--) retVal=Or(retVal,EQ(a[i],b[i]));
			return retVal;
		}
		public static bool[] OrEQ(int a, double[,] b) {
			int w,x;
			GetMatBounds(b,out w,out x);
			bool[] retVal=new bool[x];
			for(int i=0;i<x;i++) {
				bool temp=Or(false,EQ(a,b[w-1,i]));
				for(int j=w-2;j>=0;j--) temp=Or(temp,EQ(a,b[j,i]));
				retVal[i]=temp;
			}
			return retVal;
		}
		public static bool[] OrEQ(int[,] a, double b) {
			int w,x;
			GetMatBounds(a,out w,out x);
			bool[] retVal=new bool[w];
			for(int i=0;i<w;i++) {
				bool temp=Or(false,EQ(a[i,x-1],b));
				for(int j=x-2;j>=0;j--) temp=Or(temp,EQ(a[i,j],b));
				retVal[i]=temp;
			}
			return retVal;
		}
		public static bool[] OrEQ(int[] a, double[,] b) {
			int w,x;
			GetMatBounds(b,out w,out x);
			if(a.Length!=w) throw new Exception("The length of a must match the number of rows in b.");
			bool[] retVal=new bool[x];
			if(a.Length==0) {
				for(int i=0;i<retVal.Length;i++) retVal[i]=false;
				return retVal;
			}
			for(int i=0;i<x;i++) {
				bool temp=Or(false,EQ(a[w-1],b[w-1,i]));
				for(int j=w-2;j>=0;j--) temp=Or(temp,EQ(a[j],b[j,i]));
				retVal[i]=temp;
			}
			return retVal;
		}
		public static bool[] OrEQ(int[,] a, double[] b) {
			int w,x;
			GetMatBounds(a,out w,out x);
			if(x!=b.Length) throw new Exception("The number of columns in a must match the length of b.");
			bool[] retVal=new bool[w];
			if(b.Length==0) {
				for(int i=0;i<retVal.Length;i++) retVal[i]=false;
				return retVal;
			}
			for(int i=0;i<w;i++) {
				bool temp=Or(false,EQ(a[i,x-1],b[x-1]));
				for(int j=x-2;j>=0;j--) temp=Or(temp,EQ(a[i,j],b[j]));
				retVal[i]=temp;
			}
			return retVal;
		}
		public static bool[,] OrEQ(int[,] a, double[,] b) {
			int w1,x1,w2,x2;
			GetMatBounds(a,out w1,out x1);
			GetMatBounds(b,out w2,out x2);
			if(x1!=w2) throw new Exception("The number of columns in a must match the number of rows in b.");
			int n1=w1;
			int n2=x2;
			bool[,] retVal=new bool[n1,n2];
			if(x1==0) {
				for(int i=0;i<n1;i++)
					for(int j=0;j<n2;j++)
						retVal[i,j]=false;
				return retVal;
			}
			for(int i=0;i<n1;i++) {
				for(int j=0;j<n2;j++) {
					bool temp=Or(false,EQ(a[i,x1-1],b[x1-1,j]));
					for(int k=x1-2;k>=0;k--) temp=Or(temp,EQ(a[i,k],b[k,j]));
					retVal[i,j]=temp;
				}
			}
			return retVal;
		}
		/// <summary>
		/// The operand order is swapped relative to the int/double group, and values are passed to
		/// EQ in this new order.
		/// </summary>
		public static bool OrEQ(double a, int[] b) {
			if(b.Length==0) return false;
			bool retVal=Or(false,EQ(a,b[b.Length-1]));
			for(int i=b.Length-2;i>=0;i--) retVal=Or(retVal,EQ(a,b[i]));
			return retVal;
		}
		public static bool OrEQ(double[] a, int b) {
			if(a.Length==0) return false;
			bool retVal=Or(false,EQ(a[a.Length-1],b));
			for(int i=a.Length-2;i>=0;i--) retVal=Or(retVal,EQ(a[i],b));
			return retVal;
		}

		public static bool OrEQ(double[] a, int[] b) {
			if(a.Length!=b.Length) throw new Exception("The length of a and b must match.");
			if(a.Length==0) return false;
			bool retVal=Or(false,EQ(a[a.Length-1],b[b.Length-1]));
			for(int i=a.Length-2;i>=0;i--) retVal=Or(retVal,EQ(a[i],b[i]));
			return retVal;
		}
		public static bool[] OrEQ(double a, int[,] b) {
			int w,x;
			GetMatBounds(b,out w,out x);
			bool[] retVal=new bool[x];
			for(int i=0;i<x;i++) {
				bool temp=Or(false,EQ(a,b[w-1,i]));
				for(int j=w-2;j>=0;j--) temp=Or(temp,EQ(a,b[j,i]));
				retVal[i]=temp;
			}
			return retVal;
		}
		public static bool[] OrEQ(double[,] a, int b) {
			int w,x;
			GetMatBounds(a,out w,out x);
			bool[] retVal=new bool[w];
			for(int i=0;i<w;i++) {
				bool temp=Or(false,EQ(a[i,x-1],b));
				for(int j=x-2;j>=0;j--) temp=Or(temp,EQ(a[i,j],b));
				retVal[i]=temp;
			}
			return retVal;
		}
		public static bool[] OrEQ(double[] a, int[,] b) {
			int w,x;
			GetMatBounds(b,out w,out x);
			if(a.Length!=w) throw new Exception("The length of a must match the number of rows in b.");
			bool[] retVal=new bool[x];
			if(a.Length==0) {
				for(int i=0;i<retVal.Length;i++) retVal[i]=false;
				return retVal;
			}
			for(int i=0;i<x;i++) {
				bool temp=Or(false,EQ(a[w-1],b[w-1,i]));
				for(int j=w-2;j>=0;j--) temp=Or(temp,EQ(a[j],b[j,i]));
				retVal[i]=temp;
			}
			return retVal;
		}
		public static bool[] OrEQ(double[,] a, int[] b) {
			int w,x;
			GetMatBounds(a,out w,out x);
			if(x!=b.Length) throw new Exception("The number of columns in a must match the length of b.");
			bool[] retVal=new bool[w];
			if(b.Length==0) {
				for(int i=0;i<retVal.Length;i++) retVal[i]=false;
				return retVal;
			}
			for(int i=0;i<w;i++) {
				bool temp=Or(false,EQ(a[i,x-1],b[x-1]));
				for(int j=x-2;j>=0;j--) temp=Or(temp,EQ(a[i,j],b[j]));
				retVal[i]=temp;
			}
			return retVal;
		}
		public static bool[,] OrEQ(double[,] a, int[,] b) {
			int w1,x1,w2,x2;
			GetMatBounds(a,out w1,out x1);
			GetMatBounds(b,out w2,out x2);
			if(x1!=w2) throw new Exception("The number of columns in a must match the number of rows in b.");
			int n1=w1;
			int n2=x2;
			bool[,] retVal=new bool[n1,n2];
			if(x1==0) {
				for(int i=0;i<n1;i++)
					for(int j=0;j<n2;j++)
						retVal[i,j]=false;
				return retVal;
			}
			for(int i=0;i<n1;i++) {
				for(int j=0;j<n2;j++) {
					bool temp=Or(false,EQ(a[i,x1-1],b[x1-1,j]));
					for(int k=x1-2;k>=0;k--) temp=Or(temp,EQ(a[i,k],b[k,j]));
					retVal[i,j]=temp;
				}
			}
			return retVal;
		}
		/// <summary>
		/// The all-double overloads follow, with the same empty-input and length rules as the int
		/// ones.
		/// </summary>
		public static bool OrEQ(double a, double[] b) {
			if(b.Length==0) return false;
			bool retVal=Or(false,EQ(a,b[b.Length-1]));
			for(int i=b.Length-2;i>=0;i--) retVal=Or(retVal,EQ(a,b[i]));
			return retVal;
		}
		public static bool OrEQ(double[] a, double b) {
			if(a.Length==0) return false;
			bool retVal=Or(false,EQ(a[a.Length-1],b));
			for(int i=a.Length-2;i>=0;i--) retVal=Or(retVal,EQ(a[i],b));
			return retVal;
		}

		public static bool OrEQ(double[] a, double[] b) {
			if(a.Length!=b.Length) throw new Exception("The length of a and b must match.");
			if(a.Length==0) return false;
			bool retVal=Or(false,EQ(a[a.Length-1],b[b.Length-1]));
			for(int i=a.Length-2;i>=0;i--) retVal=Or(retVal,EQ(a[i],b[i]));
			return retVal;
		}
		public static bool[] OrEQ(double a, double[,] b) {
			int w,x;
			GetMatBounds(b,out w,out x);
			bool[] retVal=new bool[x];
			for(int i=0;i<x;i++) {
				bool temp=Or(false,EQ(a,b[w-1,i]));
				for(int j=w-2;j>=0;j--) temp=Or(temp,EQ(a,b[j,i]));
				retVal[i]=temp;
			}
			return retVal;
		}
		public static bool[] OrEQ(double[,] a, double b) {
			int w,x;
			GetMatBounds(a,out w,out x);
			bool[] retVal=new bool[w];
			for(int i=0;i<w;i++) {
				bool temp=Or(false,EQ(a[i,x-1],b));
				for(int j=x-2;j>=0;j--) temp=Or(temp,EQ(a[i,j],b));
				retVal[i]=temp;
			}
			return retVal;
		}
		public static bool[] OrEQ(double[] a, double[,] b) {
			int w,x;
			GetMatBounds(b,out w,out x);
			if(a.Length!=w) throw new Exception("The length of a must match the number of rows in b.");
			bool[] retVal=new bool[x];
			if(a.Length==0) {
				for(int i=0;i<retVal.Length;i++) retVal[i]=false;
				return retVal;
			}
			for(int i=0;i<x;i++) {
				bool temp=Or(false,EQ(a[w-1],b[w-1,i]));
				for(int j=w-2;j>=0;j--) temp=Or(temp,EQ(a[j],b[j,i]));
				retVal[i]=temp;
			}
			return retVal;
		}
		public static bool[] OrEQ(double[,] a, double[] b) {
			int w,x;
			GetMatBounds(a,out w,out x);
			if(x!=b.Length) throw new Exception("The number of columns in a must match the length of b.");
			bool[] retVal=new bool[w];
			if(b.Length==0) {
				for(int i=0;i<retVal.Length;i++) retVal[i]=false;
				return retVal;
			}
			for(int i=0;i<w;i++) {
				bool temp=Or(false,EQ(a[i,x-1],b[x-1]));
				for(int j=x-2;j>=0;j--) temp=Or(temp,EQ(a[i,j],b[j]));
				retVal[i]=temp;
			}
			return retVal;
		}
		/// <summary>
		/// A 1 by 0 a with a 0 by 3 b passes the shape check, because x1 and w2 are both 0, and
		/// returns a 1 by 3 grid of false.
		/// </summary>
		public static bool[,] OrEQ(double[,] a, double[,] b) {
			int w1,x1,w2,x2;
			GetMatBounds(a,out w1,out x1);
			GetMatBounds(b,out w2,out x2);
			if(x1!=w2) throw new Exception("The number of columns in a must match the number of rows in b.");
			int n1=w1;
			int n2=x2;
			bool[,] retVal=new bool[n1,n2];
			if(x1==0) {
				for(int i=0;i<n1;i++)
					for(int j=0;j<n2;j++)
						retVal[i,j]=false;
				return retVal;
			}
			for(int i=0;i<n1;i++) {
				for(int j=0;j<n2;j++) {
					bool temp=Or(false,EQ(a[i,x1-1],b[x1-1,j]));
					for(int k=x1-2;k>=0;k--) temp=Or(temp,EQ(a[i,k],b[k,j]));
					retVal[i,j]=temp;
				}
			}
			return retVal;
		}
		/// <summary>
		/// Pairs a bool with doubles. Only the operand types change, so EQ receives a bool and a
		/// double for each pair.
		/// </summary>
		public static bool OrEQ(bool a, double[] b) {
			if(b.Length==0) return false;
			bool retVal=Or(false,EQ(a,b[b.Length-1]));
			for(int i=b.Length-2;i>=0;i--) retVal=Or(retVal,EQ(a,b[i]));
			return retVal;
		}
		public static bool OrEQ(bool[] a, double b) {
			if(a.Length==0) return false;
			bool retVal=Or(false,EQ(a[a.Length-1],b));
			for(int i=a.Length-2;i>=0;i--) retVal=Or(retVal,EQ(a[i],b));
			return retVal;
		}

		public static bool OrEQ(bool[] a, double[] b) {
			if(a.Length!=b.Length) throw new Exception("The length of a and b must match.");
			if(a.Length==0) return false;
			bool retVal=Or(false,EQ(a[a.Length-1],b[b.Length-1]));
			for(int i=a.Length-2;i>=0;i--) retVal=Or(retVal,EQ(a[i],b[i]));
			return retVal;
		}
		public static bool[] OrEQ(bool a, double[,] b) {
			int w,x;
			GetMatBounds(b,out w,out x);
			bool[] retVal=new bool[x];
			for(int i=0;i<x;i++) {
				bool temp=Or(false,EQ(a,b[w-1,i]));
				for(int j=w-2;j>=0;j--) temp=Or(temp,EQ(a,b[j,i]));
				retVal[i]=temp;
			}
			return retVal;
		}
		/// <summary>
		/// Row-wise fold of a bool matrix against a double scalar, giving one result per row and an
		/// empty array when a has no rows.
		/// </summary>
		public static bool[] OrEQ(bool[,] a, double b) {
			int w,x;
			GetMatBounds(a,out w,out x);
			bool[] retVal=new bool[w];
			for(int i=0;i<w;i++) {
				bool temp=Or(false,EQ(a[i,x-1],b));
				for(int j=x-2;j>=0;j--) temp=Or(temp,EQ(a[i,j],b));
				retVal[i]=temp;
			}
			return retVal;
		}
		public static bool[] OrEQ(bool[] a, double[,] b) {
			int w,x;
			GetMatBounds(b,out w,out x);
			if(a.Length!=w) throw new Exception("The length of a must match the number of rows in b.");
			bool[] retVal=new bool[x];
			if(a.Length==0) {
				for(int i=0;i<retVal.Length;i++) retVal[i]=false;
				return retVal;
			}
			for(int i=0;i<x;i++) {
				bool temp=Or(false,EQ(a[w-1],b[w-1,i]));
				for(int j=w-2;j>=0;j--) temp=Or(temp,EQ(a[j],b[j,i]));
				retVal[i]=temp;
			}
			return retVal;
		}
		public static bool[] OrEQ(bool[,] a, double[] b) {
			int w,x;
			GetMatBounds(a,out w,out x);
			if(x!=b.Length) throw new Exception("The number of columns in a must match the length of b.");
			bool[] retVal=new bool[w];
			if(b.Length==0) {
				for(int i=0;i<retVal.Length;i++) retVal[i]=false;
				return retVal;
			}
			for(int i=0;i<w;i++) {
				bool temp=Or(false,EQ(a[i,x-1],b[x-1]));
				for(int j=x-2;j>=0;j--) temp=Or(temp,EQ(a[i,j],b[j]));
				retVal[i]=temp;
			}
			return retVal;
		}
		public static bool[,] OrEQ(bool[,] a, double[,] b) {
			int w1,x1,w2,x2;
			GetMatBounds(a,out w1,out x1);
			GetMatBounds(b,out w2,out x2);
			if(x1!=w2) throw new Exception("The number of columns in a must match the number of rows in b.");
			int n1=w1;
			int n2=x2;
			bool[,] retVal=new bool[n1,n2];
			if(x1==0) {
				for(int i=0;i<n1;i++)
					for(int j=0;j<n2;j++)
						retVal[i,j]=false;
				return retVal;
			}
			for(int i=0;i<n1;i++) {
				for(int j=0;j<n2;j++) {
					bool temp=Or(false,EQ(a[i,x1-1],b[x1-1,j]));
					for(int k=x1-2;k>=0;k--) temp=Or(temp,EQ(a[i,k],b[k,j]));
					retVal[i,j]=temp;
				}
			}
			return retVal;
		}
		/// <summary>
		/// Reverse of the bool/double group: a double on the left and bools on the right, passed to
		/// EQ in that order.
		/// </summary>
		public static bool OrEQ(double a, bool[] b) {
			if(b.Length==0) return false;
			bool retVal=Or(false,EQ(a,b[b.Length-1]));
			for(int i=b.Length-2;i>=0;i--) retVal=Or(retVal,EQ(a,b[i]));
			return retVal;
		}
		public static bool OrEQ(double[] a, bool b) {
			if(a.Length==0) return false;
			bool retVal=Or(false,EQ(a[a.Length-1],b));
			for(int i=a.Length-2;i>=0;i--) retVal=Or(retVal,EQ(a[i],b));
			return retVal;
		}

		public static bool OrEQ(double[] a, bool[] b) {
			if(a.Length!=b.Length) throw new Exception("The length of a and b must match.");
			if(a.Length==0) return false;
			bool retVal=Or(false,EQ(a[a.Length-1],b[b.Length-1]));
			for(int i=a.Length-2;i>=0;i--) retVal=Or(retVal,EQ(a[i],b[i]));
			return retVal;
		}
		public static bool[] OrEQ(double a, bool[,] b) {
			int w,x;
			GetMatBounds(b,out w,out x);
			bool[] retVal=new bool[x];
			for(int i=0;i<x;i++) {
				bool temp=Or(false,EQ(a,b[w-1,i]));
				for(int j=w-2;j>=0;j--) temp=Or(temp,EQ(a,b[j,i]));
				retVal[i]=temp;
			}
			return retVal;
		}
		public static bool[] OrEQ(double[,] a, bool b) {
			int w,x;
			GetMatBounds(a,out w,out x);
			bool[] retVal=new bool[w];
			for(int i=0;i<w;i++) {
				bool temp=Or(false,EQ(a[i,x-1],b));
				for(int j=x-2;j>=0;j--) temp=Or(temp,EQ(a[i,j],b));
				retVal[i]=temp;
			}
			return retVal;
		}
		/// <summary>
		/// The length of a must equal the row count of b, and the result has one entry per column
		/// of b.
		/// </summary>
		public static bool[] OrEQ(double[] a, bool[,] b) {
			int w,x;
			GetMatBounds(b,out w,out x);
			if(a.Length!=w) throw new Exception("The length of a must match the number of rows in b.");
			bool[] retVal=new bool[x];
			if(a.Length==0) {
				for(int i=0;i<retVal.Length;i++) retVal[i]=false;
				return retVal;
			}
			for(int i=0;i<x;i++) {
				bool temp=Or(false,EQ(a[w-1],b[w-1,i]));
				for(int j=w-2;j>=0;j--) temp=Or(temp,EQ(a[j],b[j,i]));
				retVal[i]=temp;
			}
			return retVal;
		}
		public static bool[] OrEQ(double[,] a, bool[] b) {
			int w,x;
			GetMatBounds(a,out w,out x);
			if(x!=b.Length) throw new Exception("The number of columns in a must match the length of b.");
			bool[] retVal=new bool[w];
			if(b.Length==0) {
				for(int i=0;i<retVal.Length;i++) retVal[i]=false;
				return retVal;
			}
			for(int i=0;i<w;i++) {
				bool temp=Or(false,EQ(a[i,x-1],b[x-1]));
				for(int j=x-2;j>=0;j--) temp=Or(temp,EQ(a[i,j],b[j]));
				retVal[i]=temp;
			}
			return retVal;
		}
		/// <summary>
		/// The result is w1 by x2, with each cell folded across the x1 shared positions, or all
		/// false when x1 is 0.
		/// </summary>
		public static bool[,] OrEQ(double[,] a, bool[,] b) {
			int w1,x1,w2,x2;
			GetMatBounds(a,out w1,out x1);
			GetMatBounds(b,out w2,out x2);
			if(x1!=w2) throw new Exception("The number of columns in a must match the number of rows in b.");
			int n1=w1;
			int n2=x2;
			bool[,] retVal=new bool[n1,n2];
			if(x1==0) {
				for(int i=0;i<n1;i++)
					for(int j=0;j<n2;j++)
						retVal[i,j]=false;
				return retVal;
			}
			for(int i=0;i<n1;i++) {
				for(int j=0;j<n2;j++) {
					bool temp=Or(false,EQ(a[i,x1-1],b[x1-1,j]));
					for(int k=x1-2;k>=0;k--) temp=Or(temp,EQ(a[i,k],b[k,j]));
					retVal[i,j]=temp;
				}
			}
			return retVal;
		}
	}
}
