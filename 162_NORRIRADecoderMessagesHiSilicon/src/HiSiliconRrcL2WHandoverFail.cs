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
    /// This is a MessageDefinition for the message with MId 64040.
    /// Describes the unique properties for the message HiSiliconRrcL2WHandoverFail.
    /// </remarks>
    [DisplayName("RRC LTE To UTRA Handover Fail")]
    [Message(MessageIdentity.HiSiliconRrcL2WHandoverFail)]
    [ParentMessage(66856, typeof(HiSiliconReportedDataMessage))]
    [MessagePath("Mode Reports;HiSilicon;LTE/TDS Status;LTE Event Messages")]
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class HiSiliconRrcL2WHandoverFail : HiSiliconReportedDataMessage
    {
        #region Construction

        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(HiSiliconRrcL2WHandoverFail));
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new HiSiliconRrcL2WHandoverFail(identity, data);
        }

        protected HiSiliconRrcL2WHandoverFail(MessageIdentity identity, Frame data) : base(identity, data)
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
