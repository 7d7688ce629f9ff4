/*
 * Answers hit-testing and labelling questions about a rendered chart page using tables of hotspot
 * geometry. It finds which chart or hotspot lies under a point, which tip, hint, link or script
 * value belongs to a hotspot, and how page points convert to axis values and back. Series entries
 * carry a key of the form chartid~target and a type. A hotspot handle is a 1-based position in
 * _seriesptr, which names the hotspot's series, and each hotspot has a matching geometry row in
 * _seriesfinder. Annotation lookups go from hotspot to series key, then filter the keyed tables by
 * that key and by the hotspot's index.
 */
namespace Garvirel {
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using System.CodeDom.Compiler;

public class PageMap {

  double _scale;

  /// <summary>
  /// Page width then height, already multiplied by _scale in initGlobals.
  /// </summary>
  internal double[] _papersize;
  
  /// <summary>
  /// Per-series tables share positions: the key (chartid~target) and the numeric type at the same
  /// index. They are indexed with the 1-based values held in _seriesptr.
  /// </summary>
  internal string[] _serieskey;
  internal  int[] _seriestype;
  internal  int[] _seriescount;
  /// <summary>
  /// One entry per hotspot giving the 1-based series it belongs to. Hotspot handles are 1-based
  /// positions in this array, and _seriesinx and _seriesfinder use the same positions.
  /// </summary>
  internal  int[] _seriesptr;
  /// <summary>
  /// The hotspot's index within its series. The tip, hint, link and script tables compare against
  /// it, and there a 0 means any hotspot of the series.
  /// </summary>
  internal  int[] _seriesinx;
  /// <summary>
  /// One row of five numbers per hotspot, read by series type. Type 1 uses x, y and a size. Types
  /// 2, 10 and 100 use lower and upper corners. Type 3 uses centre, radius, and start and end angle
  /// in degrees.
  /// </summary>
  internal  double[,] _seriesfinder;
  
  /// <summary>
  /// Tip rows run in parallel: series key, hotspot index (0 for the whole series) and text. The
  /// hint and link groups below share this layout.
  /// </summary>
  internal  string[] _tipkey;
  internal  int[] _tipinx;
  internal  string[] _tip;
  
  internal  string[] _hintkey;
  internal  int[] _hintinx;
  internal  string[] _hint;
  
  internal  string[] _hrefkey;
  internal  int[] _hrefinx;
  internal  string[] _href;
  
  /// <summary>
  /// Script rows add a property name, so one key and index can carry several named values.
  /// </summary>
  internal  string[] _jskey;
  internal  int[] _jsinx;
  internal  string[] _jsprp;
  internal  string[] _jsval;

  /// <summary>
  /// Uses the last chart in EnumerateCharts order.
  /// </summary>
  public PointF AxesToPoints(double xa, double ya) { return AxesToPoints("", xa, ya); }

  /// <summary>
  /// Converts axis values to page points: (axis − origin) × scale + plot-region corner. For
  /// example, origin (0,0), scale (2,3), region at (50,60) and axes (10,5) give (70,75).
  /// PointsToAxes applies the inverse.
  /// </summary>
  public PointF AxesToPoints(string chartid, double xa, double ya) {
    if (SharpArrays.IsEmpty(chartid)) { chartid = SharpArrays.First(SharpArrays.Reverse(EnumerateCharts())); }
    double[] alpha, oscale, osize;
    HotspotInfo theobject;
    theobject = (HotspotInfo )SharpArrays.First(FindInfo(chartid, ScriptTarget.PlotRegion));
    // Here oscale holds the PlotRegion locator and osize the OriginScale one: origin x, y, then
    // scale x, y.
    oscale = SharpArrays.Take(4, theobject.Locator);
    theobject = (HotspotInfo )SharpArrays.First(FindInfo(chartid, ScriptTarget.OriginScale));
    osize = SharpArrays.Take(4, theobject.Locator);
    alpha = SharpArrays.Join(xa, ya);
    alpha = SharpArrays.Minus(alpha, SharpArrays.Index(osize, new int[] {1, 2}));
    alpha = SharpArrays.Times(alpha, SharpArrays.Index(osize, new int[] {3, 4}));
    alpha = SharpArrays.Plus(alpha, SharpArrays.Take(2, oscale));
    return new PointF((float) alpha[0], (float) alpha[1]);
  }

  /// <summary>
  /// Lists distinct chart ids, taken as the text before '~' in every series key, in first-seen
  /// order.
  /// </summary>
  public string[] EnumerateCharts() {
    string[] omega;
    omega = (string[]) _serieskey.Clone();
    omega = EnumerateCharts_d1Each(omega);
    omega = SharpArrays.Nub(omega);
    return omega;
  }

