/*
 * Provides COM-callable helpers that report installed .NET Framework versions from the local
 * machine registry, measure rendered text, and play Windows system sounds. zGetDotNetVersion
 * builds a multi-line report, one "\r"-separated line per version key, from the NDP registry tree.
 * It then calls zGetLatestDotNetVersion, which maps the v4 Full Release number to a version
 * string, and appends that result as a final line when it is not empty. zGetTextSize and
 * zPlaySystemSound hold no state and can be called in any order.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Drawing;
using System.Media;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Microsoft.Win32;

namespace WELROFEN.zObjects
{
  [ClassInterface(ClassInterfaceType.None)]
  [ComSourceInterfaces(typeof(IzUtilsEvents))]
  [Guid("E4B6441C-4320-4372-A869-0DC82C219B66")]
  [ProgId("WELROFEN.zObjects.zUtils")]
  public class zUtils : IzUtils
  {
    [Display(Name = "zGetLatestDotNetVersion", Description = @"
Syntax:  result←'obj'⎕wi'*zGetLatestDotNetVersion'
result:  a string indicating the precise latest .Net Framework version installed on the machine
Example:
       'ut'⎕wi'*Create' 'znetUtils'
       'ut'⎕wi'*zGetLatestDotNetVersion'
")]
    public string zGetLatestDotNetVersion()
    {
      // Reads the 32-bit registry view of HKEY_LOCAL_MACHINE, so the same v4 Full key is read
      // whichever bitness the host process has.
      using (RegistryKey ndpKey = RegistryKey.OpenBaseKey(Microsoft.Win32.RegistryHive.LocalMachine, RegistryView.Registry32).OpenSubKey(@"SOFTWARE\Microsoft\NET Framework Setup\NDP\v4\Full\"))
      {
        if (ndpKey != null && ndpKey.GetValue("Release") != null)
        {
          // A Release value below the lowest listed number yields "", and the same holds
          // when the key or the value is absent.
          int releaseKey = (int)ndpKey.GetValue("Release");
          // Thresholds are tested from highest to lowest, so the first match gives the newest
          // version at or below the Release value; for example 528049 fails 533320 but passes
          // 528040 and returns "4.8".
          if (releaseKey >= 533320)
            return "4.8.1";
          if (releaseKey >= 528040)
            return "4.8";
          if (releaseKey >= 461808)
            return "4.7.2";
          if (releaseKey >= 461308)
            return "4.7.1";
          if (releaseKey >= 460798)
            return "4.7";
          if (releaseKey >= 394747)
            return "4.6.2";
          if (releaseKey >= 394254)
            return "4.6.1";
          if (releaseKey >= 393295)
            return "4.6";
          if (releaseKey >= 379893)
            return "4.5.2";
          if (releaseKey >= 378675)
            return "4.5.1";
          if (releaseKey >= 378389)
            return "4.5";
          return "";
        }
        return "";
      }
    }

    [Display(Name = "zGetDotNetVersion", Description = @"
Syntax:  result←'obj'⎕wi'*zGetDotNetVersion'
result:  a string indicating the precise .Net Framework version installed on the machine
Example:
       'ut'⎕wi'*Create' 'znetUtils'
       'ut'⎕wi'*zGetDotNetVersion'
v2.0.50727  2.0.50727.4927  SP2
v3.0  3.0.30729.4926  SP2
v3.5  3.5.30729.4926  SP1
v4
  Client  4.6.01038
  Full  4.6.01038
v4.0
  Client  4.0.0.0
")]
    public string zGetDotNetVersion()
    {
      string ver = "";

      using (RegistryKey ndpKey = RegistryKey.OpenRemoteBaseKey(Microsoft.Win32.RegistryHive.LocalMachine, "").OpenSubKey(@"SOFTWARE\Microsoft\NET Framework Setup\NDP\"))
      {
        // Only subkeys whose names start with "v" are version entries; other names under NDP are
        // skipped.
        foreach (string versionKeyName in ndpKey.GetSubKeyNames())
        {
          if (versionKeyName.StartsWith("v"))
          {
            RegistryKey versionKey = ndpKey.OpenSubKey(versionKeyName);
            string name = (string)versionKey.GetValue("Version", "");
            // SP and Install go through ToString because they may be stored as numbers, whereas
            // Version is cast directly to string.
            string sp = versionKey.GetValue("SP", "").ToString();
            string install = versionKey.GetValue("Install", "").ToString();
            // A key with no Install value is listed with its Version alone. A key with Install "1"
            // and an SP value is listed with the SP appended, and a key with Install set but no SP
            // is not listed at this level.
            if (install == "") //no install info, get the value from version key
              ver = ver + "\r" + versionKeyName + "  " + name;
            else
            {
              if (sp != "" && install == "1")
              {
                ver = ver + "\r" + versionKeyName + "  " + name + "  SP" + sp;
              }
            }
            // A version key that carries its own Version is fully described by it; only keys
            // without one, such as v4, are expanded into their children.
            if (name != "")
            {
              continue;
            }
            foreach (string subKeyName in versionKey.GetSubKeyNames())
            {
              RegistryKey subKey = versionKey.OpenSubKey(subKeyName);
              // sp is refreshed only when the child has a Version, so a child without one keeps
              // the SP value left from its parent or an earlier sibling.
              name = (string)subKey.GetValue("Version", "");
              if (name != "")
                sp = subKey.GetValue("SP", "").ToString();
              install = subKey.GetValue("Install", "").ToString();
              // A child with no Install value is reported under the parent key name rather than
              // its own, while installed children are indented by two spaces under their own
              // names.
              if (install == "") //no install info, get the value from version key
                ver = ver + "\r" + versionKeyName + "  " + name;
              else
              {
                if (sp != "" && install == "1")
                {
                  ver = ver + "\r  " + subKeyName + "  " + name + "  SP" + sp;
                }
                else if (install == "1")
                {
                  ver = ver + "\r  " + subKeyName + "  " + name;
                }
              }
            }
          }
        }
      }
      // Every line was prefixed with "\r", so dropping the first character removes the leading
      // separator.
      ver = ver.Substring(1);
      string latestversion = zGetLatestDotNetVersion();
      if (latestversion != "")
        ver = ver + "\rLatest version installed: " + latestversion;
      return ver;
    }

    [Display(Name = "zGetTextSize", Description = @"
Syntax:  result←'obj'⎕wi'*zGetTextSize'text font maxWidth
text: a character vector possibly including ⎕tcnl's
font: a font specification (similar as APL font property)
      or '' if the default system font should be used
maxWidth: the maximum acceptable width
result:  an integer vector (height, width)
Example:
       'ut'⎕wi'*Create' 'znetUtils'
       'ut'⎕wi'*zGetTextSize'longText '' 400
212 390
       'ut'⎕wi'*zGetTextSize'longText ('APL2000'9) 400
276 432
")]
    public int[] zGetTextSize(string text, object font, int maxWidth)
    {
      System.Drawing.SizeF size;
      // Only an empty string selects the default font; any other value, including a non-empty
      // string, goes through Converters.ObjectToFont.
      if (font is String && (String)font == "")  // use default font
        size = TextRenderer.MeasureText(text, SystemFonts.DefaultFont, new Size(maxWidth, 0));
      else
      {
        var fnt = Converters.ObjectToFont(font);
        // The proposed size passes maxWidth with zero height, so height is not limited.
        size = TextRenderer.MeasureText(text, fnt, new Size(maxWidth, 0));
      }
      var height = (int)Math.Ceiling(size.Height);
      var width = (int)Math.Ceiling(size.Width);
      // Height comes first, matching the order in the documented result.
      return new int[] { height, width };
    }

    [Display(Name = "zPlaySystemSound", Description = @"
Syntax:  'obj'⎕wi'*zPlaySystemSound'sound
sound: the name (case insensitive) of the sound to play (one of:  Asterisk, Beep, Exclamation, Hand, Question)
Example:
       'ut'⎕wi'*Create' 'znetUtils'('*zPlaySystemSound' 'question')
")]
    public void zPlaySystemSound(string sound)
    {
      // Trimming and lowercasing make " Question " and "QUESTION" match the same case; names not
      // listed play nothing and raise no error.
      switch (sound.Trim().ToLower())
      {
        case "asterisk":
          SystemSounds.Asterisk.Play();
          break;
        case "beep":
          SystemSounds.Beep.Play();
          break;
        case "exclamation":
          SystemSounds.Exclamation.Play();
          break;
        case "hand":
          SystemSounds.Hand.Play();
          break;
        case "question":
          SystemSounds.Question.Play();
          break;
      }
    }

    private string[] CustomProps()
    {
      return new string[] { };
    }

    private string[] CustomMethods()
    {
      // The names of the custom methods this class adds.
      return new string[] { "zGetDotNetVersion", "zGetTextSize", "zPlaySystemSound" };
    }
  }
}
