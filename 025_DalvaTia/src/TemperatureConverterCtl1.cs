/*
 * Temperature-conversion control whose members hold no logic of their own. Each one calls _D.Call
 * with a member name, an optional second name, the instance number, its arguments and, for
 * getters, the Type expected back. The static constructor builds _D once for the type, so every
 * instance shares it and is told apart only by the number it passes.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace DalvaTia {
#line 1 "TemperatureConverterCtl1"
public class TemperatureConverterCtl1 : Control, INamingContainer {
  static ToTelsalin _D;
  int _instance;

  private int GetInstance() {
    return _instance;
    }

  #line 1 "C2FConvertBtn_Click"
  public void C2FConvertBtn_Click(object args , EventArgs r) {
    // Either branch yields _instance, since GetInstance only returns that field. The two event
    // arguments travel as one object array.
    _D.Call("C2FConvertBtn_Click", default(string), _instance == 0 ? GetInstance() : _instance, new object[] {args, r}, default(Type));
    }

  #line 1 "CreateChildControls"
  protected override void CreateChildControls() {
    // Passes null because there are no arguments to forward.
    _D.Call("CreateChildControls", default(string), _instance == 0 ? GetInstance() : _instance, null, default(Type));
    }

  /// <summary>
  /// Public so forwarded code can still run Control's own CreateChildControls, which the override
  /// above replaces.
  /// </summary>
  public virtual void __nac7420a4893900c70014b52e() {
    base.CreateChildControls();
    }

  #line 1 "F2CConvertBtn_Click"
  public void F2CConvertBtn_Click(object args , EventArgs r) {
    _D.Call("F2CConvertBtn_Click", default(string), _instance == 0 ? GetInstance() : _instance, new object[] {args, r}, default(Type));
    }

  #line 1 "Init"
  public void Init() {
    _D.Call("Init", default(string), _instance == 0 ? GetInstance() : _instance, null, default(Type));
    }

  public double CentigradeValue { 
    #line 33 "CentigradeValue"
    get { 
      // Convert.ChangeType turns whatever Call returns into a double, e.g. an int 25 becomes 25.0.
      // A null result throws instead of giving 0.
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

  static TemperatureConverterCtl1() {
    _D = new ToTelsalin(System.Reflection.Assembly.GetExecutingAssembly(), "temp", "DalvaTia.TemperatureConverterCtl1", 1, typeof(TemperatureConverterCtl1), default(string), default(string)); }
  #line 1
  }
}
