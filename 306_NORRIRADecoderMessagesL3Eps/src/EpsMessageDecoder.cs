using System;
using System.Workflow.ComponentModel;
using System.CodeDom.Compiler;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;


	namespace NORRIRA.Decoder.Messages.L3Eps
	{
		[Serializable()]
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class IeFeatureGroupIndicatorsRel10
		
		{
			private NORRIRA.Decoder.Messages.SharedUtility.IeSaveBitPosition _startPos;
			private UInt32 _contents; 
			private NORRIRA.Decoder.Messages.SharedUtility.IeMoveCursorToAbsolutePosition _jumpToStart;
			
			private Byte _bit101; 
			private Byte _bit102; 
			private Byte _bit103; 
			private Byte _bit104; 
			private Byte _bit105; 
			private Byte _bit106; 
			private Byte _bit107; 
			private Byte _bit108; 
			private Byte _bit109; 
			private Byte _bit110; 
			private Byte _bit111; 
			private Byte _bit112; 
			private Byte _bit113; 
			private Byte _bit114; 
			private Byte _bit115; 
			private Byte _bit116; 
			private Byte _bit117; 
			private Byte _bit118; 
			private Byte _bit119; 
			private Byte _bit120; 
			private Byte _bit121; 
			private Byte _bit122; 
			private Byte _bit123; 
			private Byte _bit124; 
			private Byte _bit125; 
			private Byte _bit126; 
			private Byte _bit127; 
			private Byte _bit128; 
			private Byte _bit129; 
			private Byte _bit130; 
			private Byte _bit131; 
			private Byte _bit132; 

			public NORRIRA.Decoder.Messages.SharedUtility.IeSaveBitPosition startPos
			{
				get
				{
					return _startPos;
				}
				internal set
				{
					_startPos = value;
				}
			}

			public UInt32 Contents
			{
				get
				{
					return _contents;
				}
				internal set
				{
					_contents = value;
				}
			}

			public NORRIRA.Decoder.Messages.SharedUtility.IeMoveCursorToAbsolutePosition jumpToStart
			{
				get
				{
					return _jumpToStart;
				}
				internal set
				{
					_jumpToStart = value;
				}
			}

			public Byte bit101
			{
				get
				{
					return _bit101;
				}
				internal set
				{
					_bit101 = value;
				}
			}

			public Byte bit102
			{
				get
				{
					return _bit102;
				}
				internal set
				{
					_bit102 = value;
				}
			}

			public Byte bit103
			{
				get
				{
					return _bit103;
				}
				internal set
				{
					_bit103 = value;
				}
			}

			public Byte bit104
			{
				get
				{
					return _bit104;
				}
				internal set
				{
					_bit104 = value;
				}
			}

			public Byte bit105
			{
				get
				{
					return _bit105;
				}
				internal set
				{
					_bit105 = value;
				}
			}

			public Byte bit106
			{
				get
				{
					return _bit106;
				}
				internal set
				{
					_bit106 = value;
				}
			}

			public Byte bit107
			{
				get
				{
					return _bit107;
				}
				internal set
				{
					_bit107 = value;
				}
			}

			public Byte bit108
			{
				get
				{
					return _bit108;
				}
				internal set
				{
					_bit108 = value;
				}
			}

			public Byte bit109
			{
				get
				{
					return _bit109;
				}
				internal set
				{
					_bit109 = value;
				}
			}

			public Byte bit110
			{
				get
				{
					return _bit110;
				}
				internal set
				{
					_bit110 = value;
				}
			}

			public Byte bit111
			{
				get
				{
					return _bit111;
				}
				internal set
				{
					_bit111 = value;
				}
			}

			public Byte bit112
			{
				get
				{
					return _bit112;
				}
				internal set
				{
					_bit112 = value;
				}
			}

			public Byte bit113
			{
				get
				{
					return _bit113;
				}
				internal set
				{
					_bit113 = value;
				}
			}

			public Byte bit114
			{
				get
				{
					return _bit114;
				}
				internal set
				{
					_bit114 = value;
				}
			}

			public Byte bit115
			{
				get
				{
					return _bit115;
				}
				internal set
				{
					_bit115 = value;
				}
			}

			public Byte bit116
			{
				get
				{
					return _bit116;
				}
				internal set
				{
					_bit116 = value;
				}
			}

			public Byte bit117
			{
				get
				{
					return _bit117;
				}
				internal set
				{
					_bit117 = value;
				}
			}

			public Byte bit118
			{
				get
				{
					return _bit118;
				}
				internal set
				{
					_bit118 = value;
				}
			}

			public Byte bit119
			{
				get
				{
					return _bit119;
				}
				internal set
				{
					_bit119 = value;
				}
			}

			public Byte bit120
			{
				get
				{
					return _bit120;
				}
				internal set
				{
					_bit120 = value;
				}
			}

			public Byte bit121
			{
				get
				{
					return _bit121;
				}
				internal set
				{
					_bit121 = value;
				}
			}

			public Byte bit122
			{
				get
				{
					return _bit122;
				}
				internal set
				{
					_bit122 = value;
				}
			}

			public Byte bit123
			{
				get
				{
					return _bit123;
				}
				internal set
				{
					_bit123 = value;
				}
			}

			public Byte bit124
			{
				get
				{
					return _bit124;
				}
				internal set
				{
					_bit124 = value;
				}
			}

			public Byte bit125
			{
				get
				{
					return _bit125;
				}
				internal set
				{
					_bit125 = value;
				}
			}

			public Byte bit126
			{
				get
				{
					return _bit126;
				}
				internal set
				{
					_bit126 = value;
				}
			}

			public Byte bit127
			{
				get
				{
					return _bit127;
				}
				internal set
				{
					_bit127 = value;
				}
			}

			public Byte bit128
			{
				get
				{
					return _bit128;
				}
				internal set
				{
					_bit128 = value;
				}
			}

			public Byte bit129
			{
				get
				{
					return _bit129;
				}
				internal set
				{
					_bit129 = value;
				}
			}

			public Byte bit130
			{
				get
				{
					return _bit130;
				}
				internal set
				{
					_bit130 = value;
				}
			}

			public Byte bit131
			{
				get
				{
					return _bit131;
				}
				internal set
				{
					_bit131 = value;
				}
			}

			public Byte bit132
			{
				get
				{
					return _bit132;
				}
				internal set
				{
					_bit132 = value;
				}
			}


			public  void Decode(global::NORRIRA.DataModel.DataFrame frame, global::NORRIRA.DataModel.Cursor cursor, global::NORRIRA.Decoder.Framework.DecoderContext context)
			{
				NORRIRA.Decoder.Messages.SharedUtility.IeSaveBitPosition bitHandle = new NORRIRA.Decoder.Messages.SharedUtility.IeSaveBitPosition();
				bitHandle.Decode(frame, cursor, context);
				this.startPos = bitHandle;

				this.Contents = NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 32);
					
				// Jump to start of sequence to continue parsing
				NORRIRA.Decoder.Messages.SharedUtility.IeMoveCursorToAbsolutePosition jumpToStart_Handle = new NORRIRA.Decoder.Messages.SharedUtility.IeMoveCursorToAbsolutePosition(); 
				jumpToStart_Handle.Decode( frame, cursor, context, (int)this.startPos.bitPosition);  
				this.jumpToStart = jumpToStart_Handle;
     
				this.bit101 = (Byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
				this.bit102 = (Byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
				this.bit103 = (Byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
				this.bit104 = (Byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
				this.bit105 = (Byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
				this.bit106 = (Byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
				this.bit107 = (Byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
				this.bit108 = (Byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
				this.bit109 = (Byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
				this.bit110 = (Byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
				this.bit111 = (Byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
				this.bit112 = (Byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
				this.bit113 = (Byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
				this.bit114 = (Byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
				this.bit115 = (Byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
				this.bit116 = (Byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
				this.bit117 = (Byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
				this.bit118 = (Byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
				this.bit119 = (Byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
				this.bit120 = (Byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
				this.bit121 = (Byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
				this.bit122 = (Byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
				this.bit123 = (Byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
				this.bit124 = (Byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
				this.bit125 = (Byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
				this.bit126 = (Byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
				this.bit127 = (Byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
				this.bit128 = (Byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
				this.bit129 = (Byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
				this.bit130 = (Byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
				this.bit131 = (Byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
				this.bit132 = (Byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
			}
		}

		[Serializable()]
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class IeSystemInformationBlockType1Container
		
		{
			private NORRIRA.Decoder.Messages.SharedUtility.IeAsn1PerDynamicOctetString _systemInformationBlockType1Contents;

			public NORRIRA.Decoder.Messages.SharedUtility.IeAsn1PerDynamicOctetString SystemInformationBlockType1Contents
			{
				get
				{
					return _systemInformationBlockType1Contents;
				}
				internal set
				{
					_systemInformationBlockType1Contents = value;
				}
			}


			public  void Decode(global::NORRIRA.DataModel.DataFrame frame, global::NORRIRA.DataModel.Cursor cursor, global::NORRIRA.Decoder.Framework.DecoderContext context)
			{
				NORRIRA.Decoder.Messages.SharedUtility.IeAsn1PerDynamicOctetString value = new NORRIRA.Decoder.Messages.SharedUtility.IeAsn1PerDynamicOctetString();
				value.Decode(frame, cursor, context);
				SystemInformationBlockType1Contents = value;
			}
		}

		[Serializable()]
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class IeSystemInformationBlockType6_v8h0_IEsContainer
		
		{
			private NORRIRA.Decoder.Messages.SharedUtility.IeAsn1PerSemiConstrainedWholeNumber _length;
			private global::NORRIRA.Decoder.Messages.L3Eps.IeSystemInformationBlockType6_v8h0_IEs _systemInformationBlockType6_v8h0_IEs;

			public NORRIRA.Decoder.Messages.SharedUtility.IeAsn1PerSemiConstrainedWholeNumber length
			{
				get
				{
					return _length;
				}
				internal set
				{
					_length = value;
				}
			}

			public NORRIRA.Decoder.Messages.L3Eps.IeSystemInformationBlockType6_v8h0_IEs systemInformationBlockType6_v8h0_IEs
			{
				get
				{
					return _systemInformationBlockType6_v8h0_IEs;
				}
				internal set
				{
					_systemInformationBlockType6_v8h0_IEs = value;
				}
			}


			public  void Decode(global::NORRIRA.DataModel.DataFrame frame, global::NORRIRA.DataModel.Cursor cursor, global::NORRIRA.Decoder.Framework.DecoderContext context)
			{
				NORRIRA.Decoder.Messages.SharedUtility.IeAsn1PerSemiConstrainedWholeNumber value = new NORRIRA.Decoder.Messages.SharedUtility.IeAsn1PerSemiConstrainedWholeNumber();
				value.Decode(frame, cursor, context);
				length = value;
				cursor.PushBitLimit((length.value*8));
				try
				{
					NORRIRA.Decoder.Messages.L3Eps.IeSystemInformationBlockType6_v8h0_IEs ies = new NORRIRA.Decoder.Messages.L3Eps.IeSystemInformationBlockType6_v8h0_IEs();
					ies.Decode(frame, cursor, context);
					this.systemInformationBlockType6_v8h0_IEs = ies;
				}
				finally
				{
					cursor.PopBitLimit();
				}
			}
		}
	}