  /// <summary>
  /// IndexOf is 1-based, so taking one less than the '~' position keeps just the chart id:
  /// "c1~Axes" gives "c1".
  /// </summary>
  string EnumerateCharts_d1(string omega) { return SharpArrays.Take((-1 + SharpArrays.IndexOf(omega, '~')), omega); }
    
  string[] EnumerateCharts_d1Each(string[] myrarg) {
    string[] myresult;
    myresult = new string[myrarg.Length];
    for (int i = 0; i < myrarg.Length; i++) { 
      myresult[i] = EnumerateCharts_d1(myrarg[i]);
    }
    return myresult;
  }

  /// <summary>
  /// Returns the chart id of the chart region containing the point, or "" when none does. When
  /// regions overlap, the last one listed wins.
  /// </summary>
  public string FindChart(double x, double y) {
    int i;
    int[] need;
    string omega = "";
    need = chartsAt(new double[] {x, y});
    if (!SharpArrays.IsEmpty(need)) {
      i = SharpArrays.First(SharpArrays.Reverse(need));
      omega = FindChart_d1(_serieskey[i - 1]);
    }
    return omega;
  }

  string FindChart_d1(string omega) { return SharpArrays.Take((-1 + SharpArrays.IndexOf(omega, '~')), omega); }
    
  /// <summary>
  /// Returns the first hint whose key equals the hotspot's series key and whose index is 0 or the
  /// hotspot's own index, or "" if none matches. It throws for handle 0 or any handle outside
  /// 1.._seriesptr.Length.
  /// </summary>
  public string FindHint(int hotspot) {
    bool[] inside;
    int i, j;
    int[] memx;
    string target;
    string omega = ""; 
    if (hotspot == 0 || !SharpArrays.MemberOf(hotspot, SharpArrays.Range(_seriesptr.Length))) {
      throw new ArgumentException("Invalid hotspot handle - " + hotspot.ToString());
    }
    j = _seriesptr[hotspot - 1];
    target = _serieskey[j - 1];
    memx = SharpArrays.Range(_hintkey.Length);
    if(SharpArrays.IsEmpty(memx)) return omega;
    memx = SharpArrays.Compress(MatchEach(_hintkey, new string[] { target }), memx);
    if(SharpArrays.IsEmpty(memx)) return omega;
    // An index of 0 applies the entry to every hotspot of the series; otherwise it must equal this
    // hotspot's _seriesinx.
    inside = SharpArrays.EQ(SharpArrays.Index(_hintinx, memx), 0);
    inside = SharpArrays.Or(inside, SharpArrays.EQ(SharpArrays.Index(_hintinx, memx), _seriesinx[hotspot - 1]));
    memx = SharpArrays.Compress(inside, memx);
    if(SharpArrays.IsEmpty(memx)) return omega;
    i = SharpArrays.First(memx);
    omega = _hint[i - 1];
    return omega;
  }

  /// <summary>
  /// Pairs elements cyclically, so a one-element side is compared against every element of the
  /// other. If either side is empty, the result is empty.
  /// </summary>
  bool[] MatchEach(string[] mylarg, string[] myrarg) { 
    int size1 = mylarg.Length; 
    int size2 = myrarg.Length; 
    if (size1 == 0 || size2 == 0) return new bool[0]; 
    int size = Math.Max(size1, size2); 
    bool[] myresult = new bool[size]; 
    for (int i = 0; i < size; i++) myresult[i] = SharpArrays.Match(mylarg[i % size1], myrarg[i % size2]); 
    return myresult; 
  }

