// Stand-in for the control suite's map control (see AssemblyInfo.cs): a map holding its layers, a shape-file layer
// holding its source, shape and bubble settings; reading and drawing the shape file (a renderer) is not rebuilt.
using System;
using System.Collections.ObjectModel;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;

namespace Syncfusion.UI.Xaml.Maps
{
    /// <summary>A map: its layers are its items, shown on top of each other in the order added.</summary>
    public class SfMap : ItemsControl
    {
        private readonly ScaleTransform zoom = new ScaleTransform();
        private readonly TranslateTransform pan = new TranslateTransform();

        public SfMap()
        {
            this.RenderTransform = new TransformGroup { Children = { this.zoom, this.pan } };
            this.ZoomResetCommand = new MapCommand(() => { this.zoom.ScaleX = 1; this.zoom.ScaleY = 1; });
            this.PanResetCommand = new MapCommand(() => { this.pan.X = 0; this.pan.Y = 0; });
        }

        public ItemCollection Layers
        {
            get { return this.Items; }
        }

        /// <summary>Brings the map back to its unzoomed size.</summary>
        public ICommand ZoomResetCommand { get; private set; }

        /// <summary>Brings the map back to its unpanned place.</summary>
        public ICommand PanResetCommand { get; private set; }

        private class MapCommand : ICommand
        {
            private readonly Action action;

            public MapCommand(Action action)
            {
                this.action = action;
            }

            public event EventHandler CanExecuteChanged
            {
                add { }
                remove { }
            }

            public bool CanExecute(object parameter)
            {
                return true;
            }

            public void Execute(object parameter)
            {
                this.action();
            }
        }
    }

    /// <summary>A layer of shapes read from the shape file at Uri, matched to the items by ShapeIDPath.</summary>
    public class ShapeFileLayer : Control
    {
        public string Uri { get; set; }

        public object ItemsSource { get; set; }

        /// <summary>The shape file's attribute that names each shape.</summary>
        public string ShapeIDTableField { get; set; }

        /// <summary>The items' property that names the shape of each item.</summary>
        public string ShapeIDPath { get; set; }

        public bool EnableSelection { get; set; }

        public ShapeSetting ShapeSettings { get; set; } = new ShapeSetting();

        /// <summary>The bubbles drawn on the shapes; none when null.</summary>
        public BubbleMarkerSetting BubbleMarkerSetting { get; set; }

        /// <summary>Redraws the layer with its current settings.</summary>
        public void Refresh()
        {
            this.InvalidateVisual();
        }
    }

    /// <summary>The palettes that colour the shapes; no caller names one.</summary>
    public enum ColorPalettes
    {
    }

    /// <summary>How the shapes are drawn.</summary>
    public class ShapeSetting
    {
        public Brush ShapeFill { get; set; } = new SolidColorBrush(Colors.LightGray);

        public Brush ShapeStroke { get; set; } = new SolidColorBrush(Colors.Gray);

        public double ShapeStrokeThickness { get; set; } = 1;

        public Brush SelectedShapeColor { get; set; } = new SolidColorBrush(Colors.SteelBlue);

        /// <summary>The items' property whose value colours each shape.</summary>
        public string ShapeValuePath { get; set; }

        public ColorPalettes ColorPalette { get; set; }
    }

    /// <summary>The bubbles drawn on the shapes: sized between MinSize and MaxSize by the value at ValuePath.</summary>
    public class BubbleMarkerSetting
    {
        public string ValuePath { get; set; }

        public double MinSize { get; set; } = 10;

        public double MaxSize { get; set; } = 30;

        public ObservableCollection<ColorMapping> ColorMappings { get; set; } = new ObservableCollection<ColorMapping>();
    }

    /// <summary>A colour given to the bubbles whose value it maps.</summary>
    public class ColorMapping
    {
        public Color Color { get; set; }
    }

    /// <summary>A colour for a range of values, starting at From.</summary>
    public class RangeColorMapping : ColorMapping
    {
        public double From { get; set; }
    }
}
