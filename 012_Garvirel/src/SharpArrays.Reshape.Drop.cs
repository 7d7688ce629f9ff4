/*
 * Builds new arrays from existing ones in three families of static overloads for char, string,
 * int, double and bool data. Reshape fills a target shape by reading the source in row-major order
 * and wrapping back to its start when it runs out. Drop removes a count of leading items (positive
 * count) or trailing items (negative count) from vectors, jagged arrays and matrices. Compress
 * repeats or keeps items according to an integer or boolean mask. Boolean and one-element array
 * counts are turned into the plain integer form, and matrix work goes through the row and column
 * helpers and GetMatBounds.
 */
using System;
using System.Globalization;
namespace Garvirel
{
    public sealed partial class SharpArrays
    {
        /// <summary>
        /// Fills an h by w matrix from a vector in row-major order, cycling through data as often
        /// as needed. For example, length {2,3} with data "abcd" gives the rows "abc" and "dab". A
        /// data vector longer than h*w is cut short, because only the first h*w reads happen.
        /// </summary>
        public static char[,] Reshape(int[] length, char[] data)
        {
            // A 0 by 0 target with empty data is answered at once. Without this shortcut, the
            // empty-data path below would call Take for nothing.
            if (length.Length == 2 && length[0] == 0 && length[1] == 0 && data.Length == 0) return new char[0, 0];
            else
            {
                int dataLen = data.Length;
                // Empty data would make the modulo-style wrap below index an empty array. So the
                // data is replaced through Take, and the counter then treats the replacement as
                // exactly one element long.
                if (dataLen == 0)
                {
                    data = Take(1, data);
                    dataLen = 1;
                }
                int dataCount = 0;
                // The shape must have exactly two extents. This check runs after the empty-data
                // fallback, so a bad shape is still reported even when data was empty.
                if (length.Length != 2) throw new Exception("Length of the length vector must be 2");
                int h = length[0];
                int w = length[1];
                char[,] result = new char[h, w];
                // dataCount walks data once per cell and wraps to zero on reaching dataLen. Trace
                // for h=2, w=3, dataLen=4: the reads are 0,1,2,3,0,1.
                for (int i = 0; i < h; i++)
                {
                    for (int j = 0; j < w; j++)
                    {
                        result[i, j] = data[dataCount];
                        dataCount++;
                        if (dataCount == dataLen) dataCount = 0;
                    }
                }
                return result;
            }
        }

        /// <summary>
        /// Flattens a matrix into a vector of the requested length, reading cells row by row and
        /// restarting at the top-left cell after the last one. For example, length 5 from
        /// [[a,b],[c,d]] gives "abcda".
        /// </summary>
        public static char[] Reshape(int length, char[,] data)
        {
            if (length == 0 && data.Length == 0) return new char[0];
            else
            {
                // An empty source matrix is replaced through Take with a 1 by 1 request, so the
                // read loop always has at least one cell to cycle over.
                if (data.Length == 0) data = Take(new int[] { 1, 1 }, data);
                int h, w;
                // h and w bound the read cursor. colCount wraps at w and moves to the next row,
                // and rowCount wraps at h back to the first row.
                GetMatBounds(data, out h, out w);
                int rowCount = 0, colCount = 0;
                // A negative length makes this allocation throw an OverflowException. A length of
                // zero with non-empty data gives an empty vector.
                char[] result = new char[length];
                for (int i = 0; i < result.Length; i++)
                {
                    result[i] = data[rowCount, colCount];
                    colCount++;
                    if (colCount == w)
                    {
                        colCount = 0;
                        rowCount++;
                        if (rowCount == h) rowCount = 0;
                    }
                }
                return result;
            }
        }

        /// <summary>
        /// Copies a matrix into a new shape, keeping row-major order on both sides. The source is
        /// cycled when the target has more cells and cut short when it has fewer. For example,
        /// reshaping a 2 by 3 matrix to {3,2} keeps the six values in the same reading order.
        /// </summary>
        public static char[,] Reshape(int[] length, char[,] data)
        {
            if (length.Length == 2 && length[0] == 0 && length[1] == 0 && data.Length == 0) return new char[0, 0];
            else
            {
                // This replacement happens before the shape check, so an empty source combined
                // with a bad shape still reaches Take first.
                if (data.Length == 0) data = Take(new int[] { 1, 1 }, data);
                int h, w;
                GetMatBounds(data, out h, out w);
                int rowCount = 0, colCount = 0;
                if (length.Length != 2) throw new Exception("Length of the length vector must be 2");
                int height = length[0];
                int width = length[1];
                char[,] result = new char[height, width];
                // The write position (i, j) and the read position (rowCount, colCount) move
                // independently. Only their row-major order links them.
                for (int i = 0; i < height; i++)
                {
                    for (int j = 0; j < width; j++)
                    {
                        result[i, j] = data[rowCount, colCount];
                        colCount++;
                        if (colCount == w)
                        {
                            colCount = 0;
                            rowCount++;
                            if (rowCount == h) rowCount = 0;
                        }
                    }
                }
                return result;
            }
        }


        /// <summary>
        /// This is the string counterpart of the char vector-to-matrix reshape. It fills the cells
        /// cyclically in row-major order, and it copies only string references, never string
        /// contents.
        /// </summary>
        public static string[,] Reshape(int[] length, string[] data)
        {
            if (length.Length == 2 && length[0] == 0 && length[1] == 0 && data.Length == 0) return new string[0, 0];
            else
            {
                // dataLen is kept apart from data.Length because data may be replaced below, and
                // the wrap test must use the count that was actually set.
                int dataLen = data.Length;
                if (dataLen == 0)
                {
                    data = Take(1, data);
                    dataLen = 1;
                }
                int dataCount = 0;
                if (length.Length != 2) throw new Exception("Length of the length vector must be 2");
                int h = length[0];
                int w = length[1];
                // The result cells start as null and are all overwritten, since every cell in h*w
                // gets one assignment.
                string[,] result = new string[h, w];
                for (int i = 0; i < h; i++)
                {
                    for (int j = 0; j < w; j++)
                    {
                        result[i, j] = data[dataCount];
                        dataCount++;
                        if (dataCount == dataLen) dataCount = 0;
                    }
                }
                return result;
            }
        }

