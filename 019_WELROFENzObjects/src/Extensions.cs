using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using System.Resources;
using System.Text;
using System.Windows.Forms;
using System.Diagnostics;

namespace WELROFEN.zObjects
{
    public static class Extensions
    {
        /// <summary>
        /// Assign newvalue to position "ind" of list "values".
        /// </summary>
        /// <param name="values">List of T's</param>
        /// <param name="ind">index of cell in list where newvalue needs to be inserted </param>
        /// <param name="newvalue">Value to be assigned to position "ind" in list</param>
        /// <returns>List with newvalue inserted at position "ind"</returns>
        public static T[] AIndexAssign<T>(this T[] values, int ind, T newvalue)
        {
            // Clone the values
            T[] newarray = new T[values.Length];
            // Copy first so the caller's array is never modified; the result is a new array of the
            // same length.
            values.CopyTo(newarray, 0);

            // Assign the new value
            newarray[ind] = newvalue;

            // Return it
            return newarray;
        }

        /// <summary>
        /// Assign newvalue to position ["rowind","colind"] of matrix "matrix".
        /// </summary>
        /// <param name="matrix">Matrix of T's</param>
        /// <param name="rowind">index of row in matrix where newvalue needs to be inserted </param>
        /// <param name="colind">index of column in matrix where newvalue needs to be inserted </param>
        /// <param name="newvalue">Value to be assigned to position ["rowind", "colind"] in matrix</param>
        /// <returns>Matrix with newvalue inserted at position ["rowind", "colind"]</returns>
        public static T[,] AIndexAssign<T>(this T[,] matrix, int rowind, int colind, T newvalue)
        {
            // Clone the matrix
            T[,] newmatrix = new T[matrix.GetLength(0), matrix.GetLength(1)];
            // Array.Copy with the total element count copies a rectangular array in row-major
            // order, giving an exact clone of the same shape.
            Array.Copy(matrix, newmatrix, matrix.Length);

            // Assign the new value
            newmatrix[rowind, colind] = newvalue;

            // Return it
            return newmatrix;
        }

        /// <summary>
        /// Assign all members indicated by "inds" in vector-list "values" by "newvalues".
        /// </summary>
        /// <typeparam name="T">T is either string, int or double.</typeparam>
        /// <param name="values">A vector/list.</param>
        /// <param name="inds">A vector of indicies.</param>
        /// <param name="newvalues">A vector of new values equal in length to inds. Otherwise an error is thrown indicating LENGTH ERROR.</param>
        /// <returns>A vector/list equal in length and type to values.</returns>
        public static T[] AIndexAssign<T>(this T[] values, int[] inds, T[] newvalues)
        {
            // Indices and values are paired by position. A duplicate index is assigned more than
            // once, and the last value wins. An index out of range throws IndexOutOfRangeException
            // after the copy.
            if (inds.Length != newvalues.Length) throw new Exception("LENGTH ERROR");

            // Put the values into a list
            T[] newvalues2 = new T[values.Length];
            values.CopyTo(newvalues2, 0);

            // Assign the new values
            for (int i = 0; i < inds.Length; i++) newvalues2[inds[i]] = newvalues[i];

            // Return it
            return newvalues2;
        }

        /// <summary>
        /// Axis-index a row/matrix and assign the new value(s) at the point(s)/column(s).
        /// </summary>
        /// <typeparam name="T">T is either string, int or double.</typeparam>
        /// <param name="matrix">A matrix.</param>
        /// <param name="rowind">A row-index.</param>
        /// <param name="colinds">A vector of column-indicies.</param>
        /// <param name="newvalues">A vector/list of the new values.</param>
        /// <returns>A matrix/list with the same dimensions and type as the original matrix.</returns>
        public static T[,] AIndexAssign<T>(this T[,] matrix, int rowind, int[] colinds, T[] newvalues)
        {
            // A null column list selects every column, 0..n-1, of the matrix.
            if (colinds == null) colinds = matrix.GetLength(1).AIota(); // null = all
            // Each selected column needs exactly one new value. Duplicate column indices are
            // allowed, and the later value wins.
            if (colinds.Length != newvalues.Length) throw new Exception("LENGTH ERROR");

            // Put matrix data into a new matrix
            T[,] newmatrix = new T[matrix.GetLength(0), matrix.GetLength(1)];
            // An element-by-element copy keeps the input matrix unchanged; the assignment below
            // touches only the copy.
            for (int i = 0; i < newmatrix.GetLength(0); i++) {
                for (int j = 0; j < newmatrix.GetLength(1); j++)
                    newmatrix[i, j] = matrix[i, j];
            }
            for (int i = 0; i < colinds.Length; i++) newmatrix[rowind, colinds[i]] = newvalues[i];

            // Return it
            return newmatrix;
        }

        /// <summary>
        /// Axis-index a column/matrix and assign the new value(s) at the point(s)/row(s).
        /// </summary>
        /// <typeparam name="T">T is either string, int or double.</typeparam>
        /// <param name="matrix">A matrix.</param>
        /// <param name="rowinds">A vector of row-indicies.</param>
        /// <param name="colind">A column-index.</param>
        /// <param name="newvalues">A vector/list of the new values.</param>
        /// <returns>A matrix/list with the same dimensions and type as the original matrix.</returns>
        public static T[,] AIndexAssign<T>(this T[,] matrix, int[] rowinds, int colind, T[] newvalues)
        {
            // A null row list selects every row, 0..m-1.
            if (rowinds == null) rowinds = matrix.GetLength(0).AIota(); // null = all
            if (rowinds.Length != newvalues.Length) throw new Exception("LENGTH ERROR");

            // Put matrix data into a new matrix
            T[,] newmatrix = new T[matrix.GetLength(0), matrix.GetLength(1)];
            for (int i = 0; i < newmatrix.GetLength(0); i++) {
                for (int j = 0; j < newmatrix.GetLength(1); j++)
                    newmatrix[i, j] = matrix[i, j];
            }
            for (int i = 0; i < rowinds.Length; i++) newmatrix[rowinds[i], colind] = newvalues[i];

            // Return it
            return newmatrix;
        }

