using System;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
	[Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeHSDSCH_Info_r9
	{
		/// <summary>
        /// Gets  BitmapOfOptionalFlags 
		/// </summary>
		public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }

		/// <summary>
        /// Gets  OptionalharqInfo 
		/// </summary>
        public IeHARQ_Info_r7 OptionalharqInfo { get; internal set; }

		/// <summary>
        /// Gets  Optionaldl_MAC_HeaderType 
		/// </summary>
        public Tagdl_MAC_HeaderType Optionaldl_MAC_HeaderType { get; internal set; }
		
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{

			IeAsn1OptionalBitmap TmpBitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
			TmpBitmapOfOptionalFlags.Decode(frame, cursor, context, 2);
			BitmapOfOptionalFlags = TmpBitmapOfOptionalFlags;

			IeHARQ_Info_r7 TmpOptionalharqInfo;

			Tagdl_MAC_HeaderType TmpOptionaldl_MAC_HeaderType;
			if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
			{
				TmpOptionalharqInfo = new IeHARQ_Info_r7();
				TmpOptionalharqInfo.Decode(frame, cursor, context);
				OptionalharqInfo = TmpOptionalharqInfo;
			}
			if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
			{
				TmpOptionaldl_MAC_HeaderType = new Tagdl_MAC_HeaderType();
				TmpOptionaldl_MAC_HeaderType.Decode(frame, cursor, context);
				Optionaldl_MAC_HeaderType = TmpOptionaldl_MAC_HeaderType;
			}
		}

		[Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class Tagdl_MAC_HeaderType
		{
			public byte _choice_2 { get; internal set; }

			/// <summary>
            /// Gets  Optionalmac_hs 
			/// </summary>
			public IeAddOrReconfMAC_dFlow Optionalmac_hs { get; internal set; }

			/// <summary>
            /// Gets  Optionalmac_renbebex 
			/// </summary>
			public IeAddOrReconfMAC_renbebex_ReordQ_r9 Optionalmac_renbebex { get; internal set; }
			
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{

				_choice_2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);

			IeAddOrReconfMAC_dFlow TmpOptionalmac_hs;

			IeAddOrReconfMAC_renbebex_ReordQ_r9 TmpOptionalmac_renbebex;

				switch(_choice_2) 
				{

				case 0:

					TmpOptionalmac_hs = new IeAddOrReconfMAC_dFlow();
					TmpOptionalmac_hs.Decode(frame, cursor, context);
					Optionalmac_hs = TmpOptionalmac_hs;
					break;



				case 1:

					TmpOptionalmac_renbebex = new IeAddOrReconfMAC_renbebex_ReordQ_r9();
					TmpOptionalmac_renbebex.Decode(frame, cursor, context);
					Optionalmac_renbebex = TmpOptionalmac_renbebex;
					break;
				}
			}
		}
	}
}
