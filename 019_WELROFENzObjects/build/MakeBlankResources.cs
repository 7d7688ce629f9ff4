// Build step of WELROFEN.zObjects: the images, the icon and the APL fonts that
// WELROFEN.zObjects.Properties.Resources reads are not shipped. This writes the .resources file of
// that class with every name that the Resources*.cs pieces read, each mapped to a blank
// placeholder of the type the piece casts to (one blank bitmap, a blank icon, empty font data).
// Usage: mono MakeBlankResources.exe <out.resources> <piece.cs>...
using System;
using System.Drawing;
using System.IO;
using System.Resources;
using System.Text.RegularExpressions;

static class MakeBlankResources
{
    static int Main(string[] args)
    {
        var prop = new Regex(@"internal static (?:global::)?([\w.]+(?:\[\])?) \w+(?:\s|//.*)*\{(?:\s|//.*)*get(?:\s|//.*)*\{(?:\s|//.*)*object obj = ResourceManager\.GetObject\(""([^""]+)""");
        using (var w = new ResourceWriter(args[0]))
        {
            int n = 0;
            for (int i = 1; i < args.Length; i++)
                foreach (Match m in prop.Matches(File.ReadAllText(args[i])))
                {
                    string type = m.Groups[1].Value, name = m.Groups[2].Value;
                    if (type.EndsWith("Icon")) w.AddResource(name, BlankIcon());
                    else if (type == "byte[]") w.AddResource(name, new byte[0]);
                    else w.AddResource(name, new Bitmap(16, 16));
                    n++;
                }
            Console.WriteLine("MakeBlankResources: " + n + " blank resources");
        }
        return 0;
    }

    // A 16x16 32-bit icon, fully transparent.
    static Icon BlankIcon()
    {
        var ms = new MemoryStream();
        var b = new BinaryWriter(ms);
        b.Write((short)0); b.Write((short)1); b.Write((short)1);           // ICONDIR
        b.Write((byte)16); b.Write((byte)16); b.Write((byte)0); b.Write((byte)0);
        b.Write((short)1); b.Write((short)32); b.Write(40 + 16 * 16 * 4 + 16 * 4); b.Write(22);
        b.Write(40); b.Write(16); b.Write(32); b.Write((short)1); b.Write((short)32); // BITMAPINFOHEADER
        b.Write(0); b.Write(0); b.Write(0); b.Write(0); b.Write(0); b.Write(0);
        b.Write(new byte[16 * 16 * 4]);                                     // pixels
        b.Write(new byte[16 * 4]);                                          // AND mask
        ms.Position = 0;
        return new Icon(ms);
    }
}
