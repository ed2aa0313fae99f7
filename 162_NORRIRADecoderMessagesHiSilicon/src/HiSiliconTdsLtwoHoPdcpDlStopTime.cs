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
    /// This is a MessageDefinition for the message with MId 64279.
    /// Describes the unique properties for the message HiSiliconTdsLtwoHoPdcpDlStopTime.
    /// </remarks>
    [DisplayName("TDS L2 HO PDCP DL Stop Time")]
    [Message(MessageIdentity.HiSiliconTdsLtwoHoPdcpDlStopTime)]
    [ParentMessage(68365, typeof(HiSiliconReportedDataMessage))]
    [MessagePath("Mode Reports;HiSilicon;LTE/TDS Status;TD-SCDMA Event Messages")]
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class HiSiliconTdsLtwoHoPdcpDlStopTime : HiSiliconReportedDataMessage
    {
        #region Construction

        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(HiSiliconTdsLtwoHoPdcpDlStopTime));
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new HiSiliconTdsLtwoHoPdcpDlStopTime(identity, data);
        }

        protected HiSiliconTdsLtwoHoPdcpDlStopTime(MessageIdentity identity, Frame data) : base(identity, data)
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
