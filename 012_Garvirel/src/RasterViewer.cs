/*
 * Renders a list of page-drawing commands into raster images with GDI+. PS receives an ArrayList
 * whose leading slots hold the page count, each page's command range, the page box and lookup
 * tables for fonts, dashes, markers and tile fills. InitPSParsing copies those into fields, and
 * ExecutePSPage walks each page's opcodes and hands them to the drawing methods. Those methods
 * share mutable drawing state: colours, fill pattern, line style and width, marker, current point,
 * path and font. gsave and grestore push and pop this state on a stack. Source coordinates are
 * y-up in points, so every call negates y, and initpage, which creates the bitmap and Graphics,
 * must run before anything is drawn.
 */
using System;
using System.Text;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Drawing.Text;
using System.Windows.Forms;

namespace Garvirel
{
	internal class RasterViewer
	{
		/// <summary>
		/// Box used as the gradient area by the parameterless GetBrush overload; understone sets it
		/// for object type 103, and it is empty until then.
		/// </summary>
		RectangleF gradientBox;
		/// <summary>
		/// Clamps every coordinate into the range from -10000 to _runaway (1e7), so huge values
		/// reach GDI+ as finite floats; for example 5e9 becomes 1e7 and -20000 becomes -10000.
		/// </summary>
		private double[,] Limit(double[,] xym) { return SharpArrays.Max(-10000, SharpArrays.Min(_runaway, xym)); }

		private bool CCRISP
		{
			// Crisp means anti-aliasing is off. The getter reports false when no Graphics exists
			// yet, which is the state gsave records when InitGlobals runs before initpage.
			get { return graphic == null ? false : graphic.SmoothingMode != SmoothingMode.AntiAlias; }
			set
			{
				// The setter needs a live Graphics; grestore reaches it through the saved state,
				// so restoring a state saved before initpage still requires that initpage has
				// since run.
				if (!value)
				{
					graphic.SmoothingMode = SmoothingMode.AntiAlias;
					graphic.PixelOffsetMode = PixelOffsetMode.HighQuality;
				}
				else
				{
					graphic.SmoothingMode = SmoothingMode.None;
					graphic.PixelOffsetMode = PixelOffsetMode.None;
				}
			}
		}

		/// <summary>
		/// Bitmap resolution in dots per inch; CreateGraphic turns the point-sized page box into
		/// pixels with it.
		/// </summary>
		protected int resolution = 96;
		/// <summary>
		/// A private clone of the typographic format, so InitGlobals can add MeasureTrailingSpaces
		/// and DrawText can set Alignment without touching the shared GenericTypographic instance.
		/// </summary>
		StringFormat stringFormat = (StringFormat)StringFormat.GenericTypographic.Clone();
		/// <summary>
		/// Running width of text pieces measured by HTMWidth; HTMAlign uses it and HTMClear resets
		/// it.
		/// </summary>
		float _htmwidth = 0;
		/// <summary>
		/// Graphics state saved by setcliprect and restored by setclipoff. Only the most recent
		/// save is kept.
		/// </summary>
		GraphicsState unclipped;

		/// <summary>
		/// Page box in points, with the origin always (0,0). The default is 842 by 595, and setbbx
		/// replaces it with the page's own width and height.
		/// </summary>
		protected RectangleF bbx = new RectangleF(0, 0, 842, 595);

		/// <summary>
		/// _dashid, _dashdef and _dashpen are parallel arrays filled from the page list; GetPen
		/// matches a line style against _dashid and then uses the dash pattern or pen at the same
		/// position.
		/// </summary>
		private double[][] _dashdef = new double[0][];
		private int[] _dashid = new int[0];
		private Pen[] _dashpen = new Pen[0];

		/// <summary>
		/// Parallel marker tables: _markid holds the ids, _markdef their text definitions and
		/// _markimage optional preloaded images; setmarker indexes them from 1.
		/// </summary>
		private int[] _markid = new int[0];
		private string[] _markdef = new string[0];
		private Image[] _markimage = new Image[0];

		/// <summary>
		/// Parallel tile-fill tables: the id, a file path or a procedural "fill+colour" spec, and
		/// an optional ready-made brush, all consulted by GetBrush when the fill pattern matches an
		/// id.
		/// </summary>
		private int[] _tileid = new int[0];
		private string[] _tileurl = new string[0];
		private Brush[] _tilebrush = new Brush[0];

		private int[] CEFFECT = new int[0];
		/// <summary>
		/// Current fill pattern number; 0 disables filling, and GetBrush maps the other values to
		/// tints, hatches, alpha levels and gradients.
		/// </summary>
		private int CFILL = 1;
		private double CWIDTH = 1;
		/// <summary>
		/// Current marker type; 0 and 8 make pM draw nothing, and setmarker builds currmarker from
		/// it.
		/// </summary>
		private int CMARK = 1;
		/// <summary>
		/// Current point in source coordinates (y up). Every line, curve and text call reads it and
		/// then moves it.
		/// </summary>
		private PointF CPT = new PointF(0, 0);
		/// <summary>
		/// Current line style: 0 and 6 draw no edges, 1 is solid, 2 to 5 are built-in dashes and
		/// other values are looked up in _dashid.
		/// </summary>
		private int CSTYLE = 1;
		/// <summary>
		/// Stack of 15-element ArrayLists written by gsave and read by grestore. showpage clears
		/// it.
		/// </summary>
		private Stack GSTATE = new Stack();
		/// <summary>
		/// Flowbox shadow settings: x offset, y offset in y-up units, and opacity from 0 to 1.
		/// </summary>
		private double[] SHADOW = new double[] { 6, -6, 0.5 };
		private Color CSCOL = Color.White;
		private Color CFCOL = Color.Black;
		private Color CBCOL = Color.White;
		private Color FontColour;
		private Font CurrentFont;
		private GraphicsPath Path = new GraphicsPath();
		private bool CROUND = true;
		/// <summary>
		/// Upper clamp used by Limit.
		/// </summary>
		private double _runaway = 1e7;
		protected TextRenderingHint TextHint = TextRenderingHint.AntiAlias;

		private FontFamily[] installedFonts = null;
		private string[] installedFontFamilyNames = null;

		public RasterViewer() { }
		public RasterViewer(int resolution) { this.resolution = resolution; }
		public RasterViewer(int resolution, TextRenderingHint hint) { TextHint = hint; this.resolution = resolution; }

		private string XmlExpand(string data)
		{
			// Expands numeric character references in text: "&#65;" becomes the character with
			// code 65, and "&#x41;" reads the digits as hex. When the digits end at ';', the
			// loop's ++i skips that semicolon; without a ';', the digits run to the end of the
			// string.
			StringBuilder sb = new StringBuilder(data.Length);
			int fromBase = 0;
			for (int i = 0; i < data.Length; ++i)
			{
				if (data[i] == '&' && i < data.Length - 1 && data[i + 1] == '#')
				{
					i += 2;
					StringBuilder num = new StringBuilder(10);
					if (data[i] == 'x' || data[i] == 'X')
					{
						fromBase = 16;
						++i;
					}
					else
						fromBase = 10;
					while (i < data.Length && data[i] != ';')
					{
						num.Append(data[i]);
						++i;
					}
					sb.Append(Char.ConvertFromUtf32(Convert.ToInt32(num.ToString(), fromBase)));
				}
				else
					sb.Append(data[i]);

			}

			return sb.ToString();
		}

		private Color decodeCmyk(Color colour)
		{
			int alpha = (int)colour.A;
			// A colour whose alpha byte is below 9 carries packed CMYK instead of ARGB. Colours
			// with higher alpha pass through unchanged.
			if (alpha < 9)
			{
				int colourEncoding = colour.ToArgb();
				// Splits the ARGB integer into four base-101 digits and scales them to fractions,
				// so each of c, m, y and k lies between 0 and 1.
				double[] cmyk = SharpArrays.Times(0.01, SharpArrays.Encode(SharpArrays.Reshape(4, 101), colourEncoding));
				// Each RGB channel is floor(0.5 + 255 * max(0, 1 - channel - k)), with alpha 255
				// in front, packed base 256. For example, c = 0.2 and k = 0.1 give red 179, and m
				// = 0, k = 0.1 give green 230.
				colour = Color.FromArgb(
							SharpArrays.Decode(256, SharpArrays.Join(255,
								SharpArrays.Floor(
									SharpArrays.Plus(0.5, SharpArrays.Times(255,
										SharpArrays.Max(0, SharpArrays.Minus(SharpArrays.Minus(1, SharpArrays.Take(3, cmyk)), cmyk[3])))))))
							);
			}
			return colour;
		}

		private void bitmap(Bitmap bitmap, string dummy, string uri, double[] ps, bool isPhoto)
		{
			// ps holds x1, y1, x2, y2 in y-up units. The device top is therefore -y2 and the
			// height is y2 - y1.
			RectangleF destRect = new RectangleF(Convert.ToSingle(ps[0]), Convert.ToSingle(-ps[3]), Convert.ToSingle(ps[2] - ps[0]), Convert.ToSingle(ps[3] - ps[1]));
			graphic.DrawImage(bitmap, destRect);
		}

		/// <summary>
		/// Draws a full 360-degree arc around the box from (X-R, Y+R) to (X+R, Y-R), with y negated
		/// into device space. Only an outline is drawn, never a fill.
		/// </summary>
		private void circle(double X, double Y, double R) { using (Pen pen = GetPen()) graphic.DrawArc(pen, Convert.ToSingle(X - R), Convert.ToSingle(-(Y + R)), Convert.ToSingle(2 * R), Convert.ToSingle(2 * R), -90, 360); }

		private float[] ToSingleVec(double[] data) { float[] res = new float[data.Length]; for (int i = 0; i < data.Length; ++i) res[i] = Convert.ToSingle(data[i]); return res; }

		private Pen GetPen()
		{
			// Round caps and joins unless setsquare turned rounding off, in which case caps are
			// flat and joins mitred. The caller owns the returned pen and must dispose it.
			if (CROUND) return GetPen(LineCap.Round, LineJoin.Round);
			else return GetPen(LineCap.Flat, LineJoin.Miter);
		}

