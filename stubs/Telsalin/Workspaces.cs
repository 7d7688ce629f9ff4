// Stand-in for the APL workspaces that the bridged classes load (part of the Telsalin stand-in):
// aplclasses5 (APLClasses.Primitives), eg2 (APLServices.Example), temp (the DalvaTia controls) and
// tutorial (Tutorial.index). An instance is a namespace of fields; get_X/set_X read and write field X,
// and every other function computes its answer from its arguments and the instance's fields.
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

abstract class Workspace
{
    public static Workspace Load(string name, string className)
    {
        switch (name)
        {
            case "aplclasses5": return new PrimitivesWs();
            case "eg2": return new ExampleWs();
            case "temp": return className == "DalvaTia.SimpleCtl" ? (Workspace)new SimpleCtlWs() : new TemperatureWs();
            case "tutorial": return new TutorialWs();
        }
        throw new FileNotFoundException("WS NOT FOUND: " + name);
    }

    public virtual Dictionary<string, object> New(Type type, object[] args) =>
        new Dictionary<string, object> { ["class"] = type };

    public object Run(string fn, Dictionary<string, object> ns, object[] args)
    {
        string field = fn.Length > 4 ? fn.Substring(4) : "";
        if (fn.StartsWith("get_") && ns.ContainsKey(field))
            return ns[field];
        if (fn.StartsWith("set_") && ns.ContainsKey(field))
        {
            ns[field] = args[0];
            return null;
        }
        return Function(fn, ns, args);
    }

    protected abstract object Function(string fn, Dictionary<string, object> ns, object[] args);

    protected static Exception ValueError(string fn) => new MissingMethodException("VALUE ERROR: " + fn);

    // The .NET control that an instance of a control class stands for: the first one of its class on
    // the page being served (every instance of these classes is number 0).
    protected static Control Self(Dictionary<string, object> ns) =>
        Find(HttpContext.Current?.Handler as Control, (Type)ns["class"]);

    static Control Find(Control c, Type t)
    {
        if (c == null || t.IsInstanceOfType(c))
            return c;
        foreach (Control k in c.Controls)
            if (Find(k, t) is Control f)
                return f;
        return null;
    }
}

// aplclasses5: an instance keeps its own index origin (IO) and migration level (ML), 1 and 1 by default.
class PrimitivesWs : Workspace
{
    public override Dictionary<string, object> New(Type type, object[] args)
    {
        var ns = base.New(type, args);
        ns["IO"] = args.Length > 0 ? Convert.ToInt32(args[0]) : 1;
        ns["ML"] = args.Length > 1 ? Convert.ToInt32(args[1]) : 1;
        return ns;
    }

    protected override object Function(string fn, Dictionary<string, object> ns, object[] args)
    {
        int io = (int)ns["IO"];
        switch (fn)
        {
            case "GetIOML":
                return new[] { io, (int)ns["ML"] };
            case "IndexGen1":
                return Enumerable.Range(io, Convert.ToInt32(args[0])).ToArray();
            case "IndexGen2":
                var m = new int[Convert.ToInt32(args[0]), Convert.ToInt32(args[1])][];
                for (int i = 0; i < m.GetLength(0); i++)
                    for (int j = 0; j < m.GetLength(1); j++)
                        m[i, j] = new[] { i + io, j + io };
                return m;
            case "IndexGen3":
                var shape = (int[])args[0];
                var r = Array.CreateInstance(typeof(int[]), shape);
                var idx = new int[shape.Length];
                for (int n = 0; n < r.Length; n++)
                {
                    r.SetValue(idx.Select(k => k + io).ToArray(), idx);
                    for (int a = idx.Length - 1; a >= 0 && ++idx[a] == shape[a]; a--)
                        idx[a] = 0;
                }
                return r;
        }
        throw ValueError(fn);
    }
}

// eg2: the web service's functions.
class ExampleWs : Workspace
{
    protected override object Function(string fn, Dictionary<string, object> ns, object[] args)
    {
        if (fn == "Add")
            return Convert.ToInt32(args[0]) + Convert.ToInt32(args[1]);
        throw ValueError(fn);
    }
}

// temp, class SimpleCtl: renders one line.
class SimpleCtlWs : Workspace
{
    protected override object Function(string fn, Dictionary<string, object> ns, object[] args)
    {
        if (fn != "Render")
            throw ValueError(fn);
        ((HtmlTextWriter)args[0]).Write("<p class=\"SimpleCtl\">Hello from APL, " +
            DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture) + "</p>");
        return null;
    }
}

// temp, classes TemperatureConverterCtl1/2/3: two fields, a centigrade and a fahrenheit value. A value
// typed in is kept as a number when it reads as one, as its text when not, and as nothing when empty;
// a conversion from a value that is no number leaves nothing in the other field.
class TemperatureWs : Workspace
{
    public override Dictionary<string, object> New(Type type, object[] args)
    {
        var ns = base.New(type, args);
        ns["CentigradeValue"] = 0.0;
        ns["FahrenheitValue"] = 32.0;
        ns["changed"] = null;
        return ns;
    }

