namespace Syncfusion.Windows.Controls.Olap.Dashboard.DBClasses
{
    /// <summary>
    /// Enum for ChartPalette.
    /// </summary>
    public enum DashboardChartPalette
    {
        /// <summary>
        /// Default
        /// </summary>
        Default,

        /// <summary>
        /// DefaultAlpha
        /// </summary>
        DefaultAlpha,

        /// <summary>
        /// Analog
        /// </summary>
        Analog,

        /// <summary>
        /// Colorful
        /// </summary>
        Colorful,

        /// <summary>
        /// EarthTone
        /// </summary>
        EarthTone,

        /// <summary>
        /// Grayscale
        /// </summary>
        Grayscale,

        /// <summary>
        /// Nature
        /// </summary>
        Nature,

        /// <summary>
        /// Pastel
        /// </summary>
        Pastel,

        /// <summary>
        /// Triad
        /// </summary>
        Triad,

        /// <summary>
        /// Warmcold
        /// </summary>
        Warmcold
    }
}
