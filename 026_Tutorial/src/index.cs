/*
 * A web control whose rendering and five string properties are all handed to one shared ToTelsalin
 * object through its Call method. Each call passes the member name, the property name (null for
 * Render), this instance's id, the argument or writer, and the expected return type, or null when
 * nothing is returned. Getters cast the result to string, and setters pass any object on
 * unchanged.
 */
using System.Runtime.CompilerServices;
using System.Web.UI;
namespace Tutorial {
    public class index : Control {
        private static ToTelsalin telsalin;
        /// <summary>
        /// Sent with every call so the shared object can tell instances apart; nothing in this
        /// class assigns it.
        /// </summary>
        private int instanceId;
        private int GetInstanceId() {
            return instanceId;
        }
        protected override void Render(HtmlTextWriter output) {
            // Either branch gives the same value, because GetInstanceId returns this same field;
            // every member below uses the same pattern.
            telsalin.Call("Render", (string)null, instanceId == 0 ? GetInstanceId() : instanceId, output, (System.Type)null);
        }
        /// <summary>
        /// Reaches Control's own Render, which the override above replaces with the forwarded call.
        /// </summary>
        public virtual void __na36643f550c126d906f87486(HtmlTextWriter e) {
            base.Render(e);
        }
        [SpecialName]
        public string get_Directory() {
            // The cast throws InvalidCastException if Call returns an object that is not a string,
            // while null passes through as null.
            return (string)telsalin.Call("get_Directory", "Directory", instanceId == 0 ? GetInstanceId() : instanceId, null, typeof(string));
        }
        [SpecialName]
        public string get_ExplanationFile() {
            return (string)telsalin.Call("get_ExplanationFile", "ExplanationFile", instanceId == 0 ? GetInstanceId() : instanceId, null, typeof(string));
        }
        [SpecialName]
        public string get_PageBack() {
            return (string)telsalin.Call("get_PageBack", "PageBack", instanceId == 0 ? GetInstanceId() : instanceId, null, typeof(string));
        }
        [SpecialName]
        public string get_PageFile() {
            return (string)telsalin.Call("get_PageFile", "PageFile", instanceId == 0 ? GetInstanceId() : instanceId, null, typeof(string));
        }
        [SpecialName]
        public string get_bgcolor() {
            return (string)telsalin.Call("get_bgcolor", "bgcolor", instanceId == 0 ? GetInstanceId() : instanceId, null, typeof(string));
        }
        [SpecialName]
        public void set_Directory(object e) {
            // The value is passed as object with a null return type, so it is not converted or
            // checked here.
            telsalin.Call("set_Directory", "Directory", instanceId == 0 ? GetInstanceId() : instanceId, e, (System.Type)null);
        }
        [SpecialName]
        public void set_ExplanationFile(object e) {
            telsalin.Call("set_ExplanationFile", "ExplanationFile", instanceId == 0 ? GetInstanceId() : instanceId, e, (System.Type)null);
        }
        [SpecialName]
        public void set_PageBack(object e) {
            telsalin.Call("set_PageBack", "PageBack", instanceId == 0 ? GetInstanceId() : instanceId, e, (System.Type)null);
        }
        [SpecialName]
        public void set_PageFile(object e) {
            telsalin.Call("set_PageFile", "PageFile", instanceId == 0 ? GetInstanceId() : instanceId, e, (System.Type)null);
        }
        [SpecialName]
        public void set_bgcolor(object e) {
            telsalin.Call("set_bgcolor", "bgcolor", instanceId == 0 ? GetInstanceId() : instanceId, e, (System.Type)null);
        }
        /// <summary>
        /// The static constructor runs once, before first use of the type, so every instance shares
        /// this one ToTelsalin and is told apart only by the id passed with each call.
        /// </summary>
        static index() {
            telsalin = new ToTelsalin(System.Reflection.Assembly.GetExecutingAssembly(), "tutorial", "Tutorial.index", 1, typeof(index), (string)null, (string)null);
        }
    }
}