        /// <summary>
        /// Builds a vector of the given length by repeating data from its start. For example,
        /// length 5 with {"x","y"} gives x,y,x,y,x.
        /// </summary>
        public static string[] Reshape(int length, string[] data)
        {
            // For zero length and empty data, the caller's own array instance is returned instead
            // of a new one. Code that later writes into the result would then be writing into that
            // input.
            if (length == 0 && data.Length == 0) return data;
            else
            {
                int dataLen = data.Length;
                if (dataLen == 0)
                {
                    data = Take(1, data);
                    dataLen = 1;
                }
                int dataCount = 0;
                // The result length comes only from length, not from data. A longer source is
                // therefore truncated and a shorter one is repeated.
                string[] result = new string[length];
                for (int i = 0; i < result.Length; i++)
                {
                    result[i] = data[dataCount];
                    dataCount++;
                    if (dataCount == dataLen) dataCount = 0;
                }
                return result;
            }
        }

        /// <summary>
        /// Flattens a string matrix in row-major order into a vector of the given length, wrapping
        /// from the last cell back to the first.
        /// </summary>
        public static string[] Reshape(int length, string[,] data)
        {
            if (length == 0 && data.Length == 0) return new string[0];
            else
            {
                // An empty matrix is first swapped through Take for a 1 by 1 one, so that
                // GetMatBounds returns positive bounds and the wrap tests can trigger.
                if (data.Length == 0) data = Take(new int[] { 1, 1 }, data);
                int h, w;
                GetMatBounds(data, out h, out w);
                int rowCount = 0, colCount = 0;
                string[] result = new string[length];
                for (int i = 0; i < result.Length; i++)
                {
                    result[i] = data[rowCount, colCount];
                    colCount++;
                    if (colCount == w)
                    {
                        colCount = 0;
                        rowCount++;
                        if (rowCount == h) rowCount = 0;
                    }
                }
                return result;
            }
        }

        /// <summary>
        /// Re-lays a string matrix into a height by width matrix. It reads the source row-major
        /// with a separate cursor that restarts at [0,0] once all source cells have been used.
        /// </summary>
        public static string[,] Reshape(int[] length, string[,] data)
        {
            if (length.Length == 2 && length[0] == 0 && length[1] == 0 && data.Length == 0) return new string[0, 0];
            else
            {
                if (data.Length == 0) data = Take(new int[] { 1, 1 }, data);
                int h, w;
                GetMatBounds(data, out h, out w);
                int rowCount = 0, colCount = 0;
                // The shape vector is checked only after the source bounds are read, so both steps
                // run before any failure is reported.
                if (length.Length != 2) throw new Exception("Length of the length vector must be 2");
                 int height = length[0];
                int width = length[1];
                string[,] result = new string[height, width];
                for (int i = 0; i < height; i++)
                {
                    for (int j = 0; j < width; j++)
                    {
                        result[i, j] = data[rowCount, colCount];
                        colCount++;
                        if (colCount == w)
                        {
                            colCount = 0;
                            rowCount++;
                            if (rowCount == h) rowCount = 0;
                        }
                    }
                }
                return result;
            }
        }


        /// <summary>
        /// Builds a jagged array with length rows by cycling over the rows of data. The rows are
        /// not copied: each result entry is the same inner array object as its source row, so a
        /// change through one is visible through the other. For example, length 3 over two rows
        /// gives row0, row1, row0.
        /// </summary>
        public static int[][] Reshape(int length, int[][] data)
        {
            int dataLen = data.Length;
            // Unlike the rectangular overloads, there is no zero-length shortcut here. An empty
            // data array always goes through Take before filling.
            if (dataLen == 0)
            {
                data = Take(1, data);
                dataLen = 1;
            }
            int dataCount = 0;
            int[][] result = new int[length][];
            for (int i = 0; i < result.Length; i++)
            {
                result[i] = data[dataCount];
                dataCount++;
                if (dataCount == dataLen) dataCount = 0;
            }
            return result;
        }


        /// <summary>
        /// This is the double version of the jagged cyclic reshape. Its inner arrays are shared
        /// with data, not cloned.
        /// </summary>
        public static double[][] Reshape(int length, double[][] data)
        {
            int dataLen = data.Length;
            if (dataLen == 0)
            {
                data = Take(1, data);
                dataLen = 1;
            }
            int dataCount = 0;
            // length sets the number of rows, and a zero length yields an empty outer array after
            // the fallback has run.
            double[][] result = new double[length][];
            for (int i = 0; i < result.Length; i++)
            {
                result[i] = data[dataCount];
                dataCount++;
                if (dataCount == dataLen) dataCount = 0;
            }
            return result;
        }

        /// <summary>
        /// This is the string version of the jagged cyclic reshape. It shares row references with
        /// data, and repeated rows are the same object.
        /// </summary>
        public static string[][] Reshape(int length, string[][] data)
        {
            int dataLen = data.Length;
            if (dataLen == 0)
            {
                data = Take( 1, data);
                dataLen = 1;
            }
            int dataCount = 0;
            string[][] result = new string[length][];
            for (int i = 0; i < result.Length; i++)
            {
                result[i] = data[dataCount];
                dataCount++;
                if (dataCount == dataLen) dataCount = 0;
            }
            return result;
        }


        /// <summary>
        /// A boolean count stands for 1 or 0. true drops the single scalar and returns an empty
        /// array, while false wraps it in a one-element array.
        /// </summary>
        public static int[] Drop(bool count, int data)
        {
            if (count) return Drop(1, data);
            else return Drop(0, data);
        }
        /// <summary>
        /// A one-element boolean array is unwrapped here. Any other length, including zero, throws
        /// an ArgumentException before any drop happens.
        /// </summary>
        public static int[] Drop(bool[] count, int data)
        {
            if (count.Length != 1) throw new ArgumentException("Count must be a one element boolean array.");
            return SharpArrays.Drop(count[0], data);
        }
        /// <summary>
        /// Treats the scalar as a one-item vector. Any nonzero count, positive or negative, removes
        /// that item, and a count of 0 keeps it.
        /// </summary>
        public static int[] Drop(int count, int data)
        {
            if (count == 0) return new int[] { data };
            else return new int[0];
        }
        /// <summary>
        /// An integer count passed as an array must hold exactly one element, which is then used as
        /// the plain count.
        /// </summary>
        public static int[] Drop(int[] count, int data)
        {
            if (count.Length != 1) throw new ArgumentException("Count must be a one element integer array.");
            return SharpArrays.Drop(count[0], data);
        }

