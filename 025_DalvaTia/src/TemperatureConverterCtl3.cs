/*
 * Postback temperature control whose members each hand a name, the instance number and their
 * arguments to the shared _D through _D.Call. It also keeps an Export event in this class. That
 * event stores a single delegate in _export. Adding a handler replaces the stored one, and
 * removing a handler clears it, whichever handler is named. RaiseExport invokes the stored
 * delegate and does nothing when none is stored.
 */
using System;
using System.Collections.Specialized;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace DalvaTia {
#line 1 "TemperatureConverterCtl3"
public partial class TemperatureConverterCtl3 : Control, IPostBackEventHandler, IPostBackDataHandler {
  static ToTelsalin _D;
  int _instance;
  /// <summary>
  /// Sole store behind the Export event. Null means no handler is attached.
  /// </summary>
  ExportDelegate _export;

  private int GetInstance() {
    return _instance;
    }

  #line 2 "IPostBackDataHandler.LoadPostData"
  bool IPostBackDataHandler.LoadPostData(string postDataKey , NameValueCollection values) {
    // The returned object is converted to bool. A true result leads the page to call
    // RaisePostDataChangedEvent later.
    return (bool)Convert.ChangeType(_D.Call("LoadPostData", "IPostBackDataHandler.LoadPostData", _instance == 0 ? GetInstance() : _instance, new object[] {postDataKey, values}, typeof(bool)), typeof(bool));
    }

  public void OnPreRender() {
    _D.Call("OnPreRender", default(string), _instance == 0 ? GetInstance() : _instance, null, default(Type));
    }

  #line 29 "IPostBackEventHandler.RaisePostBackEvent"
  void IPostBackEventHandler.RaisePostBackEvent(string eventArg) {
    _D.Call("RaisePostBackEvent", "IPostBackEventHandler.RaisePostBackEvent", _instance == 0 ? GetInstance() : _instance, eventArg, default(Type));
    }

  #line 13 "IPostBackDataHandler.RaisePostDataChangedEvent"
  void IPostBackDataHandler.RaisePostDataChangedEvent() {
    _D.Call("RaisePostDataChangedEvent", "IPostBackDataHandler.RaisePostDataChangedEvent", _instance == 0 ? GetInstance() : _instance, null, default(Type));
    }

  #line 3 "Render"
  protected override void Render(HtmlTextWriter output) {
    _D.Call("Render", default(string), _instance == 0 ? GetInstance() : _instance, output, default(Type));
    }

  public virtual void __na36643f550c126d906f87486(HtmlTextWriter r) {
    base.Render(r);
    }

  public double CentigradeValue { 
    #line 33 "CentigradeValue"
    get { 
      return (double)Convert.ChangeType(_D.Call("get_CentigradeValue", "CentigradeValue", _instance == 0 ? GetInstance() : _instance, null, typeof(double)), typeof(double));
      }
    set { 
      _D.Call("set_CentigradeValue", "CentigradeValue", _instance == 0 ? GetInstance() : _instance, value, default(Type));
      }
    #line 33
    }

  public double FahrenheitValue { 
    #line 34 "FahrenheitValue"
    get { 
      return (double)Convert.ChangeType(_D.Call("get_FahrenheitValue", "FahrenheitValue", _instance == 0 ? GetInstance() : _instance, null, typeof(double)), typeof(double));
      }
    set { 
      _D.Call("set_FahrenheitValue", "FahrenheitValue", _instance == 0 ? GetInstance() : _instance, value, default(Type));
      }
    #line 34
    }

  public delegate void ExportDelegate(object sender , ExportEventArgs e);
  public event ExportDelegate Export {
    #line 35 "Export"
    // Ignores the handler passed in and clears whichever one is stored, so removing A after adding
    // B also drops B.
    remove { 
      _export = null;
      }
    add { 
      // This goes through the remove accessor above, which sets _export to null before the new
      // value is stored. Adding A and then B therefore leaves only B to run.
      Export -= value;
      _export = value;
      }
      #line 35
    }

  #line 36 "RaiseExport"
  public void RaiseExport(object sender , ExportEventArgs e) {
    // Without this check, raising the event with no handler attached would throw a
    // NullReferenceException.
    if (_export == null) {
      return;
      }
    _export(sender, e);
    }

  static TemperatureConverterCtl3() {
    // Runs once per type before first use, so _D exists before any forwarding member of any
    // instance can run.
    _D = new ToTelsalin(System.Reflection.Assembly.GetExecutingAssembly(), "temp", "DalvaTia.TemperatureConverterCtl3", 1, typeof(TemperatureConverterCtl3), default(string), default(string)); }
  #line 1
  }
}
