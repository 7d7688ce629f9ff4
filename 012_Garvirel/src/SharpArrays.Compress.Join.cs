using System;
using System.Data.Common;
using System.Data.OleDb;

namespace Garvirel
{
    /// <summary>
    /// Provides functions for performing common operations on vectors and matrices of data.
    /// </summary>
    public sealed partial class SharpArrays
    {
        #region String arrays

        #region Compress when data is string
        /// <summary>
        /// Repeats each column of data as many times as its mask count says, keeping the columns in
        /// order. For example, mask {2, 0, 1} on a 3-column matrix gives 3 columns: column 0,
        /// column 0 again, then column 2. Column 1 is dropped. The row count does not change.
        /// </summary>
        public static string[,] Compress(int[] mask, string[,] data)
        {
            // A single count is treated as one count for every column, not as a one-column mask,
            // so the length check below is skipped.
            if (mask.Length == 1) { return Compress(mask[0], data); }

            int rs, cs;
            GetMatBounds(data, out rs, out cs);
            // A mask of one element is handed to the scalar overload before this check, so only
            // masks of two or more elements must match the column count.
            if (mask.Length != cs) throw new Exception("mask and data lengths must match.");
            // First pass: total the counts so the result can be sized exactly before copying. A
            // negative count throws here, before anything is allocated.
            int newCS = 0;
            for (int i = 0; i < mask.Length; i++)
            {
                int el = mask[i];
                if (el < 0) throw new Exception("All elements of mask must be >= 0.");
                newCS += el;
            }

            string[,] result = new string[rs, newCS];

            // j is the next free result column. After the loop it equals newCS.
            int j = 0;
            for (int i = 0; i < mask.Length; i++)
            {
                int el = mask[i];
                for (int k = 0; k < el; k++)
                {
                    // Copies the whole source column into result column j, one row at a time.
                    for (int l = 0; l < rs; l++) result[l, j] = data[l, i];
                    j++;
                }
            }

            return result;
        }
        /// <summary>
        /// Returns a new array holding the same elements when mask is true, or an empty array when
        /// it is false. The result is never the input array itself.
        /// </summary>
        public static string[] Compress(bool mask, string[] data)
        {
            if (mask)
            {
                string[] r = new string[data.Length];
                for (int i = 0; i < data.Length; i++) r[i] = data[i];
                return r;
            }

            return new string[0];
        }
        /// <summary>
        /// Keeps the elements whose flag is true, in their original order. For example, mask {true,
        /// false, true} on {"a", "b", "c"} gives {"a", "c"}. An all-false mask gives an empty
        /// array.
        /// </summary>
        public static string[] Compress(bool[] mask, string[] data)
        {
            if (mask.Length != data.Length) throw new Exception("mask and data lengths must match.");
            // Counts the kept elements first so the result has no unused slots.
            int len = 0;
            for (int i = 0; i < mask.Length; i++) { if (mask[i]) len++; }

            string[] r = new string[len];
            int j = 0;
            for (int i = 0; i < mask.Length; i++)
            {
                if (mask[i])
                {
                    r[j] = data[i];
                    j++;
                }
            }

            return r;
        }
        /// <summary>
        /// Filters the outer array only. Each kept row is the same inner array as in data, so later
        /// writes to a row show through in both arrays.
        /// </summary>
        public static string[][] Compress(bool[] mask, string[][] data)
        {
            if (mask.Length != data.Length) throw new Exception("mask and data lengths must match.");
            int len = 0;
            for (int i = 0; i < mask.Length; i++) { if (mask[i]) len++; }

            string[][] r = new string[len][];
            int j = 0;
            for (int i = 0; i < mask.Length; i++)
            {
                if (mask[i])
                {
                    r[j] = data[i];
                    j++;
                }
            }

            return r;
        }
        /// <summary>
        /// False gives a 0 x 0 matrix here, dropping the column count. CompressFirst(bool,
        /// string[,]) keeps the column count instead.
        /// </summary>
        public static string[,] Compress(bool mask, string[,] data)
        {
            if (mask)
            {
                int rs, cs;
                GetMatBounds(data, out rs, out cs);
                string[,] r = new string[rs, cs];
                for (int i = 0; i < rs; i++)
                {
                    for (int j = 0; j < cs; j++) r[i, j] = data[i, j];
                }
                return r;
            }

            return new string[0, 0];
        }
        /// <summary>
        /// Keeps only the columns whose flag is true, with all rows. For example, {true, false,
        /// true} on a 4 x 3 matrix gives 4 x 2.
        /// </summary>
        public static string[,] Compress(bool[] mask, string[,] data)
        {
            // A one-element mask is checked before the bounds are read, so it is accepted whatever
            // the column count of data.
            if (mask.Length == 1)
            {
                return Compress(mask[0], data);
            }

            int rs, cs;
            GetMatBounds(data, out rs, out cs);
            // In Compress the mask runs along the columns. In CompressFirst it runs along the
            // rows.
            if (mask.Length != cs) throw new Exception("mask length must match the number of columns in data.");
            int newCS = 0;
            for (int i = 0; i < mask.Length; i++) { if (mask[i]) newCS++; }

            string[,] result = new string[rs, newCS];

            int j = 0;
            for (int i = 0; i < mask.Length; i++)
            {
                if (mask[i])
                {
                    for (int l = 0; l < rs; l++) result[l, j] = data[l, i];
                    j++;
                }
            }

            return result;           
        }
        #endregion