        /// <summary>
        /// Unwraps a one-element boolean count array, then drops 1 or 0 leading elements from the
        /// vector.
        /// </summary>
        public static int[] Drop(bool[] count, int[] data)
        {
            if (count.Length != 1) throw new ArgumentException("count must be a one element boolean array.");
            return SharpArrays.Drop(count[0], data);
        }
        /// <summary>
        /// true drops the first element and false returns a copy of the whole vector, because the
        /// integer overload still allocates a new array for a count of 0.
        /// </summary>
        public static int[] Drop(bool count, int[] data)
        {
            if (count) return Drop(1, data);
            else return Drop(0, data);
        }
        /// <summary>
        /// Exactly one integer is accepted here, and it is forwarded as the signed drop count.
        /// </summary>
        public static int[] Drop(int[] count, int[] data)
        {
            if (count.Length != 1) throw new ArgumentException("count must be a one element integer array.");
            return SharpArrays.Drop(count[0], data);
        }

        /// <summary>
        /// Removes |count| elements from the front when count is positive and from the back when it
        /// is negative. For data {1,2,3,4,5}, a count of 2 gives {3,4,5} and a count of -2 gives
        /// {1,2,3}.
        /// </summary>
        public static int[] Drop(int count, int[] data)
        {
            // The magnitude decides how many elements go. Its sign is checked separately below to
            // choose which end is dropped. For int.MinValue, Math.Abs throws an OverflowException.
            int absCount = Math.Abs(count);
            int diff = data.Length - absCount;
            // Dropping as many elements as there are, or more, gives an empty array rather than an
            // error.
            if (diff <= 0) return new int[0];
            else
            {
                int[] result = new int[diff];
                // When count is positive, copying starts at index count. When count is zero or
                // negative, the first diff elements are kept, and with zero that is the whole
                // array.
                if (count > 0) Array.Copy(data, count, result, 0, diff);
                else Array.Copy(data, 0, result, 0, diff);
                return result;
            }
        }

        /// <summary>
        /// Maps true to dropping one leading row and false to keeping all rows, through the jagged
        /// integer overload.
        /// </summary>
        public static int[][] Drop(bool count, int[][] data)
        {
            if (count) return Drop(1, data);
            else return Drop(0, data);
        }
        /// <summary>
        /// Drops whole rows of a jagged array from the front (positive count) or the back (negative
        /// count). Array.Copy moves only row references, so the kept rows are shared with data.
        /// </summary>
        public static int[][] Drop(int count, int[][] data)
        {
            int absCount = Math.Abs(count);
            int diff = data.Length - absCount;
            if (diff <= 0) return new int[0][];
            else
            {
                int[][] result = new int[diff][];
                if (count > 0) Array.Copy(data, count, result, 0, diff);
                else Array.Copy(data, 0, result, 0, diff);
                return result;
            }
        }

        /// <summary>
        /// Turns a boolean count into 1 or 0 before dispatching on the axis.
        /// </summary>
        public static int[,] Drop(bool count, int[,] data, int axis)
        {
            if (count) return Drop(1, data, axis);
            else return Drop(0, data, axis);
        }
        /// <summary>
        /// Axis 1 drops rows and axis 2 drops columns. Each is handled by the private helper for
        /// that direction, using the same sign rule as the vector overloads.
        /// </summary>
        public static int[,] Drop(int count, int[,] data, int axis)
        {
            switch (axis)
            {
                case 1:
                    return DropRows(count, data);
                case 2:
                    return DropCols(count, data);
                default:
                    // Any axis other than 1 or 2 throws. The digits in the message are formatted
                    // with the current culture.
                    throw new Exception(
                        "Axis must be " +
                        1.ToString(CultureInfo.CurrentCulture) +
                        " or " +
                        2.ToString(CultureInfo.CurrentCulture) +
                        ".");
            }
        }
        /// <summary>
        /// Keeps the matrix width and removes |count| rows from the top (positive count) or the
        /// bottom (negative count). For a 4 by 3 matrix, a count of 1 keeps source rows 1 to 3 and
        /// a count of -1 keeps rows 0 to 2.
        /// </summary>
        private static int[,] DropRows(int count, int[,] data)
        {
            int height, width;
            GetMatBounds(data, out height, out width);
            int absCount = Math.Abs(count);
            int diff = height - absCount;
            // Dropping all the rows, or more than there are, still keeps the original width, so
            // the empty result has shape 0 by width.
            if (diff <= 0) return new int[0, width];
            else
            {
                int[,] result = new int[diff, width];
                // The source row is offset by count only when count is positive. For count 0 the
                // loop copies the whole matrix.
                if (count > 0)
                {
                    for (int i = 0; i < diff; i++)
                    {
                        for (int j = 0; j < width; j++)
                        {
                            result[i, j] = data[count + i, j];
                        }
                    }
                }
                else
                {
                    for (int i = 0; i < diff; i++)
                    {
                        for (int j = 0; j < width; j++)
                        {
                            result[i, j] = data[i, j];
                        }
                    }
                }
                return result;
            }
        }
        /// <summary>
        /// Keeps the matrix height and removes |count| columns from the left (positive count) or
        /// the right (negative count). This mirrors DropRows with the two dimensions swapped.
        /// </summary>
        private static int[,] DropCols(int count, int[,] data)
        {
            int height, width;
            GetMatBounds(data, out height, out width);
            int absCount = Math.Abs(count);
            int diff = width - absCount;
            // Dropping all the columns yields a height by 0 matrix, so the row count is kept even
            // when no cells remain.
            if (diff <= 0) return new int[height, 0];
            else
            {
                int[,] result = new int[height, diff];
                if (count > 0)
                {
                    for (int i = 0; i < height; i++)
                    {
                        for (int j = 0; j < diff; j++)
                        {
                            // A positive count shifts each read right by count columns. For width
                            // 5 and count 2, the result column j comes from source column j+2.
                            result[i, j] = data[i, count + j];
                        }
                    }
                }
                else
                {
                    for (int i = 0; i < height; i++)
                    {
                        for (int j = 0; j < diff; j++)
                        {
                            result[i, j] = data[i, j];
                        }
                    }
                }
                return result;
            }
        }
        /// <summary>
        /// Drops along both axes in one call, with count[0] for rows and count[1] for columns, each
        /// signed by the usual rule.
        /// </summary>
        public static int[,] Drop(int[] count, int[,] data)
        {
            if (count.Length != 2) throw new Exception("count.Length must be 2");
            // Rows are dropped first, and the column drop then works on that smaller matrix. For a
            // 3 by 4 matrix, {1,-1} removes the top row and the last column, which gives 2 by 3.
            return DropCols(count[1], DropRows(count[0], data));
        }




