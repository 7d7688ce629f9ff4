/*
 * Elementwise equality for bool, int, double and char values in scalar, one-dimensional and
 * two-dimensional forms, returning a bool or a bool array of the broadcast shape. Array overloads
 * loop over the shape and call the scalar overload for each pair, and numeric scalar pairs compare
 * the results of ToNum on both sides. Mismatched sizes are reconciled only by treating a length-1
 * vector or a 1x1 matrix as a scalar; any other mismatch throws System.Exception.
 * Vector-with-matrix overloads take an axis of 1 or 2 that chooses whether vector elements line up
 * with the matrix's first or second index, and the string overloads reduce to char arrays.
 */
using System;
namespace Garvirel {
  public sealed partial class SharpArrays {
    /// <summary>
    /// Compares vector a against every row of b, pairing a[m] with second index m, so a needs one
    /// element per second-index position of b. Example: a = {true,false} and a 3x2 b give
    /// result[l,0] = EQ(true,b[l,0]) and result[l,1] = EQ(false,b[l,1]) for each of the 3 values of
    /// l.
    /// </summary>
    public static bool[,] EQSecondAxis(bool[] a, int[,] b) {
      // GetMatBounds supplies the extents the loops rely on: c bounds the first index and e the
      // second, and the result is allocated with the same c by e shape.
      int c,e; GetMatBounds(b,out c,out e);
      // A length-1 vector is broadcast as a scalar over the whole matrix; any other length
      // mismatch throws. A zero-length a against a b with a second extent of 0 passes this check
      // and yields a c by 0 result.
      if(e != a.Length) { if(a.Length == 1) return EQ(a[0],b); else throw new Exception("a.Length does not match the number of columns in b."); }
      bool[,] result = new bool[c,e];
      for(int l = 0;l < c;l++) { for(int m = 0;m < e;m++) result[l,m] = EQ(a[m],b[l,m]); }
      return result;
    }
    /// <summary>
    /// Scalar against matrix: every element of b is compared with the same a, so the result has b's
    /// shape, and an empty b gives an empty result instead of an error.
    /// </summary>
    public static bool[,] EQ(bool a,int[,] b) {
      int c,e; GetMatBounds(b,out c,out e);
      bool[,] result = new bool[c,e];
      // Argument order is kept as (a, element) so the call resolves to the bool-then-int scalar
      // overload.
      for(int l = 0;l < c;l++) { for(int m = 0;m < e;m++) result[l,m] = EQ(a,b[l,m]); }
      return result;
    }
    /// <summary>
    /// Matrix against scalar, the mirror of the overload above; each element stays on the left in
    /// the scalar call.
    /// </summary>
    public static bool[,] EQ(bool[,] a,int b) {
      int c,e; GetMatBounds(a,out c,out e);
      bool[,] result = new bool[c,e];
      for(int l = 0;l < c;l++) { for(int m = 0;m < e;m++) result[l,m] = EQ(a[l,m],b); }
      return result;
    }
    /// <summary>
    /// Same-shape matrices are compared position by position. When shapes differ, a 1x1 matrix on
    /// either side stands in for its single value; for example, a 1x1 a against a 2x3 b returns a
    /// 2x3 result holding EQ(a[0,0], b[l,m]).
    /// </summary>
    public static bool[,] EQ(bool[,] a,int[,] b) {
      int c,e; GetMatBounds(a,out c,out e);
      int d,f; GetMatBounds(b,out d,out f);
      // The 1x1 tests run only after the shapes are found to differ, and a is tested before b. Any
      // other mismatch, such as 2x3 against 3x2 with equal element counts, throws rather than
      // reshaping.
      if(c != d || e != f) { if(c == 1 && e == 1) return EQ(a[0,0],b); else if(d == 1 && f == 1) return EQ(a,b[0,0]); else throw new Exception("a and b are not the same shape."); }
      bool[,] result = new bool[c,e];
      for(int l = 0;l < c;l++) { for(int m = 0;m < e;m++) result[l,m] = EQ(a[l,m],b[l,m]); }
      return result;
    }
    /// <summary>
    /// Mixed double and bool values are compared through ToNum on each side, since C# has no ==
    /// between double and bool; whether a given double equals true or false depends entirely on
    /// what ToNum returns for each.
    /// </summary>
    public static bool EQ(double a,bool b) {
      return ToNum(a) == ToNum(b);
    }
    /// <summary>
    /// Broadcasts scalar a across every element of b; a zero-length b returns a zero-length array.
    /// </summary>
    public static bool[] EQ(double a,bool[] b) {
      bool[] result = new bool[b.Length];
      for(int i = 0;i < result.Length;i++) result[i] = EQ(a,b[i]);
      return result;
    }
    /// <summary>
    /// Mirror of the previous overload, with the vector on the left and the scalar held fixed.
    /// </summary>
    public static bool[] EQ(double[] a,bool b) {
      bool[] result = new bool[a.Length];
      for(int i = 0;i < result.Length;i++) result[i] = EQ(a[i],b);
      return result;
    }
    /// <summary>
    /// Lengths must match unless one side has length 1. Example: a = {1.0} and b =
    /// {true,false,true} route to EQ(1.0, b) and return three results; a = {} with a length-1 b
    /// routes to EQ(a, b[0]) and returns an empty array.
    /// </summary>
    public static bool[] EQ(double[] a,bool[] b) {
      // a's length-1 case is checked before b's. When both have length 1 the lengths match and the
      // normal loop runs, so neither fallback applies.
      if(a.Length != b.Length) { if(a.Length == 1) return EQ(a[0],b); else if(b.Length == 1) return EQ(a,b[0]); else throw new Exception("a.length != b.Length"); }
      bool[] result = new bool[a.Length];
      for(int i = 0;i < result.Length;i++)
        result[i] = EQ(a[i],b[i]);
      return result;
    }
    /// <summary>
    /// axis 1 pairs b[l] with every element whose first index is l; axis 2 pairs b[m] with every
    /// element whose second index is m. Any other axis value throws before any bounds are read.
    /// </summary>
    public static bool[,] EQ(double[,] a,bool[] b,int axis) {
      switch(axis) {
        case 1: return EQFirstAxis(a,b);
        case 2: return EQSecondAxis(a,b);
        default: throw new Exception("axis must be 1 or 2");
      }
    }
    /// <summary>
    /// Example: a 2x3 a with b = {true,false} gives result[1,2] = EQ(a[1,2], false), because row l
    /// always takes b[l].
    /// </summary>
    private static bool[,] EQFirstAxis(double[,] a,bool[] b) {
      int c,e; GetMatBounds(a,out c,out e);
      // A length-1 b falls back to the whole-matrix scalar comparison, so axis has no effect in
      // that case.
      if(c != b.Length) { if(b.Length == 1) return EQ(a,b[0]); else throw new Exception("b.Length does not equal the number of rows in a."); }
      bool[,] result = new bool[c,e];
      for(int l = 0;l < c;l++) { for(int m = 0;m < e;m++) result[l,m] = EQ(a[l,m],b[l]); }
      return result;
    }
    /// <summary>
    /// Example: a 2x3 a with b = {true,false,true} gives result[1,2] = EQ(a[1,2], true), because
    /// column m always takes b[m].
    /// </summary>
    private static bool[,] EQSecondAxis(double[,] a,bool[] b) {
      int c,e; GetMatBounds(a,out c,out e);
      if(e != b.Length) { if(b.Length == 1) return EQ(a,b[0]); else throw new Exception("b.Length does not match the number of columns in a."); }
      bool[,] result = new bool[c,e];
      for(int l = 0;l < c;l++) { for(int m = 0;m < e;m++) result[l,m] = EQ(a[l,m],b[m]); }
      return result;
    }
    /// <summary>
    /// Vector on the left: the same axis rule applies, with the vector element as the first
    /// argument of every scalar comparison.
    /// </summary>
    public static bool[,] EQ(double[] a,bool[,] b,int axis) {
      switch(axis) {
        case 1: return EQFirstAxis(a,b);
        case 2: return EQSecondAxis(a,b);
        default: throw new Exception("axis is not 1 or 2");
      }
    }
    /// <summary>
    /// Unlike the matrix-first helpers, which are private, the vector-first helpers are public, so
    /// a caller can reach them directly without the axis switch.
    /// </summary>
    public static bool[,] EQFirstAxis(double[] a,bool[,] b) {
      int c,e; GetMatBounds(b,out c,out e);
      // A length-1 a becomes a scalar broadcast over b; otherwise a needs exactly one element per
      // first-index value of b.
      if(c != a.Length) { if(a.Length == 1) return EQ(a[0],b); else throw new Exception("a.Length does not match the number of rows in b."); }
      bool[,] result = new bool[c,e];
      for(int l = 0;l < c;l++) { for(int m = 0;m < e;m++) result[l,m] = EQ(a[l],b[l,m]); }
      return result;
    }
    /// <summary>
    /// Each column m of b is compared with a[m]. For example, a = {0.0,1.0} against a 4x2 b
    /// compares column 0 with 0.0 and column 1 with 1.0 in all four rows.
    /// </summary>
    public static bool[,] EQSecondAxis(double[] a,bool[,] b) {
      int c,e; GetMatBounds(b,out c,out e);
      if(e != a.Length) { if(a.Length == 1) return EQ(a[0],b); else throw new Exception("a.Length does not match the number of columns in b."); }
      bool[,] result = new bool[c,e];
      for(int l = 0;l < c;l++) { for(int m = 0;m < e;m++) result[l,m] = EQ(a[m],b[l,m]); }
      return result;
    }
    /// <summary>
    /// Scalar double against every element of a bool matrix; the result keeps b's shape.
    /// </summary>
    public static bool[,] EQ(double a,bool[,] b) {
      int c,e; GetMatBounds(b,out c,out e);
      bool[,] result = new bool[c,e];
      for(int l = 0;l < c;l++) { for(int m = 0;m < e;m++) result[l,m] = EQ(a,b[l,m]); }
      return result;
    }
    /// <summary>
    /// Every element of the double matrix is compared with the single bool b.
    /// </summary>
    public static bool[,] EQ(double[,] a,bool b) {
      int c,e; GetMatBounds(a,out c,out e);
      bool[,] result = new bool[c,e];
      for(int l = 0;l < c;l++) { for(int m = 0;m < e;m++) result[l,m] = EQ(a[l,m],b); }
      return result;
    }
    /// <summary>
    /// Same broadcasting rules as the other matrix-with-matrix overloads: equal shapes compare
    /// elementwise, a 1x1 on either side acts as a scalar, and anything else throws.
    /// </summary>
    public static bool[,] EQ(double[,] a,bool[,] b) {
      int c,e; GetMatBounds(a,out c,out e);
      int d,f; GetMatBounds(b,out d,out f);
      if(c != d || e != f) { if(c == 1 && e == 1) return EQ(a[0,0],b); else if(d == 1 && f == 1) return EQ(a,b[0,0]); else throw new Exception("a and b are not the same shape."); }
      bool[,] result = new bool[c,e];
      for(int l = 0;l < c;l++) { for(int m = 0;m < e;m++) result[l,m] = EQ(a[l,m],b[l,m]); }
      return result;
    }
    /// <summary>
    /// Mirror of the double-then-bool scalar overload, again comparing ToNum results because bool
    /// and double cannot be compared with == directly.
    /// </summary>
    public static bool EQ(bool a,double b) {
      return ToNum(a) == ToNum(b);
    }
    /// <summary>
    /// Result length follows b; a zero-length b gives a zero-length result.
    /// </summary>
    public static bool[] EQ(bool a,double[] b) {
      bool[] result = new bool[b.Length];
      for(int i = 0;i < result.Length;i++) result[i] = EQ(a,b[i]);
      return result;
    }
    /// <summary>
    /// Result length follows a; b is reused for every element.
    /// </summary>
    public static bool[] EQ(bool[] a,double b) {
      bool[] result = new bool[a.Length];
      for(int i = 0;i < result.Length;i++) result[i] = EQ(a[i],b);
      return result;
    }
    /// <summary>
    /// Example: a = {true,false} and b = {1.0} have different lengths, and b's length is 1, so this
    /// returns EQ(a, 1.0) with two results. Lengths of 2 and 3 throw.
    /// </summary>
    public static bool[] EQ(bool[] a,double[] b) {
      if(a.Length != b.Length) { if(a.Length == 1) return EQ(a[0],b); else if(b.Length == 1) return EQ(a,b[0]); else throw new Exception("a.length != b.Length"); }
      bool[] result = new bool[a.Length];
      for(int i = 0;i < result.Length;i++)
        result[i] = EQ(a[i],b[i]);
      return result;
    }
    /// <summary>
    /// Dispatches on axis for a bool matrix with a double vector: 1 matches the vector to the first
    /// index, 2 to the second.
    /// </summary>
    public static bool[,] EQ(bool[,] a,double[] b,int axis) {
      switch(axis) {
        case 1: return EQFirstAxis(a,b);
        case 2: return EQSecondAxis(a,b);
        default: throw new Exception("axis must be 1 or 2");
      }
    }
    /// <summary>
    /// Vector length must equal the first extent of a, unless it is 1, in which case b[0] is
    /// compared with every element.
    /// </summary>
    private static bool[,] EQFirstAxis(bool[,] a,double[] b) {
      int c,e; GetMatBounds(a,out c,out e);
      if(c != b.Length) { if(b.Length == 1) return EQ(a,b[0]); else throw new Exception("b.Length does not equal the number of rows in a."); }
      bool[,] result = new bool[c,e];
      for(int l = 0;l < c;l++) { for(int m = 0;m < e;m++) result[l,m] = EQ(a[l,m],b[l]); }
      return result;
    }
    /// <summary>
    /// Vector length must equal the second extent of a, unless it is 1; element b[m] is reused down
    /// all c values of the first index.
    /// </summary>
    private static bool[,] EQSecondAxis(bool[,] a,double[] b) {
      int c,e; GetMatBounds(a,out c,out e);
      if(e != b.Length) { if(b.Length == 1) return EQ(a,b[0]); else throw new Exception("b.Length does not match the number of columns in a."); }
      bool[,] result = new bool[c,e];
      for(int l = 0;l < c;l++) { for(int m = 0;m < e;m++) result[l,m] = EQ(a[l,m],b[m]); }
      return result;
    }
    /// <summary>
    /// Vector-first form of the axis dispatch for bool against double matrices; an invalid axis
    /// throws before any work is done.
    /// </summary>
    public static bool[,] EQ(bool[] a,double[,] b,int axis) {
      switch(axis) {
        case 1: return EQFirstAxis(a,b);
        case 2: return EQSecondAxis(a,b);
        default: throw new Exception("axis is not 1 or 2");
      }
    }
    /// <summary>
    /// Row l of b is compared with a[l], so a length-3 a needs a b with first extent 3, or a
    /// length-1 a for the scalar fallback.
    /// </summary>
    public static bool[,] EQFirstAxis(bool[] a,double[,] b) {
      int c,e; GetMatBounds(b,out c,out e);
      if(c != a.Length) { if(a.Length == 1) return EQ(a[0],b); else throw new Exception("a.Length does not match the number of rows in b."); }
      bool[,] result = new bool[c,e];
      for(int l = 0;l < c;l++) { for(int m = 0;m < e;m++) result[l,m] = EQ(a[l],b[l,m]); }
      return result;
    }
    /// <summary>
    /// Column m of b is compared with a[m]; an a whose length matches neither the second extent nor
    /// 1 throws.
    /// </summary>
    public static bool[,] EQSecondAxis(bool[] a,double[,] b) {
      int c,e; GetMatBounds(b,out c,out e);
      if(e != a.Length) { if(a.Length == 1) return EQ(a[0],b); else throw new Exception("a.Length does not match the number of columns in b."); }
      bool[,] result = new bool[c,e];
      for(int l = 0;l < c;l++) { for(int m = 0;m < e;m++) result[l,m] = EQ(a[m],b[l,m]); }
      return result;
    }
    /// <summary>
    /// A single bool is compared with every double in b, producing a result of b's shape.
    /// </summary>
    public static bool[,] EQ(bool a,double[,] b) {
      int c,e; GetMatBounds(b,out c,out e);
      bool[,] result = new bool[c,e];
      for(int l = 0;l < c;l++) { for(int m = 0;m < e;m++) result[l,m] = EQ(a,b[l,m]); }
      return result;
    }
    /// <summary>
    /// Each bool element of a is compared with the same double b.
    /// </summary>
    public static bool[,] EQ(bool[,] a,double b) {
      int c,e; GetMatBounds(a,out c,out e);
      bool[,] result = new bool[c,e];
      for(int l = 0;l < c;l++) { for(int m = 0;m < e;m++) result[l,m] = EQ(a[l,m],b); }
      return result;
    }
    /// <summary>
    /// Example: a 1x1 bool matrix against a 3x4 double b differs in shape, a is 1x1, so the result
    /// is the 3x4 EQ(a[0,0], b).
    /// </summary>
    public static bool[,] EQ(bool[,] a,double[,] b) {
      int c,e; GetMatBounds(a,out c,out e);
      int d,f; GetMatBounds(b,out d,out f);
      if(c != d || e != f) { if(c == 1 && e == 1) return EQ(a[0,0],b); else if(d == 1 && f == 1) return EQ(a,b[0,0]); else throw new Exception("a and b are not the same shape."); }
      bool[,] result = new bool[c,e];
      for(int l = 0;l < c;l++) { for(int m = 0;m < e;m++) result[l,m] = EQ(a[l,m],b[l,m]); }
      return result;
    }
    /// <summary>
    /// Like the other numeric scalar overloads here, two ints are compared through ToNum rather
    /// than with == directly, so every numeric pairing shares one comparison path.
    /// </summary>
    public static bool EQ(int a,int b) {
      return ToNum(a) == ToNum(b);
    }
    /// <summary>
    /// Broadcasts the int a over b; the output length always equals b.Length.
    /// </summary>
    public static bool[] EQ(int a,int[] b) {
      bool[] result = new bool[b.Length];
      for(int i = 0;i < result.Length;i++) result[i] = EQ(a,b[i]);
      return result;
    }
    /// <summary>
    /// Broadcasts the int b over a; the output length always equals a.Length.
    /// </summary>
    public static bool[] EQ(int[] a,int b) {
      bool[] result = new bool[a.Length];
      for(int i = 0;i < result.Length;i++) result[i] = EQ(a[i],b);
      return result;
    }
    public static bool[] EQ(int[] a,int[] b) {
      // Example: a = {5} and b = {5,6,5} route to EQ(5, b), giving {true,false,true}; a = {1,2}
      // and b = {1,2,3} throw because neither has length 1.
      if(a.Length != b.Length) { if(a.Length == 1) return EQ(a[0],b); else if(b.Length == 1) return EQ(a,b[0]); else throw new Exception("a.length != b.Length"); }
      bool[] result = new bool[a.Length];
      for(int i = 0;i < result.Length;i++)
        result[i] = EQ(a[i],b[i]);
      return result;
    }
    /// <summary>
    /// Axis selects the alignment: 1 for one vector element per first-index value of a, 2 for one
    /// per second-index value.
    /// </summary>
    public static bool[,] EQ(int[,] a,int[] b,int axis) {
      switch(axis) {
        case 1: return EQFirstAxis(a,b);
        case 2: return EQSecondAxis(a,b);
        default: throw new Exception("axis must be 1 or 2");
      }
    }
    /// <summary>
    /// Example: a 2x2 a = {{1,2},{3,3}} with b = {1,3} gives {{true,false},{true,true}}, since row
    /// 0 is tested against 1 and row 1 against 3.
    /// </summary>
    private static bool[,] EQFirstAxis(int[,] a,int[] b) {
      int c,e; GetMatBounds(a,out c,out e);
      if(c != b.Length) { if(b.Length == 1) return EQ(a,b[0]); else throw new Exception("b.Length does not equal the number of rows in a."); }
      bool[,] result = new bool[c,e];
      for(int l = 0;l < c;l++) { for(int m = 0;m < e;m++) result[l,m] = EQ(a[l,m],b[l]); }
      return result;
    }
    /// <summary>
    /// Example: the same a with b = {1,3} on axis 2 gives {{true,false},{false,true}}, since column
    /// 0 is tested against 1 and column 1 against 3.
    /// </summary>
    private static bool[,] EQSecondAxis(int[,] a,int[] b) {
      int c,e; GetMatBounds(a,out c,out e);
      if(e != b.Length) { if(b.Length == 1) return EQ(a,b[0]); else throw new Exception("b.Length does not match the number of columns in a."); }
      bool[,] result = new bool[c,e];
      for(int l = 0;l < c;l++) { for(int m = 0;m < e;m++) result[l,m] = EQ(a[l,m],b[m]); }
      return result;
    }
    /// <summary>
    /// Vector-first axis dispatch for int values; results keep the matrix's shape.
    /// </summary>
    public static bool[,] EQ(int[] a,int[,] b,int axis) {
      switch(axis) {
        case 1: return EQFirstAxis(a,b);
        case 2: return EQSecondAxis(a,b);
        default: throw new Exception("axis is not 1 or 2");
      }
    }
    /// <summary>
    /// a[l] is reused across the whole of row l in b; a length-1 a instead goes through the
    /// scalar-matrix overload.
    /// </summary>
    public static bool[,] EQFirstAxis(int[] a,int[,] b) {
      int c,e; GetMatBounds(b,out c,out e);
      if(c != a.Length) { if(a.Length == 1) return EQ(a[0],b); else throw new Exception("a.Length does not match the number of rows in b."); }
      bool[,] result = new bool[c,e];
      for(int l = 0;l < c;l++) { for(int m = 0;m < e;m++) result[l,m] = EQ(a[l],b[l,m]); }
      return result;
    }
    /// <summary>
    /// a[m] is reused down every first-index position of column m in b.
    /// </summary>
    public static bool[,] EQSecondAxis(int[] a,int[,] b) {
      int c,e; GetMatBounds(b,out c,out e);
      if(e != a.Length) { if(a.Length == 1) return EQ(a[0],b); else throw new Exception("a.Length does not match the number of columns in b."); }
      bool[,] result = new bool[c,e];
      for(int l = 0;l < c;l++) { for(int m = 0;m < e;m++) result[l,m] = EQ(a[m],b[l,m]); }
      return result;
    }
    /// <summary>
    /// Scalar int against every element of the int matrix b.
    /// </summary>
    public static bool[,] EQ(int a,int[,] b) {
      int c,e; GetMatBounds(b,out c,out e);
      bool[,] result = new bool[c,e];
      for(int l = 0;l < c;l++) { for(int m = 0;m < e;m++) result[l,m] = EQ(a,b[l,m]); }
      return result;
    }
    /// <summary>
    /// Every element of the int matrix a against the scalar b.
    /// </summary>
    public static bool[,] EQ(int[,] a,int b) {
      int c,e; GetMatBounds(a,out c,out e);
      bool[,] result = new bool[c,e];
      for(int l = 0;l < c;l++) { for(int m = 0;m < e;m++) result[l,m] = EQ(a[l,m],b); }
      return result;
    }
    public static bool[,] EQ(int[,] a,int[,] b) {
      int c,e; GetMatBounds(a,out c,out e);
      int d,f; GetMatBounds(b,out d,out f);
      // Only exact shape equality or a 1x1 operand is accepted; a 1xN against an MxN matrix, for
      // instance, throws.
      if(c != d || e != f) { if(c == 1 && e == 1) return EQ(a[0,0],b); else if(d == 1 && f == 1) return EQ(a,b[0,0]); else throw new Exception("a and b are not the same shape."); }
      bool[,] result = new bool[c,e];
      for(int l = 0;l < c;l++) { for(int m = 0;m < e;m++) result[l,m] = EQ(a[l,m],b[l,m]); }
      return result;
    }
    /// <summary>
    /// Mixed int and double values are both passed through ToNum before ==, so this overload and
    /// the double-then-int one give the same result for swapped arguments.
    /// </summary>
    public static bool EQ(int a,double b) {
      return ToNum(a) == ToNum(b);
    }
    /// <summary>
    /// Result length follows b, with the int a fixed across all comparisons.
    /// </summary>
    public static bool[] EQ(int a,double[] b) {
      bool[] result = new bool[b.Length];
      for(int i = 0;i < result.Length;i++) result[i] = EQ(a,b[i]);
      return result;
    }
    /// <summary>
    /// Result length follows a, with the double b fixed across all comparisons.
    /// </summary>
    public static bool[] EQ(int[] a,double b) {
      bool[] result = new bool[a.Length];
      for(int i = 0;i < result.Length;i++) result[i] = EQ(a[i],b);
      return result;
    }
    public static bool[] EQ(int[] a,double[] b) {
      // Length-1 broadcasting on either side, otherwise equal lengths are required; two empty
      // arrays give an empty result.
      if(a.Length != b.Length) { if(a.Length == 1) return EQ(a[0],b); else if(b.Length == 1) return EQ(a,b[0]); else throw new Exception("a.length != b.Length"); }
      bool[] result = new bool[a.Length];
      for(int i = 0;i < result.Length;i++)
        result[i] = EQ(a[i],b[i]);
      return result;
    }
    /// <summary>
    /// Axis dispatch for an int matrix with a double vector; values other than 1 or 2 throw.
    /// </summary>
    public static bool[,] EQ(int[,] a,double[] b,int axis) {
      switch(axis) {
        case 1: return EQFirstAxis(a,b);
        case 2: return EQSecondAxis(a,b);
        default: throw new Exception("axis must be 1 or 2");
      }
    }
    /// <summary>
    /// Row l of a is compared with b[l], so b's length must match a's first extent or be 1.
    /// </summary>
    private static bool[,] EQFirstAxis(int[,] a,double[] b) {
      int c,e; GetMatBounds(a,out c,out e);
      if(c != b.Length) { if(b.Length == 1) return EQ(a,b[0]); else throw new Exception("b.Length does not equal the number of rows in a."); }
      bool[,] result = new bool[c,e];
      for(int l = 0;l < c;l++) { for(int m = 0;m < e;m++) result[l,m] = EQ(a[l,m],b[l]); }
      return result;
    }
    /// <summary>
    /// Column m of a is compared with b[m], so b's length must match a's second extent or be 1.
    /// </summary>
    private static bool[,] EQSecondAxis(int[,] a,double[] b) {
      int c,e; GetMatBounds(a,out c,out e);
      if(e != b.Length) { if(b.Length == 1) return EQ(a,b[0]); else throw new Exception("b.Length does not match the number of columns in a."); }
      bool[,] result = new bool[c,e];
      for(int l = 0;l < c;l++) { for(int m = 0;m < e;m++) result[l,m] = EQ(a[l,m],b[m]); }
      return result;
    }
    /// <summary>
    /// Vector-first axis dispatch for an int vector against a double matrix.
    /// </summary>
    public static bool[,] EQ(int[] a,double[,] b,int axis) {
      switch(axis) {
        case 1: return EQFirstAxis(a,b);
        case 2: return EQSecondAxis(a,b);
        default: throw new Exception("axis is not 1 or 2");
      }
    }
    /// <summary>
    /// Each a[l] is compared with every element of row l in b.
    /// </summary>
    public static bool[,] EQFirstAxis(int[] a,double[,] b) {
      int c,e; GetMatBounds(b,out c,out e);
      if(c != a.Length) { if(a.Length == 1) return EQ(a[0],b); else throw new Exception("a.Length does not match the number of rows in b."); }
      bool[,] result = new bool[c,e];
      for(int l = 0;l < c;l++) { for(int m = 0;m < e;m++) result[l,m] = EQ(a[l],b[l,m]); }
      return result;
    }
    /// <summary>
    /// Each a[m] is compared with every element of column m in b.
    /// </summary>
    public static bool[,] EQSecondAxis(int[] a,double[,] b) {
      int c,e; GetMatBounds(b,out c,out e);
      if(e != a.Length) { if(a.Length == 1) return EQ(a[0],b); else throw new Exception("a.Length does not match the number of columns in b."); }
      bool[,] result = new bool[c,e];
      for(int l = 0;l < c;l++) { for(int m = 0;m < e;m++) result[l,m] = EQ(a[m],b[l,m]); }
      return result;
    }
    /// <summary>
    /// The int a is compared with each double in b; an empty b yields an empty result.
    /// </summary>
    public static bool[,] EQ(int a,double[,] b) {
      int c,e; GetMatBounds(b,out c,out e);
      bool[,] result = new bool[c,e];
      for(int l = 0;l < c;l++) { for(int m = 0;m < e;m++) result[l,m] = EQ(a,b[l,m]); }
      return result;
    }
    /// <summary>
    /// Each int in a is compared with the double b.
    /// </summary>
    public static bool[,] EQ(int[,] a,double b) {
      int c,e; GetMatBounds(a,out c,out e);
      bool[,] result = new bool[c,e];
      for(int l = 0;l < c;l++) { for(int m = 0;m < e;m++) result[l,m] = EQ(a[l,m],b); }
      return result;
    }
    /// <summary>
    /// Equal shapes compare elementwise; otherwise the 1x1 side, a first, becomes a scalar, and any
    /// other mismatch throws.
    /// </summary>
    public static bool[,] EQ(int[,] a,double[,] b) {
      int c,e; GetMatBounds(a,out c,out e);
      int d,f; GetMatBounds(b,out d,out f);
      if(c != d || e != f) { if(c == 1 && e == 1) return EQ(a[0,0],b); else if(d == 1 && f == 1) return EQ(a,b[0,0]); else throw new Exception("a and b are not the same shape."); }
      bool[,] result = new bool[c,e];
      for(int l = 0;l < c;l++) { for(int m = 0;m < e;m++) result[l,m] = EQ(a[l,m],b[l,m]); }
      return result;
    }
    /// <summary>
    /// Double against int, again through ToNum on both sides before ==.
    /// </summary>
    public static bool EQ(double a,int b) {
      return ToNum(a) == ToNum(b);
    }
    /// <summary>
    /// Broadcasts the double a over the int vector b.
    /// </summary>
    public static bool[] EQ(double a,int[] b) {
      bool[] result = new bool[b.Length];
      for(int i = 0;i < result.Length;i++) result[i] = EQ(a,b[i]);
      return result;
    }
    /// <summary>
    /// Broadcasts the int b over the double vector a.
    /// </summary>
    public static bool[] EQ(double[] a,int b) {
      bool[] result = new bool[a.Length];
      for(int i = 0;i < result.Length;i++) result[i] = EQ(a[i],b);
      return result;
    }
    /// <summary>
    /// Example: a = {2.0,3.0} and b = {2} route to EQ(a, 2), giving {true,false} under ToNum
    /// comparison.
    /// </summary>
    public static bool[] EQ(double[] a,int[] b) {
      if(a.Length != b.Length) { if(a.Length == 1) return EQ(a[0],b); else if(b.Length == 1) return EQ(a,b[0]); else throw new Exception("a.length != b.Length"); }
      bool[] result = new bool[a.Length];
      for(int i = 0;i < result.Length;i++)
        result[i] = EQ(a[i],b[i]);
      return result;
    }
    /// <summary>
    /// Axis dispatch for a double matrix with an int vector, using the same 1-for-first-index,
    /// 2-for-second-index rule.
    /// </summary>
    public static bool[,] EQ(double[,] a,int[] b,int axis) {
      switch(axis) {
        case 1: return EQFirstAxis(a,b);
        case 2: return EQSecondAxis(a,b);
        default: throw new Exception("axis must be 1 or 2");
      }
    }
    /// <summary>
    /// b[l] pairs with row l of a; a length-1 b compares b[0] with the whole matrix.
    /// </summary>
    private static bool[,] EQFirstAxis(double[,] a,int[] b) {
      int c,e; GetMatBounds(a,out c,out e);
      if(c != b.Length) { if(b.Length == 1) return EQ(a,b[0]); else throw new Exception("b.Length does not equal the number of rows in a."); }
      bool[,] result = new bool[c,e];
      for(int l = 0;l < c;l++) { for(int m = 0;m < e;m++) result[l,m] = EQ(a[l,m],b[l]); }
      return result;
    }
    /// <summary>
    /// b[m] pairs with column m of a; a length-1 b compares b[0] with the whole matrix.
    /// </summary>
    private static bool[,] EQSecondAxis(double[,] a,int[] b) {
      int c,e; GetMatBounds(a,out c,out e);
      if(e != b.Length) { if(b.Length == 1) return EQ(a,b[0]); else throw new Exception("b.Length does not match the number of columns in a."); }
      bool[,] result = new bool[c,e];
      for(int l = 0;l < c;l++) { for(int m = 0;m < e;m++) result[l,m] = EQ(a[l,m],b[m]); }
      return result;
    }
    /// <summary>
    /// Vector-first axis dispatch for a double vector against an int matrix.
    /// </summary>
    public static bool[,] EQ(double[] a,int[,] b,int axis) {
      switch(axis) {
        case 1: return EQFirstAxis(a,b);
        case 2: return EQSecondAxis(a,b);
        default: throw new Exception("axis is not 1 or 2");
      }
    }
    /// <summary>
    /// a[l] pairs with row l of b, so a's length must equal b's first extent unless it is 1.
    /// </summary>
    public static bool[,] EQFirstAxis(double[] a,int[,] b) {
      int c,e; GetMatBounds(b,out c,out e);
      if(c != a.Length) { if(a.Length == 1) return EQ(a[0],b); else throw new Exception("a.Length does not match the number of rows in b."); }
      bool[,] result = new bool[c,e];
      for(int l = 0;l < c;l++) { for(int m = 0;m < e;m++) result[l,m] = EQ(a[l],b[l,m]); }
      return result;
    }
    /// <summary>
    /// a[m] pairs with column m of b, so a's length must equal b's second extent unless it is 1.
    /// </summary>
    public static bool[,] EQSecondAxis(double[] a,int[,] b) {
      int c,e; GetMatBounds(b,out c,out e);
      if(e != a.Length) { if(a.Length == 1) return EQ(a[0],b); else throw new Exception("a.Length does not match the number of columns in b."); }
      bool[,] result = new bool[c,e];
      for(int l = 0;l < c;l++) { for(int m = 0;m < e;m++) result[l,m] = EQ(a[m],b[l,m]); }
      return result;
    }
    /// <summary>
    /// The double a is compared with every int in b.
    /// </summary>
    public static bool[,] EQ(double a,int[,] b) {
      int c,e; GetMatBounds(b,out c,out e);
      bool[,] result = new bool[c,e];
      for(int l = 0;l < c;l++) { for(int m = 0;m < e;m++) result[l,m] = EQ(a,b[l,m]); }
      return result;
    }
    /// <summary>
    /// Every double in a is compared with the int b.
    /// </summary>
    public static bool[,] EQ(double[,] a,int b) {
      int c,e; GetMatBounds(a,out c,out e);
      bool[,] result = new bool[c,e];
      for(int l = 0;l < c;l++) { for(int m = 0;m < e;m++) result[l,m] = EQ(a[l,m],b); }
      return result;
    }
    /// <summary>
    /// Mixed-type matrix comparison with the same shape rules as the other matrix pairs.
    /// </summary>
    public static bool[,] EQ(double[,] a,int[,] b) {
      int c,e; GetMatBounds(a,out c,out e);
      int d,f; GetMatBounds(b,out d,out f);
      if(c != d || e != f) { if(c == 1 && e == 1) return EQ(a[0,0],b); else if(d == 1 && f == 1) return EQ(a,b[0,0]); else throw new Exception("a and b are not the same shape."); }
      bool[,] result = new bool[c,e];
      for(int l = 0;l < c;l++) { for(int m = 0;m < e;m++) result[l,m] = EQ(a[l,m],b[l,m]); }
      return result;
    }
    /// <summary>
    /// Two doubles are also compared through ToNum rather than directly, and no tolerance is
    /// applied in this method, so values that differ only by rounding compare as unequal unless
    /// ToNum maps them together.
    /// </summary>
    public static bool EQ(double a,double b) {
      return ToNum(a) == ToNum(b);
    }
    /// <summary>
    /// Broadcasts a over b; the result length is b.Length.
    /// </summary>
    public static bool[] EQ(double a,double[] b) {
      bool[] result = new bool[b.Length];
      for(int i = 0;i < result.Length;i++) result[i] = EQ(a,b[i]);
      return result;
    }
    /// <summary>
    /// Broadcasts b over a; the result length is a.Length.
    /// </summary>
    public static bool[] EQ(double[] a,double b) {
      bool[] result = new bool[a.Length];
      for(int i = 0;i < result.Length;i++) result[i] = EQ(a[i],b);
      return result;
    }
    /// <summary>
    /// Example: a = {1.0,2.0,3.0} and b = {2.0} give EQ(a, 2.0) = {false,true,false}.
    /// </summary>
    public static bool[] EQ(double[] a,double[] b) {
      if(a.Length != b.Length) { if(a.Length == 1) return EQ(a[0],b); else if(b.Length == 1) return EQ(a,b[0]); else throw new Exception("a.length != b.Length"); }
      bool[] result = new bool[a.Length];
      for(int i = 0;i < result.Length;i++)
        result[i] = EQ(a[i],b[i]);
      return result;
    }
    /// <summary>
    /// Axis dispatch for a double matrix with a double vector; an invalid axis throws.
    /// </summary>
    public static bool[,] EQ(double[,] a,double[] b,int axis) {
      switch(axis) {
        case 1: return EQFirstAxis(a,b);
        case 2: return EQSecondAxis(a,b);
        default: throw new Exception("axis must be 1 or 2");
      }
    }
    /// <summary>
    /// Example: a 3x2 a with b = {1,2,3} on axis 1 compares both entries of row 0 with 1, row 1
    /// with 2 and row 2 with 3.
    /// </summary>
    private static bool[,] EQFirstAxis(double[,] a,double[] b) {
      int c,e; GetMatBounds(a,out c,out e);
      if(c != b.Length) { if(b.Length == 1) return EQ(a,b[0]); else throw new Exception("b.Length does not equal the number of rows in a."); }
      bool[,] result = new bool[c,e];
      for(int l = 0;l < c;l++) { for(int m = 0;m < e;m++) result[l,m] = EQ(a[l,m],b[l]); }
      return result;
    }
    /// <summary>
    /// b's length must equal a's second extent; each b[m] is compared with all c entries of column
    /// m.
    /// </summary>
    private static bool[,] EQSecondAxis(double[,] a,double[] b) {
      int c,e; GetMatBounds(a,out c,out e);
      if(e != b.Length) { if(b.Length == 1) return EQ(a,b[0]); else throw new Exception("b.Length does not match the number of columns in a."); }
      bool[,] result = new bool[c,e];
      for(int l = 0;l < c;l++) { for(int m = 0;m < e;m++) result[l,m] = EQ(a[l,m],b[m]); }
      return result;
    }
    /// <summary>
    /// Vector-first axis dispatch for double vectors against double matrices.
    /// </summary>
    public static bool[,] EQ(double[] a,double[,] b,int axis) {
      switch(axis) {
        case 1: return EQFirstAxis(a,b);
        case 2: return EQSecondAxis(a,b);
        default: throw new Exception("axis is not 1 or 2");
      }
    }
    /// <summary>
    /// a[l] is compared with every element of row l in b.
    /// </summary>
    public static bool[,] EQFirstAxis(double[] a,double[,] b) {
      int c,e; GetMatBounds(b,out c,out e);
      if(c != a.Length) { if(a.Length == 1) return EQ(a[0],b); else throw new Exception("a.Length does not match the number of rows in b."); }
      bool[,] result = new bool[c,e];
      for(int l = 0;l < c;l++) { for(int m = 0;m < e;m++) result[l,m] = EQ(a[l],b[l,m]); }
      return result;
    }
    /// <summary>
    /// a[m] is compared with every element of column m in b.
    /// </summary>
    public static bool[,] EQSecondAxis(double[] a,double[,] b) {
      int c,e; GetMatBounds(b,out c,out e);
      if(e != a.Length) { if(a.Length == 1) return EQ(a[0],b); else throw new Exception("a.Length does not match the number of columns in b."); }
      bool[,] result = new bool[c,e];
      for(int l = 0;l < c;l++) { for(int m = 0;m < e;m++) result[l,m] = EQ(a[m],b[l,m]); }
      return result;
    }
    /// <summary>
    /// The double a is compared with each element of b, producing b's shape.
    /// </summary>
    public static bool[,] EQ(double a,double[,] b) {
      int c,e; GetMatBounds(b,out c,out e);
      bool[,] result = new bool[c,e];
      for(int l = 0;l < c;l++) { for(int m = 0;m < e;m++) result[l,m] = EQ(a,b[l,m]); }
      return result;
    }
    /// <summary>
    /// Each element of a is compared with the double b, producing a's shape.
    /// </summary>
    public static bool[,] EQ(double[,] a,double b) {
      int c,e; GetMatBounds(a,out c,out e);
      bool[,] result = new bool[c,e];
      for(int l = 0;l < c;l++) { for(int m = 0;m < e;m++) result[l,m] = EQ(a[l,m],b); }
      return result;
    }
    /// <summary>
    /// Example: 2x2 against 2x2 compares four pairs, 1x1 against 2x2 broadcasts, and 2x2 against
    /// 2x1 throws.
    /// </summary>
    public static bool[,] EQ(double[,] a,double[,] b) {
      int c,e; GetMatBounds(a,out c,out e);
      int d,f; GetMatBounds(b,out d,out f);
      if(c != d || e != f) { if(c == 1 && e == 1) return EQ(a[0,0],b); else if(d == 1 && f == 1) return EQ(a,b[0,0]); else throw new Exception("a and b are not the same shape."); }
      bool[,] result = new bool[c,e];
      for(int l = 0;l < c;l++) { for(int m = 0;m < e;m++) result[l,m] = EQ(a[l,m],b[l,m]); }
      return result;
    }
    /// <summary>
    /// Strings are compared character by character through the char-array overload, so they need
    /// equal lengths unless one has a single character. Example: "ab" against "a" gives
    /// {true,false}; "abc" against "ab" throws.
    /// </summary>
    public static bool[] EQ(String a,String b) {
      return EQ(a.ToCharArray(),b.ToCharArray());
    }
    /// <summary>
    /// The string is converted to a char array and the char-array rules apply unchanged.
    /// </summary>
    public static bool[] EQ(String a,char[] b) {
      return EQ(a.ToCharArray(),b);
    }
    /// <summary>
    /// Each character of a is compared with b. Example: "aba" against 'a' gives {true,false,true};
    /// an empty string gives an empty result.
    /// </summary>
    public static bool[] EQ(String a,char b) {
      return EQ(a.ToCharArray(),b);
    }
    /// <summary>
    /// Mirror of the string-then-char-array overload, with the string on the right.
    /// </summary>
    public static bool[] EQ(char[] a,String b) {
      return EQ(a,b.ToCharArray());
    }
    /// <summary>
    /// The char a is compared with each character of b.
    /// </summary>
    public static bool[] EQ(char a, String b) {
      return EQ(a, b.ToCharArray());
    }
    /// <summary>
    /// Chars are compared with == directly, by UTF-16 code unit, with no ToNum step and no case
    /// folding, so 'a' and 'A' are unequal.
    /// </summary>
    public static bool EQ(char a,char b) {
      return a == b;
    }
    /// <summary>
    /// Broadcasts the char a across b; a zero-length b gives a zero-length result.
    /// </summary>
    public static bool[] EQ(char a, char[] b) {
      bool[] result = new bool[b.Length];
      for(int i = 0;i < result.Length;i++) result[i] = EQ(a,b[i]);
      return result;
    }
    /// <summary>
    /// Broadcasts the char b across a; a zero-length a gives a zero-length result.
    /// </summary>
    public static bool[] EQ(char[] a, char b) {
      bool[] result = new bool[a.Length];
      for(int i = 0;i < result.Length;i++) result[i] = EQ(a[i],b);
      return result;
    }
    public static bool[] EQ(char[] a, char[] b) {
      // A length-1 side is treated as a single char; other length mismatches throw.
      if(a.Length != b.Length) { if(a.Length == 1) return EQ(a[0],b); else if(b.Length == 1) return EQ(a,b[0]); else throw new Exception("a.length != b.Length"); }
      bool[] result = new bool[a.Length];
      for(int i = 0;i < result.Length;i++)
        result[i] = EQ(a[i],b[i]);
      return result;
    }
    /// <summary>
    /// Axis dispatch for a char matrix with a char vector, following the same 1-for-first-index,
    /// 2-for-second-index rule as the numeric overloads; other values throw.
    /// </summary>
    public static bool[,] EQ(char[,] a, char[] b, int axis) {
      switch(axis) {
        case 1: return EQFirstAxis(a,b);
        case 2: return EQSecondAxis(a,b);
        default: throw new Exception("axis must be 1 or 2");
      }
    }
  }
}
