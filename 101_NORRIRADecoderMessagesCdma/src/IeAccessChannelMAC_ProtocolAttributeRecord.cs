using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Diagnostics.CodeAnalysis;
using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;
// Message Field Definition for Information element
namespace NORRIRA.Decoder.Messages.Cdma
{
/// <summary>
/// 
/// This is a view class and the namespace Norrira.Decoder.Messages.Cdma is used for grouping all generated classes
/// for better locating and usability.
/// 
/// <para>The name of the originating message: ACCESS_CHANNEL_MAC_PROTOCOL_PSDU_1XEV_DO</para>
/// <para>The name of this field definition:   ACCESS_CHANNEL_MAC_PROTOCOL_ATTRIBUTE_RECORDS_1XEV_DO</para>
/// <para>&lt;remarks on the view, if any&gt;</para>
/// </summary>
/// <remarks>Empty if none is provided</remarks>
[Serializable]
[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
public class IeAccessChannelMAC_ProtocolAttributeRecord 
{
    private byte m_length; 
    private byte m_attributeID; 
    private TagAttributeID_0x00 m_optionalAttributeID_0x00; 
    private TagAttributeID_0x01 m_optionalAttributeID_0x01; 
    private TagAttributeID_else m_optionalAttributeID_else; 
    /// <summary>
    /// 
    /// <para>Description: </para>
    /// <para>Field properties:</para>
    /// </summary>
    /// <remarks>None</remarks>
    public Byte Length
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
    /// 
    /// <para>Description: </para>
    /// <para>Field properties:</para>
    /// </summary>
    /// <remarks>AttributeID determines which attribute </remarks>
    public Byte AttributeID
    {
        get
        {
            return m_attributeID;
        }
        internal set
        {
            m_attributeID = value;
        }
    }
    /// <summary>
    /// 
    /// <para>Description: </para>
    /// <para>Field properties:</para>
    /// </summary>
    /// <remarks>None</remarks>
    public TagAttributeID_0x00 OptionalAttributeID_0x00
    {
        get
        {
            return m_optionalAttributeID_0x00;
        }
        internal set
        {
            m_optionalAttributeID_0x00 = value;
        }
    }
    /// <summary>
    /// 
    /// <para>Description: </para>
    /// <para>Field properties:</para>
    /// </summary>
    /// <remarks>None</remarks>
    public TagAttributeID_0x01 OptionalAttributeID_0x01
    {
        get
        {
            return m_optionalAttributeID_0x01;
        }
        internal set
        {
            m_optionalAttributeID_0x01 = value;
        }
    }
    /// <summary>
    /// 
    /// <para>Description: </para>
    /// <para>Field properties:</para>
    /// </summary>
    /// <remarks>None</remarks>
    public TagAttributeID_else OptionalAttributeID_else
    {
        get
        {
            return m_optionalAttributeID_else;
        }
        internal set
        {
            m_optionalAttributeID_else = value;
        }
    }
    /// <summary>
    /// 
    /// <para>Description: </para>
    /// <para>Field properties:</para>
    /// </summary>
    /// <param name="frame">The binary frame that holds all data to be decoded.</param>
    /// <param name="cursor">The current position in the frame to be decoded.</param>
    /// <param name="context">An object containing information gathered during the decoding process.</param>
    /// <remarks>None</remarks>
    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
    {
        Length = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
        cursor.PushBitLimit(Length * 8);
        try
        {
            AttributeID = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            if (AttributeID == 0)
            {
                TagAttributeID_0x00 attributeID_0x00 = new TagAttributeID_0x00();
                attributeID_0x00.Decode(frame, cursor, context);
                OptionalAttributeID_0x00 = attributeID_0x00;
            } 
            else if (AttributeID == 1)
            {
                TagAttributeID_0x01 attributeID_0x01 = new TagAttributeID_0x01();
                attributeID_0x01.Decode(frame, cursor, context);
                OptionalAttributeID_0x01 = attributeID_0x01;

            } 
            // The other
            else
            {
                TagAttributeID_else attributeID_else = new TagAttributeID_else();
                attributeID_else.Decode(frame, cursor, context);
                OptionalAttributeID_else = attributeID_else;
            }

        }
        finally
        {
            cursor.PopBitLimit();
        }
    } // End Decode
    /// <summary>Creates a new instance of this class.</summary>
    public IeAccessChannelMAC_ProtocolAttributeRecord()
    {
    }
    /// <summary>
    /// 
    /// This is a view class and the namespace Norrira.Decoder.Messages.Cdma is used for grouping all generated classes
    /// for better locating and usability.
    /// 
    /// <para>The name of the originating message: ACCESS_CHANNEL_MAC_PROTOCOL_PSDU_1XEV_DO</para>
    /// <para>The name of this field definition:   ACCESS_CHANNEL_MAC_PROTOCOL_ATTRIBUTE_RECORDS_1XEV_DO</para>
    /// <para>Defined as optional field for multiplex option: 0x00</para>
    /// </summary>
    /// <remarks>Name of this view class is derived: '((((Message_Class_Name)''0x''HEX_VALUE)_0x//((length))//NAME_OF_CHOICE_MULTIPLEX_OPTION)'</remarks>
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class TagAttributeID_0x00
    {
        private ReadOnlyCollection<TagAttributeID_0x00.InitialConfigurationArrayElement> m_initialConfigurationArray; 
        /// <summary>
        /// 
        /// <para>Description: </para>
        /// <para>Field properties:</para>
        /// </summary>
        /// <remarks>None</remarks>
        public ReadOnlyCollection<TagAttributeID_0x00.InitialConfigurationArrayElement> InitialConfigurationArray
        {
            get
            {
                if (m_initialConfigurationArray == null)
                {
                    m_initialConfigurationArray = new ReadOnlyCollection<TagAttributeID_0x00.InitialConfigurationArrayElement>(new List<TagAttributeID_0x00.InitialConfigurationArrayElement>());
                }
                return m_initialConfigurationArray;
            }
            internal set
            {
                m_initialConfigurationArray = value;
            }
        }
        /// <summary>
        /// 
        /// <para>Description: </para>
        /// <para>Field properties:</para>
        /// </summary>
        /// <param name="frame">The binary frame that holds all data to be decoded.</param>
        /// <param name="cursor">The current position in the frame to be decoded.</param>
        /// <param name="context">An object containing information gathered during the decoding process.</param>
        /// <remarks>None</remarks>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            List<TagAttributeID_0x00.InitialConfigurationArrayElement> listInitialConfigurationArray = new List<TagAttributeID_0x00.InitialConfigurationArrayElement>(1024);
            for (int i = 0; i < 1024 && cursor.BitsLeft >= 24; i++)
            {
                TagAttributeID_0x00.InitialConfigurationArrayElement initialConfigurationArrayElement = new TagAttributeID_0x00.InitialConfigurationArrayElement();
                initialConfigurationArrayElement.Decode(frame, cursor, context);
                listInitialConfigurationArray.Add(initialConfigurationArrayElement);
            }
            InitialConfigurationArray = new ReadOnlyCollection<TagAttributeID_0x00.InitialConfigurationArrayElement>(listInitialConfigurationArray);
        } // End Decode
        /// <summary>Creates a new instance of this class.</summary>
        public TagAttributeID_0x00()
        {
        }
        /// <summary>
        /// 
        /// This is a view class and the namespace Norrira.Decoder.Messages.Cdma is used for grouping all generated classes
        /// for better locating and usability.
        /// 
        /// <para>The name of the originating message: ACCESS_CHANNEL_MAC_PROTOCOL_PSDU_1XEV_DO</para>
        /// <para>The name of this field definition:   InitialConfigurationArrayElement</para>
        /// <para>&lt;remarks on the view, if any&gt;</para>
        /// </summary>
        /// <remarks>Empty if none is provided</remarks>
        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class InitialConfigurationArrayElement
        {
            private byte m_valueID; 
            private byte m_probeSequenceMax; 
            private byte m_probeBackoff; 
            private byte m_probeSequenceBackoff; 
            private byte m_reserved; 
            /// <summary>
            /// 
            /// <para>Description: </para>
            /// <para>Field properties:</para>
            /// </summary>
            /// <remarks>None</remarks>
            public Byte ValueID
            {
                get
                {
                    return m_valueID;
                }
                internal set
                {
                    m_valueID = value;
                }
            }
            /// <summary>
            /// 
            /// <para>Description: </para>
            /// <para>Field properties:</para>
            /// </summary>
            /// <remarks>None</remarks>
            public Byte ProbeSequenceMax
            {
                get
                {
                    return m_probeSequenceMax;
                }
                internal set
                {
                    m_probeSequenceMax = value;
                }
            }
            /// <summary>
            /// 
            /// <para>Description: </para>
            /// <para>Field properties:</para>
            /// </summary>
            /// <remarks>None</remarks>
            public Byte ProbeBackoff
            {
                get
                {
                    return m_probeBackoff;
                }
                internal set
                {
                    m_probeBackoff = value;
                }
            }
            /// <summary>
            /// 
            /// <para>Description: </para>
            /// <para>Field properties:</para>
            /// </summary>
            /// <remarks>None</remarks>
            public Byte ProbeSequenceBackoff
            {
                get
                {
                    return m_probeSequenceBackoff;
                }
                internal set
                {
                    m_probeSequenceBackoff = value;
                }
            }
            /// <summary>
            /// 
            /// <para>Description: </para>
            /// <para>Field properties:</para>
            /// </summary>
            /// <remarks>None</remarks>
            public Byte Reserved
            {
                get
                {
                    return m_reserved;
                }
                internal set
                {
                    m_reserved = value;
                }
            }
            /// <summary>
            /// 
            /// <para>Description: </para>
            /// <para>Field properties:</para>
            /// </summary>
            /// <param name="frame">The binary frame that holds all data to be decoded.</param>
            /// <param name="cursor">The current position in the frame to be decoded.</param>
            /// <param name="context">An object containing information gathered during the decoding process.</param>
            /// <remarks>None</remarks>
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                ValueID = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                ProbeSequenceMax = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
                if (ProbeSequenceMax < 1 || ProbeSequenceMax > 15)
                {
                    context.AddRangeFaultWarning("(ValueIn Range 0...15F.P: 0", ProbeSequenceMax, "═", cursor.BitPosition - 4, cursor.BitPosition - 1);
                }
                ProbeBackoff = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
                ProbeSequenceBackoff = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
                Reserved = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
            } // End Decode
            /// <summary>Creates a new instance of this class.</summary>
            public InitialConfigurationArrayElement()
            {
            }
        }
    }
    /// <summary>
    /// 
    /// This is a view class and the namespace Norrira.Decoder.Messages.Cdma is used for grouping all generated classes
    /// for better locating and usability.
    /// 
    /// <para>The name of the originating message: ACCESS_CHANNEL_MAC_PROTOCOL_PSDU_1XEV_DO</para>
    /// <para>The name of this field definition:   ACCESS_CHANNEL_MAC_PROTOCOL_ATTRIBUTE_RECORDS_1XEV_DO</para>
    /// <para>Defined as optional field for multiplex option: 0x01</para>
    /// </summary>
    /// <remarks>Name of this view class is derived: '((((Message_Class_Name)''0x''HEX_VALUE)_0x//((length))//NAME_OF_CHOICE_MULTIPLEX_OPTION)'</remarks>
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class TagAttributeID_0x01
    {
        private ReadOnlyCollection<TagAttributeID_0x01.PowerParametersArrayElement> m_powerParametersArray; 
        /// <summary>
        /// 
        /// <para>Description: </para>
        /// <para>Field properties:</para>
        /// </summary>
        /// <remarks>None</remarks>
        public ReadOnlyCollection<TagAttributeID_0x01.PowerParametersArrayElement> PowerParametersArray
        {
            get
            {
                if (m_powerParametersArray == null)
                {
                    m_powerParametersArray = new ReadOnlyCollection<TagAttributeID_0x01.PowerParametersArrayElement>(new List<TagAttributeID_0x01.PowerParametersArrayElement>());
                }
                return m_powerParametersArray;
            }
            internal set
            {
                m_powerParametersArray = value;
            }
        }
        /// <summary>
        /// 
        /// <para>Description: </para>
        /// <para>Field properties:</para>
        /// </summary>
        /// <param name="frame">The binary frame that holds all data to be decoded.</param>
        /// <param name="cursor">The current position in the frame to be decoded.</param>
        /// <param name="context">An object containing information gathered during the decoding process.</param>
        /// <remarks>None</remarks>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            List<TagAttributeID_0x01.PowerParametersArrayElement> listPowerParametersArray = new List<TagAttributeID_0x01.PowerParametersArrayElement>(1024);
            for (int i = 0; i < 1024 && cursor.BitsLeft >= 16; i++)
            {
                TagAttributeID_0x01.PowerParametersArrayElement powerParametersArrayElement = new TagAttributeID_0x01.PowerParametersArrayElement();
                powerParametersArrayElement.Decode(frame, cursor, context);
                listPowerParametersArray.Add(powerParametersArrayElement);
            }
            PowerParametersArray = new ReadOnlyCollection<TagAttributeID_0x01.PowerParametersArrayElement>(listPowerParametersArray);
        } // End Decode
        /// <summary>Creates a new instance of this class.</summary>
        public TagAttributeID_0x01()
        {
        }
        /// <summary>
        /// 
        /// This is a view class and the namespace Norrira.Decoder.Messages.Cdma is used for grouping all generated classes
        /// for better locating and usability.
        /// 
        /// <para>The name of the originating message: ACCESS_CHANNEL_MAC_PROTOCOL_PSDU_1XEV_DO</para>
        /// <para>The name of this field definition:   PowerParametersArrayElement</para>
        /// <para>&lt;remarks on the view, if any&gt;</para>
        /// </summary>
        /// <remarks>Empty if none is provided</remarks>
        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class PowerParametersArrayElement
        {
            private byte m_valueID; 
            private sbyte m_dataOffsetNom; 
            private sbyte m_dataOffset9k6; 
            /// <summary>
            /// 
            /// <para>Description: </para>
            /// <para>Field properties:</para>
            /// </summary>
            /// <remarks>None</remarks>
            public Byte ValueID
            {
                get
                {
                    return m_valueID;
                }
                internal set
                {
                    m_valueID = value;
                }
            }
            /// <summary>
            /// 
            /// <para>Description: </para>
            /// <para>Field properties:</para>
            /// </summary>
            /// <remarks>None</remarks>
            public SByte DataOffsetNom
            {
                get
                {
                    return m_dataOffsetNom;
                }
                internal set
                {
                    m_dataOffsetNom = value;
                }
            }
            /// <summary>
            /// 
            /// <para>Description: </para>
            /// <para>Field properties:</para>
            /// </summary>
            /// <remarks>None</remarks>
            public SByte DataOffset9k6
            {
                get
                {
                    return m_dataOffset9k6;
                }
                internal set
                {
                    m_dataOffset9k6 = value;
                }
            }
            /// <summary>
            /// 
            /// <para>Description: </para>
            /// <para>Field properties:</para>
            /// </summary>
            /// <param name="frame">The binary frame that holds all data to be decoded.</param>
            /// <param name="cursor">The current position in the frame to be decoded.</param>
            /// <param name="context">An object containing information gathered during the decoding process.</param>
            /// <remarks>None</remarks>
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                ValueID = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                DataOffsetNom = (sbyte) DataBitConverter.ToInt32BigEndian(frame.Data, cursor, 4);
                DataOffset9k6 = (sbyte) DataBitConverter.ToInt32BigEndian(frame.Data, cursor, 4);
            }
            /// <summary>Creates a new instance of this class.</summary>
            public PowerParametersArrayElement()
            {
            }
        }
    }
    /// <summary>
    /// 
    /// This is a view class and the namespace Norrira.Decoder.Messages.Cdma is used for grouping all generated classes
    /// for better locating and usability.
    /// 
    /// <para>The name of the originating message: ACCESS_CHANNEL_MAC_PROTOCOL_PSDU_1XEV_DO</para>
    /// <para>The name of this field definition:   ACCESS_CHANNEL_MAC_PROTOCOL_ATTRIBUTE_RECORDS_1XEV_DO</para>
    /// <para>Defined as optional field elsewise</para>
    /// </summary>
    /// <remarks>Name of this view class is derived: '('AttributeID_OTHERS')'</remarks>
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class TagAttributeID_else
    {
        /// <summary>
        /// 
        /// <para>Description: </para>
        /// <para>Field properties:</para>
        /// </summary>
        /// <param name="frame">The binary frame that holds all data to be decoded.</param>
        /// <param name="cursor">The current position in the frame to be decoded.</param>
        /// <param name="context">An object containing information gathered during the decoding process.</param>
        /// <remarks>None</remarks>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
        } // End Decode
    }
    }
}
