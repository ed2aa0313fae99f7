using System;
using System.ComponentModel;
using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.HiSilicon
{
    [Message((NORRIRA.IdentityRepository.MessageIdentity)64016)]
    [DisplayName("RRC RRC UE Capability Enquire")]
    [MessagePath(@"Mode Reports;HiSilicon;LTE/TDS Status;LTE Event Messages")]
    [ParentMessage(66832, typeof(NORRIRA.Decoder.Messages.HiSilicon.HiSiliconReportedDataMessage))]
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class HiSiliconRrcRrcUeCapEnquire : HiSiliconReportedDataMessage
    {
        #region Identification methods

        protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(HiSiliconRrcRrcUeCapEnquire));
        }

        protected static new Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, Frame data)
        {
            return new HiSiliconRrcRrcUeCapEnquire(identity, data);
        }

        #endregion

        protected HiSiliconRrcRrcUeCapEnquire(NORRIRA.IdentityRepository.MessageIdentity identity, Frame data) :
			base(identity, data)
		{
		}
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);

        }

    }
}
