using System;
using System.Text;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.CodeDom.Compiler;
using System.ComponentModel;

using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;

namespace NORRIRA.Decoder.Messages.Tup
{
	/// <summary>
	/// Norrira-Ultimate full description: DebugM
	/// </summary>
	[Serializable]
	[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	[MessagePath("Debug;Sony Ericsson;TUP")]
	[Message(MessageIdentity.Tup_Id)]
	[ParentMessage(511, typeof(TupMessage))]
	[DisplayName("Additional Text Information")]
	public class TupAdditionalTextInformation : TupMessage
	{		
		
		// Fields
		private ReadOnlyCollection<DebugInfoElement> m_debugInfo;

		// Construction
		protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(TupAdditionalTextInformation));
		}
			
		protected static new Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new TupAdditionalTextInformation(identity, data);
		}


		protected TupAdditionalTextInformation(MessageIdentity identity, Frame data)
			: base(identity, data)
		{
		}
			
		// Accessors
		
		public override bool Internal { get { return true; } }		
		
		public ReadOnlyCollection<DebugInfoElement> DebugInfo
		{
			get
			{
				if ( this.m_debugInfo == null )
				{
					m_debugInfo = new ReadOnlyCollection<DebugInfoElement>(new List<DebugInfoElement>());
				}
				
				return this.m_debugInfo; 
			}
			
			internal set
			{
				this.m_debugInfo = value;
			}
		}
		
	
		
		// Methods
		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
			
			List<DebugInfoElement> debugInfoList = new List<DebugInfoElement>(10);
			for ( int index = 0;  index < 10; index ++ )
			{
				if ( !( cursor.BitsLeft > 0 ) ) break;
				
				DebugInfoElement debugInfoElement = new DebugInfoElement();
				debugInfoElement.Decode(frame, cursor, context);
				debugInfoList.Add(debugInfoElement);
			}
			
			DebugInfo = new ReadOnlyCollection<DebugInfoElement>(debugInfoList);
		}
		
		// Members types
		[Serializable]
		[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
		public class DebugInfoElement
		{
			// Fields
			private Byte m_debugDataType;
			private TagDBG_HEAD m_OptionalDBG_HEAD;
			private TagDBG_DETAIL m_OptionalDBG_DETAIL;
			private TagPROCESS m_OptionalPROCESS;
			private TagAVR_SW m_OptionalAVR_SW;
			private TagAVR_DUMP m_OptionalAVR_DUMP;
			private TagAVR_TICK m_OptionalAVR_TICK;
			private TagAVR_POOL m_OptionalAVR_POOL;
			private TagUNKNOWN m_OptionalUNKNOWN;
			
			// Construction
			public DebugInfoElement() {}
			
			// Accessors
			/// <summary>
			///<para>Norrira-Ultimate full description: Debug data type</para>
			///<para>Possible values:
			///<br> 1 = DBG_HEAD
			///<br> 2 = DBG_DETAIL
			///<br> 3 = PROCESS
			///<br> 16 = AVR_SW
			///<br> 17 = AVR_DUMP
			///<br> 18 = AVR_TICK
			///<br> 19 = AVR_POOL
			///</para>
			///</summary>
			public Byte DebugDataType
			{ 
				get
				{
					return this.m_debugDataType; 
				}
				
				internal set
				{
					this.m_debugDataType = value;
				}
			}
			public TagDBG_HEAD OptionalDBG_HEAD
			{ 
				get
				{
					return this.m_OptionalDBG_HEAD; 
				}
				
				internal set
				{
					this.m_OptionalDBG_HEAD = value;
				}
			}
			public TagDBG_DETAIL OptionalDBG_DETAIL
			{ 
				get
				{
					return this.m_OptionalDBG_DETAIL; 
				}
				
				internal set
				{
					this.m_OptionalDBG_DETAIL = value;
				}
			}
			public TagPROCESS OptionalPROCESS
			{ 
				get
				{
					return this.m_OptionalPROCESS; 
				}
				
				internal set
				{
					this.m_OptionalPROCESS = value;
				}
			}
			public TagAVR_SW OptionalAVR_SW
			{ 
				get
				{
					return this.m_OptionalAVR_SW; 
				}
				
				internal set
				{
					this.m_OptionalAVR_SW = value;
				}
			}
			public TagAVR_DUMP OptionalAVR_DUMP
			{ 
				get
				{
					return this.m_OptionalAVR_DUMP; 
				}
				
				internal set
				{
					this.m_OptionalAVR_DUMP = value;
				}
			}
			public TagAVR_TICK OptionalAVR_TICK
			{ 
				get
				{
					return this.m_OptionalAVR_TICK; 
				}
				
				internal set
				{
					this.m_OptionalAVR_TICK = value;
				}
			}
			public TagAVR_POOL OptionalAVR_POOL
			{ 
				get
				{
					return this.m_OptionalAVR_POOL; 
				}
				
				internal set
				{
					this.m_OptionalAVR_POOL = value; 
				}
			}
			public TagUNKNOWN OptionalUNKNOWN
			{ 
				get
				{
					return this.m_OptionalUNKNOWN; 
				}
				
				internal set
				{
					this.m_OptionalUNKNOWN = value;
				}
			}
			
			// Methods
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				this.DebugDataType = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
				switch (DebugDataType)
				{
				case 1:
					TagDBG_HEAD tagDBG_HEAD = new TagDBG_HEAD();
					tagDBG_HEAD.Decode(frame, cursor, context);
					OptionalDBG_HEAD = tagDBG_HEAD;
					break;
				case 2:
					TagDBG_DETAIL tagDBG_DETAIL = new TagDBG_DETAIL();
					tagDBG_DETAIL.Decode(frame, cursor, context);
					OptionalDBG_DETAIL = tagDBG_DETAIL;
					break;
				case 3:
					TagPROCESS tagPROCESS = new TagPROCESS();
					tagPROCESS.Decode(frame, cursor, context);
					OptionalPROCESS = tagPROCESS;
					break;
				case 16:
					TagAVR_SW tagAVR_SW = new TagAVR_SW();
					tagAVR_SW.Decode(frame, cursor, context);
					OptionalAVR_SW = tagAVR_SW;
					break;
				case 17:
					TagAVR_DUMP tagAVR_DUMP = new TagAVR_DUMP();
					tagAVR_DUMP.Decode(frame, cursor, context);
					OptionalAVR_DUMP = tagAVR_DUMP;
					break;
				case 18:
					TagAVR_TICK tagAVR_TICK = new TagAVR_TICK();
					tagAVR_TICK.Decode(frame, cursor, context);
					OptionalAVR_TICK = tagAVR_TICK;
					break;
				case 19:
					TagAVR_POOL tagAVR_POOL = new TagAVR_POOL();
					tagAVR_POOL.Decode(frame, cursor, context);
					OptionalAVR_POOL = tagAVR_POOL;
					break;
				default:
					TagUNKNOWN tagUNKNOWN = new TagUNKNOWN();
					tagUNKNOWN.Decode(frame, cursor, context);
					OptionalUNKNOWN = tagUNKNOWN;
					break;
				}
			}
			
			// Members types
			[Serializable]
			[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
			public class TagDBG_HEAD
			{
				// Fields
				private IeTupLength1_3 m_tupLength;
				private IeGsmDebugDataString m_debugData;
				
				// Construction
				public TagDBG_HEAD()
				{
				}
				
				// Accessors
				public IeTupLength1_3 TupLength
				{ 
					get
					{
						return this.m_tupLength; 
					}
					
					internal set
					{
						this.m_tupLength = value;
					}
				}
				
				/// <summary>
				///<para>Norrira-Ultimate full description: GSM debug data.
				///<br> Length: The length is a variable length which may be represented in 1 or 3 octets. If the leftmost (most significant) bit is 0, it is represented in 1 octet. Otherwise it is represented in 3 octets, and the leftmost (most significant) bit in the first octet, equal to 1, doesn?t belong to the length sub-field.
				///</para>
				///</summary>
				public IeGsmDebugDataString debugData
				{ 
					get
					{
						return this.m_debugData; 
					}
					
					internal set
					{
						this.m_debugData = value;
					}
				}
				
				
				// Methods
				public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
				{
					IeTupLength1_3 tupLength = new IeTupLength1_3();
					tupLength.Decode(frame, cursor, context);

					TupLength = tupLength;
					
					IeGsmDebugDataString debugData = new IeGsmDebugDataString();
					debugData.Decode(frame, cursor, context, (byte)TupLength.Length);

					this.debugData = debugData;
				}
			}
			[Serializable]
			[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
			public class TagDBG_DETAIL
			{
				// Fields
				private IeTupLength1_3 m_tupLength;
				private IeGsmDebugDataString m_debugData;
				
				// Construction
				public TagDBG_DETAIL()
				{
				}
				
				// Accessors
				public IeTupLength1_3 TupLength
				{ 
					get
					{
						return this.m_tupLength; 
					}
					
					internal set
					{
						this.m_tupLength = value; 
					}
				}
				
				/// <summary>
				///<para>Norrira-Ultimate full description: GSM debug data.
				///<br> Length: The length is a variable length which may be represented in 1 or 3 octets. If the leftmost (most significant) bit is 0, it is represented in 1 octet. Otherwise it is represented in 3 octets, and the leftmost (most significant) bit in the first octet, equal to 1, doesn?t belong to the length sub-field.
				///</para>
				///</summary>
				public IeGsmDebugDataString debugData
				{ 
					get
					{
						return this.m_debugData; 
					}
					
					internal set
					{
						this.m_debugData = value; 
					}
				}
				
				
				// Methods
				public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
				{
					IeTupLength1_3 tupLength = new IeTupLength1_3();
					tupLength.Decode(frame, cursor, context);

					TupLength = tupLength;
					
					IeGsmDebugDataString debugData = new IeGsmDebugDataString();
					debugData.Decode(frame, cursor, context, (byte)TupLength.Length);

					this.debugData = debugData;
				}
			}
			[Serializable]
			[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
			public class TagPROCESS
			{
				// Fields
				private IeTupLength1_3 m_tupLength;
				private Byte m_processNo;
				
				// Accessors
				public IeTupLength1_3 TupLength
				{ 
					get
					{
						return this.m_tupLength; 
					}
					
					internal set
					{
						this.m_tupLength = value;
					}
				}
				
				/// <summary>
				///<para>Norrira-Ultimate full description: Process No.
				///<br> Coded as a binary value and encoded as a LSB.
				///</para>
				///</summary>
				public Byte ProcessNo
				{ 
					get
					{
						return this.m_processNo; 
					}
					
					internal set
					{
						this.m_processNo = value;
					}
				}
				
				// Methods
				public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
				{
					IeTupLength1_3 tupLength = new IeTupLength1_3();
					tupLength.Decode(frame, cursor, context);

					TupLength = tupLength;
					ProcessNo = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
				}
			}
			[Serializable]
			[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
			public class TagAVR_SW
			{
				// Fields
				private IeTupLength1_3 m_tupLength;
				private IeAsciiString_8bit m_swVersion;
				
				// Accessors
				public IeTupLength1_3 TupLength
				{ 
					get
					{
						return this.m_tupLength; 
					}
					
					internal set
					{
						this.m_tupLength = value;
					}
				}
				
				/// <summary>
				///<para>Norrira-Ultimate full description: SW version string.</para>
				///</summary>
				public IeAsciiString_8bit swVersion
				{ 
					get
					{
						return this.m_swVersion; 
					}
					
					internal set
					{
						this.m_swVersion = value; 
					}
				}
				
				// Methods
				public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
				{
					IeTupLength1_3 tupLength = new IeTupLength1_3();
					tupLength.Decode(frame, cursor, context);

					TupLength = tupLength;
					
					IeAsciiString_8bit swVersion = new IeAsciiString_8bit();
					swVersion.Decode(frame, cursor, context, (ushort)(byte)TupLength.Length);

					this.swVersion = swVersion;
				}
			}
			[Serializable]
			[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
			public class TagAVR_DUMP
			{
				// Fields
				private IeTupLength1_3 m_tupLength;
				private IeAvrCrashDumpInformation m_dumpInfo;
				
				// Construction
				public TagAVR_DUMP()
				{
				}
				
				// Accessors
				public IeTupLength1_3 TupLength
				{ 
					get
					{
						return this.m_tupLength; 
					}
					
					internal set
					{
						this.m_tupLength = value;
					}
				}
				
				/// <summary>
				///<para>Norrira-Ultimate full description: AVR crash dump information, made up of the AVR area info and the OS exception dump.</para>
				///</summary>
				public IeAvrCrashDumpInformation dumpInfo
				{ 
					get
					{
						return this.m_dumpInfo; 
					}
					
					internal set
					{
						this.m_dumpInfo = value;
					}
				}
				
				
				// Methods
				public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
				{
					IeTupLength1_3 tupLength = new IeTupLength1_3();
					tupLength.Decode(frame, cursor, context);

					TupLength = tupLength;
					
					IeAvrCrashDumpInformation dumpInfo = new IeAvrCrashDumpInformation();
					dumpInfo.Decode(frame, cursor, context);

					this.dumpInfo = dumpInfo;
				}
			}
			[Serializable]
			[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
			public class TagAVR_TICK
			{
				// Fields
				private IeTupLength1_3 m_tupLength;
				private IeAvrTickCounter m_ticks;
				
				// Accessors
				public IeTupLength1_3 TupLength
				{ 
					get
					{
						return this.m_tupLength; 
					}
					
					internal set
					{
						this.m_tupLength = value;
					}
				}
				
				/// <summary>
				///<para>Norrira-Ultimate full description: 
				///<br>Scanner process tick counter value.</para>
				///</summary>
				public IeAvrTickCounter ticks
				{ 
					get
					{
						return this.m_ticks; 
					}
					
					internal set
					{
						this.m_ticks = value;
					}
				}
				
				
				// Methods
				public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
				{
					IeTupLength1_3 tupLength = new IeTupLength1_3();
					tupLength.Decode(frame, cursor, context);

					TupLength = tupLength;
					
					IeAvrTickCounter ticks = new IeAvrTickCounter();
					ticks.Decode(frame, cursor, context);

					this.ticks = ticks;
				}
			}
			[Serializable]
			[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
			public class TagAVR_POOL
			{
				// Fields
				private IeTupLength1_3 m_tupLength;
				private IeAvrPoolInformation m_poolInfo;
				
				// Accessors
				public IeTupLength1_3 TupLength
				{ 
					get
					{
						return this.m_tupLength; 
					}
					
					internal set
					{
						this.m_tupLength = value;
					}
				}
				
				/// <summary>
				///<para>Norrira-Ultimate full description: 
				///<br>The value is a single value of OSI_INT32_T (can be signed or unsigned integer).</para>
				///</summary>
				public IeAvrPoolInformation poolInfo
				{ 
					get
					{
						return this.m_poolInfo; 
					}
					
					internal set
					{
						this.m_poolInfo = value;
					}
				}
				
				
				// Methods
				public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
				{
					IeTupLength1_3 tupLength = new IeTupLength1_3();
					tupLength.Decode(frame, cursor, context);

					TupLength = tupLength;
					
					IeAvrPoolInformation poolInfo = new IeAvrPoolInformation();
					poolInfo.Decode(frame, cursor, context);

					this.poolInfo = poolInfo;
				}
			}
			[Serializable]
			[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
			public class TagUNKNOWN
			{
				// Fields
				private IeTupLength1_3 m_tupLength;
				private IeGsmDebugDataString m_debugData;
				
				// Construction
				public TagUNKNOWN()
				{
				}
				
				// Accessors
				public IeTupLength1_3 TupLength
				{ 
					get
					{
						return this.m_tupLength; 
					}
					
					internal set
					{
						this.m_tupLength = value; 
					}
				}
				
				/// <summary>
				///<para>Norrira-Ultimate full description: GSM debug data string.</para>
				///</summary>
				public IeGsmDebugDataString debugData
				{ 
					get
					{
						return this.m_debugData; 
					}
					
					internal set
					{
						this.m_debugData = value;
					}
				}
				
				
				// Methods
				public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
				{
					IeTupLength1_3 tupLength = new IeTupLength1_3();
					tupLength.Decode(frame, cursor, context);

					TupLength = tupLength;
					
					IeGsmDebugDataString debugData = new IeGsmDebugDataString();
					debugData.Decode(frame, cursor, context, (byte)TupLength.Length);

					this.debugData = debugData;
				}
			}
		}
	}
}
