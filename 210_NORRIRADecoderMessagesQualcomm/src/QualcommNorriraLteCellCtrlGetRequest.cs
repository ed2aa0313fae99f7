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
    ///<para>NORRIRA LTE Cell Control Get Request</para>
    ///<para>Messages</para>
    ///</summary>
    [MessageAttribute(MessageIdentity.QualcommNorriraLteCellCtrlGetRequest)]
    [MessagePathAttribute(@"Debug;Qualcomm;NORRIRA")]
    [ParentMessageAttribute(new ushort[] {(ushort)252, (ushort)1029}, typeof(QualcommDiagnosticsSubsystemRequestMessage))]
    [System.ComponentModel.DisplayName(@"NORRIRA LTE Cell Control Get Request")]
    [Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class QualcommNorriraLteCellCtrlGetRequest  : QualcommDiagnosticsSubsystemRequestMessage
    {
        public override bool Internal
        {
            get { return true; }
        }

        protected static NORRIRA.DataModel.Message IdentifyMessage(HierarchyManager manager, Cursor cursor, DataModel.Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(QualcommNorriraLteCellCtrlGetRequest));
        }

        protected static DataModel.Message CreateMessage(MessageIdentity identity, DataModel.Frame data)
        {
            return new QualcommNorriraLteCellCtrlGetRequest(identity, data);
        }
        
        protected QualcommNorriraLteCellCtrlGetRequest(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data) : 
                base(identity, data)
        {
        }

        protected internal override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
        }
        }

}
