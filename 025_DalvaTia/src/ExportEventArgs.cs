using System;

namespace DalvaTia {
/// <summary>
/// The pair of values that TemperatureConverterCtl3 hands on with its Export event.
/// </summary>
public class ExportEventArgs : EventArgs {
  public ExportEventArgs(double centigradeValue, double fahrenheitValue) {
    CentigradeValue = centigradeValue;
    FahrenheitValue = fahrenheitValue;
    }

  public double CentigradeValue { get; }
  public double FahrenheitValue { get; }
  }
}
