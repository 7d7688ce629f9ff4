using System;
using System.Drawing; // Frame and colors etc
using System.IO;
using System.Text;
using System.Collections; // final list is an array list

namespace Garvirel {
    /// <summary>
    /// Vector drawing from a set of SharpPlot function calls.
    /// </summary>
    /// <remarks>
    /// Create with SharpPlot().
    /// You can have as many charts on one "page" as you like.
    /// </remarks>
    public partial class SharpPlot {
		// constructors:

		/// <summary>
		/// Constructs a SharpPlot with its page dimensions set to 432 by 324 PostScript points, that is 6 by 4½ inches.
		/// </summary>
		public SharpPlot() : this(432, 324) {}

		double[] _defarea = new double[] {0,0,432,324}; // needed for virtual property frame
		string[] _targets = {
			"Frame",
			"Heading",
			"Subhead",
			"Footnote",
			"PageLabels",
			"XCaption",
			"YCaption",
			"XLabels",
			"YLabels",
			"Key",
			"Notes",
			"Values",
			"KeyText",
			"XZones",
			"YZones",
			"XYZones",
			"Axes",
			"PlotRegion",
			"OriginScale",
			"ClipRect",
			"GridLines"
		};

		/// <summary>
		/// Constructs a SharpPlot with the given page dimensions.
		/// </summary>
		/// <param name="width">The page width in points</param>
		/// <param name="height">The page height in points</param>
		public SharpPlot(double width, double height) {
			initGlobals(width,height);
			initDefault();
			CH_RESETPROPS(1,3);

			// The scale units are one percent of the page width and height.
			ch_Xscl = 0.01 * width;
			ch_Yscl = 0.01 * height;
			ClearKey(true);
			double ar;
			// The page becomes the rectangle {0,0,width,height}, with the origin padded in front
			// of the size by taking the last 4 of the joined values.
			double[] area = SharpArrays.Take(-4,SharpArrays.Join(width,height));
			PSB = new psb(area);
			PSB.note("SharpPlot start of document - version is " + ch_version);
			PSB.initpage(0); // generate a "package" of procedures
			ch_Area = (double[])area.Clone(); // a 4-element vector of numbers representing [x,y,width,height ] in points
			ch_ID = 0;
			nextChart();
			// The frame and properties are reset again only for a non-default page size. The
			// default area matches the 432 by 324 of the parameterless constructor.
			if ((width!=_defarea[2]) || (height!=_defarea[3])) {
				ar = CH_RESETFRAME();
				CH_RESETPROPS(ar,1);
			}
		}

		#region internal functions
		internal void SignalRedraw() { if (ch_ccd != null) { ChartChanged(this); } }

		/// <summary>
		/// Branch up conditions to select the style of tick marks.
		/// </summary>
		/// <param name="majorInterval"></param>
		/// <param name="minorTickCount"></param>
		/// <param name="tickPlacement"></param>
		private void SetYTickMarks(double majorInterval, int minorTickCount, double[] tickPlacement) {
			// A positive interval gives regular ticks, optionally with a minor tick count.
			// Otherwise the given positions are used as preset ticks. An empty array with a zero
			// interval clears the ticks but still marks them as preset.
			if (0 < majorInterval) {
				if (0 < minorTickCount) {
					// regular tick marks
					ch_ytick = SharpArrays.Promote(SharpArrays.Join(majorInterval,minorTickCount));
				} else {
					ch_ytick = SharpArrays.Promote(SharpArrays.Ravel(majorInterval));
				} // end if
				ch_ytickpreset = false;
			} else {
				ch_ytick = (double[])tickPlacement.Clone();
				ch_ytickpreset = true;
			} // end if
		} // end sub

		private void SetYTickStyle(YTickStyles flags) {ch_ytickstyle = (int)flags;}
		private void SetYTimeFormat(string value) { ch_ytimeformat = value; }
		private void SetYTrackFormat(string value) { ch_ytrackformat = value; }
		/// <summary>
		/// Highlight a zone with a different colour or shading by specifying the y-ranges to be filled.
		/// </summary>
		/// <param name="value">[leftedge, rightedge(, lowerbound, upperbound[, colour][, descr]][;....]</param>
		public void SetYZones(Zone value) {
			SetYZones(new Zone[1] {value});
		}
		/// <summary>
		/// Highlight zones with a different colour or shading by specifying the y-ranges to be filled.
		/// </summary>
		/// <param name="value">Array of zones</param>
		public void SetYZones(Zone[] value) {
			ch_yzones = (Zone[])value.Clone();
		}

		private void SetZAxisStyle(ZAxisStyles flags) {ch_zstyle = (int)flags;}
		private void SetZCaption(string value) {
			string[] item = value.Split('\t');
			ch_zcaption = (string[])item.Clone();
		}
		// Font for axis description

