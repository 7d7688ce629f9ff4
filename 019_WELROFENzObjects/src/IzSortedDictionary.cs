/*
 * Declares a dual COM contract for a collection keyed by strings with object values. It offers
 * count, add, remove, clear and lookup, plus arrays of the keys and values.
 */
using System;
using System.Runtime.InteropServices;

namespace WELROFEN.zObjects
{
    [Guid("B9F78A72-4DA7-4B4A-9884-A26C04C0CF02")]
    public interface IzSortedDictionary
    {
        int zCount { get; }
        object MainProps { get; }
        void zAdd(string key, object value);
        void zClear();
        bool zContainsKey(string key);
        bool zContainsValue(object value);
        bool zEquals(object obj);
        int zGetHashCode();
        bool zRemove(string key);
        string zToString();
        string[] zKeys { get; }
        object[] zValues { get; }
        string[] zDoc(string element);
    }
}
