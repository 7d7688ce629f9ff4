/*
 * Holds the chart's settings and its drawing helpers. Most setters store the value in a backing
 * field and call Redraw only when Reflect is true, so with Reflect off, changes pile up until
 * Redraw is called. Redraw reassigns the stored data through the Data property, which feeds the
 * held settings into the plot object in sp. Text going in is trimmed and passed through AV2ANSI,
 * and text coming out through ANSI2AV, both keyed on CalledByApl. Scale rebuilds sp from the
 * control's size instead of redrawing, and Close drops sp and disposes the control.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;
using Garvirel;
using System.Reflection;

namespace WELROFEN.Charts
{
    /// <summary>
    /// A chart user control supporting 3D charts
    /// </summary>
	public partial class Chart3DUC : UserControl, IChart3DUC
	{
        #region IChart3DUCProperties Members

        /// <summary>
        /// Each of the *Styles lists returns its enum's member names, sorted alphabetically.
        /// PlanesStyles, ScatterStyles and TrendSurfaceStyles all share CloudChartStyles, and
        /// ResponseStyles, SimpleSurfaceStyles and TiledSurfaceStyles all share ResponsePlotStyles.
        /// </summary>
        public string[] HeadingStyles
        {
            get { return Enum.GetNames(typeof(HeadingStyles)).OrderBy(n => n).ToArray(); }
        }

        public double LeftMargin
        {
            // A margin that was never set is null, and the getter then reports the fixed value
            // -999.25. TopMargin and RightMargin follow the same rule.
            get { return leftMargin == null ? -999.25 : (double)leftMargin; }
            set
            {
                leftMargin = value;
                if (Reflect) Redraw();
            }
        }

        public object Legend
        {
            get
            {

                // Both string and string[] legends are converted back with ANSI2AV; any other
                // object is returned as stored.
                if (legend is string) return ((string)legend).ANSI2AV(CalledByApl);
                else if (legend is string[]) return ((string[])legend).ANSI2AV(CalledByApl);
                else return legend;
            }
            set
            {
                // Before the new value is stored, the current legend is saved in oldLegend, but
                // only if it is a non-blank string or a non-empty array. This lets LegendVisible
                // restore it later.
                if (legend is string && ((string)legend).Trim() != "" || legend is string[] && ((string[])legend).Length != 0) oldLegend = legend;
                legend = value;
                // A null or blank value is stored exactly as given. Only a non-blank string
                // (trimmed) or a non-empty string[] is converted with AV2ANSI.
                if (value != null)
                    if (value is string && ((string)value).Trim() != "") legend = ((string)value).Trim().AV2ANSI(CalledByApl);
                    else if (value is string[] && ((string[])value).Length != 0) legend = ((string[])value).AV2ANSI(CalledByApl);
                if (Reflect) Redraw();
            }
        }

        public bool LegendVisible
        {
            // The legend counts as hidden only when it is null or a blank string.
            get { return !(legend == null || (legend is string && ((string)legend).Trim() == "")); }
            set
            {
                // Hiding sets Legend to "", which first saves the current legend in oldLegend. For
                // example, with Legend "A,B", setting this false leaves oldLegend "A,B" and legend
                // "", and setting it true assigns "A,B" back through the Legend setter.
                if (value) { if (oldLegend != null) Legend = oldLegend; }
                else Legend = "";
            }
        }

        public string LineGraphStyle
        {
            get { return lineGraphStyle; }
            set
            {
                lineGraphStyle = value;
                if (Reflect) Redraw();
            }
        }

        public string[] LineGraphStyles
        {
            get { return Enum.GetNames(typeof(LineGraphStyles)).OrderBy(n => n).ToArray(); }
        }

        public object LineStyle
        {
            get { return lineStyle; }
            set
            {
                lineStyle = value;
                // Codes 0 to 5 map to Garvirel line styles, and any other code gives Solid. The
                // getter returns the raw value, not the mapped array.
                int[] temp = value.ConvertToIntVec();
                cLineStyle = new Garvirel.LineStyle[temp.Length];
                for (int i = 0; i < cLineStyle.Length; i++)
                    switch (temp[i])
                    {
                        case 0 : cLineStyle[i] = Garvirel.LineStyle.Solid; break;
                        case 1 : cLineStyle[i] = Garvirel.LineStyle.Dash; break;
                        case 2 : cLineStyle[i] = Garvirel.LineStyle.DashDot; break;
                        case 3 : cLineStyle[i] = Garvirel.LineStyle.DashDotDot; break;
                        case 4 : cLineStyle[i] = Garvirel.LineStyle.Dot; break;
                        case 5 : cLineStyle[i] = Garvirel.LineStyle.Invisible; break;
                        default: cLineStyle[i] = Garvirel.LineStyle.Solid; break;
                    }
                if (Reflect) Redraw();
            }
        }

        public string[] LineStyles
        {
            // These descriptions match the numeric codes that the LineStyle setter maps.
            get { return new string[] { "0=Solid[default]", "1=Dash", "2=DashDot", "3=DashDotDot", "4=Dot", "5=Invisible" }; }
        }

        public object LineWidth
        {
            get { return lineWidth; }
            set
            {
                // A scalar becomes a one-element array; for example, 2 becomes {2.0}. An
                // unsupported type gives an empty array.
                lineWidth = ConvertToDoubleVec(value);
                if (Reflect) Redraw();
            }
        }

        /// <summary>
        /// Missing value to denote missing entries in matrices
        /// </summary>
        public double MissingValue
        {
            get
            {
                return missingValue;
            }
            set
            {
                missingValue = value;
                if (Reflect) Redraw();
            }
        }

        public string[] NoteStyles
        {
            get { return Enum.GetNames(typeof(NoteStyles)).OrderBy(n => n).ToArray(); }
        }

        /// <summary>
        /// Write-only: the color is stored as given and no conversion happens here.
        /// </summary>
        public object OutsideColor { set { outsideColor = value; if (Reflect) Redraw(); } }

		public double Perspective
        {
			get { return perspective; }
			set { perspective = value; if (Reflect) Redraw(); }
		}

        public string PlanesStyle
        {
            get { return planesStyle; }
            set
            {
                planesStyle = value;
                if (Reflect) Redraw();
            }
        }

        public string[] PlanesStyles
        {
            get { return Enum.GetNames(typeof(CloudChartStyles)).OrderBy(n => n).ToArray(); }
        }

        public string PolarChartStyle
        {
            get { return polarChartStyle; }
            set
            {
                polarChartStyle = value;
                if (Reflect) Redraw();
            }
        }

        public string[] PolarChartStyles
        {
            get { return Enum.GetNames(typeof(PolarChartStyles)).OrderBy(n => n).ToArray(); }
        }

        /// <summary>
        /// Reflect Chart3D's public properties to reflect changes dynamically.
        /// </summary>
        public bool Reflect { get; set; }

        public string ResponseStyle
        {
			get { return responseStyle; }
			set
            {
				responseStyle = value;
				if (Reflect) Redraw();
			}
		}

        public string[] ResponseStyles
        {
            get { return Enum.GetNames(typeof(ResponsePlotStyles)).OrderBy(n => n).ToArray(); }
        }

        public double RightMargin
        {
            get { return rightMargin == null ? -999.25 : (double)rightMargin; }
            set
            {
                rightMargin = value;
                if (Reflect) Redraw();
            }
        }

        public bool Risers
        {
			get { return risers; }
			set { risers = value; if (Reflect) Redraw(); }
		}

		public double Scale
		{
			get { return scale; }
			// Changing Scale builds a new SharpPlot sized from the current Width and Height
			// instead of calling Redraw. Settings already applied to the old sp are not carried
			// across.
			set { scale = value;
			      CreateSharpPlot(Width, Height, scale);
			}
		}

        public string ScatterStyle
        {
            get { return scatterStyle; }
            set
            {
                scatterStyle = value;
                if (Reflect) Redraw();
            }
        }

        public string[] ScatterStyles
        {
            get { return Enum.GetNames(typeof(CloudChartStyles)).OrderBy(n => n).ToArray(); }
        }

        public string SimpleSurfaceStyle
        {
            get { return simpleSurfaceStyle; }
            set
            {
                simpleSurfaceStyle = value;
                if (Reflect) Redraw();
            }
        }

        public string[] SimpleSurfaceStyles
        {
            get { return Enum.GetNames(typeof(ResponsePlotStyles)).OrderBy(n => n).ToArray(); }
        }

        public object Size
        {
            get
            {
                // With CalledByApl, the size comes back as an int array in height, width order;
                // otherwise as a Size structure.
                if (CalledByApl) return new int[] { Height, Width };
                else return new Size(Width, Height);
            }
            set
            {
                // Arrays are read as {height, width}, and a Size structure is rearranged into the
                // same order. Any other type leaves {0, 0} and shrinks the control to nothing.
                int[] temp = new int[] { 0, 0 };
                if (value is int[]) temp = (int[])value;
                else if (value is double[]) temp = ConvertToIntVec((double[])value);
                else if (value is bool[]) temp = ConvertToIntVec((bool[])value);
                else if (value is System.Drawing.Size)
                {
                    Size s = (Size)value;
                    temp = new int[] { s.Height, s.Width };
                }
                Height = temp[0];
                Width = temp[1];
            }
        }

		public string SubTitle {
			get { return subTitle.ANSI2AV(CalledByApl); }
			set { subTitle = value.Trim().AV2ANSI(CalledByApl); if (Reflect) Redraw(); }
		}

		public object Symbol
        {
            get { return symbol; }
            set
            {
                symbol = value;
                string[] temp;
                // A string containing commas is split into one marker name per entry, with empty
                // entries dropped. For example, "ball, Cross" gives Ball and Cross after trimming
                // and lowercasing.
                if (symbol is string && ((string)symbol).Contains(",")) temp = ((string)symbol).Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
                else temp = value.ConvertToStringVec();
                cMarker = new Garvirel.Marker[temp.Length];
                string ls = lineGraphStyle;
                // Markers are shown by adding ",Markers" to lineGraphStyle whenever the style does
                // not already mention markers, in any letter case.
                if (!ls.ToLower().Contains("markers")) lineGraphStyle += ",Markers";
                for (int i = 0; i < cMarker.Length; i++)
                    switch (temp[i].Trim().ToLower())
                    {
                        case "ball" : cMarker[i] = Garvirel.Marker.Ball; break;
                        case "bar" : cMarker[i] = Garvirel.Marker.Bar; break;
                        case "block" : cMarker[i] = Garvirel.Marker.Block; break;
                        case "bullet" : cMarker[i] = Garvirel.Marker.Bullet; break;
                        case "circle" : cMarker[i] = Garvirel.Marker.Circle; break;
                        case "cross" : cMarker[i] = Garvirel.Marker.Cross; break;
                        case "del" : cMarker[i] = Garvirel.Marker.Del; break;
                        case "diamond" : cMarker[i] = Garvirel.Marker.Diamond; break;
                        case "dot" : cMarker[i] = Garvirel.Marker.Dot; break;
                        case "downtick" : cMarker[i] = Garvirel.Marker.DownTick; break;
                        case "hyphen" : cMarker[i] = Garvirel.Marker.Hyphen; break;
                        case "invisible" : cMarker[i] = Garvirel.Marker.Invisible; break;
                        case "lefttick" : cMarker[i] = Garvirel.Marker.LeftTick; break;
                        case "lozenge" : cMarker[i] = Garvirel.Marker.Lozenge; break;
                        case "node": cMarker[i] = Garvirel.Marker.Node; break;
                        case "plus": cMarker[i] = Garvirel.Marker.Plus; break;
                        case "righttick": cMarker[i] = Garvirel.Marker.RightTick; break;
                        case "ring" : cMarker[i] = Garvirel.Marker.Ring; break;
                        case "smallbullet" : cMarker[i] = Garvirel.Marker.SmallBullet; break;
                        case "triangle" : cMarker[i] = Garvirel.Marker.Triangle; break;
                        case "uptick" : cMarker[i] = Garvirel.Marker.UpTick; break;
                        // An empty name lowercases lineGraphStyle and removes ",markers" from it,
                        // turning markers off again.
                        case "": lineGraphStyle = lineGraphStyle.ToLower().Replace(",markers", ""); break;
                        // Any unknown marker name falls back to Circle.
                        default: cMarker[i] = Garvirel.Marker.Circle; break;
                    }
                if (Reflect) Redraw();
			}
		}

		public object SymbolSize
        {
			get { return symbolSize; }
            set
            {
                symbolSize = value;
                if (Reflect) Redraw();
            }
		}

        public string TiledSurfaceStyle
        {
            get { return tiledSurfaceStyle; }
            set
            {
                tiledSurfaceStyle = value;
                if (Reflect) Redraw();
            }
        }

        public string[] TiledSurfaceStyles
        {
            get { return Enum.GetNames(typeof(ResponsePlotStyles)).OrderBy(n => n).ToArray(); }
        }

        public string Title {
			get { return title.ANSI2AV(CalledByApl); }
			set { title = value.Trim().AV2ANSI(CalledByApl); if (Reflect) Redraw(); }
		}

		public double TopMargin
        {
            get { return topMargin == null ? -999.25 : (double)topMargin; }
            set
            {
                topMargin = value;
                if (Reflect) Redraw();
            }
        }

        public string TowerStyle
        {
            get { return towerStyle; }
            set
            {
                towerStyle = value;
                if (Reflect) Redraw();
            }
        }

        public string[] TowerStyles
        {
            get { return Enum.GetNames(typeof(TowerChartStyles)).OrderBy(n => n).ToArray(); }
        }

        public string TrendSurfaceStyle
        {
            get { return trendSurfaceStyle; }
            set
            {
                trendSurfaceStyle = value;
                if (Reflect) Redraw();
            }
        }

        public string[] TrendSurfaceStyles
        {
            get { return Enum.GetNames(typeof(CloudChartStyles)).OrderBy(n => n).ToArray(); }
        }

        public string Type
        {
            get { return type; }
            set
            {
                // Trimmed before storing, so " Bar " and "Bar" are treated alike.
                type = value.Trim();
                if (Reflect) Redraw();
            }
        }

        public object ValueFont
		{
			get { return valueFont; }
			set
			{
			    valueFont = value;
				if (Reflect) Redraw();
			}
		}

		public string ValueTagFormat
		{
			get { return valueTagFormat; }
			set
			{
			    valueTagFormat = value;
				if (Reflect) Redraw();
			}
		}

		public string ValueTagStyle
		{
			get { return valueTagStyle; }
			set
			{
			    valueTagStyle = value;
				if (Reflect) Redraw();
			}
		}

        public string[] ValueTagStyles
        {
            get { return Enum.GetNames(typeof(ValueTagStyles)).OrderBy(n => n).ToArray(); }
        }

        public string Version
        {
            get
            {
                System.Version v = System.Reflection.Assembly.GetExecutingAssembly().GetName().Version;
                // The minor number is padded to two digits, so version 2.5 is reported as "2.05".
                string txt = v.Major + "." + v.Minor.ToString("D2");
                return txt;
            }
        }

        public object ViewPoint {
			get { return viewPoint; }
			set {
				// Starts from the default {33, 18, 54}, which is kept when the value is not a
				// bool[], int[] or double[]. For bool and int arrays the first three elements are
				// converted to double. A double[] is stored as the same array reference.
				viewPoint = new double[] { 33, 18, 54 };
				if (value is bool[])
                {
					bool[] vp = (bool[])value;
					viewPoint = new double[] { Convert.ToDouble(vp[0]), Convert.ToDouble(vp[1]), Convert.ToDouble(vp[2]) };
				}
				else if (value is int[])
                {
					int[] vp = (int[])value;
					viewPoint = new double[] { Convert.ToDouble(vp[0]), Convert.ToDouble(vp[1]), Convert.ToDouble(vp[2]) };
				}
				else if (value is double[]) viewPoint = (double[])value;
				if (Reflect) Redraw();
			}
		}

		/// <include file='include/AVControl.Where.xml' path='AVControl/Where' />
		public object Where
		{
		   get { return new int[] { this.Top, this.Left, this.Height, this.Width }; }
		   set
		   {
               // Any unsupported value type moves the control to 0,0. Only two elements are
               // needed; Height is set when a third is given and Width when a fourth is given.
               int[] temp = new int[] { 0, 0, 0, 0 };
               // The order is Top, Left, Height, Width, matching what the getter returns.
               if (value is int[]) temp = (int[])value;
               else if (value is double[]) temp = ConvertToIntVec((double[])value);
               else if (value is bool[]) temp = ConvertToIntVec((bool[])value);
               Top = temp[0];
               Left = temp[1];
               if (2 < temp.Length) Height = temp[2];
               if (3 < temp.Length) Width = temp[3];
            }
		}

		public double XAngle {
			get { return xAngle; }
			set { xAngle = value; if (Reflect) Redraw(); }
		}

		public string XAxisFormat {
		    get { return xAxisFormat; }
		    set { xAxisFormat = value.Trim(); if (Reflect) Redraw(); }
		}

        public string XAxisStyle
        {
            get { return xAxisStyle; }
            set { xAxisStyle = value; if (Reflect) Redraw(); }
        }

        public string[] XAxisStyles
        {
            get { return Enum.GetNames(typeof(XAxisStyles)).OrderBy(n => n).ToArray(); }
        }

        public string XAxisTitle {
			get { return xAxisTitle.ANSI2AV(CalledByApl); }
			set { xAxisTitle = value.Trim().AV2ANSI(CalledByApl); if (Reflect) Redraw(); }
		}

		public string XLabelFormat {
			get { return xLabelFormat.ANSI2AV(CalledByApl); }
			set { xLabelFormat = value.Trim().AV2ANSI(CalledByApl); if (Reflect) Redraw(); }
		}

		public object XLabels
        {
			get { return xLabels.ANSI2AV(CalledByApl); }
			set
            {
				// Reset first, so a value that is neither string nor string[] clears the labels. A
				// single string becomes a one-element array. YLabels follows the same rule.
				xLabels = new string[] { };
				if (value is string) xLabels = new string[] { ((string)value).AV2ANSI(CalledByApl) };
				else if (value is string[]) xLabels = ((string[])value).AV2ANSI(CalledByApl);
				if (Reflect) Redraw();
			}
		}

		public double XMajorStep {
			get { return xMajorStep; }
			set { xMajorStep = value; if (Reflect) Redraw(); }
		}

		public double XMax {
			get { return xMax; }
			set { xMax = value; if (Reflect) Redraw(); }
		}

		public double XMin {
			get { return xMin; }
			set { xMin = value; if (Reflect) Redraw(); }
		}

		public object XValues {
			get { return xValues; }
			set {
                xValues = ConvertToDoubleVec(value);
                if (Reflect) Redraw();
            }
        }

		public string YAxisFormat {
		    get { return yAxisFormat; }
		    set { yAxisFormat = value.Trim(); if (Reflect) Redraw(); }
		}

        public string YAxisStyle
        {
            get { return yAxisStyle; }
            set { yAxisStyle = value; if (Reflect) Redraw(); }
        }

        public string[] YAxisStyles
        {
            get { return Enum.GetNames(typeof(YAxisStyles)).OrderBy(n => n).ToArray(); }
        }

        public string YAxisTitle {
			get { return yAxisTitle.ANSI2AV(CalledByApl); }
			set { yAxisTitle = value.Trim().AV2ANSI(CalledByApl); if (Reflect) Redraw(); }
		}

		public string YLabelFormat {
			get { return yLabelFormat.ANSI2AV(CalledByApl); }
			set { yLabelFormat = value.Trim().AV2ANSI(CalledByApl); if (Reflect) Redraw(); }
		}

		public object YLabels {
			get { return yLabels.ANSI2AV(CalledByApl); }
			set {
				yLabels = new string[] { };
				if (value is string) yLabels = new string[] { ((string)value).AV2ANSI(CalledByApl) };
				else if (value is string[]) yLabels = ((string[])value).AV2ANSI(CalledByApl);
				if (Reflect) Redraw();
			}
		}

		public double YMajorStep {
			get { return yMajorStep; }
			set { yMajorStep = value; if (Reflect) Redraw(); }
		}

		public double YMax {
			get { return yMax; }
			set { yMax = value; if (Reflect) Redraw(); }
		}

		public double YMin {
			get { return yMin; }
			set { yMin = value; if (Reflect) Redraw(); }
		}

		public string ZAxisFormat {
			get { return zAxisFormat; }
		    set { zAxisFormat = value.Trim(); if (Reflect) Redraw(); }
		}

        public string ZAxisStyle
        {
            get { return zAxisStyle; }
            set { zAxisStyle = value; if (Reflect) Redraw(); }
        }

        public string[] ZAxisStyles
        {
            get { return Enum.GetNames(typeof(ZAxisStyles)).OrderBy(n => n).ToArray(); }
        }

        public string ZAxisTitle {
			get { return zAxisTitle.ANSI2AV(CalledByApl); }
			set { zAxisTitle = value.Trim().AV2ANSI(CalledByApl); if (Reflect) Redraw(); }
		}

		public string ZLabelFormat {
			get { return zLabelFormat.ANSI2AV(CalledByApl); }
			set { zLabelFormat = value.Trim().AV2ANSI(CalledByApl); if (Reflect) Redraw(); }
		}

		public double ZMajorStep {
			get { return zMajorStep; }
			set { zMajorStep = value; if (Reflect) Redraw(); }
		}

		public double ZMin {
			get { return zMin; }
			set { zMin = value; if (Reflect) Redraw(); }
		}

		public double ZMax {
			get { return zMax; }
			set { zMax = value; if (Reflect) Redraw(); }
		}

        #endregion

        #region IChart3DUCMethods Members

        /// <summary>
		/// Add footnote with specified style and font to the chart
		/// </summary>
		/// <param name="content">footnote</param>
		/// <param name="style">Footnote style (BottomCenter,BottomLeft,BottomRight,TopCenter,TopLeft,TopRight) with optional ColorColor,BackColor,EdgeColor (Color=ColorName or ColorCode)</param>
		/// <param name="font">(FontName,FontSize(Points),FontStyle (0=Regular,1=Bold,2=Italic,3=Bold|Italic,4=Underline,5=Bold|Underline,6=Italic|Underline,7=Bold|Italic|Underline))</param>
        public void AddFootnote(string content, string style, object font)
        {
			// Only one footnote is held, so each call replaces the previous one. Content, style
			// and font are kept in DrawFootnote's parameter order.
			footNote = new object[] { content.AV2ANSI(CalledByApl), style, font };
			if (Reflect) Redraw();
		}

        /// <summary>
		/// Add note with style, angle, width and font to the chart
		/// </summary>
		/// <param name="content">comma separated note lines supporting Word RTF and markup</param>
		/// <param name="x">horizontal position relative to bottom left corner point</param>
		/// <param name="y">vertical position relative to bottom left corner point</param>
		/// <param name="angle">rotation angle</param>
        /// <param name="style">Flush style (Left,Right,Center) with optional BorderStyle (None,Solid,Raised,Sunken) and ObjectStyle (Portrait,Landscape,Tabloid,...)</param>
		/// <param name="font">(FontName,FontSize(Points),FontStyle (0=Regular,1=Bold,2=Italic,3=Bold|Italic,4=Underline,5=Bold|Underline,6=Italic|Underline,7=Bold|Italic|Underline)</param>
        /// <param name="backColor">note background color as RGB triplet or empty for no color background</param>
        public void AddNote(string content, double x, double y, double angle, double width, string style, object font, object backColor)
        {
            // Notes accumulate in the notes list, one object array per call, in the same order as
            // DrawNote's parameters.
            notes.Add(new object[] { content.AV2ANSI(CalledByApl), x, y, angle, width, style, font, backColor });
			if (Reflect) Redraw();
		}

        public void Close()
        {
			// sp is dropped first and two collect-and-finalize passes run, so the plot can be
			// reclaimed before the control disposes itself.
			sp = null;
			GC.Collect();
			GC.WaitForPendingFinalizers();
			GC.Collect();
			GC.WaitForPendingFinalizers();
            Dispose();
        }

        /// <summary>
        /// Returns the dpi for the x and y axes
        /// </summary>
        /// <returns>Array[dpix, dpiy]</returns>
        public int[] GetDPI()
        {
			int dpix, dpiy;
			// A zero window handle gives a Graphics for the whole screen. The finally block
			// disposes it even when reading the device caps throws.
			Graphics graphicsObject = Graphics.FromHwnd(IntPtr.Zero);
            try
            {
                // The device context is released again before the Graphics is disposed.
                IntPtr device_handle = graphicsObject.GetHdc();
                dpix = GetDeviceCaps(device_handle, LOGPIXELSX);
                dpiy = GetDeviceCaps(device_handle, LOGPIXELSY);
                graphicsObject.ReleaseHdc(device_handle);
            }
            finally
            {
			    graphicsObject.Dispose();
            }
			return new int[] { Convert.ToInt32(dpix), Convert.ToInt32(dpiy) };
		}

        /// <summary>
        /// Return the scaling factor used for the given primary display monitor.
        /// </summary>
        /// <returns>A System.Double for the scaling factor used for the primary display monitor.
        /// This value is 100 percent, or 1.0, when the normal 96 pixels per de inches (dpi) is used. 
        /// This returns a value of 1.5 if the 144 dpi setting is configured for the monitor's display.</returns>
        public double GetScalingFactor()
        {
            double factor;
            Graphics graphicsObject = Graphics.FromHwnd(IntPtr.Zero);
            try
            {
                IntPtr device_handle = graphicsObject.GetHdc();
                // Verical resolution size of the device in pixel lines.
                int actualH = GetDeviceCaps(device_handle, VERTRES);
                // Vertical height of entire desktop in pixels.
                int logicalH = GetDeviceCaps(device_handle, DESKTOPVERTRES);
                graphicsObject.ReleaseHdc(device_handle);
                // The ratio of the full desktop height to the device's vertical resolution. For
                // example, 1080 over 720 gives 1.5.
                factor = (double)logicalH / (double)actualH;
            }
            finally
            {
                graphicsObject.Dispose();
            }
            return factor;
        }

        /// <summary>
        /// Redraw the chart
        /// </summary>
        public void Redraw()
        {
			// Nothing happens until data has been set. After that, reassigning it reruns the Data
			// setter with the current settings.
			if (data != null) Data = data;
		}

        /// <summary>
        /// Set the top, right, bottom and left margins
        /// </summary>
        /// <param name="top">top margin in percent or points</param>
        /// <param name="right">right margin in percent or points</param>
        /// <param name="bottom">bottom margin in percent or points</param>
        /// <param name="left">left margin in percent or points</param>
        public void SetMargins(double top, double right, double bottom, double left)
        {
			// Each of these goes through its property setter, so when Reflect is true TopMargin,
			// RightMargin and LeftMargin each redraw on their own.
			TopMargin = top;
			RightMargin = right;
			LeftMargin = left;
			BottomMargin = bottom;
		}

		#endregion

		#region private methods

		/// <summary>
		/// Applies the currents fillstyle
		/// </summary>
		private void ApplyFillStyle()
		{
			//apply currents fillstyle
            try
            {
                // A blank string applies nothing. An object[] must hold an int[] RGB triplet
                // followed by a fill style name.
                if (fillStyle is string && ((string)fillStyle).Trim().Length > 0)
                    sp.SetFillStyles(SetFillStyle((string)fillStyle));
                else if (fillStyle is object[])
                {
                    object[] fs = (object[])fillStyle;
                    // Any failure, such as a wrong element type, is swallowed by the empty catch.
                    // A color set before the failure stays applied.
                    int[] fc = (int[])fs[0];
                    string f = (string)fs[1];
                    sp.SetColors(Color.FromArgb(fc[0], fc[1], fc[2]));
                    sp.SetFillStyles(SetFillStyle(f));
                }
            }
            catch { }
		}

		/// <summary>
		/// Converts pixels to points
		/// </summary>
        /// <param name="value">The pixel value</param>
		/// <returns>The point value</returns>
        public int ConvertPixelsToPoints(double value)
        {
			Graphics graphicsObject = this.CreateGraphics();
			// Points are 1/72 inch, taken against the control's horizontal DPI. At 96 dpi, 400
			// pixels give 400 * 72 / 96 = 300 points. Convert.ToInt32 rounds to the nearest
			// integer, with halves going to the even one.
			int index = Convert.ToInt32(value * 72 / graphicsObject.DpiX);
			graphicsObject.Dispose();
			return index;
		}

		/// <summary>
		/// Converts points to pixels
		/// </summary>
		/// <param name="value">The point value</param>
		/// <returns>The pixel value</returns>
		public int ConvertPointsToPixels(double value)
        {
			Graphics graphicsObject = this.CreateGraphics();
			// The inverse of ConvertPixelsToPoints: at 96 dpi, 300 points give 300 * 96 / 72 = 400
			// pixels, with the same rounding.
			int index = Convert.ToInt32(value * graphicsObject.DpiX / 72);
			graphicsObject.Dispose();
			return index;
		}

        /// <summary>
        /// Copies a two-dimensional array of any convertible element type into a double matrix of
        /// the same shape, cell by cell.
        /// </summary>
        private double[,] ConvertToDoubleMatrix<T>(T[,] mat)
        {
			double[,] dmat = new double[mat.GetLength(0), mat.GetLength(1)];
			for (int i = 0; i < mat.GetLength(0); i++)
				for (int j = 0; j < mat.GetLength(1); j++)
					dmat[i, j] = Convert.ToDouble(mat[i, j]);
			return dmat;
		}

		private double[] ConvertToDoubleVec(object values)
        {
			// Scalars become one-element arrays, and bool, int and double arrays are copied
			// through the generic overload. Any other type, including null, yields an empty array.
			if (values is bool) return new double[] { Convert.ToDouble((bool)values) };
			else if (values is int) return new double[] { Convert.ToDouble((int)values) };
			else if (values is double) return new double[] { (double)values };
			else if (values is bool[]) return ConvertToDoubleVec((bool[])values);
			else if (values is int[]) return ConvertToDoubleVec((int[])values);
			else if (values is double[]) return ConvertToDoubleVec((double[])values);
			else return new double[0];
        }
		
		private double[] ConvertToDoubleVec<T>(T[] values)
        {
			double[] dvec = new double[values.Length];
			for (int i = 0; i < values.Length; i++) dvec[i] = Convert.ToDouble(values[i]);
			return dvec;
		}

        private int[] ConvertToIntVec(bool[] values)
        {
			int[] dvec = new int[values.Length];
			for (int i = 0; i < values.Length; i++) dvec[i] = Convert.ToInt32(values[i]);
			return dvec;
		}

		private int[] ConvertToIntVec(double[] values)
        {
			int[] dvec = new int[values.Length];
			// Convert.ToInt32 rounds halves to even, so 2.5 gives 2 and 3.5 gives 4. It throws on
			// values outside the int range.
			for (int i = 0; i < values.Length; i++) dvec[i] = Convert.ToInt32(values[i]);
			return dvec;
		}

        public void CreateSharpPlot(int width, int height, double scale)
        {
            // The plot is sized in points, divided by scale. At 96 dpi, an 800-pixel width is 600
            // points, and with scale 2 the plot is 300 points wide.
            sp = new SharpPlot(Convert.ToInt32((ConvertPixelsToPoints(width) /scale)), Convert.ToInt32((ConvertPixelsToPoints(height) / scale)));
        }

		private void DrawFootnote(string content, string style, object font)
        {
			// A string font sets only the font name. An object[] sets the name and size, and from
			// three elements up also a style code. A fourth element adds an RGB color, and arrays
			// longer than four set no font.
			if (font is string) sp.SetFootnoteFont((string)font);
			else if (font is object[])
            {
				object[] fd = (object[])font;
				if (fd.Length == 2) sp.SetFootnoteFont((string)fd[0], Convert.ToDouble(fd[1]));
				else if (3 <= fd.Length)
                {
					FontStyle fontStyle = FontStyle.Regular;
					// The style code must be a boxed int, or the unboxing cast throws. Codes 0 to
					// 7 equal the matching FontStyle bit sums, for example 5 = Bold(1) +
					// Underline(4). Any other code stays Regular.
					switch((int)fd[2])
					{
					    case 0 : break;
						case 1 : fontStyle |= FontStyle.Bold; break;
						case 2 : fontStyle |= FontStyle.Italic; break;
						case 3 : fontStyle |= FontStyle.Bold; fontStyle |= FontStyle.Italic; break;
						case 4 : fontStyle |= FontStyle.Underline; break;
						case 5 : fontStyle |= FontStyle.Bold; fontStyle |= FontStyle.Underline; break;
						case 6 : fontStyle |= FontStyle.Italic; fontStyle |= FontStyle.Underline; break;
						case 7 : fontStyle |= FontStyle.Bold; fontStyle |= FontStyle.Italic; fontStyle |= FontStyle.Underline; break;
				    }
					// A fourth element must be an int[] of at least three values, read as red,
					// green and blue.
					if (fd.Length == 3) sp.SetFootnoteFont((string)fd[0], Convert.ToDouble(fd[1]), fontStyle);
					else if (fd.Length == 4)
                    {
						int[] rgb = (int[])fd[3];
						Color col = Color.FromArgb(rgb[0], rgb[1], rgb[2]);
						sp.SetFootnoteFont((string)fd[0], Convert.ToDouble(fd[1]), fontStyle, col);
					}
				}
			}
			// An empty style leaves the plot's current footnote style as it is. Otherwise the
			// comma-separated tokens are resolved by SetFootnoteStyle.
			if (style != "")
            {
				string[] tok = style.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
				Garvirel.FootnoteStyles noteStyle = SetFootnoteStyle(tok);
				sp.FootnoteStyle = noteStyle;
			}
			// The text is assigned last, after the font and style are in place.
			sp.Footnote = content;
		}

        private void DrawNote(string content, double x, double y, double angle, double width, string style, object font, object backColor)
        {
			// Fonts are read by the same rules as in DrawFootnote, but applied to notes.
			if (font is string) sp.SetNoteFont((string)font);
			else if (font is object[])
            {
				object[] fd = (object[])font;
				if (fd.Length == 2) sp.SetNoteFont((string)fd[0], Convert.ToDouble(fd[1]));
				else if (3 <= fd.Length)
                {
					FontStyle fontStyle = FontStyle.Regular;
					switch((int)fd[2])
					{
					    case 0 : break;
						case 1 : fontStyle |= FontStyle.Bold; break;
						case 2 : fontStyle |= FontStyle.Italic; break;
						case 3 : fontStyle |= FontStyle.Bold; fontStyle |= FontStyle.Italic; break;
						case 4 : fontStyle |= FontStyle.Underline; break;
						case 5 : fontStyle |= FontStyle.Bold; fontStyle |= FontStyle.Underline; break;
						case 6 : fontStyle |= FontStyle.Italic; fontStyle |= FontStyle.Underline; break;
						case 7 : fontStyle |= FontStyle.Bold; fontStyle |= FontStyle.Italic; fontStyle |= FontStyle.Underline; break;
				    }
					if (fd.Length == 3) sp.SetNoteFont((string)fd[0], Convert.ToDouble(fd[1]), fontStyle);
					else if (fd.Length == 4)
                    {
						int[] rgb = (int[])fd[3];
						Color col = Color.FromArgb(rgb[0], rgb[1], rgb[2]);
						sp.SetNoteFont((string)fd[0], Convert.ToDouble(fd[1]), fontStyle, col);
					}
				}
			}
			if (style != "")
            {
				string[] tok = style.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
				Garvirel.NoteStyles noteStyle = SetNoteStyle(tok);
				sp.NoteStyle = noteStyle;
			}
			// An empty string means no background. An int[] gives a plain RGB color, an object[]
			// must hold an RGB int[] followed by a fill style name, and any other type sets no
			// background.
			if (!(backColor is string) || (string)backColor != "")
            {
				if (backColor is int[])
                {
					int[] rgb = (int[])backColor;
					Color backgroundColor = Color.FromArgb(rgb[0], rgb[1], rgb[2]);
					sp.SetNoteBackground(backgroundColor);
				}
				else if (backColor is object[])
                {
					// A two-part background combines the color with the fill style that
					// SetFillStyle resolves from its name.
					object[] backArray = (object[])backColor;
					int[] rgb = (int[])backArray[0];
					Color col = Color.FromArgb(rgb[0], rgb[1], rgb[2]);
					string fs = (string)backArray[1];
					Garvirel.FillStyle fillStyle = SetFillStyle(fs);
					sp.SetNoteBackground(col, fillStyle);
				}
			}
			// Draws the note immediately with the font, style and background just applied.
			// Position, angle and width are passed through unchanged.
			sp.DrawNote(content, x, y, angle, width);
        }

		#endregion
		
	}
}