		private Pen GetPen(LineCap lineCap, LineJoin lineJoin)
		{
			// A zero width or an invisible style still returns a pen, fully transparent with width
			// 0, so callers can draw without checking first.
			if (CWIDTH == 0 || CSTYLE == 0 || CSTYLE == 6)
				return new Pen(Color.FromArgb(0, 0, 0, 0), 0f);
			else
			{
				Pen pen = new Pen(CSCOL, Convert.ToSingle(CWIDTH));
				pen.DashCap = DashCap.Round;
				switch (CSTYLE)
				{
					case 0: break;
					case 1: break; //default
					case 2: pen.DashPattern = new float[] { 4.0f, 3.0f }; pen.DashStyle = DashStyle.Custom; pen.DashCap = DashCap.Round; break;
					case 3: pen.DashPattern = new float[] { 0.1f, 1.4f }; pen.DashStyle = DashStyle.Custom; pen.DashCap = DashCap.Round; break;
					case 4: pen.DashPattern = new float[] { 4.0f, 1.2f, 0.45f, 1.2f }; pen.DashStyle = DashStyle.Custom; pen.DashCap = DashCap.Round; break;
					case 5: pen.DashPattern = new float[] { 4.0f, 1.0f, 0.4f, 1.0f, 0.4f, 1.0f }; pen.DashStyle = DashStyle.Custom; pen.DashCap = DashCap.Round; break;
					case 6: break;
					default:
						// Styles outside 0 to 6 are looked up in _dashid. A supplied pen is cloned
						// and recoloured to the current pen colour and width; otherwise the
						// numeric pattern becomes a custom dash with flat caps. An unmatched id
						// leaves a solid line.
						for (int n = 0; n < _dashid.Length; ++n)
							if (_dashid[n] == CSTYLE)
							{
								if (_dashpen[n] != null)
								{
									pen.Dispose();
									pen = (Pen)_dashpen[n].Clone();
									pen.Color = CSCOL;
									pen.Width = Convert.ToSingle(CWIDTH);
								}
								else
								{
									pen.DashPattern = ToSingleVec(_dashdef[n]);
									pen.DashStyle = DashStyle.Custom;
									pen.DashCap = DashCap.Flat;
								}
								break;
							}
						break;
				}
				// Joins and end caps are set last, so they override any cap or join carried by a
				// cloned dash pen.
				pen.LineJoin = lineJoin;
				pen.StartCap = pen.EndCap = lineCap;
				return pen;
			}
		}

		private void closepath() { Path.CloseFigure(); }

		private void comment(string txt) { }

		private void cshow(string txt) { DrawText(CurrentFont, txt, StringAlignment.Center, CPT.X, CPT.Y, false); }

		private void curveto(double[] bez)
		{
			// Control points and end point are absolute. The path starts at the current point, and
			// the end point becomes the new current point.
			Path.AddBezier(CPT.X, -CPT.Y, (float)bez[0], -(float)bez[1], (float)bez[2], -(float)bez[3], (float)bez[4], -(float)bez[5]);
			CPT.X = (float)bez[4];
			CPT.Y = (float)bez[5];
		}

		private void rcurveto(double[] bez)
		{
			// All three points are offsets from the current point at the start of the curve.
			// Example: current point (10,10) and offsets (0,5, 5,5, 5,0) give an end point of
			// (15,10).
			Path.AddBezier(CPT.X, -CPT.Y, CPT.X + (float)bez[0], -(CPT.Y + (float)bez[1]), CPT.X + (float)bez[2], -(CPT.Y + (float)bez[3]), CPT.X + (float)bez[4], -(CPT.Y + (float)bez[5]));
			CPT.X += (float)bez[4];
			CPT.Y += (float)bez[5];
		}

		private void endseries() { }

		private void grestore()
		{
			// Indices 0 to 14 must match the order gsave adds entries. Popping an empty stack
			// throws InvalidOperationException.
			ArrayList store = (ArrayList)GSTATE.Pop();
			graphic.Transform = (Matrix)store[0];
			Path = (GraphicsPath)store[1];
			CFCOL = (Color)store[2];
			CSTYLE = (int)store[3];
			CWIDTH = (double)store[4];
			CMARK = (int)store[5];
			CBCOL = (Color)store[6];
			CEFFECT = (int[])store[7];
			// Assigning CCRISP writes smoothing and pixel-offset modes to the live Graphics, so
			// the restored crisp flag takes effect immediately.
			CCRISP = (bool)store[8];
			CFILL = (int)store[9];
			CPT = (PointF)store[10];
			CSCOL = (Color)store[11];
			CROUND = (bool)store[12];
			CurrentFont = (Font)store[13];
			FontColour = (Color)store[14];
		}

		private void gsave()
		{
			ArrayList store = new ArrayList();
			if (graphic != null)
			{
				// The current transform and path are stored, and the live ones are replaced by
				// clones so later edits cannot alter the saved objects. Before initpage there is
				// no Graphics, so a null transform is stored.
				store.Add(graphic.Transform);
				if (graphic.Transform != null)
					graphic.Transform = (Matrix)graphic.Transform.Clone();
			}
			else
				store.Add(null);
			store.Add(Path);
			if (Path != null)
				Path = (GraphicsPath)Path.Clone();
			store.Add(CFCOL);
			store.Add(CSTYLE);
			store.Add(CWIDTH);
			store.Add(CMARK);
			store.Add(CBCOL);
			store.Add(CEFFECT);
			store.Add(CCRISP);
			store.Add(CFILL);
			store.Add(CPT);
			store.Add(CSCOL);
			store.Add(CROUND);
			store.Add(CurrentFont);
			store.Add(FontColour);
			GSTATE.Push(store);
		}

		private void hGrid(double[] grid, double x1, double x2)
		{
			// Builds one row (x1, g, x2, g) per grid value g, so each row is a horizontal line
			// from x1 to x2 at height g.
			double[,] ends = SharpArrays.Join(x1, SharpArrays.Join(grid, SharpArrays.Laminate(1.5, x2, grid)));
			int n = grid.Length;
			using (Pen pen = GetPen())
			{
				for (int i = 0, loopTo = ends.GetUpperBound(0); i <= loopTo; ++i)
					graphic.DrawLine(pen, Convert.ToSingle(ends[i, 0]), Convert.ToSingle(-ends[i, 1]), Convert.ToSingle(ends[i, 2]), Convert.ToSingle(-ends[i, 3]));
			}
		}

		private void initpage(int type, string stuff)
		{
			// Each initpage makes a new bitmap and Graphics sized from the current bbx, so setbbx
			// has to come before initpage to change the page size.
			CreateGraphic(bbx);
			graphic.PageUnit = GraphicsUnit.Point;
			setcrisp(false);
			graphic.TextRenderingHint = TextHint;
			// With unit Point and this translation, device y = bbx.Height - y after the per-call
			// negation, which puts y = 0 at the bottom edge.
			graphic.TranslateTransform(0, bbx.Height);
		}

		protected virtual void CreateGraphic(RectangleF bbx)
		{
			// Converts points to pixels: 842 by 595 points at 96 dpi gives ceil(1122.67) by
			// ceil(793.33), that is 1123 by 794 pixels.
			int bmpWidth = (int)Math.Ceiling(resolution * bbx.Width / 72);
			int bmpHeight = (int)Math.Ceiling(resolution * bbx.Height / 72);
			bmp = new Bitmap(bmpWidth, bmpHeight, PixelFormat.Format32bppArgb);
			bmp.SetResolution(resolution, resolution);
			graphic = Graphics.FromImage(bmp);
		}

		private void javaprologue(string[] script) { }

		private void logseries(bool flag) { }

		private void metafile(string VEC) { Log(SharpArrays.Format(new object[] { "metafile", VEC })); }

		private void multibox(string csID, int objtype, double[,] bbox) { }

		private void newpath() { Path = new GraphicsPath(); }

		private void pshow(string txt, double align, int blk, double fs)
		{
			bool whiteout;
			// blk selects whiteout, underline and strikeout. The styled font is disposed after
			// drawing, and the current point advances by the text width.
			using (Font sfont = GetStyledFont(blk, out whiteout))
				DrawText(sfont, txt, GetStringAlignment(align), CPT.X, CPT.Y, true, whiteout);
		}

		private void ptxt(string[] txt, double[,] xy, double align, int blk, double fs)
		{
			// Each row of xy positions the string at the same index. The current point is not
			// moved.
			xy = Limit(xy);
			bool whiteout;
			using (Font sfont = GetStyledFont(blk, out whiteout))
			{
				for (int i = 0; i < txt.Length; ++i)
					DrawText(sfont, txt[i], GetStringAlignment(align), xy[i, 0], xy[i, 1], false, whiteout);
			}
		}

		private Font GetStyledFont(int blk, out bool whiteout)
		{
			FontStyle style = CurrentFont.Style;
			// Takes the low 8 bits of blk, least significant first: bit 0 whiteout, bit 2
			// underline, bit 3 strikeout. Example: blk = 5 (binary 101) gives whiteout and
			// underline. The caller disposes the returned font.
			bool[] attribs = SharpArrays.EQ(1, SharpArrays.Reverse(SharpArrays.Encode(SharpArrays.Reshape(8, 2), blk)));
			whiteout = attribs[0];
			if (attribs[2])
				style |= FontStyle.Underline;
			if (attribs[3])
				style |= FontStyle.Strikeout;
			return new Font(CurrentFont, style);
		}

		private StringAlignment GetStringAlignment(double align)
		{
			// Only the exact values 0, 0.5 and 1 are accepted, meaning left, centre and right
			// anchoring. Anything else throws.
			if (align == 0)
				return StringAlignment.Near;
			else if (align == 0.5)
				return StringAlignment.Center;
			else if (align == 1)
				return StringAlignment.Far;
			else
				throw new Exception("Invalid String Alignment");
		}

		private TextAlignment GetVerticalAlignment(double align)
		{
			// 0 anchors on the baseline, 0.5 on the middle of the line box and 1 on its top. Other
			// values throw.
			if (align == 0)
				return TextAlignment.Baseline;
			else if (align == 0.5)
				return TextAlignment.Middle;
			else if (align == 1)
				return TextAlignment.Top;
			else
				throw new Exception("Invalid Vertical Alignment");
		}

