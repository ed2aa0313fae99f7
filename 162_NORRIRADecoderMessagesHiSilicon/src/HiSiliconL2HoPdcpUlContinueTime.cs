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
    /// This is a MessageDefinition for the message with MId 64196.
    /// Describes the unique properties for the message HiSiliconL2HoPdcpUlContinueTime.
    /// </remarks>
    [DisplayName("L2 HO PDCP UL Continue Time")]
    [Message(MessageIdentity.HiSiliconL2HoPdcpUlContinueTime)]
    [ParentMessage(67012, typeof(HiSiliconReportedDataMessage))]
    [MessagePath("Mode Reports;HiSilicon;LTE/TDS Status;LTE Event Messages")]
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class HiSiliconL2HoPdcpUlContinueTime : HiSiliconReportedDataMessage
    {
        #region Construction

        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(HiSiliconL2HoPdcpUlContinueTime));
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new HiSiliconL2HoPdcpUlContinueTime(identity, data);
        }

        protected HiSiliconL2HoPdcpUlContinueTime(MessageIdentity identity, Frame data) : base(identity, data)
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
