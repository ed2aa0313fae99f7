/*
 * Decodes a group of two optional members from a frame. A two-entry presence bitmap is read first
 * from the shared cursor. Each member is then decoded in flag order only when its flag is set. A
 * member whose flag is clear stays null and consumes no bits, so the second member starts right
 * after the bitmap when the first is absent.
 */
using System;
using System.Runtime.Serialization.Formatters.Binary;
using System.Text;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Business;
using NORRIRA.IdentityRepository;
namespace NORRIRA.Decoder.Messages.L3
{
	[Serializable]
	[global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeTransportChannelReconfiguration_v890ext_IEs
	{
		public IeAsn1OptionalBitmap BitmapOfOptionalFlags
		{
			get;
			internal set;
		}
		public IeDL_SecondaryCellInfoFDD_v890ext Optionaldl_SecondaryCellInfoFDD_v890ext
		{
			get;
			internal set;
		}
		public IeDL_HSPDSCH_Information_r8_ext Optionaldl_HSPDSCH_Information
		{
			get;
			internal set;
		}
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{ 
			IeAsn1OptionalBitmap BitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
			// The count 2 matches the two flags checked below. The bitmap has to be read before
			// either member, because both checks depend on it.
			BitmapOfOptionalFlags.Decode( frame,  cursor,  context,  2);
			this.BitmapOfOptionalFlags = BitmapOfOptionalFlags;
			// Flag 0 guards the secondary cell information. It must be decoded before the flag-1
			// member, because both read from the same cursor in sequence.
			if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
			{
				IeDL_SecondaryCellInfoFDD_v890ext Optionaldl_SecondaryCellInfoFDD_v890ext = new IeDL_SecondaryCellInfoFDD_v890ext();
				Optionaldl_SecondaryCellInfoFDD_v890ext.Decode( frame,  cursor,  context);
				this.Optionaldl_SecondaryCellInfoFDD_v890ext = Optionaldl_SecondaryCellInfoFDD_v890ext;
			}
			// Flag 1 guards the HS-PDSCH information. It is the last field read, so when flag 1 is
			// clear, decoding ends right after the flag-0 member or the bitmap.
			if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
			{
				IeDL_HSPDSCH_Information_r8_ext Optionaldl_HSPDSCH_Information = new IeDL_HSPDSCH_Information_r8_ext();
				Optionaldl_HSPDSCH_Information.Decode( frame,  cursor,  context);
				this.Optionaldl_HSPDSCH_Information = Optionaldl_HSPDSCH_Information;
			}
		}
	}
	}
