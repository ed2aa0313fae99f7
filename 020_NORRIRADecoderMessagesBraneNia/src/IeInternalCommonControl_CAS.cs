using System;
using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.Core;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Business;

namespace NORRIRA.Decoder.Messages.BraneNia
{
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeInternalCommonControl_CAS
    {
        IeCasAccessClassCtrl optionalCasAccessClassCtrl;
        public IeCasAccessClassCtrl OptionalCasAccessClassCtrl
        {
            get
            {
                return this.optionalCasAccessClassCtrl;
            }
            internal set
            {
                this.optionalCasAccessClassCtrl = value;
            }
        }

        IeCasSystemCapabilityCtrl optionalCasSystemCapabilityCtrl;
        public IeCasSystemCapabilityCtrl OptionalCasSystemCapabilityCtrl
        {
            get
            {
                return this.optionalCasSystemCapabilityCtrl;
            }
            internal set
            {
                this.optionalCasSystemCapabilityCtrl = value;
            }
        }

        IeCasLockPlmnCtrl optionalCasLockPlmnCtrl;
        public IeCasLockPlmnCtrl OptionalCasLockPlmnCtrl
        {
            get
            {
                return this.optionalCasLockPlmnCtrl;
            }
            internal set
            {
                this.optionalCasLockPlmnCtrl = value;
            }
        }

        IeCasSpeechCapabilityCtrl optionalCasSpeechCapabilityCtrl;
        public IeCasSpeechCapabilityCtrl OptionalCasSpeechCapabilityCtrl
        {
            get
            {
                return this.optionalCasSpeechCapabilityCtrl;
            }
            internal set
            {
                this.optionalCasSpeechCapabilityCtrl = value;
            }
        }

        IeCasEdgeCapabilityCtrl optionalCasEdgeCapabilityCtrl;
        public IeCasEdgeCapabilityCtrl OptionalCasEdgeCapabilityCtrl
        {
            get
            {
                return this.optionalCasEdgeCapabilityCtrl;
            }
            internal set
            {
                this.optionalCasEdgeCapabilityCtrl = value;
            }
        }

        TagCAS_NOT_IN_DECODER optionalCAS_NOT_IN_DECODER;
        public TagCAS_NOT_IN_DECODER OptionalCAS_NOT_IN_DECODER
        {
            get
            {
                return this.optionalCAS_NOT_IN_DECODER;
            }
            internal set
            {
                this.optionalCAS_NOT_IN_DECODER = value;
            }
        }
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, byte functionId)
        {


            switch (functionId)
            {
                case 0x00:
                    {

                        {
                            var item = new IeCasAccessClassCtrl();
                            item.Decode(frame, cursor, context);
                            this.OptionalCasAccessClassCtrl = item;
                        }
                        break;
                    }

                case 0x01:
                    {

                        {
                            var item = new IeCasSystemCapabilityCtrl();
                            item.Decode(frame, cursor, context);
                            this.OptionalCasSystemCapabilityCtrl = item;
                        }

                        break;
                    }

                case 0x02:
                    {

                        {
                            var item = new IeCasLockPlmnCtrl();
                            item.Decode(frame, cursor, context);
                            this.OptionalCasLockPlmnCtrl = item;
                        }

                        break;
                    }

                case 0x03:
                    {

                        {
                            var item = new IeCasSpeechCapabilityCtrl();
                            item.Decode(frame, cursor, context);
                            this.OptionalCasSpeechCapabilityCtrl = item;
                        }

                        break;
                    }

                case 0x04:
                    {

                        {
                            var item = new IeCasEdgeCapabilityCtrl();
                            item.Decode(frame, cursor, context);
                            this.OptionalCasEdgeCapabilityCtrl = item;
                        }

                        break;
                    }

                default:
                    {
                        {
                            var item = new TagCAS_NOT_IN_DECODER();
                            item.Decode(frame, cursor, context);
                            this.OptionalCAS_NOT_IN_DECODER = item;
                        }

                        break;
                    }
            }

        }

        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        [Serializable]
        public class TagCAS_NOT_IN_DECODER
        {

            IeCCResultCodeIE optionalresult;
            public IeCCResultCodeIE Optionalresult
            {
                get
                {
                    return this.optionalresult;
                }
                internal set
                {
                    this.optionalresult = value;
                }
            }

            IeCCDefaultSetting optionaldefSetting;
            public IeCCDefaultSetting OptionaldefSetting
            {
                get
                {
                    return this.optionaldefSetting;
                }
                internal set
                {
                    this.optionaldefSetting = value;
                }
            }

            IeTvpContentArray contents;
            public IeTvpContentArray Contents
            {
                get
                {
                    return this.contents;
                }
                internal set
                {
                    this.contents = value;
                }
            }
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {


                bool malformed = false;

                while (!malformed)
                {
                    if ((this.OptionaldefSetting == null) &&
                        DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 240))
                    {
                        {
                            var item = new IeCCDefaultSetting();
                            item.Decode(frame, cursor, context);
                            this.OptionaldefSetting = item;
                        }

                    }
                    else if ((this.Optionalresult == null) &&
                        DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 241))
                    {
                        {
                            var item = new IeCCResultCodeIE();
                            item.Decode(frame, cursor, context);
                            this.Optionalresult = item;
                        }

                    }
                    else
                    {
                        malformed = true;
                    }
                }
                if (malformed)
                {
                    {
                        var item = new IeTvpContentArray();
                        item.Decode(frame, cursor, context, (ushort)(cursor.BitsLeft / 8));
                        this.Contents = item;
                    }

                }
            
            }

        }

    }

}
