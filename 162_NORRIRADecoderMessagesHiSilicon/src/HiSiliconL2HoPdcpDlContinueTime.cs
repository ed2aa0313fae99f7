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
    /// This is a MessageDefinition for the message with MId 64194.
    /// Describes the unique properties for the message HiSiliconL2HoPdcpDlContinueTime.
    /// </remarks>
    [DisplayName("L2 HO PDCP DL Continue Time")]
    [Message(MessageIdentity.HiSiliconL2HoPdcpDlContinueTime)]
    [ParentMessage(67010, typeof(HiSiliconReportedDataMessage))]
    [MessagePath("Mode Reports;HiSilicon;LTE/TDS Status;LTE Event Messages")]
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class HiSiliconL2HoPdcpDlContinueTime : HiSiliconReportedDataMessage
    {
        #region Construction

        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(HiSiliconL2HoPdcpDlContinueTime));
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new HiSiliconL2HoPdcpDlContinueTime(identity, data);
        }

        protected HiSiliconL2HoPdcpDlContinueTime(MessageIdentity identity, Frame data) : base(identity, data)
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
