using System;
using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
	/// <summary>
	/// Ie group 7.45.5-Transport Channel reconfiguration vb50ext IE-s-7.45.5 IEs
	/// </summary>
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeTransportChannelReconfiguration_vb50ext_IEs
	{
		/// <summary>
		/// Getter for Bit map of optionally existing fields
		/// </summary>
		public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }

		/// <summary>
		/// Getter for UL OLTD Info FDD
		/// </summary>
		public IeUL_OLTD_InfoFDD OptionalulOLTDInfoFDD { get; internal set; }

		/// <summary>
		/// Decode method for Transport Channel reconfiguration vb50ext IE-s-7.45.5
		/// </summary>
		/// <param name="frame">Data frame</param>
		/// <param name="cursor">Cursor in the data frame</param>
		/// <param name="context">Decoder context</param>
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			BitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
			BitmapOfOptionalFlags.Decode(frame, cursor, context, 1);
			if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
			{
				IeUL_OLTD_InfoFDD temp_ulOLTDInfoFDD = new IeUL_OLTD_InfoFDD();
				temp_ulOLTDInfoFDD.Decode(frame, cursor, context);
				OptionalulOLTDInfoFDD = temp_ulOLTDInfoFDD;
			}
		}
	}
}
