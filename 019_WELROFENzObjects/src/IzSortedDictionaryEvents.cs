using System;
using System.Runtime.InteropServices;

namespace WELROFEN.zObjects
{
    /// <summary>Events that zSortedDictionary raises to its COM host (ComSourceInterfaces), one method per event of the class.</summary>
    [Guid("68309A61-3480-4CA7-9787-A5B1FF687513"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IzSortedDictionaryEvents
    {
    }
}
