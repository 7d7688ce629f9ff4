/*
 * Reduces element-wise comparisons to booleans: each AndEQ overload compares elements of a and b
 * through EQ and folds the results with And, seeded with true. The argument shapes pick the
 * pattern. A scalar against a vector, or two vectors index by index, gives one bool. A scalar
 * against a matrix folds each column, and a matrix against a scalar folds each row. Vector/matrix
 * and matrix/matrix pairs follow the index pattern of a matrix product, with EQ in place of
 * multiplication and And in place of addition. Where shapes must agree, a mismatch throws
 * System.Exception before any result is allocated.
 */
using System;

namespace Garvirel
{

    public sealed partial class SharpArrays
    {
        /// <summary>
        /// Builds an aM by bN table where result[i,j] folds EQ(a[i,k], b[k,j]) over every k, so row
        /// i of a is matched against column j of b. For example, a 2x3 a and a 3x4 b give a 2x4
        /// result; result[1,2] is And(And(And(true, EQ(a[1,2],b[2,2])), EQ(a[1,1],b[1,2])),
        /// EQ(a[1,0],b[0,2])).
        /// </summary>
        public static bool[,] AndEQ (int[,] a, int[,] b)
        {	int aM, aN;
            // GetMatBounds reports the first-dimension bound in aM and the second in aN; the loops
            // below index a[i,k] with i under aM and k under aN.
            GetMatBounds(a, out aM, out aN);
            int bM, bN;
            GetMatBounds(b, out bM, out bN);
            
            // The shared index k runs over the columns of a and the rows of b, so those two counts
            // must match. Otherwise the loop would read past one array.
            if (aN!=bM)
                throw new Exception ("The number of columns in a must match the number of rows in b.");
            // m and n are only the outer sizes of the result; the inner size aN is consumed by the
            // fold and does not appear in the output.
            int m=aM;
            int n=bN;
            bool[,] result=new bool[m,n];
            // With no shared index there is nothing to compare, so every cell takes the fold's
            // starting value, true. This also keeps the aN-1 and bM-1 reads below from indexing at
            // -1.
            if (aN==0)
            {	for (int i=0;i<m;i++)
                {	for (int j=0;j<n;j++)
                        result[i,j]=true;
                }
            }
            else
            {	for (int i=0;i<m;i++)
                {	for (int j=0;j<n;j++)
                    {    bool val=And(true,EQ(a[i,aN-1],b[bM-1,j]));
                        // The first And(true, …) already consumed index aN-1, so the fold
                        // continues from aN-2 down to 0; with aN equal to 1 this loop body never
                        // runs.
                        for (int k=aN-2;k>=0;k--)
                            val=And(val,EQ(a[i,k],b[k,j]));
                        result[i,j]=val;
                    }
                }
            }
            // The returned array is freshly allocated here, so callers may modify it without
            // touching a or b.
            return result;
        }
        /// <summary>
        /// Folds EQ(a, b[j]) over all of b, starting at the last element; for b of length 3 the
        /// value is And(And(And(true, EQ(a,b[2])), EQ(a,b[1])), EQ(a,b[0])).
        /// </summary>
        public static bool AndEQ (int a, double[] b)
        {   	if (b.Length==0) return true;
            bool rVal=And(true,EQ(a,b[b.Length-1]));
            for (int j=b.Length-2;j>=0;j--)
                rVal=And(rVal,EQ(a,b[j]));
            return rVal;
        }
        /// <summary>
        /// Mirror of the scalar-vector form with the array on the left, so each EQ call receives
        /// the array element first and the scalar second.
        /// </summary>
        public static bool AndEQ (int[] a, double b)
        {   	if (a.Length==0) return true;
            bool rVal=And(true,EQ(a[a.Length-1],b));
            for (int j=a.Length-2;j>=0;j--)
                rVal=And(rVal,EQ(a[j],b));
            return rVal;
        }
        
        /// <summary>
        /// Pairs a[j] with b[j] only at equal indices and folds the results; a length mismatch
        /// throws before anything is compared.
        /// </summary>
        public static bool AndEQ (int[] a, double[] b)
        {	if (a.Length!=b.Length)
                throw new Exception("The length of a and b must match.");
            // Lengths are already known equal, so checking a alone covers both arrays; two empty
            // arrays give true.
            if (a.Length==0) return true;
            // b[b.Length-1] and a[a.Length-1] address the same position here because the lengths
            // matched above.
            bool rVal=And(true,EQ(a[a.Length-1],b[b.Length-1]));
            for (int j=a.Length-2;j>=0;j--)
                rVal=And(rVal,EQ(a[j],b[j]));
            return rVal;
        }
        