		/// <summary>
		/// Set the font based on his name.
		/// </summary>
		/// <param name="fontName">The name of the font e.g. Arial</param>
		public void SetZCaptionFont(string fontName) {
			SetZCaptionFont(fontName, ch_zcaptionfontsize, PSB.FontStyleFromId(ch_zcaptionfontid), ch_zcaptionfontcolour);
		}
		/// <summary>
		/// Set the point size, leaving font style and colour unchanged.
		/// </summary>
		/// <param name="fontSize">The point size of the font.</param>
		public void SetZCaptionFont(double fontSize) {
			SetZCaptionFont(PSB.FontNameFromId(ch_zcaptionfontid), fontSize, PSB.FontStyleFromId(ch_zcaptionfontid), ch_zcaptionfontcolour);
		}
		/// <summary>
		/// Set the font colour, such as Color.Violet, leaving other properties unchanged.
		/// </summary>
		/// <param name="fontColor"></param>
		public void SetZCaptionFont(Color fontColor) {
			SetZCaptionFont(PSB.FontNameFromId(ch_zcaptionfontid), ch_zcaptionfontsize, PSB.FontStyleFromId(ch_zcaptionfontid), fontColor);
		}
		/// <summary>
		/// Set the style, such as as FontStyle.Bold, leaving all other properties unchanged.
		/// </summary>
		/// <param name="fontStyle"></param>
		public void SetZCaptionFont(FontStyle fontStyle) {
			SetZCaptionFont(PSB.FontNameFromId(ch_zcaptionfontid), ch_zcaptionfontsize, fontStyle, ch_zcaptionfontcolour);
		}
		/// <summary>
		/// Specify the point size and typeface in one statement, leaving all else as it was.
		/// </summary>
		/// <param name="fontName">Typeface e.g. Arial</param>
		/// <param name="fontSize">Font size in points e.g. 10</param>
		public void SetZCaptionFont(string fontName, double fontSize) {
			SetZCaptionFont(fontName, fontSize, PSB.FontStyleFromId(ch_zcaptionfontid), ch_zcaptionfontcolour);
		}
		/// <summary>
		/// Specify the font and its style in one statement, leaving all else as it was.
		/// </summary>
		/// <param name="fontName"></param>
		/// <param name="fontStyle"></param>
		public void SetZCaptionFont(string fontName, FontStyle fontStyle) {
			SetZCaptionFont(fontName, ch_zcaptionfontsize, fontStyle, ch_zcaptionfontcolour);
		}
		/// <summary>
		/// Specify the font and its colour in one statement, leaving all else as it was.
		/// </summary>
		/// <param name="fontName"></param>
		/// <param name="fontColor"></param>
		public void SetZCaptionFont(string fontName, Color fontColor) {
			SetZCaptionFont(fontName, ch_zcaptionfontsize, PSB.FontStyleFromId(ch_zcaptionfontid), fontColor);
		}
		/// <summary>
		/// Specify the style and colour in one statement, leaving all else as it was.
		/// </summary>
		/// <param name="fontStyle"></param>
		/// <param name="fontColor"></param>
		public void SetZCaptionFont(FontStyle fontStyle, Color fontColor) {
			SetZCaptionFont(PSB.FontNameFromId(ch_zcaptionfontid), ch_zcaptionfontsize, fontStyle, fontColor);
		}
		/// <summary>
		/// Specify the point size and colour in one statement, leaving all else as it was.
		/// </summary>
		/// <param name="fontSize"></param>
		/// <param name="fontColor"></param>
		public void SetZCaptionFont(double fontSize, Color fontColor) {
			SetZCaptionFont(PSB.FontNameFromId(ch_zcaptionfontid), fontSize, PSB.FontStyleFromId(ch_zcaptionfontid), fontColor);
		}
		/// <summary>
		/// Specify the font and point size and colour in one statement, leaving all else as it was.
		/// </summary>
		/// <param name="fontName"></param>
		/// <param name="fontSize"></param>
		/// <param name="fontColor"></param>
		public void SetZCaptionFont(string fontName, double fontSize, Color fontColor) {
			SetZCaptionFont(fontName, fontSize, PSB.FontStyleFromId(ch_zcaptionfontid), fontColor);
		}
		/// <summary>
		/// Specify the font, style and colour in one statement, leaving the point size as it was.
		/// </summary>
		/// <param name="fontName"></param>
		/// <param name="fontStyle"></param>
		/// <param name="fontColor"></param>
		public void SetZCaptionFont(string fontName, FontStyle fontStyle, Color fontColor) {
			SetZCaptionFont(fontName, ch_zcaptionfontsize, fontStyle, fontColor);
		}
		/// <summary>
		/// Specify the font, point size and style in one statement, leaving the colour as it was.
		/// </summary>
		/// <param name="fontName"></param>
		/// <param name="fontSize"></param>
		/// <param name="fontStyle"></param>
		public void SetZCaptionFont(string fontName, double fontSize, FontStyle fontStyle) {
			SetZCaptionFont(fontName, fontSize, fontStyle, ch_zcaptionfontcolour);
		}
		/// <summary>
		/// Specify the font, point size, style and colour in one statement.
		/// </summary>
		/// <param name="fontName"></param>
		/// <param name="fontSize"></param>
		/// <param name="fontStyle"></param>
		/// <param name="fontColor"></param>
		public void SetZCaptionFont(string fontName, double fontSize, FontStyle fontStyle, Color fontColor) {
			// Set default font for the axis titles
			int style = (int) fontStyle;
			// FontStyle bits 1 and 2 are bold and italic and are kept as the style. Underline (4)
			// and Strikeout (8) become the decoration, so Bold|Underline (5) gives style 1 and
			// decoration 4.
			int decoration = 4 * (int)Math.Floor(style/4.0);
			style = style % 4;
			ch_zcaptionfontid = PSB.ResolveFont(fontName, style);
			ch_zcaptionfontsize = fontSize;
			ch_zcaptionfontdecor = decoration;
			ch_zcaptionfontcolour = fontColor;
		} // end sub

		private void SetZCaptionFormat(string value) { ch_zcaptionformat = value; }
		public void SetZDataRange(double value) {
			SetZDataRange(new double[1] {value});
		}
		public void SetZDataRange(int[] value) {
			SetZDataRange(SharpArrays.Promote(value));
		}
		/// <summary>
		/// Specify the range to include in a scale from an array of data.
		/// </summary>
		/// <param name="valueset">The set of data sets to include in the scale range</param>
		public void SetZDataRange(double[][] valueset) {
			SetZDataRange(SharpArrays.Enlist(valueset));
		}
		public void SetZDataRange(int[][] valueset) {
			SetZDataRange(SharpArrays.Promote(SharpArrays.Enlist(valueset)));
		}
		/// <summary>
		/// Specify the range to include in a scale from an array of data.
		/// </summary>
		/// <param name="value">The data to include in the scale range</param>
		public void SetZDataRange(double[] value) {
			// Only the minimum and maximum are kept. An empty array is stored as empty.
			if (!(SharpArrays.IsEmpty(value))) { value = SharpArrays.Join(SharpArrays.MinReduce(value), SharpArrays.MaxReduce(value)); }
			ch_zdatarange = (double[])value.Clone();
		}
		public void SetZDatumLines() {SetZDatumLines(new double[0]);}
		public void SetZDatumLines(double value) {
			SetZDatumLines(new double[1] {value});
		}
		public void SetZDatumLines(int[] value) {
			SetZDatumLines(SharpArrays.Promote(value));
		}
		public void SetZDatumLines(double[] value) {
			ch_zdatum = (double[])value.Clone();
		}
		private void SetZFactor(double value) {
			// A missing or NaN factor falls back to 1, so scaling is left unchanged.
			if ( (value==ch_missingvalue) || (Double.IsNaN(value))) {
				ch_zfactor = 1.0;
			} else {
				ch_zfactor = value;
			}
		}

		// Font for tick labels

