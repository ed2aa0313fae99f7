using System;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages;
using NORRIRA.Decoder.Messages.Cdma;
using System.Collections.ObjectModel;
using System.Collections.Generic;
using System.CodeDom.Compiler;
namespace NORRIRA.Decoder.Messages.Cdma
{
	/// <summary>
	/// Information Records Information Element. - Used to transmit explicit information related to a call. 
	/// </summary>
	public partial class IeInformationRecords
	{
		/// <summary>
		/// Information Records IEs - Used to transmit explicit information related to a call.
		/// </summary>
		public partial class TagTYPE_00011011
		{
			public partial class TagINCL_RESERVED_1
			{
				public byte RESERVED_1
				{
					get
					{
						return reserved1;
					}
					internal set
					{
						reserved1 = value;
					}
				}

				public void Decode(DataModel.DataFrame frame, DataModel.Cursor cursor, DecoderContext context)
				{
					RESERVED_1 = System.Convert.ToByte(DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2));
				}

			}

			[Serializable]
			[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
			public class TagRevA
			{
				byte m_STS_SUPPORTED;
				public byte STS_SUPPORTED
				{
					get
					{
						return m_STS_SUPPORTED;
					}
					internal set
					{
						m_STS_SUPPORTED = value;
					}
				}

				byte m_3X_CCH_SUPPORTED;
				public byte _3X_CCH_SUPPORTED
				{
					get
					{
						return m_3X_CCH_SUPPORTED;
					}
					internal set
					{
						m_3X_CCH_SUPPORTED = value;
					}
				}

				public void Decode(DataModel.DataFrame frame, DataModel.Cursor cursor, DecoderContext context)
				{
					STS_SUPPORTED = System.Convert.ToByte(DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
					_3X_CCH_SUPPORTED = System.Convert.ToByte(DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
				}

			}

		}

		/// <summary>
		/// Information Records IEs - Used to transmit explicit information related to a call.
		/// </summary>
		[Serializable]
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class TagTYPE_00011100
		{
			IeExtendedMultiplexOptionInformation m_ExtendedMultiplexOptionInformation;
			public IeExtendedMultiplexOptionInformation ExtendedMultiplexOptionInformation
			{
				get
				{
					return m_ExtendedMultiplexOptionInformation;
				}
				internal set
				{
					m_ExtendedMultiplexOptionInformation = value;
				}
			}

			public void Decode(DataModel.DataFrame frame, DataModel.Cursor cursor, DecoderContext context)
			{
				IeExtendedMultiplexOptionInformation by = new IeExtendedMultiplexOptionInformation();
				by.Decode(frame, cursor, context);
				ExtendedMultiplexOptionInformation = by;
			}

		}

		/// <summary>
		/// Information Records IEs - Used to transmit explicit information related to a call.
		/// </summary>
		[Serializable]
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class TagTYPE_00011101
		{
			public void Decode(DataModel.DataFrame frame, DataModel.Cursor cursor, DecoderContext context)
			{
			}

		}

		/// <summary>
		/// Information Records IEs - Used to transmit explicit information related to a call. 
		/// </summary>
		[Serializable]
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class TagTYPE_00011110
		{
			byte m_GEO_LOC;
			public byte GEO_LOC
			{
				get
				{
					return m_GEO_LOC;
				}
				internal set
				{
					m_GEO_LOC = value;
				}
			}

			byte m_RESERVED;
			public byte RESERVED
			{
				get
				{
					return m_RESERVED;
				}
				internal set
				{
					m_RESERVED = value;
				}
			}

			public void Decode(DataModel.DataFrame frame, DataModel.Cursor cursor, DecoderContext context)
			{
				GEO_LOC = System.Convert.ToByte(DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3));
				RESERVED = System.Convert.ToByte(DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5));
			}

		}