        /// <summary>
        /// Produces one bool per column of b: result[j] folds EQ(a, b[k,j]) over every row k from
        /// the bottom row up. A 3x2 b gives a 2-element result.
        /// </summary>
        public static bool[] AndEQ (int a, double[,] b)
        {	int bM, bN;
            GetMatBounds(b, out bM, out bN);
            // The result length is the column count, so a b with zero columns yields an empty
            // array and the loop below never runs.
            bool[] result=new bool[bN];
            for (int j=0;j<bN;j++)
            {   bool rVal=And(true,EQ(a,b[bM-1,j]));
                for (int k=bM-2;k>=0;k--)
                    rVal=And(rVal,EQ(a,b[k,j]));
                result[j]=rVal;
            }
            return result;
        }
        /// <summary>
        /// Produces one bool per row of a: result[i] folds EQ(a[i,k], b) across that row from its
        /// last column to its first. A 4x2 a gives a 4-element result.
        /// </summary>
        public static bool[] AndEQ (int[,] a, double b)
        {	int aM, aN;
            GetMatBounds(a, out aM, out aN);
            // Sized by the row count, so an a with no rows returns an empty array without entering
            // the loop.
            bool[] result=new bool[aM];
            for (int i=0;i<aM;i++)
            {   bool rVal=And(true,EQ(a[i,aN-1],b));
                for (int k=aN-2;k>=0;k--)
                    rVal=And(rVal,EQ(a[i,k],b));
                result[i]=rVal;
            }
            return result;
        }
        /// <summary>
        /// For each column j of b, folds EQ(a[k], b[k,j]) over every row k, so a acts as one column
        /// compared against each column of b. A length-3 a with a 3x5 b gives 5 results.
        /// </summary>
        public static bool[] AndEQ (int[] a, double[,] b)
        {	int bM, bN;
            GetMatBounds(b, out bM, out bN);
            // a is matched row by row against b, so its length has to equal b's row count.
            if (a.Length!=bM)
                throw new Exception ("The length of a must match the number of rows in b.");
            bool[] result=new bool[bN];
            // With no rows to compare, every column reduces to the seed true; returning here also
            // avoids the a[bM-1] read at index -1.
            if (a.Length==0)
            {   for (int j=0;j<result.Length;j++)
                    result[j]=true;
                return result;
            }
            // Each column restarts its own fold from true, so one column's result never carries
            // into the next.
            for (int j=0;j<bN;j++)
            {   bool val=And(true,EQ(a[bM-1],b[bM-1,j]));
                for (int k=bM-2;k>=0;k--)
                    val=And(val,EQ(a[k],b[k,j]));
                result[j]=val;
            }
            return result;
        }
        /// <summary>
        /// For each row i of a, folds EQ(a[i,k], b[k]) over every column k, so b acts as one row
        /// compared against each row of a. A 4x3 a with a length-3 b gives 4 results.
        /// </summary>
        public static bool[] AndEQ (int[,] a, double[] b)
        {	int aM, aN;
            GetMatBounds(a, out aM, out aN);
            // b is matched column by column against a, so its length has to equal a's column
            // count.
            if (aN!=b.Length)
                throw new Exception ("The number of columns in a must match the length of b.");
            bool[] result=new bool[aM];
            // An empty b means every row of a has zero columns too, per the check above, so each
            // row reduces to true.
            if (b.Length==0)
            {   for (int i=0;i<result.Length;i++)
                    result[i]=true;
                return result;
            }
            // The fold for row i reads only that row of a and all of b, so rows are independent
            // and each result[i] depends on nothing else.
            for (int i=0;i<aM;i++)
            {   bool val=And(true,EQ(a[i,aN-1],b[aN-1]));
                for (int k=aN-2;k>=0;k--)
                    val=And(val,EQ(a[i,k],b[k]));
                result[i]=val;
            }
            return result;
        }
        /// <summary>
        /// Same product-shaped fold as the int/int table above, here comparing int elements of a
        /// with double elements of b through EQ; the result is aM by bN.
        /// </summary>
        public static bool[,] AndEQ (int[,] a, double[,] b)
        {   int aM, aN;
            GetMatBounds(a, out aM, out aN);
            int bM, bN;
            GetMatBounds(b, out bM, out bN);
            
            if (aN!=bM)
                throw new Exception ("The number of columns in a must match the number of rows in b.");
            int m=aM;
            int n=bN;
            bool[,] result=new bool[m,n];
            if (aN==0)
            {	for (int i=0;i<m;i++)
                {	for (int j=0;j<n;j++)
                        result[i,j]=true;
                }
            }
            else
            {	for (int i=0;i<m;i++)
                {	for (int j=0;j<n;j++)
                    {    bool val=And(true,EQ(a[i,aN-1],b[bM-1,j]));
                        for (int k=aN-2;k>=0;k--)
                            val=And(val,EQ(a[i,k],b[k,j]));
                        result[i,j]=val;
                    }
                }
            }
            return result;
        }
        
        /// <summary>
        /// Scalar-vector fold with a double scalar and int elements; empty b gives true, and the
        /// comparison order passed to EQ is (scalar, element).
        /// </summary>
        public static bool AndEQ (double a, int[] b)
        {   	if (b.Length==0) return true;
            bool rVal=And(true,EQ(a,b[b.Length-1]));
            for (int j=b.Length-2;j>=0;j--)
                rVal=And(rVal,EQ(a,b[j]));
            return rVal;
        }
        /// <summary>
        /// Vector-scalar fold with double elements on the left and an int scalar on the right,
        /// walked from the last element down to index 0.
        /// </summary>
        public static bool AndEQ (double[] a, int b)
        {   	if (a.Length==0) return true;
            bool rVal=And(true,EQ(a[a.Length-1],b));
            for (int j=a.Length-2;j>=0;j--)
                rVal=And(rVal,EQ(a[j],b));
            return rVal;
        }
        
        /// <summary>
        /// Index-paired fold of double a against int b; unequal lengths throw, equal empty arrays
        /// give true.
        /// </summary>
        public static bool AndEQ (double[] a, int[] b)
        {	if (a.Length!=b.Length)
                throw new Exception("The length of a and b must match.");
            if (a.Length==0) return true;
            bool rVal=And(true,EQ(a[a.Length-1],b[b.Length-1]));
            for (int j=a.Length-2;j>=0;j--)
                rVal=And(rVal,EQ(a[j],b[j]));
            return rVal;
        }
        
