using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Text;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.MessageIdentification;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
    [Serializable]
    [MessageAttribute((IdentityRepository.MessageIdentity)43598)]
    [DisplayName("LL1 PUSCH CSF Log")]
    [ParentMessageAttribute(45390, typeof(QualcommLteLogrecordMessage))]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public partial class QualcommLteLlPuschCsfLog : QualcommLteLogrecordMessage
    {
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(QualcommLteLlPuschCsfLog));
        }

        protected static Message CreateMessage(IdentityRepository.MessageIdentity identity, Frame data)
        {
            return new QualcommLteLlPuschCsfLog(identity, data);
        }

        protected QualcommLteLlPuschCsfLog(IdentityRepository.MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }

        public byte Version
        {
            get;
            internal set;
        }

        public TagVersionGt2 OptionalVersionGt2
        {
            get;
            internal set;
        }
    }
}