        /// <summary>
        /// Axis-index a matrix and assign the new values(s) at the point(s).
        /// </summary>
        /// <typeparam name="T">T is either string, int or double.</typeparam>
        /// <param name="matrix">A matrix.</param>
        /// <param name="rowinds">A vector of row-indicies.</param>
        /// <param name="colinds">A vector of column-indicies.</param>
        /// <param name="newvalues">A 2D-vector of new values equal in size to rowinds and colinds.</param>
        /// <returns>A matrix/list with the same dimensions and type as the original matrix.</returns>
        public static T[,] AIndexAssign<T>(this T[,] matrix, int[] rowinds, int[] colinds, T[,] newvalues)
        {
            if (rowinds == null) rowinds = matrix.GetLength(0).AIota(); // null = all
            if (colinds == null) colinds = matrix.GetLength(1).AIota(); // null = all
            // The new values must form a block of exactly rowinds.Length by colinds.Length. For
            // example, rows {0,2} and a null column list on a 3x4 matrix need a 2x4 block.
            if (rowinds.Length != newvalues.GetLength(0) || colinds.Length != newvalues.GetLength(1)) throw new Exception("LENGTH ERROR");

            // Put matrix data into a new matrix
            T[,] newmatrix = new T[matrix.GetLength(0), matrix.GetLength(1)];
            for (int i = 0; i < newmatrix.GetLength(0); i++) {
                for (int j = 0; j < newmatrix.GetLength(1); j++)
                    newmatrix[i, j] = matrix[i, j];
            }
            // Cell [i, j] of the block goes to [rowinds[i], colinds[j]], the cross product of the
            // two index lists.
            for (int i = 0; i < rowinds.Length; i++) {
                for (int j = 0; j < colinds.Length; j++)
                    newmatrix[rowinds[i], colinds[j]] = newvalues[i, j];
            }

            // Return it
            return newmatrix;
        }

        /// <summary>
        /// APL grade up: the indices (from 0) that put the vector in ascending order; equal
        /// values keep their order. values.AIndex(values.AGradeUp()) is the sorted vector.
        /// </summary>
        public static int[] AGradeUp<T>(this T[] values)
        {
            return Enumerable.Range(0, values.Length).OrderBy(i => values[i], Comparer<T>.Default).ToArray();
        }

        /// <summary>
        /// Index a vector and returns its specified members.
        /// </summary>
        /// <typeparam name="T">T is either string, int or double.</typeparam>
        /// <param name="values">A vector/list.</param>
        /// <param name="inds">A vector of indicies.</param>
        /// <returns>A vector/list equal in length to inds and in type to values.</returns>
        public static T[] AIndex<T>(this T[] values, int[] inds)
        {
            // Put the values into a list
            T[] newvalues = new T[inds.Length];
            // Indices can repeat or come in any order; the result follows inds. For example,
            // values {a,b,c} with inds {2,0,2} give {c,a,c}.
            for (int i = 0; i < inds.Length; i++)
                newvalues[i] = values[inds[i]];

            // Return it
            return newvalues;
        }

        /// <summary>
        /// Index a vector and returns a member.
        /// </summary>
        /// <typeparam name="T">T is either string, int or double.</typeparam>
        /// <param name="values">A vector/list.</param>
        /// <param name="ind">An index.</param>
        /// <returns>The member of the vector.</returns>
        public static T AIndex<T>(this T[] values, int ind)
        {
            return values[ind];
        }

        /// <summary>
        /// Axis-index a row/matrix and return the data at the point(s)/column(s).
        /// </summary>
        /// <typeparam name="T">T is either string, int or double.</typeparam>
        /// <param name="matrix">A matrix.</param>
        /// <param name="rowind">A row-index.</param>
        /// <param name="colinds">A vector of column-indicies.</param>
        /// <returns>The data at the points/columns as a vector/list.</returns>
        public static T[] AIndex<T>(this T[,] matrix, int rowind, int[] colinds)
        {
            // A null column list stands for all columns of the row.
            if (colinds == null) colinds = matrix.GetLength(1).AIota(); // null = all
            T[] newvalues = new T[colinds.Length];
            for (int i = 0; i < colinds.Length; i++)
                newvalues[i] = matrix[rowind, colinds[i]];

            // Return it
            return newvalues;
        }

        /// <summary>
        /// Axis-index a row/matrix and return the data at the point(s)/row(s).
        /// </summary>
        /// <typeparam name="T">T is either string, int or double.</typeparam>
        /// <param name="matrix">A matrix.</param>
        /// <param name="rowinds">A vector of row-indicies.</param>
        /// <param name="colind">A column-index.</param>
        /// <returns>The data at the points/rows as a vector/list.</returns>
        public static T[] AIndex<T>(this T[,] matrix, int[] rowinds, int colind)
        {
            // A null row list stands for all rows of the column.
            if (rowinds == null) rowinds = matrix.GetLength(0).AIota(); // null = all
            T[] newvalues = new T[rowinds.Length];
            for (int i = 0; i < rowinds.Length; i++)
                newvalues[i] = matrix[rowinds[i], colind];

            // Return it
            return newvalues;
        }

        /// <summary>
        /// Axis-index a matrix and return the data at the point.
        /// </summary>
        /// <typeparam name="T">T is either string, int or double.</typeparam>
        /// <param name="matrix">A matrix.</param>
        /// <param name="rowind">A row-index.</param>
        /// <param name="colind">A column-index.</param>
        /// <returns>The data at the point.</returns>
        public static T AIndex<T>(this T[,] matrix, int rowind, int colind)
        {
            return matrix[rowind, colind];
        }

        /// <summary>
        /// Axis-index a matrix and return the data at the point(s).
        /// </summary>
        /// <typeparam name="T">T is either string, int or double.</typeparam>
        /// <param name="matrix">A matrix.</param>
        /// <param name="rowinds">A vector of row-indicies.</param>
        /// <param name="colinds">A vector of column-indicies.</param>
        /// <returns>The data at the points as a matrix/list.</returns>
        public static T[,] AIndex<T>(this T[,] matrix, int[] rowinds, int[] colinds)
        {
            // A null list on either axis selects that whole axis, so passing null for both returns
            // a full copy.
            if (rowinds == null) rowinds = matrix.GetLength(0).AIota(); // null = all
            if (colinds == null) colinds = matrix.GetLength(1).AIota(); // null = all

            // Put matrix data into a new matrix
            T[,] newmatrix = new T[rowinds.Length, colinds.Length];
            // The result has shape rowinds.Length by colinds.Length, and cell [i, j] is read from
            // matrix[rowinds[i], colinds[j]].
            for (int i = 0; i < rowinds.Length; i++) {
                for (int j = 0; j < colinds.Length; j++)
                    newmatrix[i, j] = matrix[rowinds[i], colinds[j]];
            }

            // Return it
            return newmatrix;
        }

