using System;
using System.Collections.Generic;
using System.Text;
using NORRIRA.Decoder.Framework;
using System.CodeDom.Compiler;
using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.MessageIdentification;

namespace NORRIRA.Decoder.Messages.Qualcomm {
    [Serializable] 
    [GeneratedCode("EMPSL","2.0 (C#.NET)")]
    [Message(MessageIdentity.Qualcomm1xEvdoAirLinkSummary)]
    [ParentMessage(4200, typeof(QualcommCdmaLogrecordMessage))]
    [System.ComponentModel.DisplayName("EV-DO Air Link Summary")]
    public class Qualcomm1xEvdoAirLinkSummary : QualcommCdmaLogrecordMessage {

        private System.Collections.ObjectModel.ReadOnlyCollection<IeQ_1xEvDoAirLinkSummaryContents> m_contents;

        protected new static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context) {
            return InternalCreateMessage (manager, data, typeof(Qualcomm1xEvdoAirLinkSummary));
        }

        protected new static Message CreateMessage(MessageIdentity identity, Frame data) {
            return new Qualcomm1xEvdoAirLinkSummary (identity, data);
        }

        protected Qualcomm1xEvdoAirLinkSummary(MessageIdentity  identity, Frame  data) : base(identity, data) {
        }

        ///<summary>EVDO Air link summary information.</summary>
        ///<remarks>EVDO Air link summary information.</remarks>
        public System.Collections.ObjectModel.ReadOnlyCollection<IeQ_1xEvDoAirLinkSummaryContents> Contents { get { if (m_contents == null) {
              m_contents = new System.Collections.ObjectModel.ReadOnlyCollection<IeQ_1xEvDoAirLinkSummaryContents>(new System.Collections.Generic.List<IeQ_1xEvDoAirLinkSummaryContents>());
            }
             return m_contents; }
          internal set { m_contents = value; } }

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context) {
            base.DecodeMessage (frame, cursor, context);
            System.Collections.Generic.List<IeQ_1xEvDoAirLinkSummaryContents> list = new System.Collections.Generic.List<IeQ_1xEvDoAirLinkSummaryContents>(2);
            for (int i = 0; i < 2; i++) {
              IeQ_1xEvDoAirLinkSummaryContents item = new IeQ_1xEvDoAirLinkSummaryContents();
              item.Decode(frame, cursor, context);
              list.Add(item);
            }
            Contents = new System.Collections.ObjectModel.ReadOnlyCollection<IeQ_1xEvDoAirLinkSummaryContents>(list);
        }
    }
}
