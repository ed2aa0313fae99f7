/*
 * Decodes an extension block whose only optional member is a pair of radio access bearer setup
 * structures. The outer Decode reads a presence bitmap with a count of 1. Only if flag 0 is valid
 * and enabled does it build the nested Tagrab_InformationSetup, which decodes its two parts one
 * after the other from the same frame and cursor.
 */
using System;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.L3
{
	[Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeCellUpdateConfirm_v860ext_IEs
	{
		public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
		public Tagrab_InformationSetup Optionalrab_InformationSetup { get; internal set; }

		/// <summary>
		/// Groups the r7 setup and its v820 extension. Its Decode reads both without any check, r7
		/// first, so when this group is present both parts are filled.
		/// </summary>
		[Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class Tagrab_InformationSetup
		{
			public IeRAB_InformationSetup_r7 rab_InformationSetup_r7 { get; internal set; }
			public IeRAB_InformationSetup_v820ext rab_InformationSetup_v820ext { get; internal set; }

			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				var valuerab_InformationSetup_r7 = new IeRAB_InformationSetup_r7();
				valuerab_InformationSetup_r7.Decode(frame, cursor, context);
				rab_InformationSetup_r7 = valuerab_InformationSetup_r7;
				var valuerab_InformationSetup_v820ext = new IeRAB_InformationSetup_v820ext();
				valuerab_InformationSetup_v820ext.Decode(frame, cursor, context);
				rab_InformationSetup_v820ext = valuerab_InformationSetup_v820ext;
			}
		}

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			var valueOptionalBitmap = new IeAsn1OptionalBitmap();
			valueOptionalBitmap.Decode(frame, cursor, context, 1);
			BitmapOfOptionalFlags = valueOptionalBitmap;
			// If flag 0 is off, Optionalrab_InformationSetup stays null.
			if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
			{
				var valueOptionalrab_InformationSetup = new Tagrab_InformationSetup();
				valueOptionalrab_InformationSetup.Decode(frame, cursor, context);
				Optionalrab_InformationSetup = valueOptionalrab_InformationSetup;

			}
		}
	}

}
