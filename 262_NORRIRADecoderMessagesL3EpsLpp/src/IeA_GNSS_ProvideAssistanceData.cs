/*
 * Decodes the A-GNSS provide-assistance-data element from a frame by advancing one shared Cursor
 * through its parts in wire order. A leading marker is read first. Next comes a three-flag bitmap
 * saying which of the common assistance data, generic assistance data and error parts are present,
 * and each present part is decoded in that fixed order. If the marker was 1, the nested
 * TagExtension then reads the extension bitmap and additions. On a new instance, parts whose flag
 * is not set leave their properties null, so callers must check before use.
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
	/// IeA_GNSS_ProvideAssistanceData.
	/// </summary> 
	[Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public partial class IeA_GNSS_ProvideAssistanceData
	{
		#region Private Fields

		/// <summary>
		/// Set from the first value Decode reads; only the value 1 causes OptionalExtension to be
		/// decoded.
		/// </summary>
		private byte m_ellipsis;
		private IeAsn1OptionalBitmap m_bitmapOfOptionalFlags;
		private IeGNSS_CommonAssistData m_optionalgnss_CommonAssistData;
		private IeGNSS_GenericAssistData m_optionalgnss_GenericAssistData;
		private IeA_GNSS_Error m_optionalgnss_Error;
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

		public IeGNSS_CommonAssistData Optionalgnss_CommonAssistData
		{
			get { return m_optionalgnss_CommonAssistData; }
			internal set { m_optionalgnss_CommonAssistData = value; }
		}

		public IeGNSS_GenericAssistData Optionalgnss_GenericAssistData
		{
			get { return m_optionalgnss_GenericAssistData; }
			internal set { m_optionalgnss_GenericAssistData = value; }
		}

		public IeA_GNSS_Error Optionalgnss_Error
		{
			get { return m_optionalgnss_Error; }
			internal set { m_optionalgnss_Error = value; }
		}

		public TagExtension OptionalExtension
		{
			get { return m_optionalExtension; }
			internal set { m_optionalExtension = value; }
		}

		#endregion

		public void Decode(DataFrame frame, Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
		{
			// Read before the bitmap because it comes first in the data, but acted on only after
			// all root parts are decoded.
			ellipsis = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);

			IeAsn1OptionalBitmap bitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
			// Three flags, one per optional root part: index 0 for common data, 1 for generic
			// data, 2 for error.
			bitmapOfOptionalFlags.Decode(frame, cursor, context, 3);
			BitmapOfOptionalFlags = bitmapOfOptionalFlags;

			if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
			{
				IeGNSS_CommonAssistData gnss_CommonAssistData = new IeGNSS_CommonAssistData();
				gnss_CommonAssistData.Decode(frame, cursor, context);
				Optionalgnss_CommonAssistData = gnss_CommonAssistData;
			}

			if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
			{
				IeGNSS_GenericAssistData optionalgnss_GenericAssistData = new IeGNSS_GenericAssistData();
				optionalgnss_GenericAssistData.Decode(frame, cursor, context);
				Optionalgnss_GenericAssistData = optionalgnss_GenericAssistData;
			}

			if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2))
			{
				IeA_GNSS_Error optionalgnss_Error = new IeA_GNSS_Error();
				optionalgnss_Error.Decode(frame, cursor, context);
				Optionalgnss_Error = optionalgnss_Error;
			}

			// Any marker value other than 1, including 0, leaves OptionalExtension unset.
			if (ellipsis == 1)
			{
				TagExtension tagExtension = new TagExtension();
				tagExtension.Decode(frame, cursor, context);
				OptionalExtension = tagExtension;
			}
		}
	}
}
