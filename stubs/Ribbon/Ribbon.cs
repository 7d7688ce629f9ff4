// Stand-in for the ribbon control library (assembly System.Windows.Forms.Ribbon35) that
// WELROFEN.zObjects' zRibbon uses: only the types and members zRibbon calls, as a plain working
// Windows Forms control. A header row holds the orb button, the quick access items and one button
// per tab; below it the active tab's panels show their items as ordinary controls (buttons, check
// boxes, combo boxes, labels, hosted controls), and clicking them raises the items' events.
using System.Collections.ObjectModel;
using System.Drawing;
using System.Linq;

namespace System.Windows.Forms
{
	public enum RibbonOrbStyle { Office_2010 }

	public enum RibbonTheme { Normal, Blue, Blue_2010, Black, Green, Purple, JellyBelly, Halloween }

	/// <summary>A list whose changes redraw the ribbons.</summary>
	public class RibbonCollection<T> : Collection<T>
	{
		protected override void InsertItem(int index, T item) { base.InsertItem(index, item); Ribbon.Notify(); }
		protected override void SetItem(int index, T item) { base.SetItem(index, item); Ribbon.Notify(); }
		protected override void RemoveItem(int index) { base.RemoveItem(index); Ribbon.Notify(); }
		protected override void ClearItems() { base.ClearItems(); Ribbon.Notify(); }
	}

	/// <summary>
	/// Items appear as ordinary controls laid out in flow panels. The library's ribbon draws its
	/// tabs, panels and items itself through a renderer.
	/// </summary>
	public class Ribbon : Control
	{
		const int HeaderHeight = 27;
		internal static event EventHandler Changed;
		internal readonly ToolTip tips = new ToolTip();
		readonly FlowLayoutPanel header = new FlowLayoutPanel { Dock = DockStyle.Top, Height = HeaderHeight, WrapContents = false, Margin = Padding.Empty };
		readonly FlowLayoutPanel body = new FlowLayoutPanel { Dock = DockStyle.Fill, WrapContents = false, AutoScroll = true };
		readonly Button orb = new Button { AutoSize = true, Height = 23, FlatStyle = FlatStyle.Flat, BackColor = Color.FromArgb(43, 87, 154), ForeColor = Color.White };
		readonly Button quickAccessMenu = new Button { Text = "▾", Width = 20, Height = 23, FlatStyle = FlatStyle.Flat };
		RibbonTab active;
		string orbText = "";
		bool minimized, pending;
		int restoreHeight;
		RibbonTheme theme;
		Font tabFont;
		Padding tabsMargin;

		public Ribbon()
		{
			Dock = DockStyle.Top;
			Height = 142;
			Controls.Add(body);
			Controls.Add(header);
			OrbDropDown = new RibbonOrbDropDown();
			QuickAccessToolbar = new RibbonQuickAccessToolbar();
			Tabs = new RibbonCollection<RibbonTab>();
			orb.Click += (s, e) => OrbDropDown.ShowUnder(orb);
			quickAccessMenu.Click += (s, e) => RibbonButton.Menu(QuickAccessToolbar.DropDownButtonItems).Show(quickAccessMenu, 0, quickAccessMenu.Height);
			Changed += OnChanged;
		}

		internal static void Notify() => Changed?.Invoke(null, EventArgs.Empty);

		public RibbonOrbDropDown OrbDropDown { get; }
		/// <summary>
		/// OrbStyle is stored but never read here. The library draws the orb according to this
		/// style.
		/// </summary>
		public RibbonOrbStyle OrbStyle { get; set; }
		public RibbonQuickAccessToolbar QuickAccessToolbar { get; }
		public RibbonCollection<RibbonTab> Tabs { get; }

		public string OrbText
		{
			get { return orbText; }
			set { orbText = value; Notify(); }
		}

		/// <summary>
		/// A theme sets only the background colour of the header and body, through ThemeBack. In
		/// the library a theme recolours every part that its renderer draws.
		/// </summary>
		public RibbonTheme ThemeColor
		{
			get { return theme; }
			set { theme = value; Notify(); }
		}

		public Font RibbonTabFont
		{
			get { return tabFont ?? Font; }
			set { tabFont = value; Notify(); }
		}

		public Padding TabsMargin
		{
			get { return tabsMargin; }
			set { tabsMargin = value; Notify(); }
		}

		/// <summary>A minimized ribbon shows its header row only.</summary>
		public bool Minimized
		{
			get { return minimized; }
			set
			{
				if (value == minimized) return;
				minimized = value;
				body.Visible = !value;
				if (value)
				{
					restoreHeight = Height;
					Height = HeaderHeight;
				}
				else Height = Math.Max(restoreHeight, HeaderHeight);
			}
		}

