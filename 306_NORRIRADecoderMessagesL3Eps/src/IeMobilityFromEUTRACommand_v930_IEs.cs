namespace NORRIRA.Decoder.Messages.L3Eps
{
	using System;
	using System.CodeDom.Compiler;

	using NORRIRA.DataModel;
	using NORRIRA.Decoder.Framework;
	using NORRIRA.Decoder.Messages.SharedUtility;
	using NORRIRA.Core;
	using System.Xml.Serialization;

	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Serializable]
	public class IeMobilityFromEUTRACommand_v930_IEs
	{
		private IeAsn1OptionalBitmap m_BitmapOfOptionalFlags;
		private TaglateNonCriticalExtension m_OptionallateNonCriticalExtension;
		private IeMobilityFromEUTRACommand_v960_IEs m_OptionalnonCriticalExtension;

		public IeAsn1OptionalBitmap BitmapOfOptionalFlags
		{
			get { return m_BitmapOfOptionalFlags; }
			internal set { m_BitmapOfOptionalFlags = value; }
		}

		/// <remarks>Refers to ASN sequence, choice, bit string/sequence-of, or octet string field.</remarks>
		public TaglateNonCriticalExtension OptionallateNonCriticalExtension
		{
			get { return m_OptionallateNonCriticalExtension; }
			internal set { m_OptionallateNonCriticalExtension = value; }
		}

		public IeMobilityFromEUTRACommand_v960_IEs OptionalnonCriticalExtension
		{
			get { return m_OptionalnonCriticalExtension; }
			internal set { m_OptionalnonCriticalExtension = value; }
		}

		/* public methods */

		/// <summary>Decodes properties from raw bits.</summary>
		/// <param name="frame">Contains raw data bits and supporting routines that help decode.</param>
		/// <param name="cursor">Current position in the bitstream.</param>
		/// <param name="context">Shared information across packets and a link to the log file.</param>
		/// <returns>Nothing.</returns>
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			IeAsn1OptionalBitmap v_0BitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
			v_0BitmapOfOptionalFlags.Decode(frame, cursor, context, 2);

			BitmapOfOptionalFlags = v_0BitmapOfOptionalFlags;

			if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0) == true)
			{
				TaglateNonCriticalExtension v_0OpttaglateNonCriticalExtension = new TaglateNonCriticalExtension();
				v_0OpttaglateNonCriticalExtension.Decode(frame, cursor, context);

				OptionallateNonCriticalExtension = v_0OpttaglateNonCriticalExtension;
			} // end if

			if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1) == true)
			{
				IeMobilityFromEUTRACommand_v960_IEs v_0XnonCriticalExtension = new IeMobilityFromEUTRACommand_v960_IEs();
				v_0XnonCriticalExtension.Decode(frame, cursor, context);

				OptionalnonCriticalExtension = v_0XnonCriticalExtension;
			} // end if
		} // end Decode
		/* inner types */

		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		[Serializable]
		public class TaglateNonCriticalExtension
		{
			private IeAsn1PerDynamicOctetString m_lateNonCriticalExtension;

			/// <remarks>Refers to ASN sequence, choice, bit string/sequence-of, or octet string field.</remarks>
			public IeAsn1PerDynamicOctetString lateNonCriticalExtension
			{
				get { return m_lateNonCriticalExtension; }
				internal set { m_lateNonCriticalExtension = value; }
			}

			/* public methods */

			/// <summary>Decodes properties from raw bits.</summary>
			/// <param name="frame">Contains raw data bits and supporting routines that help decode.</param>
			/// <param name="cursor">Current position in the bitstream.</param>
			/// <param name="context">Shared information across packets and a link to the log file.</param>
			/// <returns>Nothing.</returns>
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				IeAsn1PerDynamicOctetString v_0lateNonCriticalExtension = new IeAsn1PerDynamicOctetString();
				v_0lateNonCriticalExtension.Decode(frame, cursor, context);

				lateNonCriticalExtension = v_0lateNonCriticalExtension;
			} // end Decode
		} // end type TaglateNonCriticalExtension
	} // end type IeMobilityFromEUTRACommand_v930_IEs
}
