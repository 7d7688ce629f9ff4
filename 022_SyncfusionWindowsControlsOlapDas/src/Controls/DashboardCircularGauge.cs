/*
 * Draws one actual value against a target on a circular gauge for the dashboard's value widget.
 * When the template is applied, OnApplyTemplate looks up the named template parts and
 * ApplyBasicSettings lays out the scale, pointers and ranges from GaugeValue. Both values are
 * divided by one shared power of ten from GetCalculatedValue, and SetMaxScaleValue rounds the
 * scale maximum up from the larger value. The target splits the scale into a red range below it
 * and a green range above it. A multiplier label appears when that divisor is 10 or more.
 */
using System;
using System.Globalization;
using System.Linq;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Media.Media3D;
using Syncfusion.Windows.Gauge;

namespace Syncfusion.Windows.Controls.Olap.Dashboard.Controls
{
    /// <summary>
    /// Particularly used for value widget in dashboard designer. It is primarily self customized circular gauge that visualizes data items in scale object
    /// It is not intended for off-dashboard usage of validity or support.
    /// </summary>
    [DesignTimeVisible(false)]
    internal class DashboardCircularGauge : CircularGauge
    {
        /// <summary>
        /// Template parts filled in OnApplyTemplate; the "as" casts leave a field null when the
        /// template lacks that part or it has another type, and ApplyBasicSettings reads the scale,
        /// pointer cap and factor label directly, so the template must supply them.
        /// </summary>
        private CircularScale _circularScale;
        private CircularLabelTick _circularLabelTick;
        private PointerCap _pointerCap;
        private CircularPointer _valuePointer;
        private CircularCustomLabel _customMemberLabel;
        private CircularCustomLabel _customFactorLabel;
        private GaugeImage _statusImage;
        private GaugeImage _trendImage;
        private GaugeImage _gaugeIcon;
        
        
        static DashboardCircularGauge()
        {
            // Points WPF at the theme style keyed on this type, which must define the PART_ and m_
            // elements looked up below.
            DefaultStyleKeyProperty.OverrideMetadata(typeof(DashboardCircularGauge),
                new FrameworkPropertyMetadata(typeof(DashboardCircularGauge)));

        }

        /// <summary>
        /// Initializes a new instance of the Dashboard Circular Gauge class.
        /// </summary>
        public DashboardCircularGauge()
        {
            // Gives ApplyBasicSettings a value object to read even when the caller never assigns
            // one.
            GaugeValue = new GaugeValue();
        }

        #region Internal Members

        /// <summary>
        /// Read only inside ApplyBasicSettings, which runs from OnApplyTemplate, so the values
        /// should be set before the template is applied.
        /// </summary>
        internal GaugeValue GaugeValue { get; set; }

        /// <summary>
        /// Largest integer part GetCalculatedValue accepts before it stops dividing;
        /// ApplyBasicSettings resets it to 99 before each use, overriding any value set earlier.
        /// </summary>
        public int MaxValue { get; set; }
        #endregion

        /// <summary>
        /// represents styled circular gauge that is used for display the data items in a scale. 
        /// </summary>
        internal CircularGauge CircularGauge
        {
            get;
            set;
        }

        public override void OnApplyTemplate()
        {
            base.OnApplyTemplate();
            CircularGauge = GetTemplateChild("PART_CircularGauge") as CircularGauge;
            _circularScale = GetTemplateChild("PART_Scale") as CircularScale;
            _circularLabelTick = GetTemplateChild("m_tickLabel") as CircularLabelTick;
            _pointerCap = GetTemplateChild("PART_pointerCap") as PointerCap;
            _valuePointer = GetTemplateChild("PART_valuePointer") as CircularPointer;
            _customMemberLabel = GetTemplateChild("m_memberLabel") as CircularCustomLabel;
            _customFactorLabel = GetTemplateChild("m_factorLabel") as CircularCustomLabel;
            _statusImage = GetTemplateChild("image1") as GaugeImage;
            _trendImage = GetTemplateChild("image2") as GaugeImage;
            _gaugeIcon = GetTemplateChild("GuageIcon") as GaugeImage;
            ApplyBasicSettings();
        }

