using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Messages.Cdma;
using NORRIRA.IdentityRepository;
#pragma warning disable 0162   // unreachable code
namespace NORRIRA.Decoder.Messages.Cdma
{
[NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute((NORRIRA.IdentityRepository.MessageIdentity)0x6321)]
[NORRIRA.Decoder.Framework.MessageIdentification.ParentMessageAttribute((byte)0x21, typeof(Layer3PchMessage))]
[DisplayName("Universal Neighbor List")]
[Serializable()]
[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
public class PchUniversalNeighborList : Layer3PchMessage
{
    #region Fields
    private System.Collections.ObjectModel.ReadOnlyCollection<RADIO_INTERFACE_ARRAYElement> m_rADIO_INTERFACE_ARRAY;
    System.UInt16 m_pILOT_PN;
    System.Byte m_cONFIG_MSG_SEQ;
    System.Byte m_nUM_RADIO_INTERFACE;
    NORRIRA.Decoder.Messages.Cdma.IeConditionalCrc30Bits m_cRC;
    #endregion
    #region Constructors
    /// <summary>
    /// Called externally by the framework since the attribute is present    /// </summary>
    protected static new NORRIRA.DataModel.Message IdentifyMessage(
        NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager,
        NORRIRA.DataModel.Cursor cursor,
        NORRIRA.DataModel.Frame data,
        NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context)
    {
        return NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage.InternalCreateMessage(manager, data, typeof(PchUniversalNeighborList));
    }
    /// <summary>
    /// Creates the message only
    /// </summary>
    protected static new NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
    {
        return new PchUniversalNeighborList(identity, data);
    }
    /// <summary>
    /// Message should be decoded using CreateMessage instead of constructor
    /// </summary>
    protected PchUniversalNeighborList(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data) : base(identity, data) { }
    #endregion
    #region Properties
    public System.UInt16 PILOT_PN
    {
        get { return m_pILOT_PN; }
        internal set { m_pILOT_PN = value; }
    }
    public System.Byte CONFIG_MSG_SEQ
    {
        get { return m_cONFIG_MSG_SEQ; }
        internal set { m_cONFIG_MSG_SEQ = value; }
    }
    public System.Byte NUM_RADIO_INTERFACE
    {
        get { return m_nUM_RADIO_INTERFACE; }
        internal set { m_nUM_RADIO_INTERFACE = value; }
    }
    public System.Collections.ObjectModel.ReadOnlyCollection<RADIO_INTERFACE_ARRAYElement> RADIO_INTERFACE_ARRAY
    {
        get
        {
            if (m_rADIO_INTERFACE_ARRAY == null)
                m_rADIO_INTERFACE_ARRAY = new ReadOnlyCollection<RADIO_INTERFACE_ARRAYElement>(new List<RADIO_INTERFACE_ARRAYElement>());
            return m_rADIO_INTERFACE_ARRAY;
        }
        internal set { m_rADIO_INTERFACE_ARRAY = value; }
    }
    public NORRIRA.Decoder.Messages.Cdma.IeConditionalCrc30Bits CRC
    {
        get { return m_cRC; }
        internal set { m_cRC = value; }
    }
    #endregion
    #region Methods
    protected internal override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
    {
        base.DecodeMessage(frame, cursor, context);
        cursor.PushBitLimit(NORRIRA.Decoder.Messages.Cdma.CdmaUtility.CompensateForCdmaLayer2(30, cursor.BitsLeft, context));
        try
        {
            PILOT_PN = (System.UInt16)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 9);
            CONFIG_MSG_SEQ = (System.Byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6);
            NUM_RADIO_INTERFACE = (System.Byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
            
            List<RADIO_INTERFACE_ARRAYElement> new_RADIO_INTERFACE_ARRAY = new List<RADIO_INTERFACE_ARRAYElement>(16 < NUM_RADIO_INTERFACE ? 16 : NUM_RADIO_INTERFACE);
            for (int i = 0; i < 16 && i < NUM_RADIO_INTERFACE; ++i)
            {
                RADIO_INTERFACE_ARRAYElement tmp_RADIO_INTERFACE_ARRAY = new RADIO_INTERFACE_ARRAYElement();
                tmp_RADIO_INTERFACE_ARRAY.Decode(frame, cursor, context);
                new_RADIO_INTERFACE_ARRAY.Add(tmp_RADIO_INTERFACE_ARRAY);
            }
            RADIO_INTERFACE_ARRAY = new ReadOnlyCollection<RADIO_INTERFACE_ARRAYElement>(new_RADIO_INTERFACE_ARRAY);
            }
        finally
        {
            cursor.PopBitLimit();
        }
        IeConditionalCrc30Bits tmpCRC = new NORRIRA.Decoder.Messages.Cdma.IeConditionalCrc30Bits();
        tmpCRC.Decode(frame, cursor, context);
        CRC = tmpCRC;
        return;
    }
    #endregion
    #region Nested Classes
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable()]
    public class RADIO_INTERFACE_ARRAYElement
    {
        System.Byte m_rADIO_INTERFACE_TYPE;
        System.Byte m_rADIO_INTERFACE_LEN;
        NORRIRA.Decoder.Messages.Cdma.IeMC_System m_optionalMC_System;
        TagAnalogSystem m_optionalAnalogSystem;
        
        public System.Byte RADIO_INTERFACE_TYPE
        {
            get { return m_rADIO_INTERFACE_TYPE; }
            internal set { m_rADIO_INTERFACE_TYPE = value; }
        }
        public System.Byte RADIO_INTERFACE_LEN
        {
            get { return m_rADIO_INTERFACE_LEN; }
            internal set { m_rADIO_INTERFACE_LEN = value; }
        }
        public NORRIRA.Decoder.Messages.Cdma.IeMC_System OptionalMC_System
        {
            get { return m_optionalMC_System; }
            internal set { m_optionalMC_System = value; }
        }
        public TagAnalogSystem OptionalAnalogSystem
        {
            get { return m_optionalAnalogSystem; }
            internal set { m_optionalAnalogSystem = value; }
        }
        
        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            RADIO_INTERFACE_TYPE = (System.Byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
            RADIO_INTERFACE_LEN = (System.Byte)NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            switch (RADIO_INTERFACE_TYPE)
            {
                case 0:
                    {
                        NORRIRA.Decoder.Messages.Cdma.IeMC_System tmpOptionalMC_System = new NORRIRA.Decoder.Messages.Cdma.IeMC_System();
                        tmpOptionalMC_System.Decode(frame, cursor, context, RADIO_INTERFACE_LEN);
                        OptionalMC_System = tmpOptionalMC_System;
                        break;
                    }
                case 1:
                    {
                        TagAnalogSystem tmpOptionalAnalogSystem = new TagAnalogSystem();
                        tmpOptionalAnalogSystem.Decode(frame, cursor, context, RADIO_INTERFACE_LEN);
                        OptionalAnalogSystem = tmpOptionalAnalogSystem;
                        break;
                    }
            }
            return;
        }
        
        #region Nested Classes
        /// <summary>
        /// Type: Sequence
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        [Serializable()]
        public class TagAnalogSystem
        {
            #region Fields
            private System.Collections.ObjectModel.ReadOnlyCollection<ANALOG_NGHBR_ARRAYElement> m_aNALOG_NGHBR_ARRAY;
            System.Byte m_nUM_ANALOG_NGHBR;
            #endregion
            
            public System.Byte NUM_ANALOG_NGHBR
            {
                get { return m_nUM_ANALOG_NGHBR; }
                internal set { m_nUM_ANALOG_NGHBR = value; }
            }
            public System.Collections.ObjectModel.ReadOnlyCollection<ANALOG_NGHBR_ARRAYElement> ANALOG_NGHBR_ARRAY
            {
                get
                {
                    if (m_aNALOG_NGHBR_ARRAY == null)
                        m_aNALOG_NGHBR_ARRAY = new ReadOnlyCollection<ANALOG_NGHBR_ARRAYElement>(new List<ANALOG_NGHBR_ARRAYElement>());
                    return m_aNALOG_NGHBR_ARRAY;
                }
                internal set { m_aNALOG_NGHBR_ARRAY = value; }
            }
            
            public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context, System.Byte RADIO_INTERFACE_LEN)
            {
                cursor.PushBitLimit(RADIO_INTERFACE_LEN * 8);
                
                try
                {
                    NUM_ANALOG_NGHBR = (System.Byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
                    List<ANALOG_NGHBR_ARRAYElement> new_ANALOG_NGHBR_ARRAY = new List<ANALOG_NGHBR_ARRAYElement>(8 < NUM_ANALOG_NGHBR ? 8 : NUM_ANALOG_NGHBR);
                    for (int i = 0; i < 8 && i < NUM_ANALOG_NGHBR; ++i)
                    {
                        ANALOG_NGHBR_ARRAYElement tmp_ANALOG_NGHBR_ARRAY = new ANALOG_NGHBR_ARRAYElement();
                        tmp_ANALOG_NGHBR_ARRAY.Decode(frame, cursor, context);
                        new_ANALOG_NGHBR_ARRAY.Add(tmp_ANALOG_NGHBR_ARRAY);
                    }
                    ANALOG_NGHBR_ARRAY = new ReadOnlyCollection<ANALOG_NGHBR_ARRAYElement>(new_ANALOG_NGHBR_ARRAY);
                }
                finally
                {
                    cursor.PopBitLimit();
                }
            }
            #region Nested Classes
            [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            [Serializable()]
            public class ANALOG_NGHBR_ARRAYElement
            {
                System.Byte m_bAND_CLASS;
                System.Byte m_sYS_A_B;
                
                public System.Byte BAND_CLASS
                {
                    get { return m_bAND_CLASS; }
                    internal set { m_bAND_CLASS = value; }
                }
                public System.Byte SYS_A_B
                {
                    get { return m_sYS_A_B; }
                    internal set { m_sYS_A_B = value; }
                }
                
                public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
                {
                    BAND_CLASS = (System.Byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5);
                    SYS_A_B = (System.Byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
                    return;
                }
            }
            #endregion
        }
        #endregion
    }
    #endregion
}
}
#pragma warning restore 0162
