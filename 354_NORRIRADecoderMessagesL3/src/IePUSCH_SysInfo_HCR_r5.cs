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
	public class IePUSCH_SysInfo_HCR_r5
	{
		public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
		public IePUSCH_Identity pusch_Identity { get; internal set; }
		public IePUSCH_Info pusch_Info { get; internal set; }
		public IeUSCH_TransportChannelsInfo Optionalusch_TransportChannelsInfo { get; internal set; }
		public IeTFCS Optionalusch_TFCS { get; internal set; }
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			IeAsn1OptionalBitmap tempBitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
			tempBitmapOfOptionalFlags.Decode(frame, cursor, context, 2);
			BitmapOfOptionalFlags = tempBitmapOfOptionalFlags;

			var temp = new IePUSCH_Identity();
			temp.Decode(frame, cursor, context);
			pusch_Identity = temp;

			var temp0 = new IePUSCH_Info();
			temp0.Decode(frame, cursor, context);
			pusch_Info = temp0;

			// Optionalfield: Optionalusch_TransportChannelsInfo
			bool Optionalusch_TransportChannelsInfo_Flag = BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0);
			if (Optionalusch_TransportChannelsInfo_Flag == true)
			{
				var temp1 = new IeUSCH_TransportChannelsInfo();
				temp1.Decode(frame, cursor, context);
				Optionalusch_TransportChannelsInfo = temp1;
			}

			// Optionalfield: Optionalusch_TFCS
			bool Optionalusch_TFCS_Flag = BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1);
			if (Optionalusch_TFCS_Flag == true)
			{
				var temp2 = new IeTFCS();
				temp2.Decode(frame, cursor, context);
				Optionalusch_TFCS = temp2;
			}
		}
	}
}
