using System;
using System.CodeDom.Compiler;

using NORRIRA.DataModel;

using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.L3
{
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IePDSCH_Info
	{
		public IeAsn1OptionalBitmap BitmapOfOptionalFlags
		{
			get;
			internal set;
		}

		public IeTFCS_IdentityPlain Optionaltfcs_ID
		{
			get;
			internal set;
		}

		public IeCommonTimeslotInfo OptionalcommonTimeslotInfo
		{
			get;
			internal set;
		}

		public IeDownlinkTimeslotsCodes Optionalpdsch_TimeslotsCodes
		{
			get;
			internal set;
		}

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			IeAsn1OptionalBitmap ieAsn1OptionalBitmap = new IeAsn1OptionalBitmap();
			ieAsn1OptionalBitmap.Decode(frame, cursor, context, 3);
			this.BitmapOfOptionalFlags = ieAsn1OptionalBitmap;
			if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
			{
				IeTFCS_IdentityPlain ieTFCS_IdentityPlain = new IeTFCS_IdentityPlain();
				ieTFCS_IdentityPlain.Decode(frame, cursor, context);
				this.Optionaltfcs_ID = ieTFCS_IdentityPlain;
			}
			if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
			{
				IeCommonTimeslotInfo ieCommonTimeslotInfo = new IeCommonTimeslotInfo();
				ieCommonTimeslotInfo.Decode(frame, cursor, context);
				this.OptionalcommonTimeslotInfo = ieCommonTimeslotInfo;
			}
			if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2))
			{
				IeDownlinkTimeslotsCodes ieDownlinkTimeslotsCodes = new IeDownlinkTimeslotsCodes();
				ieDownlinkTimeslotsCodes.Decode(frame, cursor, context);
				this.Optionalpdsch_TimeslotsCodes = ieDownlinkTimeslotsCodes;
			}
		}
	}
}
