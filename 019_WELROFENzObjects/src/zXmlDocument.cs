/*
 * Wraps a System.Xml XmlDocument, held in the public obj field, so COM clients can drive it
 * through z-prefixed members. The constructor first creates the document. It then hooks each of
 * the document's six node-change events to a private Obj_ handler, which flattens
 * XmlNodeChangedEventArgs into an int action, converted node objects and two value strings, and
 * re-raises it as this class's own event. Properties and methods forward to obj, passing nodes and
 * node lists through Converters before returning them. MainProps and zDoc describe the wrapped
 * members by name so a client can discover and document them at run time.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Xml;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace WELROFEN.zObjects {
  /// <summary>
  /// ClassInterfaceType.None stops COM from generating a class interface, so clients reach the
  /// object through IzXmlDocument. ComSourceInterfaces exposes the public events below through
  /// IzXmlDocumentEvents as COM connection-point events.
  /// </summary>
  [ClassInterface ( ClassInterfaceType.None )]
  [Guid ( ClassId )]
  [ComSourceInterfaces ( typeof ( IzXmlDocumentEvents ) )]
  public class zXmlDocument : IzXmlDocument {
    /// <summary>
    /// Fixed COM identifiers. ClassId is what the Guid attribute above stamps on the class, so
    /// changing it changes the class's registered identity.
    /// </summary>
    public const string ClassId = "13ED4059-E92D-44AA-8EF5-CE853353E241";
    public const string InterfaceId = "9B9FDC72-2ABB-4701-84EB-21CE831EC4F5";
    public const string EventsId = "F10961AD-0170-45FE-9834-05B356A46108";
    /// <summary>
    /// The wrapped document. It is created by zXmlDocumentConstructor, and every forwarding member
    /// dereferences it without a null check.
    /// </summary>
    public XmlDocument obj;

    /// <summary>
    /// All six event delegates share one flat signature: the node-change action as an int, the
    /// affected node and both parents as converted objects, and the old and new values as strings.
    /// </summary>
    public delegate void NodeChangedEvent ( int Action, object Node, object OldParent, object NewParent, string OldValue, string NewValue );
    public event NodeChangedEvent NodeChanged;
    public delegate void NodeChangingEvent ( int Action, object Node, object OldParent, object NewParent, string OldValue, string NewValue );
    public event NodeChangingEvent NodeChanging;
    public delegate void NodeInsertedEvent ( int Action, object Node, object OldParent, object NewParent, string OldValue, string NewValue );
    public event NodeInsertedEvent NodeInserted;
    public delegate void NodeInsertingEvent ( int Action, object Node, object OldParent, object NewParent, string OldValue, string NewValue );
    public event NodeInsertingEvent NodeInserting;
    public delegate void NodeRemovedEvent ( int Action, object Node, object OldParent, object NewParent, string OldValue, string NewValue );
    public event NodeRemovedEvent NodeRemoved;
    public delegate void NodeRemovingEvent ( int Action, object Node, object OldParent, object NewParent, string OldValue, string NewValue );
    public event NodeRemovingEvent NodeRemoving;

    public zXmlDocument ()
    {
      // This must run before the obj subscriptions below, because they dereference obj; if it were
      // moved later, the constructor would throw a NullReferenceException.
      zXmlDocumentConstructor ();
      // Attaching an empty private handler to each public event keeps that event non-null, so the
      // null checks in the Obj_ handlers pass even when no client has subscribed.
      NodeChanged += new NodeChangedEvent ( zXmlDocument_NodeChanged );
      // Each underlying XmlDocument event is routed to the Obj_ handler of the same name, pairing
      // all six one to one.
      obj.NodeChanged += new XmlNodeChangedEventHandler ( Obj_NodeChanged );
      NodeChanging += new NodeChangingEvent ( zXmlDocument_NodeChanging );
      obj.NodeChanging += new XmlNodeChangedEventHandler ( Obj_NodeChanging );
      NodeInserted += new NodeInsertedEvent ( zXmlDocument_NodeInserted );
      obj.NodeInserted += new XmlNodeChangedEventHandler ( Obj_NodeInserted );
      NodeInserting += new NodeInsertingEvent ( zXmlDocument_NodeInserting );
      obj.NodeInserting += new XmlNodeChangedEventHandler ( Obj_NodeInserting );
      NodeRemoved += new NodeRemovedEvent ( zXmlDocument_NodeRemoved );
      obj.NodeRemoved += new XmlNodeChangedEventHandler ( Obj_NodeRemoved );
      NodeRemoving += new NodeRemovingEvent ( zXmlDocument_NodeRemoving );
      obj.NodeRemoving += new XmlNodeChangedEventHandler ( Obj_NodeRemoving );
    }
    #region Public properties


    public string zBaseURI {
      get { return obj.BaseURI; }
    }

    public Object zChildNodes {
      // Returns the list after Converters.XmlNodeListToObject has turned it into an object for the
      // client, not the XmlNodeList itself.
      get { return Converters.XmlNodeListToObject ( obj.ChildNodes ); }
    }

    public Object zFirstChild {
      get { return Converters.XmlNodeToObject ( obj.FirstChild ); }
    }

    public bool zHasChildNodes {
      get { return obj.HasChildNodes; }
    }

    /// <summary>
    /// Write-only here; reading InnerText is not exposed through this property.
    /// </summary>
    public string zInnerText {
      set { obj.InnerText = value; }
    }

    public string zInnerXml {
      get { return obj.InnerXml; }
      set { obj.InnerXml = value; }
    }

    public bool zIsReadOnly {
      get { return obj.IsReadOnly; }
    }

    public Object zLastChild {
      get { return Converters.XmlNodeToObject ( obj.LastChild ); }
    }

    public string zLocalName {
      get { return obj.LocalName; }
    }

    public string zName {
      get { return obj.Name; }
    }

    public string zNamespaceURI {
      get { return obj.NamespaceURI; }
    }

    public Object zNextSibling {
      get { return Converters.XmlNodeToObject ( obj.NextSibling ); }
    }

    public int zNodeType {
      // The XmlNodeType enum is returned as its number; for the document itself that is
      // XmlNodeType.Document, 9.
      get { return (int)obj.NodeType; }
    }

    public string zOuterXml {
      get { return obj.OuterXml; }
    }

    public Object zParentNode {
      get { return Converters.XmlNodeToObject ( obj.ParentNode ); }
    }

    public string zPrefix {
      get { return obj.Prefix; }
      set { obj.Prefix = value; }
    }

    public bool zPreserveWhitespace {
      get { return obj.PreserveWhitespace; }
      set { obj.PreserveWhitespace = value; }
    }

    public Object zPreviousSibling {
      get { return Converters.XmlNodeToObject ( obj.PreviousSibling ); }
    }

    public string zValue {
      get { return obj.Value; }
      set { obj.Value = value; }
    }

    /// <summary>
    /// Describes the wrapped type as six arrays in a fixed order: property names, method names and
    /// event names, then one flag array for each of those three lists, matched to names by
    /// position.
    /// </summary>
    public object MainProps {
      get {
        string propList = "Attributes,BaseURI,ChildNodes,DocumentElement,DocumentType,FirstChild,HasChildNodes,Implementation,InnerText,InnerXml,IsReadOnly,Item,Item,LastChild,LocalName,NamespaceURI,NameTable,NextSibling,NodeType,OuterXml,OwnerDocument,ParentNode,Prefix,PreserveWhitespace,PreviousSibling,PreviousText,SchemaInfo,Schemas,Value,XmlResolver";
        // Custom property names are appended after the built-in ones. CustomProps returns nothing
        // here, so mainProps holds exactly the 30 listed names.
        string[] mainProps = propList.Split ( ',' ).Concat ( CustomProps ().Select ( x => x ) ).ToArray ();
        string methodList = "AppendChild,Clone,CloneNode,CreateAttribute,CreateAttribute_2,CreateAttribute_3,CreateCDataSection,CreateComment,CreateDocumentFragment,CreateDocumentType,CreateElement,CreateElement_2,CreateElement_3,CreateEntityReference,CreateNavigator,CreateNode,CreateNode_2,CreateNode_3,CreateProcessingInstruction,CreateSignificantWhitespace,CreateTextNode,CreateWhitespace,CreateXmlDeclaration,GetElementById,GetElementsByTagName,GetElementsByTagName_2,GetEnumerator,GetNamespaceOfPrefix,GetPrefixOfNamespace,ImportNode,InsertAfter,InsertBefore,Load,Load_2,Load_3,Load_4,LoadXml,Normalize,PrependChild,ReadNode,RemoveAll,RemoveChild,ReplaceChild,Save,Save_2,Save_3,Save_4,SelectNodes,SelectNodes_2,SelectSingleNode,SelectSingleNode_2,Supports,WriteContentTo,WriteTo";
        // The built-in names carry _2 and _3 suffixes to tell overloads apart, and the custom zDoc
        // name is appended at the end.
        string[] mainMethods = methodList.Split ( ',' ).Concat ( CustomMethods ().Select ( x => x ) ).ToArray ();
        string eventList = "NodeChanged,NodeChanging,NodeInserted,NodeInserting,NodeRemoved,NodeRemoving";
        // Distinct and OrderBy leave this list unchanged, because the six names are already unique
        // and alphabetical; they only matter if more names are added.
        string[] mainMethodEvents = eventList.Split ( ',' ).Distinct ().OrderBy ( x => x ).ToArray ();
        // Holds one flag per name in propList, 30 in all, read by position. Inserting a property
        // name means inserting its flag at the same index.
        bool[] callByValue = { false, true, true, false,false,true,true,false,true,true,true,false,false,true,true,true,false,true,
          true,true,false,true,true,true,true,true,false,false,true,false };
        // Holds one flag per name in methodList, 54 in all, read by position against that list.
        bool[] isIndexed = { false, true, true, false, false, false, false, false, false, false, false, false, false, false, false, true, true, true,
          false, false, false, false, false, false, true, true, false, true, true, false, false, false, true, false, false, false, true, true, false,
          false, true, false, false, true, false, false, false, true, false, true, false, true, false, false };
        // Holds one flag per event, all true, in the sorted order of mainMethodEvents.
        bool[] isEvent = { true, true, true, true, true, true };
        return new object[] { mainProps, mainMethods, mainMethodEvents, callByValue, isIndexed, isEvent };
      }
    }


    public object zClone () {
      return Converters.XmlNodeToObject( obj.Clone ());
    }

    public object zCloneNode ( bool deep ) {
      return Converters.XmlNodeToObject( obj.CloneNode ( deep ));
    }

    /// <summary>
    /// The int is cast straight to XmlNodeType, so a client passes the enum's number, for example 1
    /// for an element.
    /// </summary>
    public object zCreateNode ( int type, string prefix, string name, string namespaceURI ) {
      return Converters.XmlNodeToObject( obj.CreateNode ((XmlNodeType)type, prefix, name, namespaceURI ));
    }

    /// <summary>
    /// This overload takes the node type by name instead of by number and leaves the conversion to
    /// XmlDocument.
    /// </summary>
    public object zCreateNode ( string nodeTypeString, string name, string namespaceURI ) {
      return Converters.XmlNodeToObject( obj.CreateNode ( nodeTypeString, name, namespaceURI ));
    }

    public object zCreateNode ( int type, string name, string namespaceURI ) {
      return Converters.XmlNodeToObject( obj.CreateNode ((XmlNodeType)type, name, namespaceURI ));
    }

    /// <summary>
    /// The parameter named obj hides the field, so this.obj is the wrapped document. The comparison
    /// is between that document and the argument, not between two wrappers.
    /// </summary>
    public bool zEquals ( object obj ) {
      return this.obj.Equals ( obj );
    }


    public object zGetElementsByTagName ( string name ) {
      return Converters.XmlNodeListToObject( obj.GetElementsByTagName ( name ));
    }

    public object zGetElementsByTagName ( string localName, string namespaceURI ) {
      return Converters.XmlNodeListToObject( obj.GetElementsByTagName ( localName, namespaceURI ));
    }

    public int zGetHashCode () {
      return obj.GetHashCode ();
    }

    public string zGetNamespaceOfPrefix ( string prefix ) {
      return obj.GetNamespaceOfPrefix ( prefix );
    }

    public string zGetPrefixOfNamespace ( string namespaceURI ) {
      return obj.GetPrefixOfNamespace ( namespaceURI );
    }

    public void zLoad ( string filename ) {
      // Loading replaces the document's contents in place. The event subscriptions made in the
      // constructor stay attached because the obj instance itself is not replaced.
      obj.Load ( filename );
    }

    public void zLoadXml ( string xml ) {
      obj.LoadXml ( xml );
    }

    public void zNormalize () {
      obj.Normalize ();
    }

    public void zRemoveAll () {
      obj.RemoveAll ();
    }

    public void zSave ( string filename ) {
      obj.Save ( filename );
    }

    public object zSelectNodes ( string xpath ) {
      return Converters.XmlNodeListToObject( obj.SelectNodes ( xpath ));
    }

    public object zSelectSingleNode ( string xpath ) {
      return Converters.XmlNodeToObject( obj.SelectSingleNode ( xpath ));
    }

    public bool zSupports ( string feature, string version ) {
      return obj.Supports ( feature, version );
    }

    public string zToString () {
      return obj.ToString ();
    }


    #endregion

    private void zXmlDocument_NodeChanged ( int Action, Object Node, Object OldParent, Object NewParent, String OldValue, String NewValue ) {

    }

    private void zXmlDocument_NodeChanging ( int Action, Object Node, Object OldParent, Object NewParent, String OldValue, String NewValue ) {

    }

    private void zXmlDocument_NodeInserted ( int Action, Object Node, Object OldParent, Object NewParent, String OldValue, String NewValue ) {

    }

    private void zXmlDocument_NodeInserting ( int Action, Object Node, Object OldParent, Object NewParent, String OldValue, String NewValue ) {

    }

    private void zXmlDocument_NodeRemoved ( int Action, Object Node, Object OldParent, Object NewParent, String OldValue, String NewValue ) {

    }

    private void zXmlDocument_NodeRemoving ( int Action, Object Node, Object OldParent, Object NewParent, String OldValue, String NewValue ) {

    }

    /// <summary>
    /// Each Obj_ handler builds the flat signature the same way. Action is cast to int (Insert 0,
    /// Remove 1, Change 2). Node, OldParent and NewParent go through Converters.XmlNodeToObject.
    /// The two value strings pass through unchanged.
    /// </summary>
    private void Obj_NodeChanged ( object sender, XmlNodeChangedEventArgs e ) {
      if ( NodeChanged != null )
        NodeChanged ( (int)e.Action, Converters.XmlNodeToObject ( e.Node ), Converters.XmlNodeToObject ( e.OldParent ), Converters.XmlNodeToObject ( e.NewParent ), e.OldValue, e.NewValue );
    }
    private void Obj_NodeChanging ( object sender, XmlNodeChangedEventArgs e ) {
      if ( NodeChanging != null )
        NodeChanging ( (int)e.Action, Converters.XmlNodeToObject ( e.Node ), Converters.XmlNodeToObject ( e.OldParent ), Converters.XmlNodeToObject ( e.NewParent ), e.OldValue, e.NewValue );
    }
    private void Obj_NodeInserted ( object sender, XmlNodeChangedEventArgs e ) {
      if ( NodeInserted != null )
        NodeInserted ( (int)e.Action, Converters.XmlNodeToObject ( e.Node ), Converters.XmlNodeToObject ( e.OldParent ), Converters.XmlNodeToObject ( e.NewParent ), e.OldValue, e.NewValue );
    }
    private void Obj_NodeInserting ( object sender, XmlNodeChangedEventArgs e ) {
      if ( NodeInserting != null )
        NodeInserting ( (int)e.Action, Converters.XmlNodeToObject ( e.Node ), Converters.XmlNodeToObject ( e.OldParent ), Converters.XmlNodeToObject ( e.NewParent ), e.OldValue, e.NewValue );
    }
    private void Obj_NodeRemoved ( object sender, XmlNodeChangedEventArgs e ) {
      if ( NodeRemoved != null )
        NodeRemoved ( (int)e.Action, Converters.XmlNodeToObject ( e.Node ), Converters.XmlNodeToObject ( e.OldParent ), Converters.XmlNodeToObject ( e.NewParent ), e.OldValue, e.NewValue );
    }
    private void Obj_NodeRemoving ( object sender, XmlNodeChangedEventArgs e ) {
      if ( NodeRemoving != null )
        NodeRemoving ( (int)e.Action, Converters.XmlNodeToObject ( e.Node ), Converters.XmlNodeToObject ( e.OldParent ), Converters.XmlNodeToObject ( e.NewParent ), e.OldValue, e.NewValue );
    }

    /// <summary>
    /// Creates the wrapped document. Calling it again after construction replaces obj with a new
    /// document whose events are not wired to the Obj_ handlers, so node-change events would stop
    /// reaching clients.
    /// </summary>
    public void zXmlDocumentConstructor () {
      obj = new XmlDocument ();
    }


    #region Custom Properties

    /// <summary>
    /// Returns no extra property names, so MainProps lists only the built-in ones.
    /// </summary>
    private string[] CustomProps () {
      string[] customProps = { };
      return customProps;
    }
    #endregion
    #region Custom Methods

    /// <summary>
    /// zDoc is the only custom method name appended to the method list in MainProps.
    /// </summary>
    private string[] CustomMethods () {
      string[] customMethods = {
        "zDoc"
      };
      return customMethods;
    }


    [Display ( Name = "zDoc", Description = "\r\nSyntax: documentation←'obj'⎕wi'*zDoc'element\r\nRetrieve the documentation for the specified element\r\nelement:  a case sensitive property, method or event name (without the z prefix)\r\ndocumentation:  an nested vector of strings containing the element documentation\r\n" )]
    public string[] zDoc ( string element ) {
      // A fresh zGenerate is built on every call. The three lookups against System.Xml.XmlDocument
      // are concatenated in property, method, event order, so a name that matches in more than one
      // category returns all of those descriptions.
      zGenerate cgen = new zGenerate ();
      List<string> docs = new List<string> ();
      docs.AddRange ( cgen.GetPropertyDescription ( "System.Xml.XmlDocument", element ) );
      docs.AddRange ( cgen.GetMethodDescription ( "System.Xml.XmlDocument", element ) );
      docs.AddRange ( cgen.GetEventDescription ( "System.Xml.XmlDocument", element ) );
      return docs.ToArray ();
    }
    #endregion
  }
}
