#region using statement
using System;
using System.Text;
using System.ComponentModel;
using System.CodeDom.Compiler;

using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.Internal;
using NORRIRA.Decoder.Messages.Sip;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.L3Eps;
using NORRIRA.Decoder.Messages.HiSilicon;
#endregion

namespace NORRIRA.Decoder.Messages.HiSilicon
{
    #region class HiSiliconLteLphyDtViterbiRptCfiInfoCa
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    [Message(NORRIRA.IdentityRepository.MessageIdentity.HiSiliconLteLphyDtViterbiRptCfiInfoCa)]
    [ParentMessage(0x30A29001, typeof(HiSiliconReportedDataMessage))]
    [MessagePath("Mode Reports;HiSilicon;LTE/TDS Status;LTE Messages")]
    [DisplayName("CFI Info CA")]
    public class HiSiliconLteLphyDtViterbiRptCfiInfoCa :
        HiSiliconReportedDataMessage
    {
        #region Message Identification
        protected static NORRIRA.DataModel.Message IdentifyMessage( 
            NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, 
            Cursor cursor, 
            Frame data, 
            NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context)            
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(HiSiliconLteLphyDtViterbiRptCfiInfoCa));
        }


        protected static NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, Frame data)
        {
            return new HiSiliconLteLphyDtViterbiRptCfiInfoCa(identity, data);
        }

        protected HiSiliconLteLphyDtViterbiRptCfiInfoCa(NORRIRA.IdentityRepository.MessageIdentity identity,
            Frame data)
            : base(identity, data)
        {
        }
        #endregion
        #region Properties
        private IeCfiInformationCa cfiInformationCa;
        public IeCfiInformationCa CfiInformationCa
        {
            get
            {
                return cfiInformationCa;
            }
            internal set
            {
                cfiInformationCa = value;
            }
        }
        #endregion
        #region Message Decoding
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            IeCfiInformationCa ieCfiInformationCa = new IeCfiInformationCa();
            ieCfiInformationCa.Decode(frame, cursor, context);
            CfiInformationCa = ieCfiInformationCa;
        }
        #endregion
    }
    #endregion
}
