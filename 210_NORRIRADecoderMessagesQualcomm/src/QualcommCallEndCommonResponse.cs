using System;
using System.CodeDom.Compiler;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.DataModel;
using NORRIRA.Core;
namespace NORRIRA.Decoder.Messages.Qualcomm
{
    ///<summary>
    ///<para>Call End Response (Common)</para>
    ///<para>Messages</para>
    ///<para>Qualcomm;Generic;Mode Reports</para>
    ///</summary>
    [MessageAttribute(MessageIdentity.QualcommCallEndCommonResponse)]
    [MessagePathAttribute(@"Mode Reports;Qualcomm;Generic")]
    [ParentMessageAttribute(new ushort[] {(ushort)15, (ushort)4}, typeof(QualcommDiagnosticsSubsystemResponseMessage))]
    [System.ComponentModel.DisplayName(@"Call End Response (Common)")]
    [Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class QualcommCallEndCommonResponse  : QualcommDiagnosticsSubsystemResponseMessage
    {
        // The identity of this message, as the Qualcomm driver (029) names it (its [Message] value).
        public const MessageIdentity MessageIdentity = NORRIRA.IdentityRepository.MessageIdentity.QualcommCallEndCommonResponse;
        protected static NORRIRA.DataModel.Message IdentifyMessage(HierarchyManager manager, Cursor cursor, DataModel.Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(QualcommCallEndCommonResponse));
        }

        protected static DataModel.Message CreateMessage(MessageIdentity identity, DataModel.Frame data)
        {
            return new QualcommCallEndCommonResponse(identity, data);
        }
        
        protected QualcommCallEndCommonResponse(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data) : 
                base(identity, data)
        {
        }

        protected internal override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
        }
        }
}
