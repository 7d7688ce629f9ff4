// Stand-in for the ribbon control library (assembly System.Windows.Forms.Ribbon35) that
// WELROFEN.zObjects' zRibbon uses: the ribbon's items, each shown as a plain Windows Forms control
// (named after its string Tag, so a host can find it) that raises the item's events.
using System.Collections.Generic;
using System.Drawing;
using System.Linq;

namespace System.Windows.Forms
{
	/// <summary>
	/// Only three sizes are declared here; the ribbon library also has None, DropDown and Overflow,
	/// ordered below Compact, so Compact &lt; Medium &lt; Large holds in both, which is the order
	/// Mode relies on.
	/// </summary>
	public enum RibbonElementSizeMode { Compact, Medium, Large }

	public enum RibbonButtonStyle { Normal, DropDown, SplitDropDown }

	/// <summary>
	/// Only Left is declared here; the ribbon library's arrow direction also has Up, Down and
	/// Right.
	/// </summary>
	public enum RibbonArrowDirection { Left }

	public class RibbonItem
	{
		public enum RibbonItemTextAlignment { Right, Center }

		string text, toolTip, toolTipTitle;
		object tag;
		Image image;
		RibbonElementSizeMode maxSizeMode = RibbonElementSizeMode.Large, minSizeMode = RibbonElementSizeMode.Compact;
		RibbonItemTextAlignment textAlignment;
		Control view;

		public event EventHandler Click;

		public string Name { get; set; }
		public string Value { get; set; }
		public Image ToolTipImage { get; set; }
		public string Text { get { return text; } set { Set(ref text, value); } }
		public object Tag { get { return tag; } set { Set(ref tag, value); } }
		public Image Image { get { return image; } set { Set(ref image, value); } }
		public string ToolTip { get { return toolTip; } set { Set(ref toolTip, value); } }
		public string ToolTipTitle { get { return toolTipTitle; } set { Set(ref toolTipTitle, value); } }
		public RibbonElementSizeMode MaxSizeMode { get { return maxSizeMode; } set { Set(ref maxSizeMode, value); } }
		public RibbonElementSizeMode MinSizeMode { get { return minSizeMode; } set { Set(ref minSizeMode, value); } }
		public RibbonItemTextAlignment TextAlignment { get { return textAlignment; } set { Set(ref textAlignment, value); } }

		protected void Set<T>(ref T field, T value)
		{
			field = value;
			Ribbon.Notify();
		}

		/// <summary>The size the item is shown in: its largest, though never below its minimum.</summary>
		internal RibbonElementSizeMode Mode => (RibbonElementSizeMode)Math.Max((int)MinSizeMode, (int)MaxSizeMode);

		internal void OnClick() => Click?.Invoke(this, EventArgs.Empty);

		protected virtual Control CreateView() => new Label { AutoSize = true };

		protected virtual void Show(Control view, Ribbon owner, RibbonElementSizeMode mode)
		{
			view.Text = Text;
		}

		/// <summary>The item's control, made once and brought up to date with the item.</summary>
		internal virtual Control Update(Ribbon owner, RibbonElementSizeMode mode)
		{
			if (view == null || view.IsDisposed) view = CreateView();
			view.Name = Tag as string ?? Name ?? "";
			Show(view, owner, mode);
			owner?.tips.SetToolTip(view, string.Join("\n", new[] { ToolTipTitle, ToolTip }.Where(s => !string.IsNullOrEmpty(s))));
			return view;
		}
	}

	public class RibbonButton : RibbonItem
	{
		Image smallImage;
		RibbonButtonStyle style;

		public RibbonButton()
		{
			DropDownItems = new RibbonCollection<RibbonItem>();
		}

		public RibbonButton(string text) : this()
		{
			Text = text;
		}

		public RibbonCollection<RibbonItem> DropDownItems { get; }
		public RibbonArrowDirection DropDownArrowDirection { get; set; }
		public Image SmallImage { get { return smallImage; } set { Set(ref smallImage, value); } }
		public RibbonButtonStyle Style { get { return style; } set { Set(ref style, value); } }