        /// <summary>
        /// One result per column of the int matrix b, each folding EQ(a, b[k,j]) over its rows from
        /// bM-1 down to 0.
        /// </summary>
        public static bool[] AndEQ (double a, int[,] b)
        {	int bM, bN;
            GetMatBounds(b, out bM, out bN);
            bool[] result=new bool[bN];
            for (int j=0;j<bN;j++)
            {   bool rVal=And(true,EQ(a,b[bM-1,j]));
                for (int k=bM-2;k>=0;k--)
                    rVal=And(rVal,EQ(a,b[k,j]));
                result[j]=rVal;
            }
            return result;
        }
        /// <summary>
        /// One result per row of the double matrix a, each folding EQ(a[i,k], b) across its columns
        /// from aN-1 down to 0.
        /// </summary>
        public static bool[] AndEQ (double[,] a, int b)
        {	int aM, aN;
            GetMatBounds(a, out aM, out aN);
            bool[] result=new bool[aM];
            for (int i=0;i<aM;i++)
            {   bool rVal=And(true,EQ(a[i,aN-1],b));
                for (int k=aN-2;k>=0;k--)
                    rVal=And(rVal,EQ(a[i,k],b));
                result[i]=rVal;
            }
            return result;
        }
        /// <summary>
        /// Column-wise fold of a double vector against an int matrix; a's length must equal b's row
        /// count, and an empty a fills every column result with true.
        /// </summary>
        public static bool[] AndEQ (double[] a, int[,] b)
        {	int bM, bN;
            GetMatBounds(b, out bM, out bN);
            if (a.Length!=bM)
                throw new Exception ("The length of a must match the number of rows in b.");
            bool[] result=new bool[bN];
            if (a.Length==0)
            {   for (int j=0;j<result.Length;j++)
                    result[j]=true;
                return result;
            }
            for (int j=0;j<bN;j++)
            {   bool val=And(true,EQ(a[bM-1],b[bM-1,j]));
                for (int k=bM-2;k>=0;k--)
                    val=And(val,EQ(a[k],b[k,j]));
                result[j]=val;
            }
            return result;
        }
        /// <summary>
        /// Row-wise fold of a double matrix against an int vector; b's length must equal a's column
        /// count, and an empty b fills every row result with true.
        /// </summary>
        public static bool[] AndEQ (double[,] a, int[] b)
        {	int aM, aN;
            GetMatBounds(a, out aM, out aN);
            if (aN!=b.Length)
                throw new Exception ("The number of columns in a must match the length of b.");
            bool[] result=new bool[aM];
            if (b.Length==0)
            {   for (int i=0;i<result.Length;i++)
                    result[i]=true;
                return result;
            }
            for (int i=0;i<aM;i++)
            {   bool val=And(true,EQ(a[i,aN-1],b[aN-1]));
                for (int k=aN-2;k>=0;k--)
                    val=And(val,EQ(a[i,k],b[k]));
                result[i]=val;
            }
            return result;
        }
        /// <summary>
        /// Product-shaped table for double a and int b: result[i,j] folds EQ over row i of a paired
        /// with column j of b. A zero shared dimension leaves every cell true.
        /// </summary>
        public static bool[,] AndEQ (double[,] a, int[,] b)
        {   int aM, aN;
            GetMatBounds(a, out aM, out aN);
            int bM, bN;
            GetMatBounds(b, out bM, out bN);
            
            if (aN!=bM)
                throw new Exception ("The number of columns in a must match the number of rows in b.");
            int m=aM;
            int n=bN;
            bool[,] result=new bool[m,n];
            if (aN==0)
            {	for (int i=0;i<m;i++)
                {	for (int j=0;j<n;j++)
                        result[i,j]=true;
                }
            }
            else
            {	for (int i=0;i<m;i++)
                {	for (int j=0;j<n;j++)
                    {    bool val=And(true,EQ(a[i,aN-1],b[bM-1,j]));
                        for (int k=aN-2;k>=0;k--)
                            val=And(val,EQ(a[i,k],b[k,j]));
                        result[i,j]=val;
                    }
                }
            }
            return result;
        }
        
        /// <summary>
        /// Folds EQ(a, b[j]) over the whole double array b; only an empty b short-circuits, to
        /// true.
        /// </summary>
        public static bool AndEQ (double a, double[] b)
        {   	if (b.Length==0) return true;
            bool rVal=And(true,EQ(a,b[b.Length-1]));
            for (int j=b.Length-2;j>=0;j--)
                rVal=And(rVal,EQ(a,b[j]));
            return rVal;
        }
        /// <summary>
        /// Folds EQ(a[j], b) over the whole double array a from its last element down; an empty a
        /// gives true.
        /// </summary>
        public static bool AndEQ (double[] a, double b)
        {   	if (a.Length==0) return true;
            bool rVal=And(true,EQ(a[a.Length-1],b));
            for (int j=a.Length-2;j>=0;j--)
                rVal=And(rVal,EQ(a[j],b));
            return rVal;
        }
        
        /// <summary>
        /// Compares a[j] with b[j] for each j and folds the results. For length 2 the value is
        /// And(And(true, EQ(a[1],b[1])), EQ(a[0],b[0])).
        /// </summary>
        public static bool AndEQ (double[] a, double[] b)
        {	if (a.Length!=b.Length)
                throw new Exception("The length of a and b must match.");
            if (a.Length==0) return true;
            bool rVal=And(true,EQ(a[a.Length-1],b[b.Length-1]));
            for (int j=a.Length-2;j>=0;j--)
                rVal=And(rVal,EQ(a[j],b[j]));
            return rVal;
        }
        
