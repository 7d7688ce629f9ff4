/*
 * Shows a searchable picker for the images embedded as resources in the running assembly, and
 * reports the resource names the user picks to its caller, who may be a COM client. On load,
 * GetImageList reads the images, GetTerms builds a word list from their names, and BuildImageLists
 * sorts each image into a 16-pixel or a larger set. Typing in the search box filters the names,
 * choosing terms selects matching names, and DisplayIcons shows the selected names as tiles in two
 * list views. ReportSelectedIcons fires on a double-click with one name and on close with every
 * selected name. While the form is active it holds global hot keys and turns off full-window
 * dragging, and it gives both back when deactivated.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO.Compression;
using System.Reflection;
using System.Windows.Forms;
using System.Text.RegularExpressions;
using System.Runtime.InteropServices;
using System.Threading;
using System.Globalization;
using System.Resources;
using System.Linq;
using System.ComponentModel;
using System.ComponentModel.Design;

namespace WELROFEN.zObjects
{
    /// <summary>
    /// COM clients see no generated class interface. They use IzSelectIconForm and get events
    /// through IzSelectIconFormEvents, located by the fixed Guid and ProgId.
    /// </summary>
    [		    
        ClassInterface(ClassInterfaceType.None),
        Guid("92FD1557-EE5C-4893-8D41-6CD16313190A"),		
        ProgId("WELROFEN.zObjects.zSelectIconForm"),        
        ComSourceInterfaces(typeof(IzSelectIconFormEvents))
    ]
    public class zSelectIconForm : Form, IzSelectIconForm
    {
        #region Dll Imports
        /// <summary>
        /// Returns the handle of the window that has keyboard focus on the calling thread's message
        /// queue; GetFocusedControl maps it to a WinForms control.
        /// </summary>
        [DllImport("user32.dll", CharSet = CharSet.Auto)]
        internal static extern IntPtr GetFocus();

        [DllImport("user32.dll")]
        public static extern int SendMessage(IntPtr hWnd, int Msg, int wParam, int lParam);

        /// <summary>
        /// SystemParametersInfo actions for the full-window-drag setting; only the set action is
        /// passed, in Activated and Deactivate.
        /// </summary>
        const int SPI_GETDRAGFULLWINDOWS = 38;
        const int SPI_SETDRAGFULLWINDOWS = 37;

        [DllImport("user32.dll", EntryPoint = "SystemParametersInfo", CharSet = CharSet.Auto)]
        public static extern int SetSystemParametersInfo(int uAction, int uParam, int lpvParam, int fuWinIni);

        /// <summary>
        /// Standard Win32 window-message ids and virtual-key codes, with the values from the
        /// Windows headers.
        /// </summary>
        const uint WM_PASTE = 0x0302;
        const uint WM_CUT = 0x0300;
        const uint WM_COPY = 0x0301;
        const uint WM_UNDO = 0x0304;
        const uint WM_CLEAR = 0x0303;
        const uint WM_KEYDOWN = 0x0100;
        const uint WM_KEYUP = 0x0101;
        const uint VK_DELETE = 0x2E;
        const int VK_DOWN = 0x28;
        const int VK_UP = 0x26;
        const int VK_RIGHT = 0x27;
        const int VK_LEFT = 0x25;
        const int VK_END = 0x23;
        const int VK_HOME = 0x24;
        const int VK_SHIFT = 0x10;
        const int VK_CONTROL = 0x11;
        const int VK_RETURN = 0x0D;
        const int VK_TAB = 0x09;
        const int VK_SPACE = 0x20;
        const int VK_PRIOR = 0x21;
        const int VK_NEXT = 0x22;
        const int VK_BACK = 0x08;
        const int VK_ESCAPE = 0x1b;

        [DllImport("user32.dll", SetLastError = true)]
        static extern IntPtr GetWindow(IntPtr hWnd, uint uCmd);
        #endregion

        #region Events

        /// <summary>
        /// Receives the resource names, not the images, of the icons the user chose.
        /// </summary>
        public delegate void ReportSelectedIconsEvent(string[] arg);

        /// <summary>
        /// Raised with one name on a double-click in either view, and with all selected names from
        /// both views when the form closes.
        /// </summary>
        public event ReportSelectedIconsEvent ReportSelectedIcons;
        #endregion

        /// <summary>
        /// Global hot-key source; its KeyPressed event goes to Hook_KeyPressed, and keys are
        /// registered only while the form is active.
        /// </summary>
        KeyboardHook hook = new KeyboardHook();

        /// <summary>
        /// Holds the images in the same order as the name list GetImageList returns, so equal
        /// positions describe the same resource.
        /// </summary>
        List<Image> images;
        /// <summary>
        /// While true, DisplayIcons returns at once; lsTerms_SelectedIndexChanged sets it so that
        /// selecting many names causes only one rebuild.
        /// </summary>
        bool skipDisplayIcons = false;

        IContainer components = null;

        /// <summary>
        /// A name's position in imageNames16 equals its image index in imageList16, and the same
        /// holds for imageNames32 and imageList32; DisplayIcons relies on this.
        /// </summary>
        List<string> imageNames16 = new List<string>();
        List<string> imageNames32 = new List<string>();

        /// <summary>
        /// Because the form subscribes its own empty handler, ReportSelectedIcons is never null
        /// afterwards unless that handler is removed.
        /// </summary>
        public zSelectIconForm()
        {
            InitializeComponent();

            this.hook.KeyPressed += new EventHandler<KeyPressedEventArgs>(this.Hook_KeyPressed);

            this.ReportSelectedIcons += this.zSelectIconForm_ReportSelectedIcons;
            this.Activated += this.zSelectIconForm_Activated;
            this.FormClosed += this.zSelectIconForm_FormClosed;
            this.Deactivate += this.zSelectIconForm_Deactivate;
        }

        #region Public Methods
        /// <summary>
        /// Any exception from Show is swallowed, so a COM caller sees no failure.
        /// </summary>
        public void zShow()
        {
            try
            {
                Show();
            }
            catch
            {

            }
        }

        /// <summary>
        /// ShowDialog blocks until the form closes; any exception from it is swallowed.
        /// </summary>
        public void zShowDialog()
        {
            try
            {
                ShowDialog();
            }
            catch
            {

            }
        }

        /// <summary>
        /// list and images must be the same length and order. An image exactly 16 pixels high goes
        /// to the 16 set; any other height goes to the 32 set. For example, if the first name has a
        /// 16-high image, it becomes imageNames16[0] and image 0 in imageList16.
        /// </summary>
        void BuildImageLists(List<string> list, List<System.Drawing.Image> images)
        {
            for (int c = 0; c < list.Count; c++)
            {
                if (images[c].Height == 16)
                {
                    imageNames16.Add(list[c]);
                    imageList16.Images.Add(images[c]);

                }
                else
                {
                    imageNames32.Add(list[c]);
                    imageList32.Images.Add(images[c]);
                }


            }
        }

        /// <summary>
        /// Rebuilds both list views from the current lsIcons selection. Each item's image index is
        /// looked up in the name list that matches its size.
        /// </summary>
        void DisplayIcons()
        {
            if (this.skipDisplayIcons)
                return;

            lsIcons.SuspendLayout();
            lsIcons.BeginUpdate();
            lvIcons16.SuspendLayout();
            lvIcons16.BeginUpdate();
            lvIcons32.SuspendLayout();
            lvIcons32.BeginUpdate();

            lvIcons16.Items.Clear();
            lvIcons32.Items.Clear();

            List<ListViewItem> lvi16 = new List<ListViewItem>();
            List<ListViewItem> lvi32 = new List<ListViewItem>();

            List<Image> images16 = new List<Image>();
            List<Image> images32 = new List<Image>();

            // A name that is in neither name list gets -1 from IndexOf, and its tile shows no
            // image.
            for (int c = 0; c < lsIcons.SelectedItems.Count; c++)
            {
                string selected = (string)lsIcons.SelectedItems[c];

                int index;
                bool is16=imageNames16.Contains(selected);
                if (is16)
                {
                    index = (int)imageNames16.IndexOf(selected);
                }
                else
                {
                    index = (int)imageNames32.IndexOf(selected);
                }

                // Labels longer than 30 characters are cut to 27 plus "...": a 35-character name
                // keeps its first 27. Shorter labels are padded with spaces to 30, and the full
                // name stays in Tag and the tooltip.
                int maxStringLength = 30;
                ListViewItem lvitem = new ListViewItem(selected, index);
                lvitem.Tag=selected;
                lvitem.ToolTipText=selected;
                if (lvitem.Text.Length > maxStringLength)
                    lvitem.Text = lvitem.Text.Remove(maxStringLength-3)+"...";
                else
                    lvitem.Text = lvitem.Text.PadRight(maxStringLength); 
                
                if (is16)
                    lvi16.Add(lvitem);
                else
                    lvi32.Add(lvitem);
            }

            lvIcons16.Items.AddRange(lvi16.ToArray());
            lvIcons32.Items.AddRange(lvi32.ToArray());
            // Existing columns are set to 200 pixels, then one more column is added and the first
            // column is set to 120.
            for (int c = 0; c < lvIcons16.Columns.Count; c++)
            {
                lvIcons16.Columns[c].Width = 50 * 4;
            }

            for (int c = 0; c < lvIcons32.Columns.Count; c++)
            {
                lvIcons32.Columns[c].Width = 50 * 4;
            }

            lvIcons16.Columns.Add(new ColumnHeader());
            lvIcons16.Columns[0].Width = 120;
            lvIcons32.Columns.Add(new ColumnHeader());
            lvIcons32.Columns[0].Width = 120;

            lvIcons16.ShowItemToolTips = true;
            lvIcons32.ShowItemToolTips = true;
            lvIcons16.MultiSelect = true;
            lvIcons32.MultiSelect = true;

            lvIcons16.LabelWrap = true;
            lvIcons32.LabelWrap = true;
            lvIcons16.GridLines = true;
            lvIcons32.GridLines = true;

            // Each Resume/End call pairs with a Suspend/Begin call at the top, so the controls
            // repaint once.
            lvIcons16.ResumeLayout();
            lvIcons16.EndUpdate();
            lvIcons32.ResumeLayout();
            lvIcons32.EndUpdate();

            lsIcons.ResumeLayout();
            lsIcons.EndUpdate();
        }

        /// <summary>
        /// Returns null when no window on this thread has focus, or when the focused handle is not
        /// a WinForms control.
        /// </summary>
        System.Windows.Forms.Control GetFocusedControl()
        {
            System.Windows.Forms.Control focusControl = null;
            IntPtr focusHandle = GetFocus();
            if (focusHandle != IntPtr.Zero)
                focusControl = System.Windows.Forms.Control.FromHandle(focusHandle);
            return focusControl;
        }        

        /// <summary>
        /// Loads the resource set named after the assembly plus ".Properties.Resources" for the
        /// current culture, creating it if needed and falling back to parent cultures. It keeps
        /// only entries whose value is an Image, then reorders names and images with the one index
        /// array AGradeUp computes from the names, so each pair stays aligned.
        /// </summary>
        public static List<string> GetImageList(out List<Image> images)
        {
            Assembly currentAssembly = Assembly.GetExecutingAssembly();
            CultureInfo culture = Thread.CurrentThread.CurrentCulture;
            string name = currentAssembly.GetName().Name + ".Properties.Resources";
            ResourceManager resourceMan = new ResourceManager(name, currentAssembly);

            ResourceSet resourceSet = resourceMan.GetResourceSet(culture, true, true);

            List<string> names = new List<string>();
            images = new List<Image>();

            foreach (DictionaryEntry entry in resourceSet)
            {
                if (entry.Value is Image)
                {
                    names.Add((string)entry.Key);
                    images.Add((Image)entry.Value);
                }
            }
            int[] indx = names.ToArray().AGradeUp();
            names = (names.ToArray().AIndex(indx)).ToList<string>();
            images = (images.ToArray().AIndex(indx)).ToList<Image>();
            // The Image objects are already referenced by the images list, so releasing the
            // resource manager's cache does not empty that list.
            resourceMan.ReleaseAllResources();

            return names;
        }

        /// <summary>
        /// Builds the term list from the names. For example, "FolderOpen32np_x" loses "32np" to
        /// give "FolderOpen_x", is cut at the underscore to "FolderOpen", and splits into "Folder"
        /// and "Open". Keys and words shorter than two characters are dropped, duplicates are
        /// skipped, and the result is sorted.
        /// </summary>
        List<string> GetTerms(List<string> list)
        {
            List<string> terms = new List<string>();

            for (int c = 0; c < list.Count; c++)
            {
                string key = list[c];
                key = key.Replace("16np", "");
                key = key.Replace("32np", "");
                if (key.Contains("_"))
                    key = key.Substring(0, key.IndexOf("_"));

                if (key.Length < 2)
                    continue;

                string[] words = SplitCamelCase(key);

                foreach (string c1 in words)
                {
                    if (c1.Length > 1)
                        if (!terms.Contains(c1))
                            terms.Add(c1);
                }
            }

            terms.Sort();

            return terms;

        }
        #endregion

        #region Registeration Store

        /// <summary>
        /// Runs on every activation, so the hook takes Tab, Ctrl+A, Ctrl+V and Shift+Tab while this
        /// form is in front.
        /// </summary>
        void RegisterHotKeys()
        {
            hook.RegisterHotKey(ShortCutKey.Tab, KeyModifier.None, Keys.Tab);

            hook.RegisterHotKey(ShortCutKey.CtrlA, KeyModifier.Control, Keys.A);
            hook.RegisterHotKey(ShortCutKey.CtrlV, KeyModifier.Control, Keys.V);
            hook.RegisterHotKey(ShortCutKey.ShiftTab, KeyModifier.Shift, Keys.Tab);
        }
        /// <summary>
        /// Takes comma-separated names in any letter case, so " Tab , ESC" registers Tab and
        /// Escape. Only "esc", "tab" and "shift+tab" are recognised; other names are ignored.
        /// </summary>
        public void RegisterSomeHotKeys(string hotkeys)
        {
            string[] hks=hotkeys.Split(new char[] { ',' });

            foreach (string hk in hks)
            {
                string hk1 = hk.Trim().ToLower();

                switch (hk1)
                {
                    case "esc":
                        hook.RegisterHotKey(ShortCutKey.Escape, KeyModifier.None, Keys.Escape);
                        break;
                    case "shift+tab":
                        hook.RegisterHotKey(ShortCutKey.ShiftTab, KeyModifier.Shift, Keys.Tab);
                        break;
                    case "tab":
                        hook.RegisterHotKey(ShortCutKey.Tab, KeyModifier.None, Keys.Tab);
                        break;


                }
            }
        }

        /// <summary>
        /// Puts a space before each uppercase letter A–Z, trims the leading space and splits on
        /// spaces: "FolderOpen" becomes ["Folder","Open"]. A run of capitals like "AB" splits into
        /// single letters, and digits stay attached, as in "Save16".
        /// </summary>
        public static string[] SplitCamelCase(string input)
        {
            return Regex.Replace(input, "([A-Z])", " $1", RegexOptions.Compiled).Trim().Split(new char[] { ' ' });
        }


        /// <summary>
        /// Runs on deactivation and on close, so the global keys are released whenever the form
        /// loses focus.
        /// </summary>
        void UnregisterHotKeys()
        {
            hook.UnregisterHotKeys();
        }

        public void UnregisterSomeHotKeys(string hotkeys)
        {
            string[] hks = hotkeys.Split(new char[] { ',' });

            foreach (string hk in hks)
            {
                string hk1 = hk.Trim().ToLower();

                switch (hk1)
                {
                    case "esc":
                        hook.UnregisterHotKey(ShortCutKey.Escape);
                        break;
                    case "shift+tab":
                        hook.UnregisterHotKey(ShortCutKey.ShiftTab);
                        break;
                    case "tab":
                        hook.UnregisterHotKey(ShortCutKey.Tab);
                        break;


                }
            }
        }

        #endregion

        #region Event Handlers

        #region HotKey Events

        /// <summary>
        /// A registered hot key is consumed by the hook. To let the key still act in the form, each
        /// branch removes that registration, sends the same keystroke with SendKeys.SendWait and
        /// then registers it again. The keystroke is sent while unregistered so that it does not
        /// reach this handler again.
        /// </summary>
        void Hook_KeyPressed(object sender, KeyPressedEventArgs e)
        {
            if (e.Modifier == KeyModifier.None)
            {
                switch (e.Key)
                {
                    case Keys.Tab:

                        UnregisterSomeHotKeys("tab"); //don't wanna catch them
                        SendKeys.SendWait("{TAB}");
                        RegisterSomeHotKeys("tab");
                        break;
                }
            }


            else if (e.Modifier == KeyModifier.Shift)
            {
                if (e.Key == Keys.Tab)
                {
                    UnregisterSomeHotKeys("shift+tab"); //don't wanna catch them
                    SendKeys.SendWait("+{TAB}");
                    RegisterSomeHotKeys("shift+tab");
                }
            }
            else if (e.Modifier == KeyModifier.Control)
            
            {
                switch (e.Key)
                {
                    case Keys.A:
                        hook.UnregisterHotKey(ShortCutKey.CtrlA); //don't wanna catch them


                        SendKeys.SendWait("^{A}");
                        hook.RegisterHotKey(ShortCutKey.CtrlA, KeyModifier.Control, Keys.A);
                        break;
                    case Keys.V:
                        hook.UnregisterHotKey(ShortCutKey.CtrlV); //don't wanna catch them
                        SendKeys.SendWait("^v");
                        hook.RegisterHotKey(ShortCutKey.CtrlV, KeyModifier.Control, Keys.V);
                        break;
                }
            
            }
        }
        #endregion

        #region Controls
        /// <summary>
        /// A direct change to the lsIcons selection clears the skip flag and rebuilds the views at
        /// once.
        /// </summary>
        private void lsIcons_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.skipDisplayIcons = false;
            DisplayIcons();
        }

        /// <summary>
        /// Selects every lsIcons name that contains any selected term, as a case-sensitive
        /// substring. The handler is detached and skipDisplayIcons is set so that each SetSelected
        /// call does not rebuild the views. The handler is attached again before the flag is
        /// cleared, and one DisplayIcons call follows.
        /// </summary>
        private void lsTerms_SelectedIndexChanged(object sender, EventArgs e)
        {
            lsIcons.SuspendLayout();
            lsIcons.BeginUpdate();
            lvIcons16.SuspendLayout();
            lvIcons16.BeginUpdate();
            lvIcons32.SuspendLayout();
            lvIcons32.BeginUpdate();

            skipDisplayIcons = true;
            lsIcons.SelectedIndexChanged -= new System.EventHandler(lsIcons_SelectedIndexChanged);

            lsIcons.SelectedItems.Clear();

            ListBox.SelectedObjectCollection selected = lsTerms.SelectedItems;

            for (int c = 0; c < selected.Count; c++)
            {
                string term = (string)selected[c];
                for (int c1 = 0; c1 < lsIcons.Items.Count; c1++)
                {
                    string item = (string)lsIcons.Items[c1];
                    if (item.Contains(term))
                    {
                        lsIcons.SetSelected(c1, true);

                    }

                }
            }



            lvIcons16.ResumeLayout();
            lvIcons16.EndUpdate();
            lvIcons32.ResumeLayout();
            lvIcons32.EndUpdate();
            lsIcons.ResumeLayout();
            lsIcons.EndUpdate();

            lsIcons.SelectedIndexChanged += new System.EventHandler(lsIcons_SelectedIndexChanged);
            this.skipDisplayIcons = false;
            DisplayIcons();
        }

        /// <summary>
        /// Always filters the full list kept in lsIcons.Tag, not the list currently shown, without
        /// regard to case; an empty search keeps every name. Terms are then rebuilt from the
        /// filtered names only.
        /// </summary>
        private void txtSearch_TextChanged(object sender, EventArgs e)
        {
            string searchString = txtSearch.Text.Trim().ToLower();

            List<string> list = (List<string>)lsIcons.Tag;
            List<string> filtered = list.Where(x => x.ToLower().Contains(searchString)).Select(x => x).ToList<string>();
            List<string> terms = GetTerms(filtered);

            lsIcons.DataSource = filtered;
            lsIcons.Refresh();
            lsTerms.DataSource = terms;
        }

        /// <summary>
        /// The views are bound to their image lists and the sizes are set before BuildImageLists
        /// adds images. The unfiltered name list goes into lsIcons.Tag for txtSearch_TextChanged.
        /// The resize handler is called once to set the first split.
        /// </summary>
        private void zSelectIconForm_Load(object sender, EventArgs e)
        {
            lvIcons16.LargeImageList = imageList16;
            lvIcons32.LargeImageList = imageList32;
            lvIcons16.View = View.Tile;
            lvIcons32.View = View.Tile;
            lvIcons16.HideSelection = false;
            lvIcons32.HideSelection = false;
            imageList16.ImageSize = new Size(16, 16);
            imageList32.ImageSize = new Size(32, 32);

            List<string> list = GetImageList(out images);
            List<string> terms = GetTerms(list);
            BuildImageLists(list, images);
            lsIcons.DataSource = list;
            lsIcons.Tag = list; //tag is the source
            lsTerms.DataSource = terms;

            zSelectIconForm_Resize(this, null);
        }

        /// <summary>
        /// Splits the right-hand area evenly between the 16-pixel view on top and the 32 view below
        /// it.
        /// </summary>
        private void zSelectIconForm_Resize(object sender, EventArgs e)
        {
            splitContainer1.SplitterDistance = splitContainer1.Height / 2;
        }

        /// <summary>
        /// Kept empty; it exists so that the event always has a subscriber.
        /// </summary>
        private void zSelectIconForm_ReportSelectedIcons(string[] arg)
        {
        }
        #endregion

        #region Form
        /// <summary>
        /// Hot keys are released first. Then the Tags of the selected items are collected, those
        /// from the 16 view before those from the 32 view, and sent in one call.
        /// </summary>
        private void zSelectIconForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            UnregisterHotKeys();
            if (ReportSelectedIcons != null)
            {
                List<String> list=new List<string>();

                foreach (ListViewItem item in this.lvIcons16.SelectedItems)
                {
                    list.Add((string)item.Tag);
                }

                foreach (ListViewItem item in this.lvIcons32.SelectedItems) {
                    list.Add((string)item.Tag);
                }
                ReportSelectedIcons(list.ToArray());
            }
        }

        /// <summary>
        /// Passing 1 turns full-window dragging back on. A last argument of 0 leaves the change out
        /// of the user profile.
        /// </summary>
        private void zSelectIconForm_Deactivate(object sender, EventArgs e)
        {
            UnregisterHotKeys();
        
            SetSystemParametersInfo(SPI_SETDRAGFULLWINDOWS, 1, 0, 0);
        }

        /// <summary>
        /// Passing 0 turns full-window dragging off system-wide for as long as this form stays
        /// active.
        /// </summary>
        private void zSelectIconForm_Activated(object sender, EventArgs e)
        {
            RegisterHotKeys();

            SetSystemParametersInfo(SPI_SETDRAGFULLWINDOWS, 0, 0, 0);
        }
        #endregion
        #endregion

        /// <summary>
        /// HitTest finds the item under the pointer. A double-click on empty space gives null, and
        /// nothing is reported.
        /// </summary>
        private void lvIcons16_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            ListView lv = (ListView)sender;
            ListViewItem lvi = lv.HitTest(e.Location).Item;

            if (lvi != null)
            {
                if (ReportSelectedIcons != null)
                {
                    ReportSelectedIcons(new string[] { (string)lvi.Tag });
                }
            }
        }

        /// <summary>
        /// Same as the 16 view: reports only the one name under the pointer.
        /// </summary>
        private void lvIcons32_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            ListView lv = (ListView)sender;
            ListViewItem lvi = lv.HitTest(e.Location).Item;

            if (lvi != null)
            {
                if (ReportSelectedIcons != null)
                {
                    ReportSelectedIcons(new string[] { (string)lvi.Tag });
                }
            }
        }


        #region Designer stuff

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The components container owns both ImageLists, so disposing it frees their images.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Nests the layout: splitContainer3 holds lsIcons on the left and splitContainer2 on the
        /// right. splitContainer2 holds lsTerms beside splitContainer1, which stacks lvIcons16
        /// above lvIcons32.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.lsIcons = new System.Windows.Forms.ListBox();
            this.txtSearch = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.lvIcons32 = new System.Windows.Forms.ListView();
            this.lsTerms = new System.Windows.Forms.ListBox();
            this.imageList16 = new System.Windows.Forms.ImageList(this.components);
            this.lvIcons16 = new System.Windows.Forms.ListView();
            this.imageList32 = new System.Windows.Forms.ImageList(this.components);
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.splitContainer2 = new System.Windows.Forms.SplitContainer();
            this.splitContainer3 = new System.Windows.Forms.SplitContainer();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).BeginInit();
            this.splitContainer2.Panel1.SuspendLayout();
            this.splitContainer2.Panel2.SuspendLayout();
            this.splitContainer2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer3)).BeginInit();
            this.splitContainer3.Panel1.SuspendLayout();
            this.splitContainer3.Panel2.SuspendLayout();
            this.splitContainer3.SuspendLayout();
            this.SuspendLayout();
            // 
            // lsIcons
            // 
            this.lsIcons.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lsIcons.FormattingEnabled = true;
            this.lsIcons.IntegralHeight = false;
            this.lsIcons.Location = new System.Drawing.Point(0, 0);
            this.lsIcons.Name = "lsIcons";
            this.lsIcons.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            this.lsIcons.Size = new System.Drawing.Size(180, 508);
            this.lsIcons.TabIndex = 0;
            this.lsIcons.SelectedIndexChanged += new System.EventHandler(this.lsIcons_SelectedIndexChanged);
            // 
            // txtSearch
            // 
            this.txtSearch.Location = new System.Drawing.Point(12, 25);
            this.txtSearch.Name = "txtSearch";
            this.txtSearch.Size = new System.Drawing.Size(180, 20);
            this.txtSearch.TabIndex = 1;
            this.txtSearch.TextChanged += new System.EventHandler(this.txtSearch_TextChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 7);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(162, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Search (enter part of icon name):";
            // 
            // lvIcons32
            // 
            this.lvIcons32.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lvIcons32.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvIcons32.Location = new System.Drawing.Point(0, 0);
            this.lvIcons32.Name = "lvIcons32";
            this.lvIcons32.Size = new System.Drawing.Size(488, 215);
            this.lvIcons32.TabIndex = 0;
            this.lvIcons32.UseCompatibleStateImageBehavior = false;
            this.lvIcons32.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.lvIcons32_MouseDoubleClick);
            // 
            // lsTerms
            // 
            this.lsTerms.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lsTerms.FormattingEnabled = true;
            this.lsTerms.IntegralHeight = false;
            this.lsTerms.Location = new System.Drawing.Point(0, 0);
            this.lsTerms.Name = "lsTerms";
            this.lsTerms.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            this.lsTerms.Size = new System.Drawing.Size(120, 508);
            this.lsTerms.TabIndex = 0;
            this.lsTerms.SelectedIndexChanged += new System.EventHandler(this.lsTerms_SelectedIndexChanged);
            // 
            // imageList16
            // 
            this.imageList16.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
            this.imageList16.ImageSize = new System.Drawing.Size(16, 16);
            this.imageList16.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // lvIcons16
            // 
            this.lvIcons16.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lvIcons16.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvIcons16.Location = new System.Drawing.Point(0, 0);
            this.lvIcons16.Name = "lvIcons16";
            this.lvIcons16.Size = new System.Drawing.Size(488, 289);
            this.lvIcons16.TabIndex = 0;
            this.lvIcons16.UseCompatibleStateImageBehavior = false;
            this.lvIcons16.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.lvIcons16_MouseDoubleClick);
            // 
            // imageList32
            // 
            this.imageList32.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
            this.imageList32.ImageSize = new System.Drawing.Size(16, 16);
            this.imageList32.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.lvIcons16);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.lvIcons32);
            this.splitContainer1.Size = new System.Drawing.Size(488, 508);
            this.splitContainer1.SplitterDistance = 289;
            this.splitContainer1.TabIndex = 6;
            // 
            // splitContainer2
            // 
            this.splitContainer2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer2.Location = new System.Drawing.Point(0, 0);
            this.splitContainer2.Name = "splitContainer2";
            // 
            // splitContainer2.Panel1
            // 
            this.splitContainer2.Panel1.Controls.Add(this.lsTerms);
            // 
            // splitContainer2.Panel2
            // 
            this.splitContainer2.Panel2.Controls.Add(this.splitContainer1);
            this.splitContainer2.Size = new System.Drawing.Size(612, 508);
            this.splitContainer2.SplitterDistance = 120;
            this.splitContainer2.TabIndex = 7;
            // 
            // splitContainer3
            // 
            this.splitContainer3.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.splitContainer3.Location = new System.Drawing.Point(12, 52);
            this.splitContainer3.Name = "splitContainer3";
            // 
            // splitContainer3.Panel1
            // 
            this.splitContainer3.Panel1.Controls.Add(this.lsIcons);
            // 
            // splitContainer3.Panel2
            // 
            this.splitContainer3.Panel2.Controls.Add(this.splitContainer2);
            this.splitContainer3.Size = new System.Drawing.Size(796, 508);
            this.splitContainer3.SplitterDistance = 180;
            this.splitContainer3.TabIndex = 8;
            // 
            // zSelectIconForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(820, 572);
            this.Controls.Add(this.splitContainer3);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtSearch);
            this.Name = "zSelectIconForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Search for Icons";
            this.Load += new System.EventHandler(this.zSelectIconForm_Load);
            this.Resize += new System.EventHandler(this.zSelectIconForm_Resize);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.splitContainer2.Panel1.ResumeLayout(false);
            this.splitContainer2.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).EndInit();
            this.splitContainer2.ResumeLayout(false);
            this.splitContainer3.Panel1.ResumeLayout(false);
            this.splitContainer3.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer3)).EndInit();
            this.splitContainer3.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
       



        /// <summary>
        /// Bound to the name list; lsIcons.Tag keeps the full list while DataSource shows the
        /// filtered one.
        /// </summary>
        private ListBox lsIcons;
        private TextBox txtSearch;
        private Label label1;
        private ListView lvIcons32;
        private ListBox lsTerms;
        /// <summary>
        /// Image indexes in these lists match positions in imageNames16 and imageNames32.
        /// </summary>
        private ImageList imageList16;
        private ListView lvIcons16;
        private ImageList imageList32;
        private SplitContainer splitContainer1;
        private SplitContainer splitContainer2;
        private SplitContainer splitContainer3;
        #endregion
    }
}