		private void pB(double[,] ps)
		{
			// Each row is x1, y1, x2, y2. An empty matrix returns before Limit runs.
			int n = SharpArrays.First(SharpArrays.Shape(ps));
			if (0 == n)
				return;
			ps = Limit(ps);
			using (Pen pen = GetPen())
			{
				int i;
				foreach (int i_loopVariable in SharpArrays.Range(SharpArrays.Take(1, SharpArrays.Shape(ps))))
				{
					i = i_loopVariable;
					// Range appears to produce numbers starting at 1, so ix converts to the
					// 0-based row index.
					int ix = (int)(i - 1);
					float top = Convert.ToSingle(-ps[ix, 3]);
					float left = Convert.ToSingle(ps[ix, 0]);
					float height = Convert.ToSingle(ps[ix, 3] - ps[ix, 1]);
					float width = Convert.ToSingle(ps[ix, 2] - ps[ix, 0]);
					// Zero-width or zero-height boxes are skipped, so degenerate rectangles never
					// reach a brush or a gradient constructor.
					if (0 == height || 0 == width)
						continue;
					RectangleF myGradientBox = new RectangleF(left, top, width, height);
					if (DrawFill)
					{
						// Each box gets a brush built on its own rectangle, so gradients span that
						// box and not the shared gradientBox.
						var brush = GetBrush(myGradientBox);
						try
						{
							graphic.FillRectangle(brush, left, top, width, height);
						}
						finally
						{
							if (brush != null)
								brush.Dispose();
						}
					}
					if (DrawEdge)
						graphic.DrawRectangle(pen, left, top, width, height);
				}
			}
		}

		private bool DrawFill { get { return CFILL > 0; } }

		/// <summary>
		/// Same condition under which GetPen returns a visible pen.
		/// </summary>
		private bool DrawEdge { get { return CWIDTH > 0 && CSTYLE != 6 && CSTYLE != 0; } }

		private Brush GetBrush() { return GetBrush(gradientBox); }

		private Brush GetBrush(float x, float y, float width, float height) { return GetBrush(new RectangleF(x, y, width, height)); }

		private Brush GetBrush(RectangleF gradientBox)
		{
			// colour2 is the second colour for gradients. By default it is the fill colour blended
			// with three parts white.
			int CF = CFILL;
			Color colour2 = AddWhite(3, CFCOL);
			// The code treats the index from the tile id table as 1-based, with a result past the
			// table length meaning no tile matched the current pattern.
			int s = SharpArrays.IndexOf(_tileid, CF);
			if (s <= _tileid.Length)
			{
				Image img = new Bitmap(10, 10);
				Brush b = _tilebrush[s - 1];
				if (b != null)
				{
					// A cached brush is cloned, so the caller may dispose the result without
					// affecting the table.
					return (Brush)b.Clone();
				}
				string url = _tileurl[s - 1];
				// A spec such as "24+#FF0000" is split at '+'. Digits before it (with '=' and
				// spaces removed) become the pattern number, here the forward-diagonal gradient,
				// and the text after it becomes colour2.
				if (SharpArrays.MemberOf('+', url)) // then we have a procedural fill
				{

					s = SharpArrays.IndexOf(url, '+');
					var mask = SharpArrays.Without(SharpArrays.Take(s - 1, url), "= ");
					if (SharpArrays.AndReduce(SharpArrays.MemberOf(mask, "0123456789")))
					{
						url = SharpArrays.Without(SharpArrays.Drop(s, url), "\" ");
						CF = (int)Math.Floor(SharpArrays.First(SharpArrays.FixInput("0" + mask)));
						// A numeric colour part chooses a white-tint level clamped to 1 through 7.
						// Any other text is parsed as an HTML colour. A non-numeric pattern part
						// falls back to hatch 9.
						if (SharpArrays.AndReduce(SharpArrays.MemberOf(url, "0123456789")))
							colour2 = Mix(CFCOL, SharpArrays.Max(1, SharpArrays.Min(7, (int)Math.Floor(SharpArrays.First(SharpArrays.FixInput("0" + url))))));
						else
							colour2 = ColorTranslator.FromHtml(url);
					}
					else
						CF = 9;
				}
				else
				{
					try
					{
						// A plain spec is an image file path, tiled as a texture. A load failure
						// is rethrown as FileNotFoundException naming the path.
						img = new Bitmap(url);
					}
					catch
					{
						throw new global::System.IO.FileNotFoundException("Cannot create brush fill from " + url);
					}
					Brush texBrush = new TextureBrush(img);
					return texBrush;
				}

			}
			// 0 is transparent; 1 to 7 are white tints; 8 is the background colour; 9 to 14 are
			// hatches over transparent; 15 is solid; 16 to 23 step alpha by 32 from 16 to 240; 24
			// to 31 are linear gradients; 32 and 33 are drums; 34 to 39 are radial; anything else
			// is a two-parts-white tint.
			switch (CF)
			{
				case 0:
					return new SolidBrush(Color.FromArgb(0, 255, 255, 0));
				case 1:
				case 2:
				case 3:
				case 4:
				case 5:
				case 6:
				case 7:
					return new SolidBrush(Mix(CFCOL, CF));
				case 8:
					return new SolidBrush(CBCOL);
				case 9:
					return new HatchBrush(HatchStyle.ForwardDiagonal, CFCOL, Color.FromArgb(0, 0, 0, 0));
				case 10:
					return new HatchBrush(HatchStyle.BackwardDiagonal, CFCOL, Color.FromArgb(0, 0, 0, 0));
				case 11:
					return new HatchBrush(HatchStyle.DiagonalCross, CFCOL, Color.FromArgb(0, 0, 0, 0));
				case 12:
					return new HatchBrush(HatchStyle.Shingle, CFCOL, Color.FromArgb(0, 0, 0, 0));
				case 13:
					return new HatchBrush(HatchStyle.HorizontalBrick, CFCOL, Color.FromArgb(0, 0, 0, 0));
				case 14:
					return new HatchBrush(HatchStyle.Weave, CFCOL, Color.FromArgb(0, 0, 0, 0));
				case 15:
					return new SolidBrush(CFCOL);
				case 16:
					return new SolidBrush(Color.FromArgb(16, CFCOL.R, CFCOL.G, CFCOL.B));
				case 17:
					return new SolidBrush(Color.FromArgb(48, CFCOL.R, CFCOL.G, CFCOL.B));
				case 18:
					return new SolidBrush(Color.FromArgb(80, CFCOL.R, CFCOL.G, CFCOL.B));
				case 19:
					return new SolidBrush(Color.FromArgb(112, CFCOL.R, CFCOL.G, CFCOL.B));
				case 20:
					return new SolidBrush(Color.FromArgb(144, CFCOL.R, CFCOL.G, CFCOL.B));
				case 21:
					return new SolidBrush(Color.FromArgb(176, CFCOL.R, CFCOL.G, CFCOL.B));
				case 22:
					return new SolidBrush(Color.FromArgb(208, CFCOL.R, CFCOL.G, CFCOL.B));
				case 23:
					return new SolidBrush(Color.FromArgb(240, CFCOL.R, CFCOL.G, CFCOL.B));
				case 24:
					return new LinearGradientBrush(gradientBox, colour2, CFCOL, LinearGradientMode.ForwardDiagonal);
				case 25:
					return new LinearGradientBrush(gradientBox, colour2, CFCOL, LinearGradientMode.Horizontal);
				case 26:
					return new LinearGradientBrush(gradientBox, CFCOL, colour2, LinearGradientMode.BackwardDiagonal);
				case 27:
					return new LinearGradientBrush(gradientBox, CFCOL, colour2, LinearGradientMode.Vertical);
				case 28:
					return new LinearGradientBrush(gradientBox, CFCOL, colour2, LinearGradientMode.ForwardDiagonal);
				case 29:
					return new LinearGradientBrush(gradientBox, CFCOL, colour2, LinearGradientMode.Horizontal);
				case 30:
					return new LinearGradientBrush(gradientBox, colour2, CFCOL, LinearGradientMode.BackwardDiagonal);
				case 31:
					return new LinearGradientBrush(gradientBox, colour2, CFCOL, LinearGradientMode.Vertical);
				case 32:
					return MakeDrum(new LinearGradientBrush(gradientBox, CFCOL, colour2, LinearGradientMode.Vertical));
				case 33:
					return MakeDrum(new LinearGradientBrush(gradientBox, CFCOL, colour2, LinearGradientMode.Horizontal));
				case 34:
					return RadiantGradientBrush(gradientBox, CFCOL, colour2, 0.2f, 0.2f);
				case 35:
					return RadiantGradientBrush(gradientBox, CFCOL, colour2, 0, 1);
				case 36:
					return RadiantGradientBrush(gradientBox, CFCOL, colour2, -1, -1);
				case 37:
					return RadiantGradientBrush(gradientBox, CFCOL, colour2, -1, 1);
				case 38:
					return RadiantGradientBrush(gradientBox, CFCOL, colour2, 1, 1);
				case 39:
					return RadiantGradientBrush(gradientBox, CFCOL, colour2, 1, -1);
				default:
					return new SolidBrush(AddWhite(2, CFCOL));
			}
		}

		private Color Mix(Color clr, int pattern)
		{
			// Pattern 1 adds the most white and pattern 7 the least. Pattern 1 (factor 18) turns a
			// black channel into floor(0.5 + 4590/19) = 242, and pattern 7 (factor 0.2) into
			// floor(0.5 + 51/1.2) = 43. A pattern outside 1 to 7 throws IndexOutOfRangeException.
			double f = new double[] { 18, 6, 3, 2, 1.2, 0.5, 0.2 }[pattern - 1];
			return AddWhite(f, clr);
		}

		private LinearGradientBrush MakeDrum(LinearGradientBrush brush)
		{
			Blend blend = new Blend(4);
			// localblend refers to the same Blend object. Both assignments configure the one blend
			// given to the brush.
			Blend localblend = blend;
			localblend.Factors = new float[] { 0.0f, 1.0f, 1.0f, 0.0f };
			// The end colour peaks in the band from 0.48 to 0.52 and fades back to the start
			// colour at both edges, which shades the area like a cylinder.
			blend.Positions = new float[] { 0.0f, 0.48f, 0.52f, 1.0f };
			brush.Blend = blend;
			return brush;
		}
		
		// creates a first-order radiant gradient
		private Brush RadiantGradientBrush(RectangleF bounds,
									 Color color,
									 Color hilight, float focusX, float focusY)
		{
			if (bounds.Width == 0 || bounds.Height == 0)
				return new SolidBrush(color);

			// P1 is half the width and half the height.
			PointF P1 = new PointF(bounds.Width / 2, bounds.Height / 2);

			PathGradientBrush Brush;

			using (GraphicsPath path = new GraphicsPath())
			{
				// The gradient ellipse is twice the box size and centred on the box centre, so the
				// box lies inside it.
				path.AddEllipse(bounds.X - P1.X, bounds.Y - P1.Y,
					bounds.Width * 2, bounds.Height * 2);
				Brush = new PathGradientBrush(path);
			}
			// The focus shifts the centre point by half-sizes: (0,0) is the box centre and (-1,-1)
			// is its top-left corner.
			PointF P2 = new PointF(bounds.X + P1.X + focusX * P1.X,
								 bounds.Y + P1.Y + focusY * P1.Y);
			Brush.CenterPoint = P2;
			Brush.CenterColor = hilight;
			Brush.SurroundColors = new Color[] { color };
			Brush.WrapMode = WrapMode.Tile;
			Blend blend = new Blend(4);
			// For a path gradient, position 0 is the ellipse edge and 1 is the centre point. The
			// outer half stays the surround colour, and the blend to the highlight happens in the
			// inner half.
			blend.Factors = new float[] { 0.0F, 0.0F, 1.0F, 1.0F };
			blend.Positions = new float[] { 0.0F, 0.5F, 0.975F, 1.0F };
			Brush.Blend = blend;

			return Brush;
		}

