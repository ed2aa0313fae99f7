using System;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;


namespace NORRIRA.Decoder.Messages.L3
{
	[Serializable()]
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IePCPCH_ChannelInfo
	{
		public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
		public byte pcpch_UL_ScramblingCode { get; internal set; }
		public ushort pcpch_DL_ChannelisationCode { get; internal set; }
		public IeSecondaryScramblingCode Optionalpcpch_DL_ScramblingCode { get; internal set; }
		public PCP_Length pcp_Length { get; internal set; }
		public IeUCSM_Info Optionalucsm_Info { get; internal set; }
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			IeAsn1OptionalBitmap tempBitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
			tempBitmapOfOptionalFlags.Decode(frame, cursor, context, 2);
			BitmapOfOptionalFlags = tempBitmapOfOptionalFlags;

			byte pcpch_UL_ScramblingCodeTemp = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 7);
			pcpch_UL_ScramblingCode = pcpch_UL_ScramblingCodeTemp;

			ushort pcpch_DL_ChannelisationCodeTemp = (ushort) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 9);
			pcpch_DL_ChannelisationCode = pcpch_DL_ChannelisationCodeTemp;

			// Optionalfield: Optionalpcpch_DL_ScramblingCode
			bool Optionalpcpch_DL_ScramblingCode_Flag = BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0);
			if (Optionalpcpch_DL_ScramblingCode_Flag == true)
			{
				var OptionalTemp = new IeSecondaryScramblingCode();
				OptionalTemp.Decode(frame, cursor, context);
				Optionalpcpch_DL_ScramblingCode = OptionalTemp;
			}

			PCP_Length pcp_LengthTemp = (PCP_Length) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
			pcp_Length = pcp_LengthTemp;

			// Optionalfield: Optionalucsm_Info
			bool Optionalucsm_Info_Flag = BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1);
			if (Optionalucsm_Info_Flag == true)
			{
				var OptionalTemp0 = new IeUCSM_Info();
				OptionalTemp0.Decode(frame, cursor, context);
				Optionalucsm_Info = OptionalTemp0;
			}
		}
	}
}