		/// <summary>A click raises Click, then opens the drop-down items, if any, as a menu.</summary>
		protected override Control CreateView()
		{
			var b = new Button { AutoSize = true, AutoSizeMode = AutoSizeMode.GrowAndShrink, FlatStyle = FlatStyle.Flat, Tag = this };
			b.FlatAppearance.BorderSize = 0;
			b.Click += (s, e) =>
			{
				OnClick();
				if (DropDownItems.Count > 0) Menu(DropDownItems).Show(b, 0, b.Height);
			};
			return b;
		}

		protected override void Show(Control view, Ribbon owner, RibbonElementSizeMode mode)
		{
			var b = (Button)view;
			bool large = mode == RibbonElementSizeMode.Large && TextAlignment == RibbonItemTextAlignment.Center;
			b.Text = mode == RibbonElementSizeMode.Compact && (Image != null || SmallImage != null) ? "" : Text + (Style != RibbonButtonStyle.Normal ? " ▾" : "");
			b.Image = large ? Image ?? SmallImage : SmallImage ?? Image;
			b.TextImageRelation = large ? TextImageRelation.ImageAboveText : TextImageRelation.ImageBeforeText;
			b.MinimumSize = large ? new Size(40, 66) : new Size(22, 22);
		}

		internal static ContextMenuStrip Menu(IEnumerable<RibbonItem> items)
		{
			var menu = new ContextMenuStrip();
			foreach (RibbonItem item in items)
			{
				if (item is RibbonSeparator) menu.Items.Add(new ToolStripSeparator());
				else if (item is RibbonButtonList list)
					foreach (RibbonButton b in list.Buttons) menu.Items.Add(Entry(b));
				else menu.Items.Add(Entry(item));
			}
			return menu;
		}

		static ToolStripMenuItem Entry(RibbonItem item)
		{
			var entry = new ToolStripMenuItem(item.Text, item.Image, (s, e) => item.OnClick())
			{
				Name = item.Tag as string ?? "",
				ToolTipText = (item as RibbonDescriptionMenuItem)?.Description
			};
			if (item is RibbonButton b && b.DropDownItems.Count > 0) entry.DropDown = Menu(b.DropDownItems);
			return entry;
		}
	}

	public class RibbonOrbMenuItem : RibbonButton
	{
		public RibbonOrbMenuItem(string text) : base(text) { }
	}

	public class RibbonOrbRecentItem : RibbonButton
	{
		public RibbonOrbRecentItem(string text) : base(text) { }
	}

	public class RibbonOrbOptionButton : RibbonButton
	{
		public RibbonOrbOptionButton(string text) : base(text) { }
	}

	public class RibbonDescriptionMenuItem : RibbonButton
	{
		public RibbonDescriptionMenuItem(Image image, string text, string description) : base(text)
		{
			Image = image;
			Description = description;
		}

		public string Description { get; set; }
	}

	/// <summary>A button that shows its colour.</summary>
	public class RibbonColorChooser : RibbonButton
	{
		Color color;

		public Color Color { get { return color; } set { Set(ref color, value); } }

		protected override void Show(Control view, Ribbon owner, RibbonElementSizeMode mode)
		{
			base.Show(view, owner, mode);
			// Only a fully opaque colour is shown, and then as the back colour of the whole
			// button; the ribbon library's colour chooser draws its colour as a strip under the
			// button's image instead.
			if (Color.A == 255) view.BackColor = Color;
		}
	}

	public class RibbonCheckBox : RibbonItem
	{
		public enum CheckBoxStyle { CheckBox, RadioButton }

		public enum CheckBoxOrientationEnum { Left, Right }

		bool isChecked;
		CheckBoxOrientationEnum orientation;

		public CheckBoxStyle Style { get; set; }
		public bool Checked { get { return isChecked; } set { Set(ref isChecked, value); } }
		public CheckBoxOrientationEnum CheckBoxOrientation { get { return orientation; } set { Set(ref orientation, value); } }

