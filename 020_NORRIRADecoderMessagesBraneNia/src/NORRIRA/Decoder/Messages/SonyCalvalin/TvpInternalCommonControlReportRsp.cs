namespace NORRIRA.Decoder.Messages.BraneNia
{
    using System;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
    using NORRIRA.DataModel;

    [Serializable]
    [ParentMessage(9, typeof(TvpIoProtocolMessage))]
    [Message(SonyCalvalinMessage.InternalCommonControlReportRspId)]
    [System.ComponentModel.DisplayName("Internal Common Control Report Respons")]
    [MessagePath("Debug;Mode Reports;Sony Calvalin")]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public partial class TvpInternalCommonControlReportRsp : TvpIoProtocolMessage
    {

        /// <summary>
        /// Function for identifying new TvpInternalCommonControlReportRspId messages.
        /// </summary>
        /// <param name="manager">The message manager</param>
        /// <param name="cursor">A cursor that identifies the starting point of message</param>
        /// <param name="data">The frame</param>
        /// <param name="context">The message identification context</param>
        /// <returns>The retrieved message or null if the message couldn't be retrieved</returns>
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            Message message = NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage.InternalCreateMessage(manager, data, typeof(TvpInternalCommonControlReportRsp));
            return message;
        }

        /// <summary>
        /// Function for creating the TvpInternalCommonControlReportRspId message.
        /// </summary>
        /// <param name="identity">The message identity</param>
        /// <param name="data">The frame</param>
        /// <returns>
        /// The created message or null if creation failed.
        /// </returns>
        protected static Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, Frame data)
        {
            Message message = new TvpInternalCommonControlReportRsp(identity, data);
            return message;
        }

        /// <summary>
        /// Constructor for TvpInternalCommonControlReportRsp message.
        /// </summary>
        /// <param name="identity">The message identity</param>
        /// <param name="data">The frame</param>
        protected TvpInternalCommonControlReportRsp(NORRIRA.IdentityRepository.MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }

        /// <summary>
        /// Gets a boolean that indicates whether this TvpInternalCommonControlReportRsp message is internal.
        /// </summary>
        public override bool Internal
        {
            get
            {
                return true;
            }
        }

        private byte fms;

        /// <summary>
        /// Field callbackId. 
        /// </summary>
        public byte callbackId
        {
            get
            {
                return this.fms;
            }
            internal set
            {
                this.fms = value;
            }
        }

        private TvpInternalCommonControlReportRsp.TagNORRIRA_CC fmt;

        /// <summary>
        /// Optional OptionalNORRIRA_CC. 
        /// </summary>
        public TvpInternalCommonControlReportRsp.TagNORRIRA_CC OptionalNORRIRA_CC
        {
            get
            {
                return this.fmt;
            }
            internal set
            {
                this.fmt = value;
            }
        }

        private TvpInternalCommonControlReportRsp.TagNO_NORRIRA fmu;

        /// <summary>
        /// Optional OptionalNO_NORRIRA. 
        /// </summary>
        public TvpInternalCommonControlReportRsp.TagNO_NORRIRA OptionalNO_NORRIRA
        {
            get
            {
                return this.fmu;
            }
            internal set
            {
                this.fmu = value;
            }
        }

        /// <summary>
        /// Method that decodes the message into elements.
        /// </summary>
        /// <param name="frame">The DataFrame that contains the message</param>
        /// <param name="cursor">The cursor that describes the point in buffer where the
        /// messages begins</param>
        /// <param name="context">A context object that might contain additional information that is relevant for decoding but that isn't
        /// located within the protocol stack ie. it is outside the buffer.</param>
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            this.callbackId = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            if ((this.callbackId == (byte)170) || (this.callbackId == (byte)171) || (this.callbackId == (byte)172))
            {
                TvpInternalCommonControlReportRsp.TagNORRIRA_CC tmp6 = new TvpInternalCommonControlReportRsp.TagNORRIRA_CC();
                tmp6.Decode(frame, cursor, context);
                this.OptionalNORRIRA_CC = tmp6;
            }
            else
            {
                TvpInternalCommonControlReportRsp.TagNO_NORRIRA tmp5 = new TvpInternalCommonControlReportRsp.TagNO_NORRIRA();
                tmp5.Decode(frame, cursor, context);
                this.OptionalNO_NORRIRA = tmp5;
            }
        }

        [Serializable]
        [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagNORRIRA_CC
        {
            [Serializable]
            [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class TagNOT_IN_DECODER
            {

				private IeCCResultCodeIE fnk;
				
				public IeCCResultCodeIE Optionalresult
				{
					get
					{
						return this.fnk;
					}
					
					internal set
					{
						this.fnk = value;
					}
				}
				
				private IeCCDefaultSetting fnl;
				
				public IeCCDefaultSetting OptionaldefSetting
				{
					get
					{
						return this.fnl;
					}
					
					internal set
					{
						this.fnl = value;
					}
				}
				
				private IeTvpContentArray fnm;
				
				public IeTvpContentArray Contents
				{
					get
					{
						return this.fnm;
					}
					
					internal set
					{
						this.fnm = value;
					}
				}
				
                /// <summary>
                /// Method that decodes the tag.
                /// </summary>
                /// <param name="frame">A <see cref="NORRIRA.DataModel.DataFrame"/>.</param>
                /// <param name="cursor">A <see cref="NORRIRA.DataModel.Cursor"/>.</param>
                /// <param name="context">A 
                ///     <see cref="NORRIRA.Decoder.Framework.DecoderContext"/>.
                /// </param>
                public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
                {
					bool breakOut = false;
					while (!breakOut)
					{
						IeCCResultCodeIE tmp8;
						if (((((this.Optionalresult == null)) && (NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, (ulong)241)))))
						{
							tmp8 = new IeCCResultCodeIE();
							tmp8.Decode(frame, cursor, context);
							this.Optionalresult = tmp8;
						}
						else
						{
							IeCCDefaultSetting tmp9;
							if (((((this.OptionaldefSetting == null)) && (NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, (ulong)240)))))
							{
								tmp9 = new IeCCDefaultSetting();
								tmp9.Decode(frame, cursor, context);
								this.OptionaldefSetting = tmp9;
							}
							else
							{
								breakOut = true;
							}
						}
					}
					IeTvpContentArray tmpFmm;
					tmpFmm = new IeTvpContentArray();
					tmpFmm.Decode(frame, cursor, context, ((ushort)((cursor.BitsLeft / (ushort)8))));
					this.Contents = tmpFmm;
				}

                /// <summary>
                /// Creates a new TagNOT_IN_DECODER instance.
                /// </summary>
                public TagNOT_IN_DECODER()
                {
                }
            }

            private IeNorriraControlValue fmv;

            /// <summary>
            /// Field controlValue. 
            /// </summary>
            public IeNorriraControlValue controlValue
            {
                get
                {
                    return this.fmv;
                }
                internal set
                {
                    this.fmv = value;
                }
            }

            private ushort fmw;

            /// <summary>
            /// Field result. 
            /// </summary>
            public ushort result
            {
                get
                {
                    return this.fmw;
                }
                internal set
                {
                    this.fmw = value;
                }
            }

            private ushort fmx;

            /// <summary>
            /// Field dataLen. 
            /// </summary>
            public ushort dataLen
            {
                get
                {
                    return this.fmx;
                }
                internal set
                {
                    this.fmx = value;
                }
            }

            private ushort fmy;

            /// <summary>
            /// Field arguments. 
            /// </summary>
            public ushort arguments
            {
                get
                {
                    return this.fmy;
                }
                internal set
                {
                    this.fmy = value;
                }
            }

            private uint fmz;

            /// <summary>
            /// Field dataByteSize. 
            /// </summary>
            public uint dataByteSize
            {
                get
                {
                    return this.fmz;
                }
                internal set
                {
                    this.fmz = value;
                }
            }

            private byte fna;

            /// <summary>
            /// Field dataIDType. 
            /// </summary>
            public byte dataIDType
            {
                get
                {
                    return this.fna;
                }
                internal set
                {
                    this.fna = value;
                }
            }

            private ushort fnb;

            /// <summary>
            /// Field noOfDataElems. 
            /// </summary>
            public ushort noOfDataElems
            {
                get
                {
                    return this.fnb;
                }
                internal set
                {
                    this.fnb = value;
                }
            }

            private IeInternalCommonControl_INT fnc;

            /// <summary>
            /// Optional OptionalintControl. 
            /// </summary>
            public IeInternalCommonControl_INT OptionalintControl
            {
                get
                {
                    return this.fnc;
                }
                internal set
                {
                    this.fnc = value;
                }
            }

            private IeInternalCommonControl_WAS fnd;

            /// <summary>
            /// Optional OptionalwasControl. 
            /// </summary>
            public IeInternalCommonControl_WAS OptionalwasControl
            {
                get
                {
                    return this.fnd;
                }
                internal set
                {
                    this.fnd = value;
                }
            }

            private IeInternalCommonControl_GAS fne;

            /// <summary>
            /// Optional OptionalgasControl. 
            /// </summary>
            public IeInternalCommonControl_GAS OptionalgasControl
            {
                get
                {
                    return this.fne;
                }
                internal set
                {
                    this.fne = value;
                }
            }

            private IeInternalCommonControl_CAS fnf;

            /// <summary>
            /// Optional OptionalcasControl. 
            /// </summary>
            public IeInternalCommonControl_CAS OptionalcasControl
            {
                get
                {
                    return this.fnf;
                }
                internal set
                {
                    this.fnf = value;
                }
            }

            private IeInternalCommonControl_UAS fng;

            /// <summary>
            /// Optional OptionaluasControl. 
            /// </summary>
            public IeInternalCommonControl_UAS OptionaluasControl
            {
                get
                {
                    return this.fng;
                }
                internal set
                {
                    this.fng = value;
                }
            }

            private IeInternalCommonControl_BSYS fnh;

            /// <summary>
            /// Optional OptionalBsysControl. 
            /// </summary>
            public IeInternalCommonControl_BSYS OptionalBsysControl
            {
                get
                {
                    return this.fnh;
                }
                internal set
                {
                    this.fnh = value;
                }
            }

            private IeInternalCommonControl_Multimedia fni;

            /// <summary>
            /// Optional OptionalMultimediaControl. 
            /// </summary>
            public IeInternalCommonControl_Multimedia OptionalMultimediaControl
            {
                get
                {
                    return this.fni;
                }
                internal set
                {
                    this.fni = value;
                }
            }

            private TvpInternalCommonControlReportRsp.TagNORRIRA_CC.TagNOT_IN_DECODER fnj;

            /// <summary>
            /// Optional OptionalNOT_IN_DECODER. 
            /// </summary>
            public TvpInternalCommonControlReportRsp.TagNORRIRA_CC.TagNOT_IN_DECODER OptionalNOT_IN_DECODER
            {
                get
                {
                    return this.fnj;
                }
                internal set
                {
                    this.fnj = value;
                }
            }

            /// <summary>
            /// Method that decodes the tag.
            /// </summary>
            /// <param name="frame">A <see cref="NORRIRA.DataModel.DataFrame"/>.</param>
            /// <param name="cursor">A <see cref="NORRIRA.DataModel.Cursor"/>.</param>
            /// <param name="context">A 
            ///     <see cref="NORRIRA.Decoder.Framework.DecoderContext"/>.
            /// </param>
            public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
            {
                IeNorriraControlValue tmpFme;
                tmpFme = new IeNorriraControlValue();
                tmpFme.Decode(frame, cursor, context);
                this.controlValue = tmpFme;
                this.result = NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
                this.dataLen = NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
                this.arguments = NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
                this.dataByteSize = NORRIRA.DataModel.DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
                this.dataIDType = NORRIRA.DataModel.DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
                this.noOfDataElems = NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
                byte tmpByte = controlValue.BlockId;
                switch (tmpByte)
                {
                    case 0:
                        {
                            IeInternalCommonControl_INT tmpInt = new IeInternalCommonControl_INT();
                            tmpInt.Decode(frame, cursor, context);
                            this.OptionalintControl = tmpInt;
                        }
                        break;
                    case 1:
                        {
                            IeInternalCommonControl_WAS tmpWas = new IeInternalCommonControl_WAS();
                            tmpWas.Decode(frame, cursor, context, controlValue.FunctionId);
                            this.OptionalwasControl = tmpWas;
                        }
                        break;
                    case 2:
                        {
                            IeInternalCommonControl_GAS tmpGas = new IeInternalCommonControl_GAS();
                            tmpGas.Decode(frame, cursor, context, controlValue.FunctionId);
                            this.OptionalgasControl = tmpGas;
                        }
                        break;
                    case 3:
                        {
                            IeInternalCommonControl_CAS tmpCas = new IeInternalCommonControl_CAS();
                            tmpCas.Decode(frame, cursor, context, controlValue.FunctionId);
                            this.OptionalcasControl = tmpCas;
                        }
                        break;
                    case 4:
                        {
                            IeInternalCommonControl_UAS tmpUas = new IeInternalCommonControl_UAS();
                            tmpUas.Decode(frame, cursor, context, controlValue.FunctionId);
                            this.OptionaluasControl = tmpUas;
                        }
                        break;
                    case 6:
                        {
                            IeInternalCommonControl_BSYS tmpBsys = new IeInternalCommonControl_BSYS();
                            tmpBsys.Decode(frame, cursor, context, controlValue.FunctionId);
                            this.OptionalBsysControl = tmpBsys;
                        }
                        break;
                    case 7:
                        {
                            IeInternalCommonControl_Multimedia tmpMultimedia = new IeInternalCommonControl_Multimedia();
                            tmpMultimedia.Decode(frame, cursor, context, controlValue.FunctionId);
                            this.OptionalMultimediaControl = tmpMultimedia;
                        }
                        break;
                    case 5:
                    default:
                        {
                            TvpInternalCommonControlReportRsp.TagNORRIRA_CC.TagNOT_IN_DECODER tmpNotInDecoder = new TvpInternalCommonControlReportRsp.TagNORRIRA_CC.TagNOT_IN_DECODER();
                            tmpNotInDecoder.Decode(frame, cursor, context);
                            this.OptionalNOT_IN_DECODER = tmpNotInDecoder;
                        }
                        break;
                }
            }

            /// <summary>
            /// Creates a new TagNORRIRA_CC instance.
            /// </summary>
            public TagNORRIRA_CC()
            {
            }
        }
    }
}
