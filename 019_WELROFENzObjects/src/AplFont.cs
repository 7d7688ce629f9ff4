using System;
using System.Drawing;
using System.Drawing.Text;
using System.Runtime.InteropServices;
using WELROFEN.zObjects.Properties;

namespace WELROFEN.zObjects
{
    /// <summary>
    /// The APL font of the APL text boxes, loaded from the Apl385 font data in the resources.
    /// Where that data is empty (the font is not shipped), a monospaced font stands in.
    /// </summary>
    public static class AplFont
    {
        static PrivateFontCollection fonts;

        public static Font GetAplFont(int size)
        {
            if (fonts == null)
            {
                fonts = new PrivateFontCollection();
                byte[] data = Resources.Apl385;
                if (data != null && data.Length > 0)
                {
                    IntPtr p = Marshal.AllocCoTaskMem(data.Length);
                    Marshal.Copy(data, 0, p, data.Length);
                    fonts.AddMemoryFont(p, data.Length);
                }
            }
            FontFamily family = fonts.Families.Length > 0 ? fonts.Families[0] : FontFamily.GenericMonospace;
            return new Font(family, size);
        }
    }
}
