/*
 * Wraps a System.Xml XmlWriter for COM clients through z-prefixed members that forward to the
 * public obj field. Construction only creates an XmlWriterSettings, and obj stays null until
 * zCreate or zInit opens a writer on a file, so every forwarding member throws before one of those
 * is called. zSettings switches settings flags on from a comma-separated string and must be used
 * before zCreate, the only creator that passes those settings. Arguments the writer needs as bytes
 * or chars arrive as int arrays or strings and go through Converters first. MainProps and zDoc let
 * a client list and document the wrapped members.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Xml;
using System.IO;
using System.Linq;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace WELROFEN.zObjects {
  /// <summary>
  /// ClassInterfaceType.None stops COM from generating a class interface, so clients use
  /// IzXmlWriter. The source interface IzXmlWriterEvents is declared, but this class raises no
  /// events.
  /// </summary>
  [ClassInterface ( ClassInterfaceType.None )]
  [Guid ( ClassId )]
  [ComSourceInterfaces ( typeof ( IzXmlWriterEvents ) )]
  public class zXmlWriter : IzXmlWriter {
    public const string ClassId = "B27C1B6E-E9F7-4085-ACDE-D6AC9938CF26";
    public const string InterfaceId = "FFACBF47-90CD-4737-AB9D-C5A2EDA87995";
    public const string EventsId = "43546C37-6520-4E2E-BE64-31507BF70EB3";
    /// <summary>
    /// Stays null until zCreate or zInit assigns it, and each forwarding member uses it without a
    /// check.
    /// </summary>
    public XmlWriter obj;
    /// <summary>
    /// Built in the constructor and filled by the zSettings setter. Only zCreate passes it to
    /// XmlWriter.Create.
    /// </summary>
    public XmlWriterSettings settings;

    public zXmlWriter () {
      zXmlWriterConstructor ();
    }
    #region Public properties
    
    public int zWriteState {
      // WriteState is returned as its enum number, for example 0 (Start) before anything has been
      // written.
      get { return (int)obj.WriteState; }
    }

    public string zXmlLang {
      get { return obj.XmlLang; }
    }

    public int zXmlSpace {
      get { return (int)obj.XmlSpace; }
    }

    /// <summary>
    /// Uses the same six-array layout as the document wrapper: property, method and event names,
    /// then by-value, indexed and event flags matched to those names by position.
    /// </summary>
    public object MainProps {
      get {
        string propList = "Settings,WriteState,XmlLang,XmlSpace";
        string[] mainProps = propList.Split ( ',' ).Concat ( CustomProps ().Select ( x => x ) ).ToArray ();
        string methodList = "Close,Create,Create_2,Create_3,Create_4,Create_5,Create_6,Create_7,Create_8,Create_9,Create_10,Flush,FlushAsync,LookupPrefix,WriteAttributes,WriteAttributesAsync,WriteAttributeString,WriteAttributeString_2,WriteAttributeString_3,WriteAttributeStringAsync,WriteBase64,WriteBase64Async,WriteBinHex,WriteBinHexAsync,WriteCData,WriteCDataAsync,WriteCharEntity,WriteCharEntityAsync,WriteChars,WriteCharsAsync,WriteComment,WriteCommentAsync,WriteDocType,WriteDocTypeAsync,WriteElementString,WriteElementString_2,WriteElementString_3,WriteElementStringAsync,WriteEndAttribute,WriteEndDocument,WriteEndDocumentAsync,WriteEndElement,WriteEndElementAsync,WriteEntityRef,WriteEntityRefAsync,WriteFullEndElement,WriteFullEndElementAsync,WriteName,WriteNameAsync,WriteNmToken,WriteNmTokenAsync,WriteNode,WriteNode_2,WriteNodeAsync,WriteNodeAsync_2,WriteProcessingInstruction,WriteProcessingInstructionAsync,WriteQualifiedName,WriteQualifiedNameAsync,WriteRaw,WriteRaw_2,WriteRawAsync,WriteRawAsync_2,WriteStartAttribute,WriteStartAttribute_2,WriteStartAttribute_3,WriteStartDocument,WriteStartDocument_2,WriteStartDocumentAsync,WriteStartDocumentAsync_2,WriteStartElement,WriteStartElement_2,WriteStartElement_3,WriteStartElementAsync,WriteString,WriteStringAsync,WriteSurrogateCharEntity,WriteSurrogateCharEntityAsync,WriteValue,WriteValue_2,WriteValue_3,WriteValue_4,WriteValue_5,WriteValue_6,WriteWhitespace,WriteWhitespaceAsync";
        string[] mainMethods = methodList.Split ( ',' ).Concat ( CustomMethods ().Select ( x => x ) ).ToArray ();
        // With no events, splitting the empty string yields one empty element, so mainMethodEvents
        // holds a single empty name while isEvent has no entries.
        string eventList = "";
        string[] mainMethodEvents = eventList.Split ( ',' ).Distinct ().OrderBy ( x => x ).ToArray ();
        // Holds one flag per name in propList, by position: Settings, WriteState, XmlLang,
        // XmlSpace.
        bool[] callByValue = { false, true, true, true };
        // These flags are read by position against the method names, so a name inserted into
        // methodList needs its flag at the same index.
        bool[] isIndexed = { true, true, false, false, false, false, false, false, false, false, false, true, false, true, false, false, true, 
          true, true, false, true, false, true, false, true, false, true, false, true, false, true, false, true, false, true, true, true, false, 
          true, true, false, true, false, true, false, true, false, true, false, false, false, false, false, true, false, true, false, true, true, 
          false, false, true, true, true, true, true, false, false, true, true, true, false, true, false, true, false, true, true, true, true, 
          false, true, true, false };
        bool[] isEvent = { };
        return new object[] { mainProps, mainMethods, mainMethodEvents, callByValue, isIndexed, isEvent };
      }
    }

    

    public void zClose () {
      obj.Close ();
    }

    public void zDispose () {
      obj.Dispose ();
    }

    /// <summary>
    /// The parameter named obj hides the field, so this.obj is the wrapped writer, and the argument
    /// is compared with it.
    /// </summary>
    public bool zEquals ( object obj ) {
      return this.obj.Equals ( obj );
    }

    public void zFlush () {
      obj.Flush ();
    }

    public int zGetHashCode () {
      return obj.GetHashCode ();
    }

    public string zLookupPrefix ( string ns ) {
      return obj.LookupPrefix ( ns );
    }


    public string zToString () {
      return obj.ToString ();
    }

    public void zWriteAttributeString ( string localName, string value ) {
      obj.WriteAttributeString ( localName, value );
    }

    public void zWriteAttributeString ( string localName, string ns, string value ) {
      obj.WriteAttributeString ( localName, ns, value );
    }

    public void zWriteAttributeString ( string prefix, string localName, string ns, string value ) {
      obj.WriteAttributeString ( prefix, localName, ns, value );
    }

    public void zWriteBase64 ( int[] buffer, int index, int count ) {
      // The int array is narrowed to bytes by Converters.IntToByte before writing; index and count
      // then address the converted array.
      obj.WriteBase64(Converters.IntToByte(buffer), index, count);
    }

    public void zWriteBinHex ( int[] buffer, int index, int count ) {
      obj.WriteBinHex ( Converters.IntToByte ( buffer ), index, count );
    }

    public void zWriteCData ( string text ) {
      obj.WriteCData ( text );
    }

    public void zWriteCharEntity ( string ch ) {
      // Writes the entity for the character that Converters.StringToChar takes from the string.
      obj.WriteCharEntity (Converters.StringToChar(ch));
    }

    public void zWriteChars ( string buffer, int index, int count ) {
      // The string becomes a char array first, and index and count then address that array.
      obj.WriteChars ( Converters.StringToCharArray ( buffer ), index, count );
    }

    public void zWriteComment ( string text ) {
      obj.WriteComment ( text );
    }

    public void zWriteDocType ( string name, string pubid, string sysid, string subset ) {
      obj.WriteDocType ( name, pubid, sysid, subset);
    }

    public void zWriteElementString ( string localName, string value ) {
      obj.WriteElementString ( localName, value );
    }

    public void zWriteElementString ( string localName, string ns, string value ) {
      obj.WriteElementString ( localName, ns, value );
    }

    public void zWriteElementString ( string prefix, string localName, string ns, string value ) {
      obj.WriteElementString ( prefix, localName, ns, value );
    }

    public void zWriteEndAttribute () {
      obj.WriteEndAttribute ();
    }

    /// <summary>
    /// WriteEndDocument closes any elements and attributes still open before ending the document.
    /// </summary>
    public void zWriteEndDocument () {
      obj.WriteEndDocument ();
    }

    public void zWriteEndElement () {
      obj.WriteEndElement ();
    }

    public void zWriteEntityRef ( string name ) {
      obj.WriteEntityRef ( name );
    }

    public void zWriteFullEndElement () {
      obj.WriteFullEndElement ();
    }

    public void zWriteName ( string name ) {
      obj.WriteName ( name );
    }

    public void zWriteNmToken ( string name ) {
      obj.WriteNmToken ( name );
    }

    public void zWriteProcessingInstruction ( string name, string text ) {
      obj.WriteProcessingInstruction ( name, text );
    }

    public void zWriteQualifiedName ( string localName, string ns ) {
      obj.WriteQualifiedName ( localName, ns );
    }

    public void zWriteRaw ( string data ) {
      obj.WriteRaw ( data );
    }

    public void zWriteRaw ( string buffer, int index, int count ) {
      // Like zWriteChars, this converts the string to a char array so index and count select a
      // slice of it.
      obj.WriteRaw ( Converters.StringToCharArray ( buffer ), index, count );
    }

    public void zWriteStartAttribute ( string localName ) {
      obj.WriteStartAttribute ( localName );
    }

    public void zWriteStartAttribute ( string localName, string ns ) {
      obj.WriteStartAttribute ( localName, ns );
    }

    public void zWriteStartAttribute ( string prefix, string localName, string ns ) {
      obj.WriteStartAttribute ( prefix, localName, ns );
    }

    public void zWriteStartDocument () {
      obj.WriteStartDocument ();
    }

    public void zWriteStartDocument ( bool standalone ) {
      obj.WriteStartDocument ( standalone );
    }

    public void zWriteStartElement ( string localName ) {
      obj.WriteStartElement ( localName );
    }

    public void zWriteStartElement ( string localName, string ns ) {
      obj.WriteStartElement(localName, ns);
    }

    public void zWriteStartElement ( string prefix, string localName, string ns ) {
      obj.WriteStartElement ( prefix, localName, ns );
    }

    public void zWriteString ( string text ) {
      obj.WriteString ( text);
    }

    public void zWriteSurrogateCharEntity ( string lowChar, string highChar ) {
      // XmlWriter takes the low surrogate first and the high surrogate second, and the arguments
      // keep that order.
      obj.WriteSurrogateCharEntity ( Converters.StringToChar ( lowChar ), Converters.StringToChar ( highChar ) );
    }

    public void zWriteValue ( object value ) {
      // The object overload leaves the XmlWriter to choose the text form from the value's runtime
      // type.
      obj.WriteValue ( value );
    }

    public void zWriteValue ( string value ) {
      obj.WriteValue ( value );
    }

    public void zWriteValue ( bool value ) {
      obj.WriteValue ( value );
    }

    public void zWriteValue ( double value ) {
      // The double is not written as a number. It goes through Converters.ObjectToDateTime, and
      // the resulting value is what the writer receives.
      obj.WriteValue ( Converters.ObjectToDateTime ( value ) );
    }

    public void zWriteValue ( int value ) {
      obj.WriteValue ( value );
    }

    public void zWriteWhitespace ( string ws ) {
      obj.WriteWhitespace ( ws );
    }

    #endregion

    public void zXmlWriterConstructor () {
      // Only the settings are created here; no writer exists until zCreate or zInit.
      settings = new XmlWriterSettings ();
    }
    [Display ( Name = "zSettings", Description = "\r\nSyntax: {settings←}'obj'⎕wi'*zSettings'{settings}\r\nGets or sets the settings to be used by the XmlWriter object\r\nsettings:  a comma separated string of settings\r\nSupported settings are:\r\n        CloseOutput\r\n        DoNotEscapeUriAttributes\r\n        Indent\r\n        OmitXmlDeclaration\r\n        WriteEndDocumentOnClose\r\n" )]
    public string zSettings {
      get {
        // The getter lists only the flags that are on, in a fixed order. With Indent and
        // CloseOutput set it returns "CloseOutput,Indent", and with none set it returns an empty
        // string.
        List<string> l = new List<string> ();
        if ( settings.CloseOutput ) {
          l.Add ( "CloseOutput" );
        }
        if ( settings.DoNotEscapeUriAttributes ) {
          l.Add ( "DoNotEscapeUriAttributes" );
        }
        if ( settings.Indent ) {
          l.Add ( "Indent" );
        }
        if ( settings.OmitXmlDeclaration ) {
          l.Add ( "OmitXmlDeclaration" );
        }
        if ( settings.WriteEndDocumentOnClose ) {
          l.Add ( "WriteEndDocumentOnClose" );
        }
        return string.Join ( ",", l.ToArray () );
      }
      set {
        // The setter only switches flags on. Flags not named in the string keep their current
        // value, unknown names are skipped without error, and a null value throws at Split.
        string[] setts = value.Split ( new char [] { ',' }, StringSplitOptions.RemoveEmptyEntries ); // Remove commas at the end
        for ( int i = 0 ; i < setts.Length ; i++ ) {
          // Matching ignores case and surrounding spaces, so " Indent ,CLOSEOUTPUT," sets Indent
          // and CloseOutput, and the trailing comma yields no entry.
          switch ( setts [ i ].ToLower ().Trim () ) {
            case "closeoutput":
              settings.CloseOutput = true;
              break;
            case "donotescapeuriattributes":
              settings.DoNotEscapeUriAttributes = true;
              break;
            case "indent":
              settings.Indent = true;
              break;
            case "omitxmldeclaration":
              settings.OmitXmlDeclaration = true;
              break;
            case "writeenddocumentonclose":
              settings.WriteEndDocumentOnClose = true;
              break;
          }
        }
      }
    }
    #region Custom Properties

    /// <summary>
    /// Returns no extra property names, so only the four built-in ones are listed.
    /// </summary>
    private string[] CustomProps () {
      string[] customProps = { };
      return customProps;
    }
    #endregion
    #region Custom Methods

    /// <summary>
    /// These three names are appended, in this order, to the method list that MainProps reports.
    /// </summary>
    private string[] CustomMethods () {
      string[] customMethods = {
        "zCreate",
        "zDoc",
        "zInit"
      };
      return customMethods;
    }

    [Display ( Name = "zCreate", Description = "\r\nSyntax: 'obj'⎕wi'*zCreate'xmlfileName\r\nCreates a new XmlWriter object for the specified file\r\nxmlFileName:  the full path name of an Xml file\r\n" )]
    public void zCreate ( string outputFileName ) {
      // Replaces obj with a writer for the file, built from the current settings, so zSettings
      // must be set before this call.
      obj = XmlWriter.Create ( outputFileName, settings);
    }
    [Display ( Name = "zDoc", Description = "\r\nSyntax: documentation←'obj'⎕wi'*zDoc'element\r\nRetrieve the documentation for the specified element\r\nelement:  a case sensitive property, method or event name (without the z prefix)\r\ndocumentation:  an nested vector of strings containing the element documentation\r\n" )]
    public string[] zDoc ( string element ) {
      // Works as in the document wrapper: a fresh zGenerate per call, with property, method and
      // event descriptions for System.Xml.XmlWriter concatenated in that order.
      zGenerate cgen = new zGenerate ();
      List<string> docs = new List<string> ();
      docs.AddRange ( cgen.GetPropertyDescription ( "System.Xml.XmlWriter", element ) );
      docs.AddRange ( cgen.GetMethodDescription ( "System.Xml.XmlWriter", element ) );
      docs.AddRange ( cgen.GetEventDescription ( "System.Xml.XmlWriter", element ) );
      return docs.ToArray ();
    }
    [Display ( Name = "zInit", Description = "\r\nSyntax: 'obj'⎕wi'*zInit'xmlfileName\r\nCreates a new XmlWriter object for the specified file\r\nxmlFileName:  the full path name of an Xml file\r\nNote: this method is the same as the zCreate method\r\n" )]
    public void zInit ( string outputFileName ) {
      // Unlike zCreate, this passes no settings, so flags set through zSettings do not apply to
      // the writer it creates.
      obj = XmlWriter.Create ( outputFileName );
    }
    #endregion
  }
}