		private void pL(double[,] xy)
		{
			xy = Limit(xy);
			int n = xy.GetUpperBound(0) + 1;
			var pp = new PointF[n];
			for (int i = 0; i < pp.Length; ++i)
				pp[i] = new PointF(Convert.ToSingle(xy[i, 0]), Convert.ToSingle(-xy[i, 1]));
			// Each call adds a separate figure, so consecutive polylines are not joined. The
			// current point moves to the last clamped vertex.
			Path.StartFigure();
			Path.AddLines(pp);
			var lastrow = n - 1;
			M(new double[] { xy[lastrow, 0], xy[lastrow, 1] });
		}

		private void pM(double[,] sxy)
		{
			if (CMARK == 0 || 8 == CMARK)
				return;
			// Column 1 (1-based) of sxy holds per-point scale, and columns 2 and 3 hold x and y. A
			// point with scale 0 or less is skipped by most marker kinds.
			double[] scale = SharpArrays.Index(sxy, null, 1);
			var xym = SharpArrays.Index(sxy, null, new int[] { 2, 3 });
			xym = Limit(xym);
			mark(xym, scale, currmarker);
		}

		private void mark(double[,] xym, double[] scale, object[] marker)
		{
			// Marker layouts by kind are as follows. Vector holds the path text and halo; Draw and
			// Fill hold the vertex list and halo; Circle holds the type and halo; Text holds text,
			// font spec and size; Icon holds the file path and size; Image holds only the image.
			switch ((string)marker[0])
			{
				case "Invisible":
					return;
				case "Vector":
					MarkVector(xym, scale, (string)marker[1]);
					return;
				case "Draw":
					MarkDraw(xym, scale, marker, (bool)marker[2]);
					return;
				case "Fill":
					MarkFill(xym, scale, marker, (bool)marker[2]);
					return;
				case "Circle":
					MarkCircle(xym, scale, marker, (bool)marker[2]);
					return;
				case "Text":
				case "Icon":
					Image markerimage;
					int ex, i;

					if ((string)marker[0] == "Text")
					{
						// Text markers take the pen colour as the font colour for their duration
						// and restore the previous font colour afterwards.
						Color savCol = FontColour;
						FontColour = CSCOL;
						var txt = (string)marker[1];
						var fontfamily = ResolveFontFamily((string)marker[2]);
						double fontsize = (double)marker[3];
						ex = xym.GetUpperBound(0) + 1;
						for (i = 0; i < ex; ++i)
						{
							if (scale[i] == 0)
								continue;
							Font shapefont = new Font(fontfamily, Convert.ToSingle(fontsize * scale[i]), FontStyle.Regular, GraphicsUnit.Point);
							DrawText(shapefont, txt, StringAlignment.Center, TextAlignment.Middle, xym[i, 0], xym[i, 1], false, false);
						}
						FontColour = savCol;
						return;
					}
					//else Icon

					string pic = (string)marker[1];
					try
					{
						markerimage = new Bitmap(pic);
					}
					catch
					{
						throw new global::System.IO.FileNotFoundException("Cannot create marker from " + pic);
					}
					int[] size = (int[])marker[2];
					// A first size of zero or less means the icon's own pixel size is used.
					double[] mksize = (size[0] > 0) ? SharpArrays.Promote(size) : new double[] { markerimage.Width, markerimage.Height };
					MarkImage(xym, scale, mksize, markerimage);
					return;
				case "Image":
					markerimage = (Image)marker[1];
					mksize = new double[] { markerimage.Width, markerimage.Height };
					MarkImage(xym, scale, mksize, markerimage);
					return;
				default:
					throw new Exception("Unsupported marker type.");
			}
		}

		/// <summary>
		/// Static, so the marker chosen by setmarker is shared by every RasterViewer instance.
		/// </summary>
		private static object[] currmarker = new object[] { "Invisible", "" , 0};

		private void MarkImage(double[,] xym, double[] scale, double[] mksize, Image markerimage)
		{
			int nrow = SharpArrays.Rows(xym);
			for (int i = 0; i < nrow; ++i)
			{
				if (scale[i] == 0)
					continue;
				// Size is scaled by the point's scale and by 0.75, then centred on the point. A 16
				// by 16 image at scale 1 covers 12 by 12 points.
				var imgsize = SharpArrays.Times(mksize, scale[i] * 0.75);
				RectangleF mrkloc = new RectangleF(Convert.ToSingle(xym[i, 0] - 0.5 * imgsize[0]), Convert.ToSingle(-(xym[i, 1] + 0.5 * imgsize[1])),
								Convert.ToSingle(imgsize[0]), Convert.ToSingle(imgsize[1]));
				graphic.DrawImage(markerimage, mrkloc);
			}
		}

		private void InitialiseInstalledFontsList()
		{
			// Installed family names are read once per instance and lowercased, so later lookups
			// compare lowercase prefixes.
			if (installedFonts == null || installedFontFamilyNames == null)
			{
				installedFonts = new InstalledFontCollection().Families;
                installedFontFamilyNames = new string[installedFonts.Length];
				for (int i = 0; i < installedFonts.Length; i++)
					installedFontFamilyNames[i] = installedFonts[i].Name.ToLower();
			}
		}

		private FontFamily[] ResolveFontFamily(string[] names)
		{
			var res = new FontFamily[names.Length];
			for (int i = 0; i < names.Length; i++)
			{
				res[i] = ResolveFontFamily(names[i]);
			}
			return res;
		}

		private FontFamily ResolveFontFamily(string fontName)
		{
			InitialiseInstalledFontsList();
			fontName = fontName.ToLower();
			// Comma-separated names are tried in order. The first installed family whose lowercase
			// name starts with the item wins, and items are not trimmed. An empty item, such as
			// one from a trailing comma, matches the first installed family.
			foreach (string comboItem in fontName.Split(','))
				for (int i = 0; i < installedFontFamilyNames.Length; i++)
					if (installedFontFamilyNames[i].StartsWith(comboItem))
						return installedFonts[i];
			return (FontFamily.GenericSansSerif);
		}

		private void MarkDraw(double[,] xym, double[] scale, object[] marker, bool halo)
		{
			// MarkGetSegments also negates the y column of xym in place, so it has to run before
			// MarkMakePath and only once per xym.
			double[] segments = MarkGetSegments(xym, marker);
			using (Pen pen = GetPen())
			{
				using (Pen pen2 = GetPen())
				{
					// The halo pen is the background colour at twice the width with round ends. It
					// is drawn first, so the marker outline sits on top of it.
					pen2.Color = CBCOL;
					pen2.Width *= 2;
					pen2.StartCap = pen2.EndCap = LineCap.Round;
					pen2.LineJoin = LineJoin.Round;
					pen.LineJoin = LineJoin.MiterClipped;
					int m = xym.GetUpperBound(0) + 1;
					for (int hd = 0; hd < m; ++hd)
					{
						if (scale[hd] <= 0)
							continue;
						GraphicsPath path = MarkMakePath(segments, xym, hd, scale);
						if (halo) graphic.DrawPath(pen2, path);
						graphic.DrawPath(pen, path);
					}
				}
			}
		}

		private void MarkVector(double[,] xym, double[] scale, string minipath)
		{
			int n = xym.GetUpperBound(0) + 1;
			for (int i = 0; i < n; ++i)
			{
				if (scale[i] <= 0)
					continue;
				// Each positive-scale point starts a fresh path at that point and runs the mini
				// path with its numbers multiplied by the scale.
				var xy = SharpArrays.Index(xym, i + 1, null);
				newpath();
				M(xy);
				ExecutePath(minipath, scale[i]);
			}
		}

		private void ExecutePath(string minipath, double scale)
		{
			// Braces are removed and the text is padded with spaces. Each space run is collapsed
			// so that a space followed by a letter marks a token start.
			minipath = SharpArrays.Without(minipath, @"{}");
			minipath = " " + minipath + " ";
			minipath = ExecutePath_d1(minipath);

			bool[] boundaries = SharpArrays.And(SharpArrays.EQ(minipath, ' '), SharpArrays.Rotate(1, SharpArrays.MemberOf(minipath.ToUpper(), "ABCDEFGHIJKLMNOPQRSTUVWXYZ")));

			bool hasUsedShowOrFill = false;
			foreach (string omega in SharpArrays.PartitionedEnclose(boundaries, minipath))
			{
				// hd-1 is the length of the command part: the leading space plus the letters
				// before the first space, digit, minus sign or dot. For " l 2 0", the command is
				// "l" and the numbers are " 2 0".
				int hd = 1 + SharpArrays.IndexOf(SharpArrays.MemberOf(SharpArrays.Drop(1, omega), " 1234567890-."), 1);
				string komm = SharpArrays.Take(hd - 1, omega);
				string compl = SharpArrays.Drop(hd - 1, omega);
				var val = SharpArrays.Times(scale, SharpArrays.FixInput(compl));
				komm = SharpArrays.Without(komm, ' ');
				switch (komm)
				{
					case "m":
					case "rM":
						rM(val);
						break;
					case "l":
					case "rL":
                        // Numbers are consumed in pairs, each a relative line. An odd leftover
                        // number is ignored.
                        for (; 1 < val.Length; val = SharpArrays.Drop(2, val))
							rL(SharpArrays.Take(2, val));
						break;
					case "h":
						// Take pads with zero: "h 5" becomes the relative line (5,0), and in the
						// next case "v 5" becomes (0,5).
						rL(SharpArrays.Take(2, val));
						break;
					case "v":
						rL(SharpArrays.Take(-2, val));
						break;
					case "c":
						// Numbers are consumed six at a time as relative curves. Fewer than six
						// leftovers are ignored.
						for (; 5 < val.Length; val = SharpArrays.Drop(6, val))
							rcurveto(SharpArrays.Take(6, val));
						break;
					case "z":
					case "Z":
					case "closepath":
						closepath();
						break;
					case "S":
					case "stroke":
						stroke();
						hasUsedShowOrFill = true;
						break;
					case "F":
					case "fill":
						fill();
						hasUsedShowOrFill = true;
						break;
					case "B":
					case "shade":
						shade();
						hasUsedShowOrFill = true;
						break;
					default:
						Log(" Token not handled - " + komm);
						break;
				}
			}
			// A path that never strokes, fills or shades is stroked at the end. Example: "{m -1 0
			// l 2 0}" at scale 3 moves by (-3,0), lines by (6,0) and then strokes.
			if (!hasUsedShowOrFill) stroke();
		}
		private string ExecutePath_d1(string omega)
		{
			// Removes one space from each double space, so any run of spaces shrinks to a single
			// space.
			return SharpArrays.Compress(SharpArrays.Not(SharpArrays.Find("  ", omega)), omega);
		}

