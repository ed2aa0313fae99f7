#pragma warning disable 1591

namespace NORRIRA.Decoder.Messages.Pctel
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Text;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [System.SerializableAttribute()]
    public class IeL3Messages
    {
        
        private global::System.Collections.ObjectModel.ReadOnlyCollection<L3MessagesElement> m_l3Messages;
        
        private NORRIRA.Decoder.Messages.Pctel.IeAsn1DerLength m_ieLength;
        
        public NORRIRA.Decoder.Messages.Pctel.IeAsn1DerLength IeLength
        {
            get
            {
                return this.m_ieLength;
            }
            internal set
            {
                this.m_ieLength = value;
            }
        }
        
        public global::System.Collections.ObjectModel.ReadOnlyCollection<L3MessagesElement> L3Messages
        {
            get
            {
                if ((this.m_l3Messages == null))
                {
                    this.m_l3Messages = new ReadOnlyCollection<L3MessagesElement>(new List<L3MessagesElement>());
                }
                return this.m_l3Messages;
            }
            internal set
            {
                this.m_l3Messages = value;
            }
        }
        
        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            NORRIRA.Decoder.Messages.Pctel.IeAsn1DerLength ieLength = new NORRIRA.Decoder.Messages.Pctel.IeAsn1DerLength();
            ieLength.Decode(frame, cursor, context);
            this.IeLength = ieLength;
            cursor.PushBitLimit((((int)(this.IeLength.Value) * 8)));
            try
            {
                global::System.Collections.Generic.List<L3MessagesElement> l3Messages = new global::System.Collections.Generic.List<L3MessagesElement>();
                while ((cursor.BitsLeft > 0))
                {
                    L3MessagesElement l3MessagesElement = new L3MessagesElement();
                    l3MessagesElement.Decode(frame, cursor, context);
                    l3Messages.Add(l3MessagesElement);
                }
                this.L3Messages = new global::System.Collections.ObjectModel.ReadOnlyCollection<L3MessagesElement>(l3Messages);
            }
            finally
            {
                cursor.PopBitLimit();
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        [System.SerializableAttribute()]
        public class L3MessagesElement
        {
            
            private NORRIRA.Decoder.Messages.Pctel.IeAsn1DerTag m_tag;
            
            private NORRIRA.Decoder.Messages.Pctel.IeLayer3Msg m_l3Messages;
            
            public NORRIRA.Decoder.Messages.Pctel.IeAsn1DerTag Tag
            {
                get
                {
                    return this.m_tag;
                }
                internal set
                {
                    this.m_tag = value;
                }
            }
            
            public NORRIRA.Decoder.Messages.Pctel.IeLayer3Msg L3Messages
            {
                get
                {
                    return this.m_l3Messages;
                }
                internal set
                {
                    this.m_l3Messages = value;
                }
            }
            
            public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
            {
                NORRIRA.Decoder.Messages.Pctel.IeAsn1DerTag tag = new NORRIRA.Decoder.Messages.Pctel.IeAsn1DerTag();
                tag.Decode(frame, cursor, context);
                this.Tag = tag;
                NORRIRA.Decoder.Messages.Pctel.IeLayer3Msg l3Messages = new NORRIRA.Decoder.Messages.Pctel.IeLayer3Msg();
                l3Messages.Decode(frame, cursor, context);
                this.L3Messages = l3Messages;
            }
        }
    }
}
#pragma warning restore 1591