        private void ApplyBasicSettings()
        {
            EnableEffects = false;
            SizeToContainer = false;
            MaxValue = 99;
            // Type1 frames later overwrite this radius twice on the same object, because the
            // scale's PointerCap is this cap, so the final value there is Radius / 18.
            _pointerCap.PointerCapRadius = Radius / 22;
            _circularScale.PointerCap = _pointerCap;
            // The scale sits inside both frames, with the second frame counted twice; for example
            // Radius 100, first frame 10 and second frame 5 give 100 - (10 + 5 + 5) = 80.
            _circularScale.Radius = Radius - ((FirstFrameThickness.Left + SecondFrameThickness.Left) +
                                              SecondFrameThickness.Left);
            if (FrameType == GaugeFrameType.Type1)
            {
                CircularGauge.FirstFrameThickness = new Thickness(1);
                EnableEffects = false;
                // A start angle of 180 with a 180 degree gap draws a half-circle arc.
                _circularScale.StartAngle = 180;
                _circularScale.GapSweepAngle = 180;
                // The template's scale must hold at least three ticks, two ranges and two
                // pointers, since these are reached by index.
                _circularScale.Ticks[0].DistanceFromScale = 2;
                _circularScale.Ticks[1].DistanceFromScale = 2;
                _circularScale.Ticks[2].DistanceFromScale = 5;
                _circularScale.Ranges[0].DistanceFromScale = -5;
                _circularScale.Ranges[1].DistanceFromScale = -2;
                _circularScale.Location = new Point(50, 88);
                _circularScale.PointerCap.PointerCapRadius = Radius / 15;
                _pointerCap.PointerCapRadius = Radius / 18;
                // Pointer 0 is the needle for the actual value and pointer 1 marks the target.
                _circularScale.Pointers[0].PointerLength = _circularScale.Radius;
                _circularScale.Pointers[0].PointerWidth = Radius / 12;
                _circularScale.Pointers[1].PointerLength = SecondFrameThickness.Left + 5;
                _circularScale.Pointers[1].PointerWidth = Radius / 8;
                _circularScale.Pointers[1].PointerPlacement = ScalePlacement.Outside;
                _circularScale.Ranges[0].DistanceFromScale = -5;
                _circularScale.Ranges[1].DistanceFromScale = -2;
            }
            else
            {
                _circularScale.Pointers[0].PointerLength = Radius - FirstFrameThickness.Left;
                _circularScale.Pointers[0].PointerWidth = Radius / 12;
                _circularScale.Pointers[1].PointerLength = FirstFrameThickness.Left;
                _circularScale.Pointers[1].PointerWidth = Radius / 8;
            }
            double targetValue;
            const double startValue = 0;
            double actualvalue;
            // TryParse leaves 0 on failure, so an unparsable value reads as 0.
            double.TryParse(GaugeValue.ActualValue.ToString(), out actualvalue);
            if (!double.TryParse(GaugeValue.TargetValue.ToString(), out targetValue))
                targetValue = 0;
            // Returns the power-of-ten divisor and sets the scale Maximum as a side effect, which
            // AddSaferRange needs afterwards.
            var calculatedMid = SetMaxScaleValue(targetValue, actualvalue);
            double midvalue = actualvalue;
            double factor = targetValue / calculatedMid;
            double deeppercent = midvalue / calculatedMid;
            // Both values are divided by the same divisor so they share the scale's units; with
            // target 5000 and actual 3000 the divisor is 100, giving a needle at 30 and a target
            // mark at 50.
            _circularScale.Pointers[0].Value = startValue + deeppercent;
            _circularScale.Pointers[1].Value = factor + startValue;
            double rangeStartvalue = startValue;
            AddDangerRange(rangeStartvalue, factor);
            AddSaferRange(factor);
            AddFactorLabel(calculatedMid);
        }

        /// <summary>
        /// Colours the span from the scale start up to the target mark.
        /// </summary>
        private void AddDangerRange(double startValue, double mark)
        {
            _circularScale.Ranges[0].BackgroundBrush = Brushes.OrangeRed;
            _circularScale.Ranges[0].BorderBrush = Brushes.OrangeRed;
            _circularScale.Ranges[0].StartValue = startValue;
            _circularScale.Ranges[0].EndValue = mark;
            _circularScale.Ranges[0].BorderWidth = Radius / 100;
        }