		private void MarkFill(double[,] xym, double[] scale, object[] marker, bool halo)
		{
			double[] segments = MarkGetSegments(xym, marker);
			Pen pen = GetPen();
			// The brush comes from the shared gradientBox, not from each marker's bounds.
			Brush fill = GetBrush();
			int n = xym.GetUpperBound(0) + 1;
			// The halo outline uses the background colour at normal width and is drawn before the
			// fill.
			pen.Color = CBCOL;

			for (int i = 0; i < n; ++i)
			{
				if (scale[i] <= 0)
					continue;
				GraphicsPath path = MarkMakePath(segments, xym, i, scale);
				if (halo) graphic.DrawPath(pen, path);
				graphic.FillPath(fill, path);
			}
			pen.Dispose();
			fill.Dispose();
		}
		private double[] MarkGetSegments(double[,] xym, object[] marker)
		{
			double[] seg = (double[])SharpArrays.Pick(2, marker);
			//  NB. this must be scaled by 10 to keep the PS vector codes consistent with MarkVector
			seg = SharpArrays.Times(10, seg);
			// The flat list is shaped into x,y pairs, reversed, and its second column negated
			// before being flattened again.
			var segx = SharpArrays.Reverse(SharpArrays.Reshape(SharpArrays.Join(seg.Length / 2, 2), seg));
			SharpArrays.IndexAssign(segx, null, 2, SharpArrays.Times(SharpArrays.Index(segx, null, 2), -1));
			seg = SharpArrays.Ravel(segx);
			// Negates y for every marker point in the caller's matrix, converting to device
			// direction.
			SharpArrays.IndexAssign(xym, null, 2, SharpArrays.Minus(0, SharpArrays.Index(xym, null, 2)));
			return seg;
		}
		private GraphicsPath MarkMakePath(double[] seg, double[,] xym, int row, double[] scale)
		{
			// Vertex offsets are scaled and added to the point's x,y repeated across the list.
			// Offsets (2.5,0,-2.5,0) at scale 2 around (100,-50) give (105,-50) and (95,-50).
			double[] work = SharpArrays.Ravel(SharpArrays.Plus(
				SharpArrays.Times(seg, scale[row]),
				 SharpArrays.Reshape(seg.Length, SharpArrays.Index(xym, row + 1, null))
				));
			PointF[] xy = new PointF[work.Length / 2];
			for (int i = 0; i < xy.Length; ++i) { int j = i * 2; xy[i] = new PointF(Convert.ToSingle(work[j]), Convert.ToSingle(work[j + 1])); }
			GraphicsPath path = new GraphicsPath();
			path.AddLines(xy);
			path.CloseFigure();
			return path;
		}

		private void MarkCircle(double[,] xym, double[] scale, object[] marker, bool halo)
		{
			// Types 9 to 15 map to radius factors 0.5, 1, 1.5, 2, 2.5, 2 and 3.5. Types 12 and 13
			// draw outlines, 14 and 15 fill with a radial gradient, and the rest fill with the
			// current brush.
			int M = (int)marker[1];
			bool hasStroke = M == 12 || M == 13;
			double[] r = SharpArrays.Ravel(
					SharpArrays.Times(scale, new double[] { 0.5, 1, 1.5, 2, 2.5, 2, 3.5 }[M - 8 - 1])
					);

			using (Pen pen = GetPen())
			{
				using (Pen pen2 = GetPen())
				{
					Brush fill = GetBrush();
					pen2.Color = CBCOL;
					// For outlined circles the halo pen is twice as wide, so it shows around the
					// outline. For filled circles it stays at normal width.
					if (hasStroke) pen2.Width *= 2;
					int n = xym.GetUpperBound(0) + 1;
					for (int i = 0; i < n; ++i)
					{
						if (0 > scale[i]) continue;
						float x = Convert.ToSingle(xym[i, 0]);
						float y = -Convert.ToSingle(xym[i, 1]);
						float rad = Convert.ToSingle(r[i]);
						RectangleF myGradientBox = new RectangleF(x - rad, y - rad, 2 * rad, 2 * rad);
						// A zero scale gives zero radius and is skipped here; the scale test above
						// only rejects negative scales.
						if (myGradientBox.Width <= 0 || myGradientBox.Height <= 0) continue;
						if (halo) graphic.DrawEllipse(pen2, myGradientBox);
						if (hasStroke)
							graphic.DrawEllipse(pen, myGradientBox);
						else
						{
							// Types 14 and 15 replace the brush for each point with a gradient to
							// white, focused towards the upper left.
							if (M > 13)
							{
								fill.Dispose();
								fill = RadiantGradientBrush(myGradientBox, this.CFCOL, Color.White, -0.5f, -0.5f);
							}
							graphic.FillEllipse(fill, myGradientBox);
						}
					}
					fill.Dispose();
				}
			}
		}

		private void pT(double[,] ps)
		{
			// Each row is one segment x1, y1, x2, y2. Invisible styles and an empty matrix draw
			// nothing.
			int n = ps.GetUpperBound(0) + 1;
			if (CSTYLE == 0 || CSTYLE == 6 || 0 == n)
				return;
			ps = Limit(ps);
			using (var pen = GetPen())
			{
				for (int i = 0; i < n; ++i)
					graphic.DrawLine(pen, Convert.ToSingle(ps[i, 0]), Convert.ToSingle(-ps[i, 1]), Convert.ToSingle(ps[i, 2]), Convert.ToSingle(-ps[i, 3]));
			}
		}

		private void pTile(double[,] mat)
		{
			// Each row holds four corner points (x,y pairs in columns 0 to 7), closed into a
			// quadrilateral that is filled and then outlined.
			int n = mat.GetUpperBound(0) - mat.GetLowerBound(0) + 1;
			using (Brush b = GetBrush())
			{
				using (Pen p = GetPen())
				{
					for (int t = 0; t < n; ++t)
					{
						GraphicsPath pp = new global::System.Drawing.Drawing2D.GraphicsPath();
						PointF[] pt = new PointF[4];
						pt[0] = new PointF(Convert.ToSingle(mat[t, 0]), -Convert.ToSingle(mat[t, 1]));
						pt[1] = new PointF(Convert.ToSingle(mat[t, 2]), -Convert.ToSingle(mat[t, 3]));
						pt[2] = new PointF(Convert.ToSingle(mat[t, 4]), -Convert.ToSingle(mat[t, 5]));
						pt[3] = new PointF(Convert.ToSingle(mat[t, 6]), -Convert.ToSingle(mat[t, 7]));

						pp.AddLines(pt);
						pp.CloseFigure();

						if (DrawFill)
							graphic.FillPath(b, pp);
						if (DrawEdge)
							graphic.DrawPath(p, pp);
					}
				}
			}
		}

		private void rotate(double theta)
		{
			// The origin moves to the current point, which becomes (0,0), and the rotation angle
			// is negated because device y runs down. Both changes persist until grestore.
			float t = Convert.ToSingle(-theta);
			graphic.TranslateTransform(CPT.X, -CPT.Y);
			CPT.X = 0;
			CPT.Y = 0;
			graphic.RotateTransform(t);
		}

		private void rshow(string txt) { DrawText(CurrentFont, txt, StringAlignment.Far, CPT.X, CPT.Y, false); }

		private void rL(double[] xy)
		{
			// Relative line: (dx,dy) is added to the current point, and the sum becomes the new
			// current point.
			if (Path == null)
				return;
			var dx = CPT.X + Convert.ToSingle(xy[0]);
			var dy = CPT.Y + Convert.ToSingle(xy[1]);
			Path.AddLine(CPT.X, -CPT.Y, dx, -dy);
			CPT.X = dx;
			CPT.Y = dy;
		}

		/// <summary>
		/// Moves the current point without drawing, so a later line starts from the new position.
		/// </summary>
		private void rM(double[] xy)
		{
			CPT.X += Convert.ToSingle(xy[0]);
			CPT.Y += Convert.ToSingle(xy[1]);
		}

		/// <summary>
		/// Scales the device transform; negative factors mirror later drawing until grestore.
		/// </summary>
		private void scale(double[] xy) { graphic.ScaleTransform(Convert.ToSingle(xy[0]), Convert.ToSingle(xy[1])); }

		private void setbackground(int pattern, Color colour)
		{
			// Patterns in the tint range produce a white tint of the colour. Any other pattern
			// takes the colour as given, after CMYK decoding.
			if (SharpArrays.MemberOf(pattern, SharpArrays.Range(7)))  // BACKGROUND SHADE!
				CBCOL = Mix(colour, pattern);
			else
				CBCOL = decodeCmyk(colour);
		}

		internal int PageCount { get { return _PageCount; } }

		internal bool Landscape { get { return bbx.Width > bbx.Height; } }

		/// <summary>
		/// Scans the current page's command slots for "setbbx" and applies the next slot as the
		/// page box, so reading this property changes bbx.
		/// </summary>
		internal bool NextPageLandscape
		{
			get
			{
				var fp = (int)fromto[(int)CurrentPage - 1] - 1;
				var toat = (int)fromto[(int)CurrentPage];
				for (int i = fp, loopTo = toat - 1; i < loopTo; ++i)
				{
					if (PAGE[i] is string && (string)PAGE[i] == "setbbx")
					{
						setbbx((double[])PAGE[i + 1]);
						return Landscape;
					}
				}
				return Landscape;
			}
		}

		private void setbbx(double[] newbbx)
		{
			// Only the width and height entries are used; the origin stays at (0,0).
			bbx = new RectangleF(0, 0, (float)newbbx[2], (float)newbbx[3]);
		}

		private void setcolour(Color clr) { CFCOL = decodeCmyk(clr); }

		private void setcrisp(bool iscrisp) { CCRISP = iscrisp; }

