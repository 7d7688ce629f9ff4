#pragma warning disable SYSLIB0011

using System.Windows.Forms;

namespace WELROFEN.ChartNet {
  ///<ActiveX.NET className="Chart3DUC">
  public partial class Chart3DUC {
    /// <summary>
    /// <genDoc doc="ScatterStyleDoc"/>
    /// </summary>
    ///<ActiveX>
    /// ⎕wi'doc' 'ScatterStyleDoc'
    ///</ActiveX>
    public string ScatterStyleDoc() {
      // Every operand in this + chain is a string literal, so the compiler folds it into one
      // constant and the only run-time work is the ConvertAPLChars call. The text holds APL glyphs
      // such as ⎕, ← and ⍉, which is why it goes through that helper instead of being returned as
      // is. Lines end in \r\n, and the doubled \r\n\r\n after the summary sentence leaves a blank
      // line before Syntax. Every style named in the examples, WallShading, GridLines, Risers,
      // HaloMarkers, AltitudeShading and TrendSurface, appears in the table that ScatterStylesDoc
      // prints.
      return Extensions.ConvertAPLChars(
        "The xScatterStyle property lets you get or set the style for scatter plots" +
        "\r\n\r\n"+
        "Syntax:   scatterstyle←'cc'⎕wi'xScatterStyle'\r\n" +
        "          'cc'⎕wi'xScatterStyle'scatterstyle\r\n" +
        "or:       scatterstyle←'ff.cc'⎕wi'*xScatterStyle'\r\n" +
        "          'ff.cc'⎕wi'*xScatterStyle'scatterstyle\r\n" +
        "\r\n" +
        "scatterStyle:  a comma separated list of styles (see xScatterStyles for\r\n"+
        "          a list of possible styles)\r\n"+
        "\r\n" +
        "Example:\r\n" +
        "      'ff'⎕wi'Create' 'Form'('scale'5)('size'500 800)\r\n" +
        "      'cc'⎕wi'Create' 'WELROFEN.ChartNet.Chart3DUC'\r\n" +
        "      'cc'⎕wi'XEmbedIn'('ff'⎕wi'hwnd')0 0 500 800\r\n" +
        "      'cc'⎕wi'xType' 'scatter'\r\n" +
        "      'cc'⎕wi'xData'(⎕split⍉?10 3⍴100)\r\n" +
        "      'cc'⎕wi'xScatterStyle' 'WallShading,GridLines'\r\n" +
        "      'cc'⎕wi'XRedraw'\r\n" +
        "      'cc'⎕wi'xScatterStyle'\r\n"+
        "WallShading,GridLines\r\n"+
        "\r\n" +
        "Former example (ActiveX way):\r\n" +
        "      Sample3DScatter\r\n" +
        "      ⎕wi'*xScatterStyle'\r\n" +
        "WallShading,Risers,HaloMarkers\r\n" +
        "      ⎕wi'*xScatterStyle' 'GridLines,AltitudeShading,Risers,TrendSurface'\r\n" +
        "\r\n" +
        "See also:\r\n" +
        "      ScatterStyles\r\n");
    }
    /// <summary>
    /// <genDoc doc="ScatterStylesDoc"/>
    /// </summary>
    ///<ActiveX>
    /// ⎕wi'doc' 'ScatterStylesDoc'
    ///</ActiveX>
    public string ScatterStylesDoc() {
      // The example states that the property has 20 entries, and the former example's table prints
      // four rows of five names, 4 × 5 = 20. If a name is added or removed, both the count and the
      // table change together. The table reads column by column in alphabetical order: down the
      // first column come AltitudeShading, Contours, Curves, Fine, then FlatText starts the
      // second. The same 20 names reappear in ScatterStyleDoc's neighbour texts for trend
      // surfaces.
      return Extensions.ConvertAPLChars(
        "The xScatterStyles read-only property returns the possible values for the xScatterStyle property" +
        "\r\n\r\n"+
        "Syntax:   scatterstyles←'cc'⎕wi'xScatterStyles'\r\n" +
        "or:       scatterstyles←'ff.cc'⎕wi'*xScatterStyles'\r\n" +
        "\r\n" +
        "Example:\r\n" +
        "      'ff'⎕wi'Create' 'Form'('scale'5)('size'500 800)\r\n" +
        "      'cc'⎕wi'Create' 'WELROFEN.ChartNet.Chart3DUC'\r\n" +
        "      'cc'⎕wi'XEmbedIn'('ff'⎕wi'hwnd')0 0 500 800\r\n" +
        "      ⍴'cc'⎕wi'xScatterStyles'\r\n" +
        "20\r\n" +
        "\r\n" +
        "Former example (ActiveX way):\r\n" +
        "      ]chart3d\r\n" +
        "      TELPRINT⊃⎕wi'*xScatterStyles'\r\n" +
        "AltitudeShading  FlatText     Lines      ProjectContours  TiledSurface\r\n" +
        "Contours         GridLines    ModelFit   Risers           TrendSurface\r\n" +
        "Curves           HaloMarkers  NoAxes     ScaleBar         WallShading\r\n" +
        "Fine             Indexed      NoMarkers  SurfaceShading   XYPlot\r\n" +
        "\r\n" +
        "See also:\r\n" +
        "      ScatterStyle\r\n");
    }
    /// <summary>
    /// <genDoc doc="SimpleSurfaceStyleDoc"/>
    /// </summary>
    ///<ActiveX>
    /// ⎕wi'doc' 'SimpleSurfaceStyleDoc'
    ///</ActiveX>
    public string SimpleSurfaceStyleDoc() {
      // Follows the same pattern as ScatterStyleDoc but for the simplesurface chart type. Its
      // former example prints the whole style list on one line; that line holds 15 names, the same
      // count and set that SimpleSurfaceStylesDoc shows in its 3 × 5 table. The four setter lines
      // that end the example grow the value one style at a time, from FlatText,GridLines,Markers
      // to six styles ending in WallShading. This shows that the property takes the full
      // comma-separated list on each set.
      return Extensions.ConvertAPLChars(
        "The xSimpleSurfaceStyle property lets you get or set the style to be used for simplesurface plots" +
        "\r\n\r\n"+
        "Syntax:   simplesurfacestyle←'cc'⎕wi'xSimpleSurfaceStyle'\r\n" +
        "          'cc'⎕wi'xSimpleSurfaceStyle'simplesurfacestyle\r\n" +
        "or:       simplesurfacestyle←'ff.cc'⎕wi'*xSimpleSurfaceStyle'\r\n" +
        "          'ff.cc'⎕wi'*xSimpleSurfaceStyle'simplesurfacestyle\r\n" +
        "\r\n" +
        "simplesurfacestyle: a comma separated list of styles (see xSimpleSurfaceStyles for\r\n"+
        "          a list of possible styles)\r\n"+
        "\r\n" +
        "Example:\r\n" +
        "      'ff'⎕wi'Create' 'Form'('scale'5)('size'500 800)\r\n" +
        "      'cc'⎕wi'Create' 'WELROFEN.ChartNet.Chart3DUC'\r\n" +
        "      'cc'⎕wi'XEmbedIn'('ff'⎕wi'hwnd')0 0 500 800\r\n" +
        "      'cc'⎕wi'xType' 'simplesurface'\r\n" +
        "      'cc'⎕wi'xData'(⎕split⍉?10 3⍴100)\r\n" +
        "      'cc'⎕wi'xSimpleSurfaceStyle' 'WallShading,GridLines'\r\n" +
        "      'cc'⎕wi'XRedraw'\r\n" +
        "      'cc'⎕wi'xSimpleSurfaceStyle'\r\n"+
        "WallShading,GridLines\r\n"+
        "\r\n" +
        "Former example (ActiveX way):\r\n" +
        "      Sample3DSimpleSurface\r\n" +
        "      ⎕wi'*xSimpleSurfaceStyle'\r\n" +
        "WallShading,Markers\r\n" +
        "      ⎕wi'*xSimpleSurfaceStyles'\r\n" +
        " AltitudeShading Contours Curves Fine FlatText ForceZero GridLines HaloMarkers Markers NoAxes NoLines Risers ScaleBar TiledSurface WallShading\r\n" +
        "      ⎕wi'*xSimpleSurfaceStyle' 'FlatText,GridLines,Markers'\r\n"+
        "      ⎕wi'*xSimpleSurfaceStyle' 'FlatText,GridLines,Markers,Risers'\r\n"+
        "      ⎕wi'*xSimpleSurfaceStyle' 'FlatText,GridLines,Markers,Risers,AltitudeShading'\r\n" +
        "      ⎕wi'*xSimpleSurfaceStyle' 'FlatText,GridLines,Markers,Risers,AltitudeShading,WallShading'\r\n"+
        "\r\n" +
        "See also:\r\n" +
        "      SimpleSurfaceStyles\r\n");
    }
    /// <summary>
    /// <genDoc doc="SimpleSurfaceStylesDoc"/>
    /// </summary>
    ///<ActiveX>
    /// ⎕wi'doc' 'SimpleSurfaceStylesDoc'
    ///</ActiveX>
    public string SimpleSurfaceStylesDoc() {
      // The stated count of 15 matches the table of three rows by five names, 3 × 5 = 15. Compared
      // with the 20 scatter styles, this list drops eight names, Indexed, Lines, ModelFit,
      // NoMarkers, ProjectContours, SurfaceShading, TrendSurface and XYPlot, and adds three,
      // ForceZero, Markers and NoLines. That gives 20 − 8 + 3 = 15. The table is byte for byte the
      // same as the one in TiledSurfaceStylesDoc and in TiledSurfaceStyleDoc's former example.
      return Extensions.ConvertAPLChars(
        "The xSimpleSurfaceStyles read-only property returns the possible values for the xSimpleSurfaceStyle property" +
        "\r\n\r\n"+
        "Syntax:   simplesurfacestyles←'cc'⎕wi'xSimpleSurfaceStyles'\r\n" +
        "or:       simplesurfacestyles←'ff.cc'⎕wi'*xSimpleSurfaceStyles'\r\n" +
        "\r\n" +
        "Example:\r\n" +
        "      'ff'⎕wi'Create' 'Form'('scale'5)('size'500 800)\r\n" +
        "      'cc'⎕wi'Create' 'WELROFEN.ChartNet.Chart3DUC'\r\n" +
        "      'cc'⎕wi'XEmbedIn'('ff'⎕wi'hwnd')0 0 500 800\r\n" +
        "      ⍴'cc'⎕wi'xSimpleSurfaceStyles'\r\n" +
        "15\r\n" +
        "\r\n" +
        "Former example (ActiveX way):\r\n" +
        "      ]chart3d\r\n" +
        "      TELPRINT⊃⎕wi'*xSimpleSurfaceStyles'\r\n" +
        "AltitudeShading  Fine       GridLines    NoAxes   ScaleBar\r\n" +
        "Contours         FlatText   HaloMarkers  NoLines  TiledSurface\r\n" +
        "Curves           ForceZero  Markers      Risers   WallShading\r\n" +
        "\r\n" +
        "See also:\r\n" +
        "      SimpleSurfaceStyle\r\n");
    }
    /// <summary>
    /// <genDoc doc="SubTitleDoc"/>
    /// </summary>
    ///<ActiveX>
    /// ⎕wi'doc' 'SubTitleDoc'
    ///</ActiveX>
    public string SubTitleDoc() {
      // The text says the subtitle is drawn below the title in a smaller font. In the former
      // example, the first read of xSubTitle is followed only by an empty \r\n line, which shows
      // an empty value before any set. The example then goes on to the margin properties. It reads
      // xTopMargin as ¯999.25, the same default that TopMarginDoc states, so the two texts carry
      // one number in two places. The ¯ high minus is one of the APL glyphs in the literal.
      return Extensions.ConvertAPLChars(
        "The xSubTitle property lets you get or set the chart subtitle" +
        "\r\n\r\n"+
        "Syntax:   subtitle←'cc'⎕wi'xSubTitle'\r\n" +
        "          'cc'⎕wi'xSubTitle'subtitle\r\n" +
        "or:       subtitle←'ff.cc'⎕wi'*xSubTitle'\r\n" +
        "          'ff.cc'⎕wi'*xSubTitle'subtitle\r\n" +
        "\r\n" +
        "subtitle: a character string representing the chart subtitle\r\n"+
        "    The subtitle is drawn below the chart title, with a smaller font\r\n"+
        "\r\n" +
        "Example:\r\n" +
        "      'ff'⎕wi'Create' 'Form'('scale'5)('size'500 800)\r\n" +
        "      'cc'⎕wi'Create' 'WELROFEN.ChartNet.Chart3DUC'\r\n" +
        "      'cc'⎕wi'XEmbedIn'('ff'⎕wi'hwnd')0 0 500 800\r\n" +
        "      'cc'⎕wi'xType' 'tower'\r\n" +
        "      'cc'⎕wi'xData'(⎕split⍉?10 3⍴100)\r\n" +
        "      'cc'⎕wi'xTitle' 'My 3D chart'\r\n" +
        "      'cc'⎕wi'xSubTitle' 'Second line'\r\n" +
        "      'cc'⎕wi'XRedraw'\r\n" +
        "      'cc'⎕wi'xSubTitle'\r\n"+
        "Second line\r\n"+
        "\r\n" +
        "Former example (ActiveX way):\r\n" +
        "      FormChartBasic3D''\r\n" +
        "      ⎕wi'*xSubTitle'\r\n" +
        "\r\n" +
        "      ⎕wi'*xSubTitle' '(it is a Scatter Plot)'\r\n" +
        "      ⎕wi'*xSubTitle'\r\n" +
        "(it is a Scatter Plot)\r\n" +
        "      ⎕wi'*xTopMargin'\r\n" +
        "¯999.25\r\n" +
        "      ⎕wi'*xTopMargin' 60\r\n" +
        "      ⎕wi'*xBottomMargin' 40\r\n" +
        "\r\n" +
        "See also:\r\n" +
        "      Title\r\n" +
        "      XAxisTitle, YAxisTile, ZAxisTitle\r\n");
    }
    /// <summary>
    /// <genDoc doc="SymbolDoc"/>
    /// </summary>
    ///<ActiveX>
    /// ⎕wi'doc' 'SymbolDoc'
    ///</ActiveX>
    public string SymbolDoc() {
      // The note says symbols are used cyclically when there are fewer than series. For example,
      // 'lozenge,block,diamond' on a chart with five series gives lozenge, block, diamond,
      // lozenge, block. The former example prints the possible symbols as three rows of seven, 21
      // names in all, read down the columns in alphabetical order from ball to uptick. Its setter
      // lines pass one name, then five, then three, all taken from that table.
      return Extensions.ConvertAPLChars(
        "The xSymbol property lets you get or set the symbols used to draw the various\r\n"+
        "curves in your chart" +
        "\r\n\r\n"+
        "Syntax:   symbol←'cc'⎕wi'xSymbol'\r\n" +
        "          'cc'⎕wi'xSymbol'symbol\r\n" +
        "or:       symbol←'ff.cc'⎕wi'*xSymbol'\r\n" +
        "          'ff.cc'⎕wi'*xSymbol'symbol\r\n" +
        "\r\n" +
        "symbol:  one or more symbols separated by commas (see the xChartSymbols property\r\n" +
        "      for the possible symbol values)\r\n" +
        "\r\n" +
        "Note:  if you specify less symbols than there are series in the chart, the\r\n" +
        "      specified symbols are used cyclically\r\n" +
        "\r\n" +
        "Example:\r\n" +
        "      'ff'⎕wi'Create' 'Form'('scale'5)('size'500 800)\r\n" +
        "      'cc'⎕wi'Create' 'WELROFEN.ChartNet.Chart3DUC'\r\n" +
        "      'cc'⎕wi'XEmbedIn'('ff'⎕wi'hwnd')0 0 500 800\r\n" +
        "      'cc'⎕wi'xType' 'scatter'\r\n" +
        "      'cc'⎕wi'xData'(⎕split⍉?10 3⍴100)\r\n" +
        "      'cc'⎕wi'xSymbol' 'triangle'\r\n" +
        "      'cc'⎕wi'XRedraw'\r\n" +
        "      'cc'⎕wi'xSymbol'\r\n"+
        "triangle\r\n"+
        "\r\n" +
        "Former example (ActiveX way):\r\n" +
        "      SampleCurves ⋄ ⎕wi'*xReflect'1 ⋄ ⎕wi'*xTopMost'1\r\n" +
        "      TELPRINT⊃⎕wi'*xChartSymbols'\r\n" +
        "ball   bullet  del      downtick   lefttick  plus       smallbullet\r\n" +
        "bar    circle  diamond  hyphen     lozenge   righttick  triangle\r\n" +
        "block  cross   dot      invisible  node      ring       uptick\r\n" +
        "      ⎕wi'*xSymbol'\r\n" +
        "Circle\r\n" +
        "      ⎕wi'*xSymbol' 'bullet'\r\n" +
        "      ⎕wi'*xSymbol' 'bullet,block,triangle,downtick,uptick'\r\n" +
        "      ⎕wi'*xSymbol' 'lozenge,block,diamond'\r\n" +
        "\r\n" +
        "See also:\r\n" +
        "      ChartSymbols\r\n");
    }
    /// <summary>
    /// <genDoc doc="SymbolSizeDoc"/>
    /// </summary>
    ///<ActiveX>
    /// ⎕wi'doc' 'SymbolSizeDoc'
    ///</ActiveX>
    public string SymbolSizeDoc() {
      // The text allows either a scalar scale or a vector of scales that is applied point after
      // point. With the vector 1.5 2.5 4 and seven points, the scales come out as 1.5, 2.5, 4,
      // 1.5, 2.5, 4, 1.5, so point n takes element ((n − 1) mod 3) + 1. The current example pairs
      // the size with xSymbol 'triangle' and reads back 2. The former example sets 20 and then 4
      // on the same chart.
      return Extensions.ConvertAPLChars(
        "The xSymbolSize property gets or sets the size of the point symbols, as a scale (1 = the normal size)" +
        "\r\n\r\n"+
        "Syntax:    symbolSize←'cc'⎕wi'xSymbolSize'\r\n" +
        "           'cc'⎕wi'xSymbolSize'symbolSize\r\n" +
        "or:        symbolSize←'ff.cc'⎕wi'*xSymbolSize'\r\n" +
        "           'ff.cc'⎕wi'*xSymbolSize'symbolSize\r\n" +
        "\r\n" +
        "symbolSize:    a numeric scalar: the scale of the point symbols (1 = the normal size,\r\n" +
        "      2 = twice as large; the supplied value may be a floating point value)\r\n" +
        "      or a numeric vector, e.g. 1.5 2.5 4: the scales are used in turn, point after\r\n" +
        "      point (1.5 for the 1st point, 2.5 for the 2nd, 4 for the 3rd, 1.5 again for the\r\n" +
        "      4th...); decimal numbers in a vector work since version 3.00 (before, such a\r\n" +
        "      vector was ignored)\r\n" +
        "\r\n" +
        "Example:\r\n" +
        "      'ff'⎕wi'Create' 'Form'('scale'5)('size'500 800)\r\n" +
        "      'cc'⎕wi'Create' 'WELROFEN.ChartNet.Chart3DUC'\r\n" +
        "      'cc'⎕wi'XEmbedIn'('ff'⎕wi'hwnd')0 0 500 800\r\n" +
        "      'cc'⎕wi'xType' 'scatter'\r\n" +
        "      'cc'⎕wi'xData'(⎕split⍉?10 3⍴100)\r\n" +
        "      'cc'⎕wi'xSymbol' 'triangle'\r\n" +
        "      'cc'⎕wi'xSymbolSize'2\r\n" +
        "      'cc'⎕wi'XRedraw'\r\n" +
        "      'cc'⎕wi'xSymbolSize'\r\n" +
        "2\r\n" +
        "\r\n" +
        "Former example (ActiveX way):\r\n" +
        "      FormChartBasic3D''\r\n" +
        "      ⎕wi'*xSymbol' 'triangle'\r\n" +
        "      ⎕wi'*xSymbolSize'20\r\n" +
        "      ⎕wi'*xSymbolSize'4\r\n" +
        "\r\n" +
        "See Also:\r\n" +
        "      ChartSymbols\r\n" +
        "      Symbol\r\n");
    }
    /// <summary>
    /// <genDoc doc="TiledSurfaceStyleDoc"/>
    /// </summary>
    ///<ActiveX>
    /// ⎕wi'doc' 'TiledSurfaceStyleDoc'
    ///</ActiveX>
    public string TiledSurfaceStyleDoc() {
      // Same layout as the other style texts, for the tiledsurface chart type. Its former example
      // reads a default of WallShading,GridLines,TiledSurface,Contours, then prints the 3 × 5
      // table of possible styles. That table matches the ones in TiledSurfaceStylesDoc and
      // SimpleSurfaceStylesDoc, so the same 15 names are written out three times across this
      // class. The final setter, AltitudeShading,TiledSurface,Markers,Risers, uses only names from
      // that table.
      return Extensions.ConvertAPLChars(
        "The xTiledSurfaceStyle property lets you get or set the style for tiledsurface plots" +
        "\r\n\r\n"+
        "Syntax:   tiledsurfacestyle←'cc'⎕wi'xTiledSurfaceStyle'\r\n" +
        "          'cc'⎕wi'xTiledSurfaceStyle'tiledsurfacestyle\r\n" +
        "or:       tiledsurfacestyle←'ff.cc'⎕wi'*xTiledSurfaceStyle'\r\n" +
        "          'ff.cc'⎕wi'*xTiledSurfaceStyle'tiledsurfacestyle\r\n" +
        "\r\n" +
        "tiledsurfacestyle:  a comma separated list of styles (see xTiledSurfaceStyles for\r\n"+
        "          a list of possible styles)\r\n"+
        "\r\n" +
        "Example:\r\n" +
        "      'ff'⎕wi'Create' 'Form'('scale'5)('size'500 800)\r\n" +
        "      'cc'⎕wi'Create' 'WELROFEN.ChartNet.Chart3DUC'\r\n" +
        "      'cc'⎕wi'XEmbedIn'('ff'⎕wi'hwnd')0 0 500 800\r\n" +
        "      'cc'⎕wi'xType' 'tiledsurface'\r\n" +
        "      'cc'⎕wi'xData'(⎕split⍉?10 3⍴100)\r\n" +
        "      'cc'⎕wi'xTiledSurfaceStyle' 'WallShading,GridLines'\r\n" +
        "      'cc'⎕wi'XRedraw'\r\n" +
        "      'cc'⎕wi'xTiledSurfaceStyle'\r\n"+
        "WallShading,GridLines\r\n"+
        "\r\n" +
        "Former example (ActiveX way):\r\n" +
        "      Sample3DTiledSurface ⋄ ⎕wi'*xReflect'1 ⋄ ⎕wi'*xTopMost'1\r\n" +
        "      ⎕wi'*xTiledSurfaceStyle'\r\n" +
        "WallShading,GridLines,TiledSurface,Contours\r\n" +
        "      TELPRINT⊃⎕wi'*xTiledSurfaceStyles'\r\n" +
        "AltitudeShading  Fine       GridLines    NoAxes   ScaleBar\r\n" +
        "Contours         FlatText   HaloMarkers  NoLines  TiledSurface\r\n" +
        "Curves           ForceZero  Markers      Risers   WallShading\r\n" +
        "      ⎕wi'*xTiledSurfaceStyle' 'AltitudeShading,TiledSurface,Markers,Risers'\r\n" +
        "\r\n" +
        "See also:\r\n" +
        "      TiledSurfaceStyles\r\n");
    }
    /// <summary>
    /// <genDoc doc="TiledSurfaceStylesDoc"/>
    /// </summary>
    ///<ActiveX>
    /// ⎕wi'doc' 'TiledSurfaceStylesDoc'
    ///</ActiveX>
    public string TiledSurfaceStylesDoc() {
      // The count of 15 and the 3 × 5 table match SimpleSurfaceStylesDoc exactly. This places the
      // tiledsurface and simplesurface types on one shared style list, while the scatter and
      // trendsurface types share the 20-name list. The TELPRINT line has a space before its \r\n.
      // Because everything is a literal, that space is part of the returned text, as is every
      // other character.
      return Extensions.ConvertAPLChars(
        "The xTiledSurfaceStyles read-only property returns the possible values for the xTiledSurfaceStyle property" +
        "\r\n\r\n"+
        "Syntax:   tiledsurfacestyles←'cc'⎕wi'xTiledSurfaceStyles'\r\n" +
        "or:       tiledsurfacestyles←'ff.cc'⎕wi'*xTiledSurfaceStyles'\r\n" +
        "\r\n" +
        "Example:\r\n" +
        "      'ff'⎕wi'Create' 'Form'('scale'5)('size'500 800)\r\n" +
        "      'cc'⎕wi'Create' 'WELROFEN.ChartNet.Chart3DUC'\r\n" +
        "      'cc'⎕wi'XEmbedIn'('ff'⎕wi'hwnd')0 0 500 800\r\n" +
        "      ⍴'cc'⎕wi'xTiledSurfaceStyles'\r\n" +
        "15\r\n" +
        "\r\n" +
        "Former example (ActiveX way):\r\n" +
        "      ]chart3d\r\n" +
        "      TELPRINT⊃⎕wi'*xTiledSurfaceStyles' \r\n" +
        "AltitudeShading  Fine       GridLines    NoAxes   ScaleBar\r\n" +
        "Contours         FlatText   HaloMarkers  NoLines  TiledSurface\r\n" +
        "Curves           ForceZero  Markers      Risers   WallShading\r\n" +
        "\r\n" +
        "See also:\r\n" +
        "      TiledSurfaceStyle\r\n");
    }
    /// <summary>
    /// <genDoc doc="TitleDoc"/>
    /// </summary>
    ///<ActiveX>
    /// ⎕wi'doc' 'TitleDoc'
    ///</ActiveX>
    public string TitleDoc() {
      // The note says that setting an empty string removes the title but keeps its space. The
      // former example shows this with ⎕wi'*xTitle' ''. Inside the C# literal, '' is just two
      // apostrophes, which is APL's empty character vector, not a C# construct. The current
      // example sets the title to 'My 3D chart' and the getter returns it unchanged. The See also
      // list points to SubTitle and to two of the axis titles.
      return Extensions.ConvertAPLChars(
        "The xTitle property gets or sets the chart general title" +
        "\r\n\r\n"+
        "Syntax:    title←'cc'⎕wi'xTitle'\r\n" +
        "           'cc'⎕wi'xTitle'title\r\n" +
        "or:        title←'ff.cc'⎕wi'*xTitle'\r\n" +
        "           'ff.cc'⎕wi'*xTitle'title\r\n" +
        "\r\n" +
        "title:    a character string representing the chart title\r\n" +
        "\r\n" +
        "Note:\r\n" +
        "The title can be removed by setting the xTitle property to an empty string\r\n" +
        "but its space is not reclaimed\r\n" +
        "\r\n" +
        "Example:\r\n" +
        "      'ff'⎕wi'Create' 'Form'('scale'5)('size'500 800)\r\n" +
        "      'cc'⎕wi'Create' 'WELROFEN.ChartNet.Chart3DUC'\r\n" +
        "      'cc'⎕wi'XEmbedIn'('ff'⎕wi'hwnd')0 0 500 800\r\n" +
        "      'cc'⎕wi'xType' 'tower'\r\n" +
        "      'cc'⎕wi'xData'(⎕split⍉?10 3⍴100)\r\n" +
        "      'cc'⎕wi'xTitle' 'My 3D chart'\r\n" +
        "      'cc'⎕wi'XRedraw'\r\n" +
        "      'cc'⎕wi'xTitle'\r\n"+
        "My 3D chart\r\n"+
        "\r\n" +
        "Former example (ActiveX way):\r\n" +
        "      FormChartBasic3D''\r\n" +
        "      ⎕wi'*xTitle' 'January and February Sales'\r\n" +
        "      ⎕wi'*xTitle' ''\r\n" +
        "\r\n" +
        "See Also:\r\n" +
        "      SubTitle\r\n" +
        "      XAxisTitle\r\n" +
        "      YAxisTitle\r\n");
    }
    /// <summary>
    /// <genDoc doc="TopMarginDoc"/>
    /// </summary>
    ///<ActiveX>
    /// ⎕wi'doc' 'TopMarginDoc'
    ///</ActiveX>
    public string TopMarginDoc() {
      // The text describes the margin as a double in pixels with a default of ¯999.25. That
      // default is what the getter returns before any set, as both this text and SubTitleDoc show.
      // The current example sets 80 and reads back 80. The former example first sets the bottom
      // margin to 10 and then the top to 30, and reads back 30. This shows each margin is set
      // separately and the value read back is the one last written.
      return Extensions.ConvertAPLChars(
        "The xTopMargin property lets you get or set the chart top margin" +
        "\r\n\r\n"+
        "Syntax:   topmargin←'cc'⎕wi'xTopMargin'\r\n" +
        "          'cc'⎕wi'xTopMargin'topmargin\r\n" +
        "or:       topmargin←'ff.cc'⎕wi'*xTopMargin'\r\n" +
        "          'ff.cc'⎕wi'*xTopMargin'topmargin\r\n" +
        "\r\n" +
        "topmargin:  a double value representing the top margin in pixels\r\n"+
        "\r\n" +
        "Note: the default value is ¯999.25\r\n" +
        "\r\n" +
        "Example:\r\n" +
        "      'ff'⎕wi'Create' 'Form'('scale'5)('size'500 800)\r\n" +
        "      'cc'⎕wi'Create' 'WELROFEN.ChartNet.Chart3DUC'\r\n" +
        "      'cc'⎕wi'XEmbedIn'('ff'⎕wi'hwnd')0 0 500 800\r\n" +
        "      'cc'⎕wi'xType' 'tower'\r\n" +
        "      'cc'⎕wi'xData'(⎕split⍉?10 3⍴100)\r\n" +
        "      'cc'⎕wi'xTopMargin'80\r\n" +
        "      'cc'⎕wi'XRedraw'\r\n" +
        "      'cc'⎕wi'xTopMargin'\r\n"+
        "80\r\n"+
        "\r\n" +
        "Former example (ActiveX way):\r\n" +
        "      Sample3DTower\r\n" +
        "      ⎕wi'*xTopMargin'\r\n" +
        "¯999.25\r\n" +
        "      ⎕wi'*xBottomMargin'10\r\n" +
        "      ⎕wi'*xTopMargin'30\r\n" +
        "      ⎕wi'*xTopMargin'\r\n" +
        "30\r\n" +
        "\r\n" +
        "See also:\r\n" +
        "   LeftMargin\r\n" +
        "   RightMargin\r\n" +
        "   TopMargin\r\n" +
        "   SetMargins\r\n");
    }
    /// <summary>
    /// <genDoc doc="TowerStyleDoc"/>
    /// </summary>
    ///<ActiveX>
    /// ⎕wi'doc' 'TowerStyleDoc'
    ///</ActiveX>
    public string TowerStyleDoc() {
      // The tower style list has seven names, printed on one line in the former example: FlatText,
      // ForceZero, GridLines, Indexed, NoAxes, Plain and WallShading. Plain appears in no surface
      // or scatter list in this class. The current example sets three styles, and the getter
      // returns them in the order given, WallShading,GridLines,FlatText. The former example reads
      // a default of WallShading before setting the same three-style value.
      return Extensions.ConvertAPLChars(
        "The xTowerStyle property lets you get or set the styles for tower charts" +
        "\r\n\r\n"+
        "Syntax:   towerstyle←'cc'⎕wi'xTowerStyle'\r\n" +
        "          'cc'⎕wi'xTowerStyle'towerstyle\r\n" +
        "or:       towerstyle←'ff.cc'⎕wi'*xTowerStyle'\r\n" +
        "          'ff.cc'⎕wi'*xTowerStyle'towerstyle\r\n" +
        "\r\n" +
        "towerstyle:  a comma separated list of styles (see xTowerStyles for\r\n"+
        "          a list of possible styles)\r\n"+
        "\r\n" +
        "Example:\r\n" +
        "      'ff'⎕wi'Create' 'Form'('scale'5)('size'500 800)\r\n" +
        "      'cc'⎕wi'Create' 'WELROFEN.ChartNet.Chart3DUC'\r\n" +
        "      'cc'⎕wi'XEmbedIn'('ff'⎕wi'hwnd')0 0 500 800\r\n" +
        "      'cc'⎕wi'xType' 'tower'\r\n" +
        "      'cc'⎕wi'xData'(⎕split⍉?10 3⍴100)\r\n" +
        "      'cc'⎕wi'xTowerStyle' 'WallShading,GridLines,FlatText'\r\n" +
        "      'cc'⎕wi'XRedraw'\r\n" +
        "      'cc'⎕wi'xTowerStyle'\r\n"+
        "WallShading,GridLines,FlatText\r\n"+
        "\r\n" +
        "Former example (ActiveX way):\r\n" +
        "      Sample3DTower\r\n" +
        "      TELPRINT⊃⎕wi'*xTowerStyles'\r\n" +
        "FlatText  ForceZero  GridLines  Indexed  NoAxes  Plain  WallShading\r\n" +
        "      ⎕wi'*xTowerStyle'\r\n" +
        "WallShading\r\n" +
        "      ⎕wi'*xTowerStyle' 'WallShading,GridLines,FlatText'\r\n" +
        "\r\n" +
        "See also:\r\n" +
        "      TowerStyles\r\n");
    }
    /// <summary>
    /// <genDoc doc="TowerStylesDoc"/>
    /// </summary>
    ///<ActiveX>
    /// ⎕wi'doc' 'TowerStylesDoc'
    ///</ActiveX>
    public string TowerStylesDoc() {
      // Unlike the other Styles texts, which show ⍴ and a count, this example applies ⊃ and prints
      // all seven tower styles one per line. The former example then prints the same seven across
      // a single row. Both listings name FlatText through WallShading in alphabetical order, so a
      // new tower style needs adding in both places. The same seven names also appear in
      // TowerStyleDoc.
      return Extensions.ConvertAPLChars(
        "The xTowerStyles read-only property returns the possible values for the TowerStyle property" +
        "\r\n\r\n"+
        "Syntax:   towerstyles←'cc'⎕wi'xTowerStyles'\r\n" +
        "or:       towerstyles←'ff.cc'⎕wi'*xTowerStyles'\r\n" +
        "\r\n" +
        "Example:\r\n" +
        "      'ff'⎕wi'Create' 'Form'('scale'5)('size'500 800)\r\n" +
        "      'cc'⎕wi'Create' 'WELROFEN.ChartNet.Chart3DUC'\r\n" +
        "      'cc'⎕wi'XEmbedIn'('ff'⎕wi'hwnd')0 0 500 800\r\n" +
        "      ⊃'cc'⎕wi'xTowerStyles'\r\n" +
        "FlatText\r\n" +
        "ForceZero\r\n" +
        "GridLines\r\n" +
        "Indexed\r\n" +
        "NoAxes\r\n" +
        "Plain\r\n" +
        "WallShading\r\n" +
        "\r\n" +
        "Former example (ActiveX way):\r\n" +
        "      ]chart3d\r\n" +
        "      TELPRINT⊃⎕wi'*xTowerStyles'\r\n" +
        "FlatText  ForceZero  GridLines  Indexed  NoAxes  Plain  WallShading\r\n" +
        "\r\n" +
        "See also:\r\n" +
        "      TowerStyle\r\n");
    }
    /// <summary>
    /// <genDoc doc="TrendSurfaceStyleDoc"/>
    /// </summary>
    ///<ActiveX>
    /// ⎕wi'doc' 'TrendSurfaceStyleDoc'
    ///</ActiveX>
    public string TrendSurfaceStyleDoc() {
      // The former example's 4 × 5 table of trendsurface styles is the same text as the one in
      // ScatterStylesDoc. TrendSurfaceStylesDoc prints the same 20 names in rows of seven instead.
      // The example reads a default of WallShading,TrendSurface,Contours,GridLines,TiledSurface.
      // Its setters then grow from HaloMarkers alone to six styles, adding ScaleBar, TrendSurface,
      // TiledSurface, GridLines and SurfaceShading, with each full list passed on each call.
      return Extensions.ConvertAPLChars(
        "The xTrendSurfaceStyle property lets you get or set the style for trandsurface plots" +
        "\r\n\r\n"+
        "Syntax:   trendsurfacestyle←'cc'⎕wi'xTrendSurfaceStyle'\r\n" +
        "          'cc'⎕wi'xTrendSurfaceStyle'trendsurfacestyle\r\n" +
        "or:       trendsurfacestyle←'ff.cc'⎕wi'*xTrendSurfaceStyle'\r\n" +
        "          'ff.cc'⎕wi'*xTrendSurfaceStyle'trendsurfacestyle\r\n" +
        "\r\n" +
        "trendsurfacestyle:  a comma separated list of styles (see xTrendSurfaceStyles for\r\n"+
        "          a list of possible styles)\r\n"+
        "\r\n" +
        "Example:\r\n" +
        "      'ff'⎕wi'Create' 'Form'('scale'5)('size'500 800)\r\n" +
        "      'cc'⎕wi'Create' 'WELROFEN.ChartNet.Chart3DUC'\r\n" +
        "      'cc'⎕wi'XEmbedIn'('ff'⎕wi'hwnd')0 0 500 800\r\n" +
        "      'cc'⎕wi'xType' 'trendsurface'\r\n" +
        "      'cc'⎕wi'xData'(⎕split⍉?10 3⍴100)\r\n" +
        "      'cc'⎕wi'xTrendSurfaceStyle' 'WallShading,GridLines'\r\n" +
        "      'cc'⎕wi'XRedraw'\r\n" +
        "      'cc'⎕wi'xTrendSurfaceStyle'\r\n"+
        "WallShading,GridLines\r\n"+
        "\r\n" +
        "Former example (ActiveX way):\r\n" +
        "      Sample3DTrendSurface ⋄ ⎕wi'*xReflect'1 ⋄ ⎕wi'*xTopMost'1\r\n" +
        "      TELPRINT⊃⎕wi'*xTrendSurfaceStyles'\r\n" +
        "AltitudeShading  FlatText     Lines      ProjectContours  TiledSurface\r\n" +
        "Contours         GridLines    ModelFit   Risers           TrendSurface\r\n" +
        "Curves           HaloMarkers  NoAxes     ScaleBar         WallShading\r\n" +
        "Fine             Indexed      NoMarkers  SurfaceShading   XYPlot\r\n" +
        "      ⎕wi'*xTrendSurfaceStyle'\r\n"+
        "WallShading,TrendSurface,Contours,GridLines,TiledSurface\r\n"+
        "      ⎕wi'*xTrendSurfaceStyle'\r\n" +
        "      ⎕wi'*xTrendSurfaceStyle' 'HaloMarkers'\r\n" +
        "      ⎕wi'*xTrendSurfaceStyle' 'HaloMarkers,ScaleBar'\r\n" +
        "      ⎕wi'*xTrendSurfaceStyle' 'HaloMarkers,ScaleBar,TrendSurface,SurfaceShading'\r\n" +
        "      ⎕wi'*xTrendSurfaceStyle' 'HaloMarkers,ScaleBar,TrendSurface,TiledSurface,SurfaceShading'\r\n" +
        "      ⎕wi'*xTrendSurfaceStyle' 'HaloMarkers,ScaleBar,TrendSurface,TiledSurface,GridLines,SurfaceShading'\r\n" +
        "\r\n" +
        "See also:\r\n" +
        "      TrendSurfaceStyles\r\n");
    }
    /// <summary>
    /// <genDoc doc="TrendSurfaceStylesDoc"/>
    /// </summary>
    ///<ActiveX>
    /// ⎕wi'doc' 'TrendSurfaceStylesDoc'
    ///</ActiveX>
    public string TrendSurfaceStylesDoc() {
      // The count of 20 matches a table of rows holding 7, 7 and 6 names, 7 + 7 + 6 = 20. Read
      // down the columns, they run alphabetically from AltitudeShading to XYPlot, and the seventh
      // column has only WallShading and XYPlot. The set of names equals the scatter list, only
      // laid out seven wide instead of five.
      return Extensions.ConvertAPLChars(
        "The xTrendSurfaceStyles read-only property returns the possible values for the xTrendSurfaceStyle property" +
        "\r\n\r\n"+
        "Syntax:   trendsurfacestyles←'cc'⎕wi'xTrendSurfaceStyles'\r\n" +
        "or:       trendsurfacestyles←'ff.cc'⎕wi'*xTrendSurfaceStyles'\r\n" +
        "\r\n" +
        "Example:\r\n" +
        "      'ff'⎕wi'Create' 'Form'('scale'5)('size'500 800)\r\n" +
        "      'cc'⎕wi'Create' 'WELROFEN.ChartNet.Chart3DUC'\r\n" +
        "      'cc'⎕wi'XEmbedIn'('ff'⎕wi'hwnd')0 0 500 800\r\n" +
        "      ⍴'cc'⎕wi'xTrendSurfaceStyles'\r\n" +
        "20\r\n" +
        "\r\n" +
        "Former example (ActiveX way):\r\n" +
        "      ]chart3d\r\n" +
        "      TELPRINT⊃⎕wi'*xTrendSurfaceStyles'\r\n" +
        "AltitudeShading  Fine       HaloMarkers  ModelFit   ProjectContours  SurfaceShading  WallShading\r\n" +
        "Contours         FlatText   Indexed      NoAxes     Risers           TiledSurface    XYPlot\r\n" +
        "Curves           GridLines  Lines        NoMarkers  ScaleBar         TrendSurface\r\n" +
        "\r\n" +
        "See also:\r\n" +
        "      TrendSurfaceStyle\r\n");
    }
    /// <summary>
    /// <genDoc doc="TypeDoc"/>
    /// </summary>
    ///<ActiveX>
    /// ⎕wi'doc' 'TypeDoc'
    ///</ActiveX>
    public string TypeDoc() {
      // The parameter note names 14 chart types inline. The former example's table holds the same
      // 14 in rows of 5, 4, 4 and 1, 5 + 4 + 4 + 1 = 14, read down the columns alphabetically. The
      // current example sets xType to tower, supplies data, then sets bar before XRedraw, and the
      // getter returns bar, showing that the last value set is the one kept. The former example
      // starts the chart through ]chart3d with a /ty=tower switch.
      return Extensions.ConvertAPLChars(
        "The xType property lets you get or set the chart type" +
        "\r\n\r\n"+
        "Syntax:   type←'cc'⎕wi'xType'\r\n" +
        "          'cc'⎕wi'xType'type\r\n" +
        "or:       type←'ff.cc'⎕wi'*xType'\r\n" +
        "          'ff.cc'⎕wi'*xType'type\r\n" +
        "\r\n" +
        "type: a character string (choose one of the values returned by the\r\n" +
        "      xChartTypes property: altitude bar floatbar curve fitsurface flattower planes\r\n" +
        "      polar response scatter simplesurface tiledsurface tower trendsurface)\r\n" +
        "\r\n" +
        "Example:\r\n" +
        "      'ff'⎕wi'Create' 'Form'('scale'5)('size'500 800)\r\n" +
        "      'cc'⎕wi'Create' 'WELROFEN.ChartNet.Chart3DUC'\r\n" +
        "      'cc'⎕wi'XEmbedIn'('ff'⎕wi'hwnd')0 0 500 800\r\n" +
        "      'cc'⎕wi'xType' 'tower'\r\n" +
        "      'cc'⎕wi'xData'(⎕split⍉?10 3⍴100)\r\n" +
        "      'cc'⎕wi'xType' 'bar'\r\n" +
        "      'cc'⎕wi'XRedraw'\r\n" +
        "      'cc'⎕wi'xType'\r\n" +
        "bar\r\n" +
        "\r\n" +
        "Former example (ActiveX way):\r\n" +
        "      ]chart3d ⎕split⍉10 3⍴⍳100 /ty=tower /re /to\r\n" +
        "      TELPRINT⊃⎕wi'*xChartTypes'\r\n" +
        "altitude  fitsurface  polar     simplesurface  trendsurface\r\n" +
        "bar       flattower   response  tiledsurface\r\n" +
        "curve     planes      scatter   tower\r\n" +
        "floatbar\r\n" +
        "      ⎕wi'*xType' 'trendsurface'\r\n" +
        "      ⎕wi'*xType' 'altitude'\r\n" +
        "      ⎕wi'*xType' 'bar'\r\n" +
        "      ⎕wi'*xType' 'polar'\r\n" +
        "      ⎕wi'*xType' 'planes'\r\n" +
        "      ⎕wi'*xType' 'tiledsurface'\r\n" +
        "\r\n" +
        "See also:\r\n" +
        "      ChartTypes\r\n");
    }
    /// <summary>
    /// <genDoc doc="ValueFontDoc"/>
    /// </summary>
    ///<ActiveX>
    /// ⎕wi'doc' 'ValueFontDoc'
    ///</ActiveX>
    public string ValueFontDoc() {
      // The value is a four-item nested vector: name, size, style and RGB colour. The style is a
      // sum of flags, so 0 is regular, 1 bold, 2 italic and 3 = 1 + 2 bold italic, as in the
      // former example's 'Calibri'6 3. The current example ('Arial'10 1(0 0 0)) therefore asks for
      // 10-point bold Arial in black. That example turns value tags on with xValueTagStyle
      // 'Inside' before setting the font, while the former one uses xBarChartStyle 'ValueTags'.
      return Extensions.ConvertAPLChars(
        "The xValueFont property lets you get or set the fnot for values displayed on the chart" +
        "\r\n\r\n"+
        "Syntax:   valuefont←'cc'⎕wi'xValueFont'\r\n" +
        "          'cc'⎕wi'xValueFont'valuefont\r\n" +
        "or:       valuefont←'ff.cc'⎕wi'*xValueFont'\r\n" +
        "          'ff.cc'⎕wi'*xValueFont'valuefont\r\n" +
        "\r\n" +
        "valuefont:  a nested vector containing:\r\n"+
        "      [1]= the font name\r\n" +
        "      [2]= the font size\r\n" +
        "      [3]= the font style (sum of: 0=regular, 1=bold, 2=italic)\r\n" +
        "      [4]= the font color (a 3-element RGB color)\r\n" +
        "\r\n" +
        "Example:\r\n" +
        "      'ff'⎕wi'Create' 'Form'('scale'5)('size'500 800)\r\n" +
        "      'cc'⎕wi'Create' 'WELROFEN.ChartNet.Chart3DUC'\r\n" +
        "      'cc'⎕wi'XEmbedIn'('ff'⎕wi'hwnd')0 0 500 800\r\n" +
        "      'cc'⎕wi'xType' 'bar'\r\n" +
        "      'cc'⎕wi'xData'(⎕split⍉?10 3⍴100)\r\n" +
        "      'cc'⎕wi'xValueTagStyle' 'Inside'\r\n" +
        "      'cc'⎕wi'xValueFont'('Arial'10 1(0 0 0))\r\n" +
        "      'cc'⎕wi'XRedraw'\r\n" +
        "      'cc'⎕wi'xValueFont'\r\n"+
        "\r\n" +
        "Former example (ActiveX way):\r\n" +
        "      ]chart3d ⎕split⍉10 3⍴⍳100 /ty=bar /re /to\r\n" +
        "      ⎕wi'*xBarChartStyle' 'ValueTags'\r\n" +
        "      ⎕wi'*xValueFont' 'Calibri'12 1(255 0 0)\r\n" +
        "      ⎕wi'*xValueFont' 'Calibri'11 2(255 0 0)\r\n" +
        "      ⎕wi'*xValueFont' 'Calibri'6 3(255 0 0)\r\n" +
        "\r\n" +
        "See also:\r\n" +
        "      ValueTagFormat\r\n" +
        "      ValueTagStyle\r\n");
    }
  }
  ///</ActiveX.NET>
}
#pragma warning restore SYSLIB0011