  /// <summary>
  /// Returns the handle of the hotspot under (x, y), or 0. Types are tried in the order 2, 3, 1,
  /// 10, and any later type that matches overwrites an earlier result. A type-10 hit therefore
  /// beats type 1, which beats 3, which beats 2.
  /// </summary>
  public int FindHotspot(double x, double y) {
    bool[] inside;
    int i, j;
    int omega = 0;
    int[] memx;
    double rph;
    double[] Delta, theseries, Hyp, Norm, cmpr;
    double[,] theo, Rho;
    int itm;
    int[] process5 = new int[] {2, 3, 1, 10};
    for (int k = 0; k < process5.Length; k++) {
      itm = process5[k];
      // First the series of the current type, then the hotspots pointing at those series, so memx
      // holds hotspot handles.
      memx = SharpArrays.Where(SharpArrays.EQ(_seriestype, itm), _seriestype.Length);
      memx = SharpArrays.Where(SharpArrays.MemberOf(_seriesptr, memx), _seriesptr.Length);
      if(SharpArrays.IsEmpty(memx)) continue;
      theo = (double[,]) _seriesfinder.Clone();
      Delta = new double[] {x, y};
      switch(itm) {
      case 1:
        // Type 1 holds point markers. The point counts as near when both |dx| and |dy| are within
        // 4 × column 3. If any row is near, the result is the hotspot with the least |dx|+|dy|
        // among all rows of this type.
        Rho = SharpArrays.Magnitude(SharpArrays.Minus(SharpArrays.Index(theo, memx, new int[] {1, 2}), SharpArrays.Reshape(SharpArrays.Join(memx.Length, 2), Delta)));
        Hyp = SharpArrays.Times(4, SharpArrays.Index(theo, memx, 3));
        inside = SharpArrays.And(SharpArrays.LE(SharpArrays.Index(Rho, null, 1), Hyp), SharpArrays.LE(SharpArrays.Index(Rho, null, 2), Hyp));
        if(!(SharpArrays.OrReduce(inside))) continue;
        Norm = SharpArrays.PlusReduce(Rho);
        i = SharpArrays.IndexOf(Norm, SharpArrays.MinReduce(Norm));
        j = memx[i - 1];
        omega = j;
        break;
      case 2:
      case 10:
        // Types 2 and 10 are rectangles: the point must lie strictly above the lower corner and
        // strictly below the upper corner (columns 3, 4 offset by {0,4}). When rectangles overlap,
        // the last one wins.
        memx = SharpArrays.Compress(AndDotGT(Delta, SharpArrays.Transpose(SharpArrays.Index(theo, memx, new int[] {1, 2}))), memx);
        if(SharpArrays.IsEmpty(memx)) continue;
        memx = SharpArrays.Compress(AndDotLT(Delta, SharpArrays.Transpose(SharpArrays.Plus(SharpArrays.Index(theo, memx, new int[] {3, 4}), new int[] {0, 4}, 2))), memx);
        if(SharpArrays.IsEmpty(memx)) continue;
        j = SharpArrays.First(SharpArrays.Reverse(memx));
        omega = j;
        break;
      case 3:
        // Type 3 is a wedge. The distance from the centre in columns 1–2 must be less than the
        // radius in column 3.
        theseries = SharpArrays.Power(SharpArrays.PlusReduce(SharpArrays.Power(SharpArrays.Minus(SharpArrays.Index(theo, memx, new int[] {1, 2}), SharpArrays.Reshape(SharpArrays.Join(SharpArrays.Rows(memx), 2), Delta)), 2)), 0.5);
        inside = SharpArrays.GT(SharpArrays.Index(theo, memx, 3), theseries);
        if(!(SharpArrays.OrReduce((inside)))) continue;
        memx = SharpArrays.CompressFirst(inside, memx);
        theseries = SharpArrays.Compress(inside, theseries);
        rph = SharpArrays.Divide(180, SharpArrays.PITimes(1));
        // The angle comes from asin((y − cy)/distance), converted to degrees with 180/π. Left of
        // the centre it becomes −(180 + angle), so the whole circle maps to a single range.
        cmpr = SharpArrays.Times(rph, SharpArrays.Asin(SharpArrays.Divide(SharpArrays.Minus(Delta[1], SharpArrays.Index(theo, memx, 2)), theseries)));
        if (Delta[0] < theo[memx[0] - 1, 0]) { cmpr = SharpArrays.Negate(SharpArrays.Plus(180, cmpr)); }
        // The angle must lie strictly between the start (column 4) and end (column 5). Among
        // matching wedges, the last one wins.
        memx = SharpArrays.Compress(SharpArrays.And(SharpArrays.GT(cmpr, SharpArrays.Index(theo, memx, 4)), SharpArrays.LT(cmpr, SharpArrays.Index(theo, memx, 5))), memx);
        if(SharpArrays.IsEmpty(memx)) continue;
        j = SharpArrays.First(SharpArrays.Reverse(memx));
        omega = j;
        break;
      }
    }
    return omega;
  }

  /// <summary>
  /// Returns, for each column of rarg, whether every element of larg is greater than that column.
  /// AndDotLT does the same with less-than. Columns here are hotspots after the transpose.
  /// </summary>
  bool[] AndDotGT(double[] larg, double[,] rarg) { 
    bool[] temp; 
    int size = rarg.GetLength(1); 
    bool[] myresult = new bool[size]; 
    for (int i = 0; i < size; i++) { 
      temp = SharpArrays.GT(larg, SharpArrays.Index(rarg, null, i + 1)); 
      myresult[i] = SharpArrays.AndReduce(temp); 
    } 
    return myresult; 
  }

