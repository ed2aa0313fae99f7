using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.Core;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;

namespace NORRIRA.Decoder.Messages.LG
{
    #region Auto generated


    [Serializable]
    [ParentMessage(45123, typeof(LGLogMessage))]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Message(MessageIdentity.LGLteL1PdschBler)]
    [DisplayName("LTE L1 PDSCH BLER")]
    public class LGLteL1PdschBler : LGLogMessage
    {
        static protected new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(LGLteL1PdschBler));
        }

        static protected new Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new LGLteL1PdschBler(identity, data);
        }

        protected LGLteL1PdschBler(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }
        private ReadOnlyCollection<IeBlerInfoItem> m_blerInfo;
        public ReadOnlyCollection<IeBlerInfoItem> BlerInfo
            {
                get { return m_blerInfo ?? (m_blerInfo = new ReadOnlyCollection<IeBlerInfoItem>(new List<IeBlerInfoItem>())); }
                internal set { m_blerInfo = value; } 
            
        }
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            
            {
                
                {
                    int _num = 2;
                    List<IeBlerInfoItem> _blerInfo = new List<IeBlerInfoItem>(_num);
                    for (int i = 0; i < 2; i++)
                    {
                        IeBlerInfoItem item = new IeBlerInfoItem();
                        item.Decode(frame, cursor, context);
                        _blerInfo.Add(item);
                    }
                        BlerInfo = new ReadOnlyCollection<IeBlerInfoItem>(_blerInfo);
                }
            }
        }
    }
    
    #endregion
    
}