        /// <summary>
        /// Axis-index an m x n (x planes) matrix by m and n to return the data at that plane index.
        /// </summary>
        /// <typeparam name="T">T is either string, int or double.</typeparam>
        /// <param name="matrix">A 3D matrix.</param>
        /// <param name="plane">The plane index.</param>
        /// <param name="rowinds">A vector of row indices.</param>
        /// <param name="colinds">A vector of column indices.</param>
        /// <returns>The data resulting at that [plane;row;col] index as a 2D matrix/list.</returns>
        public static T[,] AIndex<T>(this T[,,] matrix, int plane, int[] rowinds, int[] colinds)
        {
            // For a 3-D array, dimension 0 is the plane, 1 the row and 2 the column; a null list
            // here means all rows or columns of that plane.
            if (rowinds == null) rowinds = matrix.GetLength(1).AIota(); // null = all
            if (colinds == null) colinds = matrix.GetLength(2).AIota(); // null = all

            // Put matrix data into a new matrix
            T[,] newmatrix = new T[rowinds.Length, colinds.Length];
            for (int i = 0; i < rowinds.Length; i++) {
                for (int j = 0; j < colinds.Length; j++)
                    newmatrix[i, j] = matrix[plane, rowinds[i], colinds[j]];
            }

            // Return it
            return newmatrix;
        }

        /// <summary>
        /// Axis-index an m x n (x planes) matrix by planes and m to return the data at that row.
        /// </summary>
        /// <typeparam name="T">T is either string, int or double.</typeparam>
        /// <param name="matrix">A 3D matrix.</param>
        /// <param name="planes">A vector of plane indices.</param>
        /// <param name="rowind">The row index.</param>
        /// <param name="colinds">A vector of column indices.</param>
        /// <returns>The data resulting at that [plane;row;col] index as a 2D matrix/list.</returns>
        public static T[,] AIndex<T>(this T[,,] matrix, int[] planes, int rowind, int[] colinds)
        {
            // A null list means all planes or columns; the result is planes by columns for the
            // fixed row.
            if (planes == null) planes = matrix.GetLength(0).AIota(); // null = all
            if (colinds == null) colinds = matrix.GetLength(2).AIota(); // null = all

            // Put matrix data into a new matrix
            T[,] newmatrix = new T[planes.Length, colinds.Length];
            for (int i = 0; i < planes.Length; i++) {
                for (int j = 0; j < colinds.Length; j++)
                    newmatrix[i, j] = matrix[planes[i], rowind, colinds[j]];
            }

            // Return it
            return newmatrix;
        }

        /// <summary>
        /// Axis-index an m x n (x planes) matrix by planes and m to return the data at that column.
        /// </summary>
        /// <typeparam name="T">T is either string, int or double.</typeparam>
        /// <param name="matrix">A 3D matrix.</param>
        /// <param name="planes">A vector of plane indices.</param>
        /// <param name="rowinds">A vector of row indices.</param>
        /// <param name="colind">The column index.</param>
        /// <returns>The data resulting at that [plane;row;col] index as a 2D matrix/list.</returns>
        public static T[,] AIndex<T>(this T[,,] matrix, int[] planes, int[] rowinds, int colind)
        {
            // The result is planes by rows for the fixed column.
            if (planes == null) planes = matrix.GetLength(0).AIota(); // null = all
            if (rowinds == null) rowinds = matrix.GetLength(1).AIota(); // null = all

            // Put matrix data into a new matrix
            T[,] newmatrix = new T[planes.Length, rowinds.Length];
            for (int i = 0; i < planes.Length; i++) {
                for (int j = 0; j < rowinds.Length; j++)
                    newmatrix[i, j] = matrix[planes[i], rowinds[j], colind];
            }

            // Return it
            return newmatrix;
        }

        /// <summary>
        /// Axis-index an m x n (x planes) matrix by planes to return the data at that row/column.
        /// </summary>
        /// <typeparam name="T">T is either string, int or double.</typeparam>
        /// <param name="matrix">A 3D matrix.</param>
        /// <param name="planes">A vector of plane indices.</param>
        /// <param name="rowind">The row index.</param>
        /// <param name="colind">The column index.</param>
        /// <returns>The data resulting at that [plane;row;col] index as a vector/list.</returns>
        public static T[] AIndex<T>(this T[,,] matrix, int[] planes, int rowind, int colind)
        {
            // The result has one element per selected plane at the fixed row and column.
            if (planes == null) planes = matrix.GetLength(0).AIota(); // null = all

            // Put matrix data into a new matrix
            T[] newmatrix = new T[planes.Length];
            for (int i = 0; i < planes.Length; i++)
                newmatrix[i] = matrix[planes[i], rowind, colind];

            // Return it
            return newmatrix;
        }

        /// <summary>
        /// Axis-index an m x n (x planes) matrix by m to return the data at that plane/column.
        /// </summary>
        /// <typeparam name="T">T is either string, int or double.</typeparam>
        /// <param name="matrix">A 3D matrix.</param>
        /// <param name="plane">The plane index.</param>
        /// <param name="rowinds">A vector of row indices.</param>
        /// <param name="colind">The column index.</param>
        /// <returns>The data resulting at that [plane;row;col] index as a vector/list.</returns>
        public static T[] AIndex<T>(this T[,,] matrix, int plane, int[] rowinds, int colind)
        {
            if (rowinds == null) rowinds = matrix.GetLength(1).AIota(); // null = all

            // Put matrix data into a new matrix
            T[] newmatrix = new T[rowinds.Length];
            for (int i = 0; i < rowinds.Length; i++)
                newmatrix[i] = matrix[plane, rowinds[i], colind];

            // Return it
            return newmatrix;
        }

        /// <summary>
        /// Axis-index an m x n (x planes) matrix by the column vector to return the data at that plane/row.
        /// </summary>
        /// <typeparam name="T">T is either string, int or double.</typeparam>
        /// <param name="matrix">A 3D matrix.</param>
        /// <param name="plane">The plane index.</param>
        /// <param name="rowind">The row index.</param>
        /// <param name="colinds">A vector of column indices.</param>
        /// <returns>The data resulting at that [plane;row;col] index as a vector/list.</returns>
        public static T[] AIndex<T>(this T[,,] matrix, int plane, int rowind, int[] colinds)
        {
            if (colinds == null) colinds = matrix.GetLength(2).AIota(); // null = all

            // Put matrix data into a new matrix
            T[] newmatrix = new T[colinds.Length];
            for (int j = 0; j < colinds.Length; j++)
                newmatrix[j] = matrix[plane, rowind, colinds[j]];

            // Return it
            return newmatrix;
        }

        public static T AIndex<T>(this T[,,] matrix, int plane, int rowind, int colind)
        {
            // Return it
            return matrix[plane, rowind, colind];
        }