		/// <summary>
		/// Set the font based on his name.
		/// </summary>
		/// <param name="fontName">The name of the font e.g. Arial</param>
		public void SetZLabelFont(string fontName) { SetZLabelFont(fontName, ch_zlabelfontsize, PSB.FontStyleFromId(ch_zlabelfontid), ch_zlabelfontcolour); }
		/// <summary>
		/// Set the point size, leaving font style and colour unchanged.
		/// </summary>
		/// <param name="fontSize">The point size of the font.</param>
		public void SetZLabelFont(double fontSize) { SetZLabelFont(PSB.FontNameFromId(ch_zlabelfontid), fontSize, PSB.FontStyleFromId(ch_zlabelfontid), ch_zlabelfontcolour); }
		/// <summary>
		/// Set the font colour, such as Color.Violet, leaving other properties unchanged.
		/// </summary>
		/// <param name="fontColor"></param>
		public void SetZLabelFont(Color fontColor) { SetZLabelFont(PSB.FontNameFromId(ch_zlabelfontid), ch_zlabelfontsize, PSB.FontStyleFromId(ch_zlabelfontid), fontColor); }
		/// <summary>
		/// Set the style, such as as FontStyle.Bold, leaving all other properties unchanged.
		/// </summary>
		/// <param name="fontStyle"></param>
		public void SetZLabelFont(FontStyle fontStyle) { SetZLabelFont(PSB.FontNameFromId(ch_zlabelfontid), ch_zlabelfontsize, fontStyle, ch_zlabelfontcolour); }
		/// <summary>
		/// Specify the point size and typeface in one statement, leaving all else as it was.
		/// </summary>
		/// <param name="fontName">Typeface e.g. Arial</param>
		/// <param name="fontSize">Font size in points e.g. 10</param>
		public void SetZLabelFont(string fontName, double fontSize) { SetZLabelFont(fontName, fontSize, PSB.FontStyleFromId(ch_zlabelfontid), ch_zlabelfontcolour); }
		/// <summary>
		/// Specify the font and its style in one statement, leaving all else as it was.
		/// </summary>
		/// <param name="fontName"></param>
		/// <param name="fontStyle"></param>
		public void SetZLabelFont(string fontName, FontStyle fontStyle) { SetZLabelFont(fontName, ch_zlabelfontsize, fontStyle, ch_zlabelfontcolour); }
		/// <summary>
		/// Specify the font and its colour in one statement, leaving all else as it was.
		/// </summary>
		/// <param name="fontName"></param>
		/// <param name="fontColor"></param>
		public void SetZLabelFont(string fontName, Color fontColor) { SetZLabelFont(fontName, ch_zlabelfontsize, PSB.FontStyleFromId(ch_zlabelfontid), fontColor); }
		/// <summary>
		/// Specify the style and colour in one statement, leaving all else as it was.
		/// </summary>
		/// <param name="fontStyle"></param>
		/// <param name="fontColor"></param>
		public void SetZLabelFont(FontStyle fontStyle, Color fontColor) { SetZLabelFont(PSB.FontNameFromId(ch_zlabelfontid), ch_zlabelfontsize, fontStyle, fontColor); }
		/// <summary>
		/// Specify the point size and colour in one statement, leaving all else as it was.
		/// </summary>
		/// <param name="fontSize"></param>
		/// <param name="fontColor"></param>
		public void SetZLabelFont(double fontSize, Color fontColor) { SetZLabelFont(PSB.FontNameFromId(ch_zlabelfontid), fontSize, PSB.FontStyleFromId(ch_zlabelfontid), fontColor); }
		/// <summary>
		/// Specify the font and point size and colour in one statement, leaving all else as it was.
		/// </summary>
		/// <param name="fontName"></param>
		/// <param name="fontSize"></param>
		/// <param name="fontColor"></param>
		public void SetZLabelFont(string fontName, double fontSize, Color fontColor) { SetZLabelFont(fontName, fontSize, PSB.FontStyleFromId(ch_zlabelfontid), fontColor); }
		/// <summary>
		/// Specify the font, style and colour in one statement, leaving the point size as it was.
		/// </summary>
		/// <param name="fontName"></param>
		/// <param name="fontStyle"></param>
		/// <param name="fontColor"></param>
		public void SetZLabelFont(string fontName, FontStyle fontStyle, Color fontColor) { SetZLabelFont(fontName, ch_zlabelfontsize, fontStyle, fontColor); }
		/// <summary>
		/// Specify the font, point size and style in one statement, leaving the colour as it was.
		/// </summary>
		/// <param name="fontName"></param>
		/// <param name="fontSize"></param>
		/// <param name="fontStyle"></param>
		public void SetZLabelFont(string fontName, double fontSize, FontStyle fontStyle) { SetZLabelFont(fontName, fontSize, fontStyle, ch_zlabelfontcolour); }
		/// <summary>
		/// Specify the font, point size, style and colour in one statement.
		/// </summary>
		/// <param name="fontName"></param>
		/// <param name="fontSize"></param>
		/// <param name="fontStyle"></param>
		/// <param name="fontColor"></param>
		public void SetZLabelFont(string fontName, double fontSize, FontStyle fontStyle, System.Drawing.Color fontColor) {
			// Set default font for the tick labels
			int style = (int) fontStyle;
			// The bits are split the same way as for the Z caption font: the low two bits are the
			// style and the rest are the decoration.
			int decoration = 4 * (int)Math.Floor(style/4.0);
			style = style % 4;
			ch_zlabelfontid = PSB.ResolveFont(fontName, style);
			ch_zlabelfontsize = fontSize;
			ch_zlabelfontdecor = decoration;
			ch_zlabelfontcolour = fontColor;
		} // end sub
		private void SetZLabelFormat(string value) { ch_zformat = value; }
		public void SetZLabels(string item) { SetZLabels(new string[1] { item }); }
		public void SetZLabels(string[] value) { ch_zlabels = (string[])value.Clone(); }
		public void SetZRange(double max) { this.ch_zrange = new double[1] {max} ; }
		public void SetZRange() { ch_zrange = new double[0]; }
		public void SetZRange(double min, double max) {
			double[] z = SharpArrays.Join(min, max);
			// Equal limits collapse to a single value, which the single-argument form of SetZRange
			// also stores.
			if (EQReduce(z)) z = SharpArrays.Take(1,z);
			ch_zrange = (double[])z.Clone();
		}
		public void SetZTickMarks(double majorInterval) {
			SetZTickMarks(majorInterval,0,new double[0]);
		}
		public void SetZTickMarks(double majorInterval, int minorTickCount) {
			SetZTickMarks(majorInterval,minorTickCount, new double[0]);
		}
		public void SetZTickMarks(double[] tickPlacement) {
			SetZTickMarks(0,0,tickPlacement);
		}
		public void SetZTickMarks(int[] tickPlacement) {
			SetZTickMarks(0,0,SharpArrays.Promote(tickPlacement));
		}
		public void SetZTickMarks() {
			ch_ztick = new double[0];
			ch_ztickpreset = false;
		}