        #region CompressFirst
        #region CompressFirst when data is string[]
        /// <summary>
        /// The first and only dimension of a vector is its length, so this just forwards to
        /// Compress.
        /// </summary>
        public static string[] CompressFirst(int mask, string[] data)
        {
            return Compress(mask, data);
        }
        public static string[] CompressFirst(int[] mask, string[] data)
        {
            return Compress(mask, data);
        }
        #endregion
        #region CompressFirst when data is string[,]
        /// <summary>
        /// Repeats each row mask times in a row: row 0 mask times, then row 1 mask times, and so
        /// on. It does not repeat the whole block. For example, 2 x 3 data with mask 3 gives 6 x 3
        /// with rows 0,0,0,1,1,1. A mask of 0 gives 0 rows but keeps the column count.
        /// </summary>
        public static string[,] CompressFirst(int mask, string[,] data)
        {
            if (mask < 0) throw new Exception("mask < 0");
            int rs, cs;
            GetMatBounds(data, out rs, out cs);
            // Sized as mask * rs. The index counter below ends exactly at newRS.
            int newRS = mask * rs;
            string[,] result = new string[newRS, cs];
            int index = 0;
            for (int i = 0; i < rs; i++)
            {
                for (int j = 0; j < mask; j++)
                {
                    for (int k = 0; k < cs; k++) result[index, k] = data[i, k];
                    index++;
                }
            }
            return result;
        }
        /// <summary>
        /// Repeats each row by its own count. This is the row-wise twin of Compress(int[],
        /// string[,]). For example, {1, 0, 2} on 3 rows gives rows 0, 2, 2.
        /// </summary>
        public static string[,] CompressFirst(int[] mask, string[,] data)
        {
            // A single count means every row is repeated that many times, so the row-count check
            // is skipped.
            if (mask.Length == 1)
            {
                return CompressFirst(mask[0], data);
            }

            int rs, cs;
            GetMatBounds(data, out rs, out cs);
            if (mask.Length != rs) throw new Exception("mask length must match the number of rows in data.");
            // Negative counts throw while the total is being summed, before the result is
            // allocated.
            int newRS = 0;
            for (int i = 0; i < mask.Length; i++)
            {
                int el = mask[i];
                if (el < 0) throw new Exception("All elements of mask must be >= 0.");
                newRS += el;
            }

            string[,] result = new string[newRS, cs];

            int j = 0;
            for (int i = 0; i < mask.Length; i++)
            {
                int el = mask[i];
                for (int k = 0; k < el; k++)
                {
                    for (int l = 0; l < cs; l++) result[j, l] = data[i, l];
                    j++;
                }
            }

            return result;
        }
        public static string[] CompressFirst(bool mask, string[] data)
        {
            return Compress(mask, data);
        }
        public static string[] CompressFirst(bool[] mask, string[] data)
        {
            return Compress(mask, data);
        }
        /// <summary>
        /// The bounds are read before the flag is tested, so the empty result still has cs columns,
        /// which lets it be stacked with other cs-column matrices.
        /// </summary>
        public static string[,] CompressFirst(bool mask, string[,] data)
        {
            int rs, cs;
            GetMatBounds(data, out rs, out cs);
            if (!mask) return new string[0, cs];
            else{
                string[,] result = new string[rs, cs];
                for (int i = 0; i < rs; i++)
                {
                    for (int j = 0; j < cs; j++) result[i, j] = data[i, j];
                }
                return result;
            }
        }
        /// <summary>
        /// Keeps only the rows whose flag is true, with all columns.
        /// </summary>
        public static string[,] CompressFirst(bool[] mask, string[,] data)
        {
            if (mask.Length == 1)
            {
                return CompressFirst(mask[0], data);
            }

            int rs, cs;
            GetMatBounds(data, out rs, out cs);
            // The mask must have one flag per row. A one-element mask is handled earlier, whatever
            // the row count.
            if (mask.Length != rs) throw new Exception("mask length must match the number of rows in data.");
            int newRS = 0;
            for (int i = 0; i < mask.Length; i++) { if (mask[i]) newRS++; }

            string[,] result = new string[newRS, cs];

            int j = 0;
            for (int i = 0; i < mask.Length; i++)
            {
                if (mask[i])
                {
                    for (int l = 0; l < cs; l++) result[j, l] = data[i, l];
                    j++;
                }
            }

            return result;
        }
        #endregion
        #endregion

        #endregion

        #region Object arrays

        #region Compress when data is object
        /// <summary>
        /// Every slot holds the same data reference, so a mutable object is shared mask times. A
        /// mask of 0 gives an empty array.
        /// </summary>
        public static object[] Compress(int mask, object data)
        {
            if (mask < 0) throw new Exception("mask must be > 0.");
            object[] r = new object[mask];
            for (int i = 0; i < r.Length; i++) r[i] = data;
            return r;
        }
        /// <summary>
        /// Accepts only a one-element count vector, because a single value has just one slot to
        /// repeat.
        /// </summary>
        public static object[] Compress(int[] mask, object data)
        {
            if (mask.Length != 1) throw new Exception("mask must be a one element vector.");
            if (mask[0] < 0) throw new Exception("mask[0] must be >= 0.");
            object[] r = new object[mask[0]];
            for (int i = 0; i < r.Length; i++) r[i] = data;
            return r;
        }
        #endregion

        #region Compress when data is object[]
        /// <summary>
        /// Repeats each element mask times next to itself. For example, mask 2 on {a, b} gives {a,
        /// a, b, b}. References are copied, not the objects they point to.
        /// </summary>
        public static object[] Compress(int mask, object[] data)
        {
            // The result length is mask * data.Length. A mask of 0 or an empty data array gives an
            // empty result.
            int newLen = mask * data.Length;
            object[] r = new object[newLen];
            int k = 0;
            for (int i = 0; i < data.Length; i++)
            {
                for (int j = 0; j < mask; j++)
                {
                    r[k] = data[i];
                    k++;
                }
            }
            return r;
        }
        /// <summary>
        /// Repeats each element by its own count. For example, {0, 3} on {a, b} gives {b, b, b}.
        /// </summary>
        public static object[] Compress(int[] mask, object[] data)
        {
            if (mask.Length != data.Length) throw new Exception("mask and data lengths must match.");
            int newLen = 0;
            // The total of all counts sets the exact result length.
            for (int i = 0; i < mask.Length; i++) newLen += mask[i];

            object[] r = new object[newLen];
            int k = 0;
            for (int i = 0; i < mask.Length; i++)
            {
                for (int j = 0; j < mask[i]; j++)
                {
                    r[k] = data[i];
                    k++;
                }
            }

            return r;
        }
        /// <summary>
        /// Repeats references to the inner arrays. Each repeated row is the same array, not a copy.
        /// </summary>
        public static object[][] Compress(int[] mask, object[][] data)
        {
            if (mask.Length != data.Length) throw new Exception("mask and data lengths must match.");
            int newLen = 0;
            for (int i = 0; i < mask.Length; i++) newLen += mask[i];

            object[][] r = new object[newLen][];
            int k = 0;
            for (int i = 0; i < mask.Length; i++)
            {
                for (int j = 0; j < mask[i]; j++)
                {
                    r[k] = data[i];
                    k++;
                }
            }

