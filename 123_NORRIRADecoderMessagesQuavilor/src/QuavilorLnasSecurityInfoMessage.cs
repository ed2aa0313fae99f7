namespace NORRIRA.Decoder.Messages.Quavilor
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Collections.ObjectModel;
    using System.CodeDom.Compiler;
    using NORRIRA.Core;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Messages.SharedUtility;
    using NORRIRA.IdentityRepository;

	[Serializable]
//<hierarchy>
	[ParentMessage(new byte[] { 2, 0x5C }, typeof(QuavilorMessage))]
//</hierarchy>
	[Message(MessageIdentity.QUAVILOR_LTE_NAS_SECURITY_INFO)]
	[DisplayName("LTE NAS Security Info Message")]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class QuavilorLnasSecurityInfoMessage : QuavilorMessage
	{
//<memberdecl>
		private ReadOnlyCollection<byte> m_cipheringKey;
		private ReadOnlyCollection<byte> m_integrityKey;
		private IeTimestamp m_timestamp;
		private EnableInfo m_statusInfo;
		private Byte m_nasKsi;
		private EncryptionInfo_8bit m_integritySecurityAlgorithm;
		private EncryptionInfo_8bit m_cipheringSecurityAlgorithm;
//</memberdecl>

		protected new static Message IdentifyMessage( HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context )
		{
//<creator>
			return DecodedMessage.InternalCreateMessage( manager, data, typeof( QuavilorLnasSecurityInfoMessage ) );
//</creator>
		} // IdentifyMessage()
		
		protected new static Message CreateMessage( MessageIdentity identity, Frame data )
		{
//<constructor>
			return new QuavilorLnasSecurityInfoMessage( identity, data );
//</constructor>
		} // CreateMessage()

		protected QuavilorLnasSecurityInfoMessage( MessageIdentity identity, Frame data ) : base( identity, data )
		{
//<constructorbody>
//</constructorbody>
		} // QuavilorLnasSecurityInfo()

		/// <summary>
		/// Timestamp when this security information is received
		/// </summary>
//<element>
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public IeTimestamp Timestamp
		{
			get
			{
//<getter>
				return m_timestamp;
//</getter>
			}

			internal set
			{
//<setter>
				m_timestamp = value;
//</setter>
			}
		}
//</element>

		/// <summary>
		/// 0 : Disable, 1 : Enable
		/// </summary>
//<element>
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public EnableInfo StatusInfo
		{
			get
			{
//<getter>
				return m_statusInfo;
//</getter>
			}

			internal set
			{
//<setter>
				m_statusInfo = value;
//</setter>
			}
		}
//</element>

		/// <summary>
		/// NAS key set identifier.
		/// </summary>
//<element>
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public Byte NasKsi
		{
			get
			{
//<getter>
				return m_nasKsi;
//</getter>
			}

			internal set
			{
//<setter>
				m_nasKsi = value;
//</setter>
			}
		}
//</element>

		/// <summary>
		/// UE ciphering key
		/// </summary>
//<element>
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public ReadOnlyCollection<Byte> CipheringKey
		{
			get
			{
//<getter>
				if ( m_cipheringKey == null )
				{
					m_cipheringKey = new ReadOnlyCollection<byte>( new List<byte>() );
				} // if ( m_cipheringKey == null )
				
				return m_cipheringKey;
//</getter>
			}

			internal set
			{
//<setter>
				m_cipheringKey = value;
//</setter>
			}
		}
//</element>

		/// <summary>
		/// UE integrity key
		/// </summary>
//<element>
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public ReadOnlyCollection<Byte> IntegrityKey
		{
			get
			{
//<getter>
				if ( m_integrityKey == null )
				{
					m_integrityKey = new ReadOnlyCollection<byte>( new List<byte>() );
				} // if ( m_integrityKey == null )
				
				return m_integrityKey;
//</getter>
			}

			internal set
			{
//<setter>
				m_integrityKey = value;
//</setter>
			}
		}
//</element>

		/// <summary>
		/// type of integrity algorithm
		/// </summary>
//<element>
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public EncryptionInfo_8bit IntegritySecurityAlgorithm
		{
			get
			{
//<getter>
				return m_integritySecurityAlgorithm;
//</getter>
			}

			internal set
			{
//<setter>
				m_integritySecurityAlgorithm = value;
//</setter>
			}
		}
//</element>

		/// <summary>
		/// type of ciphering algorithm
		/// </summary>
//<element>
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public EncryptionInfo_8bit CipheringSecurityAlgorithm
		{
			get
			{
//<getter>
				return m_cipheringSecurityAlgorithm;
//</getter>
			}

			internal set
			{
//<setter>
				m_cipheringSecurityAlgorithm = value;
//</setter>
			}
		}
//</element>

		protected internal override void DecodeMessage( DataFrame frame, Cursor cursor, DecoderContext context )
		{
			base.DecodeMessage( frame, cursor, context );
			{
				IeTimestamp value = new IeTimestamp();
				value.Decode( frame, cursor, context );
				Timestamp = value;
			}
			StatusInfo = (EnableInfo)( DataBitConverter.ToUInt32BigEndian( frame.Data, cursor, 8 ) );
			NasKsi = ( DataBitConverter.ToByteBigEndian( frame.Data, cursor ) );
			
			{
			    var value = new List<byte>( 16 );
			    for ( int i = 0; i < 16; ++i )
			    {
			        value.Add( DataBitConverter.ToByteBigEndian( frame.Data, cursor ) );
			    }
			    CipheringKey = new ReadOnlyCollection<byte>( value );
			}
			
			{
			    var value = new List<byte>( 16 );
			    for ( int i = 0; i < 16; ++i )
			    {
			        value.Add( DataBitConverter.ToByteBigEndian( frame.Data, cursor ) );
			    }
			    IntegrityKey = new ReadOnlyCollection<byte>( value );
			}
			IntegritySecurityAlgorithm = (EncryptionInfo_8bit)( DataBitConverter.ToUInt32BigEndian( frame.Data, cursor, 8 ) );
			CipheringSecurityAlgorithm = (EncryptionInfo_8bit)( DataBitConverter.ToUInt32BigEndian( frame.Data, cursor, 8 ) );
		} // DecodeMessage()

	} // class QuavilorLnasSecurityInfoMessage

} // namespace NORRIRA.Decoder.Messages.Quavilor
