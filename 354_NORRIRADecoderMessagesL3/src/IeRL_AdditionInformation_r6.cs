using System;
using System.Text;
using NORRIRA.Core;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder;
using NORRIRA.Decoder.Messages;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.DataModel;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Messages.L3
{
	/// <summary>
	/// Class to contain message IE declarations
	/// </summary>
	[Serializable()]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeRL_AdditionInformation_r6
	{
		// Names of the values of _choice_2 (ASN.1 order) that 155's text formatter compares it with.
		public static class _Choice_1 { public const byte CHOICE_dl_DPCH_InfoPerRL = 0, CHOICE_dl_FDPCH_InfoPerRL = 1; }
		public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
		public IePrimaryCPICH_Info primaryCPICH_Info { get; internal set; }
		public IeCellIdentity Optionalcell_Id { get; internal set; }
		public byte _choice_2 { get; internal set; }
		public IeDL_DPCH_InfoPerRL_r5 Optionaldl_DPCH_InfoPerRL { get; internal set; }
		public IeDL_FDPCH_InfoPerRL_r6 Optionaldl_FDPCH_InfoPerRL { get; internal set; }
		public IeE_HICH_Information Optionale_HICH_Information { get; internal set; }
		public IeE_RGCH_Information Optionale_RGCH_Information { get; internal set; }
		
		public void Decode( DataFrame frame, Cursor cursor, DecoderContext context )
		{
			IeAsn1OptionalBitmap _loc_OptionalFlagsTemp_0 = new IeAsn1OptionalBitmap();
			_loc_OptionalFlagsTemp_0.Decode( frame, cursor, context, 3 );
			BitmapOfOptionalFlags = _loc_OptionalFlagsTemp_0;
			IePrimaryCPICH_Info _loc_primaryCPICH_Info_1 = new IePrimaryCPICH_Info();
			_loc_primaryCPICH_Info_1.Decode( frame, cursor, context );
			primaryCPICH_Info = _loc_primaryCPICH_Info_1;
			if ( BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0) )
			{
				IeCellIdentity _loc_Optionalcell_Id_2 = new IeCellIdentity();
				_loc_Optionalcell_Id_2.Decode( frame, cursor, context );
				Optionalcell_Id = _loc_Optionalcell_Id_2;
			}
			_choice_2 = (byte)DataBitConverter.ToUInt32BigEndian( frame.Data, cursor, 1 );
			switch (_choice_2)
			{
				case 0:
					IeDL_DPCH_InfoPerRL_r5 _loc_Optionaldl_DPCH_InfoPerRL_2 = new IeDL_DPCH_InfoPerRL_r5();
					_loc_Optionaldl_DPCH_InfoPerRL_2.Decode( frame, cursor, context );
					Optionaldl_DPCH_InfoPerRL = _loc_Optionaldl_DPCH_InfoPerRL_2;
					break;
				case 1:
					IeDL_FDPCH_InfoPerRL_r6 _loc_Optionaldl_FDPCH_InfoPerRL_2 = new IeDL_FDPCH_InfoPerRL_r6();
					_loc_Optionaldl_FDPCH_InfoPerRL_2.Decode( frame, cursor, context );
					Optionaldl_FDPCH_InfoPerRL = _loc_Optionaldl_FDPCH_InfoPerRL_2;
					break;
			}
			if ( BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1) )
			{
				IeE_HICH_Information _loc_Optionale_HICH_Information_2 = new IeE_HICH_Information();
				_loc_Optionale_HICH_Information_2.Decode( frame, cursor, context );
				Optionale_HICH_Information = _loc_Optionale_HICH_Information_2;
			}
			if ( BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2) )
			{
				IeE_RGCH_Information _loc_Optionale_RGCH_Information_2 = new IeE_RGCH_Information();
				_loc_Optionale_RGCH_Information_2.Decode( frame, cursor, context );
				Optionale_RGCH_Information = _loc_Optionale_RGCH_Information_2;
			}
	  	}
	}
}
