// Stand-in for the control suite's docking and wizard controls and its OLAP cube browser (see AssemblyInfo.cs).
using System;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;
using System.Xml.Linq;

namespace Syncfusion.Windows.Tools.Controls
{
    /// <summary>The sides a pane may be docked to (one bit per <see cref="Dock"/> value).</summary>
    [Flags]
    public enum DockAbility
    {
        Left = 1 << (int)Dock.Left,
        Top = 1 << (int)Dock.Top,
        Right = 1 << (int)Dock.Right,
        Bottom = 1 << (int)Dock.Bottom
    }

    /// <summary>Docks its children to its sides, as a DockPanel does; the pane settings are attached properties.</summary>
    public class DockingManager : DockPanel
    {
        /// <summary>
        /// Only the DockAbility setting is ever read, by LoadDockState. CanAutoHide, CanFloat,
        /// CanDrag, CanClose and Header are stored but change nothing here. In the library's
        /// docking manager these settings govern auto-hiding, floating, dragging, closing and the
        /// pane caption.
        /// </summary>
        public static readonly DependencyProperty CanAutoHideProperty =
            DependencyProperty.RegisterAttached("CanAutoHide", typeof(bool), typeof(DockingManager), new PropertyMetadata(true));

        public static readonly DependencyProperty CanFloatProperty =
            DependencyProperty.RegisterAttached("CanFloat", typeof(bool), typeof(DockingManager), new PropertyMetadata(true));

        public static readonly DependencyProperty CanDragProperty =
            DependencyProperty.RegisterAttached("CanDrag", typeof(bool), typeof(DockingManager), new PropertyMetadata(true));

        public static readonly DependencyProperty CanCloseProperty =
            DependencyProperty.RegisterAttached("CanClose", typeof(bool), typeof(DockingManager), new PropertyMetadata(true));

        public static readonly DependencyProperty HeaderProperty =
            DependencyProperty.RegisterAttached("Header", typeof(object), typeof(DockingManager), new PropertyMetadata(null));

        public static readonly DependencyProperty DockAbilityProperty =
            DependencyProperty.RegisterAttached("DockAbility", typeof(DockAbility), typeof(DockingManager),
                new PropertyMetadata(DockAbility.Left | DockAbility.Top | DockAbility.Right | DockAbility.Bottom));

        public static DockAbility GetDockAbility(DependencyObject element)
        {
            return (DockAbility)element.GetValue(DockAbilityProperty);
        }

        public static void SetDockAbility(DependencyObject element, DockAbility value)
        {
            element.SetValue(DockAbilityProperty, value);
        }

        /// <summary>Reads a saved dock state, an XML document whose elements carry a pane's Name and the Dock side it
        /// was saved on, and docks each child of that name to its side where the child's dock ability allows it.</summary>
        public void LoadDockState(TextReader reader)
        {
            // Only the Dock side of each named child is restored from the saved state. The
            // library's saved dock states also restore floating and auto-hidden panes and their
            // sizes, none of which this stub has.
            foreach (XElement pane in XDocument.Load(reader).Descendants())
            {
                var name = (string)pane.Attribute("Name");
                Dock side;
                if (name == null || !Enum.TryParse((string)pane.Attribute("Dock"), out side))
                    continue;
                foreach (FrameworkElement child in this.Children.OfType<FrameworkElement>().Where(c => c.Name == name))
                {
                    if ((GetDockAbility(child) & (DockAbility)(1 << (int)side)) != 0)
                        SetDock(child, side);
                }
            }
        }
    }

    /// <summary>A wizard: shows its selected page, with Help, Finish, Next and Cancel buttons that raise their
    /// events; Next moves on to the following page.</summary>
    public class WizardControl : ItemsControl
    {
        public static readonly DependencyProperty SelectedWizardPageProperty =
            DependencyProperty.Register("SelectedWizardPage", typeof(WizardPage), typeof(WizardControl),
                new PropertyMetadata(null, (d, e) => ((WizardControl)d).SelectedPageChanged?.Invoke(d, new RoutedEventArgs())));

        public static readonly DependencyProperty NextTextProperty =
            DependencyProperty.Register("NextText", typeof(string), typeof(WizardControl), new PropertyMetadata("Next"));

        public static readonly DependencyProperty FinishTextProperty =
            DependencyProperty.Register("FinishText", typeof(string), typeof(WizardControl), new PropertyMetadata("Finish"));

        public static readonly DependencyProperty HelpTextProperty =
            DependencyProperty.Register("HelpText", typeof(string), typeof(WizardControl), new PropertyMetadata("Help"));

        public static readonly DependencyProperty HelpVisibleProperty =
            DependencyProperty.Register("HelpVisible", typeof(bool), typeof(WizardControl), new PropertyMetadata(true));

