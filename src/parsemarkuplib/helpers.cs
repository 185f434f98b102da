/*
 * Static helpers that classify a source file by inspecting only its start: tab-delimited text, or
 * a file opening with five numeric characters. Both file checks decode with code page 1252.
 */
using System;
using System.IO;
using System.Text;

namespace meparsemarkup
{
	public static class helpers
	{
		/// <summary>
		/// Registering the code-pages provider here, before any member runs, lets GetEncoding(1252)
		/// succeed on runtimes without it built in.
		/// </summary>
		static helpers ()
		{
			Encoding.RegisterProvider (CodePagesEncodingProvider.Instance);
		}
		public static bool IsNumeric(String s)
		{
			// An empty string counts as non-numeric.
			if (s.Length==0)
				return false;
			else for (int i=0;i<s.Length;i++)
				if (!Char.IsNumber (s[i]))
					return false;
			return true;
		}
		public static bool IsDelimited (string sSource, out int RowCount)
		{
			RowCount=0;
			StreamReader stmr = new StreamReader (sSource, Encoding.GetEncoding(1252),false);
			string s = stmr.ReadLine();
			stmr.Close ();
			if (string.IsNullOrEmpty (s))
				return false;
			// Only the first line is checked; "a\tb\tc" sets RowCount to 3, the number of
			// tab-separated fields.
			if (s.IndexOf ("\t")==-1)
				return false;
			string[] ss = s.Split ("\t".ToCharArray ());
			RowCount = ss.Length;
			return true;
		}
		public static bool IsMARC (string sSource)
		{
			char[] ba = new char[1024];
    		FileStream fileStream = new FileStream (sSource, FileMode.Open, FileAccess.Read);
			var readStream = new StreamReader (fileStream,Encoding.GetEncoding(1252));
			readStream.Read (ba,0,1024);
			readStream.Close ();
			fileStream.Close ();
			// A file shorter than five characters leaves '\0' in ba, which fails IsNumber, so it
			// returns false.
			for (int i=0;i<5;i++)
				if (!Char.IsNumber(ba[i]))
					return false;
			return true;
		}
	}
}
