/*
 * Declares the zTimeSpan members that a COM host calls. Every time-span value crosses the
 * interface as a double and every component as an int, so no TimeSpan type appears in the
 * signatures.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Globalization;
using System.Linq;
using System.Runtime.InteropServices;

namespace WELROFEN.zObjects
{
    /// <summary>The COM interface of zTimeSpan: the members the host calls.</summary>
    [Guid("A232B561-681C-4586-9F39-9C47780CD255")]
    public interface IzTimeSpan
    {
        /// <summary>
        /// The five components are ints, while the five totals below are doubles.
        /// </summary>
        int zDays { get; }
        int zHours { get; }
        int zMilliseconds { get; }
        int zMinutes { get; }
        int zSeconds { get; }
        double zTicks { get; }
        double zTotalDays { get; }
        double zTotalHours { get; }
        double zTotalMilliseconds { get; }
        double zTotalMinutes { get; }
        double zTotalSeconds { get; }
        object MainProps { get; }
        /// <summary>
        /// Arithmetic and factory members take and return doubles, so a result can be passed
        /// straight into the next call.
        /// </summary>
        double zAdd(double ts);
        int zCompare(double t1, double t2);
        /// <summary>
        /// zCompareTo, zEquals and zToString are overloaded. A type library has no overloads, so
        /// the exporter gives the later ones decorated names such as zCompareTo_2.
        /// </summary>
        int zCompareTo(object value);
        int zCompareTo(double value);
        double zDuration();
        bool zEquals(object value);
        bool zEquals(double obj);
        bool zEquals(double t1, double t2);
        double zFromDays(double value);
        double zFromHours(double value);
        double zFromMilliseconds(double value);
        double zFromMinutes(double value);
        double zFromSeconds(double value);
        double zFromTicks(double value);
        int zGetHashCode();
        double zNegate();
        double zParse(string s);
        double zSubtract(double ts);
        string zToString();
        string zToString(string format);
        void zTimeSpanConstructor();
        string[] zDoc(string element);
        void zInit(double value);
        double zParseExact(string input, string format);
    }
}