        /// <summary>
        /// Axis-index an m x n (x planes) matrix by a vector of planes vector of rows and vector of columns to return the data at that combination.
        /// </summary>
        /// <typeparam name="T">T is either string, int or double.</typeparam>
        /// <param name="matrix">A 3D matrix.</param>
        /// <param name="planes">A vector of plane indices.</param>
        /// <param name="rowinds">A vector of row indices.</param>
        /// <param name="colinds">A vector of column indices.</param>
        /// <returns>The data resulting at that [plane;row;col] index as a 3D matrix/list.</returns>
        public static T[,,] AIndex<T>(this T[,,] matrix, int[] planes, int[] rowinds, int[] colinds)
        {
            // The result keeps three dimensions, sized planes by rows by columns, with each null
            // list meaning the whole axis.
            if (planes == null) planes = matrix.GetLength(0).AIota(); // null = all
            if (rowinds == null) rowinds = matrix.GetLength(1).AIota(); // null = all
            if (colinds == null) colinds = matrix.GetLength(2).AIota(); // null = all

            // Put matrix data into a new matrix
            T[,,] newmatrix = new T[planes.Length, rowinds.Length, colinds.Length];
            for (int i = 0; i < planes.Length; i++) {
                for (int j = 0; j < rowinds.Length; j++) {
                    for (int k = 0; k < colinds.Length; k++)
                        newmatrix[i, j, k] = matrix[planes[i], rowinds[j], colinds[k]];
                }
            }

            // Return it
            return newmatrix;
        }

        /// <summary>
        /// Create a list of consequitive integers starting at 0. e.g. { 0,1,2,3,4,... } // Equivalent of (C's/C++'s/C#'s) for (int i = 0; i &lt; rarg; i++).
        /// </summary>
        /// <param name="rarg">the number of integers to enumerate starting at 0</param>
        /// <returns>An array/list of consequitive integers starting at 0</returns>
        public static int[] AIota(this int rarg)
        {
            // A zero count gives an empty array, and a negative count throws OverflowException
            // when the array is allocated. For example, 4 gives {0,1,2,3}.
            int[] newarray = new int[rarg];
            for (int i = 0; i < rarg; i++) newarray[i] = i;
            return newarray;
        }

        /// <summary>
        /// An AIota for a one-element array of sizes; any other length throws a RANK ERROR.
        /// </summary>
        /// <param name="rarg">A one-element array of sizes</param>
        /// <returns>An array of consequitive integers starting at 0</returns>
        public static int[] AIota(this int[] rarg)
        {
            // Only a one-element shape vector is accepted here; for example {5} gives {0,1,2,3,4}.
            if (rarg.Length != 1) throw new Exception("RANK ERROR");
            return AIota(rarg[0]);
        }

        /// <summary>
        /// Find the index of certain element in a vector.
        /// </summary>
        /// <typeparam name="T">Element can be string, int or double.</typeparam>
        /// <param name="rarg">Vector of the element type T - where element is to be found.</param>
        /// <param name="larg">Element of type T to be found in vector.</param>
        /// <returns>The index to be found -OR- Length of the vector (vector.Length).</returns>
        public static int AIota<T>(this T[] rarg, T larg)
        {
            // The first match wins, and a miss returns Length rather than -1, as in APL's
            // index-of. rarg[i].Equals throws for a null element.
            for (int i = 0; i < rarg.Length; i++)
                if (rarg[i].Equals(larg)) return i;
            return rarg.Length;
        }

        /// <summary>
        /// Convert a string containing an APL II avstract character into its ANSI equivalent
        /// </summary>
        /// <param name="aplString">APL II avstract string</param>
        /// <param name="calledFromAPL">Only does the conversion if true</param>
        /// <returns>APL II ANSI string</returns>
        public static string AV2ANSI(this string aplString, bool calledFromAPL)
        {
            // Both the conversion flag and a non-empty string are required; otherwise the input is
            // returned unchanged.
            if (calledFromAPL && aplString.Length > 0) {
                string av = "œ" + (char)2 + "\u0010\u0012\u0014\u0015€\u0081‚ƒ„…†‡ˆ‰Š‹ŒŽ\u0090“”–™š\u00A0¡¢£¤¥ª¬ÀÁÂÃŽÅÆ€È\u0090ÊËÌÍÎÏ¥ÒÓÔÕ™ÙÚÛšÝßä";

                // Both tables are read pairwise by position: av[i] is replaced by ansi[i]. Keep
                // the two strings aligned when editing either one, since inserting a character
                // shifts every later pair.
                string ansi = "£€åìùòÇüéâäà¬çêëèïîÄÉôöûÖÜáíóúñÑõýÀÁÂÃÄÅÆÇÈÉÊËÌÍÎÏÑÒÓÔÕÖÙÚÛÜÝÿã";

                // Only pairs up to the shorter table are used; each character of the string is
                // mapped once, by the first pair whose av character matches it.
                int pairs = Math.Min(av.Length, ansi.Length);
                StringBuilder mapped = new StringBuilder(aplString.Length);
                foreach (char c in aplString)
                {
                    int k = av.IndexOf(c);
                    mapped.Append(k >= 0 && k < pairs ? ansi[k] : c);
                }
                aplString = mapped.ToString();

                // Special -- need to fix the '€' and the '£' afterwards because they are duplicates:
                aplString = aplString.Replace("Ç", "€");
                aplString = aplString.Replace("ú", "£");
            }
            return aplString;
        }
        /// <summary>
        /// Converts each element in place and returns the same array instance, so the caller's
        /// array is modified.
        /// </summary>
        public static string[] AV2ANSI(this string[] aplString, bool calledFromAPL)
        {
            for (int i = 0; i < aplString.Length; i++)
                aplString[i] = AV2ANSI(aplString[i], calledFromAPL);
            return aplString;
        }

        /// <summary>
        /// Convert a string containing an APL II ANSI character into its APLIIWin avstract character
        /// </summary>
        /// <param name="aplString">APL II ANSI string</param>
        /// <param name="calledFromAPL">Only does the conversion if true</param>
        /// <returns>APL II avstract string</returns>
        public static string ANSI2AV(this string aplString, bool calledFromAPL)
        {
            // Unlike AV2ANSI, there is no empty-string guard here; an empty string simply passes
            // through the loop unchanged.
            if (calledFromAPL)
            {
                string av = "œ" + (char)2 + "\u0010\u0012\u0014\u0015€\u0081‚ƒ„…†‡ˆ‰Š‹ŒŽ\u0090“”–™š\u00A0¡¢£¤¥ª¬ÀÁÂÃŽÅÆ€È\u0090ÊËÌÍÎÏ¥ÒÓÔÕ™ÙÚÛšÝßä";

                string ansi = "£€åìùòÇüéâäà¬çêëèïîÄÉôöûÖÜáíóúñÑõýÀÁÂÃÄÅÆÇÈÉÊËÌÍÎÏÑÒÓÔÕÖÙÚÛÜÝÿã";

                // This loop runs to ansi.Length and indexes av with the same i, so av must be at
                // least as long as ansi or an IndexOutOfRangeException is thrown.
                for (int i = 0; i < ansi.Length; i++)
                {
                    // Replacements run in table order over the whole string, so a character
                    // written by an earlier pair can be rewritten by a later pair that maps it
                    // again.
                    aplString = aplString.Replace(ansi[i], av[i]);
                }

                // Special -- need to fix the '€' and the '£' afterwards because they are duplicates:
                aplString = aplString.Replace("Ç", "€");
                aplString = aplString.Replace("ú", "£");
            }
            return aplString;
        }
        public static string[] ANSI2AV(this string[] aplString, bool calledFromAPL)
        {
            // Any exception part way through leaves the elements converted so far changed in
            // place, and the same array is returned with the rest unconverted.
            try
            {  for (int i = 0; i < aplString.Length; i++)
                aplString[i] = ANSI2AV(aplString[i], calledFromAPL);
            return aplString;
            }
            catch { return aplString; }
        }

