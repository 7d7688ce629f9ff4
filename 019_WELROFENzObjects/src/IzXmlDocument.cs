using System;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Xml;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace WELROFEN.zObjects
{
    /// <summary>The COM interface of zXmlDocument: the members the host calls.</summary>
    [Guid("9B9FDC72-2ABB-4701-84EB-21CE831EC4F5")]
    public interface IzXmlDocument
    {
        /// <summary>
        /// Slots follow declaration order, so append new members after zDoc.
        /// </summary>
        string zBaseURI { get; }
        Object zChildNodes { get; }
        Object zFirstChild { get; }
        bool zHasChildNodes { get; }
        /// <summary>
        /// Set-only: text can be assigned but not read back through this interface.
        /// </summary>
        string zInnerText { set; }
        string zInnerXml { get; set; }
        bool zIsReadOnly { get; }
        Object zLastChild { get; }
        string zLocalName { get; }
        string zName { get; }
        string zNamespaceURI { get; }
        Object zNextSibling { get; }
        /// <summary>
        /// This is an XmlNodeType value as int: 9 for the document itself, 1 for an element.
        /// </summary>
        int zNodeType { get; }
        string zOuterXml { get; }
        Object zParentNode { get; }
        string zPrefix { get; set; }
        /// <summary>
        /// XmlDocument applies PreserveWhitespace while loading, so set it before zLoad or
        /// zLoadXml.
        /// </summary>
        bool zPreserveWhitespace { get; set; }
        Object zPreviousSibling { get; }
        string zValue { get; set; }
        object MainProps { get; }
        object zClone();
        object zCloneNode(bool deep);
        /// <summary>
        /// The three zCreateNode overloads export as zCreateNode, zCreateNode_2 and zCreateNode_3,
        /// in this order.
        /// </summary>
        object zCreateNode(int type, string prefix, string name, string namespaceURI);
        object zCreateNode(string nodeTypeString, string name, string namespaceURI);
        object zCreateNode(int type, string name, string namespaceURI);
        bool zEquals(object obj);
        object zGetElementsByTagName(string name);
        object zGetElementsByTagName(string localName, string namespaceURI);
        int zGetHashCode();
        string zGetNamespaceOfPrefix(string prefix);
        string zGetPrefixOfNamespace(string namespaceURI);
        void zLoad(string filename);
        void zLoadXml(string xml);
        void zNormalize();
        void zRemoveAll();
        void zSave(string filename);
        object zSelectNodes(string xpath);
        object zSelectSingleNode(string xpath);
        bool zSupports(string feature, string version);
        string zToString();
        void zXmlDocumentConstructor();
        string[] zDoc(string element);
    }
}
