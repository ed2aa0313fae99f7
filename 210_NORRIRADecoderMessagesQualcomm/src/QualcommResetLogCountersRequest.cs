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
    ///<para>Reset Log Counters Request</para>
    ///<para>Messages</para>
    ///<para>Qualcomm;Generic;Debug</para>
    ///</summary>
    [MessageAttribute(MessageIdentity.QualcommResetLogCountersRequest)]
    [MessagePathAttribute(@"Debug;Qualcomm;Generic")]
    [ParentMessageAttribute(new ushort[] {(ushort)18, (ushort)52}, typeof(QualcommDiagnosticsSubsystemRequestMessage))]
    [System.ComponentModel.DisplayName(@"Reset Log Counters Request")]
    [Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class QualcommResetLogCountersRequest  : QualcommDiagnosticsSubsystemRequestMessage
    {

        public override bool Internal
        {
            get { return true; }
        }
        protected static NORRIRA.DataModel.Message IdentifyMessage(HierarchyManager manager, Cursor cursor, DataModel.Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(QualcommResetLogCountersRequest));
        }

        protected static DataModel.Message CreateMessage(MessageIdentity identity, DataModel.Frame data)
        {
            return new QualcommResetLogCountersRequest(identity, data);
        }
        
        protected QualcommResetLogCountersRequest(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data) : 
                base(identity, data)
        {
        }

        protected internal override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
        }
        }

}
