using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using NORRIRA.Business;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.HiSilicon
{
    /// <summary>
    /// Message: HiSilicon L2 RLC Reconfig Success
    /// </summary>
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [ParentMessage(66975, typeof(HiSiliconReportedDataMessage))]
    [Message((MessageIdentity)64159)]
    [MessagePath("Mode Reports;HiSilicon;LTE/TDS Status;LTE Event Messages")]
    [DisplayName("L2 RLC Reconfig Success")]
    public class HiSiliconL2RlcReconfigSucceed : HiSiliconReportedDataMessage
    {
        /// <summary>
        /// Method for for Auto identification.
        /// </summary>
        protected static new NORRIRA.DataModel.Message IdentifyMessage(NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame data, NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(HiSiliconL2RlcReconfigSucceed));
        }

        /// <summary>
        /// Returns a HiSiliconL2RlcReconfigSucceed instance
        /// </summary>
        protected static new NORRIRA.DataModel.Message CreateMessage(MessageIdentity identity, NORRIRA.DataModel.Frame data)
        {
            return new HiSiliconL2RlcReconfigSucceed(identity, data);
        }

        /// <summary>
        /// Initialize decoder specific properties for <see cref="HiSiliconL2RlcReconfigSucceed"/>.
        /// </summary>
        protected HiSiliconL2RlcReconfigSucceed(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data) : base(identity, data)
        {
        }

        /// <summary>
        /// Method for Decoding the Data Present in Message
        /// </summary>
        protected internal override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
        }
    }
}