		private void setsquare(bool issquare) { CROUND = !issquare; }

		private void seteffect(int[] ids) { CEFFECT = ids; }

		/// <summary>
		/// wt is ignored; only the style number is stored.
		/// </summary>
		private void setlinestyle(double wt, int style) { CSTYLE = style; }

		private void setlinewidth(double width) { CWIDTH = width; }

		private void setmarker(int type, bool halo)
		{
			CMARK = type;
			double[] g = new double[0];
			string mci = "Draw";
			char[] mclist;
			// Built-in types 1 to 21 are listed below. Types 4 to 7 are filled shapes, 8 is
			// invisible, 9 to 15 are circles and 16 to 21 are tick lines. All vertex lists are
			// scaled by 0.25.
			if (type < 22)
			{
				switch (type)
				{
					case 1: g = SharpArrays.Times(0.8, new double[] { -1, 1, 1, -1, 0, 0, -1, -1, 1, 1, 0, 0, -1, 1 }); break;
					case 2: g = new double[] { -1, 0, 1, 0, 0, 0, 0, 1, 0, -1, 0, 0, -1, 0 }; break;
					case 3: g = SharpArrays.Times(0.8, new double[] { 0, 1, 1, 0, 0, -1, -1, 0, 0, 1 }); break;
					case 4: g = SharpArrays.Times(0.75, new double[] { 1.5, 0, -0.5, 1.25, -0.5, -1.25, 1.5, 0 }); mci = "Fill"; break;
					case 5: g = SharpArrays.Times(0.75, new double[] { -1.5, 0, 0.5, 1.25, 0.5, -1.25, -1.5, 0 }); mci = "Fill"; break;
					case 6: g = new double[] { 0, 1, 1, 0, 0, -1, -1, 0, 0, 1 }; mci = "Fill"; break;
					case 7: g = new double[] { -1, -1, 1, -1, 1, 1, -1, 1, -1, -1 }; mci = "Fill"; break;
					case 8: currmarker = new object[] { "Invisible", type, halo }; return;
					case 9:
					case 10:
					case 11:
					case 12:
					case 13:
					case 14:
					case 15: currmarker = new object[] { "Circle", type, halo }; return;
					case 16: g = new double[] { 0, -1.5, 0, 0 }; break;
					case 17: g = new double[] { 0, 1.5, 0, 0 }; break;
					case 18: g = new double[] { 1.5, 0, 0, 0 }; break;
					case 19: g = new double[] { -1.5, 0, 0, 0 }; break;
					case 20: g = new double[] { 0, -1, 0, 1 }; break;
					case 21: g = new double[] { -1, 0, 1, 0 }; break;
				}
				currmarker = new object[] { mci, SharpArrays.Times(0.25, g), halo };
				return;
			}

			// Types from 22 upward are custom ids. One that is not in _markid makes the marker
			// invisible.
			int q = SharpArrays.IndexOf(_markid, CMARK);
			if (q > SharpArrays.Rows(_markid))
			{
				currmarker = new object[] { "Invisible", 0, halo };
				return;
			}

			// OK, got a markerID; therefore not one of the standards 1-21
			string markp = SharpArrays.Pick(q, _markdef);
			char[] p = SharpArrays.Ravel(markp);

			// A preloaded image has priority. Next comes a definition starting with '{', which is
			// a vector path. After that, a definition with commas and no '=' is a text marker, and
			// anything else is an icon file.
			var img = (Image)_markimage[q - 1];
			if (img != null)
				currmarker = new object[] { "Image", img };
			else if ('{' == SharpArrays.First(p))
				currmarker = new object[] { "Vector", markp, halo };
			else
				if (SharpArrays.MemberOf(',', p) && SharpArrays.Not(SharpArrays.MemberOf('=', p)))
			{
				currmarker = new object[] { "Text", "Hi", "Arial", SharpArrays.Promote(12) };
				// The text after the last comma is the marker text. When another comma remains,
				// the part after it is the font size.
				q = SharpArrays.IndexOf(SharpArrays.Reverse(p), ',');
				mclist = SharpArrays.Take(1-q, p);
				p = SharpArrays.Drop(-q, p);
				if (SharpArrays.MemberOf(',', p))
				{
					q = SharpArrays.IndexOf(SharpArrays.Reverse(p), ',');
					currmarker[3] = SharpArrays.First(SharpArrays.FixInput(SharpArrays.Take(1-q, p)));
					p = SharpArrays.Drop(-q, p);
				}
				if (!SharpArrays.IsEmpty(p))
					currmarker[2] = markp;
				// Text such as "#xA9" becomes "&#xA9;", which DrawText expands to that code point.
				if ('#' == SharpArrays.First(mclist) && SharpArrays.AndReduce(SharpArrays.MemberOf(SharpArrays.Drop(1, mclist), SharpArrays.Ravel("x0123456789abcdef "))))
					mclist = SharpArrays.Join('&', SharpArrays.Join(SharpArrays.Without(mclist, ' '), ';')); // convert e.g. #xA9 char codes into XML
				currmarker[1] = SharpArrays.Format(mclist);
			}
			else
			{
				currmarker = new object[] { "Icon", markp, new int[] { 16, 16 } };
				// An optional "=w h" suffix gives the icon size. A single number becomes a square,
				// so "pin.png=24" draws at 24 by 24.
				q = SharpArrays.IndexOf(p, '=');
				if (q < p.Length)
				{
					currmarker[1] = SharpArrays.Format(SharpArrays.Take(q-1, p));
					currmarker[2] = SharpArrays.Reshape(2, SharpArrays.Floor(SharpArrays.FixInput(SharpArrays.Drop(q, p))));
				}
			}
		}

		/// <summary>
		/// Negative patterns are clamped to 0, which disables filling.
		/// </summary>
		private void setpattern(int patn) { CFILL = SharpArrays.Max(0, patn); }

		private void setpencolour(Color clr) { CSCOL = clr; }

		private void setseries(string csID, int type, int shape, int lines, int markers) { }

		private void setshadow(double x, double y, double opaq)
		{
			SHADOW[0] = x;
			SHADOW[1] = y;
			// A negative opacity updates only the offset and keeps the previous opacity.
			if (opaq >= 0)
				SHADOW[2] = opaq;
		}

		private void settext(Color clr, double fsz, int fid)
		{
			// Finds the 1-based position of the font id. Style and decoration from the page tables
			// are summed into one FontStyle flag value.
			int q = SharpArrays.IndexOf(_fid, fid);
			FontStyle style = (FontStyle)((int)this._fontstyle[q - 1] + this._fontdecor[q - 1]);
			CurrentFont = new Font(this.fontFamily[q - 1], Convert.ToSingle(fsz), style, GraphicsUnit.Point);
			FontColour = decodeCmyk(clr);
		}

		private void fill()
		{
			// Filling consumes the path: a new empty path replaces it, whether or not anything was
			// drawn.
			if (DrawFill) graphic.FillPath(GetBrush(), Path);
			Path = new GraphicsPath();
		}

		private void shade()
		{
			if (DrawFill) graphic.FillPath(GetBrush(), Path);
			if (DrawEdge) graphic.DrawPath(GetPen(), Path);
			Path = new GraphicsPath();
		}

		private void show(string txt)
		{
			// Left-aligned at the current point. The current point then advances by the measured
			// width.
			DrawText(CurrentFont, txt, StringAlignment.Near, CPT.X, CPT.Y, true);
		}

		private void DrawText(Font font, string txt, StringAlignment alignment, double x, double y, bool nudgeCPT)
		{
			DrawText(font, txt, alignment, TextAlignment.Baseline, x, y, nudgeCPT, false);
		}
		
		private void DrawText(Font font, string txt, StringAlignment alignment, double x, double y, bool nudgeCPT, bool whiteout)
		{
			DrawText(font, txt, alignment, TextAlignment.Baseline, x, y, nudgeCPT, whiteout);
		}
		
		private void DrawText(Font font, string txt, StringAlignment alignment, TextAlignment vertAlign, double x, double y, bool nudgeCPT, bool whiteout)
		{
			// Character references are expanded before measuring, so widths match what is drawn.
			txt =  XmlExpand(txt);
			SizeF strSize;
			float yPos =GetTextBoxTop(font, (float)y, vertAlign);
			float xPos = Convert.ToSingle(x);
			stringFormat.Alignment = StringAlignment.Near;
			// Measured with Near alignment at the origin; alignment offsets are applied to xPos by
			// hand below.
			strSize = graphic.MeasureString(txt, font, new PointF(0, 0), stringFormat);

			// The advance is the full width whatever the alignment.
			if (nudgeCPT) CPT.X += strSize.Width;
			if (alignment == StringAlignment.Center) xPos -= strSize.Width / 2;
			if (alignment == StringAlignment.Far) xPos -= strSize.Width;

			// The whiteout box extends 10% of the font size past each side. With a 10-point font,
			// 40 wide and centred at 100, the text starts at 80 and the box covers 79 to 121.
			if (whiteout) {
				float d = (float)(0.1 * font.SizeInPoints);
				float x_w = xPos - d, y_w = yPos , w_w = strSize.Width + (2 * d), h_w = strSize.Height;
				graphic.FillRectangle(new SolidBrush(CBCOL), x_w, y_w, w_w, h_w);
			}
			graphic.DrawString(txt, font, new SolidBrush(FontColour), xPos, yPos , stringFormat);
		}
		
		private float GetTextBoxTop(Font font, float yPos, TextAlignment vertAlign)
		{
			float boxHeight;
		
			// Converts to device y, then returns the top of the line box for the chosen anchor.
			yPos = -yPos;
			
			switch (vertAlign) {
				case TextAlignment.Middle:
					boxHeight = font.GetHeight(graphic);
					return yPos - (boxHeight / 2);
				case TextAlignment.Baseline:
					boxHeight = font.GetHeight(graphic);
					// The baseline lies line height times ascent divided by line spacing below the
					// top. With a 12-point line and an ascent of 80% of line spacing, the top is
					// 9.6 points above the baseline.
					int linesPerEm = font.FontFamily.GetLineSpacing(CurrentFont.Style);
					int shiftUpForDescent = font.FontFamily.GetCellAscent(CurrentFont.Style);
					float shiftYPosBy =   (boxHeight * shiftUpForDescent) / linesPerEm;
					return yPos - shiftYPosBy;
				case TextAlignment.Top:
					return yPos;
				default:
					throw new Exception("Unsupported vertical alignment: " + vertAlign.ToString());      
			}
		}

		/// <summary>
		/// Discards any saved states left unrestored on the page.
		/// </summary>
		private void showpage() { GSTATE.Clear(); }

