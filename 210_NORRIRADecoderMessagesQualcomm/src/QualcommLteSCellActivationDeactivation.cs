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
    /// Defines an event indicating the activation or deactivation of secondary cells.
    /// </summary>
    [MessageAttribute(MessageIdentity.QualcommLteSCellActivationDeactivation)]
    [ParentMessageAttribute(2240, typeof(QualcommEventReportResponseMessage))]
    [System.ComponentModel.DisplayNameAttribute("LTE SCell Activation/Deactivation Event")]
    [MessagePathAttribute("Mode Reports;Qualcomm;LTE;Events")]
    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class QualcommLteSCellActivationDeactivation : QualcommEventReportResponseMessage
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
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(QualcommLteSCellActivationDeactivation));
        }

        /// <summary>
        /// Creates a new instance of a QualcommLteSCellActivationDeactivation based on the identity and data passed in.
        /// </summary>
        /// <param name="identity"></param>
        /// <param name="data"></param>
        /// <returns></returns>
        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new QualcommLteSCellActivationDeactivation(identity, data);
        }

        /// <summary>
        /// Constructs a new QualcommLteSCellActivationDeactivation
        /// </summary>
        /// <param name="identity"></param>
        /// <param name="data"></param>
        protected QualcommLteSCellActivationDeactivation(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }

        #endregion

        #region Decoding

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

            OtaSysFrame = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            SysFrame = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            OtaSubFrame = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
            SubFrame = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
            ActivatedScellIdMask = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
            DeactivatedScellIdMask = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
        }

        private ushort otaSysFrame;

        public ushort OtaSysFrame
        {
            get
            {
                return otaSysFrame;
            }
            internal set
            {
                otaSysFrame = value;
            }
        }

        private ushort sysFrame;

        public ushort SysFrame
        {
            get
            {
                return sysFrame;
            }
            internal set
            {
                sysFrame = value;
            }
        }

        private byte otaSubFrame;

        public byte OtaSubFrame
        {
            get
            {
                return otaSubFrame;
            }
            internal set
            {
                otaSubFrame = value;
            }
        }

        private byte subFrame;

        public byte SubFrame
        {
            get
            {
                return subFrame;
            }
            internal set
            {
                subFrame = value;
            }
        }

        private byte activatedScellIdMask;

        public byte ActivatedScellIdMask
        {
            get
            {
                return activatedScellIdMask;
            }
            internal set
            {
                activatedScellIdMask = value;
            }
        }

        private byte deactivatedScellIdMask;

        public byte DeactivatedScellIdMask
        {
            get
            {
                return deactivatedScellIdMask;
            }
            internal set
            {
                deactivatedScellIdMask = value;
            }
        }

        #endregion
    }
}
