using System;
using System.ComponentModel;
using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.HiSilicon
{
    [Message((NORRIRA.IdentityRepository.MessageIdentity)64539)]
    [DisplayName("GPRS LLC Data Throughput Uplink Confirmation")]
    [MessagePath(@"Mode Reports;HiSilicon;GU Status;GSM Messages")]
    [ParentMessage(22144346, typeof(NORRIRA.Decoder.Messages.HiSilicon.HiSiliconCommandResponseMessage))]
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class HiSiliconGuGprsLlcDataThroughputUplinkConfirmation : HiSiliconCommandResponseMessage
    {
        #region Identification methods

        protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(HiSiliconGuGprsLlcDataThroughputUplinkConfirmation));
        }

        protected static new Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, Frame data)
        {
            return new HiSiliconGuGprsLlcDataThroughputUplinkConfirmation(identity, data);
        }

        #endregion

        protected HiSiliconGuGprsLlcDataThroughputUplinkConfirmation(NORRIRA.IdentityRepository.MessageIdentity identity, Frame data) :
			base(identity, data)
		{
		}

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);

        }
    }
}
