/*
 * Wraps a WinForms Ribbon in a UserControl registered for COM, so a host can build the whole
 * ribbon at run time through string-keyed calls and hear back through three events. Each zAdd
 * method runs its name through the ParentChildCaption extension with zHierarchicalSeparator, looks
 * up the parent element in a shared name-to-element dictionary, creates the new element under that
 * parent, and stores the element in the same dictionary under its own key. That dictionary fixes
 * the call order: a tab must exist before its panels, a panel before its items, an item group
 * before its group items, and a button before its drop-down or split items. Clicks, check changes,
 * combo selections and keyboard shortcuts all go to handlers that raise RibbonElementClick with a
 * string array whose first entry is the element's key, sometimes followed by a value. Resizes and
 * theme changes are reported through RibbonResized and RibbonInvalidated.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Security.Permissions;
using System.Windows.Forms;
using System.ComponentModel;
using WELROFEN.zObjects.Properties;


namespace WELROFEN.zObjects
{
    /// <summary>
    /// With ClassInterfaceType.None, COM clients get no generated class interface and see only the
    /// interfaces the class implements. ComSourceInterfaces exposes the public events to COM
    /// through IzRibbonEvents, whose members must match the event names declared below.
    /// </summary>
    [Guid("8b3d961b-9232-464e-baec-4dd643f1f1d6")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces(typeof(IzRibbonEvents))]
    public class zRibbon : UserControl, IzRibbon
    {
        #region Private Fields

        private System.ComponentModel.ComponentResourceManager resources;
        /// <summary>
        /// Registry of every element the zAdd methods create. The key is the name produced by
        /// ParentChildCaption, or the raw argument for tabs, the orb menu and quick access buttons.
        /// The Find helpers index it, so a parent must be registered before its children.
        /// Dictionary.Add throws ArgumentException on a repeated key, so each name can be added
        /// only once. Hosted ComboBox and CheckBox controls are stored themselves, not their
        /// RibbonHost wrappers.
        /// </summary>
        private System.Collections.Generic.Dictionary<string, object> dic;
        private RibbonButton dropDownButton1;
        /// <summary>
        /// Quick access toolbar menu entry that toggles the minimized state. Its text always names
        /// the action the next click will perform.
        /// </summary>
        private RibbonButton dropDownButton2;
        /// <summary>
        /// Holds one MenuItem for each keyboard shortcut made by CreateShortcut. The constructor
        /// assigns it as this control's ContextMenu, and WinForms checks that menu for shortcut
        /// keys while it processes command keys.
        /// </summary>
        private ContextMenu shortcutsMenu;
        /// <summary>
        /// Expanded height recorded by the zHeight setter. DropDownButton2_Click restores it when
        /// the ribbon is expanded again.
        /// </summary>
        private int ribbonHeight;
        private System.ComponentModel.IContainer components = null;

        #endregion Private Fields

        #region GUIDs and Registration

        /// <summary>
        /// Holds the same value as the Guid attribute on the class, so if either one changes, both
        /// must change.
        /// </summary>
        public const string ClassId = "8b3d961b-9232-464e-baec-4dd643f1f1d6";
        public const string InterfaceId = "fe4e8268-55ee-419d-8430-efc852ccff6a";
        public const string EventsId = "fcea0fea-8967-421b-8c8d-31e599c43703";
        private RibbonHost ribbonHost1;
        private Ribbon ribbon1;

        #endregion GUIDs and Registration

        #region Events

            /// <summary>
            /// Raised with a string array: the element key alone, or the key followed by a value
            /// for check boxes, radio buttons, combo boxes, panel More buttons and recent items.
            /// </summary>
            public event RibbonElementClickEvent RibbonElementClick;

            /// <summary>
            /// Raised from Ribbon1_Resize with the inner ribbon's height first and its width
            /// second.
            /// </summary>
            public event RibbonResizedEvent RibbonResized;

            /// <summary>
            /// Raised at the end of zUseTheme, after the new theme has been applied.
            /// </summary>
            public event RibbonInvalidatedEvent RibbonInvalidated;

        #endregion Events

        #region Constructor
        /// <summary>
        /// Order matters here: InitializeComponent creates ribbon1 and adds it to Controls, so
        /// every ribbon1 setting below must come after that call, including the zHeight assignment.
        /// </summary>
        public zRibbon()
        {
            InitializeComponent();
            resources = new System.ComponentModel.ComponentResourceManager(typeof(zRibbon));
            dic = new Dictionary<string, object>();
            shortcutsMenu = new ContextMenu();
            // Attaching the shortcut menu as the ContextMenu is what lets the shortcuts registered
            // by CreateShortcut fire while focus is in this control or its children.
            ContextMenu = shortcutsMenu;
            // Default separator passed to every ParentChildCaption call. Gallery, combo item and
            // font size names are later built by joining with a literal underscore, so those
            // derived names split the same way only while this default is kept.
            zHierarchicalSeparator = "_";

            ribbon1.OrbDropDown.BorderRoundness = 8;
            ribbon1.OrbStyle = RibbonOrbStyle.Office_2010;
            ribbon1.OrbText = "File";
            // The zHeight setter writes the stored field, ribbon1.Height and this.Height. The
            // value 142 therefore matches the designer size of 744 by 142 and becomes the height
            // that is restored after the ribbon is expanded again.
            zHeight = 142;

            // Builds the minimize entry in the quick access drop-down. Its caption starts as
            // "Minimize the Ribbon" because the ribbon starts expanded.
            dropDownButton2 = new RibbonButton();
            ribbon1.QuickAccessToolbar.DropDownButtonItems.Add(dropDownButton2);
            dropDownButton2.DropDownArrowDirection = RibbonArrowDirection.Left;
            dropDownButton2.Text = "Minimize the Ribbon";
            dropDownButton2.Click += new EventHandler(DropDownButton2_Click);

            DoubleClick += new EventHandler(zRibbon_DblClick);
            // Subscribes through base.Click because this class hides Click with its own
            // parameterless event. The base event is forwarded to that event by zRibbon_Click.
            base.Click += new EventHandler(zRibbon_Click);
            LostFocus += new EventHandler(zRibbon_LostFocus);
            // Every child control added later gets ValidationHandler wired through
            // ActiveXControlHelpers, so focus leaving the whole control can run the Leave and
            // validation sequence.
            ControlAdded += new ControlEventHandler(zRibbon_ControlAdded);

            // Each of the three events gets an empty private handler, so their null checks always
            // find a subscriber, even before a host subscribes.
            this.RibbonElementClick += new zRibbon.RibbonElementClickEvent(this.ZRibbon_RibbonElementClick); ;
            this.RibbonResized += new zRibbon.RibbonResizedEvent(this.ZRibbon_RibbonResized); ;
            // Forwards the inner ribbon's resize as RibbonResized. This control's own Resize is
            // not used for that.
            this.ribbon1.Resize += new EventHandler(Ribbon1_Resize);
            this.RibbonInvalidated += new zRibbon.RibbonInvalidatedEvent(this.ZRibbon_RibbonInvalidated); ;
            OnCreateControl();
        }
        #endregion Constructor

        #region COM Registration

        /// <summary>
        /// ComRegisterFunction makes this method run when the assembly is registered for COM.
        /// Writing the control's registration entries is left to ComRegistration.RegisterControl.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [ComRegisterFunction]
        private static void Register(Type t)
        {
            ComRegistration.RegisterControl(t);
        }


        /// <summary>
        /// Counterpart to Register, run when the assembly is unregistered for COM. It hands removal
        /// to ComRegistration.UnregisterControl.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [ComUnregisterFunction]
        private static void Unregister(Type t)
        {
            ComRegistration.UnregisterControl(t);
        }
        #endregion COM Registration

        #region UserControl events

        /// <summary>
        /// These parameterless delegates replace the usual sender and EventArgs signature for the
        /// Click and DblClick events that hide Control's own events.
        /// </summary>
        public new delegate void ClickEventHandler();

        public new delegate void DblClickEventHandler();

        public new event ClickEventHandler Click;

        public new event DblClickEventHandler DblClick;

        /// <summary>
        /// Bridges the base Click into the hiding Click event. It raises that event only when the
        /// event has a subscriber.
        /// </summary>
        private void zRibbon_Click(object sender, EventArgs e)
        {
            if (Click != null)
                Click();
        }

        /// <summary>
        /// Same bridge for DblClick, fed by the base DoubleClick subscription in the constructor.
        /// </summary>
        private void zRibbon_DblClick(object sender, EventArgs e)
        {
            if (DblClick != null)
                DblClick();
        }

        /// <summary>
        /// Visible and Enabled pass straight through to the base properties. Code calling through a
        /// Control reference reaches the same state.
        /// </summary>
        public new bool Visible
        {
            get { return base.Visible; }
            set { base.Visible = value; }
        }

        public new bool Enabled
        {
            get { return base.Enabled; }
            set { base.Enabled = value; }
        }


        /// <summary>
        /// Exposes ForeColor as an OLE color integer. The getter converts the current Color, and
        /// the setter converts the integer back before assigning it.
        /// </summary>
        public new int ForegroundColor
        {
            get { return ActiveXControlHelpers.GetOleColorFromColor(base.ForeColor); }
            set { base.ForeColor = ActiveXControlHelpers.GetColorFromOleColor(value); }
        }

        /// <summary>
        /// Same OLE color conversion as ForegroundColor, applied to BackColor.
        /// </summary>
        public new int BackgroundColor
        {
            get { return ActiveXControlHelpers.GetOleColorFromColor(base.BackColor); }
            set { base.BackColor = ActiveXControlHelpers.GetColorFromOleColor(value); }
        }

        /// <summary>
        /// The getter always returns null. The setter always clears the base image and shows an
        /// information box only when a non-null image was passed.
        /// </summary>
        public override Image BackgroundImage
        {
            get { return null; }
            set
            {
                if (value != null)
                    MessageBox.Show("Setting the background image of an Interop UserControl is not supported, please use a PictureBox instead.", "Information");
                base.BackgroundImage = null;
            }
        }

        /// <summary>
        /// Focus loss is handed to ActiveXControlHelpers.HandleFocus with this control.
        /// </summary>
        private void zRibbon_LostFocus(object sender, EventArgs e)
        {
            ActiveXControlHelpers.HandleFocus(this);
        }

        #endregion UserControl events

        #region ComControl Events

        /// <summary>
        /// LinkDemand for UnmanagedCode makes the immediate caller of this override hold unmanaged
        /// code permission under code access security.
        /// </summary>
        [SecurityPermission(SecurityAction.LinkDemand, Flags = SecurityPermissionFlag.UnmanagedCode)]
        protected override void WndProc(ref Message m)
        {
            // When the window itself receives focus, Enter is raised from here.
            if (m.Msg == NativeConstants.WM_SETFOCUS)
            {
                OnEnter(EventArgs.Empty);
            }
            else if (m.Msg == NativeConstants.WM_PARENTNOTIFY)
            {
                // The whole WParam is compared with the mouse-down message ids. A left or right
                // click in a child raises Enter only when focus is not already inside this
                // control, so a click within the control does not repeat Enter.
                if ((m.WParam.ToInt32() == NativeConstants.WM_LBUTTONDOWN || m.WParam.ToInt32() == NativeConstants.WM_RBUTTONDOWN) && !ContainsFocus)
                {
                    OnEnter(EventArgs.Empty);
                }
            }
            else if (m.Msg == NativeConstants.WM_DESTROY)
            {
                // On WM_DESTROY the control disposes itself, unless disposal has already finished
                // or is in progress. That guard keeps Dispose from being entered twice.
                if (!IsDisposed && !Disposing)
                {
                    Dispose();
                }
            }

            // base.WndProc runs for every message, including the three handled above, so no
            // message is swallowed.
            base.WndProc(ref m);
        }

        private void zRibbon_ControlAdded(object sender, ControlEventArgs e)
        {
            ActiveXControlHelpers.WireUpHandlers(e.Control, ValidationHandler);
        }

        /// <summary>
        /// Does nothing while focus is still inside the control. Otherwise it raises Leave, and
        /// when CausesValidation is set it raises Validating. If validation is cancelled and an
        /// ActiveControl exists, focus returns to that control and Validated is skipped. In every
        /// other case, including a cancel with no ActiveControl, Validated is raised.
        /// </summary>
        internal void ValidationHandler(object sender, EventArgs e)
        {
            if (ContainsFocus) return;

            OnLeave(e);

            if (CausesValidation)
            {
                var args = new CancelEventArgs();

                OnValidating(args);

                if (args.Cancel && (ActiveControl != null))
                    ActiveControl.Focus();
                else
                {
                    OnValidated(e);
                }
            }
        }

        #endregion ComControl Events

        #region Properties

        /// <summary>
        /// The getter returns the stored value, not the current Height, so after the ribbon is
        /// minimized it still reports the expanded height. The setter keeps the field, the inner
        /// ribbon and this control in step.
        /// </summary>
        public int zHeight
        {
            get { return ribbonHeight; }
            set
            {
                ribbonHeight = value;
                ribbon1.Height = value;
                Height = value;
            }
        }

        /// <summary>
        /// Separator string passed to ParentChildCaption on every add and in the radio button
        /// handling. Changing it after elements exist affects only later calls.
        /// </summary>
        public string zHierarchicalSeparator { get; set; }

        /// <summary>
        /// Passes straight through to the orb drop-down's recent items caption.
        /// </summary>
        public string zRecentItemsCaption
        {
            get { return ribbon1.OrbDropDown.RecentItemsCaption; }
            set { ribbon1.OrbDropDown.RecentItemsCaption = value; }
        }

        /// <summary>
        /// Passes through to ribbon1.OrbText. zAddOrbMenu overwrites the same property.
        /// </summary>
        public string zOrbText
        {
            get { return ribbon1.OrbText; }
            set { ribbon1.OrbText = value; }
        }

        #endregion Properties

        #region Functions

        /// <summary>
        /// Unlike the panel methods, this one does no parent lookup. The button goes straight into
        /// the quick access toolbar, and the full buttonName serves as its text, tag and dictionary
        /// key. Of the values from ParentChildCaption, only the shortcut text is used.
        /// </summary>
        public void zAddQATButton(string buttonName, string imageName, string tooltipTitle, string tooltipText, string tooltipImage)
        {
            string parentName = buttonName.ParentChildCaption(zHierarchicalSeparator, out var childCaption, out var workingLevel, out var caption, out var name, out var shortcut);
            var ribbonButton = new RibbonButton(buttonName);
            ribbon1.QuickAccessToolbar.Items.Add(ribbonButton);
            // Images are looked up by resource name. ResourceManager.GetObject returns null for an
            // unknown name, which leaves the button without an image. A resource that is not a
            // Bitmap makes the cast throw.
            ribbonButton.Image = (Bitmap)Resources.ResourceManager.GetObject(imageName);
            ribbonButton.SmallImage = (Bitmap)Resources.ResourceManager.GetObject(imageName);
            ribbonButton.MaxSizeMode = RibbonElementSizeMode.Compact;
            ribbonButton.Text = buttonName;
            // Each tooltip argument is trimmed, so all three must be non-null. A blank or
            // whitespace-only value leaves that tooltip property unset.
            if (tooltipTitle.Trim() != "") ribbonButton.ToolTipTitle = tooltipTitle;
            if (tooltipText.Trim() != "") ribbonButton.ToolTip = tooltipText;
            if (tooltipImage.Trim() != "") ribbonButton.ToolTipImage = (Bitmap)Resources.ResourceManager.GetObject(tooltipImage);

            // Shortcuts
            CreateShortcut(buttonName, shortcut);

            // A click reports the single-entry array holding buttonName, through
            // RibbonElement_Click.
            ribbonButton.Click += new EventHandler(RibbonElement_Click);
            ribbonButton.Tag = (string)buttonName;
            dic.Add(buttonName, ribbonButton);
        }

        /// <summary>
        /// Template for most of the panel item methods. It derives the parent key, caption, level
        /// marker, key and shortcut from buttonName, finds the parent panel, adds the item, styles
        /// it, registers an optional shortcut, and stores the item under its key. The parent key
        /// must name a panel that has already been added. An unknown key makes the dictionary
        /// indexer throw KeyNotFoundException.
        /// </summary>
        public void zAddButton(string buttonName, string imageName, string tooltipTitle, string tooltipText, string tooltipImage)
        {
            string parentName = buttonName.ParentChildCaption(zHierarchicalSeparator, out var childCaption, out var workingLevel, out var caption, out var name, out var shortcut);
            var ribbonPanel = FindRibbonPanel(parentName);
            var ribbonButton = new RibbonButton(caption);
            ribbonPanel.Items.Add(ribbonButton);
            ribbonButton.Image = (Bitmap)Resources.ResourceManager.GetObject(imageName);
            ribbonButton.SmallImage = (Bitmap)Resources.ResourceManager.GetObject(imageName);
            // Level markers: "~" hides the caption, and "<" or ">" caps the item at Medium size.
            // Any other marker leaves the library defaults.
            if (workingLevel == "~") ribbonButton.Text = ""; else ribbonButton.Text = caption;
            if (workingLevel == "<" || workingLevel == ">")
                ribbonButton.MaxSizeMode = RibbonElementSizeMode.Medium;
            // This is a substring test on the image name. "Save32" gets centered text and a Large
            // minimum size, while "Save16" gets right-aligned text and keeps its default minimum
            // size.
            if (imageName.Contains("32"))
            {
                ribbonButton.TextAlignment = RibbonItem.RibbonItemTextAlignment.Center;
                ribbonButton.MinSizeMode = RibbonElementSizeMode.Large;
            }
            else ribbonButton.TextAlignment = RibbonItem.RibbonItemTextAlignment.Right;

            if (tooltipTitle.Trim() != "") ribbonButton.ToolTipTitle = tooltipTitle;
            if (tooltipText.Trim() != "") ribbonButton.ToolTip = tooltipText;
            if (tooltipImage.Trim() != "") ribbonButton.ToolTipImage = (Bitmap)Resources.ResourceManager.GetObject(tooltipImage);

            // Shortcuts
            CreateShortcut(name, shortcut);

            ribbonButton.Click += new EventHandler(RibbonElement_Click);
            // The tag and dictionary key are the parsed name, not the caption. RibbonElement_Click
            // reports this tag.
            ribbonButton.Tag = (string)name;
            dic.Add(name, ribbonButton);
        }

        /// <summary>
        /// Builds a RibbonCheckBox in check box style under a panel. The orientation argument is
        /// trimmed and compared case-insensitively: "right" puts the box on the right, and any
        /// other value puts it on the left.
        /// </summary>
        public void zAddCheckBox(string checkBoxName, string imageName, string tooltipTitle, string tooltipText, string tooltipImage, bool controlChecked, string orientation)
        {
            string parentName = checkBoxName.ParentChildCaption(zHierarchicalSeparator, out var childCaption, out var workingLevel, out var caption, out var name, out var shortcut);
            var ribbonPanel = FindRibbonPanel(parentName);
            var ribbonCheckBox = new RibbonCheckBox();
            ribbonCheckBox.Style = RibbonCheckBox.CheckBoxStyle.CheckBox;
            ribbonPanel.Items.Add(ribbonCheckBox);
            ribbonCheckBox.Checked = controlChecked;
            if (orientation.Trim().ToLower() == "right")
                ribbonCheckBox.CheckBoxOrientation = RibbonCheckBox.CheckBoxOrientationEnum.Right;
            else
                ribbonCheckBox.CheckBoxOrientation = RibbonCheckBox.CheckBoxOrientationEnum.Left;
            // Only Image is set here. Buttons also receive a SmallImage.
            ribbonCheckBox.Image = (Bitmap)Resources.ResourceManager.GetObject(imageName);
            if (workingLevel == "~") ribbonCheckBox.Text = ""; else ribbonCheckBox.Text = caption;
            if (workingLevel == "<" || workingLevel == ">")
                ribbonCheckBox.MaxSizeMode = RibbonElementSizeMode.Medium;
            if (imageName.Contains("32"))
            {
                ribbonCheckBox.TextAlignment = RibbonItem.RibbonItemTextAlignment.Center;
                ribbonCheckBox.MinSizeMode = RibbonElementSizeMode.Large;
            }
            else ribbonCheckBox.TextAlignment = RibbonItem.RibbonItemTextAlignment.Right;

            if (tooltipTitle.Trim() != "") ribbonCheckBox.ToolTipTitle = tooltipTitle;
            if (tooltipText.Trim() != "") ribbonCheckBox.ToolTip = tooltipText;
            if (tooltipImage.Trim() != "") ribbonCheckBox.ToolTipImage = (Bitmap)Resources.ResourceManager.GetObject(tooltipImage);
            
            // Shortcuts
            CreateShortcut(name, shortcut);

            // Two handlers are attached. Click goes to RibbonElement_Click, which flips Checked
            // and reports the new state, and CheckBoxCheckChanged goes to
            // RibbonCheckBox_CheckBoxCheckChanged, which also reports the key with the state.
            ribbonCheckBox.Click += new EventHandler(RibbonElement_Click);
            ribbonCheckBox.CheckBoxCheckChanged+=new EventHandler(RibbonCheckBox_CheckBoxCheckChanged);
            ribbonCheckBox.Tag = (string)name;
            dic.Add(name, ribbonCheckBox);
        }

        /// <summary>
        /// Same construction as zAddButton, plus the DropDown style. Items for the drop-down come
        /// from zAddDropDownButtonItem, whose parent key must be this button's key.
        /// </summary>
        public void zAddDropDownButton(string buttonName, string imageName, string tooltipTitle, string tooltipText, string tooltipImage)
        {
            string parentName = buttonName.ParentChildCaption(zHierarchicalSeparator, out var childCaption, out var workingLevel, out var caption, out var name, out var shortcut);
            var ribbonPanel = FindRibbonPanel(parentName);
            var ribbonButton = new RibbonButton(caption);
            ribbonPanel.Items.Add(ribbonButton);
            ribbonButton.Image = (Bitmap)Resources.ResourceManager.GetObject(imageName);
            ribbonButton.SmallImage = (Bitmap)Resources.ResourceManager.GetObject(imageName);
            if (workingLevel == "~") ribbonButton.Text = ""; else ribbonButton.Text = caption;
            if (workingLevel == "<" || workingLevel == ">")
                ribbonButton.MaxSizeMode = RibbonElementSizeMode.Medium;
            if (imageName.Contains("32"))
            {
                ribbonButton.TextAlignment = RibbonItem.RibbonItemTextAlignment.Center;
                ribbonButton.MinSizeMode = RibbonElementSizeMode.Large;
            }
            else ribbonButton.TextAlignment = RibbonItem.RibbonItemTextAlignment.Right;

            if (tooltipTitle.Trim() != "") ribbonButton.ToolTipTitle = tooltipTitle;
            if (tooltipText.Trim() != "") ribbonButton.ToolTip = tooltipText;
            if (tooltipImage.Trim() != "") ribbonButton.ToolTipImage = (Bitmap)Resources.ResourceManager.GetObject(tooltipImage);
            
            ribbonButton.Style = RibbonButtonStyle.DropDown;

            // Shortcuts
            CreateShortcut(name, shortcut);

            ribbonButton.Click += new EventHandler(RibbonElement_Click);
            ribbonButton.Tag = (string)name;
            dic.Add(name, ribbonButton);
        }

        /// <summary>
        /// The parent is resolved with FindRibbonButton, and the new button goes into that button's
        /// DropDownItems instead of a panel.
        /// </summary>
        public void zAddDropDownButtonItem(string buttonName, string imageName, string tooltipTitle, string tooltipText, string tooltipImage)
        {
            string parentName = buttonName.ParentChildCaption(zHierarchicalSeparator, out var childCaption, out var workingLevel, out var caption, out var name, out var shortcut);
            var ribbonParentButton = FindRibbonButton(parentName);
            var ribbonButton = new RibbonButton(caption);
            ribbonParentButton.DropDownItems.Add(ribbonButton);
            ribbonButton.Image = (Bitmap)Resources.ResourceManager.GetObject(imageName);
            ribbonButton.SmallImage = (Bitmap)Resources.ResourceManager.GetObject(imageName);
            if (workingLevel == "~") ribbonButton.Text = ""; else ribbonButton.Text = caption;
            if (workingLevel == "<" || workingLevel == ">")
                ribbonButton.MaxSizeMode = RibbonElementSizeMode.Medium;
            if (imageName.Contains("32"))
            {
                ribbonButton.TextAlignment = RibbonItem.RibbonItemTextAlignment.Center;
                ribbonButton.MinSizeMode = RibbonElementSizeMode.Large;
            }
            else ribbonButton.TextAlignment = RibbonItem.RibbonItemTextAlignment.Right;

            if (tooltipTitle.Trim() != "") ribbonButton.ToolTipTitle = tooltipTitle;
            if (tooltipText.Trim() != "") ribbonButton.ToolTip = tooltipText;
            if (tooltipImage.Trim() != "") ribbonButton.ToolTipImage = (Bitmap)Resources.ResourceManager.GetObject(tooltipImage);

            // Shortcuts
            CreateShortcut(name, shortcut);

            ribbonButton.Click += new EventHandler(RibbonElement_Click);
            ribbonButton.Tag = (string)name;
            dic.Add(name, ribbonButton);
        }

        /// <summary>
        /// Builds a gallery: a RibbonButtonList in a panel, with one image-only button per resource
        /// name. The same button objects are also placed in a second list, which becomes the
        /// drop-down content.
        /// </summary>
        public void zAddGallery(string buttonName, string[] images)
        {
            string parentName = buttonName.ParentChildCaption(zHierarchicalSeparator, out var childCaption, out var workingLevel, out var caption, out var itemName, out var shortcut);

            var ribbonPanel = FindRibbonPanel(parentName);

            var ribbonButtonList = new RibbonButtonList();

            var ribbonButtonDropDownItem = new RibbonButtonList();
            
            ribbonPanel.Items.Add(ribbonButtonList);
            // FlowToBottom is set to false.
            ribbonButtonList.FlowToBottom = false;
            for (int i = 0; i < images.Length; i++)
            {
                Bitmap image = (Bitmap)Resources.ResourceManager.GetObject(images[i]);
                // Each button's name is the gallery name plus an underscore plus the image name;
                // for example "Home_Styles" and "Red" give "Home_Styles_Red". That string is
                // parsed again to get the button's own key and shortcut. Repeated image names
                // would produce repeated keys, so dic.Add would throw.
                string galleryButtonName = buttonName + "_" + images[i];
                string parentButtonName = galleryButtonName.ParentChildCaption(zHierarchicalSeparator, out var childButtonCaption, out var workingButtonLevel, out var buttonCaption, out var buttonItemName, out var buttonShorcut);
                var ribbonButton = new RibbonButton();
                ribbonButton.Image = image;
                ribbonButtonList.Buttons.Add(ribbonButton);

                // Shortcuts
                CreateShortcut(buttonItemName, buttonShorcut);

                ribbonButton.Click += new EventHandler(RibbonElement_Click);
                ribbonButton.Tag = (string)buttonItemName;
                dic.Add(buttonItemName, ribbonButton);

                //Add same button to the DropDownItems
                ribbonButtonDropDownItem.Buttons.Add(ribbonButton);
            }
            // The drop-down list is attached once, after it holds every gallery button.
            ribbonButtonList.DropDownItems.Add(ribbonButtonDropDownItem);

            // Shortcuts
            CreateShortcut(itemName, shortcut);

            // The list itself is registered and wired to RibbonElement_Click under the gallery's
            // own key, separate from the keys of its buttons.
            ribbonButtonList.Click += new EventHandler(RibbonElement_Click);
            ribbonButtonList.Tag = (string)itemName;
            dic.Add(itemName, ribbonButtonList);
        }

        /// <summary>
        /// An item group has no click handler. Its Text is the full unparsed argument, while its
        /// tag and key are the parsed name that the group-child methods look up. It is limited to
        /// Compact size.
        /// </summary>
        public void zAddGroup(string itemGroupName)
        {
            string parentName = itemGroupName.ParentChildCaption(zHierarchicalSeparator, out var childCaption, out var workingLevel, out var caption, out var name, out var shortcut);
            var ribbonPanel = FindRibbonPanel(parentName);
            var ribbonGroup = new RibbonItemGroup();
            ribbonPanel.Items.Add(ribbonGroup);
            ribbonGroup.Text = itemGroupName;
            ribbonGroup.Tag = (string)name;
            ribbonGroup.MaxSizeMode = RibbonElementSizeMode.Compact;
            dic.Add(name, ribbonGroup);
        }

        /// <summary>
        /// Works like zAddButton, but the parent is an item group found with FindRibbonItemGroup.
        /// The image-name "32" alignment rule does not apply here.
        /// </summary>
        public void zAddGroupButton(string buttonName, string imageName, string tooltipTitle, string tooltipText, string tooltipImage)
        {
            string parentName = buttonName.ParentChildCaption(zHierarchicalSeparator, out var childCaption, out var workingLevel, out var caption, out var name, out var shortcut);
            var ribbonItemGroup = FindRibbonItemGroup(parentName);
            var ribbonButton = new RibbonButton(caption);
            ribbonItemGroup.Items.Add(ribbonButton);
            ribbonButton.Image = (Bitmap)Resources.ResourceManager.GetObject(imageName);
            ribbonButton.SmallImage = (Bitmap)Resources.ResourceManager.GetObject(imageName);
            if (workingLevel == "~") ribbonButton.Text = ""; else ribbonButton.Text = caption;
            if (workingLevel == "<" || workingLevel == ">")
                ribbonButton.MaxSizeMode = RibbonElementSizeMode.Medium;

            if (tooltipTitle.Trim() != "") ribbonButton.ToolTipTitle = tooltipTitle;
            if (tooltipText.Trim() != "") ribbonButton.ToolTip = tooltipText;
            if (tooltipImage.Trim() != "") ribbonButton.ToolTipImage = (Bitmap)Resources.ResourceManager.GetObject(tooltipImage);

            // Shortcuts
            CreateShortcut(name, shortcut);

            ribbonButton.Click += new EventHandler(RibbonElement_Click);
            ribbonButton.Tag = (string)name;
            dic.Add(name, ribbonButton);
        }

        /// <summary>
        /// Adds a color chooser to an item group. It starts with a transparent color and split
        /// drop-down style in Compact size. A click reports only its key, never the chosen color.
        /// </summary>
        public void zAddGroupColorChooser(string colorChooserName, string imageName, string tooltipTitle, string tooltipText, string tooltipImage)
        {
            string parentName = colorChooserName.ParentChildCaption(zHierarchicalSeparator, out var childCaption, out var workingLevel, out var caption, out var name, out var shortcut);
            var ribbonItemGroup = FindRibbonItemGroup(parentName);
            var ribbonColorChooser = new RibbonColorChooser();
            ribbonItemGroup.Items.Add(ribbonColorChooser);
            ribbonColorChooser.Color = Color.Transparent;
            ribbonColorChooser.Style = RibbonButtonStyle.SplitDropDown;
            ribbonColorChooser.MaxSizeMode = RibbonElementSizeMode.Compact;
            ribbonColorChooser.Image = (Bitmap)Resources.ResourceManager.GetObject(imageName);
            ribbonColorChooser.SmallImage = (Bitmap)Resources.ResourceManager.GetObject(imageName);
            ribbonColorChooser.Text = caption;

            if (tooltipTitle.Trim() != "") ribbonColorChooser.ToolTipTitle = tooltipTitle;
            if (tooltipText.Trim() != "") ribbonColorChooser.ToolTip = tooltipText;
            if (tooltipImage.Trim() != "") ribbonColorChooser.ToolTipImage = (Bitmap)Resources.ResourceManager.GetObject(tooltipImage);
            
            // Shortcuts
            CreateShortcut(name, shortcut);

            ribbonColorChooser.Click += new EventHandler(RibbonElement_Click);
            ribbonColorChooser.Tag = (string)name;
            dic.Add(name, ribbonColorChooser);
        }

        /// <summary>
        /// Adds a RibbonComboBox to an item group, with one drop-down button per entry in items.
        /// TextBoxWidth takes the width argument.
        /// </summary>
        public void zAddGroupComboBox(string comboBoxName, string imageName, string tooltipTitle, string tooltipText, string tooltipImage, int width, string[] items)
        {
            string parentName = comboBoxName.ParentChildCaption(zHierarchicalSeparator, out var childCaption, out var workingLevel, out var caption, out var name, out var shortcut);
            var ribbonItemGroup = FindRibbonItemGroup(parentName);

            var ribbonComboBox = new RibbonComboBox();
            ribbonItemGroup.Items.Add(ribbonComboBox);
            ribbonComboBox.Image = (Bitmap)Resources.ResourceManager.GetObject(imageName);
            ribbonComboBox.TextBoxWidth = width;
            // A single Transparent16 image is loaded once and shared by every drop-down entry.
            Image image = (Bitmap)Resources.ResourceManager.GetObject("Transparent16");
            for (int i = 0; i < items.Length; i++)
            {
                // Each entry's name joins the combo name and the item with an underscore; for
                // example "Fmt_Zoom" and "100%" give "Fmt_Zoom_100%". Parsing that string yields
                // the entry's own key and shortcut, which must not repeat.
                string itemName = comboBoxName + "_" + items[i];
                string parentItemName = itemName.ParentChildCaption(zHierarchicalSeparator, out var childItemCaption, out var workingItemLevel, out var itemCaption, out var itemsSubName, out var itemShortcut);
                
                // The visible text is the raw item string, not the parsed caption.
                var ribbonDropDownItem = new RibbonButton(items[i]);
                ribbonDropDownItem.Text = items[i];
                ribbonDropDownItem.Image = image;
                ribbonComboBox.DropDownItems.Add(ribbonDropDownItem);

                // Shortcuts
                CreateShortcut(itemsSubName, itemShortcut);

                // Each entry's Click reports its own key through RibbonElement_Click. Separately,
                // the DropDownItemClicked subscription below reports the combo key with the entry
                // text, and both are attached.
                ribbonDropDownItem.Click += new EventHandler(RibbonElement_Click);
                ribbonDropDownItem.Tag = (string)itemsSubName;
                dic.Add(itemsSubName, ribbonDropDownItem);
            }

            if (workingLevel == "~") ribbonComboBox.Text = ""; else ribbonComboBox.Text = caption;
            if (workingLevel == "<" || workingLevel == ">")
                ribbonComboBox.MaxSizeMode = RibbonElementSizeMode.Medium;

            if (tooltipTitle.Trim() != "") ribbonComboBox.ToolTipTitle = tooltipTitle;
            if (tooltipText.Trim() != "") ribbonComboBox.ToolTip = tooltipText;
            if (tooltipImage.Trim() != "") ribbonComboBox.ToolTipImage = (Bitmap)Resources.ResourceManager.GetObject(tooltipImage);

            // Selections from the drop-down report the combo's key plus the clicked entry's text.
            ribbonComboBox.DropDownItemClicked+=new RibbonComboBox.RibbonItemEventHandler(RibbonComboBox_DropDownItemClicked);
            ribbonComboBox.Tag = (string)name;
            dic.Add(name, ribbonComboBox);
        }

        /// <summary>
        /// Hosts a standard WinForms ComboBox inside a RibbonHost in an item group and fills it
        /// with installed font family names. The dictionary stores the ComboBox, so its key
        /// resolves to that control rather than to the host. A selection reports the key and the
        /// chosen font name through ComboBox_SelectedIndexChanged.
        /// </summary>
        public void zAddGroupFontComboBox(string comboBoxName, string imageName, string tooltipTitle, string tooltipText, string tooltipImage, int width)
        {
            string parentName = comboBoxName.ParentChildCaption(zHierarchicalSeparator, out var childCaption, out var workingLevel, out var caption, out var name, out var shortcut);
            var ribbonHost = new RibbonHost();
            var ribbonItemGroup = FindRibbonItemGroup(parentName);
            var comboBox = new ComboBox();
            ribbonHost.HostedControl = comboBox;
            ribbonItemGroup.Items.Add(ribbonHost);
            System.Drawing.FontFamily[] fontFamilies;
            // InstalledFontCollection lists the fonts installed when this runs. Fonts installed
            // later do not appear in the list.
            System.Drawing.Text.InstalledFontCollection installedFontCollection = new System.Drawing.Text.InstalledFontCollection();
            fontFamilies = installedFontCollection.Families;
            Image image = (Bitmap)Resources.ResourceManager.GetObject("Transparent16");
            for (int i = 0; i < fontFamilies.Length; i++)
            {
                comboBox.Items.Add(fontFamilies[i].Name);
            }
            
            comboBox.SelectedIndexChanged += new EventHandler(ComboBox_SelectedIndexChanged);

            ribbonHost.Image = (Bitmap)Resources.ResourceManager.GetObject(imageName);

            comboBox.Width = width;
            if (tooltipTitle.Trim() != "") ribbonHost.ToolTipTitle = tooltipTitle;
            if (tooltipText.Trim() != "") ribbonHost.ToolTip = tooltipText;
            if (tooltipImage.Trim() != "") ribbonHost.ToolTipImage = (Bitmap)Resources.ResourceManager.GetObject(tooltipImage);

            comboBox.Tag = (string)name;
            dic.Add(name, comboBox);
        }

        /// <summary>
        /// Fills a RibbonComboBox with a fixed list of sizes. Each size entry gets a key built as
        /// the combo name, an underscore and the size text. No DropDownItemClicked handler is
        /// attached here, so a choice is reported only through the entry's own Click, with the
        /// entry key.
        /// </summary>
        public void zAddGroupFontSizeComboBox(string comboBoxName, string imageName, string tooltipTitle, string tooltipText, string tooltipImage, int width)
        {
            string parentName = comboBoxName.ParentChildCaption(zHierarchicalSeparator, out var childCaption, out var workingLevel, out var caption, out var name, out var shortcut);
            var ribbonItemGroup = FindRibbonItemGroup(parentName);

            var ribbonComboBox = new RibbonComboBox();
            ribbonItemGroup.Items.Add(ribbonComboBox);

            System.Drawing.FontFamily[] fontFamilies;
            System.Drawing.Text.InstalledFontCollection installedFontCollection = new System.Drawing.Text.InstalledFontCollection();
            fontFamilies = installedFontCollection.Families;
            // Sixteen sizes in ascending order, from 8 to 72.
            string[] fontSizes = new string[16] {"8","9","10","11","12","14","16","18","20","22","24","26","28","36","48","72"};

            for (int i = 0; i < fontSizes.Length; i++)
            {
                string itemName = comboBoxName + "_" + fontSizes[i];
                string parentItemName = itemName.ParentChildCaption(zHierarchicalSeparator, out var childItemCaption, out var workingItemLevel, out var itemCaption, out var itemsSubName, out var itemShortcut);
                var ribbonDropDownItem = new RibbonButton(fontSizes[i]);
                ribbonDropDownItem.Text = fontSizes[i];
                // The transparent placeholder image is fetched separately for every size entry.
                ribbonDropDownItem.Image = (Bitmap)Resources.ResourceManager.GetObject("Transparent16");
                ribbonComboBox.DropDownItems.Add(ribbonDropDownItem);

                // Shortcuts
                CreateShortcut(itemsSubName, itemShortcut);

                ribbonDropDownItem.Click += new EventHandler(RibbonElement_Click);
                ribbonDropDownItem.Tag = (string)itemsSubName;
                dic.Add(itemsSubName, ribbonDropDownItem);
            }

            ribbonComboBox.Image = (Bitmap)Resources.ResourceManager.GetObject(imageName);

            ribbonComboBox.TextBoxWidth = width;
            if (tooltipTitle.Trim() != "") ribbonComboBox.ToolTipTitle = tooltipTitle;
            if (tooltipText.Trim() != "") ribbonComboBox.ToolTip = tooltipText;
            if (tooltipImage.Trim() != "") ribbonComboBox.ToolTipImage = (Bitmap)Resources.ResourceManager.GetObject(tooltipImage);

            ribbonComboBox.Tag = (string)name;
            dic.Add(name, ribbonComboBox);
        }

        /// <summary>
        /// Hosts a WinForms ComboBox in an item group. The RibbonHost properties are cleared
        /// explicitly before the host is added, and the host may shrink from Large to Compact. The
        /// width argument holds only until the first size mode change, when
        /// RibbonHost_SizeModeChanging sets its own widths.
        /// </summary>
        public void zAddGroupHostedComboBox(string comboBoxName, string imageName, string tooltipTitle, string tooltipText, string tooltipImage, int width, string[] items)
        {
            string parentName = comboBoxName.ParentChildCaption(zHierarchicalSeparator, out var childCaption, out var workingLevel, out var caption, out var name, out var shortcut);
            var ribbonItemGroup = FindRibbonItemGroup(parentName);
            var comboBox = new ComboBox();
            var ribbonHost = new RibbonHost();
            ribbonHost.Image = null;
            ribbonHost.MaxSizeMode = RibbonElementSizeMode.Large;
            ribbonHost.MinSizeMode = RibbonElementSizeMode.Compact;
            ribbonHost.Tag = null;
            ribbonHost.Text = null;
            ribbonHost.ToolTip = null;
            ribbonHost.ToolTipImage = null;
            ribbonHost.ToolTipTitle = null;
            ribbonHost.Value = null;
            ribbonItemGroup.Items.Add(ribbonHost);
            // HostedControl is assigned after the host is in the group's Items collection.
            ribbonHost.HostedControl = comboBox;
            // Only this method attaches the size mode handler, so combo boxes hosted by the other
            // methods keep the width they were given.
            ribbonHost.SizeModeChanging +=new RibbonHost.RibbonHostSizeModeHandledEventHandler(RibbonHost_SizeModeChanging);
            for (int i = 0; i < items.Length; i++)
            {
                comboBox.Items.Add(items[i]);
            }
            
            comboBox.SelectedIndexChanged += new EventHandler(ComboBox_SelectedIndexChanged);

            comboBox.Width = width;
            if (tooltipTitle.Trim() != "") ribbonHost.ToolTipTitle = tooltipTitle;
            if (tooltipText.Trim() != "") ribbonHost.ToolTip = tooltipText;
            if (tooltipImage.Trim() != "") ribbonHost.ToolTipImage = (Bitmap)Resources.ResourceManager.GetObject(tooltipImage);
            
            comboBox.Tag = (string)name;
            dic.Add(name, comboBox);
        }

        public void zAddGroupLabel(string labelName, string imageName, string tooltipTitle, string tooltipText, string tooltipImage)
        {
            string parentName = labelName.ParentChildCaption(zHierarchicalSeparator, out var childCaption, out var workingLevel, out var caption, out var name, out var shortcut);
            var ribbonItemGroup = FindRibbonItemGroup(parentName);
            var ribbonLabel = new RibbonLabel();
            ribbonItemGroup.Items.Add(ribbonLabel);
            ribbonLabel.Image = (Bitmap)Resources.ResourceManager.GetObject(imageName);
            if (workingLevel == "~") ribbonLabel.Text =""; else ribbonLabel.Text = caption;
            if (workingLevel == "<" || workingLevel == ">")
                ribbonLabel.MaxSizeMode = RibbonElementSizeMode.Medium;

            if (tooltipTitle.Trim() != "") ribbonLabel.ToolTipTitle = tooltipTitle;
            if (tooltipText.Trim() != "") ribbonLabel.ToolTip = tooltipText;
            if (tooltipImage.Trim() != "") ribbonLabel.ToolTipImage = (Bitmap)Resources.ResourceManager.GetObject(tooltipImage);

            ribbonLabel.Tag = (string)name;
            dic.Add(name, ribbonLabel);
        }

        public void zAddGroupSplitButton(string buttonName, string imageName, string tooltipTitle, string tooltipText, string tooltipImage)
        {
            string parentName = buttonName.ParentChildCaption(zHierarchicalSeparator, out var childCaption, out var workingLevel, out var caption, out var name, out var shortcut);
            var ribbonItemGroup = FindRibbonItemGroup(parentName);
            var ribbonButton = new RibbonButton(caption);
            ribbonButton.Style = RibbonButtonStyle.SplitDropDown;
            ribbonItemGroup.Items.Add(ribbonButton);
            ribbonButton.Image = (Bitmap)Resources.ResourceManager.GetObject(imageName);
            ribbonButton.SmallImage = (Bitmap)Resources.ResourceManager.GetObject(imageName);
            if (workingLevel == "~") ribbonButton.Text = ""; else ribbonButton.Text = caption;
            if (workingLevel == "<" || workingLevel == ">")
                ribbonButton.MaxSizeMode = RibbonElementSizeMode.Medium;

            if (tooltipTitle.Trim() != "") ribbonButton.ToolTipTitle = tooltipTitle;
            if (tooltipText.Trim() != "") ribbonButton.ToolTip = tooltipText;
            if (tooltipImage.Trim() != "") ribbonButton.ToolTipImage = (Bitmap)Resources.ResourceManager.GetObject(tooltipImage);

            // Shortcuts
            CreateShortcut(name, shortcut);

            ribbonButton.Click += new EventHandler(RibbonElement_Click);
            ribbonButton.Tag = (string)name;
            dic.Add(name, ribbonButton);
        }

        /// <summary>
        /// Hosts a WinForms CheckBox in a panel, with the parsed caption as its text. A change
        /// reports the key and "True" or "False" through CheckBox_CheckedChanged. The dictionary
        /// stores the CheckBox, not the RibbonHost.
        /// </summary>
        public void zAddHostedCheckBox(string checkBoxName, string imageName, string tooltipTitle, string tooltipText, string tooltipImage, int width, string[] items)
        {
            string parentName = checkBoxName.ParentChildCaption(zHierarchicalSeparator, out var childCaption, out var workingLevel, out var caption, out var name, out var shortcut);
            var ribbonHost = new RibbonHost();
            ribbonHost.Image = null;
            ribbonHost.MaxSizeMode = RibbonElementSizeMode.Large;
            ribbonHost.MinSizeMode = RibbonElementSizeMode.Compact;
            ribbonHost.Tag = null;
            ribbonHost.Text = null;
            ribbonHost.ToolTip = null;
            ribbonHost.ToolTipImage = null;
            ribbonHost.ToolTipTitle = null;
            ribbonHost.Value = null;
            var ribbonPanel = FindRibbonPanel(parentName);
            var checkBox = new System.Windows.Forms.CheckBox();
            ribbonPanel.Items.Add(ribbonHost);
            ribbonHost.HostedControl = checkBox;
            checkBox.Text = caption;
            checkBox.CheckedChanged += new EventHandler(CheckBox_CheckedChanged);
            checkBox.Width = width;
            if (tooltipTitle.Trim() != "") ribbonHost.ToolTipTitle = tooltipTitle;
            if (tooltipText.Trim() != "") ribbonHost.ToolTip = tooltipText;
            if (tooltipImage.Trim() != "") ribbonHost.ToolTipImage = (Bitmap)Resources.ResourceManager.GetObject(tooltipImage);
            checkBox.Tag = name;
            dic.Add(name, checkBox);
        }

        /// <summary>
        /// Hosts a WinForms ComboBox directly in a panel, filled with the given items. A selection
        /// reports the key and the selected string. No size mode handler is attached, so the width
        /// stays as given.
        /// </summary>
        public void zAddHostedComboBox(string comboBoxName, string imageName, string tooltipTitle, string tooltipText, string tooltipImage, int width, string[] items)
        {
            string parentName = comboBoxName.ParentChildCaption(zHierarchicalSeparator, out var childCaption, out var workingLevel, out var caption, out var name, out var shortcut);
            var ribbonHost = new RibbonHost();
            ribbonHost.Image = null;
            ribbonHost.MaxSizeMode = RibbonElementSizeMode.Large;
            ribbonHost.MinSizeMode = RibbonElementSizeMode.Compact;
            ribbonHost.Tag = null;
            ribbonHost.Text = null;
            ribbonHost.ToolTip = null;
            ribbonHost.ToolTipImage = null;
            ribbonHost.ToolTipTitle = null;
            ribbonHost.Value = null;
            var ribbonPanel = FindRibbonPanel(parentName);
            var comboBox = new ComboBox();
            ribbonPanel.Items.Add(ribbonHost);
            ribbonHost.HostedControl = comboBox;
            for (int i = 0; i < items.Length; i++)
            {
                comboBox.Items.Add(items[i]);
            }

            comboBox.SelectedIndexChanged += new EventHandler(ComboBox_SelectedIndexChanged);

            comboBox.Width = width;
            if (tooltipTitle.Trim() != "") ribbonHost.ToolTipTitle = tooltipTitle;
            if (tooltipText.Trim() != "") ribbonHost.ToolTip = tooltipText;
            if (tooltipImage.Trim() != "") ribbonHost.ToolTipImage = (Bitmap)Resources.ResourceManager.GetObject(tooltipImage);

            comboBox.Tag = (string)name;
            dic.Add(name, comboBox);
        }

        /// <summary>
        /// Sets the orb text and registers the orb drop-down under the raw menuName. Clicking the
        /// drop-down reports that name, and calling this twice with the same name throws on
        /// dic.Add.
        /// </summary>
        public void zAddOrbMenu(string menuName)
        {
            ribbon1.OrbText = menuName;
            ribbon1.OrbDropDown.Click += new EventHandler(RibbonElement_Click);
            ribbon1.OrbDropDown.Tag = menuName;
            dic.Add(menuName, ribbon1.OrbDropDown);
        }

        /// <summary>
        /// Adds an entry to the orb menu. The style text is trimmed and compared
        /// case-insensitively: "split" gives SplitDropDown, "drop" or "dropdown" gives DropDown,
        /// and any other value gives Normal.
        /// </summary>
        public void zAddOrbMenuItem(string menuItemName, string imageName, string style)
        {
            string parentName = menuItemName.ParentChildCaption(zHierarchicalSeparator, out var childCaption, out var workingLevel, out var caption, out var name, out var shortcut);
            var ribbonOrbMenuItem = new RibbonOrbMenuItem(caption);
            switch (style.Trim().ToLower())
            {
                case "split":
                    ribbonOrbMenuItem.Style = RibbonButtonStyle.SplitDropDown;
                    break;

                case "drop":
                case "dropdown":
                    ribbonOrbMenuItem.Style = RibbonButtonStyle.DropDown;
                    break;

                default:
                    ribbonOrbMenuItem.Style = RibbonButtonStyle.Normal;
                    break;
            }
            ribbon1.OrbDropDown.MenuItems.Add(ribbonOrbMenuItem);
            ribbonOrbMenuItem.DropDownArrowDirection = RibbonArrowDirection.Left;
            ribbonOrbMenuItem.Image = (Bitmap)Resources.ResourceManager.GetObject(imageName);
            ribbonOrbMenuItem.SmallImage = (Bitmap)Resources.ResourceManager.GetObject(imageName);
            ribbonOrbMenuItem.Text = caption;
            // The height is recomputed from the full MenuItems count, separators included, on each
            // add. With three entries it is 47 + 41 * 3 = 170, and a fourth entry makes it 211. A
            // separator added by zAddOrbMenuItemSeparator does not update the height until the
            // next entry is added.
            ribbon1.OrbDropDown.Height = 47 + 41 * ribbon1.OrbDropDown.MenuItems.Count;

            // Shortcuts
            CreateShortcut(name, shortcut);

            ribbonOrbMenuItem.Click += new EventHandler(RibbonElement_Click);
            ribbonOrbMenuItem.Tag = (string)name;
            dic.Add(name, ribbonOrbMenuItem);
        }

        /// <summary>
        /// Adds a description entry under an existing orb menu entry, found with
        /// FindRibbonOrbMenuItem. The image, caption and description all go to the constructor, and
        /// no shortcut is registered here.
        /// </summary>
        public void zAddOrbMenuItemDescription(string menuItemName, string imageName, string description)
        {
            string parentName = menuItemName.ParentChildCaption(zHierarchicalSeparator, out var childCaption, out var workingLevel, out var caption, out var name, out var shortcut);
            var ribbonOrbMenuItem = FindRibbonOrbMenuItem(parentName);
            Image image = (Bitmap)Resources.ResourceManager.GetObject(imageName);
            var ribbonDescriptionMenuItem = new RibbonDescriptionMenuItem(image, caption, description);
            ribbonOrbMenuItem.DropDownItems.Add(ribbonDescriptionMenuItem);
            ribbonDescriptionMenuItem.Click += new EventHandler(RibbonElement_Click);
            ribbonDescriptionMenuItem.Tag = (string)name;
            dic.Add(name, ribbonDescriptionMenuItem);
        }

        /// <summary>
        /// Separators go into the same MenuItems collection as orb entries, so they count toward
        /// the height that zAddOrbMenuItem computes next.
        /// </summary>
        public void zAddOrbMenuItemSeparator(string menuItemName)
        {
            string parentName = menuItemName.ParentChildCaption(zHierarchicalSeparator, out var childCaption, out var workingLevel, out var caption, out var name, out var shortcut);
            var ribbonSeparator = new RibbonSeparator();
            ribbon1.OrbDropDown.MenuItems.Add(ribbonSeparator);
            ribbonSeparator.Tag = (string)name;
            dic.Add(name, ribbonSeparator);
        }

        /// <summary>
        /// Adds a recent item to the orb drop-down. RibbonElement_Click splits this item's key on
        /// underscores, so the key should contain at least one underscore.
        /// </summary>
        public void zAddOrbRecentItem(string recentItemName, string imageName)
        {
            string parentName = recentItemName.ParentChildCaption(zHierarchicalSeparator, out var childCaption, out var workingLevel, out var caption, out var name, out var shortcut);
            var ribbonOrbRecentItem = new RibbonOrbRecentItem(caption);
            ribbon1.OrbDropDown.RecentItems.Add(ribbonOrbRecentItem);
            ribbonOrbRecentItem.Image = (Bitmap)Resources.ResourceManager.GetObject(imageName);

            // Shortcuts
            CreateShortcut(name, shortcut);

            ribbonOrbRecentItem.Click += new EventHandler(RibbonElement_Click);

            ribbonOrbRecentItem.Tag = (string)name;
            dic.Add(name, ribbonOrbRecentItem);
        }

        /// <summary>
        /// Adds a button to the orb drop-down's OptionItems, with its text, image and optional
        /// shortcut. A click reports its key.
        /// </summary>
        public void zAddOrbOptionButton(string optionButtonName, string imageName)
        {
            string parentName = optionButtonName.ParentChildCaption(zHierarchicalSeparator, out var childCaption, out var workingLevel, out var caption, out var name, out var shortcut);
            var ribbonOrbOptionButton = new RibbonOrbOptionButton(caption);
            ribbon1.OrbDropDown.OptionItems.Add(ribbonOrbOptionButton);
            ribbonOrbOptionButton.Image = (Bitmap)Resources.ResourceManager.GetObject(imageName);
            ribbonOrbOptionButton.SmallImage = (Bitmap)Resources.ResourceManager.GetObject(imageName);
            ribbonOrbOptionButton.Text = caption;

            // Shortcuts
            CreateShortcut(name, shortcut);

            ribbonOrbOptionButton.Click += new EventHandler(RibbonElement_Click);
            ribbonOrbOptionButton.Tag = (string)name;
            dic.Add(name, ribbonOrbOptionButton);
        }

        /// <summary>
        /// The parent must be a tab. The panel's text comes from childCaption, not caption, while
        /// its tag and key are the parsed name. A press on the panel's More button reports the key
        /// with "ButtonMore".
        /// </summary>
        public void zAddPanel(string panelName, bool buttonMoreVisible)
        {
            string parentName = panelName.ParentChildCaption(zHierarchicalSeparator, out var childCaption, out var workingLevel, out var caption, out var name, out var shortcut);
            var ribbonTab = FindRibbonTab(parentName);
            var ribbonPanel = new RibbonPanel(childCaption);
            ribbonTab.Panels.Add(ribbonPanel);
            ribbonPanel.ButtonMoreVisible = buttonMoreVisible;
            ribbonPanel.ButtonMoreClick += new EventHandler(RibbonPanel_ButtonMoreClick);
            ribbonPanel.Tag = (string)name;
            dic.Add(name, ribbonPanel);
        }

        /// <summary>
        /// A radio button is a RibbonCheckBox in RadioButton style. Click and CheckBoxCheckChanged
        /// both go to RibbonElement_Click, which unchecks the other radio buttons in the same
        /// panel.
        /// </summary>
        public void zAddRadioButton(string radioButtonName, string imageName, string tooltipTitle, string tooltipText, string tooltipImage, bool controlChecked, string orientation)
        {
            string parentName = radioButtonName.ParentChildCaption(zHierarchicalSeparator, out var childCaption, out var workingLevel, out var caption, out var name, out var shortcut);
            var ribbonPanel = FindRibbonPanel(parentName);
            var ribbonRadioButton = new RibbonCheckBox();
            ribbonRadioButton.Style = RibbonCheckBox.CheckBoxStyle.RadioButton;
            ribbonPanel.Items.Add(ribbonRadioButton);
            ribbonRadioButton.Checked = controlChecked;
            if (orientation.Trim().ToLower() == "right")
                ribbonRadioButton.CheckBoxOrientation = RibbonCheckBox.CheckBoxOrientationEnum.Right;
            else
                ribbonRadioButton.CheckBoxOrientation = RibbonCheckBox.CheckBoxOrientationEnum.Left;
            ribbonRadioButton.Image = (Bitmap)Resources.ResourceManager.GetObject(imageName);
            if (workingLevel == "~") ribbonRadioButton.Text = ""; else ribbonRadioButton.Text = caption;
            if (workingLevel == "<" || workingLevel == ">")
                ribbonRadioButton.MaxSizeMode = RibbonElementSizeMode.Medium;
            if (imageName.Contains("32"))
            {
                ribbonRadioButton.TextAlignment = RibbonItem.RibbonItemTextAlignment.Center;
                ribbonRadioButton.MinSizeMode = RibbonElementSizeMode.Large;
            }
            else ribbonRadioButton.TextAlignment = RibbonItem.RibbonItemTextAlignment.Right;

            if (tooltipTitle.Trim() != "") ribbonRadioButton.ToolTipTitle = tooltipTitle;
            if (tooltipText.Trim() != "") ribbonRadioButton.ToolTip = tooltipText;
            if (tooltipImage.Trim() != "") ribbonRadioButton.ToolTipImage = (Bitmap)Resources.ResourceManager.GetObject(tooltipImage);
            // Shortcuts
            CreateShortcut(name, shortcut);
            ribbonRadioButton.Click += new EventHandler(RibbonElement_Click);
            ribbonRadioButton.CheckBoxCheckChanged += new EventHandler(RibbonElement_Click);
            ribbonRadioButton.Tag = (string)name;
            dic.Add(name, ribbonRadioButton);
        }

        /// <summary>
        /// Panel separators take a key like any other item but have no click handler.
        /// </summary>
        public void zAddSeparator(string separatorName)
        {
            string parentName = separatorName.ParentChildCaption(zHierarchicalSeparator, out var childCaption, out var workingLevel, out var caption, out var name, out var shortcut);
            var ribbonPanel = FindRibbonPanel(parentName);
            var ribbonSeparator = new RibbonSeparator();
            ribbonPanel.Items.Add(ribbonSeparator);
            ribbonSeparator.Tag = (string)name;
            dic.Add(name, ribbonSeparator);
        }

        /// <summary>
        /// Same as zAddDropDownButton, except for the SplitDropDown style. Its items come from
        /// zAddSplitButtonItem.
        /// </summary>
        public void zAddSplitButton(string buttonName, string imageName, string tooltipTitle, string tooltipText, string tooltipImage)
        {
            string parentName = buttonName.ParentChildCaption(zHierarchicalSeparator, out var childCaption, out var workingLevel, out var caption, out var name, out var shortcut);
            var ribbonPanel = FindRibbonPanel(parentName);
            var ribbonButton = new RibbonButton(caption);
            ribbonPanel.Items.Add(ribbonButton);
            ribbonButton.Image = (Bitmap)Resources.ResourceManager.GetObject(imageName);
            ribbonButton.SmallImage = (Bitmap)Resources.ResourceManager.GetObject(imageName);
            if (workingLevel == "~") ribbonButton.Text = ""; else ribbonButton.Text = caption;
            if (workingLevel == "<" || workingLevel == ">")
                ribbonButton.MaxSizeMode = RibbonElementSizeMode.Medium;
            if (imageName.Contains("32"))
            {
                ribbonButton.TextAlignment = RibbonItem.RibbonItemTextAlignment.Center;
                ribbonButton.MinSizeMode = RibbonElementSizeMode.Large;
            }
            else ribbonButton.TextAlignment = RibbonItem.RibbonItemTextAlignment.Right;

            if (tooltipTitle.Trim() != "") ribbonButton.ToolTipTitle = tooltipTitle;
            if (tooltipText.Trim() != "") ribbonButton.ToolTip = tooltipText;
            if (tooltipImage.Trim() != "") ribbonButton.ToolTipImage = (Bitmap)Resources.ResourceManager.GetObject(tooltipImage);
            ribbonButton.Style = RibbonButtonStyle.SplitDropDown;

            // Shortcuts
            CreateShortcut(name, shortcut);

            ribbonButton.Click += new EventHandler(RibbonElement_Click);
            ribbonButton.Tag = (string)name;
            dic.Add(name, ribbonButton);
        }

        /// <summary>
        /// Identical in construction to zAddDropDownButtonItem. The parent key must name a button
        /// already in the dictionary.
        /// </summary>
        public void zAddSplitButtonItem(string buttonName, string imageName, string tooltipTitle, string tooltipText, string tooltipImage)
        {
            string parentName = buttonName.ParentChildCaption(zHierarchicalSeparator, out var childCaption, out var workingLevel, out var caption, out var name, out var shortcut);
            var ribbonParentButton = FindRibbonButton(parentName);
            var ribbonButton = new RibbonButton(caption);
            ribbonParentButton.DropDownItems.Add(ribbonButton);
            ribbonButton.Image = (Bitmap)Resources.ResourceManager.GetObject(imageName);
            ribbonButton.SmallImage = (Bitmap)Resources.ResourceManager.GetObject(imageName);
            if (workingLevel == "~") ribbonButton.Text = ""; else ribbonButton.Text = caption;
            if (workingLevel == "<" || workingLevel == ">")
                ribbonButton.MaxSizeMode = RibbonElementSizeMode.Medium;
            if (imageName.Contains("32"))
            {
                ribbonButton.TextAlignment = RibbonItem.RibbonItemTextAlignment.Center;
                ribbonButton.MinSizeMode = RibbonElementSizeMode.Large;
            }
            else ribbonButton.TextAlignment = RibbonItem.RibbonItemTextAlignment.Right;

            if (tooltipTitle.Trim() != "") ribbonButton.ToolTipTitle = tooltipTitle;
            if (tooltipText.Trim() != "") ribbonButton.ToolTip = tooltipText;
            if (tooltipImage.Trim() != "") ribbonButton.ToolTipImage = (Bitmap)Resources.ResourceManager.GetObject(tooltipImage);

            // Shortcuts
            CreateShortcut(name, shortcut);

            ribbonButton.Click += new EventHandler(RibbonElement_Click);
            ribbonButton.Tag = (string)name;
            dic.Add(name, ribbonButton);
        }

        /// <summary>
        /// A tab uses the raw tabName for its text, tag and key, with no parsing. Both
        /// PressedChanged and ActiveChanged report the name through RibbonElement_Click.
        /// </summary>
        public void zAddTab(string tabName)
        {
            var ribbonTab = new RibbonTab();
            ribbonTab.Text = tabName;
            ribbon1.Tabs.Add(ribbonTab);
            ribbonTab.PressedChanged += new EventHandler(RibbonElement_Click);
            ribbonTab.Tag = tabName;
            ribbonTab.ActiveChanged += new EventHandler(RibbonElement_Click);
            dic.Add(tabName, ribbonTab);
        }

        /// <summary>
        /// Calls Dispose(true) directly, which releases components and then the base control and
        /// its children.
        /// </summary>
        public void zDispose()
        {
            Dispose(true);
        }

        /// <summary>
        /// Walks tabs, then panels, then the items placed directly in each panel. Every gallery
        /// list found is scrolled down and back up. Lists nested inside item groups or drop-downs
        /// are not visited.
        /// </summary>
        public void zRefresh()
        {
            foreach (RibbonTab ribbonTab in ribbon1.Tabs)
            {
                foreach (RibbonPanel ribbonPanel in ribbonTab.Panels)
                {
                    foreach (RibbonItem ribbonItem in ribbonPanel.Items)
                    {
                        if (ribbonItem is RibbonButtonList)
                        {
                            var ribbonButtonList = ribbonItem as RibbonButtonList;
                            ribbonButtonList.ScrollDown();
                            ribbonButtonList.ScrollUp();
                        }
                    }
                }
            }
        }

        public void zScale(int dpiFactor)
        {
            // The same integer factor scales both axes. A factor of 2 doubles the ribbon's
            // dimensions and 1 leaves them as they are, while fractional factors cannot be passed.
            ribbon1.Scale(new System.Drawing.SizeF(dpiFactor, dpiFactor));
        }
        public void zUseTheme(string theme)
        {
            // The theme name is trimmed and compared case-insensitively, and an unknown name falls
            // back to Normal. Only "black" also changes BackColor, to DimGray, and the other cases
            // leave BackColor as it was.
            switch (theme.Trim().ToLower())
            {
                case "blue":
                    ribbon1.ThemeColor = (RibbonTheme)Enum.Parse(typeof(RibbonTheme), "Blue");
                    break;

                case "blue_2010":
                    ribbon1.ThemeColor = (RibbonTheme)Enum.Parse(typeof(RibbonTheme), "Blue_2010");
                    break;

                case "black":
                    BackColor = Color.DimGray;
                    ribbon1.ThemeColor = (RibbonTheme)Enum.Parse(typeof(RibbonTheme), "Black");
                    break;

                case "halloween":
                    ribbon1.ThemeColor = (RibbonTheme)Enum.Parse(typeof(RibbonTheme), "Halloween");
                    break;

                case "green":
                    ribbon1.ThemeColor = (RibbonTheme)Enum.Parse(typeof(RibbonTheme), "Green");
                    break;

                case "jellybelly":
                    ribbon1.ThemeColor = (RibbonTheme)Enum.Parse(typeof(RibbonTheme), "JellyBelly");
                    break;

                case "normal":
                    ribbon1.ThemeColor = (RibbonTheme)Enum.Parse(typeof(RibbonTheme), "Normal");
                    break;

                case "purple":
                    ribbon1.ThemeColor = (RibbonTheme)Enum.Parse(typeof(RibbonTheme), "Purple");
                    break;

                default:
                    ribbon1.ThemeColor = (RibbonTheme)Enum.Parse(typeof(RibbonTheme), "Normal");
                    break;
            }
            // The ribbon is reported invalidated after every theme call, including the fallback.
            if (RibbonInvalidated != null)
                RibbonInvalidated();

        }
        /// <summary>
        /// The dictionary indexer throws KeyNotFoundException for an unknown key. If the key names
        /// an element of another type, "as" yields null and the caller fails when it first uses the
        /// result. The same holds for the other Find helpers below.
        /// </summary>
        private System.Windows.Forms.RibbonButton FindRibbonButton(string buttonName)
        {
            return dic[buttonName] as System.Windows.Forms.RibbonButton;
        }
        
        private RibbonItemGroup FindRibbonItemGroup(string itemGroupName)
        {
            return dic[itemGroupName] as RibbonItemGroup;
        }

        private RibbonOrbMenuItem FindRibbonOrbMenuItem(string orbMenuItemName)
        {
            return dic[orbMenuItemName] as RibbonOrbMenuItem;
        }

        private RibbonPanel FindRibbonPanel(string name)
        {
            return dic[name] as RibbonPanel;
        }

        private RibbonTab FindRibbonTab(string tabName)
        {
            return dic[tabName] as RibbonTab;
        }

        #endregion Functions

        #region Events

        /// <summary>
        /// Empty; it exists only so the constructor's subscription gives the event a handler.
        /// </summary>
        private void ZRibbon_RibbonElementClick(object element)
        {
        }

        private void ZRibbon_RibbonInvalidated()
        {
        }

        private void ZRibbon_RibbonResized(int height, int width)
        {
        }

        /// <summary>
        /// Reports the check box's key and its state as bool.ToString gives it, "True" or "False".
        /// </summary>
        private void CheckBox_CheckedChanged(object sender, EventArgs e)
        {
            string tag = (string)(sender as CheckBox).Tag;
            string controlValue = (sender as CheckBox).Checked.ToString();
            if (RibbonElementClick != null)
                RibbonElementClick(new string[] { tag, controlValue });
        }

        /// <summary>
        /// Reports the combo's key and the selected item. Every item added by this class is a
        /// string, so the "as string" cast yields the text.
        /// </summary>
        private void ComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            string tag = (string)(sender as ComboBox).Tag;
            string value = (sender as ComboBox).SelectedItem as string;
            if (RibbonElementClick != null)
                RibbonElementClick(new string[] { tag, value });
        }

        private void DropDownButton1_Click(object sender, EventArgs e)
        {
            MessageBox.Show("Not available yet!");
        }

        /// <summary>
        /// The caption is set from the state before the toggle. An expanded ribbon gets "Maximize
        /// the Ribbon" just before it minimizes, and a minimized one gets "Minimize the Ribbon"
        /// just before it expands.
        /// </summary>
        private void DropDownButton2_Click(object sender, EventArgs e)
        {
            if (ribbon1.Minimized)
                dropDownButton2.Text = "Minimize the Ribbon";
            else
                dropDownButton2.Text = "Maximize the Ribbon";
            ribbon1.Minimized = !ribbon1.Minimized;
            // A ribbon taller than 100 is treated as expanded, and both heights return to zHeight,
            // 142 by default. Otherwise this control shrinks to the ribbon's own height, so the
            // host loses the empty space.
            if (ribbon1.Height > 100)
            {
                ribbon1.Height = zHeight;
                this.Height = zHeight;
            }
            else
            {
                this.Height = ribbon1.Height;
            }
        }
        
        /// <summary>
        /// Reports a RibbonCheckBox state change as the key with "True" or "False".
        /// </summary>
        private void RibbonCheckBox_CheckBoxCheckChanged(object sender, EventArgs e)
        {
            string[] values = { (string)(sender as RibbonCheckBox).Tag, (sender as RibbonCheckBox).Checked.ToString()};
            if (RibbonElementClick != null)
                RibbonElementClick(values);
        }

        /// <summary>
        /// Central click dispatcher. Type tests run in order, and the first match builds the report
        /// array. Recent items are tested before RibbonButton, so a type that matches several
        /// branches is decided by the earlier branch.
        /// </summary>
        private void RibbonElement_Click(object sender, EventArgs e)
        {
            string controlName = "";
            // The report starts as an empty array, so a sender that matches no branch is reported
            // with no entries.
            string[] values = { };
            if (sender is RibbonOrbRecentItem)
            {
                controlName = (string)(sender as RibbonOrbRecentItem).Tag;
                // The recent item key is split on underscores, and only the first two parts are
                // used; for example "File_Report" becomes "File_RecentItem" and "Report". Parts
                // after a second underscore are dropped.
                values = controlName.Split('_');
                values = new string[] { values[0] + "_RecentItem", values[1] };
            }
            else if (sender is RibbonButton)
                values = new string[] { (string)(sender as RibbonButton).Tag };
            else if (sender is RibbonCheckBox)
            {
                RibbonCheckBox ribbonCheckBox = sender as RibbonCheckBox;
                // Radio buttons work as a group within their panel. The panel is found again by
                // parsing the sender's tag, so the tag must still resolve to the parent panel's
                // key.
                if (ribbonCheckBox.Style == RibbonCheckBox.CheckBoxStyle.RadioButton)
                {
                    string buttonName = (string)ribbonCheckBox.Tag;
                    string parentName = buttonName.ParentChildCaption(zHierarchicalSeparator, out var childCaption, out var workingLevel, out var caption, out var name, out var shortcut);
                    var ribbonPanel = FindRibbonPanel(parentName);
                    // Every checked radio button in the panel is cleared and reported with
                    // "False". This includes the sender if it was already checked, and plain check
                    // boxes are left alone.
                    for (int i = 0; i < ribbonPanel.Items.Count; i++)
                    {
                        RibbonItem item = ribbonPanel.Items[i];
                        if (item is RibbonCheckBox)
                        {
                            RibbonCheckBox check = item as RibbonCheckBox;
                            if (check.Style == RibbonCheckBox.CheckBoxStyle.RadioButton)
                                if (check.Checked)
                                {
                                    check.Checked = false;
                                    if (RibbonElementClick != null)
                                        RibbonElementClick(new string[] { (string)check.Tag, "False" });
                                }
                        }
                    }

                    // The sender is then forced to checked, and the final report carries the state
                    // read back from it.
                    ribbonCheckBox.Checked = true;
                    if (!ribbonCheckBox.Checked)
                        return;

                    values = new string[] { (string)ribbonCheckBox.Tag, ribbonCheckBox.Checked.ToString() };
                }
                else
                {
                    // A plain check box flips its own state. An unchecked "Bold" box becomes
                    // checked and is reported as "Bold" and "True".
                    ribbonCheckBox.Checked = !ribbonCheckBox.Checked;
                    values = new string[] { (string)ribbonCheckBox.Tag, ribbonCheckBox.Checked.ToString() };
                }
            }
            else if (sender is RibbonColorChooser)
                values = new string[] { (string)(sender as RibbonColorChooser).Tag };
            else if (sender is RibbonOrbMenuItem)
                values = new string[] { (string)(sender as RibbonOrbMenuItem).Tag };
            else if (sender is RibbonOrbOptionButton)
                values = new string[] { (string)(sender as RibbonOrbOptionButton).Tag };
            else if (sender is RibbonTab)
                values = new string[] { (string)(sender as RibbonTab).Tag };
            else if (sender is RibbonOrbDropDown)
                values = new string[] { (string)(sender as RibbonOrbDropDown).Tag };
            else if (sender is ComboBox)
            {
                controlName = (string)(sender as RibbonOrbRecentItem).Tag;
                values = controlName.Split('_');
                values = new string[] { values[0], values[1] };
            }

            // Every branch ends in this one raise, so each click produces one report here, plus
            // any radio button clears reported inside the loop.
            if (RibbonElementClick != null)
                RibbonElementClick(values);
        }

        /// <summary>
        /// Reports the combo's key with the clicked entry's visible text, which zAddGroupComboBox
        /// set to the raw item string.
        /// </summary>
        private void RibbonComboBox_DropDownItemClicked(object sender, RibbonItemEventArgs e)
        {
            string tag = (string)(sender as RibbonComboBox).Tag;
            if (RibbonElementClick != null)
                RibbonElementClick(new string[] { tag, e.Item.Text });
        }

        /// <summary>
        /// Large shows the hosted control 250 wide, Medium shows it 75 wide, and Compact hides it.
        /// Any other mode leaves it untouched, and every mode is marked handled.
        /// </summary>
        private void RibbonHost_SizeModeChanging(object sender, RibbonHostSizeModeHandledEventArgs e)
        {
            RibbonHost hostedControlParent = sender as RibbonHost;
            Control hostedControl = hostedControlParent.HostedControl;
            switch (e.SizeMode)
            {
                case RibbonElementSizeMode.Large:
                    hostedControl.Width = 250;
                    hostedControl.Visible = true;
                    break;
                case RibbonElementSizeMode.Medium:
                    hostedControl.Width = 75;
                    hostedControl.Visible = true;
                    break;
                case RibbonElementSizeMode.Compact:
                    hostedControl.Visible = false;
                    break;
                default:
                    break;
            }
            e.Handled = true;
        }

        /// <summary>
        /// Reports a press on a panel's More button as the panel key followed by the fixed value
        /// "ButtonMore".
        /// </summary>
        private void RibbonPanel_ButtonMoreClick(object sender, EventArgs e)
        {
            string tag = (string)(sender as RibbonPanel).Tag;
            if (RibbonElementClick != null)
                RibbonElementClick(new string[] { tag, "ButtonMore" });
        }

        /// <summary>
        /// Passes the inner ribbon's height first and width second, matching the RibbonResizedEvent
        /// parameter order.
        /// </summary>
        private void Ribbon1_Resize(object sender, EventArgs e)
        {
            if (RibbonResized != null)
                RibbonResized(ribbon1.Height, ribbon1.Width);
        }


		/// <summary>
		/// An empty shortcut string means no shortcut is wanted. Otherwise KeysConverter parses
		/// text such as "Ctrl+S" into a Keys value, which is cast to Shortcut. A menu item carrying
		/// that shortcut is added to shortcutsMenu, with the element key as both its text and its
		/// tag.
		/// </summary>
		private void CreateShortcut(string dicItemName, string shortcut) 
		{
			if (shortcut == "") 
                return; 
			KeysConverter shortcutKeys = new KeysConverter();
            Shortcut Key  = (Shortcut)shortcutKeys.ConvertFrom(shortcut);
            MenuItem menuItem = new MenuItem(dicItemName, new EventHandler(shortcutMenuItem_Click), Key);
			menuItem.Tag = dicItemName;      
			shortcutsMenu.MenuItems.Add(menuItem);
		}

		/// <summary>
		/// A shortcut reports the same single-entry key array as a mouse click on a button, so the
		/// host receives the same report either way.
		/// </summary>
		private void shortcutMenuItem_Click( object sender, EventArgs e) 
		{
			MenuItem menu = sender as MenuItem;
			if (RibbonElementClick != null)
				RibbonElementClick(new string[] { (string)menu.Tag });
		}


        #endregion Events

        #region Disposed

        /// <summary>
        /// components is disposed only when disposing and non-null. The base then disposes the
        /// control and the children in its Controls collection, ribbon1 among them.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.ribbonHost1 = new System.Windows.Forms.RibbonHost();
            this.ribbon1 = new System.Windows.Forms.Ribbon();
            this.SuspendLayout();
            // 
            // ribbonHost1
            // 
            this.ribbonHost1.HostedControl = null;
            this.ribbonHost1.Name = "ribbonHost1";
            // 
            // ribbon1
            // 
            this.ribbon1.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ribbon1.Location = new System.Drawing.Point(0, 0);
            this.ribbon1.Minimized = false;
            this.ribbon1.Name = "ribbon1";
            this.ribbon1.OrbDropDown.BorderRoundness = 8;
            this.ribbon1.OrbDropDown.Location = new System.Drawing.Point(0, 0);
            this.ribbon1.OrbDropDown.Name = "";
            this.ribbon1.OrbDropDown.Size = new System.Drawing.Size(527, 447);
            this.ribbon1.OrbDropDown.TabIndex = 0;
            this.ribbon1.OrbStyle = System.Windows.Forms.RibbonOrbStyle.Office_2010;
            this.ribbon1.RibbonTabFont = new System.Drawing.Font("Trebuchet MS", 9F);
            this.ribbon1.Size = new System.Drawing.Size(744, 27);
            this.ribbon1.TabIndex = 0;
            this.ribbon1.TabsMargin = new System.Windows.Forms.Padding(12, 26, 20, 0);
            this.ribbon1.Text = "ribbon1";
            // 
            // zRibbon
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.ribbon1);
            this.Name = "zRibbon";
            this.Size = new System.Drawing.Size(744, 142);
            this.ResumeLayout(false);

        }

        #endregion Component

        #endregion Disposed

        /// <summary>
        /// Declared as object, but every raise in this class passes a string array.
        /// </summary>
        public delegate void RibbonElementClickEvent(object element);

        public delegate void RibbonInvalidatedEvent();

        public delegate void RibbonResizedEvent(int height, int width);
    }
}
