/*
 * Exposes .NET regular expressions to the interpreter. Most of the work is done by static Regex
 * calls whose arguments arrive as one array: searchString, pattern, then optional options and
 * timeout. Each entry point accepts a string array for the short form or an object array for the
 * longer forms. Other shapes get an empty or default result instead of an exception. Instance
 * members read a Regex held in obj. zNextMatch continues from a Match held in the static
 * Converters.nextMatch, so it depends on state outside this instance.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text.RegularExpressions;

namespace WELROFEN.zObjects
{
    [Guid("3FE7B1F1-AB81-4D14-A53A-CBE5B818D007")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces(typeof(IzRegexEvents))]
    public class zRegex : IzRegex
    {
        public const string ClassId = "3FE7B1F1-AB81-4D14-A53A-CBE5B818D007";
        public const string InterfaceId = "7A50D8E4-A1B9-4521-8F3B-1933707EB093";
        public const string EventsId = "3FC692FC-9FEE-41A1-8CC8-F7EC4A26803E";
        /// <summary>
        /// The Regex read by the instance members. zEquals is the only one that checks it for null.
        /// </summary>
        public Regex obj;

        public zRegex()
        {
            zRegexConstructor();
        }
        /// <summary>
        /// CacheSize is static, so setting it through any instance changes the cache limit for all
        /// Regex static calls in the process.
        /// </summary>
        public int zCacheSize { get { return Regex.CacheSize; } set { Regex.CacheSize = value; } }
        public double zMatchTimeout { get { return Converters.TimeSpanToDouble(obj.MatchTimeout); } }
        public int zOptions { get { return (int)obj.Options; } }
        public bool zRightToLeft { get { return obj.RightToLeft; } }
        public object MainProps
        {
            get
            {
                string props = "CacheSize,MatchTimeout,Options";
                string methods = "CompileToAssembly,CompileToAssembly_2,CompileToAssembly_3,Escape,GetGroupNames,GetGroupNumbers,GroupNameFromNumber,GroupNumberFromName,Unescape";
                // Splitting the empty string yields one empty name, so eNames holds a single empty
                // string while EventFlags is empty.
                string events = "";
                string[] pNames = (from option in props.Split(',').Concat(from x in CustomProps() select x) select option).ToArray();
                string[] mNames = (from option in methods.Split(',').Concat(from x in CustomMethods() select x) select option).ToArray();
                string[] eNames = (from option in events.Split(',').Distinct() orderby option select option).ToArray();
                // One flag per property in props: CacheSize, MatchTimeout and Options.
                bool[] PropFlags = { true, true, true };
                // The three CompileToAssembly overloads are false and the other six are true.
                // CustomMethods then adds seven names after these nine, and those seven have no
                // flags.
                bool[] MethodFlags = { false, false, false, true, true, true, true, true, true };
                bool[] EventFlags = new bool[] { };
                return new object[] { pNames, mNames, eNames, PropFlags, MethodFlags, EventFlags };
            }
        }
        /// <summary>
        /// The parameter shadows the field, so this.obj is the wrapped Regex. The result is false
        /// when none is held.
        /// </summary>
        public bool zEquals(object obj) { return this.obj != null && this.obj.Equals(obj); }
        /// <summary>
        /// Escape and Unescape are static and do not use obj, so they work before any Regex is
        /// held.
        /// </summary>
        public string zEscape(string str) { return Regex.Escape(str); }
        public string[] zGetGroupNames() { return obj.GetGroupNames(); }
        public int[] zGetGroupNumbers() { return obj.GetGroupNumbers(); }
        public int zGetHashCode() { return obj.GetHashCode(); }
        /// <summary>
        /// For a group number the pattern lacks, GroupNameFromNumber returns an empty string. For
        /// an unknown name, GroupNumberFromName returns -1.
        /// </summary>
        public string zGroupNameFromNumber(int i) { return obj.GroupNameFromNumber(i); }
        public int zGroupNumberFromName(string name) { return obj.GroupNumberFromName(name); }
        public string zToString() { return obj.ToString(); }
        public string zUnescape(string str) { return Regex.Unescape(str); }
        public void zRegexConstructor() { }
        [Display(Name = @"zDoc", Description = @"
Syntax: documentation←'obj'⎕wi'*zDoc'element
Retrieve the documentation for the specified element
element:  a case sensitive property, method or event name (without the z prefix)
documentation:  an nested vector of strings containing the element documentation
")]
        public string[] zDoc(string element)
        {
            // Looks up element as a property, method and event of Regex, and joins the three
            // results in that order.
            zGenerate zg = new zGenerate();
            List<string> doc = new List<string>();
            doc.AddRange(zg.GetPropertyDescription("System.Text.RegularExpressions.Regex", element));
            doc.AddRange(zg.GetMethodDescription("System.Text.RegularExpressions.Regex", element));
            doc.AddRange(zg.GetEventDescription("System.Text.RegularExpressions.Regex", element));
            return doc.ToArray();
        }
        #region "Regex static methods"
        [Display(Name = @"zIsMatch", Description = @"
Syntax:  bool←'obj'⎕wi'*zIsMatch'searchString pattern {options {timeout}}
searchString:  the string to be searched
pattern:  the Regular Expression pattern to use
options:  (optional) a combination of the following RegexOptions:
          RegexOptions.None = 0
          RegexOptions.IgnoreCase = 1
          RegexOptions.Multiline = 2
          RegexOptions.ExplicitCapture = 4
          RegexOptions.Compiled = 8
          RegexOptions.Singleline = 16
          RegexOptions.IgnorePatternWhitespace = 32
          RegexOptions.RightToLeft = 64
          RegexOptions.ECMAScript = 256
          RegexOptions.CultureInvariant = 512
timeout:  (optional) the timeout in seconds
bool:     a boolean scalar indicating if there is at least one match
Example:
       'rr'⎕wi'*Create' 'znetRegex'
       'rr'⎕wi'*zIsMatch' 'The cat is out and the cats are gray' 'cat'
 1
       'rr'⎕wi'*zIsMatch' 'The cat is out and the cats are gray' 'Cat'
 0
       'rr'⎕wi'*zIsMatch' 'The cat is out and the cats are gray' 'Cat' 1
 1
")]
        public bool zIsMatch(object value)
        {
            // A string array takes the pattern-only form. Items 0 and 1 must exist, and any
            // further items are ignored.
            if (value is string[])
            {
                var items = (string[])value;
                return Regex.IsMatch(items[0], items[1]);
            }
            else if (value is object[])
            {
                // Options and timeout can only come in an object array, because they are numbers
                // mixed with strings.
                var items = (object[])value;
                if (items.Length == 3)
                    return Regex.IsMatch((string)items[0], (string)items[1], (RegexOptions)(int)items[2]);
                else if (items.Length == 4)
                    return Regex.IsMatch((string)items[0], (string)items[1], (RegexOptions)(int)items[2], Converters.DoubleToTimeSpan(Convert.ToDouble(items[3])));
                else
                    return false;
            }
            else
                return false;
        }
        [Display(Name = @"zMatch", Description = @"
Syntax:  match←'obj'⎕wi'*zMatch'searchString pattern {options {timeout}}
searchString:  the string to be searched
pattern:  the Regular Expression pattern to use
options:  (optional) a combination of the following RegexOptions:
          RegexOptions.None = 0
          RegexOptions.IgnoreCase = 1
          RegexOptions.Multiline = 2
          RegexOptions.ExplicitCapture = 4
          RegexOptions.Compiled = 8
          RegexOptions.Singleline = 16
          RegexOptions.IgnorePatternWhitespace = 32
          RegexOptions.RightToLeft = 64
          RegexOptions.ECMAScript = 256
          RegexOptions.CultureInvariant = 512
timeout:  (optional) the timeout in seconds
match: a nested vector
        [1]= success (1 or 0)
        [2]= match index
        [3]= match Length 
        [4]= match.Value
Example:
       'rr'⎕wi'*Create' 'znetRegex'
       'rr'⎕wi'*zMatch' 'The cat is out and the cats are gray' 'cat'
  1 4 3 cat
       'rr'⎕wi'*zMatch' 'The cat is out and the cats are gray' 'Cat'
  0 0 0
       'rr'⎕wi'*zMatch' 'The cat is out and the cats are gray' 'Cat' 1
  1 4 3 cat
")]
        public object zMatch(object value)
        {
            // Only assigned on the supported paths. Every other path returns an empty vector
            // before the conversion.
            Match match;
            if (value is string[])
            {
                var items = (string[])value;
                match = Regex.Match(items[0], items[1]);
            }
            else if (value is object[])
            {
                var items = (object[])value;
                // Same shapes as zIsMatch. A timeout that is exceeded makes Regex throw
                // RegexMatchTimeoutException rather than return a failed match.
                if (items.Length == 3)
                    match = Regex.Match((string)items[0], (string)items[1], (RegexOptions)(int)items[2]);
                else if (items.Length == 4)
                    match = Regex.Match((string)items[0], (string)items[1], (RegexOptions)(int)items[2], Converters.DoubleToTimeSpan(Convert.ToDouble(items[3])));
                else
                    return new object[] { };
            }
            else
                return new object[] { };
            // Converters turns the Match into the success, index, length and value vector. For the
            // example 'cat', that gives 1 4 3 cat.
            return Converters.MatchToObject(match);
        }
        [Display(Name = @"zMatches", Description = @"
Syntax:  matches←'obj'⎕wi'*zMatches'searchString pattern {options {timeout}}
searchString:  the string to be searched
pattern:  the Regular Expression pattern to use
options:  (optional) a combination of the following RegexOptions:
          RegexOptions.None = 0
          RegexOptions.IgnoreCase = 1
          RegexOptions.Multiline = 2
          RegexOptions.ExplicitCapture = 4
          RegexOptions.Compiled = 8
          RegexOptions.Singleline = 16
          RegexOptions.IgnorePatternWhitespace = 32
          RegexOptions.RightToLeft = 64
          RegexOptions.ECMAScript = 256
          RegexOptions.CultureInvariant = 512
timeout:  (optional) the timeout in seconds
matches:  an Nx4 nested matrix with each row defined as:
          [1]= success (1 or 0)
          [2]= match index
          [3]= match Length 
          [4]= match.Value
Example:
       'rr'⎕wi'*Create' 'znetRegex'
      ⍴'rr'⎕wi'*zMatches' 'The cat is out and the cats are gray' 'Cat' 
 0 4
       'rr'⎕wi'*zMatches' 'The cat is out and the cats are gray' 'cat' 
 1  4 3 cat
 1 23 3 cat
")]
        public object zMatches(object value)
        {
            // Holds the lazily evaluated collection from Regex.Matches. Converters enumerates it,
            // so a timeout can surface during that conversion.
            MatchCollection matchCollection;
            if (value is string[])
            {
                var items = (string[])value;
                matchCollection = Regex.Matches(items[0], items[1]);
            }
            else if (value is object[])
            {
                var items = (object[])value;
                // Three or four items are accepted as in zIsMatch. Other lengths, and arguments
                // that are not arrays, return a 4-by-0 object array.
                if (items.Length == 3)
                    matchCollection = Regex.Matches((string)items[0], (string)items[1], (RegexOptions)(int)items[2]);
                else if (items.Length == 4)
                    matchCollection = Regex.Matches((string)items[0], (string)items[1], (RegexOptions)(int)items[2], Converters.DoubleToTimeSpan(Convert.ToDouble(items[3])));
                else
                    return new object[4, 0];
            }
            else
                return new object[4, 0];
            return Converters.MatchCollectionToObject(matchCollection);
        }
        [Display(Name = @"zNextMatch", Description = @"
Syntax:  match←'obj'⎕wi'*zNextMatch'
Returns information about the nextmatch in the searched string
match: a nested vector
        [1]= success (1 or 0)
        [2]= match index
        [3]= match Length 
        [4]= match.Value
Example:
       'rr'⎕wi'*Create' 'znetRegex'
       'rr'⎕wi'*zMatch' 'The cat is out and the cats are gray' 'cat'
 1 4 3 cat
       'rr'⎕wi'*zNextMatch'
  1 23 3 cat
")]
        public object zNextMatch()
        {
            // Calls NextMatch on the static Converters.nextMatch rather than on anything in this
            // instance. As the doc example shows, it continues from an earlier zMatch. When no
            // further match exists, NextMatch returns a match whose Success is false, and that too
            // goes through MatchToObject.
            Match match = Converters.nextMatch.NextMatch();
            if (match != null)
                return Converters.MatchToObject(match);
            else
                return new object[] { };
        }
        [Display(Name = @"zReplace", Description = @"
Syntax:  string←'obj'⎕wi'*zReplace'searchString pattern stringReplacement {options {timeout}}
searchString:  the string to be searched
pattern:  the Regular Expression pattern to use
stringReplacement:  the replacement string to replace matches
options:  (optional) a combination of the following RegexOptions:
          RegexOptions.None = 0
          RegexOptions.IgnoreCase = 1
          RegexOptions.Multiline = 2
          RegexOptions.ExplicitCapture = 4
          RegexOptions.Compiled = 8
          RegexOptions.Singleline = 16
          RegexOptions.IgnorePatternWhitespace = 32
          RegexOptions.RightToLeft = 64
          RegexOptions.ECMAScript = 256
          RegexOptions.CultureInvariant = 512
timeout:  (optional) the timeout in seconds
string:  the original string where matches have been replaced
Example:
       'rr'⎕wi'*Create' 'znetRegex'
       'rr'⎕wi'*zReplace' 'The cat is out and the cats are gray' 'cat' 'dog'
  The dog is out and the dogs are gray
       'rr'⎕wi'*zReplace' 'The cat is out and the cats are gray' 'Cat' 'Dog'
  The cat is out and the cats are gray
       'rr'⎕wi'*zReplace' 'The cat is out and the cats are gray' 'Cat' 'Dog' 1
  The Dog is out and the Dogs are gray
")]
        public object zReplace(object value)
        {
            // Replace needs three strings, so the string-array form must have at least three
            // items.
            if (value is string[])
            {
                var items = (string[])value;
                return Regex.Replace(items[0], items[1], items[2]);
            }
            else if (value is object[])
            {
                var items = (object[])value;
                // Options sit at index 3 and the timeout at index 4, one place later than in the
                // other methods. Other lengths return items[0] unchanged, including a three-item
                // object array. Example: 'Cat' 'Dog' with option 1 gives "The Dog is out and the
                // Dogs are gray".
                if (items.Length == 4)
                    return Regex.Replace((string)items[0], (string)items[1], (string)items[2], (RegexOptions)(int)items[3]);
                else if (items.Length == 5)
                    return Regex.Replace((string)items[0], (string)items[1], (string)items[2], (RegexOptions)(int)items[3], Converters.DoubleToTimeSpan(Convert.ToDouble(items[4])));
                else
                    return (string)items[0];
            }
            else
                return "";
        }
        [Display(Name = @"zSplit", Description = @"
Splits an input string into an array of substrings at the positions defined by a regular expression match.
Syntax:  strings←'obj'⎕wi'*zSplit'searchString pattern {options {timeout}}
searchString:  the string to be searched
pattern:  the Regular Expression pattern to use
options:  (optional) a combination of the following RegexOptions:
          RegexOptions.None = 0
          RegexOptions.IgnoreCase = 1
          RegexOptions.Multiline = 2
          RegexOptions.ExplicitCapture = 4
          RegexOptions.Compiled = 8
          RegexOptions.Singleline = 16
          RegexOptions.IgnorePatternWhitespace = 32
          RegexOptions.RightToLeft = 64
          RegexOptions.ECMAScript = 256
          RegexOptions.CultureInvariant = 512
timeout:  (optional) the timeout in seconds
strings: a nested vector of strings split at matches
Example:
      'rr'⎕wi'*Create' 'znetRegex'
      ]display 'rr'⎕wi'*zSplit' 'The cat is out and the cats are gray' 'cat' 
.→3---------------------------------.
∣.→4--..→16-------------..→10-------.∣
∣∣The  ∣∣ is out and the  ∣∣s are gray ∣∣
∣'----''----------------''----------'∣
'∊----------------------------------'
")]
        public string[] zSplit(object value)
        {
            // Example: splitting 'The cat is out and the cats are gray' at 'cat' gives "The ", "
            // is out and the " and "s are gray". The text between matches is kept, and the matched
            // text is dropped.
            if (value is string[])
            {
                var items = (string[])value;
                return Regex.Split(items[0], items[1]);
            }
            else if (value is object[])
            {
                var items = (object[])value;
                // Three or four items work as in zIsMatch. Other lengths, and non-array input,
                // return an empty string array.
                if (items.Length == 3)
                    return Regex.Split((string)items[0], (string)items[1], (RegexOptions)(int)items[2]);
                else if (items.Length == 4)
                    return Regex.Split((string)items[0], (string)items[1], (RegexOptions)(int)items[2], Converters.DoubleToTimeSpan(Convert.ToDouble(items[3])));
                else
                    return new string[] { };
            }
            else
                return new string[] { };
        }
        string[] CustomProps() { return new string[] { }; }
        /// <summary>
        /// Appended to the nine listed method names in MainProps. The order here is the order the
        /// client sees after those nine.
        /// </summary>
        string[] CustomMethods() { return new string[] { "zDoc", "zIsMatch", "zMatch", "zMatches", "zNextMatch", "zReplace", "zSplit" }; }
        #endregion
    }
}
