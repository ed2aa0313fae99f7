namespace NORRIRA.Decoder.Messages.BraneNia
{
    using NORRIRA.Decoder.Framework;
    using NORRIRA.IdentityRepository;
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.ComponentModel;
    using System.Diagnostics.CodeAnalysis;
    
    
    /// <summary>A RLC Acknowledge Mode Control Pdu is sent by a RLC AM entity in order to give status reports to its peer entity\n  </summary>
    [System.ComponentModel.DisplayNameAttribute("RLC AM Control PDU")]
    [NORRIRA.Decoder.Framework.MessageIdentification.MessagePathAttribute("Layer 2 Messages;WCDMA")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [System.SerializableAttribute()]
    [NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute(NORRIRA.IdentityRepository.MessageIdentity.TvpRlcAmControlPdu)]
    [NORRIRA.Decoder.Framework.MessageIdentification.ParentMessageAttribute(429, typeof(TvpMessage))]
    public class TvpRlcAmControlPdu : TvpMessage
    {
        
        private System.Collections.ObjectModel.ReadOnlyCollection <NORRIRA.Decoder.Messages.BraneNia.TvpRlcAmControlPdu.ContentsElement> m_contents;
        
        /// <summary>Factory method for internal use. Should return null if the message can't be identified</summary>
        /// <param name="manager">HierarchyManager</param>
        /// <param name="cursor">Current parsing position</param>
        /// <param name="frame">The containing message frame</param>
        /// <param name="context">For internal use</param>
        /// <returns>Identified TvpMessage</returns>
        protected static NORRIRA.DataModel.Message IdentifyMessage(NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame data, NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context)
        {
            // Create the message
            return NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage.InternalCreateMessage(manager, data, typeof(NORRIRA.Decoder.Messages.BraneNia.TvpRlcAmControlPdu));
        }
        
        /// <summary>TvpRlcAmControlPdu factory method</summary>
        /// <param name="identity">Message identity</param>
        /// <param name="data">Data frame to use when constructing the message</param>
        /// <returns>Created message instance</returns>
        protected static NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
        {
            return new NORRIRA.Decoder.Messages.BraneNia.TvpRlcAmControlPdu(identity, data);
        }

        /// <summary>Constructor</summary>
        /// <param name="identity">Message identity</param>
        /// <param name="data">Data frame to use when constructing the message</param>
        protected TvpRlcAmControlPdu(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data) : 
                base(identity, data)
        {
        }
        
        public System.Collections.ObjectModel.ReadOnlyCollection<NORRIRA.Decoder.Messages.BraneNia.TvpRlcAmControlPdu.ContentsElement> Contents
        {
            get
            {
                if ((this.m_contents == null))
                {
                    // Return an empty collection by default, this is used when decoding fails
                    m_contents = new System.Collections.ObjectModel.ReadOnlyCollection<NORRIRA.Decoder.Messages.BraneNia.TvpRlcAmControlPdu.ContentsElement>(new System.Collections.Generic.List<NORRIRA.Decoder.Messages.BraneNia.TvpRlcAmControlPdu.ContentsElement>());
                }
                return this.m_contents;
            }
            internal set
            {
                this.m_contents = value;
            }
        }
        
        /// <summary>For internal use</summary>
        /// <param name="frame">Current dataframe</param>
        /// <param name="cursor">Decoding position</param>
        /// <param name="context">Decoder context</param>
        protected internal override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            // Decode the super class if any
            base.DecodeMessage(frame, cursor, context);

            // Decode contents
            List<ContentsElement> contents = new List<ContentsElement>(32);
            for (int i = 0; ((i < 32) && (cursor.BitsLeft > 23)); i++)
            {
                ContentsElement c = new ContentsElement();
                c.Decode(frame, cursor, context);
                contents.Add(c);
            }
            
            Contents = new ReadOnlyCollection<ContentsElement>(contents);
        }
        
        [System.Serializable()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        public class ContentsElement
        {
            
            private byte dnj;
            
            private IeAmCtrlPdu dnk;
            
            private IeAmCtrlPdu dnl;
            
            public byte Iei
            {
                get
                {
                    return this.dnj;
                }
                internal set
                {
                    this.dnj = value;
                }
            }
            
            public IeAmCtrlPdu OptionalUplinkPdu
            {
                get
                {
                    return this.dnk;
                }
                internal set
                {
                    this.dnk = value;
                }
            }
            
            public IeAmCtrlPdu OptionalDownlinkPdu
            {
                get
                {
                    return this.dnl;
                }
                internal set
                {
                    this.dnl = value;
                }
            }
            
            public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
            {
                this.Iei = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                switch (Iei)
                {
                    case 0:
                        IeAmCtrlPdu noptUlCtrlPdu = new IeAmCtrlPdu();
                        noptUlCtrlPdu.Decode(frame, cursor, context);
                        this.OptionalUplinkPdu = noptUlCtrlPdu;
                        break;
                    case 1:
                        IeAmCtrlPdu noptDlCtrlPdu = new IeAmCtrlPdu();
                        noptDlCtrlPdu.Decode(frame, cursor, context);
                        this.OptionalDownlinkPdu = noptDlCtrlPdu;
                        break;
                }
            }
        }
    }
}
