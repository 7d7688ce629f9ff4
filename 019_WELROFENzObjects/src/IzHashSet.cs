/*
 * Declares the dual COM contract for a set whose items are typed object, so automation clients can
 * add, test and remove values of any variant type.
 */
using System;
using System.Runtime.InteropServices;
namespace WELROFEN.zObjects
{
    [Guid("27E18E7E-AF17-4804-A6ED-9E49F0214244")]
    public interface IzHashSet
    {
        int zCount { get; }
        object MainProps { get; }
        bool zAdd(object item);
        void zClear();
        bool zContains(object item);
        /// <summary>
        /// The three zCopyTo overloads export as zCopyTo, zCopyTo_2 and zCopyTo_3 in declaration
        /// order.
        /// </summary>
        void zCopyTo(object[] array, int arrayIndex);
        void zCopyTo(object[] array);
        void zCopyTo(object[] array, int arrayIndex, int count);
        bool zEquals(object obj);
        int zGetHashCode();
        void zOnDeserialization(object sender);
        bool zRemove(object item);
        string zToString();
        void zTrimExcess();
        string[] zDoc(string element);
    }
}
