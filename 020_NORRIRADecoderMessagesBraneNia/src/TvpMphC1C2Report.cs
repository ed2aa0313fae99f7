using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Security.Permissions;
using System.Workflow.ComponentModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.Internal;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.L3Eps;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.BraneNia
{
    /// <summary>
    /// Cell reselection measurement report message.
    /// </summary>
    [MessageAttribute(MessageIdentity.SE_TVP_MPH_C1_C2_REPORT)]
    [Serializable]
    [GeneratedCode("EMPSL","2.0 (C#.NET)")]
    [ParentMessageAttribute(0x126,typeof(TvpMessage))]
    [DisplayName("Cell Reselection Measurement Report")]
    public class TvpMphC1C2Report
        : TvpMessage
    {
        ReadOnlyCollection<ContentsElement> m_contents;

        #pragma warning disable 1591 // Disable warning for missing doc comments.

        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(TvpMphC1C2Report));
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new TvpMphC1C2Report(identity, data);
        }

        #pragma warning restore 1591 // Restore warning.

        /// <summary>
        /// NORRIRA.Decoder.Messages.BraneNia.TvpMphC1C2Report constructor.
        /// </summary>
        protected TvpMphC1C2Report(MessageIdentity identity, Frame data)
            :base(identity, data)
        {
        }

        public ReadOnlyCollection<ContentsElement> Contents
        {
            get
            {
                if(m_contents==null)
                    m_contents = new ReadOnlyCollection<ContentsElement>(new List<ContentsElement>());
                return m_contents;
            } 
            internal set
            {
                m_contents = value;
            }
        }

        /// <summary>
        /// Decodes the message body from the buffer.
        /// </summary>
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor,  DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);

            List<ContentsElement> Contentss = new List<ContentsElement>(4);
            for(int i = 0; i < 4 && 15 < cursor.BitsLeft; i++)
            {
                ContentsElement Contents = new ContentsElement();
                Contents.Decode(frame, cursor, context);
                Contentss.Add(Contents);
            }
            this.Contents = new ReadOnlyCollection<ContentsElement>(Contentss);
        }

        [Serializable]
        [GeneratedCode("EMPSL","2.0 (C#.NET)")]
        public class ContentsElement
        {
            byte l_IEIReport;
            byte l_IELength;
            TagSERVINGCELL l_OptionalSERVINGCELL;
            TagNEIGHBOURCELL l_OptionalNEIGHBOURCELL;
            TagSERVINGCELLC31C32 l_OptionalSERVINGCELLC31C32;
            TagNEIGHBOURCELLC31C32 l_OptionalNEIGHBOURCELLC31C32;

            public byte IEIReport
            {
                get
                {
                    return l_IEIReport;
                } 
                internal set
                {
                    l_IEIReport = value;
                }
            }

            public byte IELength
            {
                get
                {
                    return l_IELength;
                } 
                internal set
                {
                    l_IELength = value;
                }
            }

            public TagSERVINGCELL OptionalSERVINGCELL
            {
                get
                {
                    return l_OptionalSERVINGCELL;
                } 
                internal set
                {
                    l_OptionalSERVINGCELL = value;
                }
            }

            public TagNEIGHBOURCELL OptionalNEIGHBOURCELL
            {
                get
                {
                    return l_OptionalNEIGHBOURCELL;
                } 
                internal set
                {
                    l_OptionalNEIGHBOURCELL = value;
                }
            }

            public TagSERVINGCELLC31C32 OptionalSERVINGCELLC31C32
            {
                get
                {
                    return l_OptionalSERVINGCELLC31C32;
                } 
                internal set
                {
                    l_OptionalSERVINGCELLC31C32 = value;
                }
            }

            public TagNEIGHBOURCELLC31C32 OptionalNEIGHBOURCELLC31C32
            {
                get
                {
                    return l_OptionalNEIGHBOURCELLC31C32;
                } 
                internal set
                {
                    l_OptionalNEIGHBOURCELLC31C32 = value;
                }
            }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                #region IEI REPORT
                IEIReport = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                if (IEIReport < 1 || IEIReport > 4)
                {
                    context.AddRangeFaultWarning("IEIReport value(",
                                                 IEIReport, ") should be in between 1 and 4",
                                                 (cursor.BitPosition - 8),
                                                 (cursor.BitPosition - 1));
                }
                #endregion

                #region IE Length
                IELength = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                #endregion

                switch (IEIReport)
                {
                    case 1:
                        {
                            TagSERVINGCELL OptionalSERVINGCELL = new TagSERVINGCELL();
                            OptionalSERVINGCELL.Decode(frame, cursor, context);
                            this.OptionalSERVINGCELL = OptionalSERVINGCELL;
                        }
                        break;
                    case 2:
                        {
                            TagNEIGHBOURCELL OptionalNEIGHBOURCELL = new TagNEIGHBOURCELL();
                            OptionalNEIGHBOURCELL.Decode(frame, cursor, context,
                                                         IELength);
                            this.OptionalNEIGHBOURCELL = OptionalNEIGHBOURCELL;
                        }
                        break;
                    case 3:
                        {
                            TagSERVINGCELLC31C32 OptionalSERVINGCELLC31C32 =
                                new TagSERVINGCELLC31C32();
                            OptionalSERVINGCELLC31C32.Decode(frame, cursor, context);
                            this.OptionalSERVINGCELLC31C32 = OptionalSERVINGCELLC31C32;
                        }
                        break;
                    case 4:
                        {
                            TagNEIGHBOURCELLC31C32 OptionalNEIGHBOURCELLC31C32 =
                                new TagNEIGHBOURCELLC31C32();
                            OptionalNEIGHBOURCELLC31C32.Decode(frame, cursor, context,
                                                               IELength);
                            this.OptionalNEIGHBOURCELLC31C32 = OptionalNEIGHBOURCELLC31C32;
                        }
                        break;
                    default:
                        break;
                }

            }

            [Serializable]
            [GeneratedCode("EMPSL","2.0 (C#.NET)")]
            public class TagSERVINGCELL
            {
                IeC1 l_c1;
                IeC2 l_c2;

                public IeC1 c1
                {
                    get
                    {
                        return l_c1;
                    } 
                    internal set
                    {
                        l_c1 = value;
                    }
                }

                public IeC2 c2
                {
                    get
                    {
                        return l_c2;
                    } 
                    internal set
                    {
                        l_c2 = value;
                    }
                }

                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    #region c1
                    IeC1 c1 = new IeC1();
                    c1.Decode(frame, cursor, context);
                    this.c1 = c1;
                    #endregion
                    #region c2
                    IeC2 c2 = new IeC2();
                    c2.Decode(frame, cursor, context);
                    this.c2 = c2;
                    #endregion

                }
            }

            [Serializable]
            [GeneratedCode("EMPSL","2.0 (C#.NET)")]
            public class TagNEIGHBOURCELL
            {
                ReadOnlyCollection<C1C2ListElement> l_C1C2List;

                public ReadOnlyCollection<C1C2ListElement> OptionalC1C2List
                {
                    get
                    {
                        return l_C1C2List;
                    } 
                    internal set
                    {
                        l_C1C2List = value;
                    }
                }

                public void Decode(DataFrame frame, Cursor cursor,
                                   DecoderContext context, byte IELength)
                {
                    #region C1C2List
                    if (IELength > 0)
                    {
                        List<C1C2ListElement> C1C2Lists = new List<C1C2ListElement>(
                            IELength / 2 <= 128 ? IELength / 2 : 128);
                        for (int i = 0; i < 128 && i < IELength / 2; i++)
                        {
                            C1C2ListElement C1C2List = new C1C2ListElement();
                            C1C2List.Decode(frame, cursor, context);
                            C1C2Lists.Add(C1C2List);
                        }
                        OptionalC1C2List = new ReadOnlyCollection<C1C2ListElement>(C1C2Lists);
                    }
                    #endregion

                }

                [Serializable]
                [GeneratedCode("EMPSL","2.0 (C#.NET)")]
                public class C1C2ListElement
                {
                    IeC1 l_neighbourC1;
                    IeC2 l_neighbourC2;

                    public IeC1 neighbourC1
                    {
                        get
                        {
                            return l_neighbourC1;
                        } 
                        internal set
                        {
                            l_neighbourC1 = value;
                        }
                    }

                    public IeC2 neighbourC2
                    {
                        get
                        {
                            return l_neighbourC2;
                        } 
                        internal set
                        {
                            l_neighbourC2 = value;
                        }
                    }

                    public void Decode(DataFrame frame, Cursor cursor,
                                       DecoderContext context)
                    {
                        #region neighbourC1
                        IeC1 neighbourC1 = new IeC1();
                        neighbourC1.Decode(frame, cursor, context);
                        this.neighbourC1 = neighbourC1;
                        #endregion
                        #region neighbourC2
                        IeC2 neighbourC2 = new IeC2();
                        neighbourC2.Decode(frame, cursor, context);
                        this.neighbourC2 = neighbourC2;
                        #endregion

                    }

                }

            }

            [Serializable]
            [GeneratedCode("EMPSL","2.0 (C#.NET)")]
            public class TagSERVINGCELLC31C32
            {
                IeC31 l_c31;
                IeC32 l_c32;

                public IeC31 c31
                {
                    get
                    {
                        return l_c31;
                    } 
                    internal set
                    {
                        l_c31 = value;
                    }
                }

                public IeC32 c32
                {
                    get
                    {
                        return l_c32;
                    } 
                    internal set
                    {
                        l_c32 = value;
                    }
                }

                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    #region c31
                    IeC31 c31 = new IeC31();
                    c31.Decode(frame, cursor, context);
                    this.c31 = c31;
                    #endregion
                    #region c32
                    IeC32 c32 = new IeC32();
                    c32.Decode(frame, cursor, context);
                    this.c32 = c32;
                    #endregion

                }
            }

            [Serializable]
            [GeneratedCode("EMPSL","2.0 (C#.NET)")]
            public class TagNEIGHBOURCELLC31C32
            {
                ReadOnlyCollection<C31C32ListElement> l_C31C32List;

                public ReadOnlyCollection<C31C32ListElement> OptionalC31C32List
                {
                    get
                    {
                        return l_C31C32List;
                    } 
                    internal set
                    {
                        l_C31C32List = value;
                    }
                }

                public void Decode(DataFrame frame, Cursor cursor,
                                   DecoderContext context, byte IELength)
                {
                    #region C31C32List
                    if (IELength > 0)
                    {
                        List<C31C32ListElement> C31C32Lists = new List<C31C32ListElement>(
                            IELength / 2 <= 128 ? IELength / 2 : 128);
                        for (int i = 0; i < 128 && i < IELength / 2; i++)
                        {
                            C31C32ListElement C31C32List = new C31C32ListElement();
                            C31C32List.Decode(frame, cursor, context);
                            C31C32Lists.Add(C31C32List);
                        }
                        OptionalC31C32List = new ReadOnlyCollection<C31C32ListElement>(C31C32Lists);
                    }
                    #endregion

                }

                [Serializable]
                [GeneratedCode("EMPSL","2.0 (C#.NET)")]
                public class C31C32ListElement
                {
                    IeC31 l_neighbourC31;
                    IeC32 l_neighbourC32;

                    public IeC31 neighbourC31
                    {
                        get
                        {
                            return l_neighbourC31;
                        } 
                        internal set
                        {
                            l_neighbourC31 = value;
                        }
                    }

                    public IeC32 neighbourC32
                    {
                        get
                        {
                            return l_neighbourC32;
                        } 
                        internal set
                        {
                            l_neighbourC32 = value;
                        }
                    }

                    public void Decode(DataFrame frame, Cursor cursor,
                                       DecoderContext context)
                    {
                        #region neighbourC31
                        IeC31 neighbourC31 = new IeC31();
                        neighbourC31.Decode(frame, cursor, context);
                        this.neighbourC31 = neighbourC31;
                        #endregion
                        #region neighbourC32
                        IeC32 neighbourC32 = new IeC32();
                        neighbourC32.Decode(frame, cursor, context);
                        this.neighbourC32 = neighbourC32;
                        #endregion

                    }

                }

            }

        }

    }
}
