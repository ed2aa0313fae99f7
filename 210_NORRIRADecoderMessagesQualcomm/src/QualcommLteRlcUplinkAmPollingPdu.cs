namespace NORRIRA.Decoder.Messages.Qualcomm
{
#pragma warning disable
    using System;
    using System.ComponentModel;
    using System.CodeDom.Compiler;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using NORRIRA.Decoder.Messages.Internal;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Messages.L3Eps;

    /// <summary>
    /// RLC UL AM Polling PDU
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [global::System.Serializable]
    [NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute(NORRIRA.IdentityRepository.MessageIdentity.QualcommLteLogrecordRlcUplinkAmPollingPdu)]
    [NORRIRA.Decoder.Framework.MessageIdentification.ParentMessageAttribute(0xb094, typeof(QualcommLteLogrecordMessage))]
    [DisplayName("RLC UL AM Polling PDU")]
    public class QualcommLteRlcUplinkAmPollingPdu : QualcommLteLogrecordMessage
    {
        #region Fields

        private IeLteRlcLogPacketStructure _Contents;
        #endregion

        #region Message Identification

        /// <summary>
        /// Parse from reader to create a new instance of 'QualcommLteRlcUplinkAmPollingPdu'.
        /// </summary>
        /// <param name="manager">Hierarchy manager</param>
        /// <param name="cursor">Cursor</param>
        /// <param name="frame">Data frame</param>
        /// <param name="context">Parsed and set information about the contents of the frame</param>
        /// <returns>Message object or null</returns>
        protected static new global::NORRIRA.DataModel.Message IdentifyMessage(global::NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, global::NORRIRA.DataModel.Cursor cursor, global::NORRIRA.DataModel.Frame data, global::NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context)
        {
            return global::NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage.InternalCreateMessage(manager, data, typeof(QualcommLteRlcUplinkAmPollingPdu));
        }

        /// <summary>
        /// Create a new instance of 'QualcommLteRlcUplinkAmPollingPdu' from an already parsed frame
        /// </summary>
        /// <param name="identity">Message identity</param>
        /// <param name="data">Data frame</param>
        /// <returns>Message object</returns>
        protected static new global::NORRIRA.DataModel.Message CreateMessage(global::NORRIRA.IdentityRepository.MessageIdentity identity, global::NORRIRA.DataModel.Frame data)
        {
            return new QualcommLteRlcUplinkAmPollingPdu(identity, data);
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="identity">Message identity</param>
        /// <param name="data">Data frame</param>
        protected QualcommLteRlcUplinkAmPollingPdu(global::NORRIRA.IdentityRepository.MessageIdentity identity, global::NORRIRA.DataModel.Frame data)
            : base(identity, data)
        { }
        #endregion

        #region Message Content

        /// <summary>
        /// Contents
        /// </summary>
        public IeLteRlcLogPacketStructure Contents
        {
            get { return _Contents; }
            internal set { _Contents = value; }
        }
        #endregion

        #region Decoding

        /// <summary>
        /// Perform the actual parsing of the frame
        /// </summary>
        /// <param name="frame">The data frame being decoded</param>
        /// <param name="cursor">The cursor used to extract data from the frame</param>
        /// <param name="context">The context information about the frame</param>
        protected internal override void DecodeMessage(global::NORRIRA.DataModel.DataFrame frame, global::NORRIRA.DataModel.Cursor cursor, global::NORRIRA.Decoder.Framework.DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);

            {
                IeLteRlcLogPacketStructure tmp = new IeLteRlcLogPacketStructure();
                // Decode
                tmp.Decode(frame, cursor, context);
                Contents = tmp;
            }



        }
        #endregion

    }
#pragma warning restore
}
