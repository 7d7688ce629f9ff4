/*
 * Tests the bridge parts in two ways. BridgeTests runs 009_part.exe under mono and checks the
 * lines it prints, then calls Primitives, DataBoundCollectionHandler and TemperatureConverterCtl2
 * directly in process. WebTests shares one WebHost process, which WebHostFixture starts on a free
 * loopback port, and sends GET requests and form posts to its pages and its service. Root finds
 * the solution folder by walking up from the test binaries to WELROFEN.slnx, and both the
 * executable paths and the host path are built from that folder.
 */
using System;
using System.Collections;
using System.Collections.Specialized;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Web.UI;
using APLClasses;
using DalvaTia;
using Telsalin.Data;
using Xunit;

public class BridgeTests
{
    /// <summary>
    /// If WELROFEN.slnx is in no folder above, d becomes null and the loop throws
    /// NullReferenceException.
    /// </summary>
    internal static string Root()
    {
        var d = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory);
        while (!File.Exists(Path.Combine(d.FullName, "WELROFEN.slnx")))
            d = d.Parent;
        return d.FullName;
    }

    [Fact]
    public void MainClass_prints_the_IOML_of_its_two_objects()
    {
        // The path is quoted so that spaces in it do not split the argument.
        var p = Process.Start(new ProcessStartInfo("mono", "\"" + Path.Combine(Root(), "009_part/bin/Debug/009_part.exe") + "\"")
        { UseShellExecute = false, RedirectStandardOutput = true });
        // The output is read to the end before WaitForExit, so a full pipe cannot stall the
        // process.
        string output = p.StandardOutput.ReadToEnd();
        p.WaitForExit();
        Assert.Equal(0, p.ExitCode);
        // RemoveEmptyEntries drops the empty piece after the final newline.
        Assert.Equal(new[] { "1", "1", "0", "3" }, output.Split(new[] { '\n' }, StringSplitOptions.RemoveEmptyEntries));
    }

    [Fact]
    public void IndexGen_in_its_three_forms_counts_from_the_objects_origin()
    {
        // IndexGen(3) yields 0, 1, 2, so counting starts at 0 here.
        var p = new Primitives(0, 3);
        Assert.Equal(new[] { 0, 1, 2 }, p.IndexGen(3));
        // Each cell of the 2 by 3 result holds its own index pair, so cell [1,2] holds {1,2}.
        int[,][] m = p.IndexGen(2, 3);
        Assert.Equal(new[] { 2, 3 }, new[] { m.GetLength(0), m.GetLength(1) });
        Assert.Equal(new[] { 1, 2 }, m[1, 2]);
        // The array form returns an Array whose rank equals the length of the shape, with cell
        // (1,2,3) holding {1,2,3}.
        Array a = p.IndexGen(new[] { 2, 3, 4 });
        Assert.Equal(3, a.Rank);
        Assert.Equal(new[] { 1, 2, 3 }, (int[])a.GetValue(1, 2, 3));
    }

    [Fact]
    public void A_bound_collection_raises_Reset_when_its_data_changes()
    {
        // Items are added through the explicit IList interface, the same path a binding takes.
        var h = new DataBoundCollectionHandler();
        ((IList)h).Add(1); // no subscriber yet: nothing is raised, nothing thrown
        NotifyCollectionChangedAction? seen = null;
        h.CollectionChanged += (s, e) => seen = e.Action;
        ((IList)h).Add(2);
        // Adding a single item raises Reset, not Add.
        Assert.Equal(NotifyCollectionChangedAction.Reset, seen);
    }

    [Fact]
    public void A_non_numeric_temperature_reads_back_as_the_code_converts_it()
    {
        var c = new TemperatureConverterCtl2();
        ((IPostBackDataHandler)c).LoadPostData("t", new NameValueCollection { { "t", "abc" }, { "t$F", "" } });
        ((IPostBackEventHandler)c).RaisePostBackEvent("C2F");
        Assert.Throws<FormatException>(() => c.CentigradeValue);      // the text stays as typed
        Assert.Throws<InvalidCastException>(() => c.FahrenheitValue); // no number to convert: empty
    }
}

public class WebHostFixture : IDisposable
{
    readonly Process host;
    public readonly string Url;

