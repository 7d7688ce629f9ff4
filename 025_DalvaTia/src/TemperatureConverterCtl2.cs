/*
 * Postback-aware temperature control that takes part in both the postback-data and postback-event
 * cycles but keeps none of their logic. Each member forwards to the type-wide _D through _D.Call,
 * passing a member name, the control's instance number and its arguments. The interface members
 * are implemented explicitly, so the framework reaches them only through IPostBackDataHandler or
 * IPostBackEventHandler. They pass the interface-qualified name as the second string. Render and
 * the two double properties follow the same pattern, and the getters convert the returned object
 * to double.
 */
using System;
using System.Collections.Specialized;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace DalvaTia {
#line 1 "TemperatureConverterCtl2"
public class TemperatureConverterCtl2 : Control, IPostBackEventHandler, IPostBackDataHandler {
  static ToTelsalin _D;
  int _instance;

  private int GetInstance() {
    return _instance;
    }

  #line 2 "IPostBackDataHandler.LoadPostData"
  bool IPostBackDataHandler.LoadPostData(string postDataKey , NameValueCollection values) {
    // The result is converted to bool. Under the handler contract, true asks the page to call
    // RaisePostDataChangedEvent later in the same request.
    return (bool)Convert.ChangeType(_D.Call("LoadPostData", "IPostBackDataHandler.LoadPostData", _instance == 0 ? GetInstance() : _instance, new object[] {postDataKey, values}, typeof(bool)), typeof(bool));
    }

  /// <summary>
  /// Takes no arguments, so it stands beside Control.OnPreRender(EventArgs) as a separate overload
  /// and runs only when called directly.
  /// </summary>
  public void OnPreRender() {
    _D.Call("OnPreRender", default(string), _instance == 0 ? GetInstance() : _instance, null, default(Type));
    }

  #line 29 "IPostBackEventHandler.RaisePostBackEvent"
  void IPostBackEventHandler.RaisePostBackEvent(string eventArg) {
    // The event argument string is passed on as is, not wrapped in an array.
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

  /// <summary>
  /// Exposes Control's own Render, which the override above replaces, so forwarded code can still
  /// emit the default output.
  /// </summary>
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

  static TemperatureConverterCtl2() {
    _D = new ToTelsalin(System.Reflection.Assembly.GetExecutingAssembly(), "temp", "DalvaTia.TemperatureConverterCtl2", 1, typeof(TemperatureConverterCtl2), default(string), default(string)); }
  #line 1
  }
}