        /// <summary>
        /// This is the double scalar drop driven by a boolean: true means a count of 1 and yields
        /// an empty array, false keeps the value.
        /// </summary>
        public static double[] Drop(bool count, double data)
        {
            if (count) return Drop(1, data);
            else return Drop(0, data);
        }
        public static double[] Drop(bool[] count, double data)
        {
            if (count.Length != 1) throw new ArgumentException("Count must be a one element boolean array.");
            return SharpArrays.Drop(count[0], data);
        }
        /// <summary>
        /// Only a count of exactly 0 keeps the scalar. Any other value, including a negative one,
        /// returns an empty double array.
        /// </summary>
        public static double[] Drop(int count, double data)
        {
            if (count == 0) return new double[] { data };
            else return new double[0];
        }
        public static double[] Drop(int[] count, double data)
        {
            if (count.Length != 1) throw new ArgumentException("Count must be a one element integer array.");
            return SharpArrays.Drop(count[0], data);
        }

        /// <summary>
        /// Accepts only a single-element boolean count, then drops 1 or 0 leading doubles.
        /// </summary>
        public static double[] Drop(bool[] count, double[] data)
        {
            if (count.Length != 1) throw new ArgumentException("count must be a one element boolean array.");
            return SharpArrays.Drop(count[0], data);
        }
        public static double[] Drop(bool count, double[] data)
        {
            if (count) return Drop(1, data);
            else return Drop(0, data);
        }
        public static double[] Drop(int[] count, double[] data)
        {
            if (count.Length != 1) throw new ArgumentException("count must be a one element integer array.");
            return SharpArrays.Drop(count[0], data);
        }

        /// <summary>
        /// This is the double vector form of the signed drop. A positive count trims the front and
        /// a negative count trims the back, and an overlarge count gives an empty array.
        /// </summary>
        public static double[] Drop(int count, double[] data)
        {
            int absCount = Math.Abs(count);
            int diff = data.Length - absCount;
            if (diff <= 0) return new double[0];
            else
            {
                double[] result = new double[diff];
                // Array.Copy starts at count only for a positive count, because a negative count
                // removes items from the tail, which needs no source offset.
                if (count > 0) Array.Copy(data, count, result, 0, diff);
                else Array.Copy(data, 0, result, 0, diff);
                return result;
            }
        }

        public static double[][] Drop(bool count, double[][] data)
        {
            if (count) return Drop(1, data);
            else return Drop(0, data);
        }
        /// <summary>
        /// Drops outer rows of a jagged double array from either end. The remaining inner arrays
        /// are the same objects as in data.
        /// </summary>
        public static double[][] Drop(int count, double[][] data)
        {
            int absCount = Math.Abs(count);
            int diff = data.Length - absCount;
            if (diff <= 0) return new double[0][];
            else
            {
                double[][] result = new double[diff][];
                if (count > 0) Array.Copy(data, count, result, 0, diff);
                else Array.Copy(data, 0, result, 0, diff);
                return result;
            }
        }

        public static double[,] Drop(bool count, double[,] data, int axis)
        {
            if (count) return Drop(1, data, axis);
            else return Drop(0, data, axis);
        }
        /// <summary>
        /// Dispatches a double matrix drop to the row helper for axis 1 or the column helper for
        /// axis 2, and throws for any other axis.
        /// </summary>
        public static double[,] Drop(int count, double[,] data, int axis)
        {
            switch (axis)
            {
                case 1:
                    return DropRows(count, data);
                case 2:
                    return DropCols(count, data);
                default:
                    throw new Exception(
                        "Axis must be " +
                        1.ToString(CultureInfo.CurrentCulture) +
                        " or " +
                        2.ToString(CultureInfo.CurrentCulture) +
                        ".");
            }
        }
        /// <summary>
        /// This is the double row drop. The width is kept, and |count| rows are removed from the
        /// top for a positive count or from the bottom for a negative one.
        /// </summary>
        private static double[,] DropRows(int count, double[,] data)
        {
            int height, width;
            GetMatBounds(data, out height, out width);
            int absCount = Math.Abs(count);
            int diff = height - absCount;
            // Too large a count gives a 0 by width matrix, not an exception.
            if (diff <= 0) return new double[0, width];
            else
            {
                double[,] result = new double[diff, width];
                if (count > 0)
                {
                    for (int i = 0; i < diff; i++)
                    {
                        for (int j = 0; j < width; j++)
                        {
                            result[i, j] = data[count + i, j];
                        }
                    }
                }
                else
                {
                    for (int i = 0; i < diff; i++)
                    {
                        for (int j = 0; j < width; j++)
                        {
                            result[i, j] = data[i, j];
                        }
                    }
                }
                return result;
            }
        }
        /// <summary>
        /// This is the double column drop. The height is kept, and |count| columns are removed from
        /// the left for a positive count or from the right for a negative one.
        /// </summary>
        private static double[,] DropCols(int count, double[,] data)
        {
            int height, width;
            GetMatBounds(data, out height, out width);
            int absCount = Math.Abs(count);
            int diff = width - absCount;
            // Too large a count gives a height by 0 matrix.
            if (diff <= 0) return new double[height, 0];
            else
            {
                double[,] result = new double[height, diff];
                if (count > 0)
                {
                    for (int i = 0; i < height; i++)
                    {
                        for (int j = 0; j < diff; j++)
                        {
                            result[i, j] = data[i, count + j];
                        }
                    }
                }
                else
                {
                    for (int i = 0; i < height; i++)
                    {
                        for (int j = 0; j < diff; j++)
                        {
                            result[i, j] = data[i, j];
                        }
                    }
                }
                return result;
            }
        }
        /// <summary>
        /// Requires a two-element count. It drops rows with count[0], then drops columns from that
        /// result with count[1].
        /// </summary>
        public static double[,] Drop(int[] count, double[,] data)
        {
            if (count.Length != 2) throw new Exception("count.Length must be 2");
            return DropCols(count[1], DropRows(count[0], data));
        }




