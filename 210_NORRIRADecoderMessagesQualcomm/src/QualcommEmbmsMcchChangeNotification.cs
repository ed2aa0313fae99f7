namespace NORRIRA.Decoder.Messages.Qualcomm
{
    using System;
    using NORRIRA.Core;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using NORRIRA.Decoder.Messages.Internal;
    using NORRIRA.IdentityRepository;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;

    /// <summary>
    /// Defines an event indicating a change notification on the eMBMS MCCH.
    /// </summary>
    [MessageAttribute(MessageIdentity.QualcommEmbmsMcchChangeNotification)]
    [ParentMessageAttribute(2230, typeof(QualcommEventReportResponseMessage))]
    [System.ComponentModel.DisplayNameAttribute("eMBMS MCCH Change Notification Event")]
    [MessagePathAttribute("Mode Reports;Qualcomm;LTE;Events")]
    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class QualcommEmbmsMcchChangeNotification : QualcommEventReportResponseMessage
    {
        #region Construction

        /// <summary>
        /// Identifies the message based on the hierarchy manager (which sets the properties when appropriate based
        /// on the version of the message found in the data).
        /// </summary>
        /// <param name="manager"></param>
        /// <param name="cursor"></param>
        /// <param name="data"></param>
        /// <param name="context"></param>
        /// <returns></returns>
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(QualcommEmbmsMcchChangeNotification));
        }

        /// <summary>
        /// Creates a new instance of a QualcommEmbmsMcchChangeNotification based on the identity and data passed in.
        /// </summary>
        /// <param name="identity"></param>
        /// <param name="data"></param>
        /// <returns></returns>
        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new QualcommEmbmsMcchChangeNotification(identity, data);
        }

        /// <summary>
        /// Constructs a new QualcommEmbmsMcchChangeNotification
        /// </summary>
        /// <param name="identity"></param>
        /// <param name="data"></param>
        protected QualcommEmbmsMcchChangeNotification(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }

        #endregion

        #region Decoding

        private ushort earfcn;
        private ushort cellId;
        private byte pdcchBitmask;
        private ushort systemFrameNumber;

        /// <summary>
        /// Decodes the event data.
        /// </summary>
        /// <param name="frame"></param>
        /// <param name="cursor"></param>
        /// <param name="context"></param>
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            // Let base decode the majority of those things that are common to all messages
            base.DecodeMessage(frame, cursor, context);
            
            EARFCN = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            CellId = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            PdcchBitmask = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            uint sysFrame = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 16);
            byte[] sysFrameBytes = new byte[2]; 
            Cursor sysFrameCursor = new ReverseCursor(16, true); 
            sysFrameBytes[0] = (byte)((sysFrame >> 8) & 0xFF);
            sysFrameBytes[1] = (byte)(sysFrame & 0xFF);
            SystemFrameNumber = (ushort)DataBitConverter.ToUInt32BigEndian(sysFrameBytes, sysFrameCursor, 10);
            sysFrameCursor.Move(6);
        }

        public ushort EARFCN
        {
            get
            {
                return earfcn;
            }
            internal set
            {
                earfcn = value;
            }
        }
        
        public ushort CellId
        {
            get
            {
                return cellId;
            }
            internal set
            {
                cellId = value;
            }
        }

        public byte PdcchBitmask
        {
            get
            {
                return pdcchBitmask;
            }
            internal set
            {
                pdcchBitmask = value;
            }
        }

        public ushort SystemFrameNumber
        {
            get
            {
                return systemFrameNumber;
            }
            internal set
            {
                systemFrameNumber = value;
            }
        }

        #endregion
    }
}