  bool[] AndDotLT(double[] larg, double[,] rarg) { 
    bool[] temp; 
    int size = rarg.GetLength(1); 
    bool[] myresult = new bool[size]; 
    for (int i = 0; i < size; i++) { 
      temp = SharpArrays.LT(larg, SharpArrays.Index(rarg, null, i + 1)); 
      myresult[i] = SharpArrays.AndReduce(temp); 
    } 
    return myresult; 
  }

  /// <summary>
  /// Same lookup as FindHint, against the link tables.
  /// </summary>
  public string FindHyperlink(int hotspot) {
    bool[] inside;
    int i, j;
    int[] memx;
    string target;
    string omega = "";
    if (hotspot == 0 || !SharpArrays.MemberOf(hotspot, SharpArrays.Range(_seriesptr.Length))) {
      throw new ArgumentException("Invalid hotspot handle - " + hotspot.ToString());
    }
    j = _seriesptr[hotspot - 1];
    target = _serieskey[j - 1];
    memx = SharpArrays.Range(_hrefkey.Length);
    if(SharpArrays.IsEmpty(memx)) return omega;
    memx = SharpArrays.Compress(MatchEach(_hrefkey, new string[] { target }), memx);
    if(SharpArrays.IsEmpty(memx)) return omega;
    inside = SharpArrays.EQ(SharpArrays.Index(_hrefinx, memx), 0);
    inside = SharpArrays.Or(inside, SharpArrays.EQ(SharpArrays.Index(_hrefinx, memx), _seriesinx[hotspot - 1]));
    memx = SharpArrays.Compress(inside, memx);
    if(SharpArrays.IsEmpty(memx)) return omega;
    i = SharpArrays.First(memx);
    omega = _href[i - 1];
    return omega;
  }

  /// <summary>
  /// Collects an entry for every hotspot whose series key is exactly chartid~target, in handle
  /// order. objid must convert to 1 through 19, the positions in _targets.
  /// </summary>
  public HotspotInfo[] FindInfo(string chartid, ScriptTarget objid) {
    int omega = (int) objid;
    int i, j;
    int[] memx;
    string lfRel = link(chartid, _targets[omega-1]);
    HotspotType theobject;
    HotspotInfo[] myresult = new HotspotInfo[0];
    memx = SharpArrays.Where(MatchEach(_serieskey, new string[] { lfRel }), _serieskey.Length);
    memx = SharpArrays.Where(SharpArrays.MemberOf(_seriesptr, memx), _seriesptr.Length);
    for (int k = 1; k <= memx.Length; k++) {
      i = memx[k - 1];
      j = _seriesptr[i - 1];
      theobject = (HotspotType) _seriestype[j - 1];
      myresult = inlineJoin(myresult, new HotspotInfo(lfRel, _seriesinx[i - 1], theobject, SharpArrays.Index(_seriesfinder, i)));
    }
    return myresult;
  }
  
  /// <summary>
  /// Returns a new array one longer, with myrarg appended; mylarg itself is not changed.
  /// </summary>
  static HotspotInfo[] inlineJoin(HotspotInfo[] mylarg, HotspotInfo myrarg) {
    int size = mylarg.Length;
    HotspotInfo[] myresult = new HotspotInfo[size + 1];
    for (int i = 0; i < size; i++) myresult[i] = mylarg[i];
    myresult[size] = myrarg;
    return myresult;
  }

  /// <summary>
  /// xyxy is a rectangle: x1, y1, x2, y2. The result lists the handles of type-1 hotspots whose x
  /// and y lie strictly inside it, or is empty.
  /// </summary>
  public int[] FindPoints(double[] xyxy) {
    bool[] inside;
    int[] memx;
    int[] omega = new int[0];
    memx = SharpArrays.Where(SharpArrays.EQ(_seriestype, 1), _seriestype.Length);
    memx = SharpArrays.Where(SharpArrays.MemberOf(_seriesptr, memx), _seriesptr.Length);
    if (SharpArrays.IsEmpty(memx)) { return omega; }
    double[,] theseries = SharpArrays.Index(_seriesfinder, memx, new int[] {1, 2});
    // AndReduce turns each row's pair of comparisons into one flag, so both x and y must pass.
    inside = SharpArrays.AndReduce(SharpArrays.GT(theseries, SharpArrays.Reshape(SharpArrays.Shape(theseries), SharpArrays.Index(xyxy, new int[] {1, 2}))));
    if(!(SharpArrays.OrReduce(inside))) { return omega; }
    inside = SharpArrays.And(inside, SharpArrays.AndReduce(SharpArrays.LT(theseries, SharpArrays.Reshape(SharpArrays.Shape(theseries), SharpArrays.Index(xyxy, new int[] {3, 4})))));
    if(!(SharpArrays.OrReduce(inside))) { return omega; }
    omega = SharpArrays.Compress(inside, memx);
    return omega;
  }

