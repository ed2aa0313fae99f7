using System;
using System.CodeDom.Compiler;


using NORRIRA.Decoder.Messages.SharedUtility;




using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Messages.L3
{
	/// <summary>
	/// Information element IeUE_Positioning_OTDOA_NeighbourCellInfo_UEB.
	/// 3GPP TS 25.331, section 10.3.7.102.
	/// </summary>
	[GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable]
	public class IeUE_Positioning_OTDOA_NeighbourCellInfo_UEB
	{


		public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set;}

		
		public byte _choice_2 { get; internal set;}

		
		public IePrimaryCPICH_Info OptionalfddprimaryCPICH_Info { get; internal set;}
		
		public IeCellAndChannelIdentity OptionaltddcellAndChannelIdentity { get; internal set;}
		
		public IeFrequencyInfo OptionalfrequencyInfo { get; internal set;}
		
		public IeUE_Positioning_IPDL_Parameters Optionalue_positioning_IPDL_Paremeters { get; internal set;}
		
		public IeSFN_SFN_RelTimeDifference1 sfn_SFN_RelTimeDifference { get; internal set;}
		
		public SFN_SFN_Drift? Optionalsfn_SFN_Drift { get; internal set;}
		
		public OTDOA_SearchWindowSize searchWindowSize { get; internal set;}

		
		public short? OptionalrelativeNorth { get; internal set;}

		
		public short? OptionalrelativeEast { get; internal set;}

		
		public short? OptionalrelativeAltitude { get; internal set;}
				
		public IeFineSFN_SFN fineSFN_SFN { get; internal set;}

		
		public ushort? OptionalroundTripTime { get; internal set;}


    public void Decode(
      DataFrame frame,
      Cursor cursor,
      DecoderContext context)
		{
			// Optional flags
			IeAsn1OptionalBitmap bitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
			bitmapOfOptionalFlags.Decode(frame, cursor, context, 7);
			BitmapOfOptionalFlags = bitmapOfOptionalFlags;

			this._choice_2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
			switch (_choice_2)
			{
				case 0:
				{

					// CHOICE 2

					IePrimaryCPICH_Info optionalfddprimaryCPICH_Info = new IePrimaryCPICH_Info();
					optionalfddprimaryCPICH_Info.Decode(frame, cursor, context);
					OptionalfddprimaryCPICH_Info = optionalfddprimaryCPICH_Info;
					break;
				}
				case 1:
				{

					// CHOICE 2

					IeCellAndChannelIdentity optionaltddcellAndChannelIdentity = new IeCellAndChannelIdentity();
					optionaltddcellAndChannelIdentity.Decode(frame, cursor, context);
					OptionaltddcellAndChannelIdentity = optionaltddcellAndChannelIdentity;
					break;
				}
			}
			if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
			{
			// optional element
				IeFrequencyInfo optionalfrequencyInfo = new IeFrequencyInfo();
				optionalfrequencyInfo.Decode(frame, cursor, context);
				OptionalfrequencyInfo = optionalfrequencyInfo;
			}
			if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
			{
			// optional element
				IeUE_Positioning_IPDL_Parameters optionalue_positioning_IPDL_Paremeters = new IeUE_Positioning_IPDL_Parameters();
				optionalue_positioning_IPDL_Paremeters.Decode(frame, cursor, context);
				Optionalue_positioning_IPDL_Paremeters = optionalue_positioning_IPDL_Paremeters;
			}

			// Simple element
			IeSFN_SFN_RelTimeDifference1 sfn_SFN_RelTimeDifference = new IeSFN_SFN_RelTimeDifference1();
			sfn_SFN_RelTimeDifference.Decode(frame, cursor, context);
			this.sfn_SFN_RelTimeDifference = sfn_SFN_RelTimeDifference;
			if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2))
			{

				// Enumeration
				int optionalsfn_SFN_Drift = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5);
				Optionalsfn_SFN_Drift = (SFN_SFN_Drift)optionalsfn_SFN_Drift;
			}

			// Enumeration
			int searchWindowSize = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
			this.searchWindowSize = (OTDOA_SearchWindowSize)searchWindowSize;
			if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(3))
			{
				OptionalrelativeNorth = (short)((short)DataBitConverter.ToUInt16BigEndian(frame.Data, cursor) - (short)20000);
			}
			if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(4))
			{
				OptionalrelativeEast = (short)((short)DataBitConverter.ToUInt16BigEndian(frame.Data, cursor) - (short)20000);
			}
			if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(5))
			{
			// This is a signed value. The ASN.1 standard does not specify
			// signed integers in a nice way, since the value must be decoded
			// with non-byte-aligned constraints ("per-bits"). And the ASN.1
			// specification does not say anything about signs, the sign must
			// be decoded as a separate paremeter. The following code makes
			// the conversion so that the resulting paramertzer is a signed
			// value.
				OptionalrelativeAltitude = (short)((ushort)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 13) - (short)4000);
			}

			// Simple element
			IeFineSFN_SFN fineSFN_SFN = new IeFineSFN_SFN();
			fineSFN_SFN.Decode(frame, cursor, context);
			this.fineSFN_SFN = fineSFN_SFN;
			if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(6))
			{
				OptionalroundTripTime = (ushort)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 15);
			}
		}
	}
} // namespace
