/*
 * Declares the dual COM interface for a regular-expression object. Inputs are passed as object,
 * and results come back as object or string arrays. zNextMatch takes no argument, so whatever it
 * continues from must be kept by the implementer between calls.
 */
using System.Runtime.InteropServices;

namespace WELROFEN.zObjects
{
    [GuidAttribute("7A50D8E4-A1B9-4521-8F3B-1933707EB093")]
    public interface IzRegex
    {
        int zCacheSize { get; set; }

        double zMatchTimeout { get; }

        int zOptions { get; }

        bool zRightToLeft { get; }

        object MainProps { get; }

        bool zEquals(object obj);

        string zEscape(string str);

        string[] zGetGroupNames();

        int[] zGetGroupNumbers();

        int zGetHashCode();

        string zGroupNameFromNumber(int i);

        int zGroupNumberFromName(string name);

        string zToString();

        string zUnescape(string str);

        string[] zDoc(string element);

        bool zIsMatch(object value);

        object zMatch(object value);

        object zMatches(object value);

        object zNextMatch();

        object zReplace(object value);

        string[] zSplit(object value);
    }
}
