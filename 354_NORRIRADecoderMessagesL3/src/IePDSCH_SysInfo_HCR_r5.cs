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
	public class IePDSCH_SysInfo_HCR_r5
	{
		public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }

		// type : IE      class : IE   ????  NamedValueNode
		public IePDSCH_Identity pdsch_Identity { get; internal set; }

		// type : IE      class : IE   ????  NamedValueNode
		public IePDSCH_Info pdsch_Info { get; internal set; }

		// ies
		public IeDSCH_TransportChannelsInfo Optionaldsch_TransportChannelsInfo { get; internal set; }

		public IeTFCS Optionaldsch_TFCS { get; internal set; }

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			var BitmapOfOptionalFlags_ = new IeAsn1OptionalBitmap();
			BitmapOfOptionalFlags_.Decode(frame, cursor, context, 2);

			BitmapOfOptionalFlags = BitmapOfOptionalFlags_;

			// type : IE      class : IE   ????  NamedValueNode
			var pdsch_Identity_ = new IePDSCH_Identity();
			pdsch_Identity_.Decode(frame, cursor, context);

			pdsch_Identity = pdsch_Identity_;

			// type : IE      class : IE   ????  NamedValueNode
			var pdsch_Info_ = new IePDSCH_Info();
			pdsch_Info_.Decode(frame, cursor, context);

			pdsch_Info = pdsch_Info_;

			if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
			{
				var Optionaldsch_TransportChannelsInfo_ = new IeDSCH_TransportChannelsInfo();
				Optionaldsch_TransportChannelsInfo_.Decode(frame, cursor, context);

				Optionaldsch_TransportChannelsInfo = Optionaldsch_TransportChannelsInfo_;
			}

			if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
			{
				var Optionaldsch_TFCS_ = new IeTFCS();
				Optionaldsch_TFCS_.Decode(frame, cursor, context);

				Optionaldsch_TFCS = Optionaldsch_TFCS_;
			}
		}
	}
}
