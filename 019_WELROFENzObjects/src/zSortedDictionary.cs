/*
 * Exposes a SortedDictionary with string keys and object values to COM clients through the field
 * obj, created in the constructor. Each z member forwards to that dictionary, so entries stay
 * ordered by key with the default string comparer. zKeys and zValues hand back arrays built from
 * the current contents in that key order. MainProps lists the wrapped member names for the caller,
 * and zDoc gathers descriptions of one named member.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using System.Collections;
using System.ComponentModel.DataAnnotations;

namespace WELROFEN.zObjects
{
    [ComSourceInterfaces(typeof(IzSortedDictionaryEvents))]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid(zSortedDictionary.ClassId)]
    public class zSortedDictionary : IzSortedDictionary
    {
        public const string ClassId = "D48658E8-2B26-4871-B453-9F4AD22EC0BF";
        public const string InterfaceId = "B9F78A72-4DA7-4B4A-9884-A26C04C0CF02";
        public const string EventsId = "68309A61-3480-4CA7-9787-A5B1FF687513";

        /// <summary>
        /// The field is null until zSortedDictionaryConstructor assigns it, and every member reads
        /// it.
        /// </summary>
        public System.Collections.Generic.SortedDictionary<string, object> obj;

        public zSortedDictionary()
        {
            this.zSortedDictionaryConstructor();
        }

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
                // The built-in names are followed by the custom ones, so Props becomes the five
                // listed names plus zKeys and zValues.
                string getsets = "Comparer,Count,Item,Keys,Values";
                string methods = "Add,Clear,ContainsKey,ContainsValue,CopyTo,GetEnumerator,Remove,TryGetValue";
                string events = "";

                string[] Props = getsets.Split(',').Concat((from x in CustomProps() select x)).ToArray();
                string[] Methods = methods.Split(',').Concat((from x in CustomMethods() select x)).ToArray();
                string[] Events = (from x in events.Split(',').Distinct()
                                   orderby x
                                   select x).ToArray();

                // There is one flag for each of the five built-in property names, matched by the
                // inline name comments.
                bool[] getorset = new bool[] { 
                    false,//Comparer
                    true,//Count
                    true,//Item
                    false,//Keys
                    false,//Values
                };

                // There are eight flags, one for each built-in method name in listed order.
                bool[] isnotcollection = new bool[] { 
                    true,
                    true,
                    true,
                    true,
                    false,
                    false,
                    true,
                    false,
                };

                bool[] iscollection = new bool[0];

                return new object[] { Props, Methods, Events, getorset, isnotcollection, iscollection };
            }
        }
        public void zAdd(string key, object value)
        {
            // SortedDictionary.Add throws ArgumentException on a duplicate key and
            // ArgumentNullException on a null key.
            obj.Add(key, value);
        }
        public void zClear()
        {
            obj.Clear();
        }
        public bool zContainsKey(string key)
        {
            return obj.ContainsKey(key);
        }
        public bool zContainsValue(object value)
        {
            // ContainsValue scans every entry, so its cost grows with Count.
            return obj.ContainsValue(value);
        }
        public bool zEquals(object obj)
        {
            // The parameter shadows the field; this.obj is the dictionary, and the result depends
            // only on the dictionary's own Equals.
            return this.obj.Equals(obj);
        }
        public int zGetHashCode()
        {
            return obj.GetHashCode();
        }
        public bool zRemove(string key)
        {
            // Returns false when the key is absent, without throwing.
            return obj.Remove(key);
        }
        
        public string zToString()
        {
            return obj.ToString();
        }
        //Constructors

        public void zSortedDictionaryConstructor()
        {
            obj = new System.Collections.Generic.SortedDictionary<string, object>();
        }

        //Additional Code

        // zKeys
        [Display(Name = "zKeys", Description = "\r\nSyntax: keys\u0006←'obj'⎕wi'*zKeys'\r\nReturns the list of keys contained in the Dictionary<string,object>\r\nkeys:  a nested vector of keys\r\n")]
        public string[] zKeys
        {
            get
            {
                // The array is a fresh copy in ascending key order; adding entries later does not
                // change an array already returned.
                return obj.Keys.ToArray();
            }
        }

        // zValues
        [Display(Name = "zValues", Description = "\r\nSyntax: values\u0006←'obj'⎕wi'*zValues'\r\nReturns the list of values contained in the Dictionary<string,object>\r\nvalues:  a nested vector of objects\r\n")]
        public object[] zValues
        {
            get
            {
                // Values follow the same key order as zKeys, so index i of both arrays refers to
                // one entry.
                return obj.Values.ToArray();
            }
        }

        // zDoc
        [Display(Name = "zDoc", Description = "\r\nSyntax: documentation←\u0006'obj'⎕wi'*zDoc'element\r\nRetrieve the documentation for the specified element\r\nelement:  a case sensitive property, method or event name (without the z prefix)\r\ndocumentation:  an nested vector of strings containing the element documentation\r\n")]
        public string[] zDoc(string element)
        {
            var gen = new zGenerate();
            List<string> result = new List<string>();

            // The backtick form is the runtime name of the closed generic type, which zGenerate is
            // given to find its members.
            result.AddRange(gen.GetPropertyDescription("System.Collections.Generic.SortedDictionary`2[System.String,System.Object]", element));
            result.AddRange(gen.GetMethodDescription("System.Collections.Generic.SortedDictionary`2[System.String,System.Object]", element));
            result.AddRange(gen.GetEventDescription("System.Collections.Generic.SortedDictionary`2[System.String,System.Object]", element));

            return result.ToArray();
        }

        private string[] CustomProps()
        {
            var props = new[] { 
                "zKeys", "zValues" 
            };

            return props;
        }

        private string[] CustomMethods()
        {
            // zDoc is appended after the built-in method names in MainProps.
            var methods = new[] { 
                "zDoc" 
            };

            return methods;
        }
    }
}
