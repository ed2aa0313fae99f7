using System;
using System.ComponentModel;
using System.Text;
using NORRIRA.Decoder.Framework.MessageIdentification;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
    [Serializable]
    [MessageAttribute(IdentityRepository.MessageIdentity.QualcommNorriraRatCtrlSetResponse)]
    [ParentMessage(new ushort[] { 252, 256 }, typeof(QualcommDiagnosticsSubsystemResponseMessage))]
    [MessagePath("Debug;Qualcomm;NORRIRA")]
    [DisplayName("NORRIRA RAT Capability Set Response")]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class QualcommNorriraRatCtrlSetResponse : QualcommDiagnosticsSubsystemResponseMessage
    {
        private IeNORRIRA_RESULT_CODE resultCode;
        protected static NORRIRA.DataModel.Message IdentifyMessage(HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(NORRIRA.Decoder.Messages.Qualcomm.QualcommNorriraRatCtrlSetResponse));
        }
        protected static NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
        {
            return new NORRIRA.Decoder.Messages.Qualcomm.QualcommNorriraRatCtrlSetResponse(identity, data);
        }

        public override bool Internal
        {
            get
            {
                return true;
            }
        }

        protected QualcommNorriraRatCtrlSetResponse(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
            : base(identity, data)
        {
        }
        public IeNORRIRA_RESULT_CODE result
        {
            get { return this.resultCode; }
            internal set
            {
                this.resultCode = value;
            }
        }
        protected internal override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, DataModel.Cursor cursor, Framework.DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            IeNORRIRA_RESULT_CODE result = new IeNORRIRA_RESULT_CODE();
            result.Decode(frame, cursor, context);
            this.result = result;
        }
    }
}