        /// <summary>
        /// This is the char scalar drop with a boolean count. true removes the character, false
        /// wraps it in a one-element array.
        /// </summary>
        public static char[] Drop(bool count, char data)
        {
            if (count) return Drop(1, data);
            else return Drop(0, data);
        }
        public static char[] Drop(bool[] count, char data)
        {
            if (count.Length != 1) throw new ArgumentException("Count must be a one element boolean array.");
            return SharpArrays.Drop(count[0], data);
        }
        /// <summary>
        /// A count of 0 keeps the character as a one-element array. Any other count empties it.
        /// </summary>
        public static char[] Drop(int count, char data)
        {
            if (count == 0) return new char[] { data };
            else return new char[0];
        }
        public static char[] Drop(int[] count, char data)
        {
            if (count.Length != 1) throw new ArgumentException("Count must be a one element integer array.");
            return SharpArrays.Drop(count[0], data);
        }

        /// <summary>
        /// A boolean count array must have one element. Its value then picks a drop of 1 or 0
        /// leading characters.
        /// </summary>
        public static char[] Drop(bool[] count, char[] data)
        {
            if (count.Length != 1) throw new ArgumentException("count must be a one element boolean array.");
            return SharpArrays.Drop(count[0], data);
        }
        public static char[] Drop(bool count, char[] data)
        {
            if (count) return Drop(1, data);
            else return Drop(0, data);
        }
        public static char[] Drop(int[] count, char[] data)
        {
            if (count.Length != 1) throw new ArgumentException("count must be a one element integer array.");
            return SharpArrays.Drop(count[0], data);
        }

        /// <summary>
        /// This is the char vector signed drop. For "hello", a count of 1 gives "ello" and a count
        /// of -2 gives "hel".
        /// </summary>
        public static char[] Drop(int count, char[] data)
        {
            int absCount = Math.Abs(count);
            int diff = data.Length - absCount;
            if (diff <= 0) return new char[0];
            else
            {
                char[] result = new char[diff];
                // A positive count moves the copy's starting point. A non-positive count copies
                // from index 0, so only the tail is lost.
                if (count > 0) Array.Copy(data, count, result, 0, diff);
                else Array.Copy(data, 0, result, 0, diff);
                return result;
            }
        }

        public static char[][] Drop(bool count, char[][] data)
        {
            if (count) return Drop(1, data);
            else return Drop(0, data);
        }
        /// <summary>
        /// Drops rows of a jagged char array. The inner arrays that are kept are shared with the
        /// source, not duplicated.
        /// </summary>
        public static char[][] Drop(int count, char[][] data)
        {
            int absCount = Math.Abs(count);
            int diff = data.Length - absCount;
            if (diff <= 0) return new char[0][];
            else
            {
                char[][] result = new char[diff][];
                if (count > 0) Array.Copy(data, count, result, 0, diff);
                else Array.Copy(data, 0, result, 0, diff);
                return result;
            }
        }

        public static char[,] Drop(bool count, char[,] data, int axis)
        {
            if (count) return Drop(1, data, axis);
            else return Drop(0, data, axis);
        }
        /// <summary>
        /// Selects a row drop for axis 1 or a column drop for axis 2 on a char matrix. Any other
        /// axis value throws.
        /// </summary>
        public static char[,] Drop(int count, char[,] data, int axis)
        {
            switch (axis)
            {
                case 1:
                    return DropRows(count, data);
                case 2:
                    return DropCols(count, data);
                default:
                    throw new Exception(
                        "Axis must be " +
                        1.ToString(CultureInfo.CurrentCulture) +
                        " or " +
                        2.ToString(CultureInfo.CurrentCulture) +
                        ".");
            }
        }
        /// <summary>
        /// This is the char row drop, which keeps the width. It takes source rows from count onward
        /// for a positive count, or the first diff rows otherwise.
        /// </summary>
        private static char[,] DropRows(int count, char[,] data)
        {
            int height, width;
            GetMatBounds(data, out height, out width);
            int absCount = Math.Abs(count);
            int diff = height - absCount;
            if (diff <= 0) return new char[0, width];
            else
            {
                char[,] result = new char[diff, width];
                if (count > 0)
                {
                    for (int i = 0; i < diff; i++)
                    {
                        for (int j = 0; j < width; j++)
                        {
                            result[i, j] = data[count + i, j];
                        }
                    }
                }
                else
                {
                    for (int i = 0; i < diff; i++)
                    {
                        for (int j = 0; j < width; j++)
                        {
                            result[i, j] = data[i, j];
                        }
                    }
                }
                return result;
            }
        }
        /// <summary>
        /// This is the char column drop, which keeps the height. It takes source columns from count
        /// onward for a positive count, or the first diff columns otherwise.
        /// </summary>
        private static char[,] DropCols(int count, char[,] data)
        {
            int height, width;
            GetMatBounds(data, out height, out width);
            int absCount = Math.Abs(count);
            int diff = width - absCount;
            if (diff <= 0) return new char[height, 0];
            else
            {
                char[,] result = new char[height, diff];
                if (count > 0)
                {
                    for (int i = 0; i < height; i++)
                    {
                        for (int j = 0; j < diff; j++)
                        {
                            result[i, j] = data[i, count + j];
                        }
                    }
                }
                else
                {
                    for (int i = 0; i < height; i++)
                    {
                        for (int j = 0; j < diff; j++)
                        {
                            result[i, j] = data[i, j];
                        }
                    }
                }
                return result;
            }
        }
        /// <summary>
        /// Two-axis char drop: the row count is applied before the column count, and both must be
        /// supplied.
        /// </summary>
        public static char[,] Drop(int[] count, char[,] data)
        {
            if (count.Length != 2) throw new Exception("count.Length must be 2");
            return DropCols(count[1], DropRows(count[0], data));
        }

        /// <summary>
        /// A one-element boolean count array is forwarded as a drop of 1 or 0 leading strings.
        /// There is no scalar string overload, so only vector data is accepted here.
        /// </summary>
        public static string[] Drop(bool[] count, string[] data)
        {
            if (count.Length != 1) throw new ArgumentException("count must be a one element boolean array.");
            return SharpArrays.Drop(count[0], data);
        }
        public static string[] Drop(bool count, string[] data)
        {
            if (count) return Drop(1, data);
            else return Drop(0, data);
        }
        public static string[] Drop(int[] count, string[] data)
        {
            if (count.Length != 1) throw new ArgumentException("count must be a one element integer array.");
            return SharpArrays.Drop(count[0], data);
        }

