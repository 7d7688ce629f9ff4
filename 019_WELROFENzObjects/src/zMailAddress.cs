/*
 * Wraps a System.Net.Mail.MailAddress in a COM-visible object so that a host making ⎕wi calls can
 * build one and read its parts. The wrapped instance lives in obj. The constructor leaves obj
 * null, so zCreate must run before any property, method or zPointer is read. MainProps lists
 * member names for the host by joining fixed names with those from CustomProps and CustomMethods.
 * zDoc fetches descriptions of the wrapped .NET type through zGenerate.
 */
using WELROFEN;
using WELROFEN.zObjects;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Mail;
using System.Runtime.InteropServices;
using System.ComponentModel.DataAnnotations;

namespace WELROFEN.zObjects{
    [Guid("64F5D5B5-34DF-49D9-AE5A-DDBFC39C802A")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces(typeof (IzMailAddressEvents ))]
    public class zMailAddress : WELROFEN.zObjects.IzMailAddress
    {
        /// <summary>
        /// ClassId repeats the value in the class's Guid attribute; InterfaceId and EventsId are
        /// published alongside it.
        /// </summary>
        public const string ClassId = "64F5D5B5-34DF-49D9-AE5A-DDBFC39C802A";
        public const string InterfaceId = "B90A25E7-06E9-49C7-B081-90CDBE736F68";
        public const string EventsId = "404D6185-BEA5-403A-AE2D-121023222398";

        /// <summary>
        /// Public, so zPointer and outside callers see the same instance; it stays null until
        /// zCreate assigns it.
        /// </summary>
        public System.Net.Mail.MailAddress obj;
        public zMailAddress() {
            // Runs the empty hook below, so obj is still null when construction ends.
            zMailAddressConstructor();
        }

    #region Properties

        public string zAddress
        {
            get
            {
                return obj.Address;
            }
        }

        public string zDisplayName
        {
            get
            {
                return obj.DisplayName;
            }
        }

        public string zHost
        {
            get
            {
                return obj.Host;
            }
        }

        public string zUser
        {
            get
            {
                return obj.User;
            }
        }

        public object MainProps
        {
            get
            {
                string strRo = @"Address,DisplayName,Host,User";
                string strWo = @"";
                string strHiddenProps = @"";
                // The four fixed names plus zPointer from CustomProps give five entries.
                string[] PropNames = strRo.Split(',').Concat(CustomProps().Select(x => x)).ToArray();
                // Splitting the empty strWo yields one empty string, so PropRo becomes an empty
                // entry followed by zDoc.
                string[] PropRo = strWo.Split(',').Concat(CustomMethods().Select(x => x)).ToArray();
                // The empty source again yields a single empty entry.
                string[] PropHidden = strHiddenProps.Split(',').Distinct().OrderBy(x => x).ToArray();
                // Holds four flags, matching the four names taken from strRo.
                bool[] PropIsObj = new bool[] { true, true, true, true };
                bool[] PropHasDefaults = { };
                bool[] PropHasParms = { };
                return new object[] { PropNames, PropRo, PropHidden, PropIsObj, PropHasDefaults, PropHasParms };
            }
        }
    #endregion

    #region methods

        public bool zEquals(object value)
        {
            // Delegates to MailAddress.Equals, so value is compared with the wrapped address
            // rather than with this wrapper.
            return obj.Equals(value);
        }

        public int zGetHashCode()
        {
            return obj.GetHashCode();
        }

        public Type zGetType()
        {
            // Reports the type of the wrapped MailAddress, not of zMailAddress.
            return obj.GetType();
        }

        public string zToString()
        {
            return obj.ToString();
        }

      #endregion


        #region extended pointers
        public void zMailAddressConstructor()
        {

        }

        public MailAddress zPointer
        {
            get
            {
                // Returns the same reference held in obj, which is null before zCreate.
                return this.obj;
            }
        }

        /// <summary>
        /// Picks a MailAddress constructor by the shape of parameters; a value that is neither a
        /// string nor an array leaves obj as it was.
        /// </summary>
        [Display(Name = "zCreate"
, Description = @"
Syntax: 'obj'⎕wi'*zCreate'parameters
Creates a new zMailAddress object using its constructor using parameters
parameters:  a nested vector containing the constructor parameters
")]
        public void zCreate(object parameters)
        {
           // 'obj'⎕wi'*zCreate'parameters
            if (parameters is string)
                obj = new System.Net.Mail.MailAddress( (string)parameters );
            else if (parameters is string[])
            {
                // A string vector is read as address then display name and needs at least two
                // elements; any beyond the second are ignored. The string[] test must come before
                // the object[] test, because a string[] also matches object[] through array
                // covariance.
                string[] tmp = (string[])parameters;
                obj = new System.Net.Mail.MailAddress(tmp[0], tmp[1]);
            }
            else if (parameters is object[])
            {
                // For a nested vector, a single element is the address alone; any other length
                // uses the first two, cast to string, as address and display name.
                object[] tmp = (object[])parameters;
                if (tmp.Length == 1)
                    obj = new System.Net.Mail.MailAddress((string)tmp[0]);
                else
                    obj = new System.Net.Mail.MailAddress((string)tmp[0], (string)tmp[1]);
            }
            
        }


        [Display(Name = "zDoc"
, Description = @"
Syntax: documentation←'obj'⎕wi'*zDoc'element
Retrieve the documentation for the specified element
element:  a case sensitive property, method or event name (without the z prefix)
documentation:  an nested vector of strings containing the element documentation
")]
        public string[] zDoc(string element)
        {
            //documentation ← 'obj' ⎕wi '*zDoc' element
            zGenerate gen = new zGenerate();
            System.Collections.Generic.List<string> desc = new System.Collections.Generic.List<string>();
            // Results of the three lookups are joined in the order properties, methods, events,
            // each looked up against the wrapped .NET type name.
            desc.AddRange(gen.GetPropertyDescription("System.Net.Mail.MailAddress", element));
            desc.AddRange(gen.GetMethodDescription("System.Net.Mail.MailAddress", element));
            desc.AddRange(gen.GetEventDescription("System.Net.Mail.MailAddress", element));

            return desc.ToArray();
        }

        #endregion

        #region private

        private string[] CustomProps()
        {
            // Appended to PropNames in MainProps.
            return new string[] { "zPointer" };
        }

        private string[] CustomMethods()
        {
            // Appended to PropRo in MainProps.
            return new string[] { "zDoc" };
        }


        #endregion
    }
}