		/// <summary>
		/// Information Records IEs - Used to transmit explicit information related to a call.
		/// </summary>
		[Serializable]
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class TagTYPE_00011111
		{
			ReadOnlyCollection<byte> m_BAND_SUBCLASS_INFO_ARRAY;
			public ReadOnlyCollection<byte> BAND_SUBCLASS_INFO_ARRAY
			{
				get
				{
					if (m_BAND_SUBCLASS_INFO_ARRAY == null)
					    m_BAND_SUBCLASS_INFO_ARRAY = new ReadOnlyCollection<byte>(new List<byte>());
					return m_BAND_SUBCLASS_INFO_ARRAY;
				}
				internal set
				{
					m_BAND_SUBCLASS_INFO_ARRAY = value;
				}
			}

			public void Decode(DataModel.DataFrame frame, DataModel.Cursor cursor, DecoderContext context, byte RECORD_LEN)
			{
				int maxCount;
				if (RECORD_LEN > 256)
				    maxCount = 256;
				else
				    maxCount = RECORD_LEN;
				List<byte> items = new List<byte>(maxCount);
				for (int i = 0; i < 256 && i < RECORD_LEN; ++i)
				{
				    items.Add(DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor));
				}
				BAND_SUBCLASS_INFO_ARRAY = new ReadOnlyCollection<byte>(items);
			}

		}