        /// <summary>
        /// Convert the APL characters of the string to their codes in the default ANSI code page.
        /// </summary>
        /// <param name="str">Any C# string.</param>
        /// <returns>A string converted into the proper ANSI format.</returns>
        public static string ConvertAPLChars(this string str)
        {
            // Encoding.Default is the system's ANSI code page, so the characters produced depend
            // on the machine's regional settings.
            var encoding = Encoding.Default;
            List<char> chars = new List<char>();
            char newChar;
            string debugString = "";

            // The string is walked one UTF-16 unit at a time, so a character outside the Basic
            // Multilingual Plane arrives as two surrogates, and neither matches a case.
            for (int i = 0; i < str.Length; i++)
            {
                char rawChar = str[i];
                int rawCharInt = (int)rawChar;
                debugString += (int)rawChar + " ";

                // Each case turns one single-byte code into a char through the default code page.
                // Convert.ToChar throws if GetString yields other than exactly one character.
                // Characters without a case are copied through unchanged.
                switch (rawCharInt)
                {
                    case 175: newChar = Convert.ToChar(encoding.GetString(new byte[] { 253 })); break; // Char code 175 = overbar
                    case 8804: newChar = Convert.ToChar(encoding.GetString(new byte[] { 243 })); break; // 8804 (less than or equal to)
                    case 8805: newChar = Convert.ToChar(encoding.GetString(new byte[] { 242 })); break; // 8805 (greater than or equal to)
                    case 8800: newChar = Convert.ToChar(encoding.GetString(new byte[] { 134 })); break; // 8800 (not equal to)
                    case 8744: newChar = Convert.ToChar(encoding.GetString(new byte[] { 250 })); break; // 8744 (logical Or)
                    case 94: newChar = Convert.ToChar(encoding.GetString(new byte[] { 94 })); break;
                    case 215: newChar = Convert.ToChar(encoding.GetString(new byte[] { 146 })); break; // 215 (times)
                    case 247: newChar = Convert.ToChar(encoding.GetString(new byte[] { 246 })); break; // 247 (divide)
                    case 9066: newChar = Convert.ToChar(encoding.GetString(new byte[] { 158 })); break;
                    case 8801: newChar = Convert.ToChar(encoding.GetString(new byte[] { 240 })); break; // 8801 (identical to)
                    case 9067: newChar = Convert.ToChar(encoding.GetString(new byte[] { 19 })); break;
                    case 9042: newChar = Convert.ToChar(encoding.GetString(new byte[] { 31 })); break;
                    case 9035: newChar = Convert.ToChar(encoding.GetString(new byte[] { 30 })); break;
                    case 9021: newChar = Convert.ToChar(encoding.GetString(new byte[] { 232 })); break;
                    case 9033: newChar = Convert.ToChar(encoding.GetString(new byte[] { 237 })); break;
                    case 8854: newChar = Convert.ToChar(encoding.GetString(new byte[] { 233 })); break;
                    case 9055: newChar = Convert.ToChar(encoding.GetString(new byte[] { 15 })); break;
                    case 9073: newChar = Convert.ToChar(encoding.GetString(new byte[] { 229 })); break;
                    case 9074: newChar = Convert.ToChar(encoding.GetString(new byte[] { 234 })); break;
                    case 9017: newChar = Convert.ToChar(encoding.GetString(new byte[] { 152 })); break;
                    case 8900: newChar = Convert.ToChar(encoding.GetString(new byte[] { 4 })); break; // 8900 (diamond operator)
                    case 9077: newChar = Convert.ToChar(encoding.GetString(new byte[] { 23 })); break;
                    case 8714: newChar = Convert.ToChar(encoding.GetString(new byte[] { 238 })); break;
                    case 9076: newChar = Convert.ToChar(encoding.GetString(new byte[] { 251 })); break;
                    case 126: newChar = Convert.ToChar(encoding.GetString(new byte[] { 126 })); break; // 126 (tilde)
                    case 8593: newChar = Convert.ToChar(encoding.GetString(new byte[] { 24 })); break; // 8593 (upward arrow)
                    case 8595: newChar = Convert.ToChar(encoding.GetString(new byte[] { 25 })); break; // 8595 (downward arrow)
                    case 9075: newChar = Convert.ToChar(encoding.GetString(new byte[] { 226 })); break;
                    case 9675: newChar = Convert.ToChar(encoding.GetString(new byte[] { 249 })); break; // 9675 (big circle)
                    case 8592: newChar = Convert.ToChar(encoding.GetString(new byte[] { 6 })); break; // 8592 (left arrow)
                    case 8594: newChar = Convert.ToChar(encoding.GetString(new byte[] { 26 })); break; // 8594 (right arrow)
                    case 8802: newChar = Convert.ToChar(encoding.GetString(new byte[] { 127 })); break; // 8802 (not identical to)
                    case 8364: newChar = Convert.ToChar(encoding.GetString(new byte[] { 2 })); break; // 8364 (Euro currency sign)
                    case 9079: newChar = Convert.ToChar(encoding.GetString(new byte[] { 3 })); break;
                    case 9064: newChar = Convert.ToChar(encoding.GetString(new byte[] { 159 })); break;
                    case 242: newChar = Convert.ToChar(encoding.GetString(new byte[] { 21 })); break;
                    case 9054: newChar = Convert.ToChar(encoding.GetString(new byte[] { 151 })); break;
                    case 9068: newChar = Convert.ToChar(encoding.GetString(new byte[] { 22 })); break;
                    case 9082: newChar = Convert.ToChar(encoding.GetString(new byte[] { 224 })); break;
                    case 8968: newChar = Convert.ToChar(encoding.GetString(new byte[] { 141 })); break; // 8968 (left ceiling)
                    case 8970: newChar = Convert.ToChar(encoding.GetString(new byte[] { 143 })); break; // 8970 (left floor)
                    case 8711: newChar = Convert.ToChar(encoding.GetString(new byte[] { 236 })); break; // 8711 (del)
                    case 8710: newChar = Convert.ToChar(encoding.GetString(new byte[] { 145 })); break; // 8710 (increment)
                    case 8728: newChar = Convert.ToChar(encoding.GetString(new byte[] { 248 })); break; // 8728 (ring operator)
                    case 9109: newChar = Convert.ToChar(encoding.GetString(new byte[] { 149 })); break;
                    case 9038: newChar = Convert.ToChar(encoding.GetString(new byte[] { 245 })); break;
                    case 9045: newChar = Convert.ToChar(encoding.GetString(new byte[] { 244 })); break;
                    case 8866: newChar = Convert.ToChar(encoding.GetString(new byte[] { 29 })); break;
                    case 9049: newChar = Convert.ToChar(encoding.GetString(new byte[] { 241 })); break;
                    case 9015: newChar = Convert.ToChar(encoding.GetString(new byte[] { 169 })); break;
                    case 8867: newChar = Convert.ToChar(encoding.GetString(new byte[] { 28 })); break;
                    case 8834: newChar = Convert.ToChar(encoding.GetString(new byte[] { 11 })); break;
                    case 8835: newChar = Convert.ToChar(encoding.GetString(new byte[] { 14 })); break;
                    case 8745: newChar = Convert.ToChar(encoding.GetString(new byte[] { 239 })); break;
                    case 8746: newChar = Convert.ToChar(encoding.GetString(new byte[] { 252 })); break;
                    case 8869: newChar = Convert.ToChar(encoding.GetString(new byte[] { 230 })); break; // 8869 (up tack)
                    case 8868: newChar = Convert.ToChar(encoding.GetString(new byte[] { 231 })); break; // 8868 (down tack)
                    case 8739: newChar = Convert.ToChar(encoding.GetString(new byte[] { 254 })); break; // 8739 (vertical line)
                    case 9053: newChar = Convert.ToChar(encoding.GetString(new byte[] { 166 })); break;
                    case 9024: newChar = Convert.ToChar(encoding.GetString(new byte[] { 167 })); break;
                    case 9023: newChar = Convert.ToChar(encoding.GetString(new byte[] { 235 })); break;
                    default: newChar = rawChar; break;
                }
                chars.Add(newChar);
            }

            // All line feeds are removed from the result, so multi-line input comes back as one
            // line, with any carriage returns kept.
            return (new string(chars.ToArray())).Replace("\n", "");
        }