        /// <summary>
        /// This is the string vector signed drop. The kept strings are copied as references into a
        /// new array. For a count whose magnitude reaches the length, the result is empty.
        /// </summary>
        public static string[] Drop(int count, string[] data)
        {
            int absCount = Math.Abs(count);
            int diff = data.Length - absCount;
            if (diff <= 0) return new string[0];
            else
            {
                string[] result = new string[diff];
                // For a positive count, Array.Copy skips the first count references. Otherwise the
                // first diff references are kept.
                if (count > 0) Array.Copy(data, count, result, 0, diff);
                else Array.Copy(data, 0, result, 0, diff);
                return result;
            }
        }

        public static string[][] Drop(bool count, string[][] data)
        {
            if (count) return Drop(1, data);
            else return Drop(0, data);
        }
        /// <summary>
        /// Drops rows of a jagged string array from the front or back. The kept rows are the
        /// caller's inner arrays.
        /// </summary>
        public static string[][] Drop(int count, string[][] data)
        {
            int absCount = Math.Abs(count);
            int diff = data.Length - absCount;
            if (diff <= 0) return new string[0][];
            else
            {
                string[][] result = new string[diff][];
                if (count > 0) Array.Copy(data, count, result, 0, diff);
                else Array.Copy(data, 0, result, 0, diff);
                return result;
            }
        }

        public static string[,] Drop(bool count, string[,] data, int axis)
        {
            if (count) return Drop(1, data, axis);
            else return Drop(0, data, axis);
        }
        /// <summary>
        /// Routes a string matrix drop by axis: 1 for rows, 2 for columns, and an exception for any
        /// other value.
        /// </summary>
        public static string[,] Drop(int count, string[,] data, int axis)
        {
            switch (axis)
            {
                case 1:
                    return DropRows(count, data);
                case 2:
                    return DropCols(count, data);
                default:
                    throw new Exception(
                        "Axis must be " +
                        1.ToString(CultureInfo.CurrentCulture) +
                        " or " +
                        2.ToString(CultureInfo.CurrentCulture) +
                        ".");
            }
        }
        /// <summary>
        /// This is the string row drop, which keeps the width. Cells are copied as references, so
        /// the result shares string instances with data.
        /// </summary>
        private static string[,] DropRows(int count, string[,] data)
        {
            int height, width;
            GetMatBounds(data, out height, out width);
            int absCount = Math.Abs(count);
            int diff = height - absCount;
            if (diff <= 0) return new string[0, width];
            else
            {
                string[,] result = new string[diff, width];
                if (count > 0)
                {
                    for (int i = 0; i < diff; i++)
                    {
                        for (int j = 0; j < width; j++)
                        {
                            result[i, j] = data[count + i, j];
                        }
                    }
                }
                else
                {
                    for (int i = 0; i < diff; i++)
                    {
                        for (int j = 0; j < width; j++)
                        {
                            result[i, j] = data[i, j];
                        }
                    }
                }
                return result;
            }
        }
        /// <summary>
        /// This is the string column drop, which keeps the height. A positive count reads from
        /// source column count+j and a negative count reads from column j.
        /// </summary>
        private static string[,] DropCols(int count, string[,] data)
        {
            int height, width;
            GetMatBounds(data, out height, out width);
            int absCount = Math.Abs(count);
            int diff = width - absCount;
            if (diff <= 0) return new string[height, 0];
            else
            {
                string[,] result = new string[height, diff];
                if (count > 0)
                {
                    for (int i = 0; i < height; i++)
                    {
                        for (int j = 0; j < diff; j++)
                        {
                            result[i, j] = data[i, count + j];
                        }
                    }
                }
                else
                {
                    for (int i = 0; i < height; i++)
                    {
                        for (int j = 0; j < diff; j++)
                        {
                            result[i, j] = data[i, j];
                        }
                    }
                }
                return result;
            }
        }
        /// <summary>
        /// Applies the row count and then the column count to a string matrix. The count must have
        /// exactly two entries.
        /// </summary>
        public static string[,] Drop(int[] count, string[,] data)
        {
            if (count.Length != 2) throw new Exception("count.Length must be 2");
            return DropCols(count[1], DropRows(count[0], data));
        }



        /// <summary>
        /// This is the bool scalar drop. The boolean count becomes 1 or 0, and 1 returns an empty
        /// array.
        /// </summary>
        public static bool[] Drop(bool count, bool data)
        {
            if (count) return Drop(1, data);
            else return Drop(0, data);
        }
        public static bool[] Drop(bool[] count, bool data)
        {
            if (count.Length != 1) throw new ArgumentException("Count must be a one element boolean array.");
            return SharpArrays.Drop(count[0], data);
        }
        /// <summary>
        /// Keeps the boolean value only for a count of 0. Any other count yields an empty bool
        /// array.
        /// </summary>
        public static bool[] Drop(int count, bool data)
        {
            if (count == 0) return new bool[] { data };
            else return new bool[0];
        }
        public static bool[] Drop(int[] count, bool data)
        {
            if (count.Length != 1) throw new ArgumentException("Count must be a one element integer array.");
            return SharpArrays.Drop(count[0], data);
        }

        /// <summary>
        /// Unwraps a one-element boolean count and drops that many (1 or 0) leading booleans.
        /// </summary>
        public static bool[] Drop(bool[] count, bool[] data)
        {
            if (count.Length != 1) throw new ArgumentException("count must be a one element boolean array.");
            return SharpArrays.Drop(count[0], data);
        }
        public static bool[] Drop(bool count, bool[] data)
        {
            if (count) return Drop(1, data);
            else return Drop(0, data);
        }
        public static bool[] Drop(int[] count, bool[] data)
        {
            if (count.Length != 1) throw new ArgumentException("count must be a one element integer array.");
            return SharpArrays.Drop(count[0], data);
        }

