using System;
using System.Runtime.InteropServices;

namespace WELROFEN.zObjects
{
    /// <summary>Events that zDictionary raises to its COM host (ComSourceInterfaces), one method per event of the class.</summary>
    [Guid("74DE53F0-43C0-4850-BD0A-A7413F411656"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IzDictionaryEvents
    {
    }
}
