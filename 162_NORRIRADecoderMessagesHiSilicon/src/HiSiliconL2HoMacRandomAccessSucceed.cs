using System;
using System.Text;

// <generated_file>
namespace NORRIRA.Decoder.Messages.HiSilicon
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [Serializable()]
    [NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute(NORRIRA.IdentityRepository.MessageIdentity.HiSiliconL2HoMacRandomAccessSucceed)]
    [NORRIRA.Decoder.Framework.MessageIdentification.ParentMessageAttribute(((NORRIRA.IdentityRepository.MessageIdentity)(66998)), typeof(HiSiliconReportedDataMessage))]
    [NORRIRA.Decoder.Framework.MessageIdentification.MessagePathAttribute("Mode Reports;HiSilicon;LTE/TDS Status;LTE Event Messages")]
    [System.ComponentModel.DisplayName("L2 HO MAC Random Access Success")]
    public class HiSiliconL2HoMacRandomAccessSucceed : HiSiliconReportedDataMessage
    {
        
        #region Predefined configurations
        protected static NORRIRA.DataModel.Message IdentifyMessage(NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame data, NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context)
        {


            return NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage.InternalCreateMessage(manager, data, typeof(HiSiliconL2HoMacRandomAccessSucceed));
        	            
        }

        protected static NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
        {
            return new HiSiliconL2HoMacRandomAccessSucceed(identity, data);
        }

        protected HiSiliconL2HoMacRandomAccessSucceed(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data) : base(identity, data)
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