        /// <summary>
        /// This is the bool vector signed drop. For {t,f,t}, a count of -1 gives {t,f} and a count
        /// of 3 gives an empty array.
        /// </summary>
        public static bool[] Drop(int count, bool[] data)
        {
            int absCount = Math.Abs(count);
            int diff = data.Length - absCount;
            if (diff <= 0) return new bool[0];
            else
            {
                bool[] result = new bool[diff];
                if (count > 0) Array.Copy(data, count, result, 0, diff);
                else Array.Copy(data, 0, result, 0, diff);
                return result;
            }
        }

        public static bool[][] Drop(bool count, bool[][] data)
        {
            if (count) return Drop(1, data);
            else return Drop(0, data);
        }
        /// <summary>
        /// Drops leading or trailing rows of a jagged bool array. The kept rows remain the same
        /// inner array objects as in data.
        /// </summary>
        public static bool[][] Drop(int count, bool[][] data)
        {
            int absCount = Math.Abs(count);
            int diff = data.Length - absCount;
            if (diff <= 0) return new bool[0][];
            else
            {
                bool[][] result = new bool[diff][];
                if (count > 0) Array.Copy(data, count, result, 0, diff);
                else Array.Copy(data, 0, result, 0, diff);
                return result;
            }
        }

        public static bool[,] Drop(bool count, bool[,] data, int axis)
        {
            if (count) return Drop(1, data, axis);
            else return Drop(0, data, axis);
        }
        /// <summary>
        /// Chooses the bool row or column drop by an axis of 1 or 2. Any other axis throws.
        /// </summary>
        public static bool[,] Drop(int count, bool[,] data, int axis)
        {
            switch (axis)
            {
                case 1:
                    return DropRows(count, data);
                case 2:
                    return DropCols(count, data);
                default:
                    throw new Exception(
                        "Axis must be " +
                        1.ToString(CultureInfo.CurrentCulture) +
                        " or " +
                        2.ToString(CultureInfo.CurrentCulture) +
                        ".");
            }
        }
        /// <summary>
        /// This is the bool row drop. The result keeps the width, and for diff &lt;= 0 it is a 0 by
        /// width matrix.
        /// </summary>
        private static bool[,] DropRows(int count, bool[,] data)
        {
            int height, width;
            GetMatBounds(data, out height, out width);
            int absCount = Math.Abs(count);
            int diff = height - absCount;
            if (diff <= 0) return new bool[0, width];
            else
            {
                bool[,] result = new bool[diff, width];
                if (count > 0)
                {
                    for (int i = 0; i < diff; i++)
                    {
                        for (int j = 0; j < width; j++)
                        {
                            result[i, j] = data[count + i, j];
                        }
                    }
                }
                else
                {
                    for (int i = 0; i < diff; i++)
                    {
                        for (int j = 0; j < width; j++)
                        {
                            result[i, j] = data[i, j];
                        }
                    }
                }
                return result;
            }
        }
        /// <summary>
        /// This is the bool column drop. The result keeps the height, and for diff &lt;= 0 it is a
        /// height by 0 matrix.
        /// </summary>
        private static bool[,] DropCols(int count, bool[,] data)
        {
            int height, width;
            GetMatBounds(data, out height, out width);
            int absCount = Math.Abs(count);
            int diff = width - absCount;
            if (diff <= 0) return new bool[height, 0];
            else
            {
                bool[,] result = new bool[height, diff];
                if (count > 0)
                {
                    for (int i = 0; i < height; i++)
                    {
                        for (int j = 0; j < diff; j++)
                        {
                            result[i, j] = data[i, count + j];
                        }
                    }
                }
                else
                {
                    for (int i = 0; i < height; i++)
                    {
                        for (int j = 0; j < diff; j++)
                        {
                            result[i, j] = data[i, j];
                        }
                    }
                }
                return result;
            }
        }
        /// <summary>
        /// Two-axis bool drop: count[0] trims rows first, then count[1] trims the columns of that
        /// intermediate matrix.
        /// </summary>
        public static bool[,] Drop(int[] count, bool[,] data)
        {
            if (count.Length != 2) throw new Exception("count.Length must be 2");
            return DropCols(count[1], DropRows(count[0], data));
        }

        /// <summary>
        /// Repeats a scalar mask times. For example, mask 3 with data 7 gives {7,7,7}, and mask 0
        /// gives an empty array.
        /// </summary>
        public static int[] Compress(int mask, int data)
        {
            // A negative mask is rejected before the allocation, which would otherwise throw on a
            // negative size.
            if (mask < 0) throw new Exception("mask must be > 0.");
            int[] result = new int[mask];
            for (int i = 0; i < result.Length; i++) result[i]= data;
            return result;
        }
        /// <summary>
        /// This is the same scalar replication, with the repeat count passed as a one-element
        /// array. The count is validated as non-negative before use.
        /// </summary>
        public static int[] Compress(int[] mask, int data)
        {
            if (mask.Length != 1) throw new Exception("mask must be a one element vector.");
            if (mask[0] < 0) throw new Exception("mask[0] must be >= 0.");
            int[] result = new int[mask[0]];
            for (int i = 0; i < result.Length; i++) result[i] = data;
            return result;
        }


