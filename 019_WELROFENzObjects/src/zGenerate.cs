using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;

namespace WELROFEN.zObjects
{
    /// <summary>
    /// Documentation and code lines for a .NET type, read from the type itself by reflection: the
    /// zDoc methods of the objects ask it for the properties, methods and events of the type they
    /// wrap; Generate* give the lines of a z-wrapper for a type.
    /// </summary>
    [Guid("6B1E5B0C-2F3E-4C41-9A57-4F0C8D2E7A15"), ClassInterface(ClassInterfaceType.None)]
    public class zGenerate : IzGenerate
    {
        const BindingFlags Members = BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static;

        /// <summary>A type by full name, searched in every loaded assembly.</summary>
        static Type FindType(string typeName)
        {
            Type t = Type.GetType(typeName);
            if (t != null) return t;
            foreach (Assembly a in AppDomain.CurrentDomain.GetAssemblies())
                if ((t = a.GetType(typeName)) != null) return t;
            throw new ArgumentException("Type not found: " + typeName);
        }

        static string Name(Type t)
        {
            if (!t.IsGenericType) return t.FullName ?? t.Name;
            return t.FullName.Substring(0, t.FullName.IndexOf('`')) + "<" + string.Join(",", t.GetGenericArguments().Select(Name)) + ">";
        }

        static string Params(MethodBase m)
        {
            return string.Join(", ", m.GetParameters().Select(p => Name(p.ParameterType) + " " + p.Name));
        }

        static string Signature(PropertyInfo p)
        {
            return Name(p.PropertyType) + " " + p.Name + " {" + (p.CanRead ? " get;" : "") + (p.CanWrite ? " set;" : "") + " }";
        }

        static string Signature(MethodInfo m)
        {
            return Name(m.ReturnType) + " " + m.Name + "(" + Params(m) + ")";
        }

        static string Signature(EventInfo e)
        {
            MethodInfo invoke = e.EventHandlerType.GetMethod("Invoke");
            return "event " + e.Name + "(" + Params(invoke) + ")";
        }

        public string[] GetPropertyDescription(string typeName, string element)
        {
            return FindType(typeName).GetProperties(Members).Where(p => p.Name == element)
                .Select(p => "Property: " + Signature(p)).ToArray();
        }

        public string[] GetMethodDescription(string typeName, string element)
        {
            return FindType(typeName).GetMethods(Members).Where(m => m.Name == element && !m.IsSpecialName)
                .Select(m => "Method: " + (m.IsStatic ? "static " : "") + Signature(m)).ToArray();
        }

        public string[] GetEventDescription(string typeName, string element)
        {
            return FindType(typeName).GetEvents(Members).Where(e => e.Name == element)
                .Select(e => "Event: " + Signature(e)).ToArray();
        }

        /// <summary>The members of the z-interface of a type: each instance member with the z prefix.</summary>
        public string[] Generate(string typeName)
        {
            Type t = FindType(typeName);
            var lines = new List<string>();
            foreach (PropertyInfo p in t.GetProperties(BindingFlags.Public | BindingFlags.Instance))
                if (p.GetIndexParameters().Length == 0) lines.Add(Name(p.PropertyType) + " z" + Signature(p).Substring(Name(p.PropertyType).Length + 1));
            foreach (MethodInfo m in t.GetMethods(BindingFlags.Public | BindingFlags.Instance).Where(m => !m.IsSpecialName && !m.ContainsGenericParameters))
                lines.Add(Name(m.ReturnType) + " z" + m.Name + "(" + Params(m) + ");");
            return lines.ToArray();
        }

        /// <summary>The events of a type as the delegate and event pairs of a z-class.</summary>
        public string[] GenerateCustom(string typeName)
        {
            var lines = new List<string>();
            foreach (EventInfo e in FindType(typeName).GetEvents(BindingFlags.Public | BindingFlags.Instance))
            {
                lines.Add("public delegate void " + e.Name + "Event(" + Params(e.EventHandlerType.GetMethod("Invoke")) + ");");
                lines.Add("public event " + e.Name + "Event " + e.Name + ";");
            }
            return lines.ToArray();
        }

        /// <summary>The z-members of a class that wraps the type in its field obj, each handing on to obj.</summary>
        public string[] GenerateDesigner(string typeName)
        {
            Type t = FindType(typeName);
            var lines = new List<string>();
            foreach (PropertyInfo p in t.GetProperties(BindingFlags.Public | BindingFlags.Instance))
                if (p.GetIndexParameters().Length == 0)
                    lines.Add("public " + Name(p.PropertyType) + " z" + p.Name + " {" + (p.CanRead ? " get { return obj." + p.Name + "; }" : "")
                        + (p.CanWrite ? " set { obj." + p.Name + " = value; }" : "") + " }");
            foreach (MethodInfo m in t.GetMethods(BindingFlags.Public | BindingFlags.Instance).Where(m => !m.IsSpecialName && !m.ContainsGenericParameters))
                lines.Add("public " + Name(m.ReturnType) + " z" + m.Name + "(" + Params(m) + ") { " + (m.ReturnType == typeof(void) ? "" : "return ")
                    + "obj." + m.Name + "(" + string.Join(", ", m.GetParameters().Select(p => p.Name)) + "); }");
            return lines.ToArray();
        }

        /// <summary>The documentation of "Type.Member": its properties, methods and events of that name.</summary>
        public string[] GetDoc(string element)
        {
            int dot = element.LastIndexOf('.');
            string typeName = element.Substring(0, dot), member = element.Substring(dot + 1);
            return GetPropertyDescription(typeName, member).Concat(GetMethodDescription(typeName, member))
                .Concat(GetEventDescription(typeName, member)).ToArray();
        }

        /// <summary>The names and values of an enumeration, one "Name = value" a line.</summary>
        public string[] GetEnumDoc(string enumType)
        {
            Type t = FindType(enumType);
            return Enum.GetNames(t).Select(n => n + " = " + Convert.ToInt64(Enum.Parse(t, n))).ToArray();
        }
    }
}