		/// <summary>
		/// Branch up conditions to select the style of tick marks.
		/// </summary>
		/// <param name="majorInterval"></param>
		/// <param name="minorTickCount"></param>
		/// <param name="tickPlacement"></param>
		private void SetZTickMarks(double majorInterval, int minorTickCount, double[] tickPlacement) {
			if (0 < majorInterval ) {
				if (0 < minorTickCount) {
					// regular tick marks
					ch_ztick = SharpArrays.Promote(SharpArrays.Join(majorInterval,minorTickCount));
				} else {
					ch_ztick = SharpArrays.Promote(SharpArrays.Ravel(majorInterval));
				} // end if
				ch_ztickpreset = false;
			} else {
				ch_ztick = (double[])tickPlacement.Clone();
				ch_ztickpreset = true;
			} // end if
		} // end sub

		private void SetZTickStyle(ZTickStyles flags) {ch_ztickstyle = (int)flags;}

		/// <summary>
		/// Highlight a zone with a different colour or shading by specifying the z-ranges to be filled.
		/// </summary>
		/// <param name="value">[leftedge, rightedge(, lowerbound, upperbound[, colour][, descr]][;....]</param>
		public void SetZZones(Zone value) {
			SetZZones(new Zone[1] {value});
		}
		/// <summary>
		/// Highlight zones with a different colour or shading by specifying the z-ranges to be filled.
		/// </summary>
		/// <param name="value">Array of zones</param>
		public void SetZZones(Zone[] value) {
			ch_zzones = (Zone[])value.Clone();
		}
		#endregion

		/// <summary>
		/// Split the chart into a series of (possibly) connected charts defined by the categories.
		/// </summary>
		/// <param name="values">The values to split by.</param>
		/// <param name="categories">The set of category names</param>
		public void SplitBy(int[] values, int[] categories) { CH_SPLITBYINT(values, categories); }
		/// <summary>
		/// Split the chart into a series of (possibly) connected charts for every whole number in the numeric vector.
		/// </summary>
		/// <param name="values"></param>
		public void SplitBy(int[] values) { CH_SPLITBYINT(values,new int[0]); }
		/// <summary>
		/// Split the chart into a series of (possibly) connected charts defined by the categories.
		/// </summary>
		/// <param name="values"></param>
		/// <param name="categories"></param>
		public void SplitBy(int[] values, string[] categories) { CH_SPLITBYINTSTR(values, categories); }
		/// <summary>
		/// Split the chart into a series of (possibly) connected charts defined by the categories.
		/// </summary>
		/// <param name="values"></param>
		/// <param name="categories"></param>
		public void SplitBy(string[] values, string[] categories) { CH_SPLITBYSTR(values, categories); }
		/// <summary>
		/// Split the chart into a series of (possibly) connected charts for every unique text value.
		/// </summary>
		/// <param name="values"></param>
		public void SplitBy(string[] values) { CH_SPLITBYSTR(values, new string[0]); }
		/// <summary>
		/// Split the chart into a series of (possibly) connected charts defined by the categories.
		/// </summary>
		/// <param name="values"></param>
		/// <param name="categories"></param>
		public void SplitBy(bool[] values, bool[] categories) { CH_SPLITBYBOOL(values, categories); }
		/// <summary>
		/// Split the chart into a series of (possibly) connected charts defined by the categories.
		/// </summary>
		/// <param name="values"></param>
		/// <param name="categories"></param>
		public void SplitBy(bool[] values, string[] categories) { CH_SPLITBYBOOLSTR(values, categories); }
		/// <summary>
		/// Split the chart into a series of (possibly) connected charts for each Boolean value.
		/// </summary>
		/// <param name="values"></param>
		public void SplitBy(bool[] values) { CH_SPLITBYBOOL(values, SharpArrays.Reshape(0,false)); }
		/// <summary>
		/// Sums each run of values that ends at a zero.
		/// </summary>
		/// <param name="values"></param>
		/// <returns></returns>
		private int[] SumContiguous(int[] values) {
			// A trailing zero is appended so that the last run always has a zero to end at. The
			// extra element is dropped again before returning.
			values = SharpArrays.Join(values,0);
			bool[] zero = SharpArrays.EQ(values,0);
			int[] flag =
			  SharpArrays.Floor(
				SharpArrays.Expand(zero,
				SharpArrays.Join(
					MinusPairwise(2, SharpArrays.Promote(
						SharpArrays.Compress(zero,
							SharpArrays.Reverse(SharpArrays.SumScan(SharpArrays.Reverse(values))
						)))),0))); // end floor
			flag = SharpArrays.Drop(-1,flag);

			return flag;
		}

		/// <summary>
		/// Difference pairwise the last elements in data.
		/// </summary>
		/// <param name="window">The width of the window.</param>
		/// <param name="data">Any real array.</param>
		/// <returns>The array with the pairwise difference taken.</returns>
		private double[] MinusPairwise(int window, double[] data) {
			// The loop uses no window value, and the result has one element fewer than the data,
			// each being an element minus the one after it.
			if (window > data.Length + 1) throw new Exception("Window is wider than data array!");
			double[] result = new double[data.Length - 1];
			for (int i = 0; i < result.Length; i++)
				result[i] = data[i] - data[i + 1];
			return result;
		}
		/// <summary>
		/// Converts the text to its hex-escaped XML form.
		/// </summary>
		/// <param name="txt"></param>
		/// <returns></returns>
		public string ToXml(string txt) {
			xaml x = new xaml();
			return x.ToHex(txt);
		}

