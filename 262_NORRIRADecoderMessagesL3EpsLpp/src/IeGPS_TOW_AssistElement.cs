namespace NORRIRA.Decoder.Messages.L3EpsLpp
{
	using System;
	using NORRIRA.DataModel;
	using NORRIRA.Decoder.Framework;
	using NORRIRA.Decoder.Messages.SharedUtility;
	[System.Serializable]
	[System.CodeDom.Compiler.GeneratedCode("EMPSL","2.0 (C#.NET)")]
	public class IeGPS_TOW_AssistElement
	{
		//boolean
		private byte m_ellipsis;
		//MIN(1) MAX(64)
		private byte m_satelliteID;
		//MAX(GPS_TLM_WordMax) woLocal
		private ushort m_tlmWord;
		//enum (2)
		private byte m_antiSpoof;
		//boolean
		private byte m_alert;
		//integer
		private byte m_tlmRsvdBits;
		//OptionalFlag
		private TagExtension m_OptionalExtension;

		//boolean
		public byte ellipsis { get {
	return m_ellipsis; } internal set {
	m_ellipsis = value; } }

		//NonExtension
		//MIN(1) MAX(64)
		public byte satelliteID { get {
	return m_satelliteID; } internal set {
	m_satelliteID = value; } }

		//MAX(GPS_TLM_WordMax) woLocal
		public ushort tlmWord { get {
	return m_tlmWord; } internal set {
	m_tlmWord = value; } }

		//enum (2)
		public byte antiSpoof { get {
	return m_antiSpoof; } internal set {
	m_antiSpoof = value; } }

		//boolean
		public byte alert { get {
	return m_alert; } internal set {
	m_alert = value; } }

		//integer
		public byte tlmRsvdBits { get {
	return m_tlmRsvdBits; } internal set {
	m_tlmRsvdBits = value; } }

		//OptionalFlag
		public TagExtension OptionalExtension { get {
	return m_OptionalExtension; } internal set {
	m_OptionalExtension = value; } }

		//decoding
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			//boolean
			ellipsis = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
			//MIN(1) MAX(64)
			satelliteID = (byte)((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6)) + 1);
			//MAX(GPS_TLM_WordMax) woLocal
			tlmWord = (ushort)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 14));
			//enum (2)
			antiSpoof = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
			//boolean
			alert = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
			//integer
			tlmRsvdBits = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2));
			//OptionalFlag
			if ((1 == ellipsis))
			{
				TagExtension innTagExtension = new TagExtension();
				innTagExtension.Decode(frame, cursor, context);
				OptionalExtension = innTagExtension;
			}

		}

		[System.Serializable]
		[System.CodeDom.Compiler.GeneratedCode("EMPSL","2.0 (C#.NET)")]
		public class TagExtension
		{
			//ieAsn1NormallySmallNonNegativeWholeNumber
			private IeAsn1NormallySmallNonNegativeWholeNumber m_BitmapLength;
			//ieAsn1OptionalBitmap
			private IeAsn1OptionalBitmap m_BitmapOfOptionalFlagsExtension;
			//ieAsn1PerUnknownExtensionAddition
			private IeAsn1PerUnknownExtensionAddition m_UnknownExtensionAddition;

			//ieAsn1NormallySmallNonNegativeWholeNumber
			public IeAsn1NormallySmallNonNegativeWholeNumber BitmapLength { get {
	return m_BitmapLength; } internal set {
	m_BitmapLength = value; } }

			//ieAsn1OptionalBitmap
			public IeAsn1OptionalBitmap BitmapOfOptionalFlagsExtension { get {
	return m_BitmapOfOptionalFlagsExtension; } internal set {
	m_BitmapOfOptionalFlagsExtension = value; } }

			//ieAsn1PerUnknownExtensionAddition
			public IeAsn1PerUnknownExtensionAddition UnknownExtensionAddition { get {
	return m_UnknownExtensionAddition; } internal set {
	m_UnknownExtensionAddition = value; } }

			//decoding
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				//ieAsn1NormallySmallNonNegativeWholeNumber
				IeAsn1NormallySmallNonNegativeWholeNumber innBitmapLength = new IeAsn1NormallySmallNonNegativeWholeNumber();
				innBitmapLength.Decode(frame, cursor, context);
				BitmapLength = innBitmapLength;
				//ieAsn1OptionalBitmap
				IeAsn1OptionalBitmap innBitmapOfOptionalFlagsExtension = new IeAsn1OptionalBitmap();
				innBitmapOfOptionalFlagsExtension.Decode(frame, cursor, context, (1 + BitmapLength.Value));
				BitmapOfOptionalFlagsExtension = innBitmapOfOptionalFlagsExtension;
				//ieAsn1PerUnknownExtensionAddition
				IeAsn1PerUnknownExtensionAddition innUnknownExtensionAddition = new IeAsn1PerUnknownExtensionAddition();
				innUnknownExtensionAddition.Decode(frame, cursor, context, BitmapOfOptionalFlagsExtension, 0);
				UnknownExtensionAddition = innUnknownExtensionAddition;
			}
		}

	}
}