		private void show3D(string txt, double va, double ha, double rtn, double fs)
		{
			Matrix original_transform = graphic.Transform;
			Matrix rotate_transform = (Matrix)graphic.Transform.Clone();
			// rtn is in radians and is converted to degrees with 57.296. The rotation is about the
			// current point, and the transform is put back afterwards.
			rotate_transform.RotateAt((float)(-57.296 * rtn), new PointF(CPT.X, -CPT.Y));
			graphic.Transform = rotate_transform;
			DrawText(CurrentFont, txt, GetStringAlignment(ha), GetVerticalAlignment(va), CPT.X, CPT.Y, false, false);
			graphic.Transform = original_transform;
		}

		private void stroke()
		{
			graphic.DrawPath(GetPen(), Path);
			Path = new GraphicsPath();
		}

		/// <summary>
		/// Moves the origin; y is negated to match the y-up source.
		/// </summary>
		private void translate(double[] xy) { graphic.TranslateTransform(Convert.ToSingle(xy[0]), Convert.ToSingle(-xy[1])); }

		private void understone(string csID, int objtype, double[] bbox)
		{
			if (objtype == 103)
			{   // 2D for understone
				// Converts x1, y1, x2, y2 to x, y, w, h. For (10,20,110,70), w is 100, h is 50 and
				// the device top is -70.
				bbox = SharpArrays.Join(SharpArrays.Take(2, bbox), SharpArrays.Minus(SharpArrays.Take(2, SharpArrays.Drop(2, bbox)), SharpArrays.Take(2, bbox)));
				var t = Convert.ToSingle(-bbox[1] - bbox[3]);
				var l = Convert.ToSingle(bbox[0]);
				var h = Convert.ToSingle(bbox[3]);
				var w = Convert.ToSingle(bbox[2]);
				gradientBox = new RectangleF(l, t, w, h);
			}
		}

		private void vshow(string txt, double align, int blk, double fs)
		{
			bool whiteout;
			using (Font sfont = GetStyledFont(blk, out whiteout))
			{
				Matrix original_transform = graphic.Transform;
				Matrix rotate_transform = (Matrix)graphic.Transform.Clone();
				// A -90 degree rotation about the current point makes the text read upward. The
				// transform is restored after drawing.
				rotate_transform.RotateAt(-90, new PointF(CPT.X, -CPT.Y));
				graphic.Transform = rotate_transform;
				DrawText(sfont, txt, GetStringAlignment(align), CPT.X, CPT.Y, false, whiteout);
				graphic.Transform = original_transform;
			}
		}

		private void vGrid(double[] grid, double y1, double y2)
		{
			// Builds one row (g, y1, g, y2) per grid value g, giving a vertical line from y1 to y2
			// at each x.
			double[,] ends = SharpArrays.Join(grid, SharpArrays.Join(y1, SharpArrays.Laminate(1.5, grid, y2)));
			int n = grid.Length;
			Pen pen = GetPen();
			for (int i = 0, loopTo = ends.GetUpperBound(0); i <= loopTo; ++i)
				graphic.DrawLine(pen, Convert.ToSingle(ends[i, 0]), Convert.ToSingle(-ends[i, 1]), Convert.ToSingle(ends[i, 2]), Convert.ToSingle(-ends[i, 3]));
		}

		private void wedge(double x, double y, double r, double from, double to, bool edgeflag)
		{
			// Source angles run counterclockwise with y up. GDI+ draws clockwise on a y-down
			// device, so the start becomes 360 - to. For example, 30 to 90 draws from 270 with a
			// 60-degree sweep.
			float sweep = Convert.ToSingle(to - from);
			from = 360 - to;
			bool donormalfill = edgeflag || CFILL > 0;

			float rad = Convert.ToSingle(r);
			if (rad == 0)
				return;
			float[] xy2d;
			xy2d = ToSingleVec(SharpArrays.Join(SharpArrays.Minus(new double[] { x, y }, (double)rad), SharpArrays.Times(new int[] { 2, 2 }, (double)rad)));
			// The box is (x-r, y-r, 2r, 2r) in y-up units, so the device top is -(y-r) - 2r, which
			// equals -(y+r).
			xy2d[1] = -xy2d[1] - xy2d[3]; //YCOORDINATE!!!
			if (360 == sweep)
			{
				if (DrawFill)
					graphic.FillEllipse(GetBrush(xy2d[0], xy2d[1], xy2d[2], xy2d[3]), xy2d[0], xy2d[1], xy2d[2], xy2d[3]);
				if (DrawEdge)
					graphic.DrawEllipse(GetPen(), xy2d[0], xy2d[1], xy2d[2], xy2d[3]);
				return;
			}
			if (DrawFill)
				graphic.FillPie(GetBrush(xy2d[0], xy2d[1], xy2d[2], xy2d[3]), xy2d[0], xy2d[1], xy2d[2], xy2d[3], Convert.ToSingle(from), sweep);
			// With edgeflag set or a fill pattern active, the outline includes the radii.
			// Otherwise only the arc is stroked.
			if (donormalfill && DrawEdge)
				graphic.DrawPie(GetPen(), xy2d[0], xy2d[1], xy2d[2], xy2d[3], Convert.ToSingle(from), sweep);
			if (!donormalfill && DrawEdge)
				graphic.DrawArc(GetPen(), xy2d[0], xy2d[1], xy2d[2], xy2d[3], Convert.ToSingle(from), sweep);
		}
		private Color AddWhite(double prop, Color color)
		{
			var rgb = new int[] { (int)color.R, color.G, color.B };

			// Each channel is blended with white as (c + prop*255)/(prop+1), rounded. prop = 3 on
			// a channel of 0 gives floor(0.5 + 765/4) = 191. Alpha is kept.
			rgb = SharpArrays.Floor(SharpArrays.Plus(0.5, SharpArrays.Divide(SharpArrays.Plus(rgb, prop * 255), prop + 1)));
			return Color.FromArgb((int)color.A, rgb[0], rgb[1], rgb[2]);
		}

		private void Box(double[] ps)
		{
			// Outline only, whatever the fill pattern.
			float top = Convert.ToSingle(-ps[3]);
			float left = Convert.ToSingle(ps[0]);
			float width = Convert.ToSingle(ps[2] - ps[0]);
			float height = Convert.ToSingle(ps[3] - ps[1]);
			using (Pen pen = GetPen())
			{
				graphic.DrawRectangle(pen, left, top, width, height);
			}
		}

		protected virtual void ExecutePS(ArrayList PAGE)
		{
			InitPSParsing(PAGE);

			while (MorePagesToParse)
				ExecutePSPage();
		}

		/// <summary>
		/// Pages are numbered from 1; parsing continues until CurrentPage passes PageCount.
		/// </summary>
		protected bool MorePagesToParse { get { return CurrentPage <= PageCount; } }
		internal int CurrentPage { get { return _CurrentPage; } set { _CurrentPage = value; } }
		private int pinx;
		private int _PageCount;
		private int _CurrentPage;
		private ArrayList PAGE;
		private int[] fromto;

		protected void InitPSParsing(ArrayList PAGE)
		{
			this.PAGE = PAGE;
			pinx = 0;
			// Slots read here: 0 page count; 1 page ranges; 2 page box; 4, 6, 7 and 8 font ids,
			// names, styles and decorations; 10 to 12 dashes; 13 to 15 markers; 18 to 20 tiles.
			_PageCount = (int)PAGE[0];
			fromto = (int[])PAGE[1];
			setbbx((double[])PAGE[2]);
			_fid = (int[])PAGE[4];
			fontFamily = ResolveFontFamily((string[])PAGE[6]);
			_fontstyle = (int[])PAGE[7];
			_fontdecor = (int[])PAGE[8];
			_dashid = (int[])PAGE[10];
			_dashdef = (double[][])PAGE[11];
			_dashpen = (Pen[])PAGE[12];
			_markid = (int[])PAGE[13];
			_markdef = (string[])PAGE[14];
			_markimage = (Image[])PAGE[15];
			_tileid = (int[])PAGE[18];
			_tileurl = (string[])PAGE[19];
			_tilebrush = (Brush[])PAGE[20];
			CurrentPage = 1;
		}

