using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
    [Message(MessageIdentity.DRX_IN_ENHANCED_CELL_FACH_CONFIGURATION),
        ParentMessage((QualcommWcdmaLogrecordType)17163, typeof(QualcommWcdmaLogrecordMessage)),
        DisplayName("DRX In Enhanced Cell-FACH Configuration")]
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class QualcommWcdmaDrxInEnhancedCellFachConfiguration : QualcommWcdmaLogrecordMessage
    {
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(QualcommWcdmaDrxInEnhancedCellFachConfiguration));
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new QualcommWcdmaDrxInEnhancedCellFachConfiguration(identity, data);
        }

        protected QualcommWcdmaDrxInEnhancedCellFachConfiguration(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
        }
    }
}