            return r;
        }
        #endregion

        #region Compress when data is object[,]
        /// <summary>
        /// Repeats each column mask times next to itself. For example, a 2 x 2 matrix with mask 3
        /// gives 2 x 6 with columns 0,0,0,1,1,1. A mask of 0 gives 2 x 0.
        /// </summary>
        public static object[,] Compress(int mask, object[,] data)
        {
            if (mask < 0) throw new Exception("mask < 0");
            int rs, cs;
            GetMatBounds(data, out rs, out cs);
            // index walks the result columns and finishes at exactly mask * cs.
            int newCS = mask * cs;
            object[,] result = new object[rs, newCS];
            int index = 0;
            for (int i = 0; i < cs; i++)
            {
                for (int j = 0; j < mask; j++)
                {
                    for (int k = 0; k < rs; k++) result[k, index] = data[k, i];
                    index++;
                }
            }
            return result;
        }
        /// <summary>
        /// Object twin of Compress(int[], string[,]). A single count repeats every column, and
        /// longer masks give one count per column.
        /// </summary>
        public static object[,] Compress(int[] mask, object[,] data)
        {
            if (mask.Length == 1)
            {
                return Compress(mask[0], data);
            }

            int rs, cs;
            GetMatBounds(data, out rs, out cs);
            if (mask.Length != cs) throw new Exception("mask and data lengths must match.");
            int newCS = 0;
            for (int i = 0; i < mask.Length; i++)
            {
                int el = mask[i];
                if (el < 0) throw new Exception("All elements of mask must be >= 0.");
                newCS += el;
            }

            object[,] result = new object[rs, newCS];

            int j = 0;
            for (int i = 0; i < mask.Length; i++)
            {
                int el = mask[i];
                for (int k = 0; k < el; k++)
                {
                    for (int l = 0; l < rs; l++) result[l, j] = data[l, i];
                    j++;
                }
            }

            return result;
        }
        #endregion

        #region Compress when data is not compound
        /// <summary>
        /// Wraps a single value as a one-element array when mask is true, or returns an empty array
        /// when it is false.
        /// </summary>
        public static object[] Compress(bool mask, object data)
        {
            if (mask)
            {
                object[] r = new object[1];
                r[0] = data;
                return r;
            }

            return new object[0];
        }
        /// <summary>
        /// A single value has one slot, so only a one-element mask is accepted.
        /// </summary>
        public static object[] Compress(bool[] mask, object data)
        {
            if (mask.Length != 1) throw new Exception("mask must be a one element vector.");
            return Compress(mask[0], data);
        }
        #endregion

        #region Compress when data is object[]
        public static object[] Compress(bool mask, object[] data)
        {
            if (mask)
            {
                object[] r = new object[data.Length];
                for (int i = 0; i < data.Length; i++) r[i] = data[i];
                return r;
            }

            return new object[0];
        }
        /// <summary>
        /// Keeps the elements whose flag is true, in order. The references are copied into a new
        /// array.
        /// </summary>
        public static object[] Compress(bool[] mask, object[] data)
        {
            if (mask.Length != data.Length) throw new Exception("mask and data lengths must match.");
            int len = 0;
            for (int i = 0; i < mask.Length; i++) { if (mask[i]) len++; }

            object[] r = new object[len];
            int j = 0;
            for (int i = 0; i < mask.Length; i++)
            {
                if (mask[i])
                {
                    r[j] = data[i];
                    j++;
                }
            }

            return r;
        }
        /// <summary>
        /// The kept rows are the same inner arrays as in data, not copies.
        /// </summary>
        public static object[][] Compress(bool[] mask, object[][] data)
        {
            if (mask.Length != data.Length) throw new Exception("mask and data lengths must match.");
            int len = 0;
            for (int i = 0; i < mask.Length; i++) { if (mask[i]) len++; }

            object[][] r = new object[len][];
            int j = 0;
            for (int i = 0; i < mask.Length; i++)
            {
                if (mask[i])
                {
                    r[j] = data[i];
                    j++;
                }
            }

            return r;
        }
        #endregion

        #region Compress when data is object[,]
        /// <summary>
        /// False gives a 0 x 0 matrix, unlike CompressFirst(bool, object[,]), which keeps the
        /// column count.
        /// </summary>
        public static object[,] Compress(bool mask, object[,] data)
        {
            if (mask)
            {
                int rs, cs;
                GetMatBounds(data, out rs, out cs);
                object[,] r = new object[rs, cs];
                for (int i = 0; i < rs; i++)
                {
                    for (int j = 0; j < cs; j++) r[i, j] = data[i, j];
                }
                return r;
            }

            return new object[0, 0];
        }
        /// <summary>
        /// Keeps the columns whose flag is true. A one-element mask is forwarded before the column
        /// count is checked.
        /// </summary>
        public static object[,] Compress(bool[] mask, object[,] data)
        {
            if (mask.Length == 1)
            {
                return Compress(mask[0], data);
            }

            int rs, cs;
            GetMatBounds(data, out rs, out cs);
            if (mask.Length != cs) throw new Exception("mask length must match the number of columns in data.");
            int newCS = 0;
            for (int i = 0; i < mask.Length; i++) { if (mask[i]) newCS++; }

            object[,] result = new object[rs, newCS];

            int j = 0;
            for (int i = 0; i < mask.Length; i++)
            {
                if (mask[i])
                {
                    for (int k = 0; k < rs; k++) result[k, j] = data[k, i];
                    j++;
                }
            }

            return result;
        }
        #endregion

        #region CompressFirst
        #region CompressFirst when data is object
        public static object[] CompressFirst(int[] mask, object data)
        {
            return Compress(mask, data);
        }
        public static object[] CompressFirst(int mask, object data)
        {
            return Compress(mask, data);
        }
        #endregion

        #region CompressFirst when data is object[]
        public static object[] CompressFirst(int mask, object[] data)
        {
            return Compress(mask, data);
        }
        public static object[] CompressFirst(int[] mask, object[] data)
        {
            return Compress(mask, data);
        }
        #endregion

