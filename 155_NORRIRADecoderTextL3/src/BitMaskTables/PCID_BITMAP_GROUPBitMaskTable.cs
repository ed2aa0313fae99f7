using System.Windows;
using System.CodeDom;
using System.CodeDom.Compiler;
using System.IO.Ports;
using System.Text;
using System.Xml.XPath;
using System.Xml.Schema;
using System.Xml.Serialization;
using System.Xml.Serialization.Configuration;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Framework.Text;

#pragma warning disable 108
#pragma warning disable 169

namespace NORRIRA.Decoder.Text.L3.BitMaskTables
{
	/// <summary>
	/// Static class with logic for PCID_BITMAP_GROUP
	/// The class contains a Lookup() function that returns a string representation 
	/// of a given bitNo in the value.
	/// </summary>
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class PCID_BITMAP_GROUPBitMaskTable 
	{
		/// <summary>
		/// Returns a string representation of a given bitNo
		/// </summary>
		/// <param name="bitNo">The bit number to retrieve string value.</param>
		public static string Lookup(int bitNo, uint value)
		{
			int mask = (1 << bitNo);

			if ((mask == (1)) && ((value & 1)==1))
				return string.Format("PCID values 0..83 included");
			else if ((mask == (2)) && ((value & 2)==2))
				return string.Format("PCID values 84..167 included");
			else if ((mask == (4)) && ((value & 4)==4))
				return string.Format("PCID values 168..251 included");
			else if ((mask == (8)) && ((value & 8)==8))
				return string.Format("PCID values 252..335 included");
			else if ((mask == (16)) && ((value & 16)==16))
				return string.Format("PCID values 336..419 included");
			else if ((mask == (32)) && ((value & 32)==32))
				return string.Format("PCID values 420..503 included");
			else
				return string.Empty;
		}
	} // End of PCID_BITMAP_GROUPBitMaskTable class
} // End of namespace