    public WebHostFixture()
    {
        // A free port is picked the same way as in Host.FreePort.
        var l = new TcpListener(IPAddress.Loopback, 0);
        l.Start();
        int port = ((IPEndPoint)l.LocalEndpoint).Port;
        l.Stop();
        host = Process.Start(new ProcessStartInfo("mono", "\"" + Path.Combine(BridgeTests.Root(), "stubs/WebHost/bin/Debug/WebHost.exe") + "\" " + port)
        { UseShellExecute = false, RedirectStandardOutput = true });
        // If the host ends before printing anything, ReadLine returns null, and the
        // null-conditional result fails the != true check too.
        if (host.StandardOutput.ReadLine()?.StartsWith("serving") != true)
        {
            // Dispose kills the process before the exception is thrown.
            Dispose();
            throw new InvalidOperationException("WebHost did not start");
        }
        // The rest of standard output is drained on a background task so that the host never
        // blocks writing to it.
        System.Threading.Tasks.Task.Run(() => host.StandardOutput.ReadToEnd());
        Url = "http://127.0.0.1:" + port + "/";
    }

    public void Dispose()
    {
        host.Kill();
        host.WaitForExit();
    }
}

/// <summary>
/// IClassFixture gives all the tests in this class one shared host.
/// </summary>
public class WebTests : IClassFixture<WebHostFixture>
{
    readonly string url;
    public WebTests(WebHostFixture f) => url = f.Url;

    string Get(string path) => new WebClient().DownloadString(url + path);

    string Post(string path, params string[] form)
    {
        // Both event fields start empty, and pairs in form with the same name overwrite them, as
        // the Ctl2 and Ctl3 posts do.
        var values = new NameValueCollection { { "__EVENTTARGET", "" }, { "__EVENTARGUMENT", "" } };
        // The form arguments are read as name and value pairs, so an odd count throws
        // IndexOutOfRangeException.
        for (int i = 0; i < form.Length; i += 2)
            values[form[i]] = form[i + 1];
        return Encoding.UTF8.GetString(new WebClient().UploadValues(url + path, values));
    }

    [Fact]
    public void Example_Add_over_HTTP_returns_the_sum() =>
        Assert.Contains(">5</int>", Post("Example.asmx/Add", "arg1", "2", "arg2", "3"));

    [Fact]
    public void SimpleCtl_renders() => Assert.Contains("<p class=\"SimpleCtl\">Hello from APL", Get("Default.aspx"));

    [Fact]
    public void Tutorial_index_renders_its_page_file_on_its_colour()
    {
        string page = Get("Tutorial.aspx");
        Assert.Contains("<div style=\"background-color:#ffffe0\"><h2>Lesson 1</h2>", page);
    }

    [Fact]
    public void Ctl1_buttons_convert_100_C_to_212_F_and_back()
    {
        // Ctl1 posts the button's own name, Ctl1$C2F or Ctl1$F2C, as a field, and 100 × 9 / 5 + 32
        // gives 212.
        Assert.Contains("value=\"212\" name=\"Ctl1$F\"", Post("Default.aspx", "Ctl1$C", "100", "Ctl1$F", "", "Ctl1$C2F", "C to F"));
        Assert.Contains("value=\"100\" name=\"Ctl1$C\"", Post("Default.aspx", "Ctl1$C", "", "Ctl1$F", "212", "Ctl1$F2C", "F to C"));
    }

    [Fact]
    public void Ctl2_postbacks_convert_100_C_to_212_F_and_back()
    {
        // Ctl2 names its event through __EVENTTARGET and __EVENTARGUMENT, and its centigrade field
        // is the bare name Ctl2.
        Assert.Contains("name=\"Ctl2$F\" value=\"212\"", Post("Default.aspx", "__EVENTTARGET", "Ctl2", "__EVENTARGUMENT", "C2F", "Ctl2", "100", "Ctl2$F", ""));
        Assert.Contains("name=\"Ctl2\" value=\"100\"", Post("Default.aspx", "__EVENTTARGET", "Ctl2", "__EVENTARGUMENT", "F2C", "Ctl2", "", "Ctl2$F", "212"));
    }

    [Fact]
    public void Ctl3_raises_Export_with_the_converted_pair() =>
        Assert.Contains("Exported: 100 C = 212 F", Post("Default.aspx", "__EVENTTARGET", "Ctl3", "__EVENTARGUMENT", "C2F", "Ctl3", "100", "Ctl3$F", ""));
}