		/// <summary>
		/// Replaces hex character references with the characters they stand for.
		/// </summary>
		/// <param name="txt"></param>
		/// <returns></returns>
		private static string UnpickHex(string txt) {
			// locate &#x, parse 7 following characters
			bool[] where = SharpArrays.Find("&#x",txt);
			if (SharpArrays.OrReduce(where)) {
				int[] wix = SharpArrays.Where(where,where.Length);
				char[] tmp = SharpArrays.Ravel(txt);
				bool[] keep = SharpArrays.Reshape(tmp.Length,true);
				foreach (int i in wix) {
					// The semicolon is searched for in the tail of the text from this match
					// onward, so the position found is counted from the match and not from the
					// start of the string.
					int cut = SharpArrays.IndexOf(SharpArrays.Drop(i,tmp),';');
					char[] txh = SharpArrays.Take(cut-3,SharpArrays.Drop(i+2,tmp));
					// Only a reference with exactly six hex digits is replaced, which is the case
					// where the semicolon is seven characters after the '#'. A shorter or longer
					// reference is left as it is.
					if ( (cut==7) && SharpArrays.AndReduce(SharpArrays.MemberOf(txh, SharpArrays.Ravel("0123456789abcdef")))) {
						// The six hex digits are read in base 16 after mapping each one to its
						// zero-based position in the digit list. Only lower-case digits pass the
						// test above, so an upper-case reference is left in the text unchanged.
						int code = SharpArrays.Decode(16, SharpArrays.Plus(-1,SharpArrays.IndexOf("0123456789abcdef",txh)));
						// The decoded character is written where the '&' was, and the seven
						// characters that follow, from '#' to ';', are then flagged for removal.
						tmp[i-1] = (char) code;
						VectorAmend(keep,SharpArrays.Plus(i,SharpArrays.Range(7)),false);
					}
				}
				txt = SharpArrays.Format(SharpArrays.Compress(keep,tmp));
			}
			return txt;
		}
		/// <summary>
		/// Sets the elements of target at the 1-based positions in inx to data.
		/// </summary>
		/// <param name="target"></param>
		/// <param name="inx"></param>
		/// <param name="data"></param>
		/// <returns></returns>
		private static bool VectorAmend(bool[] target, int[] inx, bool data) {
			// The indexes are 1-based, so an index of 0 throws.
			for (int i=0; i<inx.Length; i++) target[inx[i]-1] = data ;
			return data;
		}
		/// <summary>
		/// Specify a CMYK colour (e.g.  cyan, 20%; magenta, 0%; yellow, 30%).
		/// </summary>
		/// <param name="c"></param>
		/// <param name="m"></param>
		/// <param name="y"></param>
		/// <returns></returns>
		public Color UseCmyk(double c, double m, double y) {
			return UseCmyk(c, m, y, 0.0); // no black
		}
		/// <summary>
		/// Specify a CMYK colour with percentages.
		/// </summary>
		/// <param name="c"></param>
		/// <param name="m"></param>
		/// <param name="y"></param>
		/// <param name="k"></param>
		/// <returns></returns>
		public Color UseCmyk(int c, int m, int y, int k) {
			return UseCmyk(0.01 * c, 0.01 * m, 0.01 * y, 0.01 * k);
		}
		/// <summary>
		/// Specify a CMY colour with percentages and no black.
		/// </summary>
		/// <param name="c"></param>
		/// <param name="m"></param>
		/// <param name="y"></param>
		/// <returns></returns>
		public Color UseCmyk(int c, int m, int y) {
			return UseCmyk(0.01 * c, 0.01 * m, 0.01 * y, 0);
		}

		/// <summary>
		/// Specify a CMYK colour with proportions in the range 0-1.
		/// </summary>
		/// <param name="c"></param>
		/// <param name="m"></param>
		/// <param name="y"></param>
		/// <param name="k"></param>
		/// <returns></returns>
		public Color UseCmyk(double c, double m, double y, double k) {
			// convert cyan, magenta, yellow, black (lo to hi) to an (ARGB) colour
			double[] cmyk;
			cmyk = new double[] {c,m,y,k};
			// The range check comes first because a percentage over 100 would spill into the next
			// base-101 digit and give a different colour with no error.
			if (SharpArrays.OrReduce(SharpArrays.Or(SharpArrays.GT(cmyk,1),SharpArrays.LT(cmyk,0)))) {
				throw new System.ArgumentException("Invalid color setting - proportion must lie in the range 0-1");
			} // end if
			// Each proportion becomes a whole percentage from 0 to 100, rounded half up, and the
			// four are read as base-101 digits with cyan highest. For example c=0.2, m=0, y=0.3,
			// k=0 gives 20*101^3 + 0 + 30*101 + 0 = 20606020 + 3030 = 20609050, and that integer
			// is passed to Color.FromArgb as a packed ARGB value.
			return Color.FromArgb(SharpArrays.Decode(101, SharpArrays.Floor(SharpArrays.Plus(0.5,SharpArrays.Times(100,cmyk)))) );
		}

		/// <summary>
		/// Returns an arraylist of PostScript language. If multiple pages then end-of-page and start-new-page procedures interleave.
		/// </summary>
		/// <returns>Array of document stream.</returns>
		internal System.Collections.ArrayList View() {
			// The page is closed first so that the stream includes the end-of-page procedures.
			ClosePage();
			return PSB.View();
		}
		/// <summary>
		/// Writes the text to a file as ASCII and reports the size written.
		/// </summary>
		/// <param name="fn"></param>
		/// <param name="txt"></param>
		/// <returns></returns>
		private string WriteTextfile(string fn, string txt) {
			StreamWriter tw = new StreamWriter(fn,false,Encoding.ASCII);
			tw.Write(txt);
			tw.Close();
			// The count is in characters. With ASCII encoding, each non-ASCII character is written
			// as one '?' byte, so the count matches the file length.
			string report = txt.Length.ToString() + " bytes written to " + fn;
			return report;
		}

		/// <summary>
		/// Returns the nvec input augmented with max + 0.000001 * (max - min) or if nvec is empty returns nvec.
		/// </summary>
		/// <param name="nvec">A numeric array. Missing values are removed.</param>
		/// <returns>A decent numeric range, that is, something sensible to scale to.</returns>
		private double[] addHighPoint(double[] nvec) {
			nvec = SharpArrays.Compress(SharpArrays.Not(isMissing(nvec)),nvec);
			if (!(SharpArrays.IsEmpty(nvec))) {
				// add an extra data point for white space on high values
				double hiVal = SharpArrays.MaxReduce(nvec);
				if (hiVal != 0) {
					double lowVal = SharpArrays.MinReduce(nvec);
					// The high shim lies a millionth of the span above the maximum, so scaling
					// does not put the top value at exactly 100%. It is skipped when the maximum
					// is 0. For example with min 10 and max 110 the shim is 110.0001.
					double[] shim = SharpArrays.Ravel(hiVal + (0.000001 * (hiVal - lowVal)));
					nvec = SharpArrays.Join(nvec, shim); // small extra so max value is not at 100%
				}
			}
			return nvec;
		}