        #region CompressFirst when data is object[,]
        /// <summary>
        /// Repeats each row mask times in a row. For example, 2 rows with mask 2 gives rows
        /// 0,0,1,1.
        /// </summary>
        public static object[,] CompressFirst(int mask, object[,] data)
        {
            if (mask < 0) throw new Exception("mask < 0");
            int rs, cs;
            GetMatBounds(data, out rs, out cs);
            int newRS = mask * rs;
            object[,] result = new object[newRS, cs];
            int index = 0;
            for (int i = 0; i < rs; i++)
            {
                for (int j = 0; j < mask; j++)
                {
                    for (int k = 0; k < cs; k++) result[index, k] = data[i, k];
                    index++;
                }
            }
            return result;
        }
        /// <summary>
        /// Repeats each row by its own count. A one-element mask repeats every row by that count.
        /// </summary>
        public static object[,] CompressFirst(int[] mask, object[,] data)
        {
            if (mask.Length == 1)
            {
                return CompressFirst(mask[0], data);
            }

            int rs, cs;
            GetMatBounds(data, out rs, out cs);
            if (mask.Length != rs) throw new Exception("mask length must match the number of rows in data.");
            int newRS = 0;
            for (int i = 0; i < mask.Length; i++)
            {
                int el = mask[i];
                if (el < 0) throw new Exception("All elements of mask must be >= 0.");
                newRS += el;
            }

            object[,] result = new object[newRS, cs];

            int j = 0;
            for (int i = 0; i < mask.Length; i++)
            {
                int el = mask[i];
                for (int k = 0; k < el; k++)
                {
                    for (int l = 0; l < cs; l++) result[j, l] = data[i, l];
                    j++;
                }
            }

            return result;
        }
        #endregion

        #region CompressFirst when data is not compound
        public static object[] CompressFirst(bool[] mask, object data)
        {
            return Compress(mask, data);
        }
        public static object[] CompressFirst(bool mask, object data)
        {
            return Compress(mask, data);
        }
        #endregion

        #region CompressFirst when data is object[]
        public static object[] CompressFirst(bool mask, object[] data)
        {
            return Compress(mask, data);
        }
        public static object[] CompressFirst(bool[] mask, object[] data)
        {
            return Compress(mask, data);
        }
        #endregion
        #region CompressFirst when data is object[,]
        /// <summary>
        /// Reads the bounds first so the false case returns 0 x cs, keeping the column count.
        /// </summary>
        public static object[,] CompressFirst(bool mask, object[,] data)
        {
            int rs, cs;
            GetMatBounds(data, out rs, out cs);
            if (!mask) return new object[0, cs];
            else
            {
                object[,] result = new object[rs, cs];
                for (int i = 0; i < rs; i++)
                {
                    for (int j = 0; j < cs; j++) result[i, j] = data[i, j];
                }
                return result;
            }
        }
        /// <summary>
        /// Keeps only the rows whose flag is true, with every column.
        /// </summary>
        public static object[,] CompressFirst(bool[] mask, object[,] data)
        {
            if (mask.Length == 1)
            {
                return CompressFirst(mask[0], data);
            }

            int rs, cs;
            GetMatBounds(data, out rs, out cs);
            if (mask.Length != rs) throw new Exception("mask length must match the number of rows in data.");
            int newRS = 0;
            for (int i = 0; i < mask.Length; i++) { if (mask[i]) newRS++; }

            object[,] result = new object[newRS, cs];

            int j = 0;
            for (int i = 0; i < mask.Length; i++)
            {
                if (mask[i])
                {
                    for (int l = 0; l < cs; l++) result[j, l] = data[i, l];
                    j++;
                }
            }

            return result;
        }
        #endregion
        #endregion

        #endregion

        #region Join ints

        #region Join ints with ints or int[]
        /// <summary>
        /// Creates a new int[], result,  such that result[0] = a, result[1] = b.
        /// </summary>
        public static int[] Join(int a, int b)
        {
            int[] r = new int[2];
            r[0] = a;
            r[1] = b;
            return r;
        }

        /// <summary>
        /// Creates a new int[] which is the same as a but with b at the end.
        /// </summary>
        public static int[] Join(int[] a, int b)
        {
            // One extra slot is allocated and b is written into the last one after the copy.
            int[] r = new int[a.Length + 1];
            for (int i = 0; i < a.Length; i++) r[i] = a[i];
            r[r.Length - 1] = b;
            return r;
        }

        /// <summary>
        /// Creates a new int[] which is the same as b but with a at the start.
        /// </summary>
        public static int[] Join(int a, int[] b)
        {
            int[] r = new int[b.Length + 1];

            r[0] = a;
            // Every element of b moves one place to the right to make room for a at index 0.
            for (int i = 0; i < b.Length; i++) r[i + 1] = b[i];
            return r;
        }

        /// <summary>
        /// Creates a new int[,] which is the same as b but with a at the start in each row.
        /// </summary>
        public static int[,] Join(int a, int[,] b)
        {
            int rs, cs;
            GetMatBounds(b, out rs, out cs);
            // cs now counts the new column, so the copy loop below starts at j = 1 and reads from
            // b[i, j - 1].
            cs += 1;

            int[,] r = new int[rs, cs];

            for (int i = 0; i < rs; i++)
            {
                r[i, 0] = a;
            }

            for (int i = 0; i < rs; i++)
            {
                for (int j = 1; j < cs; j++)
                {
                    r[i, j] = b[i, j-1];
                }
            }

            return r;
        }

        /// <summary>
        /// Creates a new int[,] which is the same as b but with the ith element of a at the start in the ith row.
        /// </summary>
        public static int[,] Join(int[] a, int[,] b)
        {
            int rs, cs;
            GetMatBounds(b, out rs, out cs);
            // One leading value is needed per row. A length mismatch throws before any allocation.
            if (a.Length != rs) throw new Exception("The length of a must match the number of rows in b.");
            cs += 1;

            int[,] r = new int[rs, cs];

            for (int i = 0; i < rs; i++)
            {
                r[i, 0] = a[i];
            }

            for (int i = 0; i < rs; i++)
            {
                for (int j = 1; j < cs; j++)
                {
                    r[i, j] = b[i, j - 1];
                }
            }

            return r;
        }

        /// <summary>
        /// Creates a new int[,] which is the same as a but with b at the end in each row.
        /// </summary>
        public static int[,] Join(int[,] a, int b)
        {
            int rs, cs;
            GetMatBounds(a, out rs, out cs);

            // The extra column has index cs, the old column count, and is filled after the copy.
            int[,] r = new int[rs, cs + 1];

            for (int i = 0; i < rs; i++)
            {
                for (int j = 0; j < cs; j++)
                {
                    r[i, j] = a[i, j];
                }
            }

            for (int i = 0; i < rs; i++) r[i, cs] = b;
            return r;
        }