		/// <summary>
		/// Declared for zRibbon's handlers. This plain control reports every click through Click
		/// (zRibbon sets Checked itself there), so it raises no separate check change.
		/// </summary>
		public event EventHandler CheckBoxCheckChanged;

		protected override Control CreateView()
		{
			ButtonBase b = Style == CheckBoxStyle.RadioButton
				? (ButtonBase)new RadioButton { AutoCheck = false, AutoSize = true }
				: new CheckBox { AutoCheck = false, AutoSize = true };
			b.Click += (s, e) => OnClick();
			return b;
		}

		protected override void Show(Control view, Ribbon owner, RibbonElementSizeMode mode)
		{
			base.Show(view, owner, mode);
			ContentAlignment align = CheckBoxOrientation == CheckBoxOrientationEnum.Right ? ContentAlignment.MiddleRight : ContentAlignment.MiddleLeft;
			if (view is RadioButton r)
			{
				r.Checked = Checked;
				r.CheckAlign = align;
			}
			else if (view is CheckBox c)
			{
				c.Checked = Checked;
				c.CheckAlign = align;
			}
		}
	}

	public class RibbonItemEventArgs : EventArgs
	{
		public RibbonItemEventArgs(RibbonItem item)
		{
			Item = item;
		}

		public RibbonItem Item { get; }
	}

	/// <summary>A caption and a list; choosing an entry raises the entry's Click, then DropDownItemClicked.</summary>
	public class RibbonComboBox : RibbonItem
	{
		public delegate void RibbonItemEventHandler(object sender, RibbonItemEventArgs e);

		readonly Label caption = new Label { AutoSize = true, Anchor = AnchorStyles.Left };
		readonly ComboBox box = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList };
		int textBoxWidth = 100;
		bool filling;

		public RibbonComboBox()
		{
			DropDownItems = new RibbonCollection<RibbonItem>();
			box.SelectedIndexChanged += (s, e) =>
			{
				if (filling || box.SelectedIndex < 0) return;
				RibbonItem item = DropDownItems[box.SelectedIndex];
				item.OnClick();
				DropDownItemClicked?.Invoke(this, new RibbonItemEventArgs(item));
			};
		}

		public RibbonCollection<RibbonItem> DropDownItems { get; }
		public int TextBoxWidth { get { return textBoxWidth; } set { Set(ref textBoxWidth, value); } }
		public event RibbonItemEventHandler DropDownItemClicked;

		protected override Control CreateView()
		{
			var row = new FlowLayoutPanel { AutoSize = true, WrapContents = false, Margin = Padding.Empty };
			row.Controls.Add(caption);
			row.Controls.Add(box);
			return row;
		}

