using System;
using System.ComponentModel;
using System.Text;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.HiSilicon
{
    /// <remarks>
    /// This is a MessageDefinition for the message with MId 64216.
    /// Describes the unique properties for the message HiSiliconTrrcOmEvtT2LRedirectedStart.
    /// </remarks>
    [DisplayName("T-RRC Event T2 L Redirected Start")]
    [Message(MessageIdentity.HiSiliconTrrcOmEvtT2LRedirectedStart)]
    [ParentMessage(67859, typeof(HiSiliconReportedDataMessage))]
    [MessagePath("Mode Reports;HiSilicon;LTE/TDS Status;TD-SCDMA Event Messages")]
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class HiSiliconTrrcOmEvtT2LRedirectedStart : HiSiliconReportedDataMessage
    {
        #region Construction

        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(HiSiliconTrrcOmEvtT2LRedirectedStart));
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new HiSiliconTrrcOmEvtT2LRedirectedStart(identity, data);
        }

        protected HiSiliconTrrcOmEvtT2LRedirectedStart(MessageIdentity identity, Frame data) : base(identity, data)
        {
        }

        #endregion

        #region IP Decoding

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
        }

        #endregion
    }
}
