/*
 * Decodes the common request-assistance-data element by reading, in order on one Cursor, a leading
 * marker, a one-flag bitmap and, if that flag is set, the primary cell identity. When the marker
 * is 1, the nested TagExtension then decodes the extension bitmap and additions. On a new
 * instance, absent parts stay null.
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
	/// <summary> 
	/// IeCommonIEsRequestAssistanceData.
	/// </summary> 
	[Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public partial class IeCommonIEsRequestAssistanceData
	{
		#region Private Fields

		/// <summary>
		/// Only the value 1 leads to extension decoding at the end of Decode.
		/// </summary>
		private byte m_ellipsis;
		private IeAsn1OptionalBitmap m_bitmapOfOptionalFlags;
		private IeECGI m_optionalprimaryCellID;
		private TagExtension m_optionalExtension;

		#endregion

		#region Public Properties
		public byte ellipsis
		{
			get { return m_ellipsis; }
			internal set { m_ellipsis = value; }
		}

		public IeAsn1OptionalBitmap BitmapOfOptionalFlags
		{
			get { return m_bitmapOfOptionalFlags; }
			internal set { m_bitmapOfOptionalFlags = value; }
		}

		public IeECGI OptionalprimaryCellID
		{
			get { return m_optionalprimaryCellID; }
			internal set { m_optionalprimaryCellID = value; }
		}

		public TagExtension OptionalExtension
		{
			get { return m_optionalExtension; }
			internal set { m_optionalExtension = value; }
		}

		#endregion

		public void Decode(DataFrame frame, Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
		{
			// Consumed first since it precedes the bitmap in the data.
			ellipsis = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);

			IeAsn1OptionalBitmap bitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
			// Exactly one optional root part exists, so the bitmap holds a single flag at index 0.
			bitmapOfOptionalFlags.Decode(frame, cursor, context, 1);
			BitmapOfOptionalFlags = bitmapOfOptionalFlags;

			if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
			{
				IeECGI optionalprimaryCellID = new IeECGI();
				optionalprimaryCellID.Decode(frame, cursor, context);
				OptionalprimaryCellID = optionalprimaryCellID;
			}

			// Checked last because extension data follows all root parts on the cursor.
			if (ellipsis == 1)
			{
				TagExtension tagExtension = new TagExtension();
				tagExtension.Decode(frame, cursor, context);
				OptionalExtension = tagExtension;
			}
		}
	}
}
