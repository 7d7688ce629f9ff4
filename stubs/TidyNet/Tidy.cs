// Stand-in for the TidyNet HTML checker and cleaner that WELROFEN.zObjects' zHtml.zValidate uses:
// only the members zHtml calls. The parsing and the markup checks are handed on to HtmlAgilityPack;
// the options zHtml sets decide which further checks and clean-ups are done.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using HtmlAgilityPack;

namespace TidyNet
{
	public enum DocType { Strict }

	public enum MessageLevel { Info, Warning, Error }

	public class TidyOptions
	{
		/// <summary>Strict also reports the elements that HTML 4.01 Strict leaves out.</summary>
		public DocType DocType { get; set; }

		/// <summary>Writes the output as XHTML: empty elements closed as in XML.</summary>
		public bool Xhtml { get; set; }

		/// <summary>Drops paragraphs with nothing in them from the output.</summary>
		public bool DropEmptyParas { get; set; }

		/// <summary>Replaces the presentational elements center and font by div and span with a style.</summary>
		public bool MakeClean { get; set; }
	}

	public class TidyMessage
	{
		public TidyMessage(MessageLevel level, int line, int column, string message)
		{
			Level = level;
			Line = line;
			Column = column;
			Message = message;
		}

		public MessageLevel Level { get; }
		public int Line { get; }
		public int Column { get; }
		public string Message { get; }

		public override string ToString() => "line " + Line + " column " + Column + " - " + Level + ": " + Message;
	}

	public class TidyMessageCollection : IEnumerable
	{
		readonly List<TidyMessage> messages = new List<TidyMessage>();

		public int Count => messages.Count;

		public void Add(TidyMessage message) => messages.Add(message);

		public IEnumerator GetEnumerator() => messages.GetEnumerator();
	}

	public class Tidy
	{
		static readonly string[] NotInStrict = { "applet", "basefont", "center", "dir", "font", "iframe", "isindex", "menu", "s", "strike", "u" };

		public TidyOptions Options { get; } = new TidyOptions();

		/// <summary>Reads the HTML (UTF-8) from input, writes the checked and cleaned markup to output and adds a message for each fault found, in the order of the input.</summary>
		public void Parse(Stream input, Stream output, TidyMessageCollection messages)
		{
			string html = new StreamReader(input, Encoding.UTF8).ReadToEnd();
			var doc = new HtmlDocument { OptionFixNestedTags = true, OptionCheckSyntax = true, OptionWriteEmptyNodes = Options.Xhtml };
			doc.LoadHtml(html);
			var found = new List<TidyMessage>();
			foreach (HtmlParseError e in doc.ParseErrors)
				found.Add(new TidyMessage(e.Code == HtmlParseErrorCode.TagNotOpened ? MessageLevel.Error : MessageLevel.Warning, e.Line, e.LinePosition + 1, e.Reason));
			if (!doc.DocumentNode.ChildNodes.Any(n => n.NodeType == HtmlNodeType.Comment && n.OuterHtml.StartsWith("<!DOCTYPE", StringComparison.OrdinalIgnoreCase)))
				found.Add(new TidyMessage(MessageLevel.Warning, 1, 1, "the document has no <!DOCTYPE>"));
			var elements = doc.DocumentNode.Descendants().Where(n => n.NodeType == HtmlNodeType.Element).ToList();
			if (Options.DocType == DocType.Strict)
				foreach (HtmlNode n in elements.Where(n => NotInStrict.Contains(n.Name)))
					found.Add(new TidyMessage(MessageLevel.Warning, n.Line, n.LinePosition + 1, "<" + n.Name + "> is not allowed in HTML 4.01 Strict"));
			if (!elements.Any(n => n.Name == "title"))
				found.Add(new TidyMessage(MessageLevel.Warning, 1, 1, "the document has no <title>"));
			foreach (TidyMessage m in found.OrderBy(m => m.Line).ThenBy(m => m.Column))
				messages.Add(m);

			if (Options.MakeClean)
				foreach (HtmlNode n in elements.Where(n => n.Name == "center" || n.Name == "font"))
					Clean(n);
			if (Options.DropEmptyParas)
				foreach (HtmlNode p in elements.Where(n => n.Name == "p" && !n.HasChildNodes))
					p.Remove();
			doc.Save(output, new UTF8Encoding(false));
		}

		static void Clean(HtmlNode n)
		{
			var style = new List<string>();
			if (n.Name == "center") style.Add("text-align: center");
			string color = n.GetAttributeValue("color", null), face = n.GetAttributeValue("face", null);
			if (color != null) style.Add("color: " + color);
			if (face != null) style.Add("font-family: " + face);
			n.Attributes.RemoveAll();
			n.Name = n.Name == "center" ? "div" : "span";
			if (style.Count > 0) n.SetAttributeValue("style", string.Join("; ", style));
		}
	}
}
