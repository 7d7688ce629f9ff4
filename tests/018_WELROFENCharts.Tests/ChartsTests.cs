/*
 * Tests the Charts program and its classes on the ChartNet tests' UI thread, which answers every
 * message box. The tests cover the program window with its single graph control, and how each
 * chart type draws a vector and a matrix. They also cover the host-version warning that the 3D
 * classes and the APL tester give outside the APL interpreter, conversion to and from the
 * interpreter's character set, and both copies of the nested-vector conversion.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using ZedGraph;

namespace WELROFEN.Charts.Tests
{
    using Ui = WELROFEN.ChartNet.Tests.Ui;

    public class ChartsTests
    {
        /// <summary>
        /// Start of the host-version warning; the 3D test checks that each message begins with it,
        /// and the tester test builds the full text from it.
        /// </summary>
        const string Warning = "WELROFEN.Charts v1.8.0.0 requires at least APL+Win v15.0!";

        /// <summary>Runs the action on 017's test UI thread, which answers the message boxes it shows
        /// with OK (as a user at the host would); returns their texts.</summary>
        static List<string> OnUi(Action action)
        {
            // Cleared first so that the returned list holds only the messages raised by this
            // action.
            Ui.Dialogs.Clear();
            Ui.Run(action);
            return Ui.Dialogs.ToList();
        }

        [Fact]
        public void TheChartsProgramOpensItsChartWindow()
        {
            string exe = typeof(Chart).Assembly.Location;
            using (Process p = Process.Start(new ProcessStartInfo("mono", "\"" + exe + "\"") { UseShellExecute = false, RedirectStandardError = true }))
            {
                // The program must still be running after 6 seconds, so a timeout is the passing
                // case and the process is then killed; its error output is read only if it ended
                // on its own.
                bool ended = p.WaitForExit(6000);
                if (!ended) p.Kill();
                Assert.False(ended, "WELROFEN.Charts.exe ended: " + (ended ? p.StandardError.ReadToEnd() : ""));
            }
            OnUi(() =>
            {
                using (var chart = new Chart())
                {
                    chart.Show();
                    // Gives the message loop 300 ms to show the window before its state is read.
                    Ui.Pump(300);
                    Assert.True(chart.Visible);
                    Assert.Equal("WELROFEN.Charts v" + chart.Version, chart.Text);
                    Assert.Single(Ui.All(chart).OfType<ZedGraphControl>());
                }
            });
        }

        [Fact]
        public void AChartDrawsAVectorAndAMatrixInEachType()
        {
            List<string> dialogs = OnUi(() =>
            {
                using (var chart = new Chart())
                {
                    chart.Show();
                    GraphPane pane = Ui.All(chart).OfType<ZedGraphControl>().Single().GraphPane;
                    Assert.Equal(new[] { "bar", "curve", "pie", "scatter" }, chart.ChartTypes);
                    foreach (string type in chart.ChartTypes)
                    {
                        chart.Type = type;
                        chart.Data = new double[] { 3, 1, 4 };
                        // Pie slices are read by value and other curves as x:y pairs; the vector 3
                        // 1 4 is expected as 1:3,2:1,3:4, with x counting from 1.
                        string drawn = string.Join(" ", pane.CurveList.Select(c => c is PieItem p ? p.Value.ToString() : string.Join(",", Enumerable.Range(0, c.Points.Count).Select(i => c.Points[i].X + ":" + c.Points[i].Y))));
                        Assert.Equal(type == "pie" ? "3 1 4" : "1:3,2:1,3:4", drawn);

                        // The host hands a matrix with the x values in its first row and a series in each further row.
                        chart.Data = new double[,] { { 10, 20, 30 }, { 3, 1, 4 }, { 2, 7, 1 } };
                        drawn = string.Join(" ", pane.CurveList.Select(c => string.Join(",", Enumerable.Range(0, c.Points.Count).Select(i => c.Points[i].X + ":" + c.Points[i].Y))));
                        // For x values 10 20 30 over rows 3 1 4 and 2 7 1, two series are
                        // expected: 10:3,20:1,30:4 and 10:2,20:7,30:1. A pie gets no curve and a
                        // message instead.
                        Assert.Equal(type == "pie" ? "" : "10:3,20:1,30:4 10:2,20:7,30:1", drawn);
                        Assert.Equal(type == "bar" ? typeof(BarItem) : type == "pie" ? null : typeof(LineItem), pane.CurveList.FirstOrDefault()?.GetType());
                    }
                }
            });
            // Across all four types, only the pie with matrix data shows a message.
            Assert.Equal(new[] { "The Pie chart type does not apply to matrix data!" }, dialogs);
        }

        [Fact]
        public void Chart3DUCAndChart3DOutsideTheAplInterpreterEndAtTheHostWarning()
        {
            Chart3DUC control = null;
            List<string> dialogs = OnUi(() =>
            {
                control = new Chart3DUC();
                // Chart3D ends in ObjectDisposedException, while Chart3DUC is created and then
                // found disposed; together they show two messages.
                Assert.Throws<ObjectDisposedException>(() => new Chart3D());
            });
            Assert.True(control.IsDisposed);
            Assert.Equal(2, dialogs.Count);
            Assert.All(dialogs, d => Assert.StartsWith(Warning, d));
        }

        [Fact]
        public void AplTesterNotValidWarnsAndAnswersTrueOutsideTheAplInterpreter()
        {
            bool notValid = false;
            List<string> dialogs = OnUi(() => notValid = new AplTester().NotValid());
            Assert.True(notValid);
            // The full message, with the current year, is the only one shown.
            Assert.Equal(Warning + "\nLC.Charts can't be used with APL+Win v\n\nLC.Charts -- Copyright © " + DateTime.Now.Year + " Sam Porter", Assert.Single(dialogs));
        }

        [Fact]
        public void AplCharactersConvertOnlyForTheAplInterpreter()
        {
            Assert.Equal("é", "é".ANSI2AV(false));
            // With true the text changes, and AV2ANSI(true) gives it back unchanged, for mixed
            // accented and symbol characters as well as for an empty string.
            Assert.NotEqual("é", "é".ANSI2AV(true));
            Assert.Equal("é", "é".ANSI2AV(true).AV2ANSI(true));
            Assert.Equal("Ça ¬ ä ú", "Ça ¬ ä ú".ANSI2AV(true).AV2ANSI(true));
            Assert.Equal("", "".AV2ANSI(true));
        }

        [Fact]
        public void ANestedVectorOfIntOrMixedRowsConvertsRowByRowInBothCopies()
        {
            // the host hands a nested vector as an object[] of rows, e.g. the grid of a response chart
            object ints = new object[] { new[] { 1, 2, 3 }, new[] { 4, 5 } };
            object mixed = new object[] { new object[] { 1, 2.5 }, new object[] { 3, 4, 5 } };
            var intRows = new[] { new double[] { 1, 2, 3 }, new double[] { 4, 5 } };
            var mixedRows = new[] { new double[] { 1, 2.5 }, new double[] { 3, 4, 5 } };
            Assert.Equal(intRows, Extensions.ConvertToDoubleDoubleVec(ints));
            Assert.Equal(mixedRows, Extensions.ConvertToDoubleDoubleVec(mixed));
            // The ChartNet copy must turn the same int and mixed rows into the same doubles.
            Assert.Equal(intRows, WELROFEN.ChartNet.Extensions.ConvertToDoubleDoubleVec(ints));
            Assert.Equal(mixedRows, WELROFEN.ChartNet.Extensions.ConvertToDoubleDoubleVec(mixed));
        }
    }
}