		void OnChanged(object sender, EventArgs e)
		{
			if (pending || !IsHandleCreated || IsDisposed) return;
			pending = true;
			BeginInvoke((MethodInvoker)Rebuild);
		}

		protected override void OnHandleCreated(EventArgs e)
		{
			base.OnHandleCreated(e);
			Rebuild();
		}

		protected override void Dispose(bool disposing)
		{
			Changed -= OnChanged;
			if (disposing) OrbDropDown.Dispose();
			base.Dispose(disposing);
		}

		internal void Activate(RibbonTab tab)
		{
			if (tab == active) return;
			active = tab;
			Rebuild();
			tab.OnActiveChanged();
		}

		/// <summary>Lays the header and the active tab's panels out again from the current items.</summary>
		void Rebuild()
		{
			pending = false;
			if (IsDisposed) return;
			SuspendLayout();
			header.Controls.Clear();
			body.Controls.Clear();
			orb.Text = orb.Name = OrbText;
			orb.Visible = OrbText.Length > 0;
			header.Controls.Add(orb);
			foreach (RibbonItem item in QuickAccessToolbar.Items)
				header.Controls.Add(item.Update(this, RibbonElementSizeMode.Compact));
			if (QuickAccessToolbar.DropDownButtonItems.Count > 0) header.Controls.Add(quickAccessMenu);
			if (!Tabs.Contains(active)) active = Tabs.FirstOrDefault();
			for (int i = 0; i < Tabs.Count; i++)
			{
				Button b = Tabs[i].Header(this);
				b.Margin = new Padding(i == 0 ? TabsMargin.Left : 3, 0, 3, 0);
				b.Font = new Font(RibbonTabFont, Tabs[i] == active ? FontStyle.Bold : FontStyle.Regular);
				header.Controls.Add(b);
			}
			if (active != null)
				foreach (RibbonPanel panel in active.Panels)
					body.Controls.Add(panel.Update(this, body.ClientSize.Height - 6));
			Color back = ThemeBack(ThemeColor);
			header.BackColor = body.BackColor = back;
			body.ForeColor = back.GetBrightness() < 0.5 ? Color.White : SystemColors.ControlText;
			ResumeLayout(true);
		}

		static Color ThemeBack(RibbonTheme t)
		{
			switch (t)
			{
				case RibbonTheme.Blue: return Color.FromArgb(191, 219, 255);
				case RibbonTheme.Blue_2010: return Color.FromArgb(219, 230, 244);
				case RibbonTheme.Black: return Color.FromArgb(83, 83, 83);
				case RibbonTheme.Green: return Color.FromArgb(214, 236, 204);
				case RibbonTheme.Purple: return Color.FromArgb(226, 214, 240);
				case RibbonTheme.JellyBelly: return Color.FromArgb(255, 222, 236);
				case RibbonTheme.Halloween: return Color.FromArgb(255, 190, 120);
				default: return SystemColors.Control;
			}
		}
	}

	public class RibbonTab
	{
		string text;
		Button header;

		public RibbonTab()
		{
			Panels = new RibbonCollection<RibbonPanel>();
		}

		public RibbonCollection<RibbonPanel> Panels { get; }
		public object Tag { get; set; }
		public event EventHandler PressedChanged;
		public event EventHandler ActiveChanged;

		public string Text
		{
			get { return text; }
			set { text = value; Ribbon.Notify(); }
		}

		internal void OnActiveChanged() => ActiveChanged?.Invoke(this, EventArgs.Empty);

		internal Button Header(Ribbon owner)
		{
			if (header == null)
			{
				header = new Button { AutoSize = true, Height = 23, FlatStyle = FlatStyle.Flat };
				header.FlatAppearance.BorderSize = 0;
				header.Click += (s, e) =>
				{
					PressedChanged?.Invoke(this, EventArgs.Empty);
					owner.Activate(this);
				};
			}
			header.Text = Text;
			header.Name = Tag as string ?? Text;
			return header;
		}
	}

	public class RibbonPanel
	{
		readonly GroupBox box = new GroupBox { AutoSize = true, AutoSizeMode = AutoSizeMode.GrowAndShrink };
		readonly FlowLayoutPanel flow = new FlowLayoutPanel { FlowDirection = FlowDirection.TopDown, AutoSize = true, Dock = DockStyle.Fill };
		readonly Button more = new Button { Text = "↘", Size = new Size(18, 18), FlatStyle = FlatStyle.Flat };
		string text;
		bool buttonMoreVisible;

