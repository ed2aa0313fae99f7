using System;
using System.ComponentModel;
using System.Text;
using NORRIRA.Decoder.Framework.MessageIdentification;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
    [Serializable]
    [MessageAttribute(IdentityRepository.MessageIdentity.QualcommCommunicationsConfigurationResponse)]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [ParentMessage(90, typeof(QualcommDiagnosticsResponseMessage))]
    [MessagePath("Debug;Qualcomm;Generic")]
    [DisplayName("Communications Configuration")]
    public partial class QualcommCommunicationsConfigurationResponse : QualcommDiagnosticsResponseMessage
    {
        // Written: the constructor that CreateMessage calls; it stood nowhere.
        protected QualcommCommunicationsConfigurationResponse(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data) : base(identity, data)
        {
        }

        protected static NORRIRA.DataModel.Message IdentifyMessage(HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(NORRIRA.Decoder.Messages.Qualcomm.QualcommCommunicationsConfigurationResponse));
        }
        protected static NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
        {
            return new NORRIRA.Decoder.Messages.Qualcomm.QualcommCommunicationsConfigurationResponse(identity, data);
        }

        public override bool Internal
        {
            get
            {
                return true;
            }
        }

        protected internal override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, DataModel.Cursor cursor, Framework.DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
        }
    }
}