    protected override object Function(string fn, Dictionary<string, object> ns, object[] args)
    {
        switch (fn)
        {
            case "CreateChildControls": // Ctl1: two text boxes and two buttons
                var ctl = Self(ns);
                ctl.Controls.Add(new TextBox { ID = "C", Text = Show(ns["CentigradeValue"]) });
                ctl.Controls.Add(new LiteralControl(" &#176;C "));
                ctl.Controls.Add(new TextBox { ID = "F", Text = Show(ns["FahrenheitValue"]) });
                ctl.Controls.Add(new LiteralControl(" &#176;F "));
                foreach (var b in new[] { "C2F", "F2C" })
                {
                    var btn = new Button { ID = b, Text = b.Replace("2", " to ") };
                    btn.Click += (EventHandler)Delegate.CreateDelegate(typeof(EventHandler), ctl, b + "ConvertBtn_Click");
                    ctl.Controls.Add(btn);
                }
                return null;
            case "C2FConvertBtn_Click":
            case "F2CConvertBtn_Click":
                var owner = ((Control)args[0]).NamingContainer;
                ns["CentigradeValue"] = Value(((TextBox)owner.FindControl("C")).Text);
                ns["FahrenheitValue"] = Value(((TextBox)owner.FindControl("F")).Text);
                Convert(ns, fn[0] == 'C');
                ((TextBox)owner.FindControl("C")).Text = Show(ns["CentigradeValue"]);
                ((TextBox)owner.FindControl("F")).Text = Show(ns["FahrenheitValue"]);
                return null;
            case "LoadPostData": // Ctl2/3: the centigrade box is named by the control's key, the other key$F
                string key = (string)args[0];
                var values = (NameValueCollection)args[1];
                object c = Value(values[key]), f = Value(values[key + "$F"]);
                bool cChanged = !Equals(c, ns["CentigradeValue"]), fChanged = !Equals(f, ns["FahrenheitValue"]);
                ns["changed"] = cChanged != fChanged ? (object)cChanged : null;
                ns["CentigradeValue"] = c;
                ns["FahrenheitValue"] = f;
                return cChanged || fChanged;
            case "RaisePostDataChangedEvent": // where only one value changed to a number, convert from it
                if (ns["changed"] is bool fromC && ns[fromC ? "CentigradeValue" : "FahrenheitValue"] is double)
                    Convert(ns, fromC);
                return null;
            case "RaisePostBackEvent": // a button: C2F or F2C; Ctl3 then exports the pair
                if ((string)args[0] == "C2F" || (string)args[0] == "F2C")
                    Convert(ns, (string)args[0] == "C2F");
                var me = Self(ns);
                if (me != null && me.GetType().GetMethod("RaiseExport") is var raise && raise != null
                    && ns["CentigradeValue"] is double && ns["FahrenheitValue"] is double)
                    raise.Invoke(me, new[] { me, Activator.CreateInstance(me.GetType().Assembly.GetType("DalvaTia.ExportEventArgs"),
                        ns["CentigradeValue"], ns["FahrenheitValue"]) });
                return null;
            case "Render": // Ctl2/3
                var self = Self(ns);
                var o = (HtmlTextWriter)args[0];
                o.Write("<span id=\"" + self.ClientID + "\">");
                o.Write("<input type=\"text\" name=\"" + self.UniqueID + "\" value=\"" + HttpUtility.HtmlAttributeEncode(Show(ns["CentigradeValue"])) + "\" /> &#176;C ");
                o.Write("<input type=\"text\" name=\"" + self.UniqueID + "$F\" value=\"" + HttpUtility.HtmlAttributeEncode(Show(ns["FahrenheitValue"])) + "\" /> &#176;F ");
                foreach (var b in new[] { "C2F", "F2C" })
                    o.Write("<input type=\"button\" value=\"" + b.Replace("2", " to ") + "\" onclick=\"" +
                        HttpUtility.HtmlAttributeEncode(self.Page.ClientScript.GetPostBackEventReference(self, b)) + "\" />");
                o.Write("</span>");
                return null;
        }
        throw ValueError(fn);
    }

    static object Value(string text) =>
        string.IsNullOrEmpty(text) ? null
        : double.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out double d) ? d : (object)text;

    static string Show(object v) => v is double d ? d.ToString("0.##", CultureInfo.InvariantCulture) : (string)v ?? "";

    static void Convert(Dictionary<string, object> ns, bool toF)
    {
        object from = ns[toF ? "CentigradeValue" : "FahrenheitValue"];
        ns[toF ? "FahrenheitValue" : "CentigradeValue"] = from is double d ? (object)(toF ? d * 9 / 5 + 32 : (d - 32) * 5 / 9) : null;
    }
}

// tutorial, class index: shows the page file of its directory on its background colour.
class TutorialWs : Workspace
{
    public override Dictionary<string, object> New(Type type, object[] args)
    {
        var ns = base.New(type, args);
        foreach (var f in new[] { "Directory", "ExplanationFile", "PageBack", "PageFile", "bgcolor" })
            ns[f] = "";
        return ns;
    }

    protected override object Function(string fn, Dictionary<string, object> ns, object[] args)
    {
        if (fn != "Render")
            throw ValueError(fn);
        var o = (HtmlTextWriter)args[0];
        string dir = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, (string)ns["Directory"]);
        o.Write("<div style=\"background-color:" + HttpUtility.HtmlAttributeEncode((string)ns["bgcolor"]) + "\">");
        o.Write(File.ReadAllText(Path.Combine(dir, (string)ns["PageFile"])));
        o.Write("</div>");
        return null;
    }
}
