using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace WELROFEN.ChartNet;

/// <summary>
/// A RichTextBox that cannot be edited: MsgBox shows its message in one, so the text can be
/// selected and copied but not changed.
/// </summary>
[ComVisible(false)]
public class ReadOnlyRichTextBox : RichTextBox
{
    public ReadOnlyRichTextBox()
    {
        ReadOnly = true;
    }
}