		protected override void Show(Control view, Ribbon owner, RibbonElementSizeMode mode)
		{
			box.Name = view.Name;
			view.Name = "";
			caption.Text = Text;
			caption.Image = Image;
			box.Width = TextBoxWidth;
			string[] texts = DropDownItems.Select(i => i.Text).ToArray();
			if (!box.Items.Cast<string>().SequenceEqual(texts))
			{
				filling = true;
				box.Items.Clear();
				box.Items.AddRange(texts);
				filling = false;
			}
		}
	}

	public class RibbonHostSizeModeHandledEventArgs : EventArgs
	{
		public RibbonHostSizeModeHandledEventArgs(RibbonElementSizeMode sizeMode)
		{
			SizeMode = sizeMode;
		}

		public RibbonElementSizeMode SizeMode { get; }
		public bool Handled { get; set; }
	}

	/// <summary>Shows a Windows Forms control of the caller's on the ribbon.</summary>
	public class RibbonHost : RibbonItem
	{
		public delegate void RibbonHostSizeModeHandledEventHandler(object sender, RibbonHostSizeModeHandledEventArgs e);

		Control hostedControl;
		RibbonElementSizeMode? shownMode;
		readonly Label empty = new Label { Size = Size.Empty };

		public Control HostedControl { get { return hostedControl; } set { Set(ref hostedControl, value); } }

		/// <summary>Raised when the size the control is shown in changes, before it is laid out.</summary>
		public event RibbonHostSizeModeHandledEventHandler SizeModeChanging;

		internal override Control Update(Ribbon owner, RibbonElementSizeMode mode)
		{
			if (HostedControl == null) return empty;
			if (shownMode != mode)
			{
				shownMode = mode;
				SizeModeChanging?.Invoke(this, new RibbonHostSizeModeHandledEventArgs(mode));
			}
			if (HostedControl.Tag is string name) HostedControl.Name = name;
			owner?.tips.SetToolTip(HostedControl, string.Join("\n", new[] { ToolTipTitle, ToolTip }.Where(s => !string.IsNullOrEmpty(s))));
			return HostedControl;
		}
	}

	public class RibbonLabel : RibbonItem
	{
		protected override void Show(Control view, Ribbon owner, RibbonElementSizeMode mode)
		{
			var label = (Label)view;
			label.Text = Text;
			label.Image = Image;
			label.ImageAlign = ContentAlignment.MiddleLeft;
			label.Padding = new Padding(Image != null ? Image.Width : 0, 0, 0, 0);
		}
	}

	public class RibbonSeparator : RibbonItem
	{
		protected override Control CreateView() => new Label { AutoSize = false, BorderStyle = BorderStyle.Fixed3D, Size = new Size(2, 60) };

		protected override void Show(Control view, Ribbon owner, RibbonElementSizeMode mode) { }
	}

	/// <summary>Items side by side in one row.</summary>
	public class RibbonItemGroup : RibbonItem
	{
		public RibbonItemGroup()
		{
			Items = new RibbonCollection<RibbonItem>();
		}

		public RibbonCollection<RibbonItem> Items { get; }

		protected override Control CreateView() => new FlowLayoutPanel { AutoSize = true, WrapContents = false, Margin = new Padding(1) };

		protected override void Show(Control view, Ribbon owner, RibbonElementSizeMode mode)
		{
			view.Controls.Clear();
			foreach (RibbonItem item in Items)
				view.Controls.Add(item.Update(owner, item.Mode));
		}
	}

	/// <summary>A gallery: its buttons from the first shown one on, scrolled a button at a time, and a button opening the drop-down items.</summary>
	public class RibbonButtonList : RibbonItem
	{
		readonly Button dropDown = new Button { Text = "▾", Size = new Size(16, 22), FlatStyle = FlatStyle.Flat };
		bool flowToBottom;
		int first;

		public RibbonButtonList()
		{
			Buttons = new RibbonCollection<RibbonButton>();
			DropDownItems = new RibbonCollection<RibbonItem>();
			dropDown.Click += (s, e) => RibbonButton.Menu(DropDownItems).Show(dropDown, 0, dropDown.Height);
		}

		public RibbonCollection<RibbonButton> Buttons { get; }
		public RibbonCollection<RibbonItem> DropDownItems { get; }
		public bool FlowToBottom { get { return flowToBottom; } set { Set(ref flowToBottom, value); } }

		public void ScrollDown()
		{
			first = Math.Min(first + 1, Math.Max(0, Buttons.Count - 1));
			Ribbon.Notify();
		}

		public void ScrollUp()
		{
			first = Math.Max(0, first - 1);
			Ribbon.Notify();
		}

		protected override Control CreateView()
		{
			var flow = new FlowLayoutPanel { Size = new Size(140, 60), BorderStyle = BorderStyle.FixedSingle };
			flow.Click += (s, e) => OnClick();
			return flow;
		}

		protected override void Show(Control view, Ribbon owner, RibbonElementSizeMode mode)
		{
			var flow = (FlowLayoutPanel)view;
			flow.FlowDirection = FlowToBottom ? FlowDirection.TopDown : FlowDirection.LeftToRight;
			flow.Controls.Clear();
			foreach (RibbonButton b in Buttons.Skip(first))
				flow.Controls.Add(b.Update(owner, RibbonElementSizeMode.Compact));
			if (DropDownItems.Count > 0) flow.Controls.Add(dropDown);
		}
	}
}