		public RibbonPanel(string text)
		{
			Items = new RibbonCollection<RibbonItem>();
			this.text = text;
			box.Controls.Add(flow);
			more.Click += (s, e) => ButtonMoreClick?.Invoke(this, EventArgs.Empty);
		}

		public RibbonCollection<RibbonItem> Items { get; }
		public object Tag { get; set; }
		public event EventHandler ButtonMoreClick;

		public string Text
		{
			get { return text; }
			set { text = value; Ribbon.Notify(); }
		}

		public bool ButtonMoreVisible
		{
			get { return buttonMoreVisible; }
			set { buttonMoreVisible = value; Ribbon.Notify(); }
		}

		/// <summary>Items run down a column and on into the next one, the way a ribbon stacks small items.</summary>
		internal Control Update(Ribbon owner, int height)
		{
			box.Text = Text;
			box.Name = Tag as string ?? Text;
			flow.MaximumSize = new Size(0, Math.Max(30, height - 30));
			flow.Controls.Clear();
			foreach (RibbonItem item in Items)
				flow.Controls.Add(item.Update(owner, item.Mode));
			if (ButtonMoreVisible) flow.Controls.Add(more);
			return box;
		}
	}

	public class RibbonQuickAccessToolbar
	{
		public RibbonCollection<RibbonItem> Items { get; } = new RibbonCollection<RibbonItem>();

		/// <summary>The entries of the drop-down button at the end of the toolbar.</summary>
		public RibbonCollection<RibbonItem> DropDownButtonItems { get; } = new RibbonCollection<RibbonItem>();
	}

	/// <summary>The menu under the orb button: menu items on the left, recent items on the right, option buttons below.</summary>
	public class RibbonOrbDropDown : Form
	{
		public RibbonOrbDropDown()
		{
			FormBorderStyle = FormBorderStyle.None;
			ShowInTaskbar = false;
			StartPosition = FormStartPosition.Manual;
			MenuItems = new RibbonCollection<RibbonItem>();
			RecentItems = new RibbonCollection<RibbonItem>();
			OptionItems = new RibbonCollection<RibbonItem>();
			Deactivate += (s, e) => Hide();
		}

		/// <summary>
		/// BorderRoundness is stored but never read, so the menu form keeps square corners. The
		/// library rounds the drop-down's corners by this value.
		/// </summary>
		public int BorderRoundness { get; set; }
		public string RecentItemsCaption { get; set; }
		public RibbonCollection<RibbonItem> MenuItems { get; }
		public RibbonCollection<RibbonItem> RecentItems { get; }
		public RibbonCollection<RibbonItem> OptionItems { get; }

		internal void ShowUnder(Control orb)
		{
			Controls.Clear();
			var menu = new FlowLayoutPanel { FlowDirection = FlowDirection.TopDown, WrapContents = false, Dock = DockStyle.Left, Width = 220 };
			var recent = new FlowLayoutPanel { FlowDirection = FlowDirection.TopDown, WrapContents = false, Dock = DockStyle.Fill };
			var options = new FlowLayoutPanel { FlowDirection = FlowDirection.RightToLeft, Dock = DockStyle.Bottom, Height = 30 };
			foreach (RibbonItem item in MenuItems) menu.Controls.Add(Entry(item, 210));
			recent.Controls.Add(new Label { Text = RecentItemsCaption, AutoSize = true, Font = new Font(Font, FontStyle.Bold) });
			foreach (RibbonItem item in RecentItems) recent.Controls.Add(Entry(item, 280));
			foreach (RibbonItem item in OptionItems) options.Controls.Add(Entry(item, 0));
			Controls.Add(recent);
			Controls.Add(menu);
			Controls.Add(options);
			Location = orb.PointToScreen(new Point(0, orb.Height));
			Show();
			Activate();
		}

		/// <summary>A click on an entry raises the entry's events, then closes the menu unless the entry opens a drop-down.</summary>
		Control Entry(RibbonItem item, int width)
		{
			Control c = item.Update(null, RibbonElementSizeMode.Medium);
			if (width > 0)
			{
				c.AutoSize = false;
				c.Size = new Size(width, item is RibbonSeparator ? 2 : item is RibbonOrbRecentItem ? 24 : 41);
			}
			if (c is Button b)
			{
				b.TextAlign = ContentAlignment.MiddleLeft;
				b.Click -= HideOnClick;
				b.Click += HideOnClick;
			}
			return c;
		}

		void HideOnClick(object sender, EventArgs e)
		{
			Button b = (Button)sender;
			if (!(b.Tag is RibbonButton rb && rb.DropDownItems.Count > 0)) Hide();
		}
	}
}