		/// <summary>
		/// Returns the nvec input augmented with min - 0.000001 * (max - min) or if isExploded or nvec is empty returns nvec.
		/// </summary>
		/// <param name="isExploded"></param>
		/// <param name="nvec">A numeric array. Missing values are removed.</param>
		/// <returns>A decent numeric range, that is, something sensible to scale to.</returns>
		private double[] addLowPoint(bool isExploded, double[] nvec) {
			nvec = SharpArrays.Compress(SharpArrays.Not(isMissing(nvec)), nvec);
			if (!isExploded && !(SharpArrays.IsEmpty(nvec))) {
				// add an extra data point for white space at low end
				double lowVal = SharpArrays.MinReduce(nvec);
				if (lowVal != 0) {
					double hiVal = SharpArrays.MaxReduce(nvec);
					// The low shim mirrors the high one and lies a millionth of the span below the
					// minimum. It is skipped when the minimum is 0 or the chart is exploded.
					double[] shim = SharpArrays.Ravel(lowVal - (0.000001 * (hiVal - lowVal)));
					nvec = SharpArrays.Join(shim, nvec); // small extra so min value is not at 0%
				}
			}
			return nvec;
		}
		/// <summary>
		/// Add the proportional amount of white to each rgb channel value
		/// </summary>
		/// <param name="prop">The percentage whiteness as a proportion in the range 0-1.</param>
		/// <param name="rgb">A three element vector of integers in the range 0-255.</param>
		/// <returns>A new vector of integers mixed with white.</returns>
		private int[] addWhite(double prop, int[] rgb) {
			// Each channel is blended toward 255 with a weight of prop and then rounded. For
			// example with prop 0.5, a channel of 100 gives (100+127.5)/1.5, which is about 151.7
			// and rounds to 152.
			return SharpArrays.Floor(SharpArrays.Plus(0.5,SharpArrays.Divide(SharpArrays.Plus(rgb,prop*255.0),prop+1.0)));
		}
		/// <summary>
		/// Sets the datum lines for the given axis.
		/// </summary>
		/// <param name="axis"></param>
		/// <param name="datum"></param>
		private void autoDatum(int axis, double[] datum) {
			switch (axis) {
				case 1: // x axis
					ch_xdatum = (double[])datum.Clone(); break;
				case 2: // y axis
					ch_ydatum = (double[])datum.Clone(); break;
				case 3:
					break;
				case 4:
					break;
			}
		}
		/// <summary>
		/// Sets the intercept for the given axis.
		/// </summary>
		/// <param name="axis"></param>
		/// <param name="intercept"></param>
		private void autoIntercept(int axis, double[] intercept) {
			switch (axis) {
				case 1: // x axis
					ch_xintercept = (double[])intercept.Clone(); break;
				case 2: // y axis
					ch_yintercept = (double[])intercept.Clone(); break;
				case 3: // z axis
					ch_zintercept = (double[])intercept.Clone(); break;
				case 4:
					ch_iintercept = (double[])intercept.Clone(); break;
			}
		}
		/// <summary>
		/// Sets the labels for the given axis.
		/// </summary>
		/// <param name="axis"></param>
		/// <param name="labels"></param>
		private void autoLabel(int axis, string[] labels) {
			switch (axis) {
				case 1: // x axis
					// The x and y labels are enclosed one by one, while the z and i labels are
					// stored as plain copies.
					ch_xlabels = EncloseEach(labels); break;
				case 2: // y axis
					ch_ylabels = EncloseEach(labels); break;
				case 3: // z axis
					ch_zlabels = (string[])labels.Clone(); break;
				case 4:
					ch_ilabels = (string[])labels.Clone(); break;
			}
		}
		/// <summary>
		/// Returns the current time stamp.
		/// </summary>
		/// <returns></returns>
		private int cal_ts() {
			// return a timestamp - whole days since 1899
			int prop = (int) DateTime.Now.ToOADate();
			return prop;
		}

