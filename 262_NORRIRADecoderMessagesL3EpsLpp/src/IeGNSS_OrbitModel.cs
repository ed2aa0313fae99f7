namespace NORRIRA.Decoder.Messages.L3EpsLpp
{
	using System;
	using NORRIRA.DataModel;
	using NORRIRA.Decoder.Framework;
	using NORRIRA.Decoder.Messages.SharedUtility;
	//5.5.2.4 IE GNSS_Orbit Model
	[System.Serializable]
	[System.CodeDom.Compiler.GeneratedCode("EMPSL","2.0 (C#.NET)")]
	public class IeGNSS_OrbitModel
	{
		//enum (2)
		private byte m_choiceEllipsis;
		//0
		//first ChoiceNode
		private TagNormalScope m_OptionalNormalScope;
		//1
		//second ChoiceNode
		private TagExtendedScope m_OptionalExtendedScope;

		//enum (2)
		public byte choiceEllipsis { get {
	return m_choiceEllipsis; } internal set {
	m_choiceEllipsis = value; } }

		//constructed (6)
		public TagNormalScope OptionalNormalScope { get {
	return m_OptionalNormalScope; } internal set {
	m_OptionalNormalScope = value; } }

		//constructed (2)
		public TagExtendedScope OptionalExtendedScope { get {
	return m_OptionalExtendedScope; } internal set {
	m_OptionalExtendedScope = value; } }

		//decoding
		//5.5.2.4 IE GNSS_Orbit Model
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			//enum decode (1) (2)
			choiceEllipsis = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
			//switch
			switch( choiceEllipsis )
			{
				//constructed decode
				//5.5.2.4 IE GNSS_Orbit Model
				case 0:
					TagNormalScope innTagNormalScope = new TagNormalScope();
					innTagNormalScope.Decode(frame, cursor, context);
					OptionalNormalScope = innTagNormalScope;
					break;
				//constructed decode
				//5.5.2.4 IE GNSS_Orbit Model
				case 1:
					TagExtendedScope innTagExtendedScope = new TagExtendedScope();
					innTagExtendedScope.Decode(frame, cursor, context);
					OptionalExtendedScope = innTagExtendedScope;
					break;
			}
		}

		[System.Serializable]
		[System.CodeDom.Compiler.GeneratedCode("EMPSL","2.0 (C#.NET)")]
		public class TagNormalScope
		{
			//enum (4)
			private byte m__choice_2;
			//0
			//first ChoiceNode
			private IeNavModelKeplerianSet m_OptionalkeplerianSet;
			//1
			//second ChoiceNode
			private IeNavModelNAV_KeplerianSet m_Optionalnav_KeplerianSet;
			//2
			//third ChoiceNode
			private IeNavModelCNAV_KeplerianSet m_Optionalcnav_KeplerianSet;
			//3
			//fourth ChoiceNode
			private IeNavModel_GLONASS_ECEF m_Optionalglonass_ECEF;
			//4
			//fifth ChoiceNode
			private IeNavModel_SBAS_ECEF m_Optionalsbas_ECEF;

			//enum (4)
			public byte _choice_2 { get {
	return m__choice_2; } internal set {
	m__choice_2 = value; } }

			//constructed (17)
			public IeNavModelKeplerianSet OptionalkeplerianSet { get {
	return m_OptionalkeplerianSet; } internal set {
	m_OptionalkeplerianSet = value; } }

			//constructed (3)
			public IeNavModelNAV_KeplerianSet Optionalnav_KeplerianSet { get {
	return m_Optionalnav_KeplerianSet; } internal set {
	m_Optionalnav_KeplerianSet = value; } }

			//constructed (3)
			public IeNavModelCNAV_KeplerianSet Optionalcnav_KeplerianSet { get {
	return m_Optionalcnav_KeplerianSet; } internal set {
	m_Optionalcnav_KeplerianSet = value; } }

			//constructed (6)
			public IeNavModel_GLONASS_ECEF Optionalglonass_ECEF { get {
	return m_Optionalglonass_ECEF; } internal set {
	m_Optionalglonass_ECEF = value; } }

			//constructed (19)
			public IeNavModel_SBAS_ECEF Optionalsbas_ECEF { get {
	return m_Optionalsbas_ECEF; } internal set {
	m_Optionalsbas_ECEF = value; } }

			//decoding
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				//enum decode (3) (4)
				_choice_2 = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
				//switch
				switch( _choice_2 )
				{
					//constructed decode
					//5.5.2.8 IE Nav Model Keplerian Set
					case 0:
						IeNavModelKeplerianSet innIeNavModelKeplerianSet = new IeNavModelKeplerianSet();
						innIeNavModelKeplerianSet.Decode(frame, cursor, context);
						OptionalkeplerianSet = innIeNavModelKeplerianSet;
						break;
					//constructed decode
					//5.5.2.11 IE Nav Model NAV-Keplerian Set
					case 1:
						IeNavModelNAV_KeplerianSet innIeNavModelNAV_KeplerianSet = new IeNavModelNAV_KeplerianSet();
						innIeNavModelNAV_KeplerianSet.Decode(frame, cursor, context);
						Optionalnav_KeplerianSet = innIeNavModelNAV_KeplerianSet;
						break;
					//constructed decode
					//5.5.2.9 IE Nav Model CNAV-Keplerian Set
					case 2:
						IeNavModelCNAV_KeplerianSet innIeNavModelCNAV_KeplerianSet = new IeNavModelCNAV_KeplerianSet();
						innIeNavModelCNAV_KeplerianSet.Decode(frame, cursor, context);
						Optionalcnav_KeplerianSet = innIeNavModelCNAV_KeplerianSet;
						break;
					//constructed decode
					//5.5.2.10 IE Nav Model GLONASS-ECEF
					case 3:
						IeNavModel_GLONASS_ECEF innIeNavModel_GLONASS_ECEF = new IeNavModel_GLONASS_ECEF();
						innIeNavModel_GLONASS_ECEF.Decode(frame, cursor, context);
						Optionalglonass_ECEF = innIeNavModel_GLONASS_ECEF;
						break;
					//constructed decode
					//5.5.2.12 IE Nav Model SBAS-ECEF
					case 4:
						IeNavModel_SBAS_ECEF innIeNavModel_SBAS_ECEF = new IeNavModel_SBAS_ECEF();
						innIeNavModel_SBAS_ECEF.Decode(frame, cursor, context);
						Optionalsbas_ECEF = innIeNavModel_SBAS_ECEF;
						break;
				}
			}
		}

		[System.Serializable]
		[System.CodeDom.Compiler.GeneratedCode("EMPSL","2.0 (C#.NET)")]
		public class TagExtendedScope
		{
			//ieInteger (381)
			private byte m__choice_3;
			//IeaSN1PerConsUpIntegerMinAll
			private IeAsn1PerSemiConstrainedWholeNumber m_NumberOfExtendedBytes;

			//ieInteger (381)
			public byte _choice_3 { get {
	return m__choice_3; } internal set {
	m__choice_3 = (byte)(value % 256); } }

			//extension (ieAsn1PerConsUpIntegerMinAll)
			public IeAsn1PerSemiConstrainedWholeNumber NumberOfExtendedBytes { get {
	return m_NumberOfExtendedBytes; } internal set {
	m_NumberOfExtendedBytes = value; } }

			//decoding
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				//ieInteger (381)
				_choice_3 = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 7));
				//IeaSN1PerConsUpIntegerMinAll
				IeAsn1PerSemiConstrainedWholeNumber innNumberOfExtendedBytes = new IeAsn1PerSemiConstrainedWholeNumber();
				innNumberOfExtendedBytes.Decode(frame, cursor, context);
				NumberOfExtendedBytes = innNumberOfExtendedBytes;
				//ieBitLimit Frame
				cursor.PushBitLimit(8 * NumberOfExtendedBytes.value);
				try {
				} finally {
					cursor.PopBitLimit();
				}
			}
		}

	}
}
