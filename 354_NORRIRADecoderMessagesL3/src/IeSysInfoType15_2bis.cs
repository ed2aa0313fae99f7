/*
 * Decodes a system information block with a required GANSS navigation model followed by optional
 * non-critical extensions. A presence bitmap with a count of 1 is read first. The navigation model
 * is then decoded unconditionally, and the extensions are handled only when flag 0 is valid and
 * enabled.
 */
using System;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.L3
{
	[Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeSysInfoType15_2bis
	{
		public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
		public IeUE_Positioning_GANSS_NavigationModel ue_positioning_GANSS_navigationModel { get; internal set; }
		public TagnonCriticalExtensions OptionalnonCriticalExtensions { get; internal set; }

		/// <summary>
		/// The Decode of this class has an empty body. Even when flag 0 is set, the extensions
		/// consume nothing from the cursor and only mark their presence through a non-null
		/// OptionalnonCriticalExtensions.
		/// </summary>
		[Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class TagnonCriticalExtensions
		{

			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
			}
		}

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			var valueOptionalBitmap = new IeAsn1OptionalBitmap();
			valueOptionalBitmap.Decode(frame, cursor, context, 1);
			BitmapOfOptionalFlags = valueOptionalBitmap;
			var valueue_positioning_GANSS_navigationModel = new IeUE_Positioning_GANSS_NavigationModel();
			valueue_positioning_GANSS_navigationModel.Decode(frame, cursor, context);
			ue_positioning_GANSS_navigationModel = valueue_positioning_GANSS_navigationModel;
			if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
			{
				var valueOptionalnonCriticalExtensions = new TagnonCriticalExtensions();
				valueOptionalnonCriticalExtensions.Decode(frame, cursor, context);
				OptionalnonCriticalExtensions = valueOptionalnonCriticalExtensions;

			}
		}
	}

}