  public string FindScriptValue(int hotspot) { return FindScriptValue(hotspot, ""); }

  /// <summary>
  /// With no pname, returns the first matching script value. Otherwise it returns the value of the
  /// first matching row whose property equals pname, and throws if no row has it.
  /// </summary>
  public string FindScriptValue(int hotspot, string pname) {
    bool[] inside;
    int i, j;
    int[] memx;
    string target;
    string[] props;
    string omega = "";
    if (hotspot == 0 || !SharpArrays.MemberOf(hotspot, SharpArrays.Range(_seriesptr.Length))) {
      throw new ArgumentException("Invalid hotspot handle - " + hotspot.ToString());
    }
    j = _seriesptr[hotspot - 1];
    target = _serieskey[j - 1];
    memx = SharpArrays.Range(_jskey.Length);
    if(SharpArrays.IsEmpty(memx)) return omega;
    memx = SharpArrays.Compress(MatchEach(_jskey, new string[] { target }), memx);
    if(SharpArrays.IsEmpty(memx)) return omega;
    inside = SharpArrays.EQ(SharpArrays.Index(_jsinx, memx), 0);
    inside = SharpArrays.Or(inside, SharpArrays.EQ(SharpArrays.Index(_jsinx, memx), _seriesinx[hotspot - 1]));
    memx = SharpArrays.Compress(inside, memx);
    if(SharpArrays.IsEmpty(memx)) return omega;
    props = SharpArrays.Index(_jsprp, memx);
    if (SharpArrays.IsEmpty(pname)) {
      omega = _jsval[SharpArrays.First(memx) - 1];
    } else {
      i = SharpArrays.First(SharpArrays.IndexOf(props, new string[] { pname }));
      // props has one entry per matching row, so a position past memx.Length means pname was not
      // found.
      if (i <= memx.Length) {
        omega = _jsval[memx[i - 1] - 1];
      } else {
        throw new ArgumentException("Unmatched property - " + pname);
      }
    }
    return omega;
  }

  /// <summary>
  /// Same lookup as FindHint, against the tip tables.
  /// </summary>
  public string FindTip(int hotspot) {
    bool[] inside;
    int i, j;
    int[] memx;
    string target;
    string omega = "";
    if (hotspot == 0 || !SharpArrays.MemberOf(hotspot, SharpArrays.Range(_seriesptr.Length))) {
      throw new ArgumentException("Invalid hotspot handle - " + hotspot.ToString());
    }
    j = _seriesptr[hotspot - 1];
    target = _serieskey[j - 1];
    memx = SharpArrays.Range(_tipkey.Length);
    if(SharpArrays.IsEmpty(memx)) return omega;
    memx = SharpArrays.Compress(MatchEach(_tipkey, new string[] { target }), memx);
    if(SharpArrays.IsEmpty(memx)) return omega;
    inside = SharpArrays.EQ(SharpArrays.Index(_tipinx, memx), 0);
    inside = SharpArrays.Or(inside, SharpArrays.EQ(SharpArrays.Index(_tipinx, memx), _seriesinx[hotspot - 1]));
    memx = SharpArrays.Compress(inside, memx);
    if(SharpArrays.IsEmpty(memx)) return omega;
    i = SharpArrays.First(memx);
    omega = _tip[i - 1];
    return omega;
  }

  double GetHeight() { return _papersize[1]; }

  /// <summary>
  /// Throws for an invalid handle. XEdgeStyle hotspots get a six-number locator; all others get
  /// their full finder row.
  /// </summary>
  public HotspotInfo GetHotspotInfo(int hotspot) {
    if (hotspot == 0 || !SharpArrays.MemberOf(hotspot, SharpArrays.Range(_seriesptr.Length))) {
      throw new ArgumentException("Invalid hotspot handle - " + hotspot.ToString());
    }
    int omega;
    omega = _seriesptr[hotspot - 1];
    HotspotType action = (HotspotType) _seriestype[omega - 1];
    int i;
    int[] memx;
    double[] tplm;
    double[,] theseries;
    HotspotInfo myresult = null;
    switch(action) {
    case HotspotType.XEdgeStyle:
      tplm = SharpArrays.Index(_seriesfinder, hotspot, new int[] {1, 2});
      memx = SharpArrays.Where(SharpArrays.EQ(_seriesptr[hotspot - 1], _seriesptr), SharpArrays.Rows(_seriesptr));
      i = SharpArrays.IndexOf(memx, hotspot);
      theseries = SharpArrays.Index(_seriesfinder, memx);
      // Own x, y, then the x, y of the previous and next hotspot in the same series, clamped at
      // the ends. For hotspots 4, 5, 6 of one series, hotspot 4 gets 4, 4, 5 and hotspot 6 gets 5,
      // 6, 6.
      tplm = SharpArrays.Join(tplm, SharpArrays.Join(SharpArrays.Index(theseries, SharpArrays.Max(1, i - 1), new int[] {1, 2}), SharpArrays.Ravel(SharpArrays.Index(theseries, SharpArrays.Min(SharpArrays.Rows(theseries), i + 1), new int[] {1, 2}))));
      myresult = new HotspotInfo(_serieskey[_seriesptr[hotspot - 1] - 1], _seriesinx[hotspot - 1], action, tplm);
      break;
    case HotspotType.PlotAreaStyle:
      myresult = new HotspotInfo(_serieskey[_seriesptr[hotspot - 1] - 1], _seriesinx[hotspot - 1], action, SharpArrays.Index(_seriesfinder, hotspot));
      break;
    default:
      myresult = new HotspotInfo(_serieskey[_seriesptr[hotspot - 1] - 1], _seriesinx[hotspot - 1], action, SharpArrays.Index(_seriesfinder, hotspot));
      break;
    }
    return myresult;
  }

