/// <summary>
/// Holds the Fody and Costura version strings as internal constants.
/// </summary>
internal class ProcessedByFody
{
   internal const string FodyVersion = "2.0.6";
   internal const string Costura = "1.4.1.0";
}
