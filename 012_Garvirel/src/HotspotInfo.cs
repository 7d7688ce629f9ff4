using System;
using System.Windows.Forms;

namespace Garvirel
{
    /// <summary>
    /// Information about a hotspot
    /// </summary>
    public class HotspotInfo
    {
        internal string _key;
        internal int _item;
        private HotspotType _type;
        private double[] _locator;

        /// <summary>
        /// The name of the chart that this hotspot is part of 
        /// </summary>
        public string Chart
        {
            get {return GetChart();}
        }
        /// <summary>
        /// The series that this hotspot is part of 
        /// </summary>
        public string Series
        {
            get {return GetSeries();}
        }
        /// <summary>
        /// The item number that this hotspot reprents (1 is the first item) 
        /// </summary>
        public int Item
        {
            get {return GetItem();}
        }
        /// <summary>
        /// The shape of this hotspot 
        /// </summary>
        public HotspotType Shape
        {
            get {return GetShape();}
        }
        /// <summary>
        /// The location of this hotspot 
        /// </summary>
        public double[] Locator
        {
            get {return GetLocator();}
        }

        //Accessor functions
        string GetChart()
        {
            // The chart name is the part of the key before the '~' separator, so the key is
            // expected to contain one.
            return SharpArrays.Take(SharpArrays.IndexOf(_key,'~')-1, _key);
        }
        string GetSeries()
        {
            // The series name is the part of the key after the '~' separator.
            return SharpArrays.Drop(SharpArrays.IndexOf(_key,'~'), _key);
        }
        int GetItem()
        {
            return _item;
        }
        HotspotType GetShape()
        {
            return _type;
        }
        double[] GetLocator()
        {
            // Return a copy so callers cannot alter the stored position through the returned
            // array.
            return (double[])_locator.Clone();
        }
        //Constructor
        /// <summary>
        /// Constructs a hotspot info record
        /// </summary>
        /// <param name="key">The key is the chart name + "~" + series name</param>
        /// <param name="item">The item within the series</param>
        /// <param name="type">The shape for the hotspot</param>
        /// <param name="locator">The 3D position of the hotspot</param>
        public HotspotInfo(string key, int item, HotspotType type, double[] locator)
        {
            _key = key;
            _item = item;
            _type = type;
            // Copy the array so later changes by the caller cannot move this hotspot; a null
            // locator throws here.
            _locator = (double[])locator.Clone();
        }

        /// <summary>
        ///Prints out the fields of the object as a string 
        /// </summary>
        /// <returns>The string containing the object's values. </returns>
        public override string ToString()
        {
            // Splits the key the same way as GetChart and GetSeries; keep the two in step if the
            // key format changes.
            return "Chart=" + SharpArrays.Take(SharpArrays.IndexOf(_key, '~') - 1, _key) +
                ", Series=" + SharpArrays.Drop(SharpArrays.IndexOf(_key, '~'), _key) +
                ", Item=" + _item.ToString() +
                ", Shape=" + SharpArrays.Format(new object[] { _type }) +
                ", Locator=" + fmt1(_locator);
        }
        /// <summary>
        /// Rounds each value half up to one decimal place, e.g. 2.35 becomes 23.5, then 24.0, then
        /// 2.4.
        /// </summary>
        string fmt1(double[] dvec)
        {
            double[] dt = SharpArrays.Times(dvec, 10);
            // Adding 0.5 before Floor rounds halves upward, so -1.25 becomes -12.5, then -12, then
            // -1.2.
            dt = SharpArrays.Plus(0.5, dt);
            dt = SharpArrays.Promote(SharpArrays.Floor(dt));
            dt = SharpArrays.Times(0.1, dt);
            return SharpArrays.Format(dt);
        }
    }
}
