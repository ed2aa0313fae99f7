namespace NORRIRA.Decoder.Messages.BraneNia
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.ComponentModel;
    using System.Xml.Serialization;
    using NORRIRA.Core;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
    using NORRIRA.Decoder.Messages.Internal;
    using NORRIRA.Decoder.Messages.SharedUtility;
    using NORRIRA.IdentityRepository;

    /// <summary>
    /// Describes a Probe Decoder Value Element Data Report
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [ParentMessage(539, typeof(TvpMessage))]
    [Message(MessageIdentity.DecoderValueElement)]
    [DisplayName("Probe Decoder Value Element Data Report")]
    [Serializable()]
    public class TvpProbeDecoderValueElementDataReport : TvpMessage
    {
        private System.Collections.ObjectModel.ReadOnlyCollection<ContentsElement> m_contents = null;  
    
        
        protected static new NORRIRA.DataModel.Message IdentifyMessage(HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame data, NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(TvpProbeDecoderValueElementDataReport));
        }

        protected static new NORRIRA.DataModel.Message CreateMessage(MessageIdentity identity, NORRIRA.DataModel.Frame data)
        {
            return new TvpProbeDecoderValueElementDataReport(identity, data);
        }
        
        protected TvpProbeDecoderValueElementDataReport(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data ) : 
                 base(identity, data)
        {
        }

        public System.Collections.ObjectModel.ReadOnlyCollection<ContentsElement> Contents
        {
            get
            {
                if((m_contents == null))
                {
                    m_contents = new System.Collections.ObjectModel.ReadOnlyCollection<ContentsElement>(new System.Collections.Generic.List<ContentsElement>());
                }
                return m_contents;
            }
            internal set
            {
                this.m_contents = value;
            }
        }

        protected internal override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            System.Collections.Generic.List<ContentsElement> _contents = new System.Collections.Generic.List<ContentsElement>(50);
            for (int i = 0; (i < 50); i++)
            {
                if ((cursor.BitsLeft > 15))
                {
                    ContentsElement element = new ContentsElement();
                    element.Decode(frame, cursor, context);
                    _contents.Add(element);
                }
                else
                {
                    break;
                }
            }
            this.Contents = new System.Collections.ObjectModel.ReadOnlyCollection<ContentsElement>(_contents);
        }

        [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        [Serializable()]
        public class ContentsElement
        {
            
            private IeProbeDecoderValueElementInvalid m_optionalpderInvalid = default;
            private IeProbeDecoderValueElementNumeric m_optionalpderNumeric = default;
            private IeProbeDecoderValueElementString m_optionalpderString = default;
            private IeProbeDecoderValueElementFloat m_optionalpderFloat = default;
            
            public IeProbeDecoderValueElementInvalid OptionalpderInvalid
            {
                get
                {
                    return this.m_optionalpderInvalid;
                }
                internal set
                {
                    this.m_optionalpderInvalid = value;
                }
            }

            public IeProbeDecoderValueElementNumeric OptionalpderNumeric
            {
                get
                {
                    return this.m_optionalpderNumeric;
                }
                internal set
                {
                    this.m_optionalpderNumeric = value;
                }
            }

            public IeProbeDecoderValueElementString OptionalpderString
            {
                get
                {
                    return this.m_optionalpderString;
                }
                internal set
                {
                    this.m_optionalpderString = value;
                }
            }

            public IeProbeDecoderValueElementFloat OptionalpderFloat
            {
                get
                {
                    return this.m_optionalpderFloat;
                }
                internal set
                {
                    this.m_optionalpderFloat = value;
                }
            }

            public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
            {
                bool exitLoop = false;
                while (true)
                {
                    if (this.OptionalpderInvalid == null && NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 0))
                    {
                        IeProbeDecoderValueElementInvalid invalidElement = new IeProbeDecoderValueElementInvalid();
                        invalidElement.Decode(frame, cursor, context);
                        this.OptionalpderInvalid = invalidElement;
                    }
                    else
                    {
                        if (this.OptionalpderNumeric == null && NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 1))
                        {
                            IeProbeDecoderValueElementNumeric numericElement = new IeProbeDecoderValueElementNumeric();
                            numericElement.Decode(frame, cursor, context);
                            this.OptionalpderNumeric = numericElement;
                        }
                        else
                        {
                            if (this.OptionalpderString == null && NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 2))
                            {
                                IeProbeDecoderValueElementString stringElement = new IeProbeDecoderValueElementString();
                                stringElement.Decode(frame, cursor, context);
                                this.OptionalpderString = stringElement;
                            }
                            else
                            {
                                if (this.OptionalpderFloat == null && NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 3))
                                {
                                    IeProbeDecoderValueElementFloat floatElement = new IeProbeDecoderValueElementFloat();
                                    floatElement.Decode(frame, cursor, context);
                                    this.OptionalpderFloat = floatElement;
                                }
                                else
                                {
                                    exitLoop = true;
                                }
                            }
                        }
                    }

                    if (exitLoop)
                    {
                        break;
                    }
                }
            }
        }
    }
}
