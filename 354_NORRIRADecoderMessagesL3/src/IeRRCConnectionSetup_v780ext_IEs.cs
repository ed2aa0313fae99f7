/*
 * Decodes a group with one optional member. A one-entry presence bitmap is read from the shared
 * cursor, and the nullable table property is assigned only when flag 0 is set. When the flag is
 * clear, the property stays null.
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
	public class IeRRCConnectionSetup_v780ext_IEs
	{
		public IeAsn1OptionalBitmap BitmapOfOptionalFlags
		{
			get;
			internal set;
		}
		/// <summary>
		/// The property is nullable, so a clear flag leaves it null and callers can tell an absent
		/// value from any enum value.
		/// </summary>
		public HS_DSCH_TBSizeTable? Optionalhs_DSCH_TBSizeTable
		{
			get;
			internal set;
		}
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{ 
			IeAsn1OptionalBitmap BitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
			// Count 1 covers only flag 0.
			BitmapOfOptionalFlags.Decode( frame,  cursor,  context,  1);
			this.BitmapOfOptionalFlags = BitmapOfOptionalFlags;
			if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
			{
				int Optionalhs_DSCH_TBSizeTable = ((int)0);
				this.Optionalhs_DSCH_TBSizeTable = (HS_DSCH_TBSizeTable)Optionalhs_DSCH_TBSizeTable;
			}
		}
	}
	}
