using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;


namespace NORRIRA.Decoder.Messages.L3
{
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeRLC_Info_MCCH_r6
	{
		#region Payload

		public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
		public DL_UM_RLC_LI_size dl_UM_RLC_LI_size { get; internal set; }
		public IeUM_RLC_OutOSeqDelivery_Info_r6 Optionaldl_UM_RLC_OutOSeqDelivery_Info { get; internal set; }

		#endregion

		#region Public Members

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			var BitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
			BitmapOfOptionalFlags.Decode(frame, cursor, context, 1);
			this.BitmapOfOptionalFlags = BitmapOfOptionalFlags;

			var dl_UM_RLC_LI_size = (int) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
			this.dl_UM_RLC_LI_size = (DL_UM_RLC_LI_size) dl_UM_RLC_LI_size;

			if(this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
			{
				var Optionaldl_UM_RLC_OutOSeqDelivery_Info = new IeUM_RLC_OutOSeqDelivery_Info_r6();
				Optionaldl_UM_RLC_OutOSeqDelivery_Info.Decode(frame, cursor, context);
				this.Optionaldl_UM_RLC_OutOSeqDelivery_Info = Optionaldl_UM_RLC_OutOSeqDelivery_Info;
			}

		}
		#endregion
		
	}
}
