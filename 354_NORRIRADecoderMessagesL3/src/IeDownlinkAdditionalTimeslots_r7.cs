using System;
using System.CodeDom.Compiler;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.L3
{
	/// <summary> 
	/// ASN1 Name: downlinkAdditionalTimeslots_r7
	/// 
	/// </summary>
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeDownlinkAdditionalTimeslots_r7
	{

		public byte _choice_2    { get; internal set; }
		/// <summary>           
		/// ASN1  TimeslotNumber
		/// 	
		/// </summary>
		public IeTimeslotNumber OptionalsameAsLasttimeslotNumber { get; internal set; }
		/// <summary>           
		/// ASN1  CHOICE
		/// 	
		/// </summary>
		public TagnewParameters OptionalnewParameters { get; internal set; }

		public void Decode( DataFrame frame,  Cursor cursor,  DecoderContext context)
		{
			_choice_2 	= (byte) DataBitConverter.ToUInt32BigEndian(frame.Data ,cursor, 1);
			switch (_choice_2)
			{
			case  0:
				IeTimeslotNumber ItemOptionalsameAsLasttimeslotNumber = new IeTimeslotNumber();
				ItemOptionalsameAsLasttimeslotNumber.Decode( frame,  cursor,  context);
				OptionalsameAsLasttimeslotNumber = ItemOptionalsameAsLasttimeslotNumber;
				break;
			case  1:
				TagnewParameters ItemOptionalnewParameters = new TagnewParameters();
				ItemOptionalnewParameters.Decode( frame,  cursor,  context);
				OptionalnewParameters = ItemOptionalnewParameters;
				break;
			default:
				return;
			}
		}

		/// <summary> 
		/// <newParameters>
		/// 
		///    ASN1_SEQUENCE:
		///    
		/// </summary>
		[Serializable]
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class TagnewParameters
		{

			public IeIndividualTimeslotInfo_r7 individualTimeslotInfo    { get; internal set; }
			/// <summary> 
			/// ASN1  DL-TS-ChannelisationCodesShort
			/// 	
			/// </summary>
			public IeDL_TS_ChannelisationCodesShort dl_TS_ChannelisationCodesShort { get; internal set; }

			public void Decode( DataFrame frame,  Cursor cursor,  DecoderContext context)
			{
				IeIndividualTimeslotInfo_r7 individualTimeslotInfo = new IeIndividualTimeslotInfo_r7();
				individualTimeslotInfo.Decode( frame,  cursor,  context);
				this.individualTimeslotInfo = individualTimeslotInfo ;
				
				IeDL_TS_ChannelisationCodesShort dl_TS_ChannelisationCodesShort = new IeDL_TS_ChannelisationCodesShort();
				dl_TS_ChannelisationCodesShort.Decode( frame,  cursor,  context);
				this.dl_TS_ChannelisationCodesShort = dl_TS_ChannelisationCodesShort ;
			}

		}
	}
}
