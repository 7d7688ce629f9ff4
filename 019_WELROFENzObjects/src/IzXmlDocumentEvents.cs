using System;
using System.Runtime.InteropServices;

namespace WELROFEN.zObjects
{
    /// <summary>Events that zXmlDocument raises to its COM host (ComSourceInterfaces), one method per event of the class.</summary>
    [Guid("F10961AD-0170-45FE-9834-05B356A46108"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IzXmlDocumentEvents
    {
        [DispId(1)]
        void NodeChanged(int Action, object Node, object OldParent, object NewParent, string OldValue, string NewValue);
        [DispId(2)]
        void NodeChanging(int Action, object Node, object OldParent, object NewParent, string OldValue, string NewValue);
        [DispId(3)]
        void NodeInserted(int Action, object Node, object OldParent, object NewParent, string OldValue, string NewValue);
        [DispId(4)]
        void NodeInserting(int Action, object Node, object OldParent, object NewParent, string OldValue, string NewValue);
        [DispId(5)]
        void NodeRemoved(int Action, object Node, object OldParent, object NewParent, string OldValue, string NewValue);
        [DispId(6)]
        void NodeRemoving(int Action, object Node, object OldParent, object NewParent, string OldValue, string NewValue);
    }
}
