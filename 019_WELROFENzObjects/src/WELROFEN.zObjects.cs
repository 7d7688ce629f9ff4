/*
 * Exposes a WinForms context menu, one System.DateTime value and a string-keyed object dictionary
 * as COM classes whose public members carry a z prefix. zContextMenu turns nested string and
 * object arrays into menu items on an inner menu. Every item it creates shares one click handler,
 * which builds a text path and raises ItemClicked. zDateTime and zDictionary each wrap one private
 * value created in their constructor. zDateTime passes dates, spans and tick counts through
 * Converters as doubles. Both have a MainProps getter that returns built-in member names with
 * parallel flag arrays, followed by the names from their CustomProps and CustomMethods lists.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;
namespace WELROFEN.zObjects {
	[Guid("9DC4AA63-7996-4A3F-9E85-BC5AAA4454AA"), ComSourceInterfaces(typeof(IzContextMenuEvents)), ProgId("WELROFEN.zObjects.zContextMenu"), ClassInterface(ClassInterfaceType.None)]
	public class zContextMenu:ContextMenu, IzContextMenu {
		#region Events
		/// <summary>
		/// Receives the path of the clicked item: the parent menu text first when there is one,
		/// then the item text.
		/// </summary>
		public delegate void ItemClickedEvent(string[] arg1);
		public event ItemClickedEvent ItemClicked;
		#endregion Events

		#region Constructor
		/// <summary>
		/// Items are built on the separate menu cm, not on this instance's own base menu, so zItems
		/// and zPointer both work on cm.
		/// </summary>
		public zContextMenu()  {
			cm = new System.Windows.Forms.ContextMenu();

			// Subscribes an empty handler, so ItemClicked already has one subscriber as soon as
			// the object is built.
			this.ItemClicked += new ItemClickedEvent(ZContextMenu_ItemClicked);
		}
		#endregion Constructor

		#region File Scope Declarations
		ContextMenu cm;
		#endregion File Scope Declarations

		#region Public Properties
		/// <summary>
		/// Reads cm back as an object array with one entry per top-level item. Each entry is the
		/// item text, or "§text§Shortcut" when a shortcut is set. An item with children becomes a
		/// two-element array of its text and a string array of its children. For example, an item
		/// Open with shortcut CtrlO reads as "§Open§CtrlO". Only one level of children is read.
		/// </summary>
		public object zItems  {
			get {
				List<object> ret = new List<object>();
				for(int i = 0; i < cm.MenuItems.Count; i++) {
					string itm = cm.MenuItems[i].Text;
					if(cm.MenuItems[i].MenuItems.Count > 0) {
						List<string> ritms = new List<string>();
						for(int j = 0; j < cm.MenuItems[i].MenuItems.Count; j++) {
							string jtm = cm.MenuItems[i].MenuItems[j].Text;
							// Children use the same shortcut encoding as top-level items.
							if(cm.MenuItems[i].MenuItems[j].Shortcut != Shortcut.None) ritms.Add("§" + jtm + "§" + cm.MenuItems[i].MenuItems[j].Shortcut.ToString());
							else ritms.Add(jtm);
						}
						ret.Add(new object[] { itm, ritms.ToArray() });
					} else {
						if(cm.MenuItems[i].Shortcut != Shortcut.None) ret.Add("§" + itm + "§" + cm.MenuItems[i].Shortcut.ToString());
						else ret.Add(itm);
					}
				}
				return ret.ToArray();
			}
			// Rebuilds the menu from a string, a string array or an object array. In an object
			// array, a string array element is flattened into top-level items. An object array
			// element is one submenu: its first entry is the submenu text, and the rest are
			// strings or string arrays of children. Elements of any other type are skipped. For
			// example, {"File", {"Edit","Cut","Copy"}} gives File plus Edit with the children Cut
			// and Copy.
			set {
				cm.MenuItems.Clear();
				object items = value;
				cm.RightToLeft = RightToLeft.No;
				if(items is string) {
					// Every item, at any level, is wired to menuItem_Click, so all clicks reach
					// ItemClicked.
					cm.MenuItems.Add(Converters.ObjectToMenuItem((string)items, new EventHandler(menuItem_Click)));
				} else if(items is string[]) {
					string[] itms = (string[])items;
					for(int j = 0; j < itms.Length; j++)
						cm.MenuItems.Add(Converters.ObjectToMenuItem(itms[j], new EventHandler(menuItem_Click)));
				} else if(items is object[]) {
					object[] itms = (object[])items;
					for(int i = 0; i < itms.Length; i++) {
						if(itms[i] is string) {
							cm.MenuItems.Add(Converters.ObjectToMenuItem((string)itms[i], new EventHandler(menuItem_Click)));
						} else if(itms[i] is string[]) {
							string[] jtms = (string[])itms[i];
							for(int j = 0; j < jtms.Length; j++)
								cm.MenuItems.Add(Converters.ObjectToMenuItem(jtms[j], new EventHandler(menuItem_Click)));
						} else if(itms[i] is object[]) {
							object[] jtms = (object[])itms[i];
							// The first entry must be a string: any other type fails the cast, and
							// an empty array fails the index.
							string val = (string)jtms[0];
							MenuItem smi = Converters.ObjectToMenuItem(val, new EventHandler(menuItem_Click));
							for(int j = 1; j < jtms.Length; j++) {
								if(jtms[j] is string) smi.MenuItems.Add(Converters.ObjectToMenuItem((string)jtms[j], new EventHandler(menuItem_Click)));
								else if(jtms[j] is string[]) {
									string[] ktms = (string[])jtms[j];
									for(int k = 0; k < ktms.Length; k++)
										smi.MenuItems.Add(Converters.ObjectToMenuItem(ktms[k], new EventHandler(menuItem_Click)));
								}
							}
							// The submenu item is added once, after all of its children.
							cm.MenuItems.Add(smi);
						}
					}
				}
			}
		}
		/// <summary>
		/// Returns the inner menu that holds the built items, so a caller can attach it to a
		/// control.
		/// </summary>
		public ContextMenu zPointer  {
			get { 
				return cm;
			}
		}
		#endregion Public Properties

		#region Public Methods
		/// <summary>
		/// Raises ItemClicked only when it has subscribers.
		/// </summary>
		public void FireItemClicked(string[] items) {
			if(ItemClicked != null) ItemClicked(items);
		}
		#endregion Public Methods

		#region Event Handlers
		private void ZContextMenu_ItemClicked(string[] arg1) {
			
		}
		/// <summary>
		/// Builds the click path from the sender. A top-level item File gives {"File"}, and Cut
		/// under Edit gives {"Edit","Cut"}. Only the direct parent's text is added, so deeper
		/// nesting is not reflected in the path.
		/// </summary>
		private void menuItem_Click(object sender, EventArgs e) {
			MenuItem mi = sender as MenuItem;
			List<string> Paths = new List<string>();
			string itm = mi.Text;
			Paths.Add(itm);
			// A top-level item's parent is the ContextMenu itself, which has no text to add.
			if(mi.Parent is ContextMenu == false) {
				MenuItem imi = mi.Parent as MenuItem;
				if(imi != null) Paths.Insert(0,imi.Text);
			}
			FireItemClicked(Paths.ToArray());
		}
		#endregion Event Handlers
	}
	/// <summary>
	/// Wraps one DateTime. Methods that compute a new date return it as a double and leave the
	/// stored value unchanged.
	/// </summary>
	[Guid("83A77F43-5A61-448D-8A52-F406C6D7C40E"), ClassInterface(ClassInterfaceType.None), ComSourceInterfaces(typeof(IzDateTimeEvents))]
	public class zDateTime:IzDateTime {
		#region Component Registration Data
		/// <summary>
		/// ClassId repeats the Guid given in the class attributes.
		/// </summary>
		public const string ClassId = "83A77F43-5A61-448D-8A52-F406C6D7C40E";
		public const string InterfaceId = "F32EFC56-BDEB-41BB-B72D-22C4A52F8443";
		public const string EventsId = "E0204369-9DA4-4AA7-8661-B2289453BC44";
		#endregion Component Registration Data

		#region Constructor
		public zDateTime() {
			zDateTimeConstructor();
		}
		#endregion Constructor

		#region File Scope Declarations
		/// <summary>
		/// Starts as the default DateTime, midnight of 1 January in year 1 with unspecified kind,
		/// until zInit replaces it.
		/// </summary>
		private DateTime obj;
		#endregion File Scope Declarations

		#region Public Properties
		/// <summary>
		/// Date values cross the COM boundary as doubles produced by Converters.DateTimeToDouble.
		/// </summary>
		public double zDate  {
			get { return Converters.DateTimeToDouble(obj.Date); }
		}
		public int zDay  {
			get { return obj.Day; }
		}
		public int zDayOfWeek  {
			get { return (int)obj.DayOfWeek; }
		}
		public int zDayOfYear  {
			get { return obj.DayOfYear; }
		}
		public int zHour  {
			get { return obj.Hour; }
		}
		public int zKind  {
			get { return (int)obj.Kind; }
		}
		public int zMillisecond  {
			get { return obj.Millisecond; }
		}
		public int zMinute  {
			get { return obj.Minute; }
		}
		public int zMonth  {
			get { return obj.Month; }
		}
		/// <summary>
		/// zNow, zToday and zUtcNow read the system clock, not the stored value.
		/// </summary>
		public double zNow  {
			get { return Converters.DateTimeToDouble(System.DateTime.Now); }
		}
		public int zSecond  {
			get { return obj.Second; }
		}
		/// <summary>
		/// Tick counts are Int64 values, converted to double for the caller.
		/// </summary>
		public double zTicks  {
			get { return Converters.Int64ToDouble(obj.Ticks); }
		}
		public double zTimeOfDay  {
			get { return Converters.TimeSpanToDouble(obj.TimeOfDay); }
		}
		public double zToday  {
			get { return Converters.DateTimeToDouble(System.DateTime.Today); }
		}
		public double zUtcNow  {
			get { return Converters.DateTimeToDouble(System.DateTime.UtcNow); }
		}
		public int zYear  {
			get { return obj.Year; }
		}
		/// <summary>
		/// Returns six arrays: property names, method names, event names, then property, method and
		/// event flags. The flags match the built-in names by position: 16 property flags for 16
		/// properties and 54 method flags for 54 methods. Names appended from CustomProps and
		/// CustomMethods come after the last flag. Splitting the empty Events string yields one
		/// empty name, while EventFlags is empty.
		/// </summary>
		public object MainProps  {
			get {
				string Props = "Date,Day,DayOfWeek,DayOfYear,Hour,Kind,Millisecond,Minute,Month,Now,Second,Ticks,TimeOfDay,Today,UtcNow,Year";
				string Methods = "Add,AddDays,AddHours,AddMilliseconds,AddMinutes,AddMonths,AddSeconds,AddTicks,AddYears,Compare,CompareTo,CompareTo_2,DaysInMonth,FromBinary,FromFileTime,FromFileTimeUtc,FromOADate,GetDateTimeFormats,GetDateTimeFormats_2,GetDateTimeFormats_3,GetDateTimeFormats_4,GetTypeCode,IsDaylightSavingTime,IsLeapYear,op_Addition,op_Equality,op_GreaterThan,op_GreaterThanOrEqual,op_Inequality,op_LessThan,op_LessThanOrEqual,op_Subtraction,Parse,Parse_2,Parse_3,ParseExact,ParseExact_2,ParseExact_3,SpecifyKind,Subtract,ToBinary,ToFileTime,ToFileTimeUtc,ToLocalTime,ToLongDateString,ToLongTimeString,ToOADate,ToShortDateString,ToShortTimeString,ToUniversalTime,TryParse,TryParse_2,TryParseExact,TryParseExact_2";
				string Events = "";
				//Concatenate Default and Custom Props
				string[] mergedProp = Props.Split(',').Concat(CustomProps().Select(x => x)).ToArray();
				string[] mergedMethods = Methods.Split(',').Concat(CustomMethods().Select(x => x)).ToArray();
				string[] mergedEvents = Events.Split(',').Distinct().OrderBy(x => x).ToArray();
				bool[] PropFlags = new bool[] { true, true, true, true, true, true, true, true, true, true, true, true, true, true, true, true };
				bool[] MethodFlags = new bool[] { true, true, true, true, true, true, true, true, true, true, true, true, true, true, true, true, true, true, false, true, false, true, true, true, false, false, false, false, false, false, false, false, true, false, false, false, false, false, true, true, true, true, true, true, true, true, true, true, true, true, false, false, false, false };
				bool[] EventFlags = new bool[] { };
				return new object[] { mergedProp, mergedMethods, mergedEvents, PropFlags, MethodFlags, EventFlags };
			}
		}
		#endregion Public Properties

		#region Public Methods
		/// <summary>
		/// The double is converted to a TimeSpan by Converters before it is added.
		/// </summary>
		public double zAdd(double value) {
			return Converters.DateTimeToDouble(obj.Add(Converters.DoubleToTimeSpan(value)));
		}
		public double zAddDays(double value) {
			return Converters.DateTimeToDouble(obj.AddDays(value));
		}
		public double zAddHours(double value) {
			return Converters.DateTimeToDouble(obj.AddHours(value));
		}
		public double zAddMilliseconds(double value) {
			return Converters.DateTimeToDouble(obj.AddMilliseconds(value));
		}
		public double zAddMinutes(double value) {
			return Converters.DateTimeToDouble(obj.AddMinutes(value));
		}
		/// <summary>
		/// Months and years take whole ints, matching DateTime.AddMonths and AddYears.
		/// </summary>
		public double zAddMonths(int months) {
			return Converters.DateTimeToDouble(obj.AddMonths(months));
		}
		public double zAddSeconds(double value) {
			return Converters.DateTimeToDouble(obj.AddSeconds(value));
		}
		/// <summary>
		/// Ticks arrive as a double and are converted back to Int64 before they are added.
		/// </summary>
		public double zAddTicks(double value) {
			return Converters.DateTimeToDouble(obj.AddTicks(Converters.DoubleToInt64(value)));
		}
		public double zAddYears(int value) {
			return Converters.DateTimeToDouble(obj.AddYears(value));
		}
		/// <summary>
		/// Compares two caller-supplied dates, not the stored one, and returns negative, zero or
		/// positive.
		/// </summary>
		public int zCompare(double t1, double t2) {
			return System.DateTime.Compare(Converters.ObjectToDateTime(t1), Converters.ObjectToDateTime(t2));
		}
		/// <summary>
		/// DateTime.CompareTo(object) returns 1 for null and throws when the argument is not a
		/// DateTime.
		/// </summary>
		public int zCompareTo(object value) {
			return obj.CompareTo(value);
		}
		public int zCompareTo(double value) {
			return obj.CompareTo(Converters.ObjectToDateTime(value));
		}
		public int zDaysInMonth(int year, int month) {
			return System.DateTime.DaysInMonth(year, month);
		}
		/// <summary>
		/// True only when the argument is a boxed DateTime equal to the stored value.
		/// </summary>
		public bool zEquals(object value) {
			return obj.Equals(value);
		}
		public bool zEquals(double value) {
			return obj.Equals(Converters.ObjectToDateTime(value));
		}
		public bool zEquals(double t1, double t2) {
			return System.DateTime.Equals(Converters.ObjectToDateTime(t1), Converters.ObjectToDateTime(t2));
		}
		public double zFromBinary(double dateData) {
			return Converters.DateTimeToDouble(System.DateTime.FromBinary(Converters.DoubleToInt64(dateData)));
		}
		public double zFromFileTime(double fileTime) {
			return Converters.DateTimeToDouble(System.DateTime.FromFileTime(Converters.DoubleToInt64(fileTime)));
		}
		public double zFromFileTimeUtc(double fileTime) {
			return Converters.DateTimeToDouble(System.DateTime.FromFileTimeUtc(Converters.DoubleToInt64(fileTime)));
		}
		/// <summary>
		/// The argument is already an OLE Automation date, so it is passed straight through without
		/// a Converters step.
		/// </summary>
		public double zFromOADate(double d) {
			return Converters.DateTimeToDouble(System.DateTime.FromOADate(d));
		}
		public string[] zGetDateTimeFormats() {
			return obj.GetDateTimeFormats();
		}
		/// <summary>
		/// Only a single format character is used; Converters.StringToChar turns the string into
		/// it.
		/// </summary>
		public string[] zGetDateTimeFormats(string format) {
			return obj.GetDateTimeFormats(Converters.StringToChar(format));
		}
		public int zGetHashCode() {
			return obj.GetHashCode();
		}
		public int zGetTypeCode() {
			return (int)obj.GetTypeCode();
		}
		public bool zIsDaylightSavingTime() {
			return obj.IsDaylightSavingTime();
		}
		public bool zIsLeapYear(int year) {
			return System.DateTime.IsLeapYear(year);
		}
		/// <summary>
		/// Parses with the current culture, unlike zParseExact, which uses the invariant culture.
		/// </summary>
		public double zParse(string s) {
			return Converters.DateTimeToDouble(System.DateTime.Parse(s));
		}
		/// <summary>
		/// The kind int is cast straight to DateTimeKind: 0 Unspecified, 1 Utc, 2 Local.
		/// </summary>
		public double zSpecifyKind(double value, int kind) {
			return Converters.DateTimeToDouble(System.DateTime.SpecifyKind(Converters.ObjectToDateTime(value),(System.DateTimeKind)kind));
		}
		/// <summary>
		/// Returns the stored value minus the argument, as a TimeSpan converted to double.
		/// </summary>
		public double zSubtract(double value) {
			return Converters.TimeSpanToDouble(obj.Subtract(Converters.ObjectToDateTime(value)));
		}
		public double zToBinary() {
			return Converters.Int64ToDouble(obj.ToBinary());
		}
		public double zToFileTime() {
			return Converters.Int64ToDouble(obj.ToFileTime());
		}
		public double zToFileTimeUtc() {
			return Converters.Int64ToDouble(obj.ToFileTimeUtc());
		}
		public double zToLocalTime() {
			return Converters.DateTimeToDouble(obj.ToLocalTime());
		}
		public string zToLongDateString() {
			return obj.ToLongDateString();
		}
		public string zToLongTimeString() {
			return obj.ToLongTimeString();
		}
		/// <summary>
		/// Returns the raw OLE Automation number, not the Converters date encoding that the other
		/// members use.
		/// </summary>
		public double zToOADate() {
			return obj.ToOADate();
		}
		public string zToShortDateString() {
			return obj.ToShortDateString();
		}
		public string zToShortTimeString() {
			return obj.ToShortTimeString();
		}
		public string zToString() {
			return obj.ToString();
		}
		public string zToString(string format) {
			return obj.ToString(format);
		}
		public double zToUniversalTime() {
			return Converters.DateTimeToDouble(obj.ToUniversalTime());
		}
		#endregion Public Methods

		#region Private Methods
		/// <summary>
		/// Calling it again resets the stored value to the default DateTime.
		/// </summary>
		public void zDateTimeConstructor() {
			obj = new System.DateTime();
		}
		#endregion Private Methods

		#region Custom Props

		#endregion Custom Props

		#region Custom Methods
		/// <summary>
		/// Adds each day offset to the stored date and encodes each result as a YYYYMMDD int. For
		/// example, 2015-12-16 with {1, 20} gives {20151217, 20160105}, because the 20-day step
		/// crosses the year end. An empty array gives an empty result.
		/// </summary>
		public int[] zAddDaysv(int[] days) {
			int[] p = new int[days.Length];DateTime tObj;
			for(int i = 0; i < days.Length; i++) {
				tObj = obj.AddDays(days[i]);
				p[i] = tObj.Year * 10000 + tObj.Month * 100 + tObj.Day;
			}
			return p;
		}
		[Display(Name = "zDoc", Description = "\r\nSyntax: documentation←'obj'⎕wi'*zDoc'element\r\nRetrieve the documentation for the specified element\r\nelement:  a case sensitive property, method or event name (without the z prefix)\r\ndocumentation:  an nested vector of strings containing the element documentation\r\n")]
		public string[] zDoc(string element) {
			zGenerate gn = new zGenerate();
			List<string> doc = new List<string>();
			doc.AddRange(gn.GetPropertyDescription("System.DateTime", element));
			doc.AddRange(gn.GetMethodDescription("System.DateTime", element));
			doc.AddRange(gn.GetEventDescription("System.DateTime", element));
			return doc.ToArray();
		}
		[Display(Name = "zInit", Description = "\r\nSyntax:  'obj'⎕wi'*zInit'values\r\nThis method should be used to create a new instance of a zDateTime object\r\nvalues:  can be either a numeric vector in ⎕ts format\r\n      or a YYYYMMDD date or a YYYYMMDD.HHMMSSm (where m is 10th of a second)\r\nExample:\r\n      'dd'⎕wi'*Create' 'znetDateTime'('*zInit'⎕ts)\r\n      'dd'⎕wi'*Create' 'znetDateTime'('*zInit'20151216)\r\n")]
		public void zInit(object values) {
			if(values is int) {
				int ival = (int)values;
				if(ival < 10000) obj = new System.DateTime(ival, 1, 1);
				else obj = System.DateTime.ParseExact(ival.ToString("00000000"), "yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture);
			} else if(values is double) {
				double dval = (double)values;
				// The double is formatted with eight integer digits and seven decimals, so
				// 20151216.1430305 becomes "20151216.1430305"; the pattern then reads HHmmss plus
				// one fraction digit, the tenths of a second.
				obj = System.DateTime.ParseExact(dval.ToString("00000000.0000000", System.Globalization.CultureInfo.InvariantCulture), "yyyyMMdd.HHmmssf", System.Globalization.CultureInfo.InvariantCulture);
			} else if(values is int[]) {
				// Array elements fill year, month, day, hour, minute, second and millisecond in
				// that order. Lengths outside 1 to 7, including an empty array, leave the stored
				// value unchanged. Invalid field values throw from the DateTime constructor.
				int[] ts = (int[])values;
				if(ts.Length == 1) obj = new System.DateTime(ts[0], 1, 1);
				else if(ts.Length == 2) obj = new System.DateTime(ts[0], ts[1], 1);
				else if(ts.Length == 3) obj = new System.DateTime(ts[0], ts[1], ts[2]);
				else if(ts.Length == 4) obj = new System.DateTime(ts[0], ts[1], ts[2], ts[3], 0, 0, 0);
				else if(ts.Length == 5) obj = new System.DateTime(ts[0], ts[1], ts[2], ts[3], ts[4], 0, 0);
				else if(ts.Length == 6) obj = new System.DateTime(ts[0], ts[1], ts[2], ts[3], ts[4], ts[5], 0);
				else if(ts.Length == 7) obj = new System.DateTime(ts[0], ts[1], ts[2], ts[3], ts[4], ts[5], ts[6]);
			} else throw new Exception("Invalid Argument (should be: YYYYMMDD or YYYY {MM DD HH MM SS FFF} or YYYYMMDD.HHMMSSFFF)");

		}
		[Display(Name = "zParseExact", Description = "\r\nSyntax:  datetime←'obj'⎕wi'*zParseExact'string format\r\nThis method converts a string representing a date to an APL datetime, using the specified format\r\nstring:  a string representation of a date\r\nformat:  a string using y M d h m s f t z and punctuation indicating the format used in string\r\nSee: https://msdn.microsoft.com/en-us/library/az4se3k1%28v=vs.110%29.aspx?f=255&MSPPError=-2147217396\r\nand: https://msdn.microsoft.com/en-us/library/8kb3ddd4(v=vs.110).aspx\r\nExample:\r\n      'dd'⎕wi'*zParseExact' 'Sun 15 Jun 2008 8:30 AM -06:00' 'ddd dd MMM yyyy h:mm tt zzz'    \r\n20080615.163\r\n      'dd'⎕wi'*zParseExact' '06/15/2008' 'd'    \r\n20080615      \r\n      'dd'⎕wi'*zParseExact' '18/08/2015 06:30:15.006542' 'dd/MM/yyyy hh:mm:ss.ffffff'    \r\n20150818.063015\r\n")]
		public double zParseExact(string input, string format) {
			return Converters.DateTimeToDouble(System.DateTime.ParseExact(input, format, System.Globalization.CultureInfo.InvariantCulture));
		}

		#endregion Custom Methods

		#region CustomPropsMethods
		/// <summary>
		/// Returns no extra property names.
		/// </summary>
		private string[] CustomProps() {
			return new string[0];
		}
		/// <summary>
		/// These names are appended after the built-in method names in MainProps.
		/// </summary>
		private string[] CustomMethods() {
			return new string[] {"zAddDays","zDoc","zInit","zParseExact"};
		}
		#endregion CustomPropsMethods
	}
	#region Collections
	/// <summary>
	/// Wraps one Dictionary&lt;string, object&gt;; every z member forwards to it.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None), ComSourceInterfaces(typeof(IzDictionaryEvents)), Guid("A8F3798B-EB34-49FE-A3F6-132CB27B54D4")]
	public class zDictionary:IzDictionary {
		#region Component Registration Data
		public const string ClassId = "A8F3798B-EB34-49FE-A3F6-132CB27B54D4";
		public const string InterfaceId = "D7853169-8912-4329-A03D-CA9937B5D4E7";
		public const string EventsId = "74DE53F0-43C0-4850-BD0A-A7413F411656";
		#endregion Component Registration Data

		#region Constructor
		public zDictionary() {
			zDictionaryConstructor();
		}
		#endregion Constructor

		#region File Scope Declarations
		/// <summary>
		/// The field is public, so .NET code can reach the dictionary directly. The default string
		/// comparer makes keys case sensitive.
		/// </summary>
		public Dictionary<string, object> obj;
		#endregion File Scope Declarations

		#region Public Properties
		public int zCount {
			get { return obj.Count; }
		}
		public object MainProps {
			get {
				string Props = "Comparer,Count,Item,Keys,Values";
				string Methods = "Add,Clear,ContainsKey,ContainsValue,GetEnumerator,GetObjectData,OnDeserialization,Remove,TryGetValue";
				string Events = "";
				//Concatenate Default and Custom Props
				string[] mergedProp = Props.Split(',').Concat(CustomProps().Select(x => x)).ToArray();
				string[] mergedMethods = Methods.Split(',').Concat(CustomMethods().Select(x => x)).ToArray();
				string[] mergedEvents = Events.Split(',').Distinct().OrderBy(x => x).ToArray();
				bool[] PropFlags = new bool[] { false, true, true, false, false };
				bool[] MethodFlags = new bool[] { true, true, true, true, false, false, true, true, false };
				bool[] EventFlags = new bool[] { };
				return new object[] { mergedProp, mergedMethods, mergedEvents, PropFlags, MethodFlags, EventFlags };
			}
		}
		#endregion Public Properties

		#region Public Methods
		/// <summary>
		/// Dictionary.Add throws when the key already exists or is null.
		/// </summary>
		public void zAdd(string key, object value) {
			obj.Add(key, value);
		}
		public void zClear() {
			obj.Clear();
		}
		public bool zContainsKey(string key) {
			return obj.ContainsKey(key);
		}
		public bool zContainsValue(object value) {
			return obj.ContainsValue(value);
		}
		/// <summary>
		/// The parameter shadows the field, so this.obj is needed. Dictionary.Equals is reference
		/// equality, so this is true only for the same dictionary instance.
		/// </summary>
		public bool zEquals(object obj) {
			return this.obj.Equals(obj);
		}
		public int zGetHashCode() {
			return obj.GetHashCode();
		}
		public void zOnDeserialization(Object sender) {
			obj.OnDeserialization(sender);
		}
		/// <summary>
		/// Returns false when the key is absent.
		/// </summary>
		public bool zRemove(string key) {
			return obj.Remove(key);
		}
		public string zToString() {
			return obj.ToString();
		}
		/// <summary>
		/// On a miss the out value is set to null.
		/// </summary>
		public bool zTryGetValue(string key, out object value) {
			return obj.TryGetValue(key, out value);
		}
		#endregion Public Methods

		#region Private Methods
		public void zDictionaryConstructor() {
			obj = new Dictionary<string, object>();
		}
		#endregion Private Methods
		[Display(Name = "zNetClass", Description = "\r\nSyntax: class←'obj'⎕wi'*zNetClass'\r\nReturns the fully qualified name of the .Net class being used\r\n")]
		public string zNetClass {
			get {
				return "System.Collections.Generic.Dictionary`2[System.String,System.Object]";
			}
		}
		#region Custom Props
		[Display(Name = "zKeys", Description = "\r\nSyntax: keys\u0006←'obj'⎕wi'*zKeys'\r\nReturns the list of keys contained in the Dictionary<string,object>\r\nkeys:  a nested vector of keys\r\n")]
		public string[] zKeys {
			get {
				return obj.Keys.ToArray();
			}
		}
		[Display(Name = "zValues", Description = "\r\nSyntax: values\u0006←'obj'⎕wi'*zValues'\r\nReturns the list of values contained in the Dictionary<string,object>\r\nvalues:  a nested vector of objects\r\n")]
		public object[] zValues {
			get {
				return obj.Values.ToArray();
			}
		}

		#endregion Custom Props

		#region Custom Methods
		[Display(Name = "zDoc", Description = "\r\nSyntax: documentation\u0006←'obj'⎕wi'*zDoc'element\r\nRetrieve the documentation for the specified element\r\nelement:  a case sensitive property, method or event name (without the z prefix)\r\ndocumentation:  an nested vector of strings containing the element documentation\r\n")]
		public string[] zDoc(string element) {
			zGenerate gn = new zGenerate();
			List<string> doc = new List<string>();
			doc.AddRange(gn.GetPropertyDescription("System.Collections.Generic.Dictionary`2[System.String,System.Object]", element));
			doc.AddRange(gn.GetMethodDescription("System.Collections.Generic.Dictionary`2[System.String,System.Object]", element));
			doc.AddRange(gn.GetEventDescription("System.Collections.Generic.Dictionary`2[System.String,System.Object]", element));
			return doc.ToArray();
		}
		[Display(Name = "zGet", Description = "\r\nSyntax: value←'obj'⎕wi'*zGet'key\r\nReturns value stored in the Dictionary at the specified key\r\nkey:  one of the dictionary keys\r\nvalue:  the value store in the dictionary at this key\r\nNote:  return '#'⎕wi'empty' if the specified key does not exist in the dictionary\r\n")]
		public object zGet(string key) {
			object value = "";
			bool tryget = obj.TryGetValue(key, out value);
			return value;
		}
		#endregion Custom Methods

		#region CustomPropsMethods
		/// <summary>
		/// These names are appended after the built-in property names in MainProps.
		/// </summary>
		private string[] CustomProps() {
			return new string[] {"zKeys","zNetClass","zValues"};
		}
		/// <summary>
		/// These names are appended after the built-in method names in MainProps.
		/// </summary>
		private string[] CustomMethods() {
			return new string[] {"zDoc"};
		}
		#endregion CustomPropsMethods
	}
	#endregion Collections
}