  double GetScale() { return _scale; }

  /// <summary>
  /// Builds "xtext ytext" for the axis values under the point, or returns "" outside every chart.
  /// Overlapping regions resolve to the first one, unlike FindChart.
  /// </summary>
  public string GetTracker(double x, double y) {
    int omega;
    int[] memx;
    double[] xy = SharpArrays.Join(x, y);
    double[] ave, osza, raw;
    string chartid, xtext, ytext;
    string tracker = "";
    memx = chartsAt(xy);
    if (!SharpArrays.IsEmpty(memx)) {
      omega = SharpArrays.First(memx);
      chartid = GetTracker_d1(_serieskey[omega - 1]);
      HotspotInfo theobject = (HotspotInfo ) SharpArrays.First(FindInfo(chartid, ScriptTarget.PlotRegion));
      ave = SharpArrays.Take(4, theobject.Locator);
      theobject = (HotspotInfo ) SharpArrays.First(FindInfo(chartid, ScriptTarget.OriginScale));
      osza = SharpArrays.Take(4, theobject.Locator);
      raw = SharpArrays.Minus(xy, SharpArrays.Index(ave, new int[] {1, 2}));
      // This is the inverse of AxesToPoints: (point − plot corner) / scale + origin.
      raw = SharpArrays.Plus(SharpArrays.Index(osza, new int[] {1, 2}), SharpArrays.Divide(raw, SharpArrays.Index(osza, new int[] {3, 4})));
      // An optional format picture is read from a type-106 (x) or type-107 (y) series keyed
      // chartid~XTrack or chartid~YTrack.
      xtext = findformatter(link(chartid, "XTrack"), 106);
      ytext = findformatter(link(chartid, "YTrack"), 107);
      xtext = fmttracker(chartid, raw[0], HotspotType.XAxisStyle, xtext);
      ytext = fmttracker(chartid, raw[1], HotspotType.YAxisStyle, ytext);
      tracker = xtext + ' ' + ytext;
    }
    return tracker;
  }

  string GetTracker_d1(string omega) { return SharpArrays.Take((-1 + SharpArrays.IndexOf(omega, '~')), omega); }

  double GetWidth() { return _papersize[0]; }

  /// <summary>
  /// Names indexed by ScriptTarget values − 1 when FindInfo builds its key.
  /// </summary>
  string[] _targets = new string[] {"Frame", "Heading", "Subhead", "Footnote", "PageLabels", "XCaption", "YCaption", "XLabels", "YLabels", "Key", "Notes", "Values", "KeyText", "XZones", "YZones", "XYZones", "Axes", "PlotRegion", "OriginScale"};

  /// <summary>
  /// Every table starts empty, so lookups find nothing and converters need their tables filled
  /// first.
  /// </summary>
  public PageMap(double dpi) { initGlobals(dpi); }

  public PointF PointsToAxes(double x, double y) { return PointsToAxes("", x, y); }
  
  public PointF PointsToAxes(string chartid, double x, double y) {
    // Without a chart id, the chart under the point is used. If there is none, the result is
    // (0,0).
    if (SharpArrays.IsEmpty(chartid)) { chartid = FindChart(x, y); }
    double[] alpha, oscale, osize;
    PointF omega;
    if (!SharpArrays.IsEmpty(chartid)) {
      HotspotInfo theobject = (HotspotInfo ) SharpArrays.First(FindInfo(chartid, ScriptTarget.PlotRegion));
      oscale = SharpArrays.Take(4, theobject.Locator);
      theobject = (HotspotInfo ) SharpArrays.First(FindInfo(chartid, ScriptTarget.OriginScale));
      osize = SharpArrays.Take(4, theobject.Locator);
      alpha = SharpArrays.Join(x, y);
      alpha = SharpArrays.Minus(alpha, SharpArrays.Index(oscale, new int[] {1, 2}));
      alpha = SharpArrays.Plus(SharpArrays.Index(osize, new int[] {1, 2}), SharpArrays.Divide(alpha, SharpArrays.Index(osize, new int[] {3, 4})));
      omega = new PointF((float) alpha[0], (float) alpha[1]);
    } else  {
      omega = new PointF(0, 0);
    }
    return omega;
  }