        /// <summary>
        /// Creates a new int[,] which is the same as a but with the ith element of b at the end in ith row.
        /// </summary>
        public static int[,] Join(int[,] a, int[] b)
        {
            int rs, cs;
            GetMatBounds(a, out rs, out cs);
            // One trailing value is needed per row.
            if (b.Length != rs) throw new Exception("The length of b must match the number of rows in a.");

            int[,] r = new int[rs, cs + 1];

            for (int i = 0; i < rs; i++)
            {
                for (int j = 0; j < cs; j++)
                {
                    r[i, j] = a[i, j];
                }
            }

            for (int i = 0; i < rs; i++) r[i, cs] = b[i];
            return r;
        }
        #endregion

        #region Join ints and int arrays
        /// <summary>
        /// Joins a and b such that the resulting int[] contains the elements of a followed by the elements of b.
        /// </summary>
        public static int[] Join(int[] a, int[] b)
        {
            int[] r = new int[a.Length + b.Length];
            for (int i = 0; i < a.Length; i++) r[i] = a[i];

            int l1 = a.Length;
            for (int i = 0; i < b.Length; i++) r[i+l1] = b[i];

            return r;
        }

        /// <summary>
        /// Joins a and b such that the rows of the resulting int[][] are the rows of a followed by the rows of b.
        /// </summary>
        public static int[][] Join(int[][] a, int[][] b)
        {
            // Copies only the outer references, so the result shares its row arrays with a and b.
            // Rows of different lengths are allowed.
            int[][] r = new int[a.Length + b.Length][];
            for (int i = 0; i < a.Length; i++) r[i] = a[i];

            int l1 = a.Length;
            for (int i = 0; i < b.Length; i++) r[i + l1] = b[i];

            return r;
        }

        /// <summary>
        /// Joins a and b such that the rows of the resulting int[,] are the respective rows of a followed by the respective rows of b.
        /// </summary>
        public static int[,] Join(int[,] a, int[,] b)
        {
            // Places b to the right of a. For example, 2 x 2 beside 2 x 3 gives 2 x 5. Both must
            // have the same row count, but their column counts may differ.
            int rs1, cs1;
            GetMatBounds(a, out rs1, out cs1);
            int rs2, cs2;
            GetMatBounds(b, out rs2, out cs2);
            if (rs1 != rs2) throw new Exception("The number of rows in a and b must match.");

            int[,] r = new int[rs1, cs1+cs2];
            int j = 0;
            while (j < rs1)
            {
                for (int i = 0; i < cs1; i++) r[j, i] = a[j, i];
                j++;
            }

            j = 0;
            while (j < rs2)
            {
                // b's columns are shifted right by cs1 so they land after a's columns.
                for (int i = 0; i < cs2; i++) r[j, cs1 + i] = b[j, i];
                j++;
            }

            return r;
        }
        #endregion

        #region Join ints with ints or int[]
        /// <summary>
        /// Creates a new int[], result,  such that result[0] = a, result[1] = b.
        /// </summary>
        public static int[] JoinFirst(int a, int b)
        {
            return Join(a, b);
        }

        /// <summary>
        /// Creates a new int[] which is the same as b with a at the start.
        /// </summary>
        public static int[] JoinFirst(int a, int[] b)
        {
            return Join(a, b);
        }

        /// <summary>
        /// Creates a new int[,] which is the same as b but with a at the start in each column.
        /// </summary>
        public static int[,] JoinFirst(int a, int[,] b)
        {
            int rs, cs;
            GetMatBounds(b, out rs, out cs);
            // rs now counts the new row, so the copy below starts at i = 1 and reads from b[i - 1,
            // j].
            rs += 1;

            int[,] r = new int[rs, cs];

            for (int i = 0; i < cs; i++)
            {
                r[0, i] = a;
            }

            for (int i = 1; i < rs; i++)
            {
                for (int j = 0; j < cs; j++)
                {
                    r[i, j] = b[i-1, j];
                }
            }

            return r;
        }

        /// <summary>
        /// Creates a new int[] which is the same as a but with b at the end.
        /// </summary>
        public static int[] JoinFirst(int[] a, int b)
        {
            return Join(a, b);
        }

        /// <summary>
        /// Creates a new int[] which is the same as a with b at the end.
        /// </summary>
        public static int[] JoinFirst(int[] a, int[] b)
        {
            return Join(a, b);
        }

        /// <summary>
        /// Creates a new int[,] which is the same as b but with the ith element of a at the start in the ith column.
        /// </summary>
        public static int[,] JoinFirst(int[] a, int[,] b)
        {
            int rs, cs;
            GetMatBounds(b, out rs, out cs);
            // A vector added as a row needs one value per column, not per row as in Join.
            if (a.Length != cs) throw new Exception("The length of a must match the number of columns in b.");
            rs += 1;

            int[,] r = new int[rs, cs];

            for (int i = 0; i < cs; i++)
            {
                r[0, i] = a[i];
            }

            for (int i = 1; i < rs; i++)
            {
                for (int j = 0; j < cs; j++)
                {
                    r[i, j] = b[i - 1, j];
                }
            }

            return r;
        }

        /// <summary>
        /// Creates a new int[,] which is the same as a but with b at the end.
        /// </summary>
        public static int[,] JoinFirst(int[,] a, int b)
        {
            int rs, cs;
            GetMatBounds(a, out rs, out cs);

            // The new last row has index rs, the old row count, and is filled after the copy.
            int[,] r = new int[rs + 1, cs];

            for (int i = 0; i < rs; i++)
            {
                for (int j = 0; j < cs; j++)
                {
                    r[i, j] = a[i, j];
                }
            }

            for (int i = 0; i < cs; i++) r[rs, i] = b;
            return r;
        }

        /// <summary>
        /// Creates a new int[,] which is the same as a but with the ith element of b at the end in ith column.
        /// </summary>
        public static int[,] JoinFirst(int[,] a, int[] b)
        {
            int rs, cs;
            GetMatBounds(a, out rs, out cs);
            // One value is needed per column for the new bottom row.
            if (b.Length != cs) throw new Exception("The length of b must match the number of columns in a.");

            int[,] r = new int[rs + 1, cs];

            for (int i = 0; i < rs; i++)
            {
                for (int j = 0; j < cs; j++)
                {
                    r[i, j] = a[i, j];
                }
            }

            for (int i = 0; i < cs; i++) r[rs, i] = b[i];
            return r;
        }

