/*
 * Drives the zObjects controls through the test host. The host runs a script of lines such as new,
 * on, show, set, get, call, echo and wait, then returns its printed output: values as name = value
 * and subscribed events as event name(arguments). Each test builds a script and searches the
 * output for expected fragments, most also checking that no error appears. A theory covers the
 * main property and one event of each basic control. Further tests cover the APL text box, items
 * set twice, splitter panels, picture colours, tab pages, layout, the ribbon, links, context
 * menus, the icon picker and zDoc.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using Xunit;

namespace WELROFEN.zObjects.Tests
{
    /// <summary>Each GUI control: created by the host, placed on its form, its main property set and read, one of its events seen by the host.</summary>
    public class ControlTests
    {
        /// <summary>
        /// Each row gives the control, the event to subscribe, script lines and output fragments,
        /// both split at '|'. For example, zPanel's 255 reads back as (255 0 0), zMaskedTextBox's
        /// 12252020 under mask 00/00/0000 reads back as 12/25/2020, and zPictureBox's event is
        /// matched only up to its opening bracket.
        /// </summary>
        [Theory]
        [InlineData("zButton", "Click", "set x.zText 'Go'|get x.zText|call x.zPerformClick", "x.zText = 'Go'|event x.Click()")]
        [InlineData("zCheckBox", "CheckedChanged", "set x.zChecked true|get x.zChecked", "event x.CheckedChanged()|x.zChecked = true")]
        [InlineData("zCheckedListBox", "ItemCheck", "set x.zItems ('a' 'b')|call x.zSetItemChecked 1 true|call x.zGetItemChecked 1", "event x.ItemCheck(1; 1; 0)|x.zGetItemChecked = true")]
        [InlineData("zComboBox", "SelectedIndexChanged", "set x.zItems ('one' 'two')|set x.zSelectedIndex 1|get x.zText", "event x.SelectedIndexChanged()|x.zText = 'two'")]
        [InlineData("zDomainUpDown", "SelectedItemChanged", "set x.zItems ('x' 'y' 'z')|set x.zSelectedIndex 1|get x.zText", "event x.SelectedItemChanged()|x.zText = 'y'")]
        [InlineData("zLabel", "TextChanged", "set x.zText 'Hello'|get x.zText", "event x.TextChanged()|x.zText = 'Hello'")]
        [InlineData("zLinkLabel", "TextChanged", "set x.zText 'link'|get x.zText", "event x.TextChanged()|x.zText = 'link'")]
        [InlineData("zListBox", "SelectedIndexChanged", "set x.zItems ('one' 'two' 'three')|set x.zSelectedIndex 2|get x.zSelectedItem", "event x.SelectedIndexChanged()|x.zSelectedItem = 'three'")]
        [InlineData("zMaskedTextBox", "TextChanged", "set x.zMask '00/00/0000'|set x.zText '12252020'|get x.zText", "event x.TextChanged()|x.zText = '12/25/2020'")]
        [InlineData("zNumericUpDown", "ValueChanged", "set x.zValue 5|get x.zValue", "event x.ValueChanged()|x.zValue = 5")]
        [InlineData("zPanel", "BackColorChanged", "set x.zBackColor 255|get x.zBackColor", "event x.BackColorChanged()|x.zBackColor = (255 0 0)")]
        [InlineData("zPictureBox", "Invalidated", "echo set|set x.zImage 'Copy_16x16'|get x.zImage", "set\nevent x.Invalidated(|x.zImage = 'Copy_16x16'")]
        [InlineData("zRichTextBox", "TextChanged", "set x.zText 'rich'|get x.zText", "event x.TextChanged()|x.zText = 'rich'")]
        [InlineData("zSplitContainer", "SplitterMoved", "set x.zSplitterDistance 40|get x.zSplitterDistance", "event x.SplitterMoved(0; 0; 40; 0)|x.zSplitterDistance = 40")]
        [InlineData("zSplitterPanel", "BackColorChanged", "set x.zBackColor (0 0 255)|get x.zBackColor", "event x.BackColorChanged()|x.zBackColor = (0 0 255)")]
        [InlineData("zTextBox", "TextChanged", "set x.zText 'abc'|get x.zText", "event x.TextChanged()|x.zText = 'abc'")]
        [InlineData("zWebBrowser", "SizeChanged", "echo set|set x.zWhere (5 5 150 250)|get x.zWhere", "set\nevent x.SizeChanged()|x.zWhere = (5 5 150 250)")]
        public void ControlIsPlacedSetReadAndRaisesItsEvent(string control, string ev, string lines, string expected)
        {
            // Every script first creates the control as x, subscribes to the event and shows it,
            // then runs the row's lines; for zButton that makes six lines, ending in call
            // x.zPerformClick.
            string output = Host.Run(("new x WELROFEN.zObjects." + control + "|on x." + ev + "|show x 10 10 200 100|" + lines).Split('|'));
            Assert.DoesNotContain("error", output);
            // Fragments are searched anywhere, so their order is not checked, except where an echo
            // line such as 'set' is joined with \n to the event that must follow it directly.
            foreach (string e in expected.Split('|')) Assert.Contains(e, output);
        }

        [Fact]
        public void AplTextBoxTakesTheAplFontAtTheGivenSizeAndTellsTheKeyboard()
        {
            string output = Host.Run("new t WELROFEN.zObjects.zTextBox", "show t 10 10 100 25", "set t.zAplTextBox 1", "get t.zFont", "set t.zAplTextBox 16", "get t.zFont", "get t.zKeyboardName");
            // The font name may be any quoted text; zAplTextBox 1 is expected to give size 12, and
            // 16 to give size 16.
            Assert.Matches("t.zFont = \\('[^']+' 12 ", output);
            Assert.Matches("t.zFont = \\('[^']+' 16 ", output);
            Assert.Contains("t.zKeyboardName = '00000409'", output);
        }

        [Fact]
        public void AplTextBoxTypesTheAplCharacterOfAnAltKeyAndLeavesPlainKeysToTheBox()
        {
            // A user's key-down on the inner TextBox (obj), raised through its OnKeyDown.
            Type type = Assembly.LoadFrom(Path.Combine(Host.Root, "019_WELROFENzObjects/bin/Debug/WELROFEN.zObjects.dll")).GetType("WELROFEN.zObjects.zTextBox");
            object box = Activator.CreateInstance(type);
            type.GetProperty("zAplTextBox").SetValue(box, 1);
            object text = type.GetField("obj", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(box);
            // Builds KeyEventArgs from a Keys name such as 'Alt, D1', raises OnKeyDown on the
            // inner box, and returns SuppressKeyPress to show whether the box kept the key from
            // the TextBox.
            Func<string, object> keyDown = keys =>
            {
                Type args = text.GetType().Assembly.GetType("System.Windows.Forms.KeyEventArgs");
                object e = Activator.CreateInstance(args, Enum.Parse(text.GetType().Assembly.GetType("System.Windows.Forms.Keys"), keys));
                text.GetType().GetMethod("OnKeyDown", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(text, new[] { e });
                return args.GetProperty("SuppressKeyPress").GetValue(e);
            };
            // A plain A is left to the TextBox, while Alt+1 is suppressed and its APL character ¨
            // ends up in zText.
            Assert.Equal(false, keyDown("A"));
            Assert.Equal(true, keyDown("Alt, D1"));
            Assert.Equal("¨", type.GetProperty("zText").GetValue(box));
        }

        [Theory]
        [InlineData("zCheckedListBox")]
        [InlineData("zComboBox")]
        [InlineData("zDomainUpDown")]
        public void ItemsSetASecondTimeReplaceTheFirst(string control)
        {
            string output = Host.Run("new x WELROFEN.zObjects." + control, "set x.zItems ('a' 'b')", "set x.zItems ('b' 'c')", "get x.zItems");
            // Only the second list remains, not a merge of both.
            Assert.Contains("x.zItems = ('b' 'c')", output);
        }

        [Fact]
        public void SplitterPanelSetToAContainerPanelReportsThatPanelsEvents()
        {
            // zSetPanel ties p to panel 1 of sc through sc's handle, with @ passing the value of
            // sc.zHandle; each echo marks where the next event must appear.
            string output = Host.Run("new sc WELROFEN.zObjects.zSplitContainer", "show sc 10 10 200 100", "new p WELROFEN.zObjects.zSplitterPanel", "on p.BackColorChanged",
                "on p.Resize", "call p.zSetPanel @sc.zHandle 1", "echo set", "set p.zBackColor (0 0 255)", "echo move", "set sc.zSplitterDistance 60");
            Assert.Contains("set\nevent p.BackColorChanged()", output);
            // Moving the splitter resizes panel 1, so p reports Resize right after the marker.
            Assert.Contains("move\nevent p.Resize()", output);
        }

        [Fact]
        public void PictureColorsMakeTheTopLeftPixelsColourTransparent()
        {
            string dir = Host.Folder();
            // 1×1: red; 2×2: red at the top left, blue elsewhere.
            File.WriteAllBytes(Path.Combine(dir, "one.bmp"), Convert.FromBase64String("Qk06AAAAAAAAADYAAAAoAAAAAQAAAAEAAAABABgAAAAAAAQAAAATCwAAEwsAAAAAAAAAAAAAAAD/AA=="));
            File.WriteAllBytes(Path.Combine(dir, "four.bmp"), Convert.FromBase64String("Qk1GAAAAAAAAADYAAAAoAAAAAgAAAAIAAAABABgAAAAAABAAAAATCwAAEwsAAAAAAAAAAAAA/wAA/wAAAAAAAP//AAAAAA=="));
            // Both bitmaps are read with true as the second argument; the 1×1 image gives one
            // value, and the 2×2 image gives a matrix whose top-left cell alone differs from the
            // other three.
            string output = Host.Run("new pb WELROFEN.zObjects.zPictureBox", "call pb.zGetColors '" + dir + "/one.bmp' true", "call pb.zGetColors '" + dir + "/four.bmp' true");
            Assert.DoesNotContain("error", output);
            Assert.Contains("pb.zGetColors = [16777215]", output);
            Assert.Contains("pb.zGetColors = [16777215 16711680;\n 16711680 16711680]", output);
        }

        [Fact]
        public void TabPagesJoinTheTabControlAndSelectingOneIsReported()
        {
            // p1 subscribes to TextChanged before its text is set; the pages join tc by handle,
            // and the select marker precedes the index change that must raise
            // SelectedIndexChanged.
            string output = Host.Run("new tc WELROFEN.zObjects.zTabControl", "on tc.SelectedIndexChanged", "show tc 10 10 200 100",
                "new p1 WELROFEN.zObjects.zTabPage", "on p1.TextChanged", "set p1.zText 'One'", "new p2 WELROFEN.zObjects.zTabPage", "set p2.zText 'Two'",
                "call tc.zAddControl @p1.zHandle", "call tc.zAddControl @p2.zHandle", "get tc.zTabCount", "echo select", "set tc.zSelectedIndex 1", "get tc.zSelectedIndex");
            Assert.DoesNotContain("error", output);
            Assert.Contains("event p1.TextChanged()", output);
            Assert.Contains("tc.zTabCount = 2", output);
            Assert.Contains("select\nevent tc.SelectedIndexChanged()", output);
            Assert.Contains("tc.zSelectedIndex = 1", output);
        }

        [Fact]
        public void LayoutWithoutAnAffectedControlReachesTheHostAndTheControlStays()
        {
            // The wait lets layout run after both controls are shown, before their state is read
            // and lb is given items.
            string output = Host.Run("new cb WELROFEN.zObjects.zComboBox", "on cb.Layout", "show cb 10 10 150 25", "new lb WELROFEN.zObjects.zListBox", "on lb.Layout",
                "show lb 10 50 150 80", "wait 100", "get cb.IsDisposed", "get lb.IsDisposed", "set lb.zItems ('a' 'b')", "get lb.zItems");
            Assert.DoesNotContain("error", output);
            // Layout carries the inner control that raised it, null where an affected control
            // would be, and 'Bounds'; for cb that is the combo box's inner text box.
            Assert.Contains("event cb.Layout('System.Windows.Forms.ComboBox+ComboTextBox, Text: '; null; 'Bounds')", output);
            Assert.Contains("event lb.Layout('System.Windows.Forms.ListBox'; null; 'Bounds')", output);
            // The controls must survive the event and still take new items.
            Assert.Contains("cb.IsDisposed = false", output);
            Assert.Contains("lb.zItems = ('a' 'b')", output);
        }

        [Fact]
        public void RibbonElementsAreBuiltFromTheirNamesAndAClickIsReported()
        {
            // Element names join tab, panel and element with underscores. Text after § becomes a
            // shortcut, and the name with ~ is found as Home_Clipboard_Cut with empty text.
            // Controls.Find locates the buttons by name, the first context-menu item carries
            // CtrlV, and both a click on that item and a click on the button report the element.
            string output = Host.Run("new r WELROFEN.zObjects.zRibbon", "on r.RibbonElementClick", "show r 0 0 600 142", "call r.zAddTab 'Home'",
                "call r.zAddPanel 'Home_Clipboard' false", "call r.zAddButton 'Home_Clipboard_Paste§Ctrl+V' 'Paste_32x32' 'Paste' 'From the clipboard' ''",
                "call r.zAddButton 'Home_Clipboard_~Cut' 'Cut_16x16' '' '' ''", "wait 300",
                "ctl = get r.Controls", "paste = call ctl.Find 'Home_Clipboard_Paste' true", "cut = call ctl.Find 'Home_Clipboard_Cut' true",
                "get paste.0.Text", "get cut.0.Text", "items = get r.ContextMenu.MenuItems", "item = get items.Item 0", "get item.Shortcut", "call item.PerformClick",
                "echo button", "call paste.0.PerformClick", "call r.zAddButton 'Home_Clipboard_Paste' 'Paste_32x32' '' '' ''");
            Assert.Contains("paste.0.Text = 'Paste'", output);
            Assert.Contains("cut.0.Text = ''", output);
            Assert.Contains("item.Shortcut = CtrlV", output);
            Assert.Contains("event r.RibbonElementClick(('Home_Clipboard_Paste'))", output);
            Assert.Contains("button\nevent r.RibbonElementClick(('Home_Clipboard_Paste'))", output);
            // Adding an element under a name already in use shows up as an ArgumentException in
            // the output.
            Assert.Contains("ArgumentException", output);
        }

        [Fact]
        public void ClickedRibbonRadioButtonIsReportedCheckedAfterTheOneItClears()
        {
            string output = Host.Run("new r WELROFEN.zObjects.zRibbon", "on r.RibbonElementClick", "show r 0 0 600 142", "call r.zAddTab 'Home'",
                "call r.zAddPanel 'Home_View' false", "call r.zAddRadioButton 'Home_View_Day' '' '' '' '' true 'left'",
                "call r.zAddRadioButton 'Home_View_Week' '' '' '' '' false 'left'", "wait 300",
                "ctl = get r.Controls", "week = call ctl.Find 'Home_View_Week' true", "call week.0.PerformClick");
            Assert.DoesNotContain("error", output);
            // Clicking Week first reports Day as cleared with 'False', then Week as checked with
            // 'True', on consecutive lines.
            Assert.Contains("event r.RibbonElementClick(('Home_View_Day' 'False'))\nevent r.RibbonElementClick(('Home_View_Week' 'True'))", output);
        }

        [Fact]
        public void LinkLabelKeepsItsLinkWhenItsTextChanges()
        {
            string output = Host.Run("new x WELROFEN.zObjects.zLinkLabel", "show x 10 10 200 25", "set x.zText 'Home'",
                "set x.zLink 'http://127.0.0.1/home'", "set x.zText 'Home page'", "get x.zLink");
            // The link set before the text change is still read back after it.
            Assert.Contains("x.zLink = 'http://127.0.0.1/home'", output);
        }

        [Fact]
        public void ContextMenuReportsTheClickedItemWithItsParent()
        {
            // object('File' 'New' 'Close') makes File a submenu of New and Close, read back as a
            // nested list; Item 1 of the menu is File, and Item 0 of its submenu is New.
            string output = Host.Run("new cm WELROFEN.zObjects.zContextMenu", "on cm.ItemClicked", "set cm.zItems ('Open' object('File' 'New' 'Close'))",
                "get cm.zItems", "items = get cm.zPointer.MenuItems", "file = get items.Item 1", "sub = get file.MenuItems", "m = get sub.Item 0", "call m.PerformClick", "top = get items.Item 0", "call top.PerformClick");
            Assert.Contains("cm.zItems = ('Open' ('File' ('New' 'Close')))", output);
            // A submenu click reports the path from its parent, while a top-level click reports
            // only its own name.
            Assert.Contains("event cm.ItemClicked(('File' 'New'))", output);
            Assert.Contains("event cm.ItemClicked(('Open'))", output);
        }

        [Fact]
        public void IconPickerReportsTheSelectedIconWhenClosed()
        {
            string output = Host.Run("new f WELROFEN.zObjects.zSelectIconForm", "on f.ReportSelectedIcons", "show f", "wait 300",
                "lv = call f.Controls.Find 'lvIcons16' true", "tag = get lv.0.Items.0.Tag", "set lv.0.Items.0.Selected true", "close f");
            Assert.DoesNotContain("error", output);
            // Substring(19) skips 'lv.0.Items.0.Tag = ', leaving the tag as printed, which the
            // closing event must repeat.
            string tag = output.Split('\n').Single(l => l.StartsWith("lv.0.Items.0.Tag = ")).Substring(19);
            Assert.Contains("event f.ReportSelectedIcons((" + tag + "))", output);
        }

        [Fact]
        public void DocAndMainPropsDescribeTheWrappedClass()
        {
            // zDoc gives the signature of the member of that name, labelled as property, method or
            // event.
            string output = Host.Run("new b WELROFEN.zObjects.zButton", "call b.zDoc 'Text'", "call b.zDoc 'PerformClick'", "call b.zDoc 'Click'", "get b.MainProps");
            Assert.Contains("b.zDoc = ('Property: System.String Text { get; set; }')", output);
            Assert.Contains("b.zDoc = ('Method: System.Void PerformClick()')", output);
            Assert.Contains("b.zDoc = ('Event: event Click(System.Object sender, System.EventArgs e)')", output);
            // Only the start of MainProps is checked: a nested list whose first row begins with
            // AutoEllipsis and DialogResult.
            Assert.Contains("b.MainProps = (('AutoEllipsis' 'DialogResult'", output);
        }
    }
}