  public override string ToString() {
    return "Series/targets=" + _serieskey.Length.ToString() +
      ", Hints=" + _hintkey.Length.ToString() +
      ", Tips=" + _tipkey.Length.ToString() +
      ", Links=" + _hrefkey.Length.ToString() +
      ", Scripts=" + _jskey.Length.ToString();
  }

  /// <summary>
  /// Returns the series positions, not the hotspot handles, of type-100 chart regions that strictly
  /// contain xy, in handle order.
  /// </summary>
  int[] chartsAt(double[] xy) {
    int[] memx;
    int[] myresult = new int[0];
    memx = SharpArrays.Where(SharpArrays.EQ(100, SharpArrays.Index(_seriestype, _seriesptr)), _seriesptr.Length);
    if(SharpArrays.IsEmpty(memx)) return myresult;
    memx = SharpArrays.Compress(AndDotGT(xy, SharpArrays.Transpose(SharpArrays.Index(_seriesfinder, memx, new int[] {1, 2}))), memx);
    if(SharpArrays.IsEmpty(memx)) return myresult;
    memx = SharpArrays.Compress(AndDotLT(xy, SharpArrays.Transpose(SharpArrays.Index(_seriesfinder, memx, new int[] {3, 4}))), memx);
    if(SharpArrays.IsEmpty(memx)) return myresult;
    myresult = SharpArrays.Index(_seriesptr, memx);
    return myresult;
  }

  /// <summary>
  /// Takes the first series of type hst whose key begins with key, and returns the text after its
  /// '~' and then after its ':'. For example, "c~XTrack:0.00" gives "0.00". If nothing matches, it
  /// returns "".
  /// </summary>
  string findformatter(string key, int hst) {
    int i;
    int[] memx;
    string omega = "";
    memx = SharpArrays.Where(SharpArrays.EQ(_seriestype, hst), _seriestype.Length);
    if(!(SharpArrays.IsEmpty(memx))) {
      memx = SharpArrays.Compress(MatchEach(new string[] {key}, TakeEach(key.Length, SharpArrays.Index(_serieskey, memx))), memx);
      if(!(SharpArrays.IsEmpty(memx))) {
        i = SharpArrays.First(memx);
        omega = _serieskey[i - 1];
        omega = SharpArrays.Drop(SharpArrays.IndexOf(omega, '~'), omega);
        omega = SharpArrays.Drop(SharpArrays.IndexOf(omega, ':'), omega);
      }
    }
    return omega;
  }

  string[] TakeEach(int mylarg, string[] myrarg) { 
    string[] myresult; 
    myresult = new string[myrarg.Length]; 
    for (int i = 0; i < myrarg.Length; i++) myresult[i] = SharpArrays.Take(mylarg, myrarg[i]);
    return myresult; 
  }

  /// <summary>
  /// value is an OLE Automation date, shown with the .NET short-date pattern "d" when no picture is
  /// given.
  /// </summary>
  string fmtdate(string pic, double value) {
    if (SharpArrays.IsEmpty(pic)) { pic = "d"; }
    string omega = System.DateTime.FromOADate(value).ToString(pic);
    return omega;
  }

  /// <summary>
  /// value is a fraction of a day, rounded to whole minutes and shown as hh:mm. For example, 0.5
  /// gives 720 minutes, which becomes 12 and 0, then 1200, then "12:00".
  /// </summary>
  string fmttime(double value) {
    return SharpArrays.Format(SharpArrays.Decode(new int[] {0, 100}, SharpArrays.Encode(new int[] {0, 60}, SharpArrays.Floor(0.5 + (60 * (24 * value))))), "00:00");
  }

