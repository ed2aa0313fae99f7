using System;
using System.CodeDom.Compiler;
using System.Text;
using System.Xml.Serialization;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
	[Serializable()]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeUL_MulticarrierEDCH_InfolistItem_TDD128
	{
		public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }

		// type : IE      class : IE   ????  NamedValueNode
		public IeUARFCN uarfcn { get; internal set; }

		// type : INTEGER      class : INTEGER   smin : -112   smax : -49  ????  NamedValueNode
		public sbyte prxdes_base { get; internal set; }

		// ies
		public IeE_PUCH_Info_MulticarrierEDCH_TDD128 Optionale_PUCH_info { get; internal set; }

		public IeE_AGCH_Information_TDD128 Optionale_AGCH_info { get; internal set; }

		public IeE_HICH_Information_TDD128 Optionale_HICH_info { get; internal set; }

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			var BitmapOfOptionalFlags_ = new IeAsn1OptionalBitmap();
			BitmapOfOptionalFlags_.Decode(frame, cursor, context, 3);

			BitmapOfOptionalFlags = BitmapOfOptionalFlags_;

			// type : IE      class : IE   ????  NamedValueNode
			var uarfcn_ = new IeUARFCN();
			uarfcn_.Decode(frame, cursor, context);

			uarfcn = uarfcn_;

			// type : INTEGER      class : INTEGER   smin : -112   smax : -49  ????  NamedValueNode
			prxdes_base = (sbyte)((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6) - 112);	// -112..-49

			if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
			{
				var Optionale_PUCH_info_ = new IeE_PUCH_Info_MulticarrierEDCH_TDD128();
				Optionale_PUCH_info_.Decode(frame, cursor, context);

				Optionale_PUCH_info = Optionale_PUCH_info_;
			}

			if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
			{
				var Optionale_AGCH_info_ = new IeE_AGCH_Information_TDD128();
				Optionale_AGCH_info_.Decode(frame, cursor, context);

				Optionale_AGCH_info = Optionale_AGCH_info_;
			}

			if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2))
			{
				var Optionale_HICH_info_ = new IeE_HICH_Information_TDD128();
				Optionale_HICH_info_.Decode(frame, cursor, context);

				Optionale_HICH_info = Optionale_HICH_info_;
			}
		}
	}
}
