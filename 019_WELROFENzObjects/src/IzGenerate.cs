/*
 * Declares a dispatch-only COM contract whose members each take one name, either a type name, an
 * element or an enum type, and return a string array.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel.DataAnnotations;
namespace WELROFEN.zObjects
{
    [Guid("F69C23B4-DF73-4227-81E4-6EE47E0984F2")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IzGenerate
    {
        string[] Generate(string typeName);
        string[] GenerateCustom(string typeName);
        string[] GenerateDesigner(string typeName);
        string[] GetDoc(string element);
        string[] GetEnumDoc(string enumType);
    }
}