        /// <summary>
        /// Returns bN flags, one per column of b, each folding EQ(a, …) down that column from row
        /// bM-1 to row 0.
        /// </summary>
        public static bool[] AndEQ (double a, double[,] b)
        {	int bM, bN;
            GetMatBounds(b, out bM, out bN);
            bool[] result=new bool[bN];
            for (int j=0;j<bN;j++)
            {   bool rVal=And(true,EQ(a,b[bM-1,j]));
                for (int k=bM-2;k>=0;k--)
                    rVal=And(rVal,EQ(a,b[k,j]));
                result[j]=rVal;
            }
            return result;
        }
        /// <summary>
        /// Returns aM flags, one per row of a, each folding EQ(…, b) along that row from column
        /// aN-1 to column 0.
        /// </summary>
        public static bool[] AndEQ (double[,] a, double b)
        {	int aM, aN;
            GetMatBounds(a, out aM, out aN);
            bool[] result=new bool[aM];
            for (int i=0;i<aM;i++)
            {   bool rVal=And(true,EQ(a[i,aN-1],b));
                for (int k=aN-2;k>=0;k--)
                    rVal=And(rVal,EQ(a[i,k],b));
                result[i]=rVal;
            }
            return result;
        }
        /// <summary>
        /// Treats a as a column matched against every column of b; length and row count must agree,
        /// and an empty a yields all-true flags.
        /// </summary>
        public static bool[] AndEQ (double[] a, double[,] b)
        {	int bM, bN;
            GetMatBounds(b, out bM, out bN);
            if (a.Length!=bM)
                throw new Exception ("The length of a must match the number of rows in b.");
            bool[] result=new bool[bN];
            if (a.Length==0)
            {   for (int j=0;j<result.Length;j++)
                    result[j]=true;
                return result;
            }
            for (int j=0;j<bN;j++)
            {   bool val=And(true,EQ(a[bM-1],b[bM-1,j]));
                for (int k=bM-2;k>=0;k--)
                    val=And(val,EQ(a[k],b[k,j]));
                result[j]=val;
            }
            return result;
        }
        /// <summary>
        /// Treats b as a row matched against every row of a; column count and length must agree,
        /// and an empty b yields all-true flags.
        /// </summary>
        public static bool[] AndEQ (double[,] a, double[] b)
        {	int aM, aN;
            GetMatBounds(a, out aM, out aN);
            if (aN!=b.Length)
                throw new Exception ("The number of columns in a must match the length of b.");
            bool[] result=new bool[aM];
            if (b.Length==0)
            {   for (int i=0;i<result.Length;i++)
                    result[i]=true;
                return result;
            }
            for (int i=0;i<aM;i++)
            {   bool val=And(true,EQ(a[i,aN-1],b[aN-1]));
                for (int k=aN-2;k>=0;k--)
                    val=And(val,EQ(a[i,k],b[k]));
                result[i]=val;
            }
            return result;
        }
        /// <summary>
        /// result[i,j] folds EQ(a[i,k], b[k,j]) over every k. For 1x2 a and 2x1 b, the single cell
        /// is And(And(true, EQ(a[0,1],b[1,0])), EQ(a[0,0],b[0,0])).
        /// </summary>
        public static bool[,] AndEQ (double[,] a, double[,] b)
        {   int aM, aN;
            GetMatBounds(a, out aM, out aN);
            int bM, bN;
            GetMatBounds(b, out bM, out bN);
            
            if (aN!=bM)
                throw new Exception ("The number of columns in a must match the number of rows in b.");
            int m=aM;
            int n=bN;
            bool[,] result=new bool[m,n];
            if (aN==0)
            {	for (int i=0;i<m;i++)
                {	for (int j=0;j<n;j++)
                        result[i,j]=true;
                }
            }
            else
            {	for (int i=0;i<m;i++)
                {	for (int j=0;j<n;j++)
                    {    bool val=And(true,EQ(a[i,aN-1],b[bM-1,j]));
                        for (int k=aN-2;k>=0;k--)
                            val=And(val,EQ(a[i,k],b[k,j]));
                        result[i,j]=val;
                    }
                }
            }
            return result;
        }
        
        /// <summary>
        /// Folds EQ between one bool and each double in b, starting from the last element; empty b
        /// gives true.
        /// </summary>
        public static bool AndEQ (bool a, double[] b)
        {   	if (b.Length==0) return true;
            bool rVal=And(true,EQ(a,b[b.Length-1]));
            for (int j=b.Length-2;j>=0;j--)
                rVal=And(rVal,EQ(a,b[j]));
            return rVal;
        }
        /// <summary>
        /// Folds EQ between each bool in a and the single double b, from the last element to the
        /// first; empty a gives true.
        /// </summary>
        public static bool AndEQ (bool[] a, double b)
        {   	if (a.Length==0) return true;
            bool rVal=And(true,EQ(a[a.Length-1],b));
            for (int j=a.Length-2;j>=0;j--)
                rVal=And(rVal,EQ(a[j],b));
            return rVal;
        }
        
        /// <summary>
        /// Pairs each bool a[j] with double b[j] and folds; the length check runs before the empty
        /// check, so one empty and one non-empty array throw rather than return true.
        /// </summary>
        public static bool AndEQ (bool[] a, double[] b)
        {	if (a.Length!=b.Length)
                throw new Exception("The length of a and b must match.");
            if (a.Length==0) return true;
            bool rVal=And(true,EQ(a[a.Length-1],b[b.Length-1]));
            for (int j=a.Length-2;j>=0;j--)
                rVal=And(rVal,EQ(a[j],b[j]));
            return rVal;
        }
        
