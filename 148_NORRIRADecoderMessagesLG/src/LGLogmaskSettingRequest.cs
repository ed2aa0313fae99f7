using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.LG
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    [DisplayName("Logmask Setting Request")]
    [ParentMessage((int)LGMessageRequestParent.LogmaskSettingRequestParent, typeof(LGMessageRequest))]
    [Message((MessageIdentity)43777)]
    public class LGLogmaskSettingRequest : LGMessageRequest
    {
        private System.Collections.ObjectModel.ReadOnlyCollection<IeLogmaskSettingRequest> m_logmaskSettingRequestList;
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(LGLogmaskSettingRequest));
        }
        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new LGLogmaskSettingRequest(identity, data);
        }
        protected LGLogmaskSettingRequest(MessageIdentity identity, Frame data) : base(identity, data)
        {
        }

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            System.Collections.Generic.List<IeLogmaskSettingRequest> tempList = new System.Collections.Generic.List<IeLogmaskSettingRequest>(5);
            for (int iteration = 0; iteration < 5; iteration++)
            {
                IeLogmaskSettingRequest listItem = new IeLogmaskSettingRequest();
                listItem.Decode(frame, cursor, context);
                tempList.Add(listItem);
            }
            this.LogmaskSettingRequestList = new System.Collections.ObjectModel.ReadOnlyCollection<IeLogmaskSettingRequest>(tempList);
        }

        public System.Collections.ObjectModel.ReadOnlyCollection<IeLogmaskSettingRequest> LogmaskSettingRequestList
        {
            get 
            { 
                if (m_logmaskSettingRequestList == null)
                    m_logmaskSettingRequestList = new System.Collections.ObjectModel.ReadOnlyCollection<IeLogmaskSettingRequest>(new System.Collections.Generic.List<IeLogmaskSettingRequest>());
                return m_logmaskSettingRequestList; 
            }
            internal set { m_logmaskSettingRequestList = value; }
        }
    }
}
