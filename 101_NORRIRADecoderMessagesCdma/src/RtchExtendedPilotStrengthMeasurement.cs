using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.Cdma
{
	[Serializable]
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]

	[MessageAttribute
	(
		MessageIdentity.RtchExtendedPilotStrengthMeasurement
	)]
	[ParentMessage
	(
		(byte)0x1C, typeof(Layer3RtchMessage)
		
	)]

	[DisplayName("Extended Pilot Strength Measurement")]
	public partial class RtchExtendedPilotStrengthMeasurement : Layer3RtchMessage
	{
		protected RtchExtendedPilotStrengthMeasurement(global::NORRIRA.IdentityRepository.MessageIdentity identity, global::NORRIRA.DataModel.Frame frame)
			: base(identity, frame)
		{
		}

		[Serializable]
		[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class TagINCL_REF_PILOT_REC_INCL
		{
			private byte __REF_PILOT_REC_TYPE;
			private byte __REF_RECORD_LEN;
		
			
			private IePILOT_REC_2_7_2_3_2_34 __REF_PILOT_REC;
			public byte REF_PILOT_REC_TYPE
			{
				get
				{
					return __REF_PILOT_REC_TYPE;
				} 
				internal set
				{
					__REF_PILOT_REC_TYPE = value;
				}
			}
			public byte REF_RECORD_LEN
			{
				get
				{
					return __REF_RECORD_LEN;
				} 
				internal set
				{
					__REF_RECORD_LEN = value;
				}
			}
			public IePILOT_REC_2_7_2_3_2_34 REF_PILOT_REC
			{
				get
				{
					return __REF_PILOT_REC;
				} 
				internal set
				{
					__REF_PILOT_REC = value;
				}
			}
		
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				REF_PILOT_REC_TYPE = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
                REF_RECORD_LEN = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
                
				IePILOT_REC_2_7_2_3_2_34 ieNGHBR_TypeSpecificFields = new IePILOT_REC_2_7_2_3_2_34 ();
				ieNGHBR_TypeSpecificFields.Decode(frame, cursor, context, REF_PILOT_REC_TYPE, REF_RECORD_LEN);
				REF_PILOT_REC = ieNGHBR_TypeSpecificFields;
			}
			
			public TagINCL_REF_PILOT_REC_INCL()
			{
			}
		}

        [Serializable]
        [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class NUM_PILOTS_ARRAYElement
        {
            private ushort __PILOT_PN_PHASE;
            private byte __PILOT_STRENGTH;
            private byte __KEEP;
            private byte __PILOT_REC_INCL;

            [Serializable]
            [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class TagINCL_PILOT_REC_INCL
            {
                private byte __PILOT_REC_TYPE;
                private byte __RECORD_LEN;


                private IeNGHBR_TypeSpecificFields __TypeSpecificFields;
                public byte PILOT_REC_TYPE
                {
                    get
                    {
                        return __PILOT_REC_TYPE;
                    }
                    internal set
                    {
                        __PILOT_REC_TYPE = value;
                    }
                }
                public byte RECORD_LEN
                {
                    get
                    {
                        return __RECORD_LEN;
                    }
                    internal set
                    {
                        __RECORD_LEN = value;
                    }
                }
                public IeNGHBR_TypeSpecificFields TypeSpecificFields
                {
                    get
                    {
                        return __TypeSpecificFields;
                    }
                    internal set
                    {
                        __TypeSpecificFields = value;
                    }
                }

                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    PILOT_REC_TYPE = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
                    RECORD_LEN = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);

                    IeNGHBR_TypeSpecificFields ieNGHBR_TypeSpecificFields = new IeNGHBR_TypeSpecificFields();
                    ieNGHBR_TypeSpecificFields.Decode(frame, cursor, context, PILOT_REC_TYPE, RECORD_LEN);
                    TypeSpecificFields = ieNGHBR_TypeSpecificFields;
                }

                public TagINCL_PILOT_REC_INCL()
                {
                }
            }

            public ushort PILOT_PN_PHASE
            {
                get
                {
                    return __PILOT_PN_PHASE;
                }
                internal set
                {
                    __PILOT_PN_PHASE = value;
                }
            }
            public byte PILOT_STRENGTH
            {
                get
                {
                    return __PILOT_STRENGTH;
                }
                internal set
                {
                    __PILOT_STRENGTH = value;
                }
            }
            public byte KEEP
            {
                get
                {
                    return __KEEP;
                }
                internal set
                {
                    __KEEP = value;
                }
            }
            public byte PILOT_REC_INCL
            {
                get
                {
                    return __PILOT_REC_INCL;
                }
                internal set
                {
                    __PILOT_REC_INCL = value;
                }
            }

            private TagINCL_PILOT_REC_INCL __OptionalINCL_PILOT_REC_INCL;

            public TagINCL_PILOT_REC_INCL OptionalINCL_PILOT_REC_INCL
            {
                get
                {
                    return __OptionalINCL_PILOT_REC_INCL;
                }
                internal set
                {
                    __OptionalINCL_PILOT_REC_INCL = value;
                }
            }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                PILOT_PN_PHASE = (ushort)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 15);
                PILOT_STRENGTH = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6);
                KEEP = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                PILOT_REC_INCL = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                if(PILOT_REC_INCL == 1)
                {
                    TagINCL_PILOT_REC_INCL _OptionalINCL_PILOT_REC_INCL = new TagINCL_PILOT_REC_INCL();
                    _OptionalINCL_PILOT_REC_INCL.Decode(frame, cursor, context);
                    OptionalINCL_PILOT_REC_INCL = _OptionalINCL_PILOT_REC_INCL;
                }
            }
        
            public NUM_PILOTS_ARRAYElement()
            {
            }
        }

		private ReadOnlyCollection<NUM_PILOTS_ARRAYElement> m_nUM_PILOTS_ARRAY;
	
		protected new static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(RtchExtendedPilotStrengthMeasurement));
		}
		protected new static Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new RtchExtendedPilotStrengthMeasurement(identity, data);
		}
	
		private IeConditionalCdmaLayer2RtchHeader __layer2Block;
		public IeConditionalCdmaLayer2RtchHeader layer2Block
		{
			get
			{
				return __layer2Block;
			} 
			internal set
			{
				__layer2Block = value;
			}
		}
		private ushort __REF_PN;
		public ushort REF_PN
		{
			get
			{
				return __REF_PN;
			} 
			internal set
			{
				__REF_PN = value;
			}
		}
		private byte __PILOT_STRENGTH;
		public byte PILOT_STRENGTH
		{
			get
			{
				return __PILOT_STRENGTH;
			} 
			internal set
			{
				__PILOT_STRENGTH = value;
			}
		}
		private byte __KEEP;
		public byte KEEP
		{
			get
			{
				return __KEEP;
			} 
			internal set
			{
				__KEEP = value;
			}
		}
		private byte __REF_PILOT_REC_INCL;
		public byte REF_PILOT_REC_INCL
		{
			get
			{
				return __REF_PILOT_REC_INCL;
			} 
			internal set
			{
				__REF_PILOT_REC_INCL = value;
			}
		}

		private TagINCL_REF_PILOT_REC_INCL __OptionalINCL_REF_PILOT_REC_INCL;

		public TagINCL_REF_PILOT_REC_INCL OptionalINCL_REF_PILOT_REC_INCL
		{
			get
			{
				return __OptionalINCL_REF_PILOT_REC_INCL;
			} 
			internal set
			{
				__OptionalINCL_REF_PILOT_REC_INCL = value;
			}
		}
		private byte __SF_RX_PWR;
		public byte SF_RX_PWR
		{
			get
			{
				return __SF_RX_PWR;
			} 
			internal set
			{
				__SF_RX_PWR = value;
			}
		}
		private byte __NUM_PILOTS;
		public byte NUM_PILOTS
		{
			get
			{
				return __NUM_PILOTS;
			} 
			internal set
			{
				__NUM_PILOTS = value;
			}
		}
		public ReadOnlyCollection<NUM_PILOTS_ARRAYElement> NUM_PILOTS_ARRAY
		{
			get
			{
				if(m_nUM_PILOTS_ARRAY == null)
					m_nUM_PILOTS_ARRAY = new ReadOnlyCollection<NUM_PILOTS_ARRAYElement>(new List<NUM_PILOTS_ARRAYElement>());
				return m_nUM_PILOTS_ARRAY;
			}
			internal set
			{
				m_nUM_PILOTS_ARRAY = value;
			}
		}
		private IeConditionalCrc16Bits __CRC;
		public IeConditionalCrc16Bits CRC
		{
			get
			{
				return __CRC;
			} 
			internal set
			{
				__CRC = value;
			}
		}
		
		protected internal override void DecodeMessage( DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
			
			cursor.PushBitLimit(CdmaUtility.CompensateForCdmaLayer2(16, cursor.BitsLeft, context));
			
			try
			{ 
			    IeConditionalCdmaLayer2RtchHeader __layer2Block = new IeConditionalCdmaLayer2RtchHeader ();
				__layer2Block.Decode(frame, cursor, context);
				layer2Block = __layer2Block;
				REF_PN = (ushort)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 9);
				PILOT_STRENGTH = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6);
				KEEP = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
				REF_PILOT_REC_INCL = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
				if(REF_PILOT_REC_INCL == 1)
				{
					TagINCL_REF_PILOT_REC_INCL _OptionalINCL_REF_PILOT_REC_INCL = new TagINCL_REF_PILOT_REC_INCL();
					_OptionalINCL_REF_PILOT_REC_INCL.Decode(frame, cursor, context);
					OptionalINCL_REF_PILOT_REC_INCL = _OptionalINCL_REF_PILOT_REC_INCL;
				}
				SF_RX_PWR = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5);
				NUM_PILOTS = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);

                List<NUM_PILOTS_ARRAYElement> list = new List<NUM_PILOTS_ARRAYElement>((NUM_PILOTS > 16) ? 16 : (int)NUM_PILOTS);
                for (int i = 0; i < 16 && i < NUM_PILOTS; i++)
                {
                    NUM_PILOTS_ARRAYElement _NUM_PILOTS_ARRAYElement = new NUM_PILOTS_ARRAYElement();
                    _NUM_PILOTS_ARRAYElement.Decode(frame, cursor, context);
                    list.Add(_NUM_PILOTS_ARRAYElement);
                }
                NUM_PILOTS_ARRAY = new ReadOnlyCollection<NUM_PILOTS_ARRAYElement>(list);
			}
			finally
			{
				cursor.PopBitLimit();
			}

            IeConditionalCrc16Bits __CRC = new IeConditionalCrc16Bits ();
			__CRC.Decode(frame, cursor, context);
			CRC = __CRC;
		}
	}
}
