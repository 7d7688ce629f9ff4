/*
 * Drives the 2D chart window and control on Ui's shared STA thread and checks their effect on the
 * ZedGraph pane they draw into: its curves, labels, titles and text objects. WithChart opens a
 * fresh window, hands the test the pane of the first ZedGraphControl inside it, and closes the
 * window afterwards unless the test already disposed it. Message boxes are answered by Ui and
 * their text collected in Ui.Dialogs, which tests clear before the call they check. Mouse input is
 * sent by reflection to protected handlers, with the Alt key faked by Ui.WithAlt.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;
using ZedGraph;

namespace WELROFEN.ChartNet.Tests
{
    /// <summary>The ChartNet window and its 2D chart (ChartUC drawn with ZedGraph).</summary>
    public class ChartNetTests
    {
        // As the host hands an APL matrix (x values, then one column per series) on: row 0 the x values, one row a series.
        private static readonly double[,] Matrix = { { 1, 2, 3, 4 }, { 10, 20, 15, 25 }, { 40, 30, 35, 20 } };

        /// <summary>
        /// First() takes the first ZedGraphControl in a depth-first walk that starts at the control
        /// itself.
        /// </summary>
        private static GraphPane Pane(Control c) => Ui.All(c).OfType<ZedGraphControl>().First().GraphPane;

        private static void WithChart(Action<ChartNet, GraphPane> test)
        {
            Ui.Run(() =>
            {
                var f = new ChartNet();
                // The IsDisposed check skips closing when the test has already disposed the
                // window.
                try { f.Show(); test(f, Pane(f)); }
                finally { if (!f.IsDisposed) f.Close(); }
            });
        }

        [Fact]
        public void WindowOpensWithItsCaptionAndEscapeClosesIt()
        {
            Ui.Run(() =>
            {
                var f = new ChartNet();
                f.Show();
                Ui.Pump(200);
                Assert.True(f.Visible);
                Assert.Equal("LC.ChartNet v3.01", f.Caption);
                Assert.Equal("3.01", f.Version);
                // Builds a Windows key-down message (0x0100) carrying the Escape key, addressed to
                // the form's own handle.
                var m = Message.Create(((Form)f).Handle, 0x0100, (IntPtr)(int)Keys.Escape, IntPtr.Zero);
                var args = new object[] { m };
                // ProcessKeyPreview is protected; it must return true for a handled key, and the
                // window must be disposed right after.
                Assert.True((bool)typeof(ChartNet).GetMethod("ProcessKeyPreview", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(f, args));
                Assert.True(f.IsDisposed);
            });
        }

        [Fact]
        public void EachTypeDrawsAVectorAndAMatrix()
        {
            WithChart((f, pane) =>
            {
                foreach (string type in f.ChartTypes)
                {
                    f.Type = type;
                    f.Data = new double[] { 3, 1, 4 };
                    // A vector gives one curve, except for pie, where each of the three values
                    // becomes its own slice item.
                    Assert.Equal(type == "pie" ? 3 : 1, pane.CurveList.Count);
                    Assert.Equal(type == "bar", pane.CurveList[0] is BarItem);
                    Assert.Equal(type == "pie", pane.CurveList[0] is PieItem);
                    // Pie is skipped for the matrix because it refuses matrix data, as the
                    // bad-data test shows.
                    if (type == "pie") continue;
                    f.Data = Matrix;
                    Assert.Equal(2, pane.CurveList.Count);
                    // Row 0 gives the x values and rows 1 and 2 the two curves, so the first
                    // curve's y values are row 1 and the second curve's fourth x is 4.
                    Assert.Equal(new[] { 10.0, 20, 15, 25 }, Enumerable.Range(0, 4).Select(i => pane.CurveList[0].Points[i].Y));
                    Assert.Equal(4.0, pane.CurveList[1].Points[3].X);
                }
            });
        }

        [Fact]
        public void LegendColoursSymbolsSmoothingY2AndOverlayReachTheCurves()
        {
            WithChart((f, pane) =>
            {
                f.Type = "curve";
                // Every setting is made before Data is assigned and must reach the curves built
                // from that data.
                f.Legend = new[] { "North", "South" };
                f.LegendPosition = "Right";
                // The font list gives name, size, style and colour; style 1 makes the title bold
                // and the RGB triple sets its colour.
                f.TitleFont = new object[] { "Arial", 14, 1, new[] { 0, 0, 128 } };
                f.Title = "Sales";
                f.Symbol = "diamond";
                f.Smooth = 0.5;
                f.UseY2Axis = true;
                f.Data = Matrix;
                LineItem north = (LineItem)pane.CurveList[0];
                Assert.Equal(new[] { "North", "South" }, pane.CurveList.Select(c => c.Label.Text));
                Assert.Equal(LegendPos.Right, pane.Legend.Position);
                Assert.Equal("Sales", pane.Title.Text);
                Assert.True(pane.Title.FontSpec.IsBold);
                Assert.Equal(Color.FromArgb(0, 0, 128).ToArgb(), pane.Title.FontSpec.FontColor.ToArgb());
                Assert.Equal(SymbolType.Diamond, north.Symbol.Type);
                Assert.True(north.Line.IsSmooth);
                Assert.True(north.IsY2Axis);
                f.TitleFont = new object[] { "Arial", 14, 2 };   // a new style replaces bold
                Assert.False(pane.Title.FontSpec.IsBold);
                Assert.True(pane.Title.FontSpec.IsItalic);
                // The two series must be drawn in different colours.
                Assert.NotEqual(north.Color, pane.CurveList[1].Color);

                // With Overlay set, the new bar curve is added beside the two existing line curves
                // instead of replacing them, giving three.
                f.Overlay = true;
                f.Type = "bar";
                f.Data = new double[] { 5, 6, 7, 8 };
                Assert.Equal(3, pane.CurveList.Count);
            });
        }

        [Fact]
        public void PointLabelsShowTheLabelsOrTheValuesInsideTheVisibleRange()
        {
            WithChart((f, pane) =>
            {
                f.Type = "scatter";
                f.PointLabels = true;
                // Each label is the value in this format preceded by a space, as in " 3.0".
                f.PointLabelsFormat = "0.0";
                f.Data = new double[] { 3, 1, 4 };
                // a label that would pass an axis maximum (the last, highest point's) is not drawn
                Assert.Equal(new[] { " 3.0", " 1.0" }, pane.GraphObjList.OfType<TextObj>().Select(t => t.Text));

                // zoom out: the labels follow the visible range
                pane.XAxis.Scale.Min = 0.5;
                pane.XAxis.Scale.Max = 3.5;
                pane.YAxis.Scale.Max = 5;
                // With the auto flags off, AxisChange keeps the hand-set range, and the label list
                // is rebuilt to include the third point.
                pane.XAxis.Scale.MinAuto = pane.XAxis.Scale.MaxAuto = pane.YAxis.Scale.MaxAuto = false;
                Ui.All(f).OfType<ZedGraphControl>().First().AxisChange();
                Assert.Equal(new[] { " 3.0", " 1.0", " 4.0" }, pane.GraphObjList.OfType<TextObj>().Select(t => t.Text));

                // labels of their own are kept for later data (a dragged point rewrites Data without them)
                f.Data = new object[] { new double[] { 3, 1, 4 }, new[] { "a", "b", "c" } };
                f.Data = new double[] { 3, 2, 4 };
                Assert.Equal(new[] { " a", " b", " c" }, pane.GraphObjList.OfType<TextObj>().Select(t => t.Text));
            });
        }

        [Fact]
        public void AddTextIsDrawnAtEachRedraw()
        {
            WithChart((f, pane) =>
            {
                f.Data = new double[] { 1, 2, 3 };
                // The added text is kept by the chart: after Redraw the pane holds exactly one
                // text object, placed at x 2.
                f.AddText("hello", 2, 2, 1, new object[] { "Arial", 10, 0, new[] { 0, 0, 0 } });
                f.Redraw();
                TextObj text = pane.GraphObjList.OfType<TextObj>().Single();
                Assert.Equal("hello", text.Text);
                Assert.Equal(2.0, text.Location.X);
            });
        }

        [Fact]
        public void DroppingAPointRewritesDataAndTheContextMenuOpens()
        {
            WithChart((f, pane) =>
            {
                f.Type = "curve";
                f.AllowDragPoint = true;
                f.Data = new double[] { 1, 2, 3 };
                ZedGraphControl zgc = Ui.All(f).OfType<ZedGraphControl>().First();
                // Pumping lets the pane lay out, so that GeneralTransform maps axis values to the
                // pixels the mouse events use.
                Ui.Pump(200);
                // from is the second point of {1, 2, 3}, at x 2 and y 2; at is the same x raised
                // to y 2.5.
                PointF from = pane.GeneralTransform(2, 2, CoordType.AxisXYScale);
                PointF at = pane.GeneralTransform(2, 2.5, CoordType.AxisXYScale);
                Action<string, PointF> mouse = (name, p) => typeof(ZedGraphControl).GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic)
                    .Invoke(zgc, new object[] { new MouseEventArgs(MouseButtons.Left, 1, (int)p.X, (int)p.Y, 0) });
                // a plain click (or the end of a zoom or pan) leaves the data alone
                mouse("OnMouseDown", at);
                mouse("OnMouseUp", at);
                Assert.Equal(new[] { 1.0, 2.0, 3.0 }, (double[])f.Data);
                // an Alt-drag of the second point drops it at 2.5
                Ui.WithAlt(() => mouse("OnMouseDown", from));
                mouse("OnMouseUp", at);
                // Pixel rounding makes the dropped value approximate, so it is compared to one
                // decimal place.
                Assert.Equal(2.5, ((double[])f.Data)[1], 1);
                Assert.Equal(new[] { 1.0, 3.0 }, ((double[])f.Data).Where((v, i) => i != 1));
                // in a matrix (row 0 the x values, one row a series; the axes keep their range) the point's own cell changes
                double[,] matrix = { { 1, 2, 3 }, { 1, 2, 3 }, { 3, 1, 2 } };
                // A clone is passed so the local matrix can be turned into the expected result;
                // only series 1 has a point at (2, 2), because series 2 holds 1 at x 2.
                f.Data = matrix.Clone();
                Ui.WithAlt(() => mouse("OnMouseDown", from));
                mouse("OnMouseUp", at);
                matrix[1, 1] = 2.5;
                // Both matrices are compared as flat sequences, with the result rounded to one
                // decimal for the same pixel rounding.
                Assert.Equal(matrix.Cast<double>(), ((double[,])f.Data).Cast<double>().Select(v => Math.Round(v, 1)));
                zgc.ContextMenuStrip.Show(zgc, new Point(20, 20));
                // The context menu must offer at least one item whose text contains Zoom.
                Assert.Contains(zgc.ContextMenuStrip.Items.Cast<ToolStripItem>(), i => i.Text.Contains("Zoom"));
                zgc.ContextMenuStrip.Close();
            });
        }

        [Fact]
        public void WindowMembersPlaceSizeAndShowIt()
        {
            WithChart((f, pane) =>
            {
                f.Caption = " My chart ";
                // The caption is trimmed when it becomes the window text.
                Assert.Equal("My chart", f.Text);
                f.Where = new[] { 10, 20, 300, 400 };
                Assert.Equal(new[] { 10, 20, 300, 400 }, (int[])f.Where);
                f.Where = new[] { 10, 20, 350 };   // a height without a width
                // The missing fourth value keeps its earlier 400.
                Assert.Equal(new[] { 10, 20, 350, 400 }, (int[])f.Where);
                f.TopMost = true;
                Assert.True(f.TopMost);
                // Wait returns once Ui's timer, which every 100 ms sets DialogResult on each modal
                // form, ends the modal loop; the window is then hidden but not disposed.
                f.Visible = false;
                f.Wait();   // modal until the test's dialog answerer closes it
                Assert.False(f.Visible);
                Assert.False(f.IsDisposed);
                f.Close();
                f.Show();   // a closed chart stays closed
                Assert.True(f.IsDisposed);
            });
        }

        [Fact]
        public void EmbedInMoveAndDestroyInAHostWindow()
        {
            Ui.Run(() =>
            {
                var host = new Form { Size = new Size(600, 400) };
                host.Show();
                IChartUC c = new ChartUC();
                // The host handle is passed as an int, and the position given here must be
                // reported back by Where unchanged.
                c.EmbedIn(host.Handle.ToInt32(), 10, 20, 300, 400);
                c.Data = new double[] { 1, 3, 2 };
                Ui.Pump(200);
                Assert.Equal(new[] { 10, 20, 300, 400 }, (int[])c.Where);
                // Move replaces all four Where values, and Destroy must dispose the control
                // itself.
                c.Move(0, 5, 200, 250);
                Assert.Equal(new[] { 0, 5, 200, 250 }, (int[])c.Where);
                c.Destroy();
                Assert.True(((Control)c).IsDisposed);
                host.Close();
            });
        }

        [Fact]
        public void ListsHelpTextsAndLicenceMembersAnswerAsWritten()
        {
            WithChart((f, pane) =>
            {
                // The 2D chart offers exactly these four types, in this order.
                Assert.Equal(new[] { "bar", "curve", "pie", "scatter" }, f.ChartTypes);
                Assert.Contains("diamond", f.ChartSymbols);
                Assert.Contains("log", f.ChartAxisTypes);
                Assert.Equal(13, f.LegendPositions.Length);
                Assert.Equal("0=Solid[default]", f.LineStyles[0]);
                foreach (MethodInfo doc in typeof(IChartNet).GetMethods().Where(m => m.Name.EndsWith("Doc")))
                    Assert.Contains(doc.Name.Substring(0, doc.Name.Length - 3).ToLowerInvariant(), ((string)doc.Invoke(f, null)).ToLowerInvariant());
                IChartNet i = f;
                // Activate is called through the interface and answers OK whatever key is given.
                Assert.Equal("OK", i.Activate("any"));
                Assert.Equal("Free tool: no licence key needed, no time limit.", f.Status());
                Assert.Equal(36500, f.DaysRemaining());
                Assert.True(f.IsLicensed());
                // The four licence text members joined together must give nothing.
                Assert.Equal("", f.Licensee() + f.MachineCode() + f.RegisteredDll + f.RegisterFolder);
                Ui.Dialogs.Clear();
                // About shows a message box, and its recorded text must name version 3.01.
                f.About();
                Assert.Contains("Version 3.01", Ui.Dialogs.Single());
            });
        }

        [Fact]
        public void ScalingDpiAndLocalizeTo()
        {
            WithChart((f, pane) =>
            {
                Assert.Equal(1.0, f.GetScalingFactor());
                Assert.Equal(2, f.Dpi.Length);
                // LocalizeTo sets the UI culture of the calling thread; because Ui runs every test
                // on one shared thread, the culture is set back to en-US so later tests are not
                // affected.
                f.LocalizeTo("fr-FR");
                Assert.Equal("fr-FR", System.Threading.Thread.CurrentThread.CurrentUICulture.Name);
                f.LocalizeTo("en-US");
            });
        }

        [Fact]
        public void BadDataGivesTheCodesMessages()
        {
            WithChart((f, pane) =>
            {
                Ui.Dialogs.Clear();
                // Text data and a pie with matrix data each raise one message; both are recorded
                // in the order raised, and no curve must remain on the pane.
                f.Data = "abc";
                f.Type = "pie";
                f.Data = Matrix;
                Assert.Equal(new[] { "Supplied data is not numeric!", "The Pie chart type does not apply to matrix data!" }, Ui.Dialogs);
                Assert.Empty(pane.CurveList);
            });
        }
    }
}