        /// <summary>
        /// Per-column fold of a bool scalar against a double matrix; the result length equals b's
        /// column count.
        /// </summary>
        public static bool[] AndEQ (bool a, double[,] b)
        {	int bM, bN;
            GetMatBounds(b, out bM, out bN);
            bool[] result=new bool[bN];
            for (int j=0;j<bN;j++)
            {   bool rVal=And(true,EQ(a,b[bM-1,j]));
                for (int k=bM-2;k>=0;k--)
                    rVal=And(rVal,EQ(a,b[k,j]));
                result[j]=rVal;
            }
            return result;
        }
        /// <summary>
        /// Per-row fold of a bool matrix against a double scalar; the result length equals a's row
        /// count.
        /// </summary>
        public static bool[] AndEQ (bool[,] a, double b)
        {	int aM, aN;
            GetMatBounds(a, out aM, out aN);
            bool[] result=new bool[aM];
            for (int i=0;i<aM;i++)
            {   bool rVal=And(true,EQ(a[i,aN-1],b));
                for (int k=aN-2;k>=0;k--)
                    rVal=And(rVal,EQ(a[i,k],b));
                result[i]=rVal;
            }
            return result;
        }
        /// <summary>
        /// Column-wise fold of a bool vector against a double matrix, indexed a[k] with b[k,j]; the
        /// length must equal b's row count.
        /// </summary>
        public static bool[] AndEQ (bool[] a, double[,] b)
        {	int bM, bN;
            GetMatBounds(b, out bM, out bN);
            if (a.Length!=bM)
                throw new Exception ("The length of a must match the number of rows in b.");
            bool[] result=new bool[bN];
            if (a.Length==0)
            {   for (int j=0;j<result.Length;j++)
                    result[j]=true;
                return result;
            }
            for (int j=0;j<bN;j++)
            {   bool val=And(true,EQ(a[bM-1],b[bM-1,j]));
                for (int k=bM-2;k>=0;k--)
                    val=And(val,EQ(a[k],b[k,j]));
                result[j]=val;
            }
            return result;
        }
        /// <summary>
        /// Row-wise fold of a bool matrix against a double vector, indexed a[i,k] with b[k]; the
        /// length must equal a's column count.
        /// </summary>
        public static bool[] AndEQ (bool[,] a, double[] b)
        {	int aM, aN;
            GetMatBounds(a, out aM, out aN);
            if (aN!=b.Length)
                throw new Exception ("The number of columns in a must match the length of b.");
            bool[] result=new bool[aM];
            if (b.Length==0)
            {   for (int i=0;i<result.Length;i++)
                    result[i]=true;
                return result;
            }
            for (int i=0;i<aM;i++)
            {   bool val=And(true,EQ(a[i,aN-1],b[aN-1]));
                for (int k=aN-2;k>=0;k--)
                    val=And(val,EQ(a[i,k],b[k]));
                result[i]=val;
            }
            return result;
        }
        /// <summary>
        /// Product-shaped table pairing bool rows of a with double columns of b; the shared
        /// dimension is checked first, and a zero shared dimension gives an all-true table.
        /// </summary>
        public static bool[,] AndEQ (bool[,] a, double[,] b)
        {   int aM, aN;
            GetMatBounds(a, out aM, out aN);
            int bM, bN;
            GetMatBounds(b, out bM, out bN);
            
            if (aN!=bM)
                throw new Exception ("The number of columns in a must match the number of rows in b.");
            int m=aM;
            int n=bN;
            bool[,] result=new bool[m,n];
            if (aN==0)
            {	for (int i=0;i<m;i++)
                {	for (int j=0;j<n;j++)
                        result[i,j]=true;
                }
            }
            else
            {	for (int i=0;i<m;i++)
                {	for (int j=0;j<n;j++)
                    {    bool val=And(true,EQ(a[i,aN-1],b[bM-1,j]));
                        for (int k=aN-2;k>=0;k--)
                            val=And(val,EQ(a[i,k],b[k,j]));
                        result[i,j]=val;
                    }
                }
            }
            return result;
        }
        
        /// <summary>
        /// Double scalar against each bool in b, folded from the last index down; empty b gives
        /// true.
        /// </summary>
        public static bool AndEQ (double a, bool[] b)
        {   	if (b.Length==0) return true;
            bool rVal=And(true,EQ(a,b[b.Length-1]));
            for (int j=b.Length-2;j>=0;j--)
                rVal=And(rVal,EQ(a,b[j]));
            return rVal;
        }
        /// <summary>
        /// Each double in a against the bool scalar b, folded from the last index down; empty a
        /// gives true.
        /// </summary>
        public static bool AndEQ (double[] a, bool b)
        {   	if (a.Length==0) return true;
            bool rVal=And(true,EQ(a[a.Length-1],b));
            for (int j=a.Length-2;j>=0;j--)
                rVal=And(rVal,EQ(a[j],b));
            return rVal;
        }
        
        /// <summary>
        /// Index-paired fold of double a against bool b; the lengths must match exactly.
        /// </summary>
        public static bool AndEQ (double[] a, bool[] b)
        {	if (a.Length!=b.Length)
                throw new Exception("The length of a and b must match.");
            if (a.Length==0) return true;
            bool rVal=And(true,EQ(a[a.Length-1],b[b.Length-1]));
            for (int j=a.Length-2;j>=0;j--)
                rVal=And(rVal,EQ(a[j],b[j]));
            return rVal;
        }
        
