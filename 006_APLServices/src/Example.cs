/*
 * Exposes an ASP.NET web service whose Add web method hands the call to a shared static ToTelsalin
 * object, passing the method name, this instance's number and the arguments, then converting the
 * returned object to int.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Web.Services;
using System.Reflection;
// ----------------------------------------------
// Example
// ----------------------------------------------
namespace APLServices
{
    public class Example : WebService
    {
        /// <summary>
        /// One object created by the static initializer and shared by every Example instance and
        /// request.
        /// </summary>
        private static ToTelsalin exe = new ToTelsalin(Assembly.GetExecutingAssembly(), "eg2",
            "APLServices.Example", 1, typeof(Example), null, null);
        private int instanceNumber;
        private int InstanceNumber
        {
            get { return instanceNumber; }
        }
        [WebMethod]
            public int Add(
                    int arg1,
                    int arg2)
            {
                // Convert.ChangeType turns the returned object into an int before the cast, so a
                // result that cannot be converted throws here.
                return (int) Convert.ChangeType(exe.Call("Add", null,
                    instanceNumber == 0 ? InstanceNumber : instanceNumber,
                    new object[] { arg1, arg2 }, typeof(int)), typeof(int));
            }
    }
}
