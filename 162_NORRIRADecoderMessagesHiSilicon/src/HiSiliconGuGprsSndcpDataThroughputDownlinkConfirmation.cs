using System;
using System.Text;

// <generated_file>
namespace NORRIRA.Decoder.Messages.HiSilicon
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [Serializable()]
    [NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute(NORRIRA.IdentityRepository.MessageIdentity.HiSiliconGuGprsSndcpDataThroughputDownlinkConfirmation)]
    [NORRIRA.Decoder.Framework.MessageIdentification.ParentMessageAttribute(((NORRIRA.IdentityRepository.MessageIdentity)(22144343)), typeof(HiSiliconCommandResponseMessage))]
    [NORRIRA.Decoder.Framework.MessageIdentification.MessagePathAttribute("Mode Reports;HiSilicon;GU Status;GSM Messages")]
    [System.ComponentModel.DisplayName("GPRS SNDCP Data Throughput Downlink Confirmation")]
    public class HiSiliconGuGprsSndcpDataThroughputDownlinkConfirmation : HiSiliconCommandResponseMessage
    {
        
        #region Predefined configurations
        protected static NORRIRA.DataModel.Message IdentifyMessage(NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame data, NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context)
        {


            return NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage.InternalCreateMessage(manager, data, typeof(HiSiliconGuGprsSndcpDataThroughputDownlinkConfirmation));
        	            
        }

        protected static NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
        {
            return new HiSiliconGuGprsSndcpDataThroughputDownlinkConfirmation(identity, data);
        }

        protected HiSiliconGuGprsSndcpDataThroughputDownlinkConfirmation(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data) : base(identity, data)
        {
        }
        #endregion

        #region Fields
        #endregion

        #region Field Properties
        #endregion

        #region Log Record Properties
        #endregion

        #region Methods
        protected internal override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
        }
        #endregion
    }
}
// </generated_file>
