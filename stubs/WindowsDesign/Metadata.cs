// Stand-in for the designer-extensibility library (no package serves it here): the attribute table that a design-time
// assembly hands to the designer, and the builder that fills it. Only what 021's and 023's Metadata classes call.
using System;
using System.Collections.Generic;

namespace Microsoft.Windows.Design.Metadata
{
    /// <summary>What a design-time assembly implements to hand the designer its attribute table.</summary>
    public interface IProvideAttributeTable
    {
        AttributeTable AttributeTable { get; }
    }

    /// <summary>The attributes that the designer adds to each type.</summary>
    public sealed class AttributeTable
    {
        private readonly Dictionary<Type, Attribute[]> attributes;

        internal AttributeTable(Dictionary<Type, Attribute[]> attributes)
        {
            this.attributes = attributes;
        }

        /// <summary>The attributes added to the type (none if it has no entry).</summary>
        public IEnumerable<Attribute> GetCustomAttributes(Type type)
        {
            Attribute[] list;
            return attributes.TryGetValue(type, out list) ? list : new Attribute[0];
        }
    }

    /// <summary>Gathers attributes per type and makes an attribute table of them.</summary>
    public class AttributeTableBuilder
    {
        private readonly Dictionary<Type, List<Attribute>> attributes = new Dictionary<Type, List<Attribute>>();

        public void AddCustomAttributes(Type type, params Attribute[] attributes)
        {
            List<Attribute> list;
            if (!this.attributes.TryGetValue(type, out list))
            {
                list = new List<Attribute>();
                this.attributes.Add(type, list);
            }
            list.AddRange(attributes);
        }

        public AttributeTable CreateTable()
        {
            Dictionary<Type, Attribute[]> table = new Dictionary<Type, Attribute[]>();
            foreach (KeyValuePair<Type, List<Attribute>> entry in attributes)
            {
                table.Add(entry.Key, entry.Value.ToArray());
            }
            return new AttributeTable(table);
        }
    }
}
