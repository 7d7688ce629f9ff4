using System;
using System.ComponentModel.DataAnnotations;
using System.Xml;
using System.IO;
using System.Linq;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace WELROFEN.zObjects
{
    /// <summary>The COM interface of zXmlWriter: the members the host calls.</summary>
    [Guid("FFACBF47-90CD-4737-AB9D-C5A2EDA87995")]
    public interface IzXmlWriter
    {
        int zWriteState { get; }
        string zXmlLang { get; }
        int zXmlSpace { get; }
        object MainProps { get; }
        string zSettings { get; set; }
        void zClose();
        void zDispose();
        bool zEquals(object obj);
        void zFlush();
        int zGetHashCode();
        string zLookupPrefix(string ns);
        string zToString();
        void zWriteAttributeString(string localName, string value);
        void zWriteAttributeString(string localName, string ns, string value);
        void zWriteAttributeString(string prefix, string localName, string ns, string value);
        void zWriteBase64(int[] buffer, int index, int count);
        void zWriteBinHex(int[] buffer, int index, int count);
        void zWriteCData(string text);
        void zWriteCharEntity(string ch);
        void zWriteChars(string buffer, int index, int count);
        void zWriteComment(string text);
        void zWriteDocType(string name, string pubid, string sysid, string subset);
        void zWriteElementString(string localName, string value);
        void zWriteElementString(string localName, string ns, string value);
        void zWriteElementString(string prefix, string localName, string ns, string value);
        void zWriteEndAttribute();
        void zWriteEndDocument();
        void zWriteEndElement();
        void zWriteEntityRef(string name);
        void zWriteFullEndElement();
        void zWriteName(string name);
        void zWriteNmToken(string name);
        void zWriteProcessingInstruction(string name, string text);
        void zWriteQualifiedName(string localName, string ns);
        void zWriteRaw(string data);
        void zWriteRaw(string buffer, int index, int count);
        void zWriteStartAttribute(string localName);
        void zWriteStartAttribute(string localName, string ns);
        void zWriteStartAttribute(string prefix, string localName, string ns);
        void zWriteStartDocument();
        void zWriteStartDocument(bool standalone);
        void zWriteStartElement(string localName);
        void zWriteStartElement(string localName, string ns);
        void zWriteStartElement(string prefix, string localName, string ns);
        void zWriteString(string text);
        void zWriteSurrogateCharEntity(string lowChar, string highChar);
        void zWriteValue(object value);
        void zWriteValue(string value);
        void zWriteValue(bool value);
        void zWriteValue(double value);
        void zWriteValue(int value);
        void zWriteWhitespace(string ws);
        void zXmlWriterConstructor();
        void zCreate(string outputFileName);
        string[] zDoc(string element);
        void zInit(string outputFileName);
    }
}
