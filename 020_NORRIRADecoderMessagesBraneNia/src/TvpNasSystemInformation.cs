namespace NORRIRA.Decoder.Messages.BraneNia
{
    using NORRIRA.Decoder.Framework;
    using NORRIRA.IdentityRepository;
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.ComponentModel;
    using System.Diagnostics.CodeAnalysis;
    
    
    /// <summary>System Information of Non Access Stratum of Lte&#xA;\n  </summary>
    [System.ComponentModel.DisplayNameAttribute("NAS System Information")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [System.SerializableAttribute()]
    [NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute(NORRIRA.IdentityRepository.MessageIdentity.TvpNasSystemInformation)]
    [NORRIRA.Decoder.Framework.MessageIdentification.ParentMessageAttribute(407, typeof(TvpMessage))]
    public class TvpNasSystemInformation : TvpMessage
    {
        
        private System.Collections.ObjectModel.ReadOnlyCollection <NORRIRA.Decoder.Messages.BraneNia.TvpNasSystemInformation.ContentsElement> m_contents;
        
        /// <summary>Factory method for internal use. Should return null if the message can't be identified</summary>
        /// <param name="manager">HierarchyManager</param>
        /// <param name="cursor">Current parsing position</param>
        /// <param name="frame">The containing message frame</param>
        /// <param name="context">For internal use</param>
        /// <returns>Identified TvpMessage</returns>
        protected static NORRIRA.DataModel.Message IdentifyMessage(NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame data, NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context)
        {
            // Create the message
            return NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage.InternalCreateMessage(manager, data, typeof(NORRIRA.Decoder.Messages.BraneNia.TvpNasSystemInformation));
        }
        
        /// <summary>TvpNasSystemInformation factory method</summary>
        /// <param name="identity">Message identity</param>
        /// <param name="data">Data frame to use when constructing the message</param>
        /// <returns>Created message instance</returns>
        protected static NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
        {
            return new NORRIRA.Decoder.Messages.BraneNia.TvpNasSystemInformation(identity, data);
        }

        /// <summary>Constructor</summary>
        /// <param name="identity">Message identity</param>
        /// <param name="data">Data frame to use when constructing the message</param>
        protected TvpNasSystemInformation(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data) : 
                base(identity, data)
        {
        }
        
        public System.Collections.ObjectModel.ReadOnlyCollection<NORRIRA.Decoder.Messages.BraneNia.TvpNasSystemInformation.ContentsElement> Contents
        {
            get
            {
                if ((this.m_contents == null))
                {
                    // Return an empty collection by default, this is used when decoding fails
                    m_contents = new System.Collections.ObjectModel.ReadOnlyCollection<NORRIRA.Decoder.Messages.BraneNia.TvpNasSystemInformation.ContentsElement>(new System.Collections.Generic.List<NORRIRA.Decoder.Messages.BraneNia.TvpNasSystemInformation.ContentsElement>());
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
            List<ContentsElement> contents = new List<ContentsElement>(10);
            for (int i = 0; ((i < 10) && (cursor.BitsLeft > 7)); i++)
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
            
            private byte dnd;
            
            private IeTvpNASMap_t dne;
            
            private IeTvpNASCn_t dnf;
            
            private IeTvpNASPlmn_t dng;
            
            private IeTvpUarfcnSC_t dnh;
            
            private IeCellInformation_t dni;
            
            public byte Iei
            {
                get
                {
                    return this.dnd;
                }
                internal set
                {
                    this.dnd = value;
                }
            }
            
            public IeTvpNASMap_t OptionalnasSysInfoMap
            {
                get
                {
                    return this.dne;
                }
                internal set
                {
                    this.dne = value;
                }
            }
            
            public IeTvpNASCn_t OptionalnasSysInfoCn
            {
                get
                {
                    return this.dnf;
                }
                internal set
                {
                    this.dnf = value;
                }
            }
            
            public IeTvpNASPlmn_t OptionalnasSysInfoPlmn
            {
                get
                {
                    return this.dng;
                }
                internal set
                {
                    this.dng = value;
                }
            }
            
            public IeTvpUarfcnSC_t OptionalchannelInfo
            {
                get
                {
                    return this.dnh;
                }
                internal set
                {
                    this.dnh = value;
                }
            }
            
            public IeCellInformation_t OptionalcellInformation
            {
                get
                {
                    return this.dni;
                }
                internal set
                {
                    this.dni = value;
                }
            }
            
            public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
            {
                this.Iei = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                if ((this.Iei > 4))
                {
                    context.AddRangeFaultWarning("Message specific Iei value", ((object)(this.Iei)), "Message is skipped from decoding", (cursor.BitPosition - 8), ((cursor.BitPosition - 1)));
                }
                else
                {
                    switch (Iei)
                    {
                        case 0:
                            IeTvpNASMap_t noptNASMap = new IeTvpNASMap_t();
                            noptNASMap.Decode(frame, cursor, context);
                            this.OptionalnasSysInfoMap = noptNASMap;
                            break;
                        case 1:
                            IeTvpNASCn_t noptNASCN = new IeTvpNASCn_t();
                            noptNASCN.Decode(frame, cursor, context);
                            this.OptionalnasSysInfoCn = noptNASCN;
                            break;
                        case 2:
                            IeTvpNASPlmn_t noptNASPLMN = new IeTvpNASPlmn_t();
                            noptNASPLMN.Decode(frame, cursor, context);
                            this.OptionalnasSysInfoPlmn = noptNASPLMN;
                            break;
                        case 3:
                            IeTvpUarfcnSC_t noptChannelInfo = new IeTvpUarfcnSC_t();
                            noptChannelInfo.Decode(frame, cursor, context);
                            this.OptionalchannelInfo = noptChannelInfo;
                            break;
                        case 4:
                            IeCellInformation_t noptCellInformation = new IeCellInformation_t();
                            noptCellInformation.Decode(frame, cursor, context);
                            this.OptionalcellInformation = noptCellInformation;
                            break;
                    }
                }
            }
        }
    }
}
