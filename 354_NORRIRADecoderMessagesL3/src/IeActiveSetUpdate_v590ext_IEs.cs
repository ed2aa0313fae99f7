using System;
using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.DataModel;
namespace NORRIRA.Decoder.Messages.L3
{
	[Serializable()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public class IeActiveSetUpdate_v590ext_IEs
	{
		/// <summary>
		/// Gets a field of an IE of the optional flags type.
		/// </summary>
		public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }

		/// <summary>
		/// Gets a field of an IE of the enumerated type (enumerated type DPC_Mode)
		/// </summary>
		public DPC_Mode dpc_Mode { get; internal set; }

		/// <summary>
		/// Gets a field of an optional IE
		/// </summary>
		public IeDL_TPC_PowerOffsetPerRL_List Optionaldl_TPC_PowerOffsetPerRL_List { get; internal set; }

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			IeAsn1OptionalBitmap bitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
			// [Optional flags]
			bitmapOfOptionalFlags.Decode( frame, cursor, context, 1 );
			this.BitmapOfOptionalFlags = bitmapOfOptionalFlags;
			int dpc_Mode = ( int ) ( DataBitConverter.ToUInt32BigEndian( frame.Data, cursor, 1 ) );
			// [Type 1 length: 1 (8 Bits/Byte)]
			this.dpc_Mode = ( DPC_Mode ) dpc_Mode;
			if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled( 0 )) {
				IeDL_TPC_PowerOffsetPerRL_List dl_TPC_PowerOffsetPerRL_List = new IeDL_TPC_PowerOffsetPerRL_List();
				// [Optional: dl-TPC-PowerOffsetPerRL-List]
				dl_TPC_PowerOffsetPerRL_List.Decode( frame, cursor, context );
				this.Optionaldl_TPC_PowerOffsetPerRL_List = dl_TPC_PowerOffsetPerRL_List;
			}
		}
	}
}
