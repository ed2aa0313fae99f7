using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;
using System.Collections.ObjectModel;

namespace NORRIRA.Decoder.Messages.Qualcomm
{    
    /// <summary>
    /// Diagnostics request message, subsystem 0x2a, command 0x4 - DPL Set Interface Logging Request
    /// </summary>
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [ParentMessageAttribute(DiagnosticsCommand.DataService, DataServiceSubsystem.DplSetInterfaceLogging, typeof(QualcommDiagnosticsSubsystemRequestMessage))]
    [Message(MessageIdentity.DiagnosticsDplSetInterfaceLoggingRequest)]
    [DisplayName("DPL Set Interface Logging Request")]
    public class QualcommDplSetInterfaceLoggingRequest : QualcommDiagnosticsSubsystemRequestMessage
    {
        ReadOnlyCollection<IidArrayElement> m_iidArray;
        private byte m_interfaceNameId;

        private byte m_NumberIIDs;
        
        // IidArrayElement's Definations
        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class IidArrayElement
        {                        
            public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
            {
                this.Instance = NORRIRA.DataModel.DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
                this.ProtocolId = NORRIRA.DataModel.DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
                this.InterfaceNameId = NORRIRA.DataModel.DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
                this.LBit = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                this.Direction = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                this.FBit = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                cursor.Move(5); // MBZ
                this.LinkType = NORRIRA.DataModel.DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            }

            private byte m_Instance;
            private byte m_ProtocolId;
            private byte m_InterfaceNameId;
            private byte m_LBit;
            private byte m_Direction;
            private byte m_FBit;
            private uint m_LinkType;
                        
            public byte Instance
            {
                get { return m_Instance; }
                internal set { m_Instance = value; }
            }

            public byte ProtocolId
            {
                get { return m_ProtocolId; }
                internal set { m_ProtocolId = value; }
            }

            public byte InterfaceNameId
            {
                get { return m_InterfaceNameId; }
                internal set { m_InterfaceNameId = value; }
            }

            public byte LBit
            {
                get { return m_LBit; }
                internal set { m_LBit = value; }
            }

            public byte Direction
            {
                get { return m_Direction; }
                internal set { m_Direction = value; }
            }

            public byte FBit
            {
                get { return m_FBit; }
                internal set { m_FBit = value; }
            }

            public uint LinkType
            {
                get { return m_LinkType; }
                internal set { m_LinkType = value; }
            }
        }

        protected static NORRIRA.DataModel.Message IdentifyMessage(HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame data, MessageIdentificationContext context)
        {
            return NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage.InternalCreateMessage(manager, data, typeof(QualcommDplSetInterfaceLoggingRequest));
        }

        protected static NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
        {
            return new QualcommDplSetInterfaceLoggingRequest(identity, data);
        }

        /// <summary>
        /// Creates an instance of messages of type 'QualcommDplSetInterfaceLoggingRequest'
        /// </summary>
        /// <param name="identity">
        /// Identity for messages of type 'QualcommDplSetInterfaceLoggingRequest'
        /// </param>
        /// <param name="data">
        /// Data frame containing information for messages of type 'QualcommDplSetInterfaceLoggingRequest'
        /// </param>
        protected QualcommDplSetInterfaceLoggingRequest(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data) : 
                base(identity, data)
        {
        }

        /// <summary>
        /// Interface Name Id
        /// </summary>
        public byte InterfaceNameId
        {
            get { return m_interfaceNameId; }
            internal set { m_interfaceNameId = value; }
        }

        /// <summary>
        /// Number of IIDs
        /// </summary>
        public byte NumberIIDs
        {
            get { return m_NumberIIDs; }
            internal set { m_NumberIIDs = value; }
        }

        /// <summary>
        /// IID Array
        /// </summary>
        public ReadOnlyCollection<IidArrayElement> IidArray
        {
            get
            {
                if (m_iidArray == null)
                {
                    m_iidArray = new ReadOnlyCollection<IidArrayElement>(new List<IidArrayElement>());
                }
                return m_iidArray;
            }
            internal set { m_iidArray = value; }
        }

        /// <summary>
        /// Decodes a message from the specified frame and cursor.
        /// </summary>
        /// <param name="frame">Data frame from which to decode the message</param>
        /// <param name="cursor">Cursor indicating where in the data frame to decode</param>
        /// <param name="context">Context for decoding</param>
        protected internal override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            this.InterfaceNameId = NORRIRA.DataModel.DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
            this.NumberIIDs = NORRIRA.DataModel.DataBitConverter.ToByteLittleEndian(frame.Data, cursor);

            List<IidArrayElement> iidArrayElementList = new List<IidArrayElement>(256 < this.NumberIIDs ? 256 : this.NumberIIDs);
            
            for (int i = 0; i < 256 && i < this.NumberIIDs; ++i)
            {
                IidArrayElement iidArrayElement = new IidArrayElement();
                iidArrayElement.Decode(frame, cursor, context);
                iidArrayElementList.Add(iidArrayElement);
            }

            this.IidArray = new ReadOnlyCollection<IidArrayElement>(iidArrayElementList);
        }
    }
}
