namespace NORRIRA.Decoder.Messages.BraneNia
{
    using NORRIRA.Decoder.Framework.MessageIdentification;
    
    /// <summary>
    /// The following parameters were found in the preliminary sample format file of this message.<br/><br/>
    /// Decoding code has been generated based on this file.<br/><br/>
    /// NOTE: EMPSL code generation does not guarantee that the code is functionally complete, nor does EMPSL warrant<br/>
    /// the functional correctness of the code. It is the responsibility of the developer to review the code and make<br/>
    /// any additions needed.
    /// </summary>
    /// <field name="instances" type="ContentsElement" />
    /// <field name="iei" type="byte" />
    /// <field name="OPTIONAL_cr_amUl" type="IeConfigReportAmUl" />
    /// <field name="OPTIONAL_cr_amDl" type="IeConfigReportAmDl" />
    /// <field name="OPTIONAL_cr_um" type="IeConfigReportUm" />
    /// <field name="OPTIONAL_cr_tmDl" type="IeConfigReportTmDl" />
    /// <field name="OPTIONAL_cr_tmUl" type="IeConfigReportTmUl" />
    /// <field name="OPTIONAL_ciphering" type="IeConfigReportCiphering" />

    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL","2.0 (C#.NET)")]
    
    [System.ComponentModel.DisplayName("RLC Configuration Report")]
    [MessageAttribute(NORRIRA.IdentityRepository.MessageIdentity.TVPRLCConfigurationReport)]
    [ParentMessageAttribute(469, typeof(TvpMessage))]
    public class TvpRlcConfigReport : TvpMessage
    {
        protected static new NORRIRA.DataModel.Message IdentifyMessage(NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame data, NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context)
        {
            return NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage.InternalCreateMessage(manager, data, typeof(TvpRlcConfigReport));
        }
        
        protected static new NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
        {
            return new TvpRlcConfigReport(identity, data);
        }
        
        protected TvpRlcConfigReport(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data) : 
                base(identity, data)
        {
        }
        
        [System.Serializable()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL","2.0 (C#.NET)")]
        public class ContentsElement
        {
            private byte m_iei;
            
            public byte Iei
            {
                get
                {
                    return this.m_iei;
                }
                internal set
                {
                    this.m_iei = value;
                }
            }
            
            private IeConfigReportAmUl m_optionalcrAmUl;
            
            /// <summary>
            /// Gets or sets the value of the field OPTIONAL_cr_amUl
            /// </summary>
            /// <value>1</value>
            public IeConfigReportAmUl OptionalcrAmUl
            {
                get
                {
                    return this.m_optionalcrAmUl;
                }
                internal set
                {
                    this.m_optionalcrAmUl = value;
                }
            }
            
            private IeConfigReportAmDl m_optionalcrAmDl;
            
            /// <summary>
            /// Gets or sets the value of the field OPTIONAL_cr_amDl
            /// </summary>
            /// <value>1</value>
            public IeConfigReportAmDl OptionalcrAmDl
            {
                get
                {
                    return this.m_optionalcrAmDl;
                }
                internal set
                {
                    this.m_optionalcrAmDl = value;
                }
            }
            
            private IeConfigReportUm m_optionalcrUm;
            
            /// <summary>
            /// Gets or sets the value of the field OPTIONAL_cr_um
            /// </summary>
            /// <value>1</value>
            public IeConfigReportUm OptionalcrUm
            {
                get
                {
                    return this.m_optionalcrUm;
                }
                internal set
                {
                    this.m_optionalcrUm = value;
                }
            }
            
            private IeConfigReportTmDl m_optionalcrTmDl;
            
            /// <summary>
            /// Gets or sets the value of the field OPTIONAL_cr_tmDl
            /// </summary>
            /// <value>1</value>
            public IeConfigReportTmDl OptionalcrTmDl
            {
                get
                {
                    return this.m_optionalcrTmDl;
                }
                internal set
                {
                    this.m_optionalcrTmDl = value;
                }
            }
            
            private IeConfigReportTmUl m_optionalcrTmUl;
            
            /// <summary>
            /// Gets or sets the value of the field OPTIONAL_cr_tmUl
            /// </summary>
            /// <value>1</value>
            public IeConfigReportTmUl OptionalcrTmUl
            {
                get
                {
                    return this.m_optionalcrTmUl;
                }
                internal set
                {
                    this.m_optionalcrTmUl = value;
                }
            }
            
            private IeConfigReportCiphering m_optionalciphering;
            
            /// <summary>
            /// Gets or sets the value of the field OPTIONAL_ciphering
            /// </summary>
            /// <value>1</value>
            public IeConfigReportCiphering Optionalciphering
            {
                get
                {
                    return this.m_optionalciphering;
                }
                internal set
                {
                    this.m_optionalciphering = value;
                }
            }

            public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
            {
                Iei = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                
                switch (Iei)
                {
                    case 0:
                        IeConfigReportAmUl _OptionalcrAmUl = new IeConfigReportAmUl();
                        _OptionalcrAmUl.Decode(frame, cursor, context);
                        OptionalcrAmUl = _OptionalcrAmUl;

                        break;
                    case 1:
                        IeConfigReportAmDl _OptionalcrAmDl = new IeConfigReportAmDl();
                        _OptionalcrAmDl.Decode(frame, cursor, context);
                        OptionalcrAmDl = _OptionalcrAmDl;

                        break;
                    case 2:
                        IeConfigReportUm _OptionalcrUm = new IeConfigReportUm();
                        _OptionalcrUm.Decode(frame, cursor, context);
                        OptionalcrUm = _OptionalcrUm;

                        break;
                    case 3:
                        IeConfigReportTmDl _OptionalcrTmDl = new IeConfigReportTmDl();
                        _OptionalcrTmDl.Decode(frame, cursor, context);
                        OptionalcrTmDl = _OptionalcrTmDl;

                        break;
                    case 4:
                        IeConfigReportTmUl _OptionalcrTmUl = new IeConfigReportTmUl();
                        _OptionalcrTmUl.Decode(frame, cursor, context);
                        OptionalcrTmUl = _OptionalcrTmUl;

                        break;
                    case 5:
                        IeConfigReportCiphering _Optionalciphering = new IeConfigReportCiphering();
                        _Optionalciphering.Decode(frame, cursor, context);
                        Optionalciphering = _Optionalciphering;

                        break;
                    default:
                        context.AddRangeFaultWarning("Value out of supported range", Iei, "iei", (cursor.BitPosition - 8), (cursor.BitPosition - 1));
                        break;
                }
            }
        }
        
        private System.Collections.ObjectModel.ReadOnlyCollection<ContentsElement> m_contents;
        
        public System.Collections.ObjectModel.ReadOnlyCollection<ContentsElement> Contents
        {
            get
            {
                if ((this.m_contents == null))
                {
                    this.m_contents = new System.Collections.ObjectModel.ReadOnlyCollection<ContentsElement>(new System.Collections.Generic.List<ContentsElement>());
                }
                return this.m_contents;
            }
            internal set
            {
                this.m_contents = value;
            }
        }

        protected internal override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            System.Collections.Generic.List<ContentsElement> _Contents = new System.Collections.Generic.List<ContentsElement>(32);
            for (int i = 0; ((i < 32) && (cursor.BitsLeft > 0)); i = (i + 1))
            {
                ContentsElement contents = new ContentsElement();
                contents.Decode(frame, cursor, context);
                _Contents.Add(contents);
            }
            Contents = new System.Collections.ObjectModel.ReadOnlyCollection<ContentsElement>(_Contents);
        }
    }
}
