using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.BraneNia;
using NORRIRA.Decoder.Text.BraneNia.BitMaskTables;
using NORRIRA.Decoder.Text.BraneNia.Tables;
using NORRIRA.Decoder.Text.L3.Tables;
using NORRIRA.Decoder.Text.L3Eps.Tables;

namespace NORRIRA.Decoder.Text.BraneNia
{
	/// <summary>
	/// Extension methods for IeArgumentData
	/// </summary>
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeArgumentData
	{
		/// <summary>
		/// Formats the specified ie
		/// </summary>
		public static void FormatIE(this NORRIRA.Decoder.Messages.BraneNia.IeArgumentData ie, FormatData formatData, TextDecoderContext context)
		{
			string arrayItemText = string.Empty;
			if ( ie.arguments != null) {
				formatData.BeginArray("Argument nr", string.Empty);
				foreach (NORRIRA.Decoder.Messages.BraneNia.IeArgumentData.argumentsElement element in ie.arguments)
				{
					formatData.BeginArrayItem(arrayItemText);
					formatData.AddField("Argument nr", element.argumentNr);
					formatData.AddField("Argument length", element.argumentLength);
					formatData.AddField("Element type", string.Format("{0} = {1}", element.elementType, TvpProbeDataIdTypeTable.Lookup(element.elementType)), new object[0]);
					formatData.AddField("No of data elems", element.noOfDataElems);
					if ( element.OptionalContentsUint16 != null) {
						formatData.BeginIE(IeTvpContentArrayUint16.GetName(element.OptionalContentsUint16), IeTvpContentArrayUint16.GetValueText(element.OptionalContentsUint16));
						IeTvpContentArrayUint16.FormatIE(element.OptionalContentsUint16, formatData, context);
						formatData.EndIE();
					}
					if ( element.OptionalContentsInt16 != null) {
						formatData.BeginIE(IeTvpContentArrayInt16.GetName(element.OptionalContentsInt16), IeTvpContentArrayInt16.GetValueText(element.OptionalContentsInt16));
						IeTvpContentArrayInt16.FormatIE(element.OptionalContentsInt16, formatData, context);
						formatData.EndIE();
					}
					if ( element.OptionalContentsUint32 != null) {
						formatData.BeginIE(IeTvpContentArrayUint32.GetName(element.OptionalContentsUint32), IeTvpContentArrayUint32.GetValueText(element.OptionalContentsUint32));
						IeTvpContentArrayUint32.FormatIE(element.OptionalContentsUint32, formatData, context);
						formatData.EndIE();
					}
					if ( element.OptionalContentsInt32 != null) {
						formatData.BeginIE(IeTvpContentArrayInt32.GetName(element.OptionalContentsInt32), IeTvpContentArrayInt32.GetValueText(element.OptionalContentsInt32));
						IeTvpContentArrayInt32.FormatIE(element.OptionalContentsInt32, formatData, context);
						formatData.EndIE();
					}
					if ( element.OptionalContentsUint8 != null) {
						formatData.BeginIE(IeTvpContentArray.GetName(element.OptionalContentsUint8), IeTvpContentArray.GetValueText(element.OptionalContentsUint8));
						IeTvpContentArray.FormatIE(element.OptionalContentsUint8, formatData, context);
						formatData.EndIE();
					}
					if ( element.OptionalContentsInt8 != null) {
						formatData.BeginIE(IeTvpContentArrayInt8.GetName(element.OptionalContentsInt8), IeTvpContentArrayInt8.GetValueText(element.OptionalContentsInt8));
						IeTvpContentArrayInt8.FormatIE(element.OptionalContentsInt8, formatData, context);
						formatData.EndIE();
					}
					if ( element.Optionaldata != null) {
						formatData.BeginIE(NORRIRA.Decoder.Text.SharedUtility.IeAsciiString_8bit.GetName(element.Optionaldata), NORRIRA.Decoder.Text.SharedUtility.IeAsciiString_8bit.GetValueText(element.Optionaldata));
						NORRIRA.Decoder.Text.SharedUtility.IeAsciiString_8bit.FormatIE(element.Optionaldata, formatData, context);
						formatData.EndIE();
					}
					if ( element.OptionalContents != null) {
						formatData.BeginIE(IeTvpContentArray.GetName(element.OptionalContents), IeTvpContentArray.GetValueText(element.OptionalContents));
						IeTvpContentArray.FormatIE(element.OptionalContents, formatData, context);
						formatData.EndIE();
					}
					formatData.EndArrayItem();
				}
				formatData.EndArray();
			}
		}
	
		/// <summary>
		/// Gets the value text
		/// </summary>
		public static string GetValueText(this NORRIRA.Decoder.Messages.BraneNia.IeArgumentData ie)
		{
			return string.Empty;
		}
	
		/// <summary>
		/// Gets the name
		/// </summary>
		public static string GetName(this NORRIRA.Decoder.Messages.BraneNia.IeArgumentData ie)
		{
			return "ArgumentData";
		}
	}
}
