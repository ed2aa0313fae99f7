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
	public class IeRF_Capability_v770ext
	{
		public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }

		// ies
		public RadioFrequencyBandTDDList_r7? Optionaltdd384RF_Capability { get; internal set; }

		public Tagtdd768RF_Capability Optionaltdd768RF_Capability { get; internal set; }

		public RadioFrequencyBandTDDList_r7? Optionaltdd128RF_Capability { get; internal set; }

		// TLV types
		[Serializable()]
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class Tagtdd768RF_Capability
		{
			// type : IE      class : IE   ????  NamedValueNode
			public IeUE_PowerClass ue_PowerClass { get; internal set; }

			// type : INTEGER      class : INTEGER   ????  NamedValueNode
			public RadioFrequencyBandTDDList_r7 radioFrequencyBandTDDList { get; internal set; }

			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				// type : IE      class : IE   ????  NamedValueNode
				var ue_PowerClass_ = new IeUE_PowerClass();
				ue_PowerClass_.Decode(frame, cursor, context);

				ue_PowerClass = ue_PowerClass_;

				// type : INTEGER      class : INTEGER   ????  NamedValueNode
				radioFrequencyBandTDDList = (RadioFrequencyBandTDDList_r7)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
			}
		}

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			var BitmapOfOptionalFlags_ = new IeAsn1OptionalBitmap();
			BitmapOfOptionalFlags_.Decode(frame, cursor, context, 3);

			BitmapOfOptionalFlags = BitmapOfOptionalFlags_;

			if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
			{
				var Optionaltdd384RF_Capability_ = (RadioFrequencyBandTDDList_r7)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);

				Optionaltdd384RF_Capability = Optionaltdd384RF_Capability_;
			}

			if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
			{
				var Optionaltdd768RF_Capability_ = new Tagtdd768RF_Capability();
				Optionaltdd768RF_Capability_.Decode(frame, cursor, context);

				Optionaltdd768RF_Capability = Optionaltdd768RF_Capability_;
			}

			if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2))
			{
				var Optionaltdd128RF_Capability_ = (RadioFrequencyBandTDDList_r7)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);

				Optionaltdd128RF_Capability = Optionaltdd128RF_Capability_;
			}
		}
	}
}
