/*
 * Event source interface that ChartNet exposes to COM, declaring one method.
 */
namespace WELROFEN.ChartNet
{
    public interface IChartNetEvents
    {
        void _Dummy();
    }
}