        /// <summary>
        /// Joins a and b such that the resulting int[,] contains the rows of a followed by the rows of b.
        /// </summary>
        public static int[,] JoinFirst(int[,] a, int[,] b)
        {
            int rs1, cs1;
            GetMatBounds(a, out rs1, out cs1);
            int rs2, cs2;
            GetMatBounds(b, out rs2, out cs2);
            if (cs1 != cs2) throw new Exception("The number of columns in a and b must match.");

            int[,] r = new int[rs1 + rs2, cs1];
            int j = 0;
            while (j < rs1)
            {
                for (int i = 0; i < cs1; i++) r[j, i] = a[j, i];
                j++;
            }

            j = 0;
            while (j < rs2)
            {
                // b's rows are shifted down by rs1 so they land after a's rows.
                for (int i = 0; i < cs2; i++) r[j + rs1, i] = b[j, i];
                j++;
            }

            return r;
        }
        #endregion

        #endregion

        #region Join doubles

        #region Join with ints and doubles
        /// <summary>
        /// Creates a new double[], result,  such that result[0] = a, result[1] = b.
        /// </summary>
        public static double[] Join(int a, double b)
        {
            double[] r = new double[2];
            r[0] = a;
            r[1] = b;
            return r;
        }

        /// <summary>
        /// Creates a new double[] which is the same as a but with b at the end.
        /// </summary>
        public static double[] Join(int[] a, double b)
        {
            double[] r = new double[a.Length + 1];
            for (int i = 0; i < a.Length; i++) r[i] = a[i];
            r[r.Length - 1] = b;
            return r;
        }

        /// <summary>
        /// Creates a new double[] which is the same as b but with a at the start.
        /// </summary>
        public static double[] Join(int a, double[] b)
        {
            double[] r = new double[b.Length + 1];

            r[0] = a;
            for (int i = 0; i < b.Length; i++) r[i + 1] = b[i];
            return r;
        }

        /// <summary>
        /// Creates a new double[,] which is the same as b but with a at the start in each row.
        /// </summary>
        public static double[,] Join(int a, double[,] b)
        {
            // Same layout as Join(int, int[,]). Only the element type of the result changes to
            // double.
            int rs, cs;
            GetMatBounds(b, out rs, out cs);
            cs += 1;

            double[,] r = new double[rs, cs];

            for (int i = 0; i < rs; i++)
            {
                r[i, 0] = a;
            }

            for (int i = 0; i < rs; i++)
            {
                for (int j = 1; j < cs; j++)
                {
                    r[i, j] = b[i, j - 1];
                }
            }

            return r;
        }

        /// <summary>
        /// Creates a new double[,] which is the same as b but with the ith element of a at the start in the ith row.
        /// </summary>
        public static double[,] Join(int[] a, double[,] b)
        {
            int rs, cs;
            GetMatBounds(b, out rs, out cs);
            if (a.Length != rs) throw new Exception("The length of a must match the number of rows in b.");
            cs += 1;

            double[,] r = new double[rs, cs];

            for (int i = 0; i < rs; i++)
            {
                r[i, 0] = a[i];
            }

            for (int i = 0; i < rs; i++)
            {
                for (int j = 1; j < cs; j++)
                {
                    r[i, j] = b[i, j - 1];
                }
            }

            return r;
        }

        /// <summary>
        /// Creates a new double[,] which is the same as a but with b at the end in each row.
        /// </summary>
        public static double[,] Join(int[,] a, double b)
        {
            int rs, cs;
            GetMatBounds(a, out rs, out cs);

            double[,] r = new double[rs, cs + 1];

            for (int i = 0; i < rs; i++)
            {
                for (int j = 0; j < cs; j++)
                {
                    r[i, j] = a[i, j];
                }
            }

            for (int i = 0; i < rs; i++) r[i, cs] = b;
            return r;
        }

        /// <summary>
        /// Creates a new double[,] which is the same as a but with the ith element of b at the end in ith row.
        /// </summary>
        public static double[,] Join(int[,] a, double[] b)
        {
            int rs, cs;
            GetMatBounds(a, out rs, out cs);
            if (b.Length != rs) throw new Exception("The length of b must match the number of rows in a.");

            double[,] r = new double[rs, cs + 1];

            for (int i = 0; i < rs; i++)
            {
                for (int j = 0; j < cs; j++)
                {
                    r[i, j] = a[i, j];
                }
            }

            for (int i = 0; i < rs; i++) r[i, cs] = b[i];
            return r;
        }
        #endregion

        #region Join ints with double arrays
        /// <summary>
        /// Joins a and b such that the resulting double[] contains the elements of a followed by the elements of b.
        /// </summary>
        public static double[] Join(int[] a, double[] b)
        {
            double[] r = new double[a.Length + b.Length];
            for (int i = 0; i < a.Length; i++) r[i] = a[i];

            int l1 = a.Length;
            for (int i = 0; i < b.Length; i++) r[i + l1] = b[i];

            return r;
        }

        /// <summary>
        /// Joins a and b such that the rows of the resulting double[,] are the respective rows of a followed by the respective rows of b.
        /// </summary>
        public static double[,] Join(int[,] a, double[,] b)
        {
            // The int matrix fills the left columns and the double matrix the right ones. The row
            // counts must match.
            int rs1, cs1;
            GetMatBounds(a, out rs1, out cs1);
            int rs2, cs2;
            GetMatBounds(b, out rs2, out cs2);
            if (rs1 != rs2) throw new Exception("The number of rows in a and b must match.");

            double[,] r = new double[rs1, cs1 + cs2];
            int j = 0;
            while (j < rs1)
            {
                for (int i = 0; i < cs1; i++) r[j, i] = a[j, i];
                j++;
            }

            j = 0;
            while (j < rs2)
            {
                for (int i = 0; i < cs2; i++) r[j, cs1 + i] = b[j, i];
                j++;
            }

            return r;
        }
        #endregion

