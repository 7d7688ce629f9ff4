/*
 * Wraps a HashSet<object> behind z-prefixed members, with COM attributes, so another caller can
 * work with the set. The constructor creates the empty set, and the public field obj holds it for
 * every member to forward to. MainProps reports the names of HashSet properties and methods, plus
 * this class's own extras, with matching flag arrays. zDoc gathers text for one element through
 * zGenerate.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace WELROFEN.zObjects
{

    [System.Runtime.InteropServices.Guid("B818502B-125E-4872-B7BA-70980462A912")]
    [System.Runtime.InteropServices.ComSourceInterfaces(typeof(WELROFEN.zObjects.IzHashSetEvents))]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class zHashSet : IzHashSet
    {

        /// <summary>
        /// Same value as the Guid attribute on the class.
        /// </summary>
        public const string ClassId = "B818502B-125E-4872-B7BA-70980462A912";
        public const string InterfaceId = "27E18E7E-AF17-4804-A6ED-9E49F0214244";
        public const string EventsId = "18509994-6DBE-4646-9FB0-984C1429BA19";
#region ' Class constructor '

        /// <summary>
        /// The one set behind every member, created by zHashSetConstructor; since it is public,
        /// outside code can replace it.
        /// </summary>
        public System.Collections.Generic.HashSet<object> obj;

        public zHashSet()
        {
            zHashSetConstructor();
        }
#endregion

        public int zCount
        {
            get
            {
                                return obj.Count;
            }
        }

        public object MainProps
        {
            get
            {
                                string ru = "Comparer,Count";
                                string custom = "";
                                // Two built-in names plus CustomProps, which adds none, so props
                                // has two entries.
                                string[] props = Enumerable.ToArray(Enumerable.Concat(ru.Split(','), Enumerable.Select(CustomProps(), x => x)));
                                string rum = "Add,Clear,CopyTo,CopyTo_2,CopyTo_3,CreateSetComparer,ExceptWith,GetEnumerator,GetObjectData,IntersectWith,IsProperSubsetOf,IsProperSupersetOf,IsSubsetOf,IsSupersetOf,OnDeserialization,Overlaps,Remove,RemoveWhere,SetEquals,SymmetricExceptWith,TrimExcess,UnionWith";
                                // Twenty-two built-in names followed by CustomMethods' "zDoc",
                                // giving twenty-three entries.
                                string[] methods = Enumerable.ToArray(Enumerable.Concat(rum.Split(','), Enumerable.Select(CustomMethods(), x => x)));
                                string[] propsc = custom.Split(',').Distinct().OrderBy(x=>x).ToArray();
                                                                // Two entries, one per name in ru, matched by
                                                                // position.
                                                                bool[] methBool ={ false, true };
                                                                // Twenty-two entries, one per name in rum, matched
                                                                // by position; "zDoc" has no flag here.
                                                                bool[] propBool ={ true, true, true, true, true, false, false, false, false, false, false, false, false, false, true, false, true, false, false, false, true, false };
                                                                bool[] propcBool ={  };
                                // Callers read the six parts by position in this order.
                                return new object[] { props, methods, propsc, methBool, propBool, propcBool };
            }
        }

        /// <summary>
        /// Returns false and leaves the set unchanged when an equal item is already present.
        /// </summary>
        public bool zAdd(object item)
        {
                        return obj.Add(item);
        }

        public void zClear()
        {
                        obj.Clear();
        }

        public bool zContains(object item)
        {
                                return obj.Contains(item);
        }

        public void zCopyTo(object[] array, int arrayIndex)
        {
                        obj.CopyTo(array, arrayIndex);
        }

        public void zCopyTo(object[] array)
        {
                        obj.CopyTo(array);
        }

        /// <summary>
        /// Copies at most count items, starting at arrayIndex in the target array.
        /// </summary>
        public void zCopyTo(object[] array, int arrayIndex, int count)
        {
                        obj.CopyTo(array, arrayIndex, count);
        }

        /// <summary>
        /// The parameter hides the field, hence this.obj; HashSet keeps object reference equality,
        /// so this is true only for the same set instance.
        /// </summary>
        public bool zEquals(object obj)
        {
                        return this.obj.Equals(obj);
        }

        /// <summary>
        /// Hash of the set instance, not of its contents.
        /// </summary>
        public int zGetHashCode()
        {
                        return obj.GetHashCode();
        }

        public void zOnDeserialization(object sender)
        {
                        obj.OnDeserialization(sender);
        }

        /// <summary>
        /// Returns false when no equal item is present.
        /// </summary>
        public bool zRemove(object item)
        {
                        return obj.Remove(item);
        }

        public string zToString()
        {
                                return   obj.ToString();
        }

        public void zTrimExcess()
        {
                        obj.TrimExcess();
        }

        /// <summary>
        /// A later call discards all items by installing a new empty set.
        /// </summary>
        public void zHashSetConstructor()
        {
                                obj = new HashSet<object>();
        }

        [System.ComponentModel.DataAnnotations.Display(Name = "zDoc", Description = "\r\nSyntax: documentation←\'obj\'⎕wi\'*zDoc\'element\r\nRetrieve the documentation for the specified element\r\nelement:  a case sensitive property, method or event name (without the z prefix)\r\ndocumentation:  an nested vector of strings containing the element documentation\r\n")]
        public string[] zDoc(string element)
        {
            // Descriptions are appended in the order properties, methods, then events for the same
            // element name.
            var gen = new zGenerate();

            List<string> documentation = new List<string>();


            documentation.AddRange(gen.GetPropertyDescription("System.Collections.Generic.HashSet`1[System.Object]",element));
            documentation.AddRange(gen.GetMethodDescription("System.Collections.Generic.HashSet`1[System.Object]", element));
            documentation.AddRange(gen.GetEventDescription("System.Collections.Generic.HashSet`1[System.Object]",element));

            return documentation.ToArray();
        }

        string[] CustomProps()
        {
                        
                        return new string[] { };
        }

        string[] CustomMethods()
        {
                        
                        // Appended to the method names in MainProps.
                        return new string[] {"zDoc"};
        }

    }

}
