using System;
using System.CodeDom.Compiler;

using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.L3
{
	// Description: Indicates the new timeslot configuration of the timeslots added to the existing uplink burst.
	// Source: RRC.asn1  ()
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeUplinkAdditionalTimeslots
	{
		// Names of the values of _choice_2 (ASN.1 order) that 155's text formatter casts to a number.
		public enum _choice_2Choice { sameAsLast, newParameters }
		public byte _choice_2
		{
			get;
			internal set;
		}

		public IeTimeslotNumber OptionalsameAsLasttimeslotNumber
		{
			get;
			internal set;
		}		//  : IeTimeslotNumber

		[Serializable]
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class TagnewParameters
		{
			public IeIndividualTimeslotInfo individualTimeslotInfo
			{
				get;
				internal set;
			}

			public IeUL_TS_ChannelisationCodeList ul_TS_ChannelisationCodeList
			{
				get;
				internal set;
			}

			public void Decode(DataFrame frame, Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
			{
				IeIndividualTimeslotInfo varIndividualTimeslotInfo = new IeIndividualTimeslotInfo();
				varIndividualTimeslotInfo.Decode(frame, cursor, context);
				this.individualTimeslotInfo = varIndividualTimeslotInfo;
				IeUL_TS_ChannelisationCodeList varUl_TS_ChannelisationCodeList = new IeUL_TS_ChannelisationCodeList();
				varUl_TS_ChannelisationCodeList.Decode(frame, cursor, context);
				this.ul_TS_ChannelisationCodeList = varUl_TS_ChannelisationCodeList;
			}
		}

		public TagnewParameters OptionalnewParameters
		{
			get;
			internal set;
		}		//  : IeUplinkAdditionalTimeslots.TagnewParameters

		public void Decode(DataFrame frame, Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
		{
			this._choice_2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
			switch (this._choice_2)
			{
				case 0:
					{
						IeTimeslotNumber varOptionalsameAsLasttimeslotNumber = new IeTimeslotNumber();
						varOptionalsameAsLasttimeslotNumber.Decode(frame, cursor, context);
						this.OptionalsameAsLasttimeslotNumber = varOptionalsameAsLasttimeslotNumber;
						break;
					}
				case 1:
					{
						TagnewParameters varOptionalnewParameters = new TagnewParameters();
						varOptionalnewParameters.Decode(frame, cursor, context);
						this.OptionalnewParameters = varOptionalnewParameters;
						break;
					}
				default:
					break;
			}
		}
	}
}