        /// <summary>
        /// Convert a list to a string with multiple rows using newline
        /// </summary>
        /// <param name="list">A particular list</param>
        /// <returns>A string with newlines</returns>
        public static string ConvertToString(this List<string> list)
        {
            return String.Join("\n", list.ToArray());
        }

        /// <summary>
        /// Count the number of occurrences of a certain word in a string.
        /// </summary>
        /// <param name="text">The string to be searched</param>
        /// <param name="searchTerm">The character or word to be searched in the string</param>
        /// <returns>An integer count of the occurences of the string in the instance.</returns>
        public static int CountOccurencesOfWord(this string text, string searchTerm)
        {
            // Words are split on brackets, sentence punctuation, space and comma, and compared
            // case-insensitively with invariant casing. A term that contains a separator can never
            // match.
            var words = text.Split(new char[] { '(', ')', '.', '?', '!', ' ', ';', ':', ',' }, StringSplitOptions.RemoveEmptyEntries);

            // Count the matching words
            var q = from word in words
                    where word.ToLowerInvariant() == searchTerm.ToLowerInvariant()
                    select word;

            return q.Count();
        }

        /// <summary>
        /// Dump an object as a string (empty for null).
        /// </summary>
        /// <param name="obj">An object.</param>
        /// <returns>String representing the object.</returns>
        public static string Dump(this object obj)
        {
            if (obj == null) return "";
            else return obj.ToString();
        }

        public static int Extract1(this object obj)
        {
            // Returns the first element of a 4-D int array. Any other type yields 1, and an array
            // with an empty dimension throws.
            if (obj is int[,,,]) return ((int[, , ,])obj)[0, 0, 0, 0];
            return 1; // Not sure if this is a good idea, but it gives a default.
        }

        public static int[] Extract3(this object obj)
        {
            if (obj is int[,,])
            {
                int[,,] ip = (int[, ,])obj;
                // Reads the first three entries along dimension 0, so that dimension must be at
                // least 3 long.
                return new int[] { ip[0, 0, 0], ip[1, 0, 0], ip[2, 0, 0] };
                    
            }
            // A value that is not a 3-D int array gives {0,0,0}.
            return new int[3]; // Not sure if this is a good idea, but it gives a default.
        }

        /// <summary>
        /// Replace special strings into nicer formatting.
        /// </summary>
        /// <param name="innerXml">XML self paragraph.</param>
        /// <returns>Fixed string.</returns>
        public static string FormatInnerXml(this string innerXml)
        {
            // The order of the replacements matters: "System.Drawing.Size" is replaced before
            // "System.Drawing.SizeF", so "SizeF" comes out as the Size text followed by "F".
            innerXml = innerXml.Replace("<see cref=\"T:", "").Replace("<see cref=\"M:", "").Replace("<see cref=\"P:", "").Replace("<see cref=\"E:", "").Replace("<see cref=\"F:", "")

                    .Replace("\r\n", "").Replace("<para>", "").Replace("</para>", "").Replace("<b>", "").Replace("</b>", "").Replace("\" />", "").Replace("<paramref name=\"", "")

                    // Replace .NET types to WELROFEN names:
                    .Replace("System.Boolean", "bool").Replace("System.Byte", "int").Replace("System.Char", "string").Replace("System.Decimal", "double")

                    .Replace("System.Drawing.Color", "3-element RGB int vector").Replace("System.Drawing.Font", "APL-like 4-element nested vector (fontName fontSize fontStyle fontCharSet)")
                    .Replace("System.Drawing.Padding", "4-element int vector (left, top, right, bottom)").Replace("System.Drawing.Point", "2-element int vector (top, left)")
                    .Replace("System.Drawing.Rectangle", "4-element int vector (top, left, height, width)").Replace("System.Drawing.Size", "2-element int vector (height, width)")
                    .Replace("System.Drawing.SizeF", "2-element double vector (height, width)")

                    .Replace("System.Double", "double").Replace("System.Float", "double").Replace("System.Int16", "int").Replace("System.Int32", "int")
                    .Replace("System.Int64", "double").Replace("System.IntPtr", "int").Replace("System.Object", "<object>").Replace("System.Single", "double")
                    .Replace("System.String", "string").Replace("System.UInt16", "int").Replace("System.UInt32", "int").Replace("System.UInt64", "int")
                    .Replace("System.Void", "<void>");

            // A single trailing period is removed after trimming.
            return innerXml.RemoveLastDot();
        }

