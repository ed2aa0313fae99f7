namespace NORRIRA.Decoder.Messages.Qualcomm
{

	using System;
	using System.CodeDom.Compiler;
	using System.Collections.Generic;
	using System.Collections.ObjectModel;
	using System.ComponentModel;

	using NORRIRA.Decoder.Framework;
	using NORRIRA.Decoder.Framework.MessageIdentification;
	using NORRIRA.IdentityRepository;
	using NORRIRA.DataModel;
	using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;



	/// <summary>
	/// Class <c>QualcommHsupaEulCipheringLogPacket</c> representing message HSUPA Ciphering Log Packet
	/// </summary>
	[ParentMessageAttribute(17168, typeof(QualcommWcdmaLogrecordMessage))]
	[DisplayName("HSUPA Ciphering Log Packet")]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)"), MessageAttribute(MessageIdentity.QualcommHsupaEulCipheringLogPacketVal)]
	[Serializable()]
	public class QualcommHsupaEulCipheringLogPacket : QualcommWcdmaLogrecordMessage
	{
		private ReadOnlyCollection<CipherArrayElement> m_cipherArray;


		protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(QualcommHsupaEulCipheringLogPacket));
		}

		protected static Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new QualcommHsupaEulCipheringLogPacket(identity, data);
		}

		protected QualcommHsupaEulCipheringLogPacket(MessageIdentity identity, Frame data) : base(identity, data)
		{
		}

		/// <summary>
		/// Property for example attribute Num_Sampl
		/// </summary>
		private byte m_numSampl;
		public byte Num_Sampl
		{
			get
			{
				return m_numSampl;
			}
			internal set
			{
				m_numSampl = value;
			}
		}

		/// <summary>
		/// Property for example attribute TTI
		/// </summary>
		private byte m_tti;
		public byte TTI
		{
			get
			{
				return m_tti;
			}
			internal set
			{
				m_tti = value;
			}
		}

		/// <summary>
		/// Property for example attribute Start_Fn
		/// </summary>
		private ushort m_startFn;
		public ushort Start_Fn
		{
			get
			{
				return m_startFn;
			}
			internal set
			{
				m_startFn = value;
			}
		}

		/// <summary>
		/// Property for Cipher Array
		/// </summary>
		public ReadOnlyCollection<CipherArrayElement> CipherArray
		{
			get
			{
				if (m_cipherArray == null)
				{
					m_cipherArray = new ReadOnlyCollection<CipherArrayElement>(new List<CipherArrayElement>());
				}
				return m_cipherArray;
			}
			internal set
			{
				m_cipherArray = value;
			}
		}

		/// <summary>
		/// Customized implementation for decoding the QualcommHsupaEulCipheringLogPacket message
		/// </summary>
		/// <param name="frame">A data buffer</param>
		/// <param name="cursor">The current position in the frame</param>
		/// <param name="context">The context for the decode process</param>
		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);

			uint temp = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 16);
			byte[] tempData = new byte[2];
			tempData[0] = (byte)((temp >> 8) & 0xFF);
			tempData[1] = (byte)(temp & 0xFF);
			Cursor tempCursor = new Cursor<byte>(16, true);

			Num_Sampl = (byte)DataBitConverter.ToUInt32BigEndian(tempData, tempCursor, 3);
			TTI = (byte)DataBitConverter.ToUInt32BigEndian(tempData, tempCursor, 1);
			Start_Fn = (ushort)DataBitConverter.ToUInt32BigEndian(tempData, tempCursor, 12);

			List<CipherArrayElement> cipherArrayTemp = new List<CipherArrayElement>(Math.Min(8, (int)Num_Sampl));
			for (int i = 0; i < 8 && i < Num_Sampl; i++)
			{
				CipherArrayElement item = new CipherArrayElement();
				item.Decode(frame, cursor, context);
				cipherArrayTemp.Add(item);
			}
			CipherArray = new ReadOnlyCollection<CipherArrayElement>(cipherArrayTemp);
		}

		/// <summary>
		/// Class <c>CipherArrayElement</c> representing message element CipherArray's element CipherArrayElement
		/// </summary>
		[GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable()]
		public class CipherArrayElement
		{
			/// <summary>
			/// Property for example attribute ON_OFF
			/// </summary>
			private byte m_onOff;
			public byte ON_OFF
			{
				get
				{
					return m_onOff;
				}
				internal set
				{
					m_onOff = value;
				}
			}

			/// <summary>
			/// Property for example attribute MODE
			/// </summary>
			private byte m_mode;
			public byte MODE
			{
				get
				{
					return m_mode;
				}
				internal set
				{
					m_mode = value;
				}
			}

			/// <summary>
			/// Property for example attribute HDR_SIZE
			/// </summary>
			private byte m_hdrSize;
			public byte HDR_SIZE
			{
				get
				{
					return m_hdrSize;
				}
				internal set
				{
					m_hdrSize = value;
				}
			}

			/// <summary>
			/// Property for example attribute BLK_SIZE
			/// </summary>
			private ushort m_blkSize;
			public ushort BLK_SIZE
			{
				get
				{
					return m_blkSize;
				}
				internal set
				{
					m_blkSize = value;
				}
			}

			/// <summary>
			/// Property for optional attribute CIPHER_ON
			/// </summary>
			private TagCIPHER_ON m_cipherOn;
			public TagCIPHER_ON OptionalCIPHER_ON
			{
				get
				{
					return m_cipherOn;
				}
				internal set
				{
					m_cipherOn = value;
				}
			}

			/// <summary>
			/// Decodes a frame of data into values for this message element
			/// </summary>
			/// <param name="frame">a data buffer</param>
			/// <param name="cursor">a cursor for the current position in the buffer</param>
			/// <param name="context">the context for the decode process</param>
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				ON_OFF = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
				MODE = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
				HDR_SIZE = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5);
				BLK_SIZE = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
				if (ON_OFF == 1)
				{
					TagCIPHER_ON value = new TagCIPHER_ON();
					value.Decode(frame, cursor, context);
					OptionalCIPHER_ON = value;
				}
			}

			/// <summary>
			/// Class <c>TagCIPHER_ON</c> representing message element CipherArray's element CipherArrayElement's TagCIPHER_ON
			/// </summary>
			[GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable()]
			public class TagCIPHER_ON
			{
				/// <summary>
				/// Property for example attribute CK_INDEX
				/// </summary>
				private byte m_ckIndex;
				public byte CK_INDEX
				{
					get
					{
						return m_ckIndex;
					}
					internal set
					{
						m_ckIndex = value;
					}
				}

				/// <summary>
				/// Property for example attribute OFFSET
				/// </summary>
				private byte m_offset;
				public byte OFFSET
				{
					get
					{
						return m_offset;
					}
					internal set
					{
						m_offset = value;
					}
				}

				/// <summary>
				/// Property for example attribute BEARER
				/// </summary>
				private byte m_bearer;
				public byte BEARER
				{
					get
					{
						return m_bearer;
					}
					internal set
					{
						m_bearer = value;
					}
				}

				/// <summary>
				/// Property for example attribute DIRECTION
				/// </summary>
				private byte m_direction;
				public byte DIRECTION
				{
					get
					{
						return m_direction;
					}
					internal set
					{
						m_direction = value;
					}
				}

				/// <summary>
				/// Property for example attribute LENGTH
				/// </summary>
				private ushort m_length;
				public ushort LENGTH
				{
					get
					{
						return m_length;
					}
					internal set
					{
						m_length = value;
					}
				}

				/// <summary>
				/// Property for example attribute COUNT
				/// </summary>
				private uint m_count;
				public uint COUNT
				{
					get
					{
						return m_count;
					}
					internal set
					{
						m_count = value;
					}
				}

				/// <summary>
				/// Decodes a frame of data into values for this message element
				/// </summary>
				/// <param name="frame">a data buffer</param>
				/// <param name="cursor">a cursor for the current position in the buffer</param>
				/// <param name="context">the context for the decode process</param>
				public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
				{
					CK_INDEX = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
					if (CK_INDEX > 5)
					{
						context.AddRangeFaultWarning("CK_INDEX", CK_INDEX, " is above the maximum allowed value of 5.", cursor.BitPosition - 3, cursor.BitPosition - 1);
					}

					OFFSET = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5);
					if (OFFSET > 31)
					{
						context.AddRangeFaultWarning("OFFSET", OFFSET, " is above the maximum allowed value of 31.", cursor.BitPosition - 5, cursor.BitPosition - 1);
					}

					cursor.Move(2);

					BEARER = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5);
					if (BEARER > 31)
					{
						context.AddRangeFaultWarning("BEARER", BEARER, " is above the maximum allowed value of 31.", cursor.BitPosition - 5, cursor.BitPosition - 1);
					}

					DIRECTION = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
					LENGTH = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
					COUNT = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
				}
			}
		}
	}
}