		/// <summary>
		/// Information Records IEs - Used to transmit explicit information related to a call.
		/// </summary>
		[Serializable]
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class TagTYPE_00100000
		{
			[Serializable]
			[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
			public class TagINCL_NUM_INCL
			{
				[Serializable]
				[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
				public class TagINCL_DIGIT_MODE
				{
					byte m_NUMBER_TYPE;
					public byte NUMBER_TYPE
					{
						get
						{
							return m_NUMBER_TYPE;
						}
						internal set
						{
							m_NUMBER_TYPE = value;
						}
					}

					byte m_NUMBER_PLAN;
					public byte NUMBER_PLAN
					{
						get
						{
							return m_NUMBER_PLAN;
						}
						internal set
						{
							m_NUMBER_PLAN = value;
						}
					}

					public void Decode(DataModel.DataFrame frame, DataModel.Cursor cursor, DecoderContext context)
					{
						NUMBER_TYPE = System.Convert.ToByte(DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3));
						NUMBER_PLAN = System.Convert.ToByte(DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4));
					}

				}

				byte m_DIGIT_MODE;
				public byte DIGIT_MODE
				{
					get
					{
						return m_DIGIT_MODE;
					}
					internal set
					{
						m_DIGIT_MODE = value;
					}
				}

				IeInformationRecords.TagTYPE_00100000.TagINCL_NUM_INCL.TagINCL_DIGIT_MODE m_DIGIT_MODE_;
				public IeInformationRecords.TagTYPE_00100000.TagINCL_NUM_INCL.TagINCL_DIGIT_MODE OptionalINCL_DIGIT_MODE
				{
					get
					{
						return m_DIGIT_MODE_;
					}
					internal set
					{
						m_DIGIT_MODE_ = value;
					}
				}

				byte m_NUM_CHAR;
				public byte NUM_CHAR
				{
					get
					{
						return m_NUM_CHAR;
					}
					internal set
					{
						m_NUM_CHAR = value;
					}
				}

				IeCHARi m_CHARi;
				public IeCHARi CHARi
				{
					get
					{
						return m_CHARi;
					}
					internal set
					{
						m_CHARi = value;
					}
				}

				public void Decode(DataModel.DataFrame frame, DataModel.Cursor cursor, DecoderContext context)
				{
					DIGIT_MODE = System.Convert.ToByte(DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
					if (DIGIT_MODE == 1)
					{
						IeInformationRecords.TagTYPE_00100000.TagINCL_NUM_INCL.TagINCL_DIGIT_MODE by = new IeInformationRecords.TagTYPE_00100000.TagINCL_NUM_INCL.TagINCL_DIGIT_MODE();
						by.Decode(frame, cursor, context);
						OptionalINCL_DIGIT_MODE = by;
					}
					NUM_CHAR = DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
					IeCHARi by_ = new IeCHARi();
					by_.Decode(frame, cursor, context, DIGIT_MODE, NUM_CHAR);
					CHARi = by_;
				}

			}

			byte m_NUM_INCL;
			public byte NUM_INCL
			{
				get
				{
					return m_NUM_INCL;
				}
				internal set
				{
					m_NUM_INCL = value;
				}
			}

			IeInformationRecords.TagTYPE_00100000.TagINCL_NUM_INCL m_NUM_INCL_;
			public IeInformationRecords.TagTYPE_00100000.TagINCL_NUM_INCL OptionalINCL_NUM_INCL
			{
				get
				{
					return m_NUM_INCL_;
				}
				internal set
				{
					m_NUM_INCL_ = value;
				}
			}

			byte m_MS_ORIG_POS_LOC_IND;
			public byte MS_ORIG_POS_LOC_IND
			{
				get
				{
					return m_MS_ORIG_POS_LOC_IND;
				}
				internal set
				{
					m_MS_ORIG_POS_LOC_IND = value;
				}
			}

			public void Decode(DataModel.DataFrame frame, DataModel.Cursor cursor, DecoderContext context)
			{
				NUM_INCL = System.Convert.ToByte(DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
				if (NUM_INCL == 1)
				{
					IeInformationRecords.TagTYPE_00100000.TagINCL_NUM_INCL by = new IeInformationRecords.TagTYPE_00100000.TagINCL_NUM_INCL();
					by.Decode(frame, cursor, context);
					OptionalINCL_NUM_INCL = by;
				}
				MS_ORIG_POS_LOC_IND = System.Convert.ToByte(DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
			}

		}

		/// <summary>
		/// Information Records IEs - Used to transmit explicit information related to a call.
		/// </summary>
		[Serializable]
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class TagTYPE_00100001
		{
			IeHOOK_STATUS m_HOOK_STATUS;
			public IeHOOK_STATUS HOOK_STATUS
			{
				get
				{
					return m_HOOK_STATUS;
				}
				internal set
				{
					m_HOOK_STATUS = value;
				}
			}

			byte m_RESERVED;
			public byte RESERVED
			{
				get
				{
					return m_RESERVED;
				}
				internal set
				{
					m_RESERVED = value;
				}
			}

			public void Decode(DataModel.DataFrame frame, DataModel.Cursor cursor, DecoderContext context)
			{
				IeHOOK_STATUS by = new IeHOOK_STATUS();
				by.Decode(frame, cursor, context);
				HOOK_STATUS = by;
				RESERVED = System.Convert.ToByte(DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4));
			}

		}

		/// <summary>
		/// Information Records IEs - Used to transmit explicit information related to a call.
		/// </summary>
		[Serializable]
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class TagTYPE_00100010
		{
			ReadOnlyCollection<byte> m_QoS_ARRAY;
			public ReadOnlyCollection<byte> QoS_ARRAY
			{
				get
				{
					if (m_QoS_ARRAY == null)
					    m_QoS_ARRAY = new ReadOnlyCollection<byte>(new List<byte>());
					return m_QoS_ARRAY;
				}
				internal set
				{
					m_QoS_ARRAY = value;
				}
			}

			public void Decode(DataModel.DataFrame frame, DataModel.Cursor cursor, DecoderContext context, byte RECORD_LEN)
			{
				int maxCount;
				if (RECORD_LEN > 256)
				    maxCount = 256;
				else
				    maxCount = RECORD_LEN;
				List<byte> items = new List<byte>(maxCount);
				for (int i = 0; i < 256 && i < RECORD_LEN; ++i)
				{
				    items.Add(DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor));
				}
				QoS_ARRAY = new ReadOnlyCollection<byte>(items);
			}

		}

		/// <summary>
		/// Information Records IEs - Used to transmit explicit information related to a call.
		/// </summary>
		[Serializable]
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public partial class TagTYPE_00100011
		{
			IeSIG_ENCRYPT_SUP m_SIG_ENCRYPT_SUP;
			public IeSIG_ENCRYPT_SUP SIG_ENCRYPT_SUP
			{
				get
				{
					return m_SIG_ENCRYPT_SUP;
				}
				internal set
				{
					m_SIG_ENCRYPT_SUP = value;
				}
			}

			IeUI_ENCRYPT_SUP m_UI_ENCRYPT_SUP;
			public IeUI_ENCRYPT_SUP UI_ENCRYPT_SUP
			{
				get
				{
					return m_UI_ENCRYPT_SUP;
				}
				internal set
				{
					m_UI_ENCRYPT_SUP = value;
				}
			}

			public void Decode(DataModel.DataFrame frame, DataModel.Cursor cursor, DecoderContext context)
			{
				IeSIG_ENCRYPT_SUP by = new IeSIG_ENCRYPT_SUP();
				by.Decode(frame, cursor, context);
				SIG_ENCRYPT_SUP = by;
				IeUI_ENCRYPT_SUP by_ = new IeUI_ENCRYPT_SUP();
				by_.Decode(frame, cursor, context);
				UI_ENCRYPT_SUP = by_;
			}

		}
	}
}