        /// <summary>
        /// Create a new string with the first character replaced by "znet", for use with Class Names.
        /// </summary>
        /// <param name="obj">A string.</param>
        /// <returns>Normalized string.</returns>
        public static string Normalize(this string obj) { return "znet" + obj.Substring(1); }

        /// <summary>
        /// Create an instance of a fully-qualified-class-name.
        /// </summary>
        /// <param name="strFullyQualifiedName">A string usually from a normalized string.</param>
        /// <returns>An object initialized from System.Activator.</returns>
        public static object GetInstance(this string strFullyQualifiedName)
        {
            // Type.GetType returns null for a name it cannot resolve, and Activator.CreateInstance
            // then throws ArgumentNullException. The type also needs a public parameterless
            // constructor.
            Type type = Type.GetType(strFullyQualifiedName);
            return Activator.CreateInstance(type);
        }

        /// <summary>
        /// Get a particular attribute from a method in an instance.
        /// </summary>
        /// <typeparam name="T">The attribute to be retrieved. E.g. DkmsWhoami1ST.</typeparam>
        /// <param name="instance">An instance where the method is defined. E.g. an HTML wrapper instance.</param>
        /// <param name="methodName">The method where the attribute presumably lies.</param>
        /// <returns>The Attribute asked for in T if it is set on the method.</returns>
        public static T GetMethodAttributeFrom<T>(this object instance, string methodName) where T : System.Attribute
        {
            var attrType = typeof(T);
            // GetMethod throws AmbiguousMatchException when the method is overloaded, and returns
            // null when it is not found, which leads to a NullReferenceException on the next line.
            var method = instance.GetType().GetMethod(methodName);
            // Inherited attributes are ignored (false); null is returned when the attribute is
            // absent.
            return (T)method.GetCustomAttributes(attrType, false).FirstOrDefault();
        }

        /// <summary>
        /// Get a particular attribute from a property in an instance.
        /// </summary>
        /// <typeparam name="T">The attribute to be retrieved. E.g. DkmsWhoami1ST.</typeparam>
        /// <param name="instance">An instance where the method is defined. E.g. an HTML wrapper instance.</param>
        /// <param name="propertyName">The property where the attribute presumably lies.</param>
        /// <returns>The Attribute asked for in T if it is set on the property.</returns>
        public static T GetPropertyAttributeFrom<T>(this object instance, string propertyName) where T : System.Attribute
        {
            var attrType = typeof(T);
            // A missing property gives null and a NullReferenceException below; inherited
            // attributes are ignored.
            var property = instance.GetType().GetProperty(propertyName);
            return (T)property.GetCustomAttributes(attrType, false).FirstOrDefault();
        }

        /// <summary>
        /// These checks throw InvalidCastException for anything not object[], and
        /// IndexOutOfRangeException for an empty array; only the first element is inspected.
        /// </summary>
        public static bool IsIntAA(this object data)
        {  object[] o = (object[])data; return o != null && o[0] is int[]; }

        public static bool IsDoubleAA(this object data)
        { object[] o = (object[])data; return o != null && o[0] is double[]; }

        public static bool IsStringAA(this object data)
        { object[] o = (object[])data; return o != null && o[0] is string[]; }

        /// <summary>
        /// True when the first element is an object[] of at least three items: number, number, then
        /// an int[,,]. Extra items are ignored.
        /// </summary>
        public static bool IsZoneA(this object data)
        {
            object[] o = (object[])data;

            if (o.Length > 0 && o[0] is object[])
            {
                object[] oo = (object[])o[0];
                if (oo.Length >= 3)
                {
                    return ((oo[0] is int) || (oo[0] is double)) && ((oo[1] is int) || (oo[1] is double)) && oo[2] is int[,,];
                }
                return false;
            }
            return false;
        }

        /// <summary>
        /// An extended method used to obtain all inner Reason Message(s).
        /// </summary>
        /// <param name="ex">The exception being extended.</param>
        /// <returns>A multi-line inner message string.</returns>
        public static string MessageEx(this Exception ex)
        {
            var message = ex.Message;
            // Messages are collected from the outermost exception inwards, one per line; only the
            // outermost stack trace is added.
            for (Exception inn = ex.InnerException; inn != null; inn = inn.InnerException)
            {
                message += "\n" + inn.Message;
            }
            message += "\n\nStack Trace:\n" + ex.StackTrace;
            return message;
        }

        /// <summary>
        /// Normalize an object to be object[].
        /// </summary>
        /// <param name="obj">An object, typically an object[] that may represent a scalar.</param>
        /// <returns>An object[]</returns>
        public static object[] Normalize(this object[] obj)
        {
            // An array whose first element is already an object[] is returned as is; otherwise it
            // is wrapped once. An empty array throws.
            if (obj[0] is object[]) return obj;
            else return new object[] { obj };
        }

        /// <summary>
        /// A lone string becomes the pair {s, ""}. Other element types are skipped, and anything
        /// not recognised gives an empty list.
        /// </summary>
        public static List<string[]> Norm2Strings(this object obj)
        {
            List<string[]> norms = new List<string[]>();
            if (obj is string) norms.Add(new string[] { (string)obj, "" });
            else if (obj is string[]) norms.Add((string[])obj);
            else if (obj is object[])
            {
                object[] objs = (object[])obj;
                for (int i = 0; i < objs.Length; i++)
                {
                    if (objs[i] is string) norms.Add(new string[] { (string)objs[i], "" });
                    else if (objs[i] is string[]) norms.Add((string[])objs[i]);
                }
            }
            return norms;
        }

        /// <summary>
        /// Splits a hierarchical element name such as "Home_Clipboard_~Paste§Ctrl+V" at its last
        /// separator and returns the parent part ("Home_Clipboard"; "" when there is none).
        /// childCaption is the last part without its shortcut ("~Paste"); a leading "~", "<" or
        /// ">" in it is the workingLevel; caption is the last part without both ("Paste"); name is
        /// parent, separator and caption ("Home_Clipboard_Paste"); shortcut is the text after "§"
        /// ("Ctrl+V"; "" when there is none).
        /// </summary>
        public static string ParentChildCaption(this string fullName, string separator, out string childCaption, out string workingLevel, out string caption, out string name, out string shortcut)
        {
            int last = fullName.LastIndexOf(separator, StringComparison.Ordinal);
            string parent = last < 0 ? "" : fullName.Substring(0, last);
            string child = last < 0 ? fullName : fullName.Substring(last + separator.Length);
            int sc = child.IndexOf('§');
            shortcut = sc < 0 ? "" : child.Substring(sc + 1).Trim();
            childCaption = sc < 0 ? child : child.Substring(0, sc);
            workingLevel = childCaption.Length > 0 && "~<>".IndexOf(childCaption[0]) >= 0 ? childCaption.Substring(0, 1) : "";
            caption = childCaption.Substring(workingLevel.Length);
            name = last < 0 ? caption : parent + separator + caption;
            return parent;
        }

