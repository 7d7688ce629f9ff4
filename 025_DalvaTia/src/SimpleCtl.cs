using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace DalvaTia {
/// <summary>
/// Every override hands its work to the interpreter through the static ToTelsalin bridge, passing the
/// member name, this control's instance number and the arguments.
/// </summary>
public class SimpleCtl : Control {
  static ToTelsalin _D;
  int _instance;

  private int GetInstance() {
    return _instance;
    }

  #line 1 "Render"
  protected override void Render(HtmlTextWriter output) {
    _D.Call("Render", default(string), _instance == 0 ? GetInstance() : _instance, output, default(Type));
    }

  /// <summary>
  /// Gives the bridge a way to reach the base Control rendering, which the Render override
  /// bypasses.
  /// </summary>
  public virtual void __na36643f550c126d906f87486(HtmlTextWriter r) {
    base.Render(r);
    }

  /// <summary>
  /// Runs once per type, so all instances share one bridge.
  /// </summary>
  static SimpleCtl() {
    _D = new ToTelsalin(System.Reflection.Assembly.GetExecutingAssembly(), "temp", "DalvaTia.SimpleCtl", 1, typeof(SimpleCtl), default(string), default(string)); }
  #line 1
  }
}
