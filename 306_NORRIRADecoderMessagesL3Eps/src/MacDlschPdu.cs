#pragma warning disable 1591

namespace NORRIRA.Decoder.Messages.L3Eps
{
    using System;
    using System.ComponentModel;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using NORRIRA.IdentityRepository;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Messages.SharedUtility;
    
    
    [Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [MessagePath("Debug;Layer 3 Messages;EPS;MAC")]
    [Message(((MessageIdentity)(14604)))]
    [ParentMessage(0, typeof(EpsLayer3Message))]
    [DisplayName("MAC DL SCH PDU")]
    public class MacDlschPdu : EpsLayer3Message
    {
        
        private ReadOnlyCollection<IeMacSchControlElement> m_macSchControlElements;
        
        private IeMacSchHeader bb;

        public override bool Internal
        {
            get
            {
                return true;
            }
        }
        
        protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(MacDlschPdu));
        }
        
        protected static new Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new MacDlschPdu(identity, data);
        }
        
        protected MacDlschPdu(MessageIdentity identity, Frame data) : 
                base(identity, data)
        {
        }

        /// <summary>
        /// MAC DL-SCH PDU Header
        /// </summary>
        public IeMacSchHeader Header
        {
            get
            {
                return this.bb;
            }
            internal set
            {
                this.bb = value;
            }
        }
        
        public ReadOnlyCollection<IeMacSchControlElement> MacSchControlElements
        {
            get
            {
                if ((this.m_macSchControlElements == null))
                {
                    this.m_macSchControlElements = new ReadOnlyCollection<IeMacSchControlElement>(new List<IeMacSchControlElement>());
                }
                return this.m_macSchControlElements;
            }
            internal set
            {
                this.m_macSchControlElements = value;
            }
        }
        
        protected override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            // MAC DL-SCH PDU Header
            {
                IeMacSchHeader macSchHeader = new IeMacSchHeader();
                macSchHeader.Decode(frame, cursor, context);
                Header = macSchHeader;
            }
            // MAC DL-SCH MAC Control Elements
            {
                uint count0 = 0;
                if ((this.Header.ControlElementCount <= 0))
                {
                    count0 = this.Header.ControlElementCount;
                }
                List<IeMacSchControlElement> macSchControlElements = new List<IeMacSchControlElement>(((int)(count0)));
                for (int iteration0 = 0; (iteration0 
                            < this.Header.ControlElementCount); iteration0 = (iteration0 + 1))
                {
                    int index = iteration0;
                    IeMacSchControlElement current = new IeMacSchControlElement();
                    current.Decode(frame, cursor, context, this.Header, ((int)(index)));
                    macSchControlElements.Add(current);
                }
                MacSchControlElements = new ReadOnlyCollection<IeMacSchControlElement>(macSchControlElements);
            }
        }
    }
}

#pragma warning restore 1591