		protected void ExecutePSPage()
		{
			int PAGENUM = CurrentPage;
			// fromto needs PageCount + 1 entries: page p runs from slot 1 + fromto[p-1] up to
			// fromto[p]. For example, fromto[0] = 20 and fromto[1] = 35 give pinx 21 through 34.
			int fp = 1 + fromto[PAGENUM - 1];
			int toat = fromto[PAGENUM + 1 - 1];
			pinx = fp;
			while (pinx < toat)
			{
				// Each command occupies numchars slots: the opcode string, its slot count, then
				// its arguments. pinx advances by that count.
				string PScode = (string)PAGE[(int)pinx - 1];
				int numchars = (int)PAGE[(int)pinx];
				int pa = pinx + 1; // will be interpreted at 1-based! (hmm...) but pinx is still 0-based!
				int pa_1 = pinx + 2; // will be interpreted at 1-based! (hmm...) but pinx is still 0-based!
				int pa_2 = pinx + 3; // will be interpreted at 1-based! (hmm...) but pinx is still 0-based!
				int pa_3 = pinx + 4; // will be interpreted at 1-based! (hmm...) but pinx is still 0-based!
				int pa_4 = pinx + 5; // will be interpreted at 1-based! (hmm...) but pinx is still 0-based!
				int pa_5 = pinx + 6; // will be interpreted at 1-based! (hmm...) but pinx is still 0-based!
				int pa_6 = pinx + 7; // will be interpreted at 1-based! (hmm...) but pinx is still 0-based!
				switch (PScode)
				{
					case "%%":
						comment((string)PAGE[pa]);
						break;
					case "bitmap":
						bitmap((Bitmap)PAGE[pa], (string)PAGE[pa_1], (string)PAGE[pa_2], (double[])PAGE[pa_3], (bool)PAGE[pa_4]);
						break;
					case "circle":
						circle((double)PAGE[pa], (double)PAGE[pa_1], (double)PAGE[pa_2]);
						break;
					case "closepath":
						closepath();
						break;
					case "cshow":
						cshow((string)PAGE[pa]);
						break;
					case "curveto":
						curveto((double[])PAGE[pa]);
						break;
					case "endseries":
						endseries();
						break;
					case "grestore":
						grestore();
						break;
					case "gsave":
						gsave();
						break;
					case "hGrid":
						hGrid((double[])PAGE[pa], (double)PAGE[pa_1], (double)PAGE[pa_2]);
						break;
					case "initpage":
						initpage((int)PAGE[pa], (string)PAGE[pa_1]);
						break;
					case "javaprologue":
						javaprologue((string[])PAGE[pa]);
						break;
					case "lineto":
					case "L":
						L((double[])PAGE[pa]);
						break;
					case "logseries":
						logseries((bool)PAGE[pa]);
						break;
					case "metafile":
						metafile((string)PAGE[pa]);
						break;
					case "multibox":
						multibox((string)PAGE[pa], (int)PAGE[pa_1], (double[,])PAGE[pa_2]);
						break;
					case "newpath":
						newpath();
						break;
					case "pshow":
						pshow((string)PAGE[pa], (double)PAGE[pa_1], (int)PAGE[pa_2], (double)PAGE[pa_3]);
						break;
					case "ptxt":
						ptxt((string[])PAGE[pa], (double[,])PAGE[pa_1], (double)PAGE[pa_2], (int)PAGE[pa_3], (double)PAGE[pa_4]);
						break;
					case "pB":
						pB((double[,])PAGE[pa]);
						break;
					case "pL":
						pL((double[,])PAGE[pa]);
						break;
					case "pM":
						pM((double[,])PAGE[pa]);
						break;
					case "pT":
						pT((double[,])PAGE[pa]);
						break;
					case "pTile":
						pTile((double[,])PAGE[pa]);
						break;
					case "rotate":
						rotate((double)PAGE[pa]);
						break;
					case "rlineto":
					case "rL":
						rL((double[])PAGE[pa]);
						break;
					case "rshow":
						rshow((string)PAGE[pa]);
						break;
					case "rmoveto":
					case "rM":
						rM((double[])PAGE[pa]);
						break;
					case "scale":
						scale((double[])PAGE[pa]);
						break;
					case "setbackground":
						setbackground((int)PAGE[pa], (Color)PAGE[pa_1]);
						break;
					case "setbbx":
						setbbx((double[])PAGE[pa]);
						break;
					case "setcliprect":
						setcliprect((double[])PAGE[pa]);
						break;
					case "setclipoff":
						setclipoff();
						break;
					case "setcolour":
						setcolour((Color)PAGE[pa]);
						break;
					case "setcrisp":
						setcrisp((bool)PAGE[pa]);
						break;
					case "seteffect":
						seteffect((int[])PAGE[pa]);
						break;
					case "setlinestyle":
						setlinestyle(0.5, (int)PAGE[pa]);
						break;
					case "setlinewidth":
						setlinewidth((double)PAGE[pa]);
						break;
					case "setmarker":
						setmarker((int)PAGE[pa], (bool)PAGE[pa_1]);
						break;
					case "setpattern":
						setpattern((int)PAGE[pa]);
						break;
					case "setseries":
						setseries((string)PAGE[pa], (int)PAGE[pa_1], (int)PAGE[pa_2], (int)PAGE[pa_3], (int)PAGE[pa_4]);
						break;
					case "setpencolour":
						setpencolour((Color)PAGE[pa]);
						break;
					case "setsquare":
						setsquare((bool)PAGE[pa]);
						break;
					case "setshadow":
						setshadow((double)PAGE[pa], (double)PAGE[pa_1], (double)PAGE[pa_2]);
						break;
					case "settext":
						settext((Color)PAGE[pa], (double)PAGE[pa_1], (int)PAGE[pa_2]);
						break;
					case "shade":
						shade();
						break;
					case "show":
						show((string)PAGE[pa]);
						break;
					case "showpage":
						showpage();
						break;
					case "show3D":
						show3D((string)PAGE[pa], (double)PAGE[pa_1], (double)PAGE[pa_2], (double)PAGE[pa_3], (double)PAGE[pa_4]);
						break;
					case "stroke":
						stroke();
						break;
					case "translate":
						translate((double[])PAGE[pa]);
						break;
					case "understone":
						understone((string)PAGE[pa], (int)PAGE[pa_1], (double[])PAGE[pa_2]);
						break;
					case "vshow":
						vshow((string)PAGE[pa], (double)PAGE[pa_1], (int)PAGE[pa_2], (double)PAGE[pa_3]);
						break;
					case "vGrid":
						vGrid((double[])PAGE[pa], (double)PAGE[pa_1], (double)PAGE[pa_2]);
						break;
					case "wedge":
						wedge((double)PAGE[pa], (double)PAGE[pa_1], (double)PAGE[pa_2], (double)PAGE[pa_3], (double)PAGE[pa_4], (bool)PAGE[pa_5]);
						break;
					case "Box":
						Box((double[])PAGE[pa]);
						break;
					case "Flowbox":
						Flowbox((double[])PAGE[pa], (double)PAGE[pa_1], (bool)PAGE[pa_2]);
						break;
					case "moveto":
					case "M":
						M((double[])PAGE[pa]);
						break;
					case "HTMClear":
						HTMClear();
						break;
					case "HTMWidth":
						HTMWidth((string)PAGE[pa]);
						break;
					case "HTMAlign":
						HTMAlign((double)PAGE[pa]);
						break;
					default:
						// An unknown opcode stops the whole render with an exception.
						throw new Exception("*** ExecutePS found an unknown token - " + PScode);
				}
				pinx += numchars;
			}
			CurrentPage = CurrentPage + 1;
		}

		/// <summary>
		/// Restoring also undoes any transform changes made since setcliprect.
		/// </summary>
		private void setclipoff() { graphic.Restore(unclipped); }

		private void setcliprect(double[] xyxy)
		{
			float top = Convert.ToSingle(-xyxy[3]);
			float left = Convert.ToSingle(xyxy[0]);
			float width = Convert.ToSingle(xyxy[2] - xyxy[0]);
			float height = Convert.ToSingle(xyxy[3] - xyxy[1]);
			// A later setcliprect overwrites the saved state, so setclipoff returns only to the
			// state before the most recent clip.
			unclipped = graphic.Save();
			graphic.SetClip(new RectangleF(left, top, width, height));
		}

		private void Flowbox(double[] ps, double radius, bool shadow)
		{
			var top = Convert.ToSingle(-ps[3]);
			var left = Convert.ToSingle(ps[0]);
			var width = Convert.ToSingle(ps[2] - ps[0]);
			var height = Convert.ToSingle(ps[3] - ps[1]);

			using (var gp = new global::System.Drawing.Drawing2D.GraphicsPath())
			{
				if (radius <= 0)
				{
					gp.AddRectangle(new RectangleF(left, top, width, height));
				}
				else
				{
					// The corner radius is capped at half the height, so the ends become
					// semicircles at most.
					float r = Convert.ToSingle(Math.Min(height / 2, radius));
					float x1 = left, x2 = left + r, x3 = left + width - r, x4 = left + width;
					float y1 = top, y2 = top + r, y3 = top + height - r, y4 = top + height;
					float d = 2 * r;
					gp.AddLine(x2, y1, x3, y1);
					gp.AddArc(x3 - r, y1, d, d, -90, 90);
					gp.AddLine(x4, y2, x4, y3);
					gp.AddArc(x3 - r, y3 - r, d, d, 0, 90);
					gp.AddLine(x3, y4, x2, y4);
					gp.AddArc(x1, y3 - r, d, d, 90, 90);
					gp.AddLine(x1, y3, x1, y2);
					gp.AddArc(x1, y1, d, d, 180, 90);
				}

				if (shadow)
				{
					// The shadow is drawn shifted by the shadow offset; the default (6,-6) moves
					// it 6 right and 6 down. Opacity 0.5 becomes alpha 128. The translation is
					// undone straight after.
					graphic.TranslateTransform(Convert.ToSingle(SHADOW[0]), -Convert.ToSingle(SHADOW[1]));
					using (Brush black = new SolidBrush(Color.FromArgb(Convert.ToInt32(255 * SHADOW[2]), 0, 0, 0)))
					{
						graphic.FillPath(black, gp);
					}
					graphic.TranslateTransform(-Convert.ToSingle(SHADOW[0]), Convert.ToSingle(SHADOW[1]));
				}
				if (DrawFill)
				{
					using (Brush fill = GetBrush())
					{
						graphic.FillPath(fill, gp);
					}
				}
				if (DrawEdge)
				{
					using (Pen pen = GetPen())
					{
						graphic.DrawPath(pen, gp);
					}
				}
			}
		}

		private void HTMAlign(double align)
		{
			// Shifts the current point left by align times the accumulated width; align 0.5 with
			// width 80 moves it by -40.
			var alignX = SharpArrays.Negate(align * _htmwidth);
			rM(SharpArrays.Join(alignX, 0));
		}

		private void HTMClear() { _htmwidth = 0; }

		private void HTMWidth(string txt)
		{
			Font sfont = CurrentFont;
			stringFormat.Alignment = StringAlignment.Near;
			// Widths add up across calls until HTMClear, measured with the current font after
			// reference expansion.
			var strSize = graphic.MeasureString(XmlExpand(txt), sfont, new PointF(0, 0), stringFormat);
			_htmwidth += strSize.Width;
		}
		protected void InitGlobals()
		{
			// Trailing spaces then count in every measurement, so text pieces joined by HTMWidth
			// keep their gaps.
			stringFormat.FormatFlags |= StringFormatFlags.MeasureTrailingSpaces;
			// Pushes a base state before any Graphics exists.
			gsave();
		}

		private void L(double[] xy)
		{
			if (Path == null)
				return;
			// Absolute line from the current point; the end becomes the new current point.
			Path.AddLine(CPT.X, -CPT.Y, Convert.ToSingle(xy[0]), Convert.ToSingle(-xy[1]));
			M(xy);
		}

		private void Log(string stuff) {Console.WriteLine(stuff);}

		private void M(double[] xy)
		{
			CPT.X = Convert.ToSingle(xy[0]); CPT.Y = Convert.ToSingle(xy[1]);
		}

		public virtual Image PS(ArrayList PAGE)
		{
			// Each initpage replaces the bitmap, so the image returned is the one from the most
			// recent initpage.
			InitGlobals();
			ExecutePS(PAGE);
			// The Graphics is disposed before the bitmap is cloned, so all drawing is finished
			// when the copy is taken.
			graphic.Dispose();
			return GetImage();
		}

		protected Bitmap bmp;
		protected Graphics graphic;

		private int[] _fid, _fontstyle, _fontdecor;
		private FontFamily[] fontFamily;

		/// <summary>
		/// Returns a copy, so the caller owns an image separate from the bitmap this instance
		/// keeps.
		/// </summary>
		protected virtual Image GetImage() { return (Image)bmp.Clone(); }

	}
}