        /// <summary>
        /// Repeats each element of data mask times, keeping groups in order. For example, mask 3
        /// with {1,2} gives {1,1,1,2,2,2}.
        /// </summary>
        public static int[] Compress(int mask, int[] data)
        {
            // The result size is mask * data.Length. A negative mask makes this negative for
            // non-empty data, and the allocation then throws. Empty data always gives an empty
            // result.
            int resultLen = mask * data.Length;
            int[] result = new int[resultLen];
            int dataCount = 0;
            for (int i = 0; i < data.Length; i++)
            {
                for (int j = 0; j < mask; j++)
                {
                    result[dataCount] = data[i];
                    dataCount++;
                }
            }
            return result;
        }
        /// <summary>
        /// Replicates each data[i] mask[i] times, in order. For example, mask {2,0,1} with data
        /// {7,8,9} gives {7,7,9}.
        /// </summary>
        public static int[] Compress(int[] mask, int[] data)
        {
            // Each mask entry pairs with one data element, so unequal lengths are rejected before
            // any work.
            if (mask.Length != data.Length) throw new Exception("mask and data lengths must match.");
            int len = 0;
            // The first pass sums the repeat counts to size the result exactly. The second pass
            // then writes the elements in order with a running index.
            for (int i = 0; i < mask.Length; i++) len += mask[i];
            int[] result = new int[len];
            int resultCount = 0;
            for (int i = 0; i < mask.Length; i++)
            {
                for (int j = 0; j < mask[i]; j++)
                {
                    result[resultCount] = data[i];
                    resultCount++;
                }
            }
            return result;
        }
        /// <summary>
        /// This is jagged replication by mask: each row reference data[i] appears mask[i] times.
        /// Repeated rows are the same inner array object, not copies.
        /// </summary>
        public static int[][] Compress(int[] mask, int[][] data)
        {
            if (mask.Length != data.Length) throw new Exception("mask and data lengths must match.");
            int len = 0;
            for (int i = 0; i < mask.Length; i++) len += mask[i];
            int[][] result = new int[len][];
            int resultCount = 0;
            for (int i = 0; i < mask.Length; i++)
            {
                for (int j = 0; j < mask[i]; j++)
                {
                    result[resultCount] = data[i];
                    resultCount++;
                }
            }
            return result;
        }
        /// <summary>
        /// Repeats every column of the matrix mask times, side by side, and keeps all rows. For
        /// [[1,2],[3,4]] with mask 2, the result is [[1,1,2,2],[3,3,4,4]].
        /// </summary>
        public static int[,] Compress(int mask, int[,] data)
        {
            if (mask < 0) throw new Exception("mask < 0");
            int height, width;
            GetMatBounds(data, out height, out width);
            int resultLen = mask * width;
            int[,] result = new int[height, resultLen];
            int resultCount = 0;
            // The outer loop goes over source columns and the middle loop over repeats.
            // resultCount therefore advances once per output column, copying all the rows in the
            // inner loop.
            for (int i = 0; i < width; i++)
            {
                for (int j = 0; j < mask; j++)
                {
                    for (int k = 0; k < height; k++)
                        result[k, resultCount] = data[k, i];
                    resultCount++;
                }
            }
            return result;
        }
        /// <summary>
        /// Replicates matrix columns by a per-column mask. A one-element mask is instead treated as
        /// a uniform repeat count for every column.
        /// </summary>
        public static int[,] Compress(int[] mask, int[,] data)
        {
            // A single-element mask is forwarded to the scalar overload, even for a one-column
            // matrix, where both paths would give the same result.
            if (mask.Length == 1) return Compress(mask[0], data);
            else
            {
                int height, width;
                GetMatBounds(data, out height, out width);
                // Otherwise each column needs its own mask entry, so the mask length must equal
                // the width returned by GetMatBounds.
                if (mask.Length != width) throw new Exception("mask and data lengths must match.");
                int resultLen = 0;
                for (int i = 0; i < mask.Length; i++)
                {
                    int maskItem = mask[i];
                    // Every mask entry is checked during the sizing pass, so a negative entry
                    // throws before the result is allocated or filled.
                    if (maskItem < 0) throw new Exception("All elements of mask must be >= 0.");
                    resultLen += maskItem;
                }
                // The width of the result is the sum of the mask entries. For mask {0,2,1} on a 2
                // by 3 matrix, the result is 2 by 3 and holds columns 1,1,2.
                int[,] result = new int[height, resultLen];
                int resultCount = 0;
                for (int i = 0; i < mask.Length; i++)
                {
                    int maskItem = mask[i];
                    for (int j = 0; j < maskItem; j++)
                    {
                        for (int k = 0; k < height; k++)
                            result[k, resultCount] = data[k, i];
                        resultCount++;
                    }
                }
                return result;
            }
        }

        /// <summary>
        /// A boolean mask keeps the scalar (true) as a one-element array or drops it (false) for an
        /// empty array.
        /// </summary>
        public static int[] Compress(bool mask, int data)
        {
            if (mask) return new int[] { data };
            else return new int[0];
        }
        /// <summary>
        /// The mask array must hold exactly one boolean, which is then applied to the scalar.
        /// </summary>
        public static int[] Compress(bool[] mask, int data)
        {
            if (mask.Length != 1) throw new Exception("mask must be a one element vector.");
            return Compress(mask[0], data);
        }


        /// <summary>
        /// true returns a new element-by-element copy of data, so the caller's array is not shared.
        /// false returns an empty array.
        /// </summary>
        public static int[] Compress(bool mask, int[] data)
        {
            if (mask)
            {
                int[] result = new int[data.Length];
                for (int i = 0; i < data.Length; i++) result[i] = data[i];
                return result;
            }
            else return new int[0];
        }
        /// <summary>
        /// Keeps data[i] wherever mask[i] is true, preserving order. For example, mask {t,f,t} with
        /// {4,5,6} gives {4,6}.
        /// </summary>
        public static int[] Compress(bool[] mask, int[] data)
        {
            if (mask.Length != data.Length) throw new Exception("mask and data lengths must match.");
            int len = 0;
            // The true entries are counted first so that the result array is sized exactly. The
            // second loop then fills it with a running write index.
            for (int i = 0; i < mask.Length; i++) if (mask[i]) len++;
            int[] result = new int[len];
            int resultCount = 0;
            for (int i = 0; i < mask.Length; i++)
                if (mask[i])
                {
                    result[resultCount] = data[i];
                    resultCount++;
                }
            return result;
        }
        /// <summary>
        /// This is boolean filtering of a jagged array's rows. The selected rows are copied as
        /// references, so they stay shared with data.
        /// </summary>
        public static int[][] Compress(bool[] mask, int[][] data)
        {
            if (mask.Length != data.Length) throw new Exception("mask and data lengths must match.");
            int len = 0;
            for (int i = 0; i < mask.Length; i++) if (mask[i]) len++;
            int[][] result = new int[len][];
            int resultCount = 0;
            for (int i = 0; i < mask.Length; i++)
                if (mask[i])
                {
                    result[resultCount] = data[i];
                    resultCount++;
                }
            return result;
        }
        public static int[,] Compress(bool mask, int[,] data)
        {
            // true copies every cell into a new matrix of the same shape. false returns a 0 by 0
            // matrix, so the original height and width are not kept.
            if (mask)
            {
                int height, width;
                GetMatBounds(data, out height, out width);
                int[,] result = new int[height, width];
                for (int i = 0; i < height; i++)
                {
                    for (int j = 0; j < width; j++)
                        result[i, j] = data[i, j];
                }
                return result;
            }
            else return new int[0,0];
        }
    }
}