        /// <summary>
        /// Per-column fold of a double scalar against a bool matrix, producing bN flags.
        /// </summary>
        public static bool[] AndEQ (double a, bool[,] b)
        {	int bM, bN;
            GetMatBounds(b, out bM, out bN);
            bool[] result=new bool[bN];
            for (int j=0;j<bN;j++)
            {   bool rVal=And(true,EQ(a,b[bM-1,j]));
                for (int k=bM-2;k>=0;k--)
                    rVal=And(rVal,EQ(a,b[k,j]));
                result[j]=rVal;
            }
            return result;
        }
        /// <summary>
        /// Per-row fold of a double matrix against a bool scalar, producing aM flags.
        /// </summary>
        public static bool[] AndEQ (double[,] a, bool b)
        {	int aM, aN;
            GetMatBounds(a, out aM, out aN);
            bool[] result=new bool[aM];
            for (int i=0;i<aM;i++)
            {   bool rVal=And(true,EQ(a[i,aN-1],b));
                for (int k=aN-2;k>=0;k--)
                    rVal=And(rVal,EQ(a[i,k],b));
                result[i]=rVal;
            }
            return result;
        }
        /// <summary>
        /// Column-wise fold of a double vector over a bool matrix; an empty a with a zero-row b
        /// gives bN true flags.
        /// </summary>
        public static bool[] AndEQ (double[] a, bool[,] b)
        {	int bM, bN;
            GetMatBounds(b, out bM, out bN);
            if (a.Length!=bM)
                throw new Exception ("The length of a must match the number of rows in b.");
            bool[] result=new bool[bN];
            if (a.Length==0)
            {   for (int j=0;j<result.Length;j++)
                    result[j]=true;
                return result;
            }
            for (int j=0;j<bN;j++)
            {   bool val=And(true,EQ(a[bM-1],b[bM-1,j]));
                for (int k=bM-2;k>=0;k--)
                    val=And(val,EQ(a[k],b[k,j]));
                result[j]=val;
            }
            return result;
        }
        /// <summary>
        /// Row-wise fold of a double matrix over a bool vector; an empty b with a zero-column a
        /// gives aM true flags.
        /// </summary>
        public static bool[] AndEQ (double[,] a, bool[] b)
        {	int aM, aN;
            GetMatBounds(a, out aM, out aN);
            if (aN!=b.Length)
                throw new Exception ("The number of columns in a must match the length of b.");
            bool[] result=new bool[aM];
            if (b.Length==0)
            {   for (int i=0;i<result.Length;i++)
                    result[i]=true;
                return result;
            }
            for (int i=0;i<aM;i++)
            {   bool val=And(true,EQ(a[i,aN-1],b[aN-1]));
                for (int k=aN-2;k>=0;k--)
                    val=And(val,EQ(a[i,k],b[k]));
                result[i]=val;
            }
            return result;
        }
        /// <summary>
        /// Product-shaped table of double a against bool b, sized aM by bN, with the shared
        /// dimension aN = bM consumed by the fold.
        /// </summary>
        public static bool[,] AndEQ (double[,] a, bool[,] b)
        {   int aM, aN;
            GetMatBounds(a, out aM, out aN);
            int bM, bN;
            GetMatBounds(b, out bM, out bN);
            
            if (aN!=bM)
                throw new Exception ("The number of columns in a must match the number of rows in b.");
            int m=aM;
            int n=bN;
            bool[,] result=new bool[m,n];
            if (aN==0)
            {	for (int i=0;i<m;i++)
                {	for (int j=0;j<n;j++)
                        result[i,j]=true;
                }
            }
            else
            {	for (int i=0;i<m;i++)
                {	for (int j=0;j<n;j++)
                    {    bool val=And(true,EQ(a[i,aN-1],b[bM-1,j]));
                        for (int k=aN-2;k>=0;k--)
                            val=And(val,EQ(a[i,k],b[k,j]));
                        result[i,j]=val;
                    }
                }
            }
            return result;
        }
        
        /// <summary>
        /// Int scalar against each bool in b, folded from the last index down; empty b gives true.
        /// </summary>
        public static bool AndEQ (int a, bool[] b)
        {   	if (b.Length==0) return true;
            bool rVal=And(true,EQ(a,b[b.Length-1]));
            for (int j=b.Length-2;j>=0;j--)
                rVal=And(rVal,EQ(a,b[j]));
            return rVal;
        }
        /// <summary>
        /// Each int in a against the bool scalar b, folded from the last index down; empty a gives
        /// true.
        /// </summary>
        public static bool AndEQ (int[] a, bool b)
        {   	if (a.Length==0) return true;
            bool rVal=And(true,EQ(a[a.Length-1],b));
            for (int j=a.Length-2;j>=0;j--)
                rVal=And(rVal,EQ(a[j],b));
            return rVal;
        }
        
        /// <summary>
        /// Index-paired fold of int a against bool b; a length mismatch throws, and equal empty
        /// arrays give true.
        /// </summary>
        public static bool AndEQ (int[] a, bool[] b)
        {	if (a.Length!=b.Length)
                throw new Exception("The length of a and b must match.");
            if (a.Length==0) return true;
            bool rVal=And(true,EQ(a[a.Length-1],b[b.Length-1]));
            for (int j=a.Length-2;j>=0;j--)
                rVal=And(rVal,EQ(a[j],b[j]));
            return rVal;
        }
        
