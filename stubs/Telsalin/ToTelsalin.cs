// Stand-in for the bridge ToTelsalin and the APL interpreter behind it (not in the first commit: a host
// program). Each bridged class makes one ToTelsalin for its workspace; Call runs the workspace function
// named by the member in the instance (APL object) given by its number, and returns its result. Instance
// 0 is the class's own instance, made on first use; ".ctor" makes a new one and answers its number. The
// workspace functions are in Workspaces.cs.
using System;
using System.Collections.Generic;
using System.Reflection;
using Serializer;

public class ToTelsalin
{
    readonly Workspace ws;
    readonly Type type;
    readonly List<Dictionary<string, object>> instances = new List<Dictionary<string, object>>();

    public ToTelsalin(Assembly assembly, string workspace, string className, int version, Type type, string user, string options)
    {
        this.type = type;
        ws = Workspace.Load(workspace, className);
    }

    public object Call(string method, string property, int instance, object args, Type returnType)
    {
        lock (instances)
        {
            object[] argv = Arguments.Split(args);
            if (instances.Count == 0)
                instances.Add(ws.New(type, new object[0]));
            if (method == ".ctor")
            {
                instances.Add(ws.New(type, argv));
                return instances.Count - 1;
            }
            return ws.Run(method, instances[instance], argv);
        }
    }
}

namespace Serializer
{
    /// <summary>Turns the bridge's argument object into the right argument list.</summary>
    public static class Arguments
    {
        // Several arguments travel as one object[]; any other value (an int[] too) is a single argument.
        public static object[] Split(object args) =>
            args == null ? new object[0] : args.GetType() == typeof(object[]) ? (object[])args : new[] { args };
    }
}
