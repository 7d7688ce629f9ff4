/*
 * Settable record pairing a C# type with an Apl type, the method names converting each way, and a
 * convertibility flag.
 */
#pragma warning disable

namespace WELROFEN.zObjects
{
    public class ConversionInfo
    {
        public string CsType { get; set; }
        public string AplType { get; set; }
        public string CsToAplMethod { get; set; }
        public string AplToCsMethod { get; set; }
        public bool CanConvert { get; set; }
    }
}
