using System;
using System.Text;
using System.IO;
using TidyNet;

namespace WELROFEN.zObjects
{
	/// <summary>
	/// Validates HTML markup and reports the messages found.
	/// </summary>
   #if !__MonoCS__
	[System.Runtime.InteropServices.ProgId("WELROFEN.zObjects.zHtml")]
#endif
	[System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
	[System.Runtime.InteropServices.Guid("B5DA2321-527C-43E7-A3CA-CDD468A9A771")]
	[System.Runtime.InteropServices.ComSourceInterfaces(typeof(IzHtmlEvents))]
	public class zHtml : IzHtml
	{
		public object[,] zValidate(string html)
		{
			TidyNet.Tidy tidy = new Tidy();
			tidy.Options.DocType = DocType.Strict;
			tidy.Options.Xhtml = true;
			tidy.Options.DropEmptyParas = false; // i.e. don't drop them, it's okay to post an empty para.
			tidy.Options.MakeClean = true; 

			TidyMessageCollection tmc = new TidyMessageCollection();

			MemoryStream instream = new MemoryStream();
			MemoryStream outstream = new MemoryStream();

			byte[] bytes = Encoding.UTF8.GetBytes(html);
			instream.Write(bytes, 0, bytes.Length);
			instream.Position = 0;
			tidy.Parse(instream, outstream, tmc);      
   
      object[,] ret = new object[4, tmc.Count];
       
      int i = 0;
      foreach(TidyNet.TidyMessage o in tmc) {
      	ret[0, i] = o.Level;
      	ret[1, i] = o.Line;
      	ret[2, i] = o.Column;
      	ret[3, i] = o.Message;
      	i++;
      }
      return ret;
		}   

	}
}
