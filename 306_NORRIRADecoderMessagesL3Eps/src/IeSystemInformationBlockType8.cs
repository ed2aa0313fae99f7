namespace NORRIRA.Decoder.Messages.L3Eps
{
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Messages.SharedUtility;
    
    
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable()]
    public class IeSystemInformationBlockType8
    {
        
        private byte dur;
        
        private IeAsn1OptionalBitmap dus;
        
        private IeSystemTimeInfoCDMA2000 dut;
        
        private byte? duu;
        
        private TagparametersHRPD duv;
        
        private Tagparameters1XRTT duw;
        
        private TagExtension dux;
        
        public byte ellipsis
        {
			get
			{
				return this.dur;
			}
			internal set
			{
				this.dur = value;
			}
        }
        
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags
        {
			get
			{
				return this.dus;
			}
			internal set
			{
				this.dus = value;
			}
        }
        
        public IeSystemTimeInfoCDMA2000 OptionalsystemTimeInfo
        {
			get
			{
				return this.dut;
			}
			internal set
			{
				this.dut = value;
			}
        }
        
        public byte? OptionalsearchWindowSize
        {
			get
			{
				return this.duu;
			}
			internal set
			{
				this.duu = value;
			}
        }
        
        public TagparametersHRPD OptionalparametersHRPD
        {
			get
			{
				return this.duv;
			}
			internal set
			{
				this.duv = value;
			}
        }
        
        public Tagparameters1XRTT Optionalparameters1XRTT
        {
			get
			{
				return this.duw;
			}
			internal set
			{
				this.duw = value;
			}
        }
        
        public TagExtension OptionalExtension
        {
			get
			{
				return this.dux;
			}
			internal set
			{
				this.dux = value;
			}
        }
        
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            // Get ellipsis
            this.ellipsis = ((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1)));
            // Get BitmapOfOptionalFlags
            IeAsn1OptionalBitmap BitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
            BitmapOfOptionalFlags.Decode(frame, cursor, context, 4);
            this.BitmapOfOptionalFlags = BitmapOfOptionalFlags;
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                // Get systemTimeInfo
                IeSystemTimeInfoCDMA2000 systemTimeInfo = new IeSystemTimeInfoCDMA2000();
                systemTimeInfo.Decode(frame, cursor, context);
                this.OptionalsystemTimeInfo = systemTimeInfo;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
            {
                // Get searchWindowSize
                this.OptionalsearchWindowSize = ((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4)));
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2))
            {
                // Get parametersHRPD
                TagparametersHRPD parametersHRPD = new TagparametersHRPD();
                parametersHRPD.Decode(frame, cursor, context);
                this.OptionalparametersHRPD = parametersHRPD;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(3))
            {
                // Get parameters1XRTT
                Tagparameters1XRTT parameters1XRTT = new Tagparameters1XRTT();
                parameters1XRTT.Decode(frame, cursor, context);
                this.Optionalparameters1XRTT = parameters1XRTT;
            }
            if ((this.ellipsis == 1))
            {
                // Get Extension
                TagExtension Extension = new TagExtension();
                Extension.Decode(frame, cursor, context);
                this.OptionalExtension = Extension;
            }
        }
        
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        [Serializable()]
        public class TagparametersHRPD
        {
            
            private IeAsn1OptionalBitmap duy;
            
            private IePreRegistrationInfoHRPD duz;
            
            private IeCellReselectionParametersCDMA2000 dva;
            
            public IeAsn1OptionalBitmap BitmapOfOptionalFlagsparametersHRPD
            {
				get
				{
					return this.duy;
				}
				internal set
				{
					this.duy = value;
				}
            }
            
            public IePreRegistrationInfoHRPD preRegistrationInfoHRPD
            {
				get
				{
					return this.duz;
				}
				internal set
				{
					this.duz = value;
				}
            }
            
            public IeCellReselectionParametersCDMA2000 OptionalcellReselectionParametersHRPD
            {
				get
				{
					return this.dva;
				}
				internal set
				{
					this.dva = value;
				}
            }
            
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                // Get BitmapOfOptionalFlagsparametersHRPD
                IeAsn1OptionalBitmap BitmapOfOptionalFlagsparametersHRPD = new IeAsn1OptionalBitmap();
                BitmapOfOptionalFlagsparametersHRPD.Decode(frame, cursor, context, 1);
                this.BitmapOfOptionalFlagsparametersHRPD = BitmapOfOptionalFlagsparametersHRPD;
                // Get preRegistrationInfoHRPD
                IePreRegistrationInfoHRPD preRegistrationInfoHRPD = new IePreRegistrationInfoHRPD();
                preRegistrationInfoHRPD.Decode(frame, cursor, context);
                this.preRegistrationInfoHRPD = preRegistrationInfoHRPD;
                if (BitmapOfOptionalFlagsparametersHRPD.BitFlagIsValidAndEnabled(0))
                {
                    // Get cellReselectionParametersHRPD
                    IeCellReselectionParametersCDMA2000 cellReselectionParametersHRPD = new IeCellReselectionParametersCDMA2000();
                    cellReselectionParametersHRPD.Decode(frame, cursor, context);
                    this.OptionalcellReselectionParametersHRPD = cellReselectionParametersHRPD;
                }
            }
        }
        
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        [Serializable()]
        public class Tagparameters1XRTT
        {
            
            private IeAsn1OptionalBitmap dvb;
            
            private IeCSFB_RegistrationParam1XRTT dvc;
            
            private Tagparameters1XRTT.TaglongCodeState1XRTT dvd;
            
            private IeCellReselectionParametersCDMA2000 dve;
            
            public IeAsn1OptionalBitmap BitmapOfOptionalFlagsparameters1XRTT
            {
				get
				{
					return this.dvb;
				}
				internal set
				{
					this.dvb = value;
				}
            }
            
            public IeCSFB_RegistrationParam1XRTT Optionalcsfb_RegistrationParam1XRTT
            {
				get
				{
					return this.dvc;
				}
				internal set
				{
					this.dvc = value;
				}
            }
            
            public Tagparameters1XRTT.TaglongCodeState1XRTT OptionallongCodeState1XRTT
            {
				get
				{
					return this.dvd;
				}
				internal set
				{
					this.dvd = value;
				}
            }
            
            public IeCellReselectionParametersCDMA2000 OptionalcellReselectionParameters1XRTT
            {
				get
				{
					return this.dve;
				}
				internal set
				{
					this.dve = value;
				}
            }
            
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                // Get BitmapOfOptionalFlagsparameters1XRTT
                IeAsn1OptionalBitmap BitmapOfOptionalFlagsparameters1XRTT = new IeAsn1OptionalBitmap();
                BitmapOfOptionalFlagsparameters1XRTT.Decode(frame, cursor, context, 3);
                this.BitmapOfOptionalFlagsparameters1XRTT = BitmapOfOptionalFlagsparameters1XRTT;
                if (BitmapOfOptionalFlagsparameters1XRTT.BitFlagIsValidAndEnabled(0))
                {
                    // Get csfb_RegistrationParam1XRTT
                    IeCSFB_RegistrationParam1XRTT csfb_RegistrationParam1XRTT = new IeCSFB_RegistrationParam1XRTT();
                    csfb_RegistrationParam1XRTT.Decode(frame, cursor, context);
                    this.Optionalcsfb_RegistrationParam1XRTT = csfb_RegistrationParam1XRTT;
                }
                if (BitmapOfOptionalFlagsparameters1XRTT.BitFlagIsValidAndEnabled(1))
                {
                    // Get longCodeState1XRTT
                    Tagparameters1XRTT.TaglongCodeState1XRTT longCodeState1XRTT = new Tagparameters1XRTT.TaglongCodeState1XRTT();
                    longCodeState1XRTT.Decode(frame, cursor, context);
                    this.OptionallongCodeState1XRTT = longCodeState1XRTT;
                }
                if (BitmapOfOptionalFlagsparameters1XRTT.BitFlagIsValidAndEnabled(2))
                {
                    // Get cellReselectionParameters1XRTT
                    IeCellReselectionParametersCDMA2000 cellReselectionParameters1XRTT = new IeCellReselectionParametersCDMA2000();
                    cellReselectionParameters1XRTT.Decode(frame, cursor, context);
                    this.OptionalcellReselectionParameters1XRTT = cellReselectionParameters1XRTT;
                }
            }
            
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            [Serializable()]
            public class TaglongCodeState1XRTT
            {
                
                private ReadOnlyCollection<byte> m__BitStringArray_longCodeState1XRTT;

                public ReadOnlyCollection<byte> _BitStringArray_longCodeState1XRTT
                {
					get
					{
						if ((this.m__BitStringArray_longCodeState1XRTT == null))
						{
							this.m__BitStringArray_longCodeState1XRTT = new ReadOnlyCollection<byte>(new List<byte>());
						}
						return this.m__BitStringArray_longCodeState1XRTT;
					}
					internal set
					{
						this.m__BitStringArray_longCodeState1XRTT = value;
					}
                }
                
                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    // Get _BitStringArray_longCodeState1XRTT
                    List<byte> _BitStringArray_longCodeState1XRTT = new System.Collections.Generic.List<byte>(42);
                    for (int i = 0; (i < 42); i = (i + 1))
                    {
                        _BitStringArray_longCodeState1XRTT.Add(((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1))));
                    }
                    this._BitStringArray_longCodeState1XRTT = _BitStringArray_longCodeState1XRTT.AsReadOnly();
                }
            }
        }
        
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        [Serializable()]
        public class TagExtension
        {
            
            private IeAsn1NormallySmallNonNegativeWholeNumber dvf;
            
            private IeAsn1OptionalBitmap dvg;
            
            private TagExtension.TaglateNonCriticalExtension dvh;
            
            private TagExtension.TagVersionBlock13 dvi;
            
            private TagExtension.TagVersionBlock14 dvj;
            
            private TagExtension.TagVersionBlock15 dvk;
            
            private IeAsn1PerUnknownExtensionAddition dvl;
            
            public IeAsn1NormallySmallNonNegativeWholeNumber BitmapLength
            {
				get
				{
					return this.dvf;
				}
				internal set
				{
					this.dvf = value;
				}
            }
            
            public IeAsn1OptionalBitmap BitmapOfOptionalFlagsExtension
            {
				get
				{
					return this.dvg;
				}
				internal set
				{
					this.dvg = value;
				}
            }
            
            public TagExtension.TaglateNonCriticalExtension OptionallateNonCriticalExtension
            {
				get
				{
					return this.dvh;
				}
				internal set
				{
					this.dvh = value;
				}
            }
            
            public TagExtension.TagVersionBlock13 OptionalVersionBlock13
            {
				get
				{
					return this.dvi;
				}
				internal set
				{
					this.dvi = value;
				}
            }
            
            public TagExtension.TagVersionBlock14 OptionalVersionBlock14
            {
				get
				{
					return this.dvj;
				}
				internal set
				{
					this.dvj = value;
				}
            }
            
            public TagExtension.TagVersionBlock15 OptionalVersionBlock15
            {
				get
				{
					return this.dvk;
				}
				internal set
				{
					this.dvk = value;
				}
            }
            
            public IeAsn1PerUnknownExtensionAddition UnknownExtensionAddition
            {
				get
				{
					return this.dvl;
				}
				internal set
				{
					this.dvl = value;
				}
            }
            
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                // Get BitmapLength
                IeAsn1NormallySmallNonNegativeWholeNumber BitmapLength = new IeAsn1NormallySmallNonNegativeWholeNumber();
                BitmapLength.Decode(frame, cursor, context);
                this.BitmapLength = BitmapLength;
                // Get BitmapOfOptionalFlagsExtension
                IeAsn1OptionalBitmap BitmapOfOptionalFlagsExtension = new IeAsn1OptionalBitmap();
                BitmapOfOptionalFlagsExtension.Decode(frame, cursor, context, (BitmapLength.Value + 1));
                this.BitmapOfOptionalFlagsExtension = BitmapOfOptionalFlagsExtension;
                if (BitmapOfOptionalFlagsExtension.BitFlagIsValidAndEnabled(0))
                {
                    // Get lateNonCriticalExtension
                    TagExtension.TaglateNonCriticalExtension lateNonCriticalExtension = new TagExtension.TaglateNonCriticalExtension();
                    lateNonCriticalExtension.Decode(frame, cursor, context);
                    this.OptionallateNonCriticalExtension = lateNonCriticalExtension;
                }
                if (BitmapOfOptionalFlagsExtension.BitFlagIsValidAndEnabled(1))
                {
                    // Get VersionBlock13
                    TagExtension.TagVersionBlock13 VersionBlock13 = new TagExtension.TagVersionBlock13();
                    VersionBlock13.Decode(frame, cursor, context);
                    this.OptionalVersionBlock13 = VersionBlock13;
                }
                if (BitmapOfOptionalFlagsExtension.BitFlagIsValidAndEnabled(2))
                {
                    // Get VersionBlock14
                    TagExtension.TagVersionBlock14 VersionBlock14 = new TagExtension.TagVersionBlock14();
                    VersionBlock14.Decode(frame, cursor, context);
                    this.OptionalVersionBlock14 = VersionBlock14;
                }
                if (BitmapOfOptionalFlagsExtension.BitFlagIsValidAndEnabled(3))
                {
                    // Get VersionBlock15
                    TagExtension.TagVersionBlock15 VersionBlock15 = new TagExtension.TagVersionBlock15();
                    VersionBlock15.Decode(frame, cursor, context);
                    this.OptionalVersionBlock15 = VersionBlock15;
                }
                // Get UnknownExtensionAddition
                IeAsn1PerUnknownExtensionAddition UnknownExtensionAddition = new IeAsn1PerUnknownExtensionAddition();
                UnknownExtensionAddition.Decode(frame, cursor, context, BitmapOfOptionalFlagsExtension, 4);
                this.UnknownExtensionAddition = UnknownExtensionAddition;
            }
            
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            [Serializable()]
            public class TaglateNonCriticalExtension
            {
                
                private IeAsn1PerSemiConstrainedWholeNumber dvm;
                
                private IeAsn1PerDynamicOctetString dvn;
                
                public IeAsn1PerSemiConstrainedWholeNumber ExtensionFieldLength0
                {
					get
					{
						return this.dvm;
					}
					internal set
					{
						this.dvm = value;
					}
                }
                
                public IeAsn1PerDynamicOctetString lateNonCriticalExtension
                {
					get
					{
						return this.dvn;
					}
					internal set
					{
						this.dvn = value;
					}
                }
                
                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    // Get ExtensionFieldLength0
                    IeAsn1PerSemiConstrainedWholeNumber ExtensionFieldLength0 = new IeAsn1PerSemiConstrainedWholeNumber();
                    ExtensionFieldLength0.Decode(frame, cursor, context);
                    this.ExtensionFieldLength0 = ExtensionFieldLength0;
                    cursor.PushBitLimit((8 * ExtensionFieldLength0.value));
                    try
                    {
                        // Get lateNonCriticalExtension
                        IeAsn1PerDynamicOctetString lateNonCriticalExtension = new IeAsn1PerDynamicOctetString();
                        lateNonCriticalExtension.Decode(frame, cursor, context);
                        this.lateNonCriticalExtension = lateNonCriticalExtension;
                    }
                    finally
                    {
                        cursor.PopBitLimit();
                    }
                }
            }
            
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            [Serializable()]
            public class TagVersionBlock13
            {
                
                private IeAsn1PerSemiConstrainedWholeNumber dvo;
                
                private IeAsn1OptionalBitmap dvp;
                
                private byte? dvq;
                
                private IeCellReselectionParametersCDMA2000_v920 dvr;
                
                private IeCellReselectionParametersCDMA2000_v920 dvs;
                
                private IeCSFB_RegistrationParam1XRTT_v920 dvt;
                
                private IeAC_BarringConfig1XRTT_r9 dvu;
                
                public IeAsn1PerSemiConstrainedWholeNumber ExtensionFieldLength1
                {
					get
					{
						return this.dvo;
					}
					internal set
					{
						this.dvo = value;
					}
                }
                
                public IeAsn1OptionalBitmap BitmapOfOptionalFlags
                {
					get
					{
						return this.dvp;
					}
					internal set
					{
						this.dvp = value;
					}
                }
                
                public byte? Optionalcsfb_SupportForDualRxUEs_r9
                {
					get
					{
						return this.dvq;
					}
					internal set
					{
						this.dvq = value;
					}
                }
                
                public IeCellReselectionParametersCDMA2000_v920 OptionalcellReselectionParametersHRPD_v920
                {
					get
					{
						return this.dvr;
					}
					internal set
					{
						this.dvr = value;
					}
                }
                
                public IeCellReselectionParametersCDMA2000_v920 OptionalcellReselectionParameters1XRTT_v920
                {
					get
					{
						return this.dvs;
					}
					internal set
					{
						this.dvs = value;
					}
                }
                
                public IeCSFB_RegistrationParam1XRTT_v920 Optionalcsfb_RegistrationParam1XRTT_v920
                {
					get
					{
						return this.dvt;
					}
					internal set
					{
						this.dvt = value;
					}
                }
                
                public IeAC_BarringConfig1XRTT_r9 Optionalac_BarringConfig1XRTT_r9
                {
					get
					{
						return this.dvu;
					}
					internal set
					{
						this.dvu = value;
					}
                }
                
                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    // Get ExtensionFieldLength1
                    IeAsn1PerSemiConstrainedWholeNumber ExtensionFieldLength1 = new IeAsn1PerSemiConstrainedWholeNumber();
                    ExtensionFieldLength1.Decode(frame, cursor, context);
                    this.ExtensionFieldLength1 = ExtensionFieldLength1;
                    cursor.PushBitLimit((8 * ExtensionFieldLength1.value));
                    try
                    {
                        // Get BitmapOfOptionalFlags
                        IeAsn1OptionalBitmap BitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
                        BitmapOfOptionalFlags.Decode(frame, cursor, context, 5);
                        this.BitmapOfOptionalFlags = BitmapOfOptionalFlags;
                        if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
                        {
                            // Get csfb_SupportForDualRxUEs_r9
                            this.Optionalcsfb_SupportForDualRxUEs_r9 = ((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1)));
                        }
                        if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
                        {
                            // Get cellReselectionParametersHRPD_v920
                            IeCellReselectionParametersCDMA2000_v920 cellReselectionParametersHRPD_v920 = new IeCellReselectionParametersCDMA2000_v920();
                            cellReselectionParametersHRPD_v920.Decode(frame, cursor, context);
                            this.OptionalcellReselectionParametersHRPD_v920 = cellReselectionParametersHRPD_v920;
                        }
                        if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2))
                        {
                            // Get cellReselectionParameters1XRTT_v920
                            IeCellReselectionParametersCDMA2000_v920 cellReselectionParameters1XRTT_v920 = new IeCellReselectionParametersCDMA2000_v920();
                            cellReselectionParameters1XRTT_v920.Decode(frame, cursor, context);
                            this.OptionalcellReselectionParameters1XRTT_v920 = cellReselectionParameters1XRTT_v920;
                        }
                        if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(3))
                        {
                            // Get csfb_RegistrationParam1XRTT_v920
                            IeCSFB_RegistrationParam1XRTT_v920 csfb_RegistrationParam1XRTT_v920 = new IeCSFB_RegistrationParam1XRTT_v920();
                            csfb_RegistrationParam1XRTT_v920.Decode(frame, cursor, context);
                            this.Optionalcsfb_RegistrationParam1XRTT_v920 = csfb_RegistrationParam1XRTT_v920;
                        }
                        if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(4))
                        {
                            // Get ac_BarringConfig1XRTT_r9
                            IeAC_BarringConfig1XRTT_r9 ac_BarringConfig1XRTT_r9 = new IeAC_BarringConfig1XRTT_r9();
                            ac_BarringConfig1XRTT_r9.Decode(frame, cursor, context);
                            this.Optionalac_BarringConfig1XRTT_r9 = ac_BarringConfig1XRTT_r9;
                        }
                    }
                    finally
                    {
                        cursor.PopBitLimit();
                    }
                }
            }
            
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            [Serializable()]
            public class TagVersionBlock14
            {
                
                private IeAsn1PerSemiConstrainedWholeNumber dvv;
                
                private IeAsn1OptionalBitmap dvw;

                private IeDummyIE dvx;
                
                public IeAsn1PerSemiConstrainedWholeNumber ExtensionFieldLength2
                {
					get
					{
						return this.dvv;
					}
					internal set
					{
						this.dvv = value;
					}
                }
                
                public IeAsn1OptionalBitmap BitmapOfOptionalFlags
                {
					get
					{
						return this.dvw;
					}
					internal set
					{
						this.dvw = value;
					}
                }
                
                public IeDummyIE Optionalcsfb_DualRxTxSupport_r10
                {
					get
					{
						return this.dvx;
					}
					internal set
					{
						this.dvx = value;
					}
                }
                
                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    // Get ExtensionFieldLength2
                    IeAsn1PerSemiConstrainedWholeNumber ExtensionFieldLength2 = new IeAsn1PerSemiConstrainedWholeNumber();
                    ExtensionFieldLength2.Decode(frame, cursor, context);
                    this.ExtensionFieldLength2 = ExtensionFieldLength2;
                    cursor.PushBitLimit((8 * ExtensionFieldLength2.value));
                    try
                    {
                        // Get BitmapOfOptionalFlags
                        IeAsn1OptionalBitmap BitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
                        BitmapOfOptionalFlags.Decode(frame, cursor, context, 1);
                        this.BitmapOfOptionalFlags = BitmapOfOptionalFlags;
                        if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
                        {
                            // Get csfb_DualRxTxSupport_r10
                            IeDummyIE csfb_DualRxTxSupport_r10 = new IeDummyIE();
                            csfb_DualRxTxSupport_r10.Decode(frame, cursor, context);
                            this.Optionalcsfb_DualRxTxSupport_r10 = csfb_DualRxTxSupport_r10;
                        }
                    }
                    finally
                    {
                        cursor.PopBitLimit();
                    }
                }
            }
            
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            [Serializable()]
            public class TagVersionBlock15
            {
                
                private IeAsn1PerSemiConstrainedWholeNumber dvy;

                private IeAsn1OptionalBitmap dvz;
                
                private IeSIB8_PerPLMN_List_r11 dwa;

                public IeAsn1PerSemiConstrainedWholeNumber ExtensionFieldLength3
                {
					get
					{
						return this.dvy;
					}
					internal set
					{
						this.dvy = value;
					}
                }
                
                public IeAsn1OptionalBitmap BitmapOfOptionalFlags
                {
					get
					{
						return this.dvz;
					}
					internal set
					{
						this.dvz = value;
					}
                }
                
                public IeSIB8_PerPLMN_List_r11 Optionalsib8_PerPLMN_List_r11
                {
					get
					{
						return this.dwa;
					}
					internal set
					{
						this.dwa = value;
					}
                }
                
                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    // Get ExtensionFieldLength3
                    IeAsn1PerSemiConstrainedWholeNumber ExtensionFieldLength3 = new IeAsn1PerSemiConstrainedWholeNumber();
                    ExtensionFieldLength3.Decode(frame, cursor, context);
                    this.ExtensionFieldLength3 = ExtensionFieldLength3;
                    cursor.PushBitLimit((8 * ExtensionFieldLength3.value));
                    try
                    {
                        // Get BitmapOfOptionalFlags
                        IeAsn1OptionalBitmap BitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
                        BitmapOfOptionalFlags.Decode(frame, cursor, context, 1);
                        this.BitmapOfOptionalFlags = BitmapOfOptionalFlags;
                        if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
                        {
                            // Get sib8_PerPLMN_List_r11
                            IeSIB8_PerPLMN_List_r11 sib8_PerPLMN_List_r11 = new IeSIB8_PerPLMN_List_r11();
                            sib8_PerPLMN_List_r11.Decode(frame, cursor, context);
                            this.Optionalsib8_PerPLMN_List_r11 = sib8_PerPLMN_List_r11;
                        }
                    }
                    finally
                    {
                        cursor.PopBitLimit();
                    }
                }
            }
        }
    }
}
