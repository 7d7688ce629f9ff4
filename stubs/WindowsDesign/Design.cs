// Stand-in for the designer-extensibility library (see Metadata.cs): the toolbox attribute, and the namespaces that
// 023's Metadata.cs imports without using a type of them (a using directive needs its namespace to exist).
using System;

namespace Microsoft.Windows.Design
{
    /// <summary>Whether the designer shows the type in its toolbox.</summary>
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class ToolboxBrowsableAttribute : Attribute
    {
        public ToolboxBrowsableAttribute(bool browsable)
        {
            Browsable = browsable;
        }

        public bool Browsable { get; }
    }
}

namespace Microsoft.Windows.Design.Features
{
    internal static class NamespaceMark
    {
    }
}

namespace Microsoft.Windows.Design.Model
{
    internal static class NamespaceMark
    {
    }
}

namespace Microsoft.Windows.Design.PropertyEditing
{
    internal static class NamespaceMark
    {
    }
}