        static WizardControl()
        {
            // The library's wizard also has a Back button, but this template offers only Help,
            // Finish, Next and Cancel, so a page can never be left backwards.
            var template = (ControlTemplate)XamlReader.Parse(
                "<ControlTemplate xmlns='http://schemas.microsoft.com/winfx/2006/xaml/presentation'" +
                " xmlns:x='http://schemas.microsoft.com/winfx/2006/xaml' TargetType='ItemsControl'>" +
                "<ControlTemplate.Resources><BooleanToVisibilityConverter x:Key='Visible'/></ControlTemplate.Resources>" +
                "<DockPanel><StackPanel DockPanel.Dock='Bottom' Orientation='Horizontal' HorizontalAlignment='Right'>" +
                "<Button Name='PART_Help' Content='{Binding HelpText, RelativeSource={RelativeSource TemplatedParent}}'" +
                " Visibility='{Binding HelpVisible, RelativeSource={RelativeSource TemplatedParent}, Converter={StaticResource Visible}}'/>" +
                "<Button Name='PART_Finish' Content='{Binding FinishText, RelativeSource={RelativeSource TemplatedParent}}'/>" +
                "<Button Name='PART_Next' Content='{Binding NextText, RelativeSource={RelativeSource TemplatedParent}}'" +
                " IsEnabled='{Binding SelectedWizardPage.NextEnabled, RelativeSource={RelativeSource TemplatedParent}}'/>" +
                "<Button Name='PART_Cancel' Content='Cancel'/></StackPanel>" +
                "<ContentPresenter Content='{Binding SelectedWizardPage, RelativeSource={RelativeSource TemplatedParent}}'/>" +
                "</DockPanel></ControlTemplate>");
            TemplateProperty.OverrideMetadata(typeof(WizardControl), new FrameworkPropertyMetadata(template));
        }

        public event RoutedEventHandler SelectedPageChanged;
        public event RoutedEventHandler Next;
        public event RoutedEventHandler Finish;
        public event RoutedEventHandler Cancel;
        public event RoutedEventHandler Help;

        public WizardPage SelectedWizardPage
        {
            get { return (WizardPage)this.GetValue(SelectedWizardPageProperty); }
            set { this.SetValue(SelectedWizardPageProperty, value); }
        }

        public string NextText
        {
            get { return (string)this.GetValue(NextTextProperty); }
            set { this.SetValue(NextTextProperty, value); }
        }

        public string FinishText
        {
            get { return (string)this.GetValue(FinishTextProperty); }
            set { this.SetValue(FinishTextProperty, value); }
        }

        public string HelpText
        {
            get { return (string)this.GetValue(HelpTextProperty); }
            set { this.SetValue(HelpTextProperty, value); }
        }

        public bool HelpVisible
        {
            get { return (bool)this.GetValue(HelpVisibleProperty); }
            set { this.SetValue(HelpVisibleProperty, value); }
        }

        public override void OnApplyTemplate()
        {
            base.OnApplyTemplate();
            this.Hook("PART_Help", () => this.Help);
            this.Hook("PART_Finish", () => this.Finish);
            this.Hook("PART_Cancel", () => this.Cancel);
            this.Hook("PART_Next", () => this.Next, this.MoveNext);
        }

        protected override void OnItemsChanged(System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            base.OnItemsChanged(e);
            if (this.SelectedWizardPage == null || !this.Items.Contains(this.SelectedWizardPage))
                this.SelectedWizardPage = this.Items.OfType<WizardPage>().FirstOrDefault();
        }

        private void Hook(string part, Func<RoutedEventHandler> handler, Action then = null)
        {
            var button = this.GetTemplateChild(part) as Button;
            if (button != null)
                button.Click += (s, e) =>
                {
                    handler()?.Invoke(this, new RoutedEventArgs());
                    then?.Invoke();
                };
        }

        private void MoveNext()
        {
            var pages = this.Items.OfType<WizardPage>().ToList();
            int index = pages.IndexOf(this.SelectedWizardPage);
            if (index >= 0 && index + 1 < pages.Count)
                this.SelectedWizardPage = pages[index + 1];
        }
    }

    public class WizardPage : ContentControl
    {
        public static readonly DependencyProperty NextEnabledProperty =
            DependencyProperty.Register("NextEnabled", typeof(bool), typeof(WizardPage), new PropertyMetadata(true));

        /// <summary>
        /// Title and Description are plain properties that the template never shows. The library's
        /// wizard shows a page's title and description in a banner above it.
        /// </summary>
        public string Title { get; set; }
        public string Description { get; set; }

        public bool NextEnabled
        {
            get { return (bool)this.GetValue(NextEnabledProperty); }
            set { this.SetValue(NextEnabledProperty, value); }
        }
    }
}

namespace Syncfusion.Windows.Tools.Olap
{
    /// <summary>Browses the dimensions of the cube that its OLAP data manager holds.</summary>
    public class CubeDimensionBrowser : Control
    {
        /// <summary>
        /// The browser has no template or content, so nothing is shown for the data manager it
        /// holds. The library's browser lists the dimensions of the cube.
        /// </summary>
        public static readonly DependencyProperty OlapDataManagerProperty =
            DependencyProperty.Register("OlapDataManager", typeof(object), typeof(CubeDimensionBrowser), new PropertyMetadata(null));

        /// <summary>The data manager; callers cast it to Syncfusion.Olap.Manager.OlapDataManager.</summary>
        public object OlapDataManager
        {
            get { return this.GetValue(OlapDataManagerProperty); }
            set { this.SetValue(OlapDataManagerProperty, value); }
        }
    }
}
