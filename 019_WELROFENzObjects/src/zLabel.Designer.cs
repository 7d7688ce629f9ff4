using System.Windows.Forms;
namespace WELROFEN.zObjects
{
    public partial class zLabel : UserControl
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public zLabel()
        {
            base.ControlAdded += new ControlEventHandler(zLabel_ControlAdded);
            InitializeComponent();
            zLabelConstructor();
            base.LostFocus += new System.EventHandler(zLabel_LostFocus);
            this.OnCreateControl();

            #region Event connection

            AutoSizeChanged += new AutoSizeChangedEvent(zLabel_AutoSizeChanged);
            obj.AutoSizeChanged += new System.EventHandler(Obj_AutoSizeChanged);
            BackColorChanged += new BackColorChangedEvent(zLabel_BackColorChanged);
            obj.BackColorChanged += new System.EventHandler(Obj_BackColorChanged);
            BackgroundImageChanged += new BackgroundImageChangedEvent(zLabel_BackgroundImageChanged);
            obj.BackgroundImageChanged += new System.EventHandler(Obj_BackgroundImageChanged);
            BackgroundImageLayoutChanged += new BackgroundImageLayoutChangedEvent(zLabel_BackgroundImageLayoutChanged);
            obj.BackgroundImageLayoutChanged += new System.EventHandler(Obj_BackgroundImageLayoutChanged);
            BindingContextChanged += new BindingContextChangedEvent(zLabel_BindingContextChanged);
            obj.BindingContextChanged += new System.EventHandler(Obj_BindingContextChanged);
            CausesValidationChanged += new CausesValidationChangedEvent(zLabel_CausesValidationChanged);
            obj.CausesValidationChanged += new System.EventHandler(Obj_CausesValidationChanged);
            ChangeUICues += new ChangeUICuesEvent(zLabel_ChangeUICues);
            obj.ChangeUICues += new System.Windows.Forms.UICuesEventHandler(Obj_ChangeUICues);

            Click += new ClickEvent(zLabel_Click);
            obj.Click += new System.EventHandler(Obj_Click);
            ClientSizeChanged += new ClientSizeChangedEvent(zLabel_ClientSizeChanged);
            obj.ClientSizeChanged += new System.EventHandler(Obj_ClientSizeChanged);
            ContextMenuChanged += new ContextMenuChangedEvent(zLabel_ContextMenuChanged);
            obj.ContextMenuChanged += new System.EventHandler(Obj_ContextMenuChanged);
            ContextMenuStripChanged += new ContextMenuStripChangedEvent(zLabel_ContextMenuStripChanged);
            obj.ContextMenuStripChanged += new System.EventHandler(Obj_ContextMenuStripChanged);
            ControlAdded += new ControlAddedEvent(zLabel_ControlAdded);
            obj.ControlAdded += new System.Windows.Forms.ControlEventHandler(Obj_ControlAdded);
            ControlRemoved += new ControlRemovedEvent(zLabel_ControlRemoved);
            obj.ControlRemoved += new System.Windows.Forms.ControlEventHandler(Obj_ControlRemoved);
            CursorChanged += new CursorChangedEvent(zLabel_CursorChanged);
            obj.CursorChanged += new System.EventHandler(Obj_CursorChanged);


            Disposed += new DisposedEvent(zLabel_Disposed);
            obj.Disposed += new System.EventHandler(Obj_Disposed);
            DockChanged += new DockChangedEvent(zLabel_DockChanged);
            obj.DockChanged += new System.EventHandler(Obj_DockChanged);
            DoubleClick += new DoubleClickEvent(zLabel_DoubleClick);
            obj.DoubleClick += new System.EventHandler(Obj_DoubleClick);
            DragDrop += new DragDropEvent(zLabel_DragDrop);
            obj.DragDrop += new System.Windows.Forms.DragEventHandler(Obj_DragDrop);
            DragEnter += new DragEnterEvent(zLabel_DragEnter);
            obj.DragEnter += new System.Windows.Forms.DragEventHandler(Obj_DragEnter);
            DragLeave += new DragLeaveEvent(zLabel_DragLeave);
            obj.DragLeave += new System.EventHandler(Obj_DragLeave);
            DragOver += new DragOverEvent(zLabel_DragOver);
            obj.DragOver += new System.Windows.Forms.DragEventHandler(Obj_DragOver);
            EnabledChanged += new EnabledChangedEvent(zLabel_EnabledChanged);
            obj.EnabledChanged += new System.EventHandler(Obj_EnabledChanged);
            Enter += new EnterEvent(zLabel_Enter);
            obj.Enter += new System.EventHandler(Obj_Enter);
            FontChanged += new FontChangedEvent(zLabel_FontChanged);
            obj.FontChanged += new System.EventHandler(Obj_FontChanged);
            ForeColorChanged += new ForeColorChangedEvent(zLabel_ForeColorChanged);
            obj.ForeColorChanged += new System.EventHandler(Obj_ForeColorChanged);
            GiveFeedback += new GiveFeedbackEvent(zLabel_GiveFeedback);
            obj.GiveFeedback += new System.Windows.Forms.GiveFeedbackEventHandler(Obj_GiveFeedback);
            GotFocus += new GotFocusEvent(zLabel_GotFocus);
            obj.GotFocus += new System.EventHandler(Obj_GotFocus);
            HandleCreated += new HandleCreatedEvent(zLabel_HandleCreated);
            obj.HandleCreated += new System.EventHandler(Obj_HandleCreated);
            HandleDestroyed += new HandleDestroyedEvent(zLabel_HandleDestroyed);
            obj.HandleDestroyed += new System.EventHandler(Obj_HandleDestroyed);
            HelpRequested += new HelpRequestedEvent(zLabel_HelpRequested);
            obj.HelpRequested += new System.Windows.Forms.HelpEventHandler(Obj_HelpRequested);
            ImeModeChanged += new ImeModeChangedEvent(zLabel_ImeModeChanged);
            obj.ImeModeChanged += new System.EventHandler(Obj_ImeModeChanged);
            Invalidated += new InvalidatedEvent(zLabel_Invalidated);
            obj.Invalidated += new System.Windows.Forms.InvalidateEventHandler(Obj_Invalidated);
            KeyDown += new KeyDownEvent(zLabel_KeyDown);
            obj.KeyDown += new System.Windows.Forms.KeyEventHandler(Obj_KeyDown);
            KeyPress += new KeyPressEvent(zLabel_KeyPress);
            obj.KeyPress += new System.Windows.Forms.KeyPressEventHandler(Obj_KeyPress);
            KeyUp += new KeyUpEvent(zLabel_KeyUp);
            obj.KeyUp += new System.Windows.Forms.KeyEventHandler(Obj_KeyUp);
            Layout += new LayoutEvent(zLabel_Layout);
            obj.Layout += new System.Windows.Forms.LayoutEventHandler(Obj_Layout);
            Leave += new LeaveEvent(zLabel_Leave);
            obj.Leave += new System.EventHandler(Obj_Leave);
            LocationChanged += new LocationChangedEvent(zLabel_LocationChanged);
            obj.LocationChanged += new System.EventHandler(Obj_LocationChanged);
            LostFocus += new LostFocusEvent(zLabel_LostFocus);
            obj.LostFocus += new System.EventHandler(Obj_LostFocus);
            MarginChanged += new MarginChangedEvent(zLabel_MarginChanged);
            obj.MarginChanged += new System.EventHandler(Obj_MarginChanged);
            MouseCaptureChanged += new MouseCaptureChangedEvent(zLabel_MouseCaptureChanged);
            obj.MouseCaptureChanged += new System.EventHandler(Obj_MouseCaptureChanged);
            MouseClick += new MouseClickEvent(zLabel_MouseClick);
            obj.MouseClick += new System.Windows.Forms.MouseEventHandler(Obj_MouseClick);
            MouseDoubleClick += new MouseDoubleClickEvent(zLabel_MouseDoubleClick);
            obj.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(Obj_MouseDoubleClick);
            MouseDown += new MouseDownEvent(zLabel_MouseDown);
            obj.MouseDown += new System.Windows.Forms.MouseEventHandler(Obj_MouseDown);
            MouseEnter += new MouseEnterEvent(zLabel_MouseEnter);
            obj.MouseEnter += new System.EventHandler(Obj_MouseEnter);
            MouseHover += new MouseHoverEvent(zLabel_MouseHover);
            obj.MouseHover += new System.EventHandler(Obj_MouseHover);
            MouseLeave += new MouseLeaveEvent(zLabel_MouseLeave);
            obj.MouseLeave += new System.EventHandler(Obj_MouseLeave);
            MouseMove += new MouseMoveEvent(zLabel_MouseMove);
            obj.MouseMove += new System.Windows.Forms.MouseEventHandler(Obj_MouseMove);
            MouseUp += new MouseUpEvent(zLabel_MouseUp);
            obj.MouseUp += new System.Windows.Forms.MouseEventHandler(Obj_MouseUp);
            MouseWheel += new MouseWheelEvent(zLabel_MouseWheel);
            obj.MouseWheel += new System.Windows.Forms.MouseEventHandler(Obj_MouseWheel);
            Move += new MoveEvent(zLabel_Move);
            obj.Move += new System.EventHandler(Obj_Move);
            PaddingChanged += new PaddingChangedEvent(zLabel_PaddingChanged);
            obj.PaddingChanged += new System.EventHandler(Obj_PaddingChanged);
            Paint += new PaintEvent(zLabel_Paint);
            obj.Paint += new System.Windows.Forms.PaintEventHandler(Obj_Paint);
            ParentChanged += new ParentChangedEvent(zLabel_ParentChanged);
            obj.ParentChanged += new System.EventHandler(Obj_ParentChanged);
            PreviewKeyDown += new PreviewKeyDownEvent(zLabel_PreviewKeyDown);
            obj.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(Obj_PreviewKeyDown);
            QueryAccessibilityHelp += new QueryAccessibilityHelpEvent(zLabel_QueryAccessibilityHelp);
            obj.QueryAccessibilityHelp += new System.Windows.Forms.QueryAccessibilityHelpEventHandler(Obj_QueryAccessibilityHelp);
            QueryContinueDrag += new QueryContinueDragEvent(zLabel_QueryContinueDrag);
            obj.QueryContinueDrag += new System.Windows.Forms.QueryContinueDragEventHandler(Obj_QueryContinueDrag);
            RegionChanged += new RegionChangedEvent(zLabel_RegionChanged);
            obj.RegionChanged += new System.EventHandler(Obj_RegionChanged);
            Resize += new ResizeEvent(zLabel_Resize);
            obj.Resize += new System.EventHandler(Obj_Resize);
            RightToLeftChanged += new RightToLeftChangedEvent(zLabel_RightToLeftChanged);
            obj.RightToLeftChanged += new System.EventHandler(Obj_RightToLeftChanged);
            SizeChanged += new SizeChangedEvent(zLabel_SizeChanged);
            obj.SizeChanged += new System.EventHandler(Obj_SizeChanged);
            StyleChanged += new StyleChangedEvent(zLabel_StyleChanged);
            obj.StyleChanged += new System.EventHandler(Obj_StyleChanged);
            SystemColorsChanged += new SystemColorsChangedEvent(zLabel_SystemColorsChanged);
            obj.SystemColorsChanged += new System.EventHandler(Obj_SystemColorsChanged);
            TabIndexChanged += new TabIndexChangedEvent(zLabel_TabIndexChanged);
            obj.TabIndexChanged += new System.EventHandler(Obj_TabIndexChanged);
            TabStopChanged += new TabStopChangedEvent(zLabel_TabStopChanged);
            obj.TabStopChanged += new System.EventHandler(Obj_TabStopChanged);
            TextAlignChanged += new TextAlignChangedEvent(zLabel_TextAlignChanged);
            obj.TextAlignChanged += new System.EventHandler(Obj_TextAlignChanged);
            TextChanged += new TextChangedEvent(zLabel_TextChanged);
            obj.TextChanged += new System.EventHandler(Obj_TextChanged);


            Validated += new ValidatedEvent(zLabel_Validated);
            obj.Validated += new System.EventHandler(Obj_Validated);
            Validating += new ValidatingEvent(zLabel_Validating);
            obj.Validating += new System.ComponentModel.CancelEventHandler(Obj_Validating);
            VisibleChanged += new VisibleChangedEvent(zLabel_VisibleChanged);
            obj.VisibleChanged += new System.EventHandler(Obj_VisibleChanged);

            #endregion
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
		{
            this.obj = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.panel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // obj
            // 
            this.obj.Anchor = ((System.Windows.Forms.AnchorStyles) ((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.obj.Location = new System.Drawing.Point(0, 0);
            this.obj.Name = "obj";
            this.obj.Size = new System.Drawing.Size(201, 20);
            this.obj.TabIndex = 0;
            // 
            // panel3
            // 
            this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.panel3.Controls.Add(this.obj);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(0, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(202, 20);
            this.panel3.TabIndex = 1;
            // 
            // zLabel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panel3);
            this.Name = "zLabel";
            this.Size = new System.Drawing.Size(202, 20);
            this.panel3.ResumeLayout(false);
            this.ResumeLayout(false);

        }

		#endregion
    }
}