  /// <summary>
  /// Only when some series has this axis type does it look for marker keys on the chart, trying
  /// them in order: Longitude/Latitude, DateLabels, TimeLabels, LogScale. Otherwise, or when none
  /// is present, it uses linfmt.
  /// </summary>
  string fmttracker(string chartid, double value, HotspotType hst, string fmt) {
    int type = (int) hst;
    string prefix, route, omega;
    string[] mnemonics, keys;
    // The XAxisStyle tracker uses the x settings; any other type uses the y settings.
    if (hst == HotspotType.XAxisStyle) {
      mnemonics = new string[] {"Longitude", "DateLabels", "TimeLabels", "LogScale"};
      route = "x:";
      prefix = "Long=";
    } else {
      mnemonics = new string[] {"Latitude", "DateLabels", "TimeLabels", "LogScale"};
      route = "y:";
      prefix = "Lat=";
    }
    if (SharpArrays.MemberOf(type, _seriestype)) {
      keys = new string[] {link(chartid, mnemonics[0])};
      if (SharpArrays.First(SharpArrays.MemberOf(keys, _serieskey))) {
        // The value is read as hours: 2.5 / 24 gives "Long=02:30". The magnitude drops the sign.
        omega = prefix + fmttime(SharpArrays.Magnitude(SharpArrays.Divide(value, 24)));
      } else {
        keys = new string[] {link(chartid, mnemonics[1])};
        if (SharpArrays.First(SharpArrays.MemberOf(keys, _serieskey))) {
          omega = fmtdate(fmt, value);
        } else {
          keys = new string[] {link(chartid, mnemonics[2])};
          if (SharpArrays.First(SharpArrays.MemberOf(keys, _serieskey))) {
            // Only the fractional day is kept, so 3.25 shows as "06:00".
            omega = fmttime(SharpArrays.Remainder(1, value));
          } else {
            keys = new string[] {link(chartid, mnemonics[3])};
            if (SharpArrays.First(SharpArrays.MemberOf(keys, _serieskey))) {
              if (SharpArrays.IsEmpty(fmt)) {
                // Log axes store exponents, so the value shown is 10 raised to the value.
                omega = route + sfmt(3, SharpArrays.Power(10, value));
              } else {
                omega = SharpArrays.Format(SharpArrays.Power(10, value), fmt);
              }
            } else {
              omega = linfmt(fmt, route, value);
            }
          }
        }
      }
    } else {
      omega = linfmt(fmt, route, value);
    }
    return omega;
  }

  void initGlobals(double dpi) {
    // Scale turns points (72 per inch) into dots at the given dpi. For example, 96 dpi gives
    // 1.333… and a page of 576 by 432.
    _scale = dpi / 72;
    _papersize = SharpArrays.Times(_scale, new int[] {432, 324});
    _serieskey = new string[0];
    _seriestype = new int[0];
    _seriescount = new int[0];
    _seriesptr = new int[0];
    _seriesinx = new int[0];
    // An empty matrix with five columns, so the first hotspot row added already has the width that
    // every lookup indexes.
    _seriesfinder = SharpArrays.Reshape(new int[] {0, 5}, 0d);
    _tipkey = new string[0];
    _tipinx = new int[0];
    _tip = new string[0];
    _hintkey = new string[0];
    _hintinx = new int[0];
    _hint = new string[0];
    _hrefkey = new string[0];
    _hrefinx = new int[0];
    _href = new string[0];
    _jskey = new string[0];
    _jsinx = new int[0];
    _jsprp = new string[0];
    _jsval = new string[0];
  }

  /// <summary>
  /// With no picture, the value is shown to 3 significant digits after dflt. A picture containing
  /// '%' gets value × 0.01, so 25 is formatted from 0.25.
  /// </summary>
  string linfmt(string fmt, string dflt, double value) {
    string omega;
    if (SharpArrays.IsEmpty(fmt)) {
      omega = dflt + sfmt(3, value);
    } else {
      if (SharpArrays.MemberOf('%', fmt)) {
        omega = SharpArrays.Format((0.01 * value), fmt);
      } else {
        omega = SharpArrays.Format(value, fmt);
      }
    }
    return omega;
  }

  /// <summary>
  /// Builds series keys in the form chartid~target.
  /// </summary>
  string link(string ls, string rs) { return ls + '~' + rs; }

  /// <summary>
  /// Rounds to ndigits significant digits. For 1234.5 and 3 digits, log10 is 3.09, so quant is 10
  /// and the result is 1230. Zero is handled separately because its logarithm is undefined.
  /// </summary>
  string sfmt(int ndigits, double num) {
    double quant;
    string omega;
    if (num == 0) {
      omega = "0";
    } else {
      quant = SharpArrays.Power(10, SharpArrays.Floor(1 + SharpArrays.Logarithm(10, SharpArrays.Magnitude(num))) - ndigits);
      omega = (quant * SharpArrays.Floor(0.5 + SharpArrays.Divide(num, quant))).ToString();
    }
    return omega;
  }

  public double Height { get { return GetHeight(); } }

  public double Scale { get { return GetScale(); } }

  public double Width { get { return GetWidth(); } }

}
}
