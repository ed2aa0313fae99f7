using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using NORRIRA.Core;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.Tup
{
	/// <summary>
	/// Channel Mode Report
	/// </summary>
	[MessageIdentification.ParentMessage(324, typeof(TupMessage))]
	[MessageIdentification.Message(MessageIdentity.SonyEricsson__TUP__TUP_CHANNEL_MODE_REPORT)]
	[Serializable]
	[DisplayName("Channel Mode Report")]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class TupChannelModeReport :TupMessage
	{
		
		/// <summary>
		/// Identifies messages of type TupChannelModeReport (returns resulting Message object if TupChannelModeReport was found, otherwise null).
		/// </summary>
		protected static NORRIRA.DataModel.Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			// Create new message of type TupChannelModeReport
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(TupChannelModeReport));
		}

		/// <summary>
		/// Main decode procedure for messages of type TupChannelModeReport (used internally).
		/// </summary>
		protected static NORRIRA.DataModel.Message CreateMessage(MessageIdentity identity, Frame data)
		{
			// Instantiate the message
			return new TupChannelModeReport(identity, data);
		}

		/// <summary>
		/// Constructor (used internally).
		/// </summary>
		protected TupChannelModeReport(MessageIdentity identity, Frame data)
			:base(identity, data)
		{
		}

		
		System.Collections.ObjectModel.ReadOnlyCollection<ContentsElement> m_contents;

		/// <summary>
		/// contents
		/// </summary>
		public System.Collections.ObjectModel.ReadOnlyCollection<ContentsElement> Contents
		{
			get
			{
				if ((m_contents == null))
				{
					m_contents = new System.Collections.ObjectModel.ReadOnlyCollection<ContentsElement>(new System.Collections.Generic.List<ContentsElement>());
				}

				return m_contents;
			}

			internal set
			{
				m_contents = value;
			}
		}
		
		/// <summary>
		/// Message decode procedure (used internally).
		/// </summary>
		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);

			System.Collections.Generic.List<ContentsElement> contents = new System.Collections.Generic.List<ContentsElement>(5);
		
			int contents_i = 0;
			while (contents_i < 5 && cursor.BitsLeft > 0)
			{
				ContentsElement _content = new ContentsElement();
				_content.Decode(frame, cursor, context);
				contents.Add(_content);
				contents_i++;
			}

			Contents = new System.Collections.ObjectModel.ReadOnlyCollection<ContentsElement>(contents);
		}
		
		/// <summary>
		/// ContentsElement
		/// </summary>
		[Serializable]
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class ContentsElement
		{
			private byte m_IEI;
			private TagCHANNEL_MODE_TYPE_1 m_CHANNEL_MODE_TYPE_1;
			private TagCHANNEL_MODE_TYPE_2 m_CHANNEL_MODE_TYPE_2;
			private TagCHANNEL_MODE_TYPE_3 m_CHANNEL_MODE_TYPE_3;
			private TagCHANNEL_MODE_TYPE_4 m_CHANNEL_MODE_TYPE_4;
			private TagCHANNEL_MODE_TYPE_5 m_CHANNEL_MODE_TYPE_5;

			/// <summary>
			/// IEI
			/// </summary>
			public byte IEI
			{
				get
				{
					return m_IEI;
				}

				internal set
				{
					m_IEI = value;
				}
			}

			/// <summary>
			/// CHANNEL_MODE_TYPE_1 (optional)
			/// </summary>
			public TagCHANNEL_MODE_TYPE_1 OptionalCHANNEL_MODE_TYPE_1
			{
				get
				{
					return m_CHANNEL_MODE_TYPE_1;
				}

				internal set
				{
					m_CHANNEL_MODE_TYPE_1 = value;
				}
			}

			/// <summary>
			/// CHANNEL_MODE_TYPE_2 (optional)
			/// </summary>
			public TagCHANNEL_MODE_TYPE_2 OptionalCHANNEL_MODE_TYPE_2
			{
				get
				{
					return m_CHANNEL_MODE_TYPE_2;
				}

				internal set
				{
					m_CHANNEL_MODE_TYPE_2 = value;
				}
			}

			/// <summary>
			/// CHANNEL_MODE_TYPE_3 (optional)
			/// </summary>
			public TagCHANNEL_MODE_TYPE_3 OptionalCHANNEL_MODE_TYPE_3
			{
				get
				{
					return m_CHANNEL_MODE_TYPE_3;
				}

				internal set
				{
					m_CHANNEL_MODE_TYPE_3 = value;
				}
			}

			/// <summary>
			/// CHANNEL_MODE_TYPE_4 (optional)
			/// </summary>
			public TagCHANNEL_MODE_TYPE_4 OptionalCHANNEL_MODE_TYPE_4
			{
				get
				{
					return m_CHANNEL_MODE_TYPE_4;
				}

				internal set
				{
					m_CHANNEL_MODE_TYPE_4 = value;
				}
			}

			/// <summary>
			/// CHANNEL_MODE_TYPE_5 (optional)
			/// </summary>
			public TagCHANNEL_MODE_TYPE_5 OptionalCHANNEL_MODE_TYPE_5
			{
				get
				{
					return m_CHANNEL_MODE_TYPE_5;
				}

				internal set
				{
					m_CHANNEL_MODE_TYPE_5 = value;
				}
			}
			
			/// <summary>
			/// Message decode procedure (used internally).
			/// </summary>
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				IEI = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			
				switch (IEI)
				{
					case 0x1:
					{
						TagCHANNEL_MODE_TYPE_1 _CHANNEL_MODE_TYPE_1 = new TagCHANNEL_MODE_TYPE_1();
						_CHANNEL_MODE_TYPE_1.Decode(frame, cursor, context);
						OptionalCHANNEL_MODE_TYPE_1 = _CHANNEL_MODE_TYPE_1;
						break;
					}
					case 0x2:
					{
						TagCHANNEL_MODE_TYPE_2 _CHANNEL_MODE_TYPE_2 = new TagCHANNEL_MODE_TYPE_2();
						_CHANNEL_MODE_TYPE_2.Decode(frame, cursor, context);
						OptionalCHANNEL_MODE_TYPE_2 = _CHANNEL_MODE_TYPE_2;
						break;
					}
					case 0x3:
					{
						TagCHANNEL_MODE_TYPE_3 _CHANNEL_MODE_TYPE_3 = new TagCHANNEL_MODE_TYPE_3();
						_CHANNEL_MODE_TYPE_3.Decode(frame, cursor, context);
						OptionalCHANNEL_MODE_TYPE_3 = _CHANNEL_MODE_TYPE_3;
						break;
					}
					case 0x4:
					{
						TagCHANNEL_MODE_TYPE_4 _CHANNEL_MODE_TYPE_4 = new TagCHANNEL_MODE_TYPE_4();
						_CHANNEL_MODE_TYPE_4.Decode(frame, cursor, context);
						OptionalCHANNEL_MODE_TYPE_4 = _CHANNEL_MODE_TYPE_4;
						break;
					}
					case 0x5:
					{
						TagCHANNEL_MODE_TYPE_5 _CHANNEL_MODE_TYPE_5 = new TagCHANNEL_MODE_TYPE_5();
						_CHANNEL_MODE_TYPE_5.Decode(frame, cursor, context);
						OptionalCHANNEL_MODE_TYPE_5 = _CHANNEL_MODE_TYPE_5;
						break;
					}
				}
			}
			
			/// <summary>
			/// TagCHANNEL_MODE_TYPE_1
			/// </summary>
			[Serializable]
			[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
			public class TagCHANNEL_MODE_TYPE_1
			{
				private IeTupChannelModeReport_Type_1_Data m_IeTupChannelModeReport_Type_1_Data;

				/// <summary>
				/// FullRate
				/// </summary>
				public IeTupChannelModeReport_Type_1_Data fullRate
				{
					get
					{
						return m_IeTupChannelModeReport_Type_1_Data;
					}

					internal set
					{
						m_IeTupChannelModeReport_Type_1_Data = value;
					}
				}
			
				/// <summary>
				/// Message decode procedure (used internally).
				/// </summary>
				public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
				{
					IeTupChannelModeReport_Type_1_Data _IeTupChannelModeReport_Type_1_Data = new IeTupChannelModeReport_Type_1_Data();
					_IeTupChannelModeReport_Type_1_Data.Decode(frame, cursor, context);
					fullRate = _IeTupChannelModeReport_Type_1_Data;
				}
			}

			/// <summary>
			/// TagCHANNEL_MODE_TYPE_2
			/// </summary>
			[Serializable]
			[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
			public class TagCHANNEL_MODE_TYPE_2
			{
				private IeTupChannelModeReport_Type_2_Data m_IeTupChannelModeReport_Type_2_Data;

				/// <summary>
				/// HalfRate
				/// </summary>
				public IeTupChannelModeReport_Type_2_Data halfRate
				{
					get
					{
						return m_IeTupChannelModeReport_Type_2_Data;
					}

					internal set
					{
						m_IeTupChannelModeReport_Type_2_Data = value;
					}
				}
			
				/// <summary>
				/// Message decode procedure (used internally).
				/// </summary>
				public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
				{
					IeTupChannelModeReport_Type_2_Data _IeTupChannelModeReport_Type_2_Data = new IeTupChannelModeReport_Type_2_Data();
					_IeTupChannelModeReport_Type_2_Data.Decode(frame, cursor, context);
					halfRate = _IeTupChannelModeReport_Type_2_Data;
				}
			}

			/// <summary>
			/// TagCHANNEL_MODE_TYPE_3
			/// </summary>
			[Serializable]
			[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
			public class TagCHANNEL_MODE_TYPE_3
			{
				private IeTupChannelModeReport_Type_3_Data m_IeTupChannelModeReport_Type_3_Data;

				/// <summary>
				/// amrActivSetDl
				/// </summary>
				public IeTupChannelModeReport_Type_3_Data amrActivSetDl
				{
					get
					{
						return m_IeTupChannelModeReport_Type_3_Data;
					}

					internal set
					{
						m_IeTupChannelModeReport_Type_3_Data = value;
					}
				}
			
				/// <summary>
				/// Message decode procedure (used internally).
				/// </summary>
				public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
				{
					IeTupChannelModeReport_Type_3_Data _IeTupChannelModeReport_Type_3_Data = new IeTupChannelModeReport_Type_3_Data();
					_IeTupChannelModeReport_Type_3_Data.Decode(frame, cursor, context);
					amrActivSetDl = _IeTupChannelModeReport_Type_3_Data;
				}
			}

			/// <summary>
			/// TagCHANNEL_MODE_TYPE_4
			/// </summary>
			[Serializable]
			[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
			public class TagCHANNEL_MODE_TYPE_4
			{
				private IeTupChannelModeReport_Type_4_Data m_IeTupChannelModeReport_Type_4_Data;

				/// <summary>
				/// amrActivSetUl
				/// </summary>
				public IeTupChannelModeReport_Type_4_Data amrActivSetUl
				{
					get
					{
						return m_IeTupChannelModeReport_Type_4_Data;
					}

					internal set
					{
						m_IeTupChannelModeReport_Type_4_Data = value;
					}
				}
			
				/// <summary>
				/// Message decode procedure (used internally).
				/// </summary>
				public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
				{
					IeTupChannelModeReport_Type_4_Data _IeTupChannelModeReport_Type_4_Data = new IeTupChannelModeReport_Type_4_Data();
					_IeTupChannelModeReport_Type_4_Data.Decode(frame, cursor, context);
					amrActivSetUl = _IeTupChannelModeReport_Type_4_Data;
				}
			}

			/// <summary>
			/// TagCHANNEL_MODE_TYPE_5
			/// </summary>
			[Serializable]
			[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
			public class TagCHANNEL_MODE_TYPE_5
			{
				private IeTupChannelModeReport_Type_5_Data m_IeTupChannelModeReport_Type_5_Data;

				/// <summary>
				/// amrDlLimitData
				/// </summary>
				public IeTupChannelModeReport_Type_5_Data amrDlLimitData
				{
					get
					{
						return m_IeTupChannelModeReport_Type_5_Data;
					}

					internal set
					{
						m_IeTupChannelModeReport_Type_5_Data = value;
					}
				}
			
				/// <summary>
				/// Message decode procedure (used internally).
				/// </summary>
				public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
				{
					IeTupChannelModeReport_Type_5_Data _IeTupChannelModeReport_Type_5_Data = new IeTupChannelModeReport_Type_5_Data();
					_IeTupChannelModeReport_Type_5_Data.Decode(frame, cursor, context);
					amrDlLimitData = _IeTupChannelModeReport_Type_5_Data;
				}
			}

		}

	}

	/// <summary>
	/// Data Protocol Report RLP DL
	/// </summary>
	[MessageIdentification.ParentMessage(317, typeof(TupMessage))]
	[MessageIdentification.Message(MessageIdentity.SonyEricsson__TUP__TUP_DATA_PROTOCOL_REPORT_RLP_DL)]
	[MessageIdentification.MessagePath("Debug;Sony Ericsson;TUP")]
	[Serializable]
	[DisplayName("Data Protocol Report RLP DL")]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class TupDataProtocolReportRlpDl :TupMessage
	{
		
		/// <summary>
		/// This message is internal decoder signaling; it is not a valid NORRIRA log message
		/// </summary>
		public override bool Internal
		{
			get
			{
				return true;
			}
		}

		/// <summary>
		/// Identifies messages of type TupDataProtocolReportRlpDl (returns resulting Message object if TupDataProtocolReportRlpDl was found, otherwise null).
		/// </summary>
		protected static NORRIRA.DataModel.Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			// Create new message of type TupDataProtocolReportRlpDl
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(TupDataProtocolReportRlpDl));
		}

		/// <summary>
		/// Main decode procedure for messages of type TupDataProtocolReportRlpDl (used internally).
		/// </summary>
		protected static NORRIRA.DataModel.Message CreateMessage(MessageIdentity identity, Frame data)
		{
			// Instantiate the message
			return new TupDataProtocolReportRlpDl(identity, data);
		}

		/// <summary>
		/// Constructor (used internally).
		/// </summary>
		protected TupDataProtocolReportRlpDl(MessageIdentity identity, Frame data)
			:base(identity, data)
		{
		}

		
		IeTupDataProtocolReport m_data;

		/// <summary>
		/// data
		/// </summary>
		public IeTupDataProtocolReport data
		{
			get
			{
				return m_data;
			}

			internal set
			{
				m_data = value;
			}
		}
		
		/// <summary>
		/// Message decode procedure (used internally).
		/// </summary>
		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);

			IeTupDataProtocolReport _data = new IeTupDataProtocolReport();
			_data.Decode(frame, cursor, context);; 
			data = _data;
		}
		
	}

	/// <summary>
	/// IeFrameQualityMode
	/// </summary>
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeFrameQualityMode
	{
		private byte m_Length;
		private byte m_Mode;

		/// <summary>
		/// Length
		/// </summary>
		public byte Length
		{
			get
			{
				return m_Length;
			}

			internal set
			{
				m_Length = value;
			}
		}

		/// <summary>
		/// Mode
		/// </summary>
		public byte Mode
		{
			get
			{
				return m_Mode;
			}

			internal set
			{
				m_Mode = value;
			}
		}
		
		/// <summary>
		/// Message decode procedure (used internally).
		/// </summary>
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			Length = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			Mode = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
		}
		
	}

	/// <summary>
	/// IeFrameQualityFullModeSettings
	/// </summary>
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeFrameQualityFullModeSettings
	{
		private byte m_Length;
		private System.Collections.ObjectModel.ReadOnlyCollection<byte> m_blockTypes;

		/// <summary>
		/// Length
		/// </summary>
		public byte Length
		{
			get
			{
				return m_Length;
			}

			internal set
			{
				m_Length = value;
			}
		}

		/// <summary>
		/// blockTypes
		/// </summary>
		public System.Collections.ObjectModel.ReadOnlyCollection<byte> BlockTypes
		{
			get
			{
				if ((m_blockTypes == null))
				{
					m_blockTypes = new System.Collections.ObjectModel.ReadOnlyCollection<byte>(new System.Collections.Generic.List<byte>());
				}

				return m_blockTypes;
			}

			internal set
			{
				m_blockTypes = value;
			}
		}
		
		/// <summary>
		/// Message decode procedure (used internally).
		/// </summary>
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			Length = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

			System.Collections.Generic.List<byte> blockTypes = new System.Collections.Generic.List<byte>(10);
		
			for (int blockTypes_i = 0; blockTypes_i < 10; blockTypes_i++)
			{
				blockTypes.Add(DataBitConverter.ToByteBigEndian(frame.Data, cursor));
			}

			BlockTypes = new System.Collections.ObjectModel.ReadOnlyCollection<byte>(blockTypes);
		}
		
	}
}
