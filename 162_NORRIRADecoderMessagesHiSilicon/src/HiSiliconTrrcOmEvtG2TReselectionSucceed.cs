namespace NORRIRA.Decoder.Messages.HiSilicon
{
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
    using NORRIRA.IdentityRepository;

    /// <summary>Empty message to avoid Remaining Data error.</summary>
    [Serializable]
    [DisplayName("T-RRC Event G2 T Reselection Success")]
    [ParentMessage(0x1092C, typeof(HiSiliconReportedDataMessage))]
    [Message((MessageIdentity)0xFAF1)]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [MessagePath("Mode Reports;HiSilicon;LTE/TDS Status;TD-SCDMA Event Messages")]
    public partial class HiSiliconTrrcOmEvtG2TReselectionSucceed : HiSiliconReportedDataMessage
    {
        #region Methods

        protected new static Message IdentifyMessage(
            HierarchyManager manager,
            Cursor          cursor,
            Frame           data,
            MessageIdentificationContext context) {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(HiSiliconTrrcOmEvtG2TReselectionSucceed));
        }

        protected new static Message CreateMessage(MessageIdentity identity, Frame data) {
            return new HiSiliconTrrcOmEvtG2TReselectionSucceed(identity, data);
        }
        #endregion        
            
        #region Parameters override (DecodeMessage)
        /// <summary>
        /// Extracts log record from stream into memory.
        /// </summary>
        /// <param name="frame">Frame item.</param>
        /// <param name="cursor">Cursor through underlying data.</param>
        /// <param name="context">Contextual information for decoding.</param>
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context) {
            // Log Record Start
            base.DecodeMessage(frame, cursor, context);
        }       
        #endregion        
    }
}
