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
    ///<para>NORRIRA WCDMA Band Capability Set Response</para>
    ///<para>Messages</para>
    ///</summary>
    [MessageAttribute(MessageIdentity.QualcommNorriraWcdmaBandCtrlSetResponse)]
    [MessagePathAttribute(@"Debug;Qualcomm;NORRIRA")]
    [ParentMessageAttribute(new ushort[] {(ushort)252, (ushort)768}, typeof(QualcommDiagnosticsSubsystemResponseMessage))]
    [System.ComponentModel.DisplayName(@"NORRIRA WCDMA Band Capability Set Response")]
    [Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class QualcommNorriraWcdmaBandCtrlSetResponse  : QualcommDiagnosticsSubsystemResponseMessage
    {

        public override bool Internal
        {
            get { return true; }
        }
        protected static NORRIRA.DataModel.Message IdentifyMessage(HierarchyManager manager, Cursor cursor, DataModel.Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(QualcommNorriraWcdmaBandCtrlSetResponse));
        }

        protected static DataModel.Message CreateMessage(MessageIdentity identity, DataModel.Frame data)
        {
            return new QualcommNorriraWcdmaBandCtrlSetResponse(identity, data);
        }
        
        protected QualcommNorriraWcdmaBandCtrlSetResponse(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data) : 
                base(identity, data)
        {
        }

        private IeNORRIRA_RESULT_CODE _result;
        ///<summary>
        ///<para>result</para>
        ///<para>Scale: 1</para>
        ///<para>Offset: 0</para>
        ///</summary>
        public IeNORRIRA_RESULT_CODE result
        {
            get
            {
                return this._result;
            }
            internal set
            {
                this._result = value;
            }

        }

        protected internal override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            IeNORRIRA_RESULT_CODE _result = new IeNORRIRA_RESULT_CODE();
            _result.Decode(frame, cursor, context);
            this.result = _result;
        }
        }

}
