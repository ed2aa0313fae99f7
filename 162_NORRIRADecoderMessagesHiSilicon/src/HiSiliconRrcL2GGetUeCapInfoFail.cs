using System;
using System.ComponentModel;
using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.HiSilicon
{
    [Message((NORRIRA.IdentityRepository.MessageIdentity)64070)]
    [DisplayName("RRC LTE To GERAN Get UE Capability Info Fail")]
    [MessagePath(@"Mode Reports;HiSilicon;LTE/TDS Status;LTE Event Messages")]
    [ParentMessage(66886, typeof(NORRIRA.Decoder.Messages.HiSilicon.HiSiliconReportedDataMessage))]
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class HiSiliconRrcL2GGetUeCapInfoFail : HiSiliconReportedDataMessage
    {
        #region Identification methods

        protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(HiSiliconRrcL2GGetUeCapInfoFail));
        }

        protected static new Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, Frame data)
        {
            return new HiSiliconRrcL2GGetUeCapInfoFail(identity, data);
        }

        #endregion

        protected HiSiliconRrcL2GGetUeCapInfoFail(NORRIRA.IdentityRepository.MessageIdentity identity, Frame data) :
			base(identity, data)
		{
		}

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);

        }

    }
}
