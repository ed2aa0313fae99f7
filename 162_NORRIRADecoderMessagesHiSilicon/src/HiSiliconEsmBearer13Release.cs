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
    /// Message: HiSilicon ESM Bearer 13 Release
    /// </summary>
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [ParentMessage(66953, typeof(HiSiliconReportedDataMessage))]
    [Message((MessageIdentity)64137)]
    [MessagePath("Mode Reports;HiSilicon;LTE/TDS Status;LTE Event Messages")]
    [DisplayName("ESM Bearer 13 Release")]
    public class HiSiliconEsmBearer13Release : HiSiliconReportedDataMessage
    {
        /// <summary>
        /// Method for for Auto identification.
        /// </summary>
        protected static new NORRIRA.DataModel.Message IdentifyMessage(NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame data, NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(HiSiliconEsmBearer13Release));
        }

        /// <summary>
        /// Returns a HiSiliconEsmBearer13Release instance
        /// </summary>
        protected static new NORRIRA.DataModel.Message CreateMessage(MessageIdentity identity, NORRIRA.DataModel.Frame data)
        {
            return new HiSiliconEsmBearer13Release(identity, data);
        }

        /// <summary>
        /// Initialize decoder specific properties for <see cref="HiSiliconEsmBearer13Release"/>.
        /// </summary>
        protected HiSiliconEsmBearer13Release(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data) : base(identity, data)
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
