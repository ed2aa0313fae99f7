// DO NOT EDIT! THIS IS AUTOMATICALLY GENERATED.

namespace NORRIRA.Decoder.Messages.Cdma
{
	using System;
	using System.Net.Sockets;
	using System.Collections.Generic;

	using NORRIRA.Decoder.Framework;
	using NORRIRA.Decoder.Framework.MessageIdentification;
	using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;

	using NORRIRA.DataModel;
	using NORRIRA.IdentityRepository;

    [Serializable]
    [ParentMessage(0x28, typeof(NORRIRA.Decoder.Messages.Cdma.Layer3FtchMessage))]
    [Message(MessageIdentity.MessagecdmaExtendedAlertWithInformationMessageFTCH)]
    [System.ComponentModel.DisplayName("Extended Alert With Information")]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class FtchExtendedAlertWithInformation : NORRIRA.Decoder.Messages.Cdma.Layer3FtchMessage
    {
        new protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(NORRIRA.Decoder.Messages.Cdma.FtchExtendedAlertWithInformation));
		}
		
        new protected static Message CreateMessage( MessageIdentity identity, Frame data )
        {
            return new FtchExtendedAlertWithInformation( identity, data );
        }
        
		/// <summary>
		/// Initializes a new instance of the <see cref="FtchExtendedAlertWithInformation"/> message.
		/// </summary>
		/// <param name="identity">The identity.</param>
		/// <param name="data">The data.</param>
        protected FtchExtendedAlertWithInformation( MessageIdentity identity, Frame data ) : base( identity, data )
        {
        }
        
		IeConditionalCdmaLayer2Header_FTCH m_layer2Block;
        
		/// <summary>
		/// Gets or sets the layer2 block.
		/// </summary>
		/// <value>The layer2 block.</value>
		public IeConditionalCdmaLayer2Header_FTCH layer2Block
        {
            get
            {
                return m_layer2Block;
            }

			internal set
			{
				m_layer2Block = value;
			}
        }
        
		byte m_cON_REF_INCL;
		
		/// <summary>
		/// Gets or sets the CO n_ RE f_ IN cl.
		/// </summary>
		/// <value>The CO n_ RE f_ IN cl.</value>
        public byte CON_REF_INCL
        {
            get
            {
                return m_cON_REF_INCL;
            }

			internal set
			{
				m_cON_REF_INCL = value;
			}
        }
        
		
		[Serializable]
		[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class TagINCL_CON_REF_INCL
        {
			byte m_cON_REF;
			
			/// <summary>
			/// Gets or sets the CO n_ RE f_.
			/// </summary>
			/// <value>The CO n_ RE f_.</value>
            public byte CON_REF
            {
                get
                {
                    return m_cON_REF;
                }

				internal set
				{
					m_cON_REF = value;
				}
            }
            
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                CON_REF = frame.Data.ToByteBigEndian(cursor);
            }
        }
        
		NORRIRA.Decoder.Messages.Cdma.FtchExtendedAlertWithInformation.TagINCL_CON_REF_INCL m_optionalINCL_CON_REF_INCL;
		
		/// <summary>
		/// Gets or sets the optional INC l_ CO n_ RE f_ IN cl.
		/// </summary>
		/// <value>The optional INC l_ CO n_ RE f_ IN cl.</value>
        public NORRIRA.Decoder.Messages.Cdma.FtchExtendedAlertWithInformation.TagINCL_CON_REF_INCL OptionalINCL_CON_REF_INCL
        {
            get
            {
                return m_optionalINCL_CON_REF_INCL;
            }

			internal set
			{
				m_optionalINCL_CON_REF_INCL = value;
			}
        }
        
		byte m_nUM_REC;
		
		/// <summary>
		/// Gets or sets the NU m_ RE c_.
		/// </summary>
		/// <value>The NU m_ RE c_.</value>
        public byte NUM_REC
        {
            get
            {
                return m_nUM_REC;
            }

			internal set
			{
				m_nUM_REC = value;
			}
        }
        
		System.Collections.ObjectModel.ReadOnlyCollection<NUM_REC_ARRAYElement> m_nUM_REC_ARRAY;
		
		/// <summary>
		/// Gets or sets the NU m_ RE c_ ARRAY.
		/// </summary>
		/// <value>The NU m_ RE c_ ARRAY.</value>
        public System.Collections.ObjectModel.ReadOnlyCollection<NUM_REC_ARRAYElement> NUM_REC_ARRAY
        {
            get
            {
                if (m_nUM_REC_ARRAY == null)
                {
                    m_nUM_REC_ARRAY = new System.Collections.ObjectModel.ReadOnlyCollection<NUM_REC_ARRAYElement>(new System.Collections.Generic.List<NUM_REC_ARRAYElement>());
                }
                return m_nUM_REC_ARRAY;
            }

			internal set
			{
				m_nUM_REC_ARRAY = value;
			}
        }
        
		[Serializable]
		[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class NUM_REC_ARRAYElement
        {
			IeRECORD_TYPE_3_7_5_1 m_rECORD_TYPE;
			
			/// <summary>
			/// Gets or sets the RECOR d_ TYPE.
			/// </summary>
			/// <value>The RECOR d_ TYPE.</value>
            public IeRECORD_TYPE_3_7_5_1 RECORD_TYPE
            {
                get
                {
                    return m_rECORD_TYPE;
                }

				internal set
				{
					m_rECORD_TYPE = value;
				}
            }
            
			byte m_rECORD_LEN;
			
			/// <summary>
			/// Gets or sets the RECOR d_ LEN.
			/// </summary>
			/// <value>The RECOR d_ LEN.</value>
            public byte RECORD_LEN
            {
                get
                {
                    return m_rECORD_LEN;
                }

				internal set
				{
					m_rECORD_LEN = value;
				}
            }
            
			IeInformationRecords_3_7_5 m_informationRecord;
			
			/// <summary>
			/// Gets or sets the information record.
			/// </summary>
			/// <value>The information record.</value>
            public IeInformationRecords_3_7_5 InformationRecord
            {
                get
                {
                    return m_informationRecord;
                }

				internal set
				{
					m_informationRecord = value;
				}
            }
            
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                IeRECORD_TYPE_3_7_5_1 env_rECORD_TYPE = new IeRECORD_TYPE_3_7_5_1();
                env_rECORD_TYPE.Decode(frame, cursor, context);
                RECORD_TYPE = env_rECORD_TYPE;
                RECORD_LEN = frame.Data.ToByteBigEndian(cursor);
                IeInformationRecords_3_7_5 env_informationRecord = new IeInformationRecords_3_7_5();
                env_informationRecord.Decode(frame, cursor, context, RECORD_TYPE.RECORD_TYPE, RECORD_LEN);
                InformationRecord = env_informationRecord;
            }
        }
        
		NORRIRA.Decoder.Messages.Cdma.IeConditionalCrc16Bits m_cRC;
		
		/// <summary>
		/// Gets or sets the CRC.
		/// </summary>
		/// <value>The CRC.</value>
        public NORRIRA.Decoder.Messages.Cdma.IeConditionalCrc16Bits CRC
        {
            get
            {
                return m_cRC;
            }

			internal set
			{
				m_cRC = value;
			}
        }

		/// <summary>
		/// Decodes the message.
		/// </summary>
		/// <param name="frame">The frame.</param>
		/// <param name="cursor">The cursor.</param>
		/// <param name="context">The context.</param>
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);

            cursor.PushBitLimit(CdmaUtility.CompensateForCdmaLayer2(16, cursor.BitsLeft, context));
           try
           {
                IeConditionalCdmaLayer2Header_FTCH env_layer2Block = new IeConditionalCdmaLayer2Header_FTCH();
                env_layer2Block.Decode(frame, cursor, context);
                layer2Block = env_layer2Block;
                CON_REF_INCL =
                    ((byte)(frame.Data.ToUInt32BigEndian(cursor, 1)));
                if (CON_REF_INCL
                    == 1)
                {
                    Cdma.FtchExtendedAlertWithInformation.TagINCL_CON_REF_INCL env_optionalINCL_CON_REF_INCL = new Cdma.FtchExtendedAlertWithInformation.TagINCL_CON_REF_INCL();
                    env_optionalINCL_CON_REF_INCL.Decode(frame, cursor, context);
                    OptionalINCL_CON_REF_INCL = env_optionalINCL_CON_REF_INCL;
                }
                NUM_REC =
                    ((byte)(frame.Data.ToUInt32BigEndian(cursor, 4)));
                int del_NUM_REC_ARRAY_length;
                if (NUM_REC > 16)
                {
                    del_NUM_REC_ARRAY_length = 16;
                }
                else
                {
                    del_NUM_REC_ARRAY_length = NUM_REC;
                }
                List<NUM_REC_ARRAYElement> del_NUM_REC_ARRAY = new List<NUM_REC_ARRAYElement>(del_NUM_REC_ARRAY_length);
                for ( int index = 0;
                (((index < 16)
                            && (index < NUM_REC))); index++) 
                {
                    NUM_REC_ARRAYElement del_NUM_REC_ARRAY_newElement = new NUM_REC_ARRAYElement();
                    del_NUM_REC_ARRAY_newElement.Decode(frame, cursor, context);
                    del_NUM_REC_ARRAY.Add(del_NUM_REC_ARRAY_newElement);
                }
                NUM_REC_ARRAY = new System.Collections.ObjectModel.ReadOnlyCollection<NUM_REC_ARRAYElement>(del_NUM_REC_ARRAY);
           }
           finally
           {
               cursor.PopBitLimit();
           }
           IeConditionalCrc16Bits env_CRC = new IeConditionalCrc16Bits();
           env_CRC.Decode(frame, cursor, context);
           CRC = env_CRC;
        }
    }
}
