using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;


namespace NORRIRA.Decoder.Messages.L3
{
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IePDSCH_Info_LCR_r4
	{
		#region Payload

		public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
		public IeTFCS_IdentityPlain Optionaltfcs_ID { get; internal set; }
		public IeCommonTimeslotInfo OptionalcommonTimeslotInfo { get; internal set; }
		public IeDownlinkTimeslotsCodes_LCR_r4 Optionalpdsch_TimeslotsCodes { get; internal set; }

		#endregion

		#region Public Members

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			var BitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
			BitmapOfOptionalFlags.Decode(frame, cursor, context, 3);
			this.BitmapOfOptionalFlags = BitmapOfOptionalFlags;

			if(this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
			{
				var Optionaltfcs_ID = new IeTFCS_IdentityPlain();
				Optionaltfcs_ID.Decode(frame, cursor, context);
				this.Optionaltfcs_ID = Optionaltfcs_ID;
			}

			if(this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
			{
				var OptionalcommonTimeslotInfo = new IeCommonTimeslotInfo();
				OptionalcommonTimeslotInfo.Decode(frame, cursor, context);
				this.OptionalcommonTimeslotInfo = OptionalcommonTimeslotInfo;
			}

			if(this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2))
			{
				var Optionalpdsch_TimeslotsCodes = new IeDownlinkTimeslotsCodes_LCR_r4();
				Optionalpdsch_TimeslotsCodes.Decode(frame, cursor, context);
				this.Optionalpdsch_TimeslotsCodes = Optionalpdsch_TimeslotsCodes;
			}

		}
		#endregion
		
	}
}
