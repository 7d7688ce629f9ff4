// Stand-in for the mshtml interop assembly (the browser's HTML document interfaces): only the
// members WELROFEN.zObjects' zWebBrowser.zGetSelectedText names. A document object that offers
// these interfaces gives its selected text through them; one that does not fails the code's casts.
namespace mshtml
{
	public interface IHTMLDocument2
	{
		IHTMLSelectionObject selection { get; }
	}

	public interface IHTMLSelectionObject
	{
		object createRange();
	}

	public interface IHTMLTxtRange
	{
		string text { get; }
	}
}