        /// <summary>
        /// Extension method on a string to remove a trailing comma if one exists. This is helpful in dump methods.
        /// </summary>
        /// <param name="str">The string being extended</param>
        /// <returns>A string with the trailing comma removed if one exists, else the string without whitespace.</returns>
        public static string RemoveLastComma(this string str)
        {
            // Whitespace is trimmed first, so "a, " also loses its comma; only one trailing comma
            // is removed.
            str = str.Trim();
            if (str.Length == 0) return str;
            if (str[str.Length - 1] == ',')
                return str.Substring(0, str.LastIndexOf(","));
            return str;
        }
        /// <summary>
        /// Same rule as RemoveLastComma, for one trailing period.
        /// </summary>
        public static string RemoveLastDot(this string str)
        {
            str = str.Trim();
            if (str.Length == 0) return str;
            if (str[str.Length - 1] == '.')
                return str.Substring(0, str.LastIndexOf("."));
            return str;
        }

        /// <summary>
        /// Replace typical CLR types with this application's DKMS or APL-like types. Mostly used for paraphrasing the CLR types.
        /// </summary>
        /// <param name="desc">Description of the class method or property.</param>
        /// <param name="typeName">The word out of "class.type.member" that is actually the typeName being parsed out of the class description (often for picking it apart in ClassMetaData.doParacraph().</param>
        /// <returns>Pretty description of the CLR type, per this extension method.</returns>
        public static string ReplaceClrTypes(this string desc, string typeName)
        {
            // Replacements run in order, so "System.Char[]" must come before anything shorter that
            // it contains. The System.Windows.Forms nested prefix is stripped before the namespace
            // alone.
            return desc.Replace("System.Boolean", "bool").Replace("System.Byte", "int").Replace("System.Char[]", "string").Replace("System.Decimal", "double")
                    // Font
                    .Replace("System.Drawing.Color", "int[]").Replace("System.Drawing.Font", "(string)(int)(int)(string)")
                    .Replace("System.Drawing.Padding", "int[]").Replace("System.Drawing.Point", "int[]").Replace("System.Drawing.Rectangle", "int[]")
                    .Replace("System.Drawing.Size", "int[]")
                    // Float
                    .Replace("System.Double", "double").Replace("System.Float", "double").Replace("System.Int16", "int").Replace("System.Int32", "int")

                    .Replace("System.Int64", "double").Replace("System.IntPtr", "int")
                    // Object
                    .Replace("System.Object", "object").Replace("System.SByte", "int").Replace("System.Single", "double")
                    .Replace("System.String", "string")

                    .Replace("System.UInt16", "int").Replace("System.UInt32", "int").Replace("System.UInt64", "double").Replace("System.Windows.Forms." + typeName + ".", "").Replace("System.Windows.Forms.", "");
        }

        /// <summary>
        /// Convert a list of bool to an array string
        /// </summary>
        /// <param name="list">A list of bool values</param>
        /// <returns>A string in APL's flat, one row matrix of the bool values, e.g. { false, false, true, ... }</returns>
        public static string ToArrayString(this List<bool> list)
        {
            string value = "";
            if (list.Count > 0)
            {
                for (int i = 0; i < list.Count; i++)
                {
                    value += list[i] == true ? "true," : "false,";
                }
                // Drops the final comma. For example, {true,false} gives "{true,false}", and an
                // empty list gives "{ }" with a space.
                value = "{" + value.Substring(0, value.Length - 1) + "}";
            }
            else value = "{ }";
            return value;
        }

        /// <summary>
        /// Try to convert anything to a boolean.
        /// </summary>
        /// <param name="value">An object.</param>
        /// <returns>A boolean derived from the object, using Convert.ToBoolean, else false.</returns>
        public static bool ToBoolean(this object value)
        {
            // Failures such as an unparsable string are swallowed and give false; null gives false
            // through Convert.
            if (value is bool) return (bool)value;
            else try { return Convert.ToBoolean(value); } catch { return false; }
        }

        /// <summary>
        /// Try to convert anything to a 32-bit signed int.
        /// </summary>
        /// <param name="value">An object.</param>
        /// <returns>An int re-formatted from the object, using Convert.ToInt32, else 0.</returns>
        public static int ToInt(this object value)
        {
            // Non-int values are converted with rounding for floating types; overflow or a bad
            // format gives 0.
            if (value is int) return (int)value;
            else try { return Convert.ToInt32(value); } catch { return 0; }
        }

        /// <summary>
        /// Try to convert anything to an IntPtr.
        /// </summary>
        /// <param name="value">An object.</param>
        /// <returns>An IntPtr made from the object, using Convert.ToInt32, else IntPtr.Zero.</returns>
        public static IntPtr ToIntPtr(this object value)
        {
            // The value is always limited to 32 bits, even on 64-bit processes.
            if (value is int) return (IntPtr)(int)value;
            else try { return (IntPtr)Convert.ToInt32(value); } catch { return IntPtr.Zero; }
        }

        /// <summary>
        /// Try to convert anything to a string.
        /// </summary>
        /// <param name="value">An object.</param>
        /// <returns>A string re-formatted from the object, using Convert.ToString, else string.empty.</returns>
        public static string ToString2(this object value)
        {
            // Null gives an empty string through Convert.ToString.
            if (value is string) return (string)value;
            else try { return Convert.ToString(value); } catch { return ""; }
        }

        public static T[,] Transpose<T>(this T[,] matrix)
        {
            // Create a new matrix with x/y transposed

            T[,] newmatrix = new T[matrix.GetLength(1), matrix.GetLength(0)];
            // The result has the dimensions swapped; [i, j] is read from [j, i]. For example, 2x3
            // becomes 3x2.
            for (int i = 0; i < newmatrix.GetLength(0); i++)
                for (int j = 0; j < newmatrix.GetLength(1); j++)
                    newmatrix[i, j] = matrix[j, i];

            // Return it
            return newmatrix;
        }

        public static T[,,] Transpose<T>(this T[,,] matrix)
        {
            // Create a new matrix with p/x/y transposed to n/y/x

            T[,,] newmatrix = new T[matrix.GetLength(2), matrix.GetLength(1), matrix.GetLength(0)];
            // Reverses the axis order: result [i, j, k] is read from [k, j, i], so the row axis
            // stays in place while planes and columns swap.
            for (int i = 0; i < newmatrix.GetLength(0); i++)
                for (int j = 0; j < newmatrix.GetLength(1); j++)
                    for (int k = 0; k < newmatrix.GetLength(2); k++)
                        newmatrix[i, j, k] = matrix[k, j, i];

            // Return it
            return newmatrix;
        }
    }
}