        /// <summary>
        /// Per-column fold of an int scalar over a bool matrix; each of the bN columns starts a
        /// fresh fold from true.
        /// </summary>
        public static bool[] AndEQ (int a, bool[,] b)
        {	int bM, bN;
            GetMatBounds(b, out bM, out bN);
            bool[] result=new bool[bN];
            for (int j=0;j<bN;j++)
            {   bool rVal=And(true,EQ(a,b[bM-1,j]));
                for (int k=bM-2;k>=0;k--)
                    rVal=And(rVal,EQ(a,b[k,j]));
                result[j]=rVal;
            }
            return result;
        }
        /// <summary>
        /// Per-row fold of an int matrix against a bool scalar; each of the aM rows starts a fresh
        /// fold from true.
        /// </summary>
        public static bool[] AndEQ (int[,] a, bool b)
        {	int aM, aN;
            GetMatBounds(a, out aM, out aN);
            bool[] result=new bool[aM];
            for (int i=0;i<aM;i++)
            {   bool rVal=And(true,EQ(a[i,aN-1],b));
                for (int k=aN-2;k>=0;k--)
                    rVal=And(rVal,EQ(a[i,k],b));
                result[i]=rVal;
            }
            return result;
        }
        /// <summary>
        /// Column-wise fold of an int vector against a bool matrix; a's length has to equal b's row
        /// count.
        /// </summary>
        public static bool[] AndEQ (int[] a, bool[,] b)
        {	int bM, bN;
            GetMatBounds(b, out bM, out bN);
            if (a.Length!=bM)
                throw new Exception ("The length of a must match the number of rows in b.");
            bool[] result=new bool[bN];
            if (a.Length==0)
            {   for (int j=0;j<result.Length;j++)
                    result[j]=true;
                return result;
            }
            for (int j=0;j<bN;j++)
            {   bool val=And(true,EQ(a[bM-1],b[bM-1,j]));
                for (int k=bM-2;k>=0;k--)
                    val=And(val,EQ(a[k],b[k,j]));
                result[j]=val;
            }
            return result;
        }
        /// <summary>
        /// Row-wise fold of an int matrix against a bool vector; b's length has to equal a's column
        /// count.
        /// </summary>
        public static bool[] AndEQ (int[,] a, bool[] b)
        {	int aM, aN;
            GetMatBounds(a, out aM, out aN);
            if (aN!=b.Length)
                throw new Exception ("The number of columns in a must match the length of b.");
            bool[] result=new bool[aM];
            if (b.Length==0)
            {   for (int i=0;i<result.Length;i++)
                    result[i]=true;
                return result;
            }
            for (int i=0;i<aM;i++)
            {   bool val=And(true,EQ(a[i,aN-1],b[aN-1]));
                for (int k=aN-2;k>=0;k--)
                    val=And(val,EQ(a[i,k],b[k]));
                result[i]=val;
            }
            return result;
        }
        /// <summary>
        /// Product-shaped table for int a and bool b; cell [i,j] is true only if the fold over row
        /// i of a and column j of b stays true.
        /// </summary>
        public static bool[,] AndEQ (int[,] a, bool[,] b)
        {   int aM, aN;
            GetMatBounds(a, out aM, out aN);
            int bM, bN;
            GetMatBounds(b, out bM, out bN);
            
            if (aN!=bM)
                throw new Exception ("The number of columns in a must match the number of rows in b.");
            int m=aM;
            int n=bN;
            bool[,] result=new bool[m,n];
            if (aN==0)
            {	for (int i=0;i<m;i++)
                {	for (int j=0;j<n;j++)
                        result[i,j]=true;
                }
            }
            else
            {	for (int i=0;i<m;i++)
                {	for (int j=0;j<n;j++)
                    {    bool val=And(true,EQ(a[i,aN-1],b[bM-1,j]));
                        for (int k=aN-2;k>=0;k--)
                            val=And(val,EQ(a[i,k],b[k,j]));
                        result[i,j]=val;
                    }
                }
            }
            return result;
        }
        
        /// <summary>
        /// Bool scalar against each int in b, folded from the last index down; empty b gives true.
        /// </summary>
        public static bool AndEQ (bool a, int[] b)
        {   	if (b.Length==0) return true;
            bool rVal=And(true,EQ(a,b[b.Length-1]));
            for (int j=b.Length-2;j>=0;j--)
                rVal=And(rVal,EQ(a,b[j]));
            return rVal;
        }
        /// <summary>
        /// Each bool in a against the int scalar b, folded from the last index down; empty a gives
        /// true.
        /// </summary>
        public static bool AndEQ (bool[] a, int b)
        {   	if (a.Length==0) return true;
            bool rVal=And(true,EQ(a[a.Length-1],b));
            for (int j=a.Length-2;j>=0;j--)
                rVal=And(rVal,EQ(a[j],b));
            return rVal;
        }
        
        /// <summary>
        /// Index-paired fold of bool a against int b, requiring equal lengths.
        /// </summary>
        public static bool AndEQ (bool[] a, int[] b)
        {	if (a.Length!=b.Length)
                throw new Exception("The length of a and b must match.");
            if (a.Length==0) return true;
            bool rVal=And(true,EQ(a[a.Length-1],b[b.Length-1]));
            for (int j=a.Length-2;j>=0;j--)
                rVal=And(rVal,EQ(a[j],b[j]));
            return rVal;
        }
        
