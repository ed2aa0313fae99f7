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
	public class IeCommon_E_DCH_MAC_d_Flow_Info_ConcurrentTTI
	{
		public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
		public IeE_DCH_MAC_d_FlowIdentity mac_d_FlowIdentity { get; internal set; }
		public IeE_DCH_MAC_d_FlowPowerOffset Optionalmac_d_FlowPowerOffset { get; internal set; }
		public IeE_DCH_MAC_d_FlowMaxRetrans Optionalmac_d_FlowMaxRetrans { get; internal set; }
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			IeAsn1OptionalBitmap tempBitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
			tempBitmapOfOptionalFlags.Decode(frame, cursor, context, 2);
			BitmapOfOptionalFlags = tempBitmapOfOptionalFlags;

			var temp = new IeE_DCH_MAC_d_FlowIdentity();
			temp.Decode(frame, cursor, context);
			mac_d_FlowIdentity = temp;

			// Optionalfield: Optionalmac_d_FlowPowerOffset
			bool Optionalmac_d_FlowPowerOffset_Flag = BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0);
			if (Optionalmac_d_FlowPowerOffset_Flag == true)
			{
				var OptionalTemp = new IeE_DCH_MAC_d_FlowPowerOffset();
				OptionalTemp.Decode(frame, cursor, context);
				Optionalmac_d_FlowPowerOffset = OptionalTemp;
			}

			// Optionalfield: Optionalmac_d_FlowMaxRetrans
			bool Optionalmac_d_FlowMaxRetrans_Flag = BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1);
			if (Optionalmac_d_FlowMaxRetrans_Flag == true)
			{
				var OptionalTemp0 = new IeE_DCH_MAC_d_FlowMaxRetrans();
				OptionalTemp0.Decode(frame, cursor, context);
				Optionalmac_d_FlowMaxRetrans = OptionalTemp0;
			}
		}
	}
}
