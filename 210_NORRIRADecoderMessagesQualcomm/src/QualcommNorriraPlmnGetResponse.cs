using System;
using System.Linq;
using System.Text;
using System.Security.Permissions;
using System.ComponentModel;
using System.Xml.Serialization;
using System.CodeDom.Compiler;
using System.Runtime.CompilerServices;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;
using MsgIdentity = NORRIRA.IdentityRepository.MessageIdentity;
namespace NORRIRA.Decoder.Messages.Qualcomm
{
    /// <summary>
    /// This message gives the current PLMN and SUB_ID.
    /// 
    /// The purpose of this message is to requested the override PLMN
    /// from cell control.
    /// 
    /// This message is used to distinguish PLMN with same GALSAREN/MNC.
    /// </summary>
    [Serializable]
    [Message(MessageIdentity.QualcommNorriraPlmnGetResponse)]
    [DisplayName("NORRIRA PLMN Get Response")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [ParentMessage(new ushort[] {252, 261}, typeof(QualcommDiagnosticsSubsystemResponseMessage))]
    [MessagePath(@"Debug;Qualcomm;NORRIRA")]
    public class QualcommNorriraPlmnGetResponse : QualcommDiagnosticsSubsystemResponseMessage
    {
        private IeNORRIRA_RESULT_CODE m_result;
        private IePLMNCtrl m_plmn;
        public override bool Internal
        {
          get
            {
              return true;
            }
        }
        protected static DataModel.Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return InternalCreateMessage(manager, data, typeof(QualcommNorriraPlmnGetResponse));
        }
        protected static DataModel.Message CreateMessage(MsgIdentity identity, Frame data)
        {
          return new QualcommNorriraPlmnGetResponse(identity, data);
        }
        protected QualcommNorriraPlmnGetResponse(MsgIdentity identity, Frame data) : 
            base(identity, data)
        {
        }
        public IeNORRIRA_RESULT_CODE result
        {
          get
            {
              return this.m_result;
            }
            internal set
            {
              this.m_result = value;
            }
        }
        public IePLMNCtrl plmn
        {
          get
            {
              return this.m_plmn;
            }
            internal set
            {
              this.m_plmn = value;
            }
        }
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
          base.DecodeMessage(frame, cursor, context);
          IeNORRIRA_RESULT_CODE value_1 = new IeNORRIRA_RESULT_CODE();
          value_1.Decode(frame, cursor, context);
          this.result = value_1;
          IePLMNCtrl value_2 = new IePLMNCtrl();
          value_2.Decode(frame, cursor, context);
          this.plmn = value_2;
        }
    }
}