        #region Join with double and ints
        /// <summary>
        /// Creates a new double[], result,  such that result[0] = a, result[1] = b.
        /// </summary>
        public static double[] JoinFirst(int a, double b)
        {
            return Join(a, b);
        }

        /// <summary>
        /// Creates a new double[] which is the same as b with a at the start.
        /// </summary>
        public static double[] JoinFirst(int a, double[] b)
        {
            return Join(a, b);
        }

        /// <summary>
        /// Creates a new double[,] which is the same as b but with a at the start in each column.
        /// </summary>
        public static double[,] JoinFirst(int a, double[,] b)
        {
            // Adds a new first row set to a in every column.
            int rs, cs;
            GetMatBounds(b, out rs, out cs);
            rs += 1;

            double[,] r = new double[rs, cs];

            for (int i = 0; i < cs; i++)
            {
                r[0, i] = a;
            }

            for (int i = 1; i < rs; i++)
            {
                for (int j = 0; j < cs; j++)
                {
                    r[i, j] = b[i - 1, j];
                }
            }

            return r;
        }

        /// <summary>
        /// Creates a new double[] which is the same as a but with b at the end.
        /// </summary>
        public static double[] JoinFirst(int[] a, double b)
        {
            return Join(a, b);
        }

        /// <summary>
        /// Creates a new double[] which is the same as a with b at the end.
        /// </summary>
        public static double[] JoinFirst(int[] a, double[] b)
        {
            return Join(a, b);
        }

        /// <summary>
        /// Creates a new double[,] which is the same as b but with the ith element of a at the start in the ith column.
        /// </summary>
        public static double[,] JoinFirst(int[] a, double[,] b)
        {
            int rs, cs;
            GetMatBounds(b, out rs, out cs);
            if (a.Length != cs) throw new Exception("The length of a must match the number of columns in b.");
            rs += 1;

            double[,] r = new double[rs, cs];

            for (int i = 0; i < cs; i++)
            {
                r[0, i] = a[i];
            }

            for (int i = 1; i < rs; i++)
            {
                for (int j = 0; j < cs; j++)
                {
                    r[i, j] = b[i - 1, j];
                }
            }

            return r;
        }

        /// <summary>
        /// Creates a new double[,] which is the same as a but with b at the end.
        /// </summary>
        public static double[,] JoinFirst(int[,] a, double b)
        {
            int rs, cs;
            GetMatBounds(a, out rs, out cs);

            double[,] r = new double[rs + 1, cs];

            for (int i = 0; i < rs; i++)
            {
                for (int j = 0; j < cs; j++)
                {
                    r[i, j] = a[i, j];
                }
            }

            for (int i = 0; i < cs; i++) r[rs, i] = b;
            return r;
        }

        /// <summary>
        /// Creates a new double[,] which is the same as a but with the ith element of b at the end in ith column.
        /// </summary>
        public static double[,] JoinFirst(int[,] a, double[] b)
        {
            int rs, cs;
            GetMatBounds(a, out rs, out cs);
            if (b.Length != cs) throw new Exception("The length of b must match the number of columns in a.");

            double[,] r = new double[rs + 1, cs];

            for (int i = 0; i < rs; i++)
            {
                for (int j = 0; j < cs; j++)
                {
                    r[i, j] = a[i, j];
                }
            }

            for (int i = 0; i < cs; i++) r[rs, i] = b[i];
            return r;
        }
        #endregion

        #region Join double arrays with ints
        /// <summary>
        /// Joins a and b such that the resulting double[,] contains the rows of a followed by the rows of b.
        /// </summary>
        public static double[,] JoinFirst(int[,] a, double[,] b)
        {
            // Stacks the int matrix above the double matrix. The column counts must match.
            int rs1, cs1;
            GetMatBounds(a, out rs1, out cs1);
            int rs2, cs2;
            GetMatBounds(b, out rs2, out cs2);
            if (cs1 != cs2) throw new Exception("The number of columns in a and b must match.");

            double[,] r = new double[rs1 + rs2, cs1];
            int j = 0;
            while (j < rs1)
            {
                for (int i = 0; i < cs1; i++) r[j, i] = a[j, i];
                j++;
            }

            j = 0;
            while (j < rs2)
            {
                for (int i = 0; i < cs2; i++) r[j + rs1, i] = b[j, i];
                j++;
            }

            return r;
        }
        #endregion

        #region Join with ints and doubles (opposite order)
        /// <summary>
        /// Creates a new double[], result,  such that result[0] = a, result[1] = b.
        /// </summary>
        public static double[] Join(double a, int b)
        {
            double[] r = new double[2];
            r[0] = a;
            r[1] = b;
            return r;
        }

        /// <summary>
        /// Creates a new double[] which is the same as a but with b at the end.
        /// </summary>
        public static double[] Join(double[] a, int b)
        {
            double[] r = new double[a.Length + 1];
            for (int i = 0; i < a.Length; i++) r[i] = a[i];
            r[r.Length - 1] = b;
            return r;
        }

        /// <summary>
        /// Creates a new double[] which is the same as b but with a at the start.
        /// </summary>
        public static double[] Join(double a, int[] b)
        {
            double[] r = new double[b.Length + 1];

            r[0] = a;
            for (int i = 0; i < b.Length; i++) r[i + 1] = b[i];
            return r;
        }

        /// <summary>
        /// Creates a new double[,] which is the same as b but with a at the start in each row.
        /// </summary>
        public static double[,] Join(double a, int[,] b)
        {
            // A new first column holds a, and b's int values are widened to double.
            int rs, cs;
            GetMatBounds(b, out rs, out cs);
            cs += 1;

            double[,] r = new double[rs, cs];

            for (int i = 0; i < rs; i++)
            {
                r[i, 0] = a;
            }

            for (int i = 0; i < rs; i++)
            {
                for (int j = 1; j < cs; j++)
                {
                    r[i, j] = b[i, j - 1];
                }
            }

            return r;
        }

        /// <summary>
        /// Creates a new double[,] which is the same as b but with the ith element of a at the start in the ith row.
        /// </summary>
        public static double[,] Join(double[] a, int[,] b)
        {
            int rs, cs;
            GetMatBounds(b, out rs, out cs);
            if (a.Length != rs) throw new Exception("The length of a must match the number of rows in b.");
            cs += 1;

            double[,] r = new double[rs, cs];

            for (int i = 0; i < rs; i++)
            {
                r[i, 0] = a[i];
            }

            for (int i = 0; i < rs; i++)
            {
                for (int j = 1; j < cs; j++)
                {
                    r[i, j] = b[i, j - 1];
                }
            }

            return r;
        }

