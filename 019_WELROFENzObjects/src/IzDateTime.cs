/*
 * Declares a dual COM interface for a date-time wrapper whose member names follow System.DateTime
 * with a z prefix. Dates, ticks and times of day cross it as double, because no member uses
 * DateTime itself, while zAddMonths, zAddYears and the calendar helpers take Int32. Parameterless
 * members such as zDay or zToString take no date, so they act on a value held by the implementing
 * object, and zInit is the one member taking an object to start from.
 */
#pragma warning disable 1591

namespace WELROFEN.zObjects
{
	using System;
	using System.Runtime.InteropServices;
	using System.Windows.Forms;

	/// <summary>
	/// Summary of IzDateTime
	/// </summary>
	[Guid("F32EFC56-BDEB-41BB-B72D-22C4A52F8443")]
	public interface IzDateTime
	{
		// Methods:
		void zInit(object values);
		double zAdd(double value);
		double zAddDays(double value);
		double zAddHours(double value);
		double zAddMilliseconds(double value);
		double zAddMinutes(double value);
		double zAddMonths(Int32 months);
		double zAddSeconds(double value);
		double zAddTicks(double value);
		double zAddYears(Int32 value);
		/// <summary>
		/// zCompare takes two doubles and returns an int, whereas the zCompareTo and zEquals
		/// overloads compare against either an object or a double.
		/// </summary>
		int zCompare(double t1, double t2);
		int zCompareTo(object value);
		int zCompareTo(double value);
		int zDaysInMonth(Int32 year, Int32 month);
		bool zEquals(object value);
		bool zEquals(double value);
		bool zEquals(double t1, double t2);
		double zFromBinary(double dateData);
		double zFromFileTime(double fileTime);
		double zFromFileTimeUtc(double fileTime);
		double zFromOADate(double d);
		string[] zGetDateTimeFormats();
		string[] zGetDateTimeFormats(string format);
		int zGetHashCode();
		int zGetTypeCode();
		bool zIsDaylightSavingTime();
		bool zIsLeapYear(Int32 year);
		double zParse(string s);
		double zSpecifyKind(double value, int kind);
		double zSubtract(double value);
		double zToBinary();
		double zToFileTime();
		double zToFileTimeUtc();
		double zToLocalTime();
		string zToLongDateString();
		string zToLongTimeString();
		double zToOADate();
		string zToShortDateString();
		string zToShortTimeString();
		string zToString();
		string zToString(string format);
		double zToUniversalTime();
		string[] zDoc(string element);
		/// <summary>
		/// zAddDaysv is the only member here that both takes and returns an int array.
		/// </summary>
		int[] zAddDaysv(int[] days);
		double zParseExact(string input, string format);

		// Properties:
		double zDate
		{
			get;
		}

		Int32 zDay
		{
			get;
		}

		Int32 zDayOfWeek
		{
			get;
		}

		Int32 zDayOfYear
		{
			get;
		}

		Int32 zHour
		{
			get;
		}

		Int32 zKind
		{
			get;
		}

		Int32 zMillisecond
		{
			get;
		}

		Int32 zMinute
		{
			get;
		}

		Int32 zMonth
		{
			get;
		}

		double zNow
		{
			get;
		}

		Int32 zSecond
		{
			get;
		}

		double zTicks
		{
			get;
		}

		double zTimeOfDay
		{
			get;
		}

		double zToday
		{
			get;
		}

		double zUtcNow
		{
			get;
		}

		Int32 zYear
		{
			get;
		}

		object MainProps
		{
			get;
		}
	}
}