		/// <summary>
		/// Formats whole seconds as minutes and seconds, or hours, minutes and seconds.
		/// </summary>
		/// <param name="nv"></param>
		/// <returns></returns>
		private string[] cal_base60(double[] nv) {
			// return "base 60" strings for a numeric array
			int[] hms = SharpArrays.Floor(nv);
			string[] res;
			if (SharpArrays.AndReduce(SharpArrays.GT(3600,hms)) ) {
				// Values under an hour are shown as mm:ss. Otherwise they are shown as hh:mm:ss,
				// and the 0 leading radix leaves the hours unbounded. For example 3725 encodes to
				// 1,2,5 and decodes in base 100 to 10205, which formats as 01:02:05.
				res = SharpArrays.Format(SharpArrays.Decode(100,SharpArrays.Encode(new int[] {00,60},hms)),"00:00");
			} else {
				res = SharpArrays.Format(SharpArrays.Decode(100,SharpArrays.Encode(new int[] {00,60,60},hms)),"##00:00:00");
			}

			return res;
		}
		/// <summary>
		/// Formats day numbers as dates using the given format.
		/// </summary>
		/// <param name="dp"></param>
		/// <param name="DT"></param>
		/// <returns></returns>
		private static string[] cal_disp(string dp, int[] DT) {
			string[] res = new string[DT.Length];
			// Line breaks are swapped to a backquote for the call to DateTime.ToString and
			// restored afterwards. A backquote already in the format would come out as a line
			// break too.
			dp = dp.Replace('\n','`');
			DateTime dd;
			for (int i=0; i<DT.Length; i++) {
				// The day numbers are OLE Automation dates, the same scale that cal_ts produces.
				dd = DateTime.FromOADate(DT[i]);
				res[i] = dd.ToString(dp).Replace('`','\n');
			}
			return res;
		}
		/// <summary>
		/// Formats fractions of a day as times of day.
		/// </summary>
		/// <param name="tp"></param>
		/// <param name="nv"></param>
		/// <returns></returns>
		private string[] cal_time(string tp, double[] nv) {
			int[] ptTime;
			string[] ptday;
			if (!(SharpArrays.IsEmpty(tp))) {
				// Day fractions are rounded to whole seconds. A negative value is then moved
				// forward one day, so -0.25 gives 64800 s, shown as 18:00.
				ptTime = SharpArrays.Floor(SharpArrays.Plus(0.5,SharpArrays.Times(86400,nv)));
				ptTime = SharpArrays.Plus(ptTime, SharpArrays.Times(86400, SharpArrays.LT(ptTime,0)));
				ptday = new string[ptTime.Length];
				for (int i=0; i<ptTime.Length; i++) {
					long x = ptTime[i];
					// A DateTime is built from a tick count of whole seconds, so only its
					// time-of-day part carries meaning for the format string.
					DateTime ddd = new DateTime(x * 10000000); // seconds as ticks of 100ns
					ptday[i] = ddd.ToString(tp);
				}
			} else {
				// With no format, minutes are encoded as hours and minutes and packed as hhmm for
				// the "00:00" picture. The 0 leading radix lets hours exceed 24.
				ptday = SharpArrays.Format(SharpArrays.Decode(new int[] {0,100}, SharpArrays.Encode(new int[] {0,60}, SharpArrays.Ravel(SharpArrays.Floor(SharpArrays.Plus(0.5,SharpArrays.Times(60,SharpArrays.Times(24,nv))))))),"00:00");
			}
			return ptday;
		}
		/// <summary>
		/// Converts dates held as yyyymmdd numbers to day numbers.
		/// </summary>
		/// <param name="yyyymmdd"></param>
		/// <returns></returns>
		private double[] cal_ymd2jul(double[] yyyymmdd) {
			// invalid dates give -1
			int[] ymd = SharpArrays.Floor(yyyymmdd);
			// The next statement calculates whether the year is a leap year.
			bool[] lpy = SharpArrays.EQ(1,SharpArrays.Join(new int[] {0,0,0,1},SharpArrays.Reshape(400,SharpArrays.Join(SharpArrays.Reshape(196,(new int[] {1,0,0,0})),(new int[] {0,0,0,0})))));

			// This holds the cumulative day counts at the start of each year, for 404 years of 365
			// days plus the leap days flagged in lpy. The leading 0 makes one-based indexing by
			// year+1 land on the first year.
			int[] ad4 = SharpArrays.Join(0,SharpArrays.Plus(SharpArrays.SumScan(SharpArrays.Reshape(404,365)),SharpArrays.SumScan(lpy)));

			// cumulative day counts at the start of each month
			int[] mdc = new int[] {0,31,59,90,120,151,181,212,243,273,304,334,365};
			// Each yyyymmdd number is split into a year, month, day row, so 20050315 becomes the
			// row 2005 3 15.
			int[,] ymd2 = SharpArrays.Transpose(SharpArrays.Encode(new int[] {0,100,100},ymd));
			// Two-digit years under 25 are taken as 2000 and later. The next line then moves any
			// year over 1000 down by 1900, so both 5 and 2005 become 105.
			MatrixAmendDown(ymd2,null,1,SharpArrays.Plus(SharpArrays.Index(ymd2,null,1),SharpArrays.Times(100,SharpArrays.LT(SharpArrays.Index(ymd2,null,1),25))));
			MatrixAmendDown(ymd2,null,1,SharpArrays.Minus(SharpArrays.Index(ymd2,null,1),SharpArrays.Times(1900,SharpArrays.GT(SharpArrays.Index(ymd2,null,1),1000))));

			bool[] need2 = AndDotGT(ymd2,0);
			need2 = SharpArrays.And(need2,AndDotLT(ymd2,new int[] {400,13,32}));
			//     {feb 29 is valid for leap years, 28 otherwise}
			need2 = SharpArrays.And(need2, SharpArrays.LE(SharpArrays.Index(ymd2,null,3),SharpArrays.Plus(SharpArrays.Times(SharpArrays.Index(lpy,SharpArrays.Plus(1,SharpArrays.Index(ymd2,null,1))),SharpArrays.EQ(2,SharpArrays.Index(ymd2,null,2))),SharpArrays.MinusReduce(SharpArrays.Index(mdc,SharpArrays.Min(13,SharpArrays.Max(1,OuterPlus(SharpArrays.Index(ymd2,null,2),new int[] {1,0}))))))));
			ymd2 = SharpArrays.CompressFirst(need2,ymd2);
			int[] res = SharpArrays.Plus(SharpArrays.Index(ad4,SharpArrays.Max(1,SharpArrays.Plus(SharpArrays.Index(ymd2,null,1),1))),SharpArrays.Plus(SharpArrays.Index(mdc,SharpArrays.Max(1,SharpArrays.Index(ymd2,null,2))),SharpArrays.Index(ymd2,null,3)));
			// One day is added for dates after February in a leap year, since mdc counts a 28-day
			// February.
			res = SharpArrays.Plus(res,SharpArrays.And(SharpArrays.GT(SharpArrays.Index(ymd2,null,2),2),SharpArrays.Index(lpy,SharpArrays.Plus(1,SharpArrays.Index(ymd2,null,1)))));
			res = SharpArrays.ExpandFirst(need2,res);
			// Invalid dates were expanded back as 0 and come out as -1 here, so the result keeps
			// one entry for every input.
			res = SharpArrays.Minus(res,SharpArrays.EQ(res,0));
			return SharpArrays.Promote(res);
		}
		/// <summary>
		/// True for each row whose elements are all greater than rarg.
		/// </summary>
		/// <param name="larg"></param>
		/// <param name="rarg"></param>
		/// <returns></returns>
		private bool[] AndDotGT(int[,] larg, int rarg) {
			return SharpArrays.AndReduce(SharpArrays.GT(larg,rarg));
		}
		/// <summary>
		/// True for each row whose elements are all less than the matching elements of rarg.
		/// </summary>
		/// <param name="larg"></param>
		/// <param name="rarg"></param>
		/// <returns></returns>
		private bool[] AndDotLT(int[,] larg, int[] rarg) {
			int len = larg.GetLength(0);
			bool[] res = new bool[len];
			bool[] temp;
			for (int i=0; i<len; i++) {
				temp = SharpArrays.LT(SharpArrays.Index(larg,(i+1),null),rarg);
				res[i] = SharpArrays.AndReduce(temp);
			}
			return res;
		}
		/// <summary>
		/// Interleaves midpoints between neighbouring columns and rows of the matrix.
		/// </summary>
		/// <param name="mat"></param>
		/// <returns></returns>
		private double[,] ch_Intermat(double[,] mat) {
			// Columns are interleaved first and rows second, so the result has 2r-1 rows and 2c-1
			// columns and each new centre cell is the average of its four corners.
			double[,] dxy = SharpArrays.Join(mat, SharpArrays.Times(0.5, PlusPairwise(2,mat)));
			int nn = -1 + 2 * SharpArrays.Cols(mat);
			// The double grade of 1 2 1 2 ... gives the permutation that places each midpoint
			// column between the two columns it was derived from. For 3 columns the order is c1,
			// m12, c2, m23, c3.
			mat = SharpArrays.Index(dxy, null, SharpArrays.GradeUp(SharpArrays.GradeUp(SharpArrays.Reshape(nn,new int[] { 1,2 }))));
			double[,] dyx = SharpArrays.JoinFirst(mat, SharpArrays.Times(0.5, PlusPairwiseFirst(2,mat)));
			int mm = -1 + 2 * SharpArrays.Rows(mat);
			mat = SharpArrays.Index(dyx, SharpArrays.GradeUp(SharpArrays.GradeUp(SharpArrays.Reshape(mm,new int[] { 1,2 }))), null);
			return mat;
		}
		/// <summary>
		/// Interleaves midpoints between neighbouring elements of the vector.
		/// </summary>
		/// <param name="vec"></param>
		/// <returns></returns>
		private double[] ch_Intervec(double[] vec) {
			double[] dxy = SharpArrays.Join(vec, SharpArrays.Times(0.5, PlusPairwise(2,vec)));
			int nn = -1 + 2 * vec.Length;
			// The midpoints are interleaved the same way: {0,2,6} becomes {0,1,2,4,6}. This needs
			// at least one element, since nn would otherwise be -1.
			return SharpArrays.Index(dxy, SharpArrays.GradeUp(SharpArrays.GradeUp(SharpArrays.Reshape(nn,new int[] { 1,2 }))));
		}
		/// <summary>
		/// Maps categories to their positions among the unique names and labels the axis with them.
		/// </summary>
		/// <param name="axis"></param>
		/// <param name="cats"></param>
		/// <returns></returns>
		private int[] ch_cat2value(int axis, string[] cats) {
			string[] catnames = SharpArrays.Nub(cats);
			int[] binid = SharpArrays.IndexOf(catnames, cats);
			autoLabel(axis, catnames);
			return binid;
		}
		/// <summary>
		/// Turns on clipping for both axes.
		/// </summary>
		/// <param name="clip"></param>
		private void ch_clipxy(bool clip) {
			// private utility
			if (clip) {
				// Clipping is bit 32 on both axes. Adding it only when it is absent keeps the
				// other flags intact.
				if (!(has(ch_xstyle,32))) { ch_xstyle += 32; }
				if (!(has(ch_ystyle,32))) { ch_ystyle += 32; }
			}
		}