        private void AddSaferRange(double mark)
        {
            _circularScale.Ranges[1].BorderWidth = Radius / 100;
            _circularScale.Ranges[1].BackgroundBrush = Brushes.LightGreen;
            _circularScale.Ranges[1].BorderBrush = Brushes.LightGreen;
            // Maximum must already be set by SetMaxScaleValue, so this range ends at the top of
            // the scale.
            _circularScale.Ranges[1].EndValue = _circularScale.Maximum;
             _circularScale.Ranges[1].StartValue = mark;
        }

        /// <summary>
        /// The factor passed in is the divisor from GetCalculatedValue, always a power of ten, so 1
        /// means the values were not scaled.
        /// </summary>
        private void AddFactorLabel(int factor)
        {
            if (factor >= 10) //Only need to display if the factor is not 0/1
            {
                _customFactorLabel.LabelValue = "X " + factor.ToString(CultureInfo.CurrentCulture);
                _customFactorLabel.HorizontalAlignment = HorizontalAlignment.Center;
                _customFactorLabel.FontSize = 9;
                _customFactorLabel.VerticalAlignment = VerticalAlignment.Center;
                _customFactorLabel.ToolTip = this.GaugeValue.Title;
                switch (FrameType)
                {
                    case GaugeFrameType.Type1:
                        {
                            _customFactorLabel.Location = new Point(50, 95);
                            break;
                        }
                    default:
                        {
                            _customFactorLabel.Location = new Point(50, 70);
                            break;
                        }
                }
                
            }
        }

        /// <summary>
        /// The larger of goal and value picks the divisor; for example value 12345 over goal 5000
        /// gives divisor 1000 and Maximum 20. When the goal is not smaller, 4/3 of the scaled goal
        /// leaves room above the target, so goal 5000 gives 50 * 4 / 3 = 66.67 and Maximum 70.
        /// </summary>
        private int SetMaxScaleValue(double goal, double value)
        {
            int factor;

            if ((value) > (goal))
            {
                factor = GetCalculatedValue(Convert.ToString(value, CultureInfo.InvariantCulture));
                _circularScale.Maximum = FindNearestUpperLimit(value / factor, 10);
            }
            else
            {
                factor = GetCalculatedValue(Convert.ToString(goal, CultureInfo.InvariantCulture));
                _circularScale.Maximum = FindNearestUpperLimit((goal / factor) * 4 / 3, 10);
            }


            return factor;
        }


        /// <summary>
        /// Drops any fraction, then divides the integer part by 10 until it is at most MaxValue,
        /// multiplying the factor each time; "12345.6" goes 12345, 1234, 123, 12 and returns 1000.
        /// The loop runs at most once per character of the integer part.
        /// </summary>
        private int GetCalculatedValue(string s)
        {
            var factor = 1;
            long mid;
            int i;
            if (s.Contains("."))
            {
                var arr = s.Split('.');
                i = arr[0].Length;
                mid = long.Parse(Convert.ToString(arr[0], CultureInfo.CurrentCulture), CultureInfo.CurrentCulture);
            }
            else
            {
                mid = long.Parse(Convert.ToString(s, CultureInfo.CurrentCulture), CultureInfo.CurrentCulture);
                i = s.Length;
            }

            for (int j = 0; j < i; j++)
            {

                if (mid <= MaxValue)
                    break;
                mid = mid / 10;
                factor = factor * 10;
            }
            return factor;
        }

        /// <summary>
        /// Returns the next multiple of factor strictly above the integer part, so 12.345 gives 20
        /// and an exact 20 gives 30.
        /// </summary>
        private static int FindNearestUpperLimit(double number, int factor)
        {
            var c = number.ToString(CultureInfo.InvariantCulture).Split('.');
            int value1 = (int.Parse(c[0], CultureInfo.InvariantCulture));
            int rem = value1 % factor;
            var result = value1 + (factor - rem);
            return result;
        }
    }
}