        /// <summary>
        /// Creates a new double[,] which is the same as a but with b at the end in each row.
        /// </summary>
        public static double[,] Join(double[,] a, int b)
        {
            int rs, cs;
            GetMatBounds(a, out rs, out cs);

            double[,] r = new double[rs, cs + 1];

            for (int i = 0; i < rs; i++)
            {
                for (int j = 0; j < cs; j++)
                {
                    r[i, j] = a[i, j];
                }
            }

            for (int i = 0; i < rs; i++) r[i, cs] = b;
            return r;
        }

        /// <summary>
        /// Creates a new double[,] which is the same as a but with the ith element of b at the end in ith row.
        /// </summary>
        public static double[,] Join(double[,] a, int[] b)
        {
            int rs, cs;
            GetMatBounds(a, out rs, out cs);
            if (b.Length != rs) throw new Exception("The length of b must match the number of rows in a.");

            double[,] r = new double[rs, cs + 1];

            for (int i = 0; i < rs; i++)
            {
                for (int j = 0; j < cs; j++)
                {
                    r[i, j] = a[i, j];
                }
            }

            for (int i = 0; i < rs; i++) r[i, cs] = b[i];
            return r;
        }
        #endregion

        #region Join double arrays with int arrays
        /// <summary>
        /// Joins a and b such that the resulting double[] contains the elements of a followed by the elements of b.
        /// </summary>
        public static double[] Join(double[] a, int[] b)
        {
            double[] r = new double[a.Length + b.Length];
            for (int i = 0; i < a.Length; i++) r[i] = a[i];

            int l1 = a.Length;
            for (int i = 0; i < b.Length; i++) r[i + l1] = b[i];

            return r;
        }

        /// <summary>
        /// Joins a and b such that the rows of the resulting double[,] are the respective rows of a followed by the respective rows of b.
        /// </summary>
        public static double[,] Join(double[,] a, int[,] b)
        {
            // The double matrix fills the left columns and the int matrix the right ones. The row
            // counts must match.
            int rs1, cs1;
            GetMatBounds(a, out rs1, out cs1);
            int rs2, cs2;
            GetMatBounds(b, out rs2, out cs2);
            if (rs1 != rs2) throw new Exception("The number of rows in a and b must match.");

            double[,] r = new double[rs1, cs1 + cs2];
            int j = 0;
            while (j < rs1)
            {
                for (int i = 0; i < cs1; i++) r[j, i] = a[j, i];
                j++;
            }

            j = 0;
            while (j < rs2)
            {
                for (int i = 0; i < cs2; i++) r[j, cs1 + i] = b[j, i];
                j++;
            }

            return r;
        }
        #endregion

        #region Join with double and ints (opposite order)
        /// <summary>
        /// Creates a new double[], result,  such that result[0] = a, result[1] = b.
        /// </summary>
        public static double[] JoinFirst(double a, int b)
        {
            return Join(a, b);
        }

        /// <summary>
        /// Creates a new double[] which is the same as b with a at the start.
        /// </summary>
        public static double[] JoinFirst(double a, int[] b)
        {
            return Join(a, b);
        }

        /// <summary>
        /// Creates a new double[,] which is the same as b but with a at the start in each column.
        /// </summary>
        public static double[,] JoinFirst(double a, int[,] b)
        {
            // A new first row holds a, and the int rows of b follow it shifted down by one.
            int rs, cs;
            GetMatBounds(b, out rs, out cs);
            rs += 1;

            double[,] r = new double[rs, cs];

            for (int i = 0; i < cs; i++)
            {
                r[0, i] = a;
            }

            for (int i = 1; i < rs; i++)
            {
                for (int j = 0; j < cs; j++)
                {
                    r[i, j] = b[i - 1, j];
                }
            }

            return r;
        }

        /// <summary>
        /// Creates a new double[] which is the same as a but with b at the end.
        /// </summary>
        public static double[] JoinFirst(double[] a, int b)
        {
            return Join(a, b);
        }

        /// <summary>
        /// Creates a new double[] which is the same as a with b at the end.
        /// </summary>
        public static double[] JoinFirst(double[] a, int[] b)
        {
            return Join(a, b);
        }

        /// <summary>
        /// Creates a new double[,] which is the same as b but with the ith element of a at the start in the ith column.
        /// </summary>
        public static double[,] JoinFirst(double[] a, int[,] b)
        {
            int rs, cs;
            GetMatBounds(b, out rs, out cs);
            if (a.Length != cs) throw new Exception("The length of a must match the number of columns in b.");
            rs += 1;

            double[,] r = new double[rs, cs];

            for (int i = 0; i < cs; i++)
            {
                r[0, i] = a[i];
            }

            for (int i = 1; i < rs; i++)
            {
                for (int j = 0; j < cs; j++)
                {
                    r[i, j] = b[i - 1, j];
                }
            }

            return r;
        }

        /// <summary>
        /// Creates a new double[,] which is the same as a but with b at the end.
        /// </summary>
        public static double[,] JoinFirst(double[,] a, int b)
        {
            int rs, cs;
            GetMatBounds(a, out rs, out cs);

            double[,] r = new double[rs + 1, cs];

            for (int i = 0; i < rs; i++)
            {
                for (int j = 0; j < cs; j++)
                {
                    r[i, j] = a[i, j];
                }
            }

            for (int i = 0; i < cs; i++) r[rs, i] = b;
            return r;
        }

        /// <summary>
        /// Creates a new double[,] which is the same as a but with the ith element of b at the end in ith column.
        /// </summary>
        public static double[,] JoinFirst(double[,] a, int[] b)
        {
            // The vector becomes the new bottom row, so it needs one value per column.
            int rs, cs;
            GetMatBounds(a, out rs, out cs);
            if (b.Length != cs) throw new Exception("The length of b must match the number of columns in a.");

            double[,] r = new double[rs + 1, cs];

            for (int i = 0; i < rs; i++)
            {
                for (int j = 0; j < cs; j++)
                {
                    r[i, j] = a[i, j];
                }
            }

            for (int i = 0; i < cs; i++) r[rs, i] = b[i];
            return r;
        }
        #endregion

        #endregion
    }
}