		/// <summary>
		/// Drops the points whose step from the next point is short.
		/// </summary>
		/// <param name="xym"></param>
		/// <returns></returns>
		private double[,] ch_fillet(double[,] xym) {
			// Filleting applies only when there are more than four rows. The first point is always
			// kept, and a later point is kept only if its city-block step to the next point
			// exceeds a fifth of the largest step.
			if (SharpArrays.First(SharpArrays.LT(4,SharpArrays.Take(1,SharpArrays.Shape(xym))))) {
				// no filleting if four points or less
				bool[] flt = SharpArrays.Join(true, ch_fillet_d2(SharpArrays.PlusReduce(SharpArrays.Magnitude(MinusPairwiseFirst(2, xym)))));
				xym = SharpArrays.CompressFirst(flt, xym);
			} // no processing for four or less data points
			return xym;
		}

		//differences down the rows
		/// <summary>
		/// Differences pairwise down the rows of data.
		/// </summary>
		/// <param name="window"></param>
		/// <param name="data"></param>
		/// <returns></returns>
		private double[,] MinusPairwiseFirst(int window, double[,] data) {
			int nrows = data.GetLength(0) - 1;
			int ncols = data.GetLength(1);
			double[,] result = new double[nrows,ncols];
			for (int j=0; j<ncols; j++) {
				for (int i=0; i<nrows; i++)
					result[i, j] = data[i, j] - data[i + 1, j];
			}
			return result;
		}

		/// <summary>
		/// True where omega exceeds a fifth of its largest value.
		/// </summary>
		/// <param name="omega"></param>
		/// <returns></returns>
		private bool[] ch_fillet_d2(double[] omega) {
			// omega is a numeric vector
			return SharpArrays.GT(omega,0.2*SharpArrays.MaxReduce(omega));
		}
		/// <summary>
		/// Returns the flexibility scaled for curve drawing.
		/// </summary>
		/// <returns></returns>
		private double ch_flex() {
			// return a value in the range 0 to 0.4
			return SharpArrays.Max(0, SharpArrays.Min(0.4, 0.1*SharpArrays.Power(ch_flexibility,0.5)));
		}
		/// <summary>
		/// Forces both axes to include zero.
		/// </summary>
		/// <param name="force"></param>
		private void ch_forcexy(bool force) {
			if (force) {
				// The x and y style words use different bits for forcing zero, 2 and 1. The has
				// tests stop a bit from being added twice, which would carry into a neighbouring
				// flag.
				if (!(has(ch_xstyle,2))) { ch_xstyle += 2; }
				if (!(has(ch_ystyle,1))) { ch_ystyle++; }
			}
		}
		/// <summary>
		/// Turns on logarithmic scales for both axes.
		/// </summary>
		/// <param name="log"></param>
		private void ch_logxy(bool log) {
			if (log) {
				// The log scale bit is 64 on x but 128 on y.
				if (!(has(ch_xstyle,64))) { ch_xstyle += 64; }
				if (!(has(ch_ystyle,128))) { ch_ystyle += 128; }
			}
		}
		private static string dehb(string tv) { return tv; }

		/// <summary>
		/// Removes tags from the text when its angle brackets balance.
		/// </summary>
		/// <param name="txt"></param>
		/// <returns></returns>
		private string detag(string txt) {
			int[] stck;
			char[] chars = SharpArrays.Ravel(txt);
			// The running depth rises after each '<' and falls after each '>', so characters at
			// depth 0 lie outside tags. Tags are stripped only when the final depth is 0. With
			// unbalanced brackets the text is returned untouched.
			stck = SharpArrays.SumScan(SharpArrays.Minus(SharpArrays.Join(SharpArrays.Promote(SharpArrays.EQ(chars,'<')),0), SharpArrays.Join(0,SharpArrays.Promote(SharpArrays.EQ(chars,'>')))));
			if (0 == SharpArrays.First(SharpArrays.Reverse(stck))) { txt = SharpArrays.Format(SharpArrays.Compress(SharpArrays.EQ(0,SharpArrays.Drop(-1,stck)),chars)); }
			return txt;
		}
		/// <summary>
		/// Formats each row of the matrix as a JSON array, with nulls for rows not flagged in nz.
		/// </summary>
		/// <param name="nz"></param>
		/// <param name="nmat"></param>
		/// <returns></returns>
		private string[] fmtJson(bool[] nz, double[,] nmat) {
			int nn = nz.Length;
			int mm = SharpArrays.Cols(nmat);
			string[] res = SharpArrays.Reshape(nn,new string[] {""});
			// JSON formatting
			for (int i=1; i<=nn; i++) {
				if (!(nz[i-1])) {
					// A row not flagged in nz is written as a null for every column. The trailing
					// comma is dropped from both forms.
					res[i-1] = '[' + SharpArrays.Drop(-1,SharpArrays.Enlist(SharpArrays.Reshape(mm,new string[] {"null,"}))) + ']';
				} else {
					res[i-1] = '[' + SharpArrays.Drop(-1,SharpArrays.Enlist(JoinEach(FormatEach(SharpArrays.Index(nmat,i,null)),','))) + ']';
				}
			}

			return res;
		}
		private string[] JoinEach(string[] mylarg, char myrarg) {
			string[] result = new string[mylarg.Length];
			for (int i=0; i<mylarg.Length; i++) result[i] = SharpArrays.Join(mylarg[i],myrarg);
			return result;
		}
		/// <summary>
		/// Calculates the rectangle left after setting aside the page margins and the label and title blocks.
		/// </summary>
		/// <returns></returns>
		private double[] getAvailableArea() {
			double[] res = new double[] {0,0};
			// The origin offset is subtracted along with the margins, so the free width is what
			// lies inside both.
			res[0] = ch_Area[2] - (ch_Area[0] + (ch_marginleft + ch_marginright)); // free space width
			res[1] = ch_Area[3] - (ch_Area[1] + (ch_marginbottom + ch_margintop)); // free space height
			return res;
		}
    }
} // end namespace