        /// <summary>
        /// Per-column fold of a bool scalar over an int matrix, returning one flag per column.
        /// </summary>
        public static bool[] AndEQ (bool a, int[,] b)
        {	int bM, bN;
            GetMatBounds(b, out bM, out bN);
            bool[] result=new bool[bN];
            for (int j=0;j<bN;j++)
            {   bool rVal=And(true,EQ(a,b[bM-1,j]));
                for (int k=bM-2;k>=0;k--)
                    rVal=And(rVal,EQ(a,b[k,j]));
                result[j]=rVal;
            }
            return result;
        }
        /// <summary>
        /// Per-row fold of a bool matrix against an int scalar, returning one flag per row.
        /// </summary>
        public static bool[] AndEQ (bool[,] a, int b)
        {	int aM, aN;
            GetMatBounds(a, out aM, out aN);
            bool[] result=new bool[aM];
            for (int i=0;i<aM;i++)
            {   bool rVal=And(true,EQ(a[i,aN-1],b));
                for (int k=aN-2;k>=0;k--)
                    rVal=And(rVal,EQ(a[i,k],b));
                result[i]=rVal;
            }
            return result;
        }
        /// <summary>
        /// Column-wise fold of a bool vector against an int matrix; an empty a returns all-true
        /// flags without reading b.
        /// </summary>
        public static bool[] AndEQ (bool[] a, int[,] b)
        {	int bM, bN;
            GetMatBounds(b, out bM, out bN);
            if (a.Length!=bM)
                throw new Exception ("The length of a must match the number of rows in b.");
            bool[] result=new bool[bN];
            if (a.Length==0)
            {   for (int j=0;j<result.Length;j++)
                    result[j]=true;
                return result;
            }
            for (int j=0;j<bN;j++)
            {   bool val=And(true,EQ(a[bM-1],b[bM-1,j]));
                for (int k=bM-2;k>=0;k--)
                    val=And(val,EQ(a[k],b[k,j]));
                result[j]=val;
            }
            return result;
        }
        /// <summary>
        /// Row-wise fold of a bool matrix against an int vector; an empty b returns all-true flags
        /// without reading a.
        /// </summary>
        public static bool[] AndEQ (bool[,] a, int[] b)
        {	int aM, aN;
            GetMatBounds(a, out aM, out aN);
            if (aN!=b.Length)
                throw new Exception ("The number of columns in a must match the length of b.");
            bool[] result=new bool[aM];
            if (b.Length==0)
            {   for (int i=0;i<result.Length;i++)
                    result[i]=true;
                return result;
            }
            for (int i=0;i<aM;i++)
            {   bool val=And(true,EQ(a[i,aN-1],b[aN-1]));
                for (int k=aN-2;k>=0;k--)
                    val=And(val,EQ(a[i,k],b[k]));
                result[i]=val;
            }
            return result;
        }
        /// <summary>
        /// Product-shaped table of bool a against int b; a 3x2 a with a 2x5 b gives a 3x5 result,
        /// each cell folding two comparisons.
        /// </summary>
        public static bool[,] AndEQ (bool[,] a, int[,] b)
        {   int aM, aN;
            GetMatBounds(a, out aM, out aN);
            int bM, bN;
            GetMatBounds(b, out bM, out bN);
            
            if (aN!=bM)
                throw new Exception ("The number of columns in a must match the number of rows in b.");
            int m=aM;
            int n=bN;
            bool[,] result=new bool[m,n];
            if (aN==0)
            {	for (int i=0;i<m;i++)
                {	for (int j=0;j<n;j++)
                        result[i,j]=true;
                }
            }
            else
            {	for (int i=0;i<m;i++)
                {	for (int j=0;j<n;j++)
                    {    bool val=And(true,EQ(a[i,aN-1],b[bM-1,j]));
                        for (int k=aN-2;k>=0;k--)
                            val=And(val,EQ(a[i,k],b[k,j]));
                        result[i,j]=val;
                    }
                }
            }
            return result;
        }
        /// <summary>
        /// Folds EQ(a, b[j]) over every char in b, from the last index down; empty b gives true.
        /// </summary>
        public static bool AndEQ (char a, char[] b)
        {   	if (b.Length==0) return true;
            bool rVal=And(true,EQ(a,b[b.Length-1]));
            for (int j=b.Length-2;j>=0;j--)
                rVal=And(rVal,EQ(a,b[j]));
            return rVal;
        }
        /// <summary>
        /// Folds EQ(a[j], b) over every char in a, from the last index down; empty a gives true.
        /// </summary>
        public static bool AndEQ (char[] a, char b)
        {   	if (a.Length==0) return true;
            bool rVal=And(true,EQ(a[a.Length-1],b));
            for (int j=a.Length-2;j>=0;j--)
                rVal=And(rVal,EQ(a[j],b));
            return rVal;
        }
        
        /// <summary>
        /// Pairs a[j] with b[j] over two char arrays of equal length. For "ab" against "ab" as
        /// arrays, the value is And(And(true, EQ('b','b')), EQ('a','a')).
        /// </summary>
        public static bool AndEQ (char[] a, char[] b)
        {	if (a.Length!=b.Length)
                throw new Exception("The length of a and b must match.");
            if (a.Length==0) return true;
            bool rVal=And(true,EQ(a[a.Length-1],b[b.Length-1]));
            for (int j=a.Length-2;j>=0;j--)
                rVal=And(rVal,EQ(a[j],b[j]));
            return rVal;
        }
        
        /// <summary>
        /// Per-column fold of a char scalar over a char matrix, producing one flag for each of b's
        /// bN columns.
        /// </summary>
        public static bool[] AndEQ (char a, char[,] b)
        {	int bM, bN;
            GetMatBounds(b, out bM, out bN);
            bool[] result=new bool[bN];
            for (int j=0;j<bN;j++)
            {   bool rVal=And(true,EQ(a,b[bM-1,j]));
                for (int k=bM-2;k>=0;k--)
                    rVal=And(rVal,EQ(a,b[k,j]));
                result[j]=rVal;
            }
            return result;
        }
        /// <summary>
        /// Per-row fold of a char matrix against a char scalar, producing one flag for each of a's
        /// aM rows.
        /// </summary>
        public static bool[] AndEQ (char[,] a, char b)
        {	int aM, aN;
            GetMatBounds(a, out aM, out aN);
            bool[] result=new bool[aM];
            for (int i=0;i<aM;i++)
            {   bool rVal=And(true,EQ(a[i,aN-1],b));
                for (int k=aN-2;k>=0;k--)
                    rVal=And(rVal,EQ(a[i,k],b));
                result[i]=rVal;
            }
            return result;
        }
        /// <summary>
        /// Column-wise fold of a char vector against a char matrix, comparing a[k] with b[k,j] for
        /// every row k. The length must equal b's row count, and an empty a gives all-true flags.
        /// </summary>
        public static bool[] AndEQ (char[] a, char[,] b)
        {	int bM, bN;
            GetMatBounds(b, out bM, out bN);
            if (a.Length!=bM)
                throw new Exception ("The length of a must match the number of rows in b.");
            bool[] result=new bool[bN];
            if (a.Length==0)
            {   for (int j=0;j<result.Length;j++)
                    result[j]=true;
                return result;
            }
            for (int j=0;j<bN;j++)
            {   bool val=And(true,EQ(a[bM-1],b[bM-1,j]));
                for (int k=bM-2;k>=0;k--)
                    val=And(val,EQ(a[k],b[k,j]));
                result[j]=val;
            }
            return result;
        }
    }
}
