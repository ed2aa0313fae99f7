/*
 * Decodes the extension part of the A-GNSS provide-assistance-data element, which the outer Decode
 * runs only when its leading marker read as 1. Three sub-decoders share one Cursor and run in a
 * fixed order: a count, a bitmap sized by that count, then the unknown extension additions that
 * read against that bitmap. Each step starts where the previous one left the cursor, so reordering
 * them would misread every later bit.
 */
using System;
using System.CodeDom.Compiler;
using System.Workflow.ComponentModel;
using NORRIRA.Core;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3EpsLpp
{
	public partial class IeA_GNSS_ProvideAssistanceData
	{
		/// <summary> 
		/// IeA_GNSS_ProvideAssistanceData.TagExtension.
		/// </summary> 
		[Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class TagExtension
		{
			#region Private Fields

			/// <summary>
			/// Its Value is one less than the number of extension flags that follow.
			/// </summary>
			private IeAsn1NormallySmallNonNegativeWholeNumber m_bitmapLength;
			private IeAsn1OptionalBitmap m_bitmapOfOptionalFlagsExtension;
			private IeAsn1PerUnknownExtensionAddition m_unknownExtensionAddition;

			#endregion

			#region Public Properties
			public IeAsn1NormallySmallNonNegativeWholeNumber BitmapLength
			{
				get { return m_bitmapLength; }
				internal set { m_bitmapLength = value; }
			}

			public IeAsn1OptionalBitmap BitmapOfOptionalFlagsExtension
			{
				get { return m_bitmapOfOptionalFlagsExtension; }
				internal set { m_bitmapOfOptionalFlagsExtension = value; }
			}

			public IeAsn1PerUnknownExtensionAddition UnknownExtensionAddition
			{
				get { return m_unknownExtensionAddition; }
				internal set { m_unknownExtensionAddition = value; }
			}

			#endregion

			public void Decode(DataFrame frame, Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
			{
				IeAsn1NormallySmallNonNegativeWholeNumber bitmapLength = new IeAsn1NormallySmallNonNegativeWholeNumber();
				bitmapLength.Decode(frame, cursor, context);
				BitmapLength = bitmapLength;

				IeAsn1OptionalBitmap bitmapOfOptionalFlagsExtension = new IeAsn1OptionalBitmap();
				// The count is stored minus one, so a decoded Value of 2 gives a 3-flag bitmap and
				// a Value of 0 still gives one flag.
				bitmapOfOptionalFlagsExtension.Decode(frame, cursor, context, (BitmapLength.Value + 1));
				BitmapOfOptionalFlagsExtension = bitmapOfOptionalFlagsExtension;

				IeAsn1PerUnknownExtensionAddition unknownExtensionAddition = new IeAsn1PerUnknownExtensionAddition();
				// Takes the bitmap decoded just above, so it must run after it; the additions it
				// reads start where the bitmap ended on the cursor.
				unknownExtensionAddition.Decode(frame, cursor, context, BitmapOfOptionalFlagsExtension, 0);
				UnknownExtensionAddition = unknownExtensionAddition;
			}

		}
	}
}
