/*
 * Checks the 3D chart control and window by driving them on Ui's shared STA thread and comparing
 * coarse pixel strings of what they draw. With3D hosts a fresh Chart3DUC in a form that is closed
 * in a finally block, so the form is closed even when an assertion fails. Picture turns the
 * control's one PictureBox image into a string, so two drawings can be compared for equality.
 * Message boxes the code raises are answered and recorded by Ui, and the window test reads them
 * back from Ui.Dialogs.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace WELROFEN.ChartNet.Tests
{
    /// <summary>The 3D chart (Chart3D window, Chart3DUC control) drawn through SharpPlot.</summary>
    public class Chart3DTests
    {
        /// <summary>
        /// Three vectors of four values each, wrapped in one object array; the window test shows
        /// that a bare double vector is refused with a message instead.
        /// </summary>
        private static readonly object Data3 = new object[] { new double[] { 1, 2, 3, 4 }, new double[] { 2, 3, 1, 4 }, new double[] { 5, 6, 7, 8 } };

        /// <summary>The chart's picture as the control shows it, one string of its pixels.</summary>
        private static string Picture(Chart3DUC c)
        {
            // Single() fails the test unless the control holds exactly one PictureBox.
            Image image = Ui.All(c).OfType<PictureBox>().Single().Image;
            using (var bmp = new Bitmap(200, 150))
            using (Graphics g = Graphics.FromImage(bmp))
            {
                g.Clear(Color.White);
                g.DrawImage(image, 0, 0, 200, 150);
                var pixels = new System.Text.StringBuilder();
                // Sampling every third pixel of the 200 by 150 copy gives 67 columns by 50 rows, a
                // 3350-character string with '#' for any non-white pixel, so pictures compare
                // whatever the control's size.
                for (int y = 0; y < 150; y += 3) for (int x = 0; x < 200; x += 3) pixels.Append(bmp.GetPixel(x, y).ToArgb() == Color.White.ToArgb() ? '.' : '#');
                return pixels.ToString();
            }
        }

        private static void With3D(Action<Chart3DUC> test)
        {
            Ui.Run(() =>
            {
                // A fixed 640 by 480 host gives every test's pictures the same size before
                // scaling.
                var host = new Form { Size = new Size(640, 480) };
                var c = new Chart3DUC { Dock = DockStyle.Fill };
                host.Controls.Add(c);
                host.Show();
                try { test(c); } finally { host.Close(); }
            });
        }

        [Fact]
        public void EachTypeDrawsItsOwnPicture()
        {
            With3D(c =>
            {
                // Each type is drawn with the same data, so differing strings come only from the
                // type.
                var pictures = c.ChartTypes.ToDictionary(t => t, t => { c.Type = t; c.Data = Data3; return Picture(c); });
                Assert.Equal(14, pictures.Count);
                Assert.All(pictures.Values, p => Assert.Contains("#", p));
                // Only six distinct pictures are required of the fourteen, since some types can
                // sample alike at this coarse resolution.
                Assert.True(pictures.Values.Distinct().Count() >= 6, pictures.Values.Distinct().Count() + " pictures");
            });
        }

        [Fact]
        public void NotesFootnoteAndMarginsChangeThePicture()
        {
            With3D(c =>
            {
                c.Type = "tower";
                c.Data = Data3;
                string plain = Picture(c);
                // Redraw is called after each addition before the next picture is taken, and every
                // step must change the sampled picture.
                c.AddNote("A note", 2, 15, 0, 100, "Absolute,Boxed", new object[] { "Arial", 10, 0, new[] { 0, 0, 0 } }, new[] { 255, 255, 200 });
                c.Redraw();
                string noted = Picture(c);
                Assert.NotEqual(plain, noted);
                c.AddFootnote("Source: test", "Right", new object[] { "Arial", 7, 0, new[] { 160, 160, 160 } });
                c.Redraw();
                string footnoted = Picture(c);
                Assert.NotEqual(noted, footnoted);
                c.SetMargins(80, 80, 80, 80);
                c.Redraw();
                Assert.NotEqual(footnoted, Picture(c));
            });
        }

        [Fact]
        public void TitlesKeepTheirTextAndADragTurnsTheViewByTheMouseOffset()
        {
            With3D(c =>
            {
                // Non-ASCII characters in the title must come back unchanged.
                c.Title = "Prix € £";
                Assert.Equal("Prix € £", c.Title);
                PictureBox picture = Ui.All(c).OfType<PictureBox>().Single();
                // OnMouseDown, OnMouseMove and OnMouseUp are protected, so they are reached by
                // reflection on the PictureBox itself.
                Action<string, int, int> mouse = (name, x, y) => typeof(PictureBox).GetMethod(name, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                    .Invoke(picture, new object[] { new MouseEventArgs(MouseButtons.Left, 1, x, y, 0) });
                mouse("OnMouseDown", 10, 20);
                mouse("OnMouseMove", 15, 30);
                mouse("OnMouseUp", 15, 30);
                // The drag from (10, 20) to (15, 30) moves by (5, 10), which must become the first
                // two ViewPoint values, with the third left at 0.
                Assert.Equal(new[] { 5.0, 10, 0 }, (double[])c.ViewPoint);
            });
        }

        [Fact]
        public void TheChart3DWindowOpensWithItsListsAndHelpAndBadDataGivesTheCodesMessage()
        {
            Ui.Run(() =>
            {
                var f = new Chart3D();
                f.Show();
                // Pumping for 200 ms lets the window handle its pending messages before its
                // caption and lists are read.
                Ui.Pump(200);
                Assert.Equal("LC.ChartNet v3.01", f.Text);
                Assert.Contains("StackedBars", f.BarChartStyles);
                Assert.Contains("Opacity30", f.FillStyles);
                Assert.Contains("ball", f.ChartSymbols);
                // Every IChart3D method whose name ends in Doc must return help text containing
                // that name without the Doc suffix, compared without case.
                foreach (var doc in typeof(IChart3D).GetMethods().Where(m => m.Name.EndsWith("Doc")))
                    Assert.Contains(doc.Name.Substring(0, doc.Name.Length - 3).ToLowerInvariant(), ((string)doc.Invoke(f, null)).ToLowerInvariant());
                Ui.Dialogs.Clear();
                // A single vector is not the three-vector form, so the window shows an error box,
                // which Ui's timer answers and records.
                f.Data = new double[] { 1, 2, 3 };
                Assert.Equal(new[] { "Invalid data!" }, Ui.Dialogs);
                f.Close();
            });
        }
    }
}
