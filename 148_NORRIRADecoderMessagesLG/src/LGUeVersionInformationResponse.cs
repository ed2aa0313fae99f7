namespace NORRIRA.Decoder.Messages.LG
{
    using System;
    using NORRIRA.Decoder.Messages.SharedUtility;

    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
    using NORRIRA.IdentityRepository;

    using NORRIRA.DataModel;

    [Serializable()]
    [ParentMessageAttribute((uint)MessageIdentity.LGL3FilteringInformationResponse,
                                        typeof(LGMessageResponse))]
    [MessageAttribute(MessageIdentity.LGAsnUEVersionInformationResponse)]
    [System.ComponentModel.DisplayName("UE Version Information Response")]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class LGUeVersionInformationResponse : LGMessageResponse
    {
        IeAsciiString_8bit ueCompileDate;
        IeAsciiString_8bit ueReleaseVersion;
        IeAsciiString_8bit ueSoftwareVersion;
        IeAsciiString_8bit ueHardwareVersion;
        UInt32 txFpgaTransmitterVersion;

        /// <summary>
        /// Optional Version1
        /// </summary>
        TagVersion1 optionalVersion1;

        /// <summary>
        /// Optional Version2
        /// </summary>
        TagVersion2 optionalVersion2;
        IeHexString_8bit dataLeft;

        protected static Message IdentifyMessage(HierarchyManager manager,
                                  Cursor cursor,
                                  Frame data,
                                  MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager,
                                                    data,
                                                    typeof(LGUeVersionInformationResponse));
        }


        /// <summary>
        /// Creates uninitalized messages (used by internal processing)
        /// </summary>        
        protected static Message CreateMessage(MessageIdentity identity,
                                                  NORRIRA.DataModel.Frame data)
        {
            return new LGUeVersionInformationResponse(identity, data);
        }

        /// <summary>
        /// Creates an instance of message.
        /// </summary>        
        protected LGUeVersionInformationResponse(MessageIdentity identity,
                                                        Frame data)
            : base(identity, data) { }

        #region Declarations
        public IeAsciiString_8bit UeCompileDate
        {
            get
            {
                return this.ueCompileDate;
            }
            internal set
            {
                this.ueCompileDate = value;
            }
        }
     
        public IeAsciiString_8bit UeReleaseVersion
        {
            get
            {
                return this.ueReleaseVersion;
            }
            internal set
            {
                this.ueReleaseVersion = value;
            }
        }

        public IeAsciiString_8bit UeSoftwareVersion
        {
            get
            {
                return this.ueSoftwareVersion;
            }
            internal set
            {
                this.ueSoftwareVersion = value;
            }
        }

        public IeAsciiString_8bit UeHardwareVersion
        {
            get
            {
                return this.ueHardwareVersion;
            }
            internal set
            {
                this.ueHardwareVersion = value;
            }
        }

        public UInt32 TxFpgaTransmitterVersion
        {
            get
            {
                return this.txFpgaTransmitterVersion;
            }
            internal set
            {
                this.txFpgaTransmitterVersion = value;
            }
        }

        /// <summary>
        /// Optional Version1
        /// </summary>
        public TagVersion1 OptionalVersion1
        {
            get
            {
                return this.optionalVersion1;
            }
            internal set
            {
                this.optionalVersion1 = value;
            }
        }

        /// <summary>
        /// Optional Version2
        /// </summary>
        public TagVersion2 OptionalVersion2
        {
            get
            {
                return this.optionalVersion2;
            }
            internal set
            {
                this.optionalVersion2 = value;
            }
        }

        public IeHexString_8bit dataleft
        {
            get
            {
                return this.dataLeft;
            }
            internal set
            {
                this.dataLeft = value;
            }
        }

        #endregion

        [Serializable]
        [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagVersion1
        {
            UInt32 txFpgaReceiverVersion;
            UInt32 mimoFpgaVersion;
            UInt32 td0FpgaVersion;
            UInt32 td1FpgaVersion;
            UInt32 harq0FpgaVersion;
            UInt32 harq1FpgaVersion;
            IeAsciiString_8bit resetCpldVersion;
            IeAsciiString_8bit txCpldVersion;
            IeAsciiString_8bit dmAgentVersion;

            public UInt32 TxFpgaReceiverVersion
            {
                get
                {
                    return this.txFpgaReceiverVersion;
                }
                internal set
                {
                    this.txFpgaReceiverVersion = value;
                }
            }

            public UInt32 MimoFpgaVersion
            {
                get
                {
                    return this.mimoFpgaVersion;
                }
                internal set
                {
                    this.mimoFpgaVersion = value;
                }
            }

            public UInt32 Td0FpgaVersion
            {
                get
                {
                    return this.td0FpgaVersion;
                }
                internal set
                {
                    this.td0FpgaVersion = value;
                }
            }

            public UInt32 Td1FpgaVersion
            {
                get
                {
                    return this.td1FpgaVersion;
                }
                internal set
                {
                    this.td1FpgaVersion = value;
                }
            }

            public UInt32 Harq0FpgaVersion
            {
                get
                {
                    return this.harq0FpgaVersion;
                }
                internal set
                {
                    this.harq0FpgaVersion = value;
                }
            }

            public UInt32 Harq1FpgaVersion
            {
                get
                {
                    return this.harq1FpgaVersion;
                }
                internal set
                {
                    this.harq1FpgaVersion = value;
                }
            }

            public IeAsciiString_8bit ResetCpldVersion
            {
                get
                {
                    return this.resetCpldVersion;
                }
                internal set
                {
                    this.resetCpldVersion = value;
                }
            }

            public IeAsciiString_8bit TxCpldVersion
            {
                get
                {
                    return this.txCpldVersion;
                }
                internal set
                {
                    this.txCpldVersion = value;
                }
            }

            public IeAsciiString_8bit DmAgentVersion
            {
                get
                {
                    return this.dmAgentVersion;
                }
                internal set
                {
                    this.dmAgentVersion = value;
                }
            }

            public void Decode(DataFrame frame, Cursor cursor,
                           DecoderContext context)
            {
                TxFpgaReceiverVersion = DataBitConverter.ToUInt32LittleEndian(frame.Data,
                                                                  cursor);
                MimoFpgaVersion = DataBitConverter.ToUInt32LittleEndian(frame.Data,
                                                                  cursor);
                Td0FpgaVersion = DataBitConverter.ToUInt32LittleEndian(frame.Data,
                                                                  cursor);
                Td1FpgaVersion = DataBitConverter.ToUInt32LittleEndian(frame.Data,
                                                                  cursor);
                Harq0FpgaVersion = DataBitConverter.ToUInt32LittleEndian(frame.Data,
                                                                  cursor);
                Harq1FpgaVersion = DataBitConverter.ToUInt32LittleEndian(frame.Data,
                                                                  cursor);
                IeAsciiString_8bit ieResetCpldVersion = new IeAsciiString_8bit();
                ieResetCpldVersion.Decode(frame, cursor, context, 30);
                ResetCpldVersion = ieResetCpldVersion;
                IeAsciiString_8bit ieTxCpldVersion = new IeAsciiString_8bit();
                ieTxCpldVersion.Decode(frame, cursor, context, 30);
                TxCpldVersion = ieTxCpldVersion;
                IeAsciiString_8bit ieDmAgentVersion = new IeAsciiString_8bit();
                ieDmAgentVersion.Decode(frame, cursor, context, 30);
                DmAgentVersion = ieDmAgentVersion;

            }
        }

        [Serializable]
        [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagVersion2
        {
            IeAsciiString_8bit boardRevision;
            IeAsciiString_8bit clockSource;
            IeAsciiString_8bit chipsetVersion;
            UInt32 devOption;
            UInt32 modeOption;
            UInt32 baselineSpec;
            UInt32 usimOption;
            IeAsciiString_8bit dmAgentVersion;

            public IeAsciiString_8bit BoardRevision
            {
                get
                {
                    return this.boardRevision;
                }
                internal set
                {
                    this.boardRevision = value;
                }
            }

            public IeAsciiString_8bit ClockSource
            {
                get
                {
                    return this.clockSource;
                }
                internal set
                {
                    this.clockSource = value;
                }
            }

            public IeAsciiString_8bit ChipsetVersion
            {
                get
                {
                    return this.chipsetVersion;
                }
                internal set
                {
                    this.chipsetVersion = value;
                }
            }

            public UInt32 DevOption
            {
                get
                {
                    return this.devOption;
                }
                internal set
                {
                    this.devOption = value;
                }
            }

            public UInt32 ModeOption
            {
                get
                {
                    return this.modeOption;
                }
                internal set
                {
                    this.modeOption = value;
                }
            }

            public UInt32 BaselineSpec
            {
                get
                {
                    return this.baselineSpec;
                }
                internal set
                {
                    this.baselineSpec = value;
                }
            }

            public UInt32 UsimOption
            {
                get
                {
                    return this.usimOption;
                }
                internal set
                {
                    this.usimOption = value;
                }
            }

            public IeAsciiString_8bit DmAgentVersion
            {
                get
                {
                    return this.dmAgentVersion;
                }
                internal set
                {
                    this.dmAgentVersion = value;
                }
            }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                IeAsciiString_8bit ieBoardRevision = new IeAsciiString_8bit();
                ieBoardRevision.Decode(frame, cursor, context, 8);
                BoardRevision = ieBoardRevision;

                IeAsciiString_8bit ieClockSource = new IeAsciiString_8bit();
                ieClockSource.Decode(frame, cursor, context, 8);
                ClockSource = ieClockSource;

                IeAsciiString_8bit ieChipsetVersion = new IeAsciiString_8bit();
                ieChipsetVersion.Decode(frame, cursor, context, 8);
                ChipsetVersion = ieChipsetVersion;
                DevOption = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
                ModeOption = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
                BaselineSpec = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
                UsimOption = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);

                // Reserve 16-byte from cursor
                cursor.Move(16 * 8);


                IeAsciiString_8bit ieDmAgentVersion = new IeAsciiString_8bit();
                ieDmAgentVersion.Decode(frame, cursor, context, 30);
                DmAgentVersion = ieDmAgentVersion;

            }
        }

        protected internal override void DecodeMessage(DataFrame frame,
                                             Cursor cursor,
                                             DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            IeAsciiString_8bit ieUeCompileDate = new IeAsciiString_8bit();
            ieUeCompileDate.Decode(frame, cursor, context, 30);
            UeCompileDate = ieUeCompileDate;
            IeAsciiString_8bit ieUeReleaseVersion = new IeAsciiString_8bit();
            ieUeReleaseVersion.Decode(frame, cursor, context, 30);
            UeReleaseVersion = ieUeReleaseVersion;
            IeAsciiString_8bit ieUeSoftwareVersion = new IeAsciiString_8bit();
            ieUeSoftwareVersion.Decode(frame, cursor, context, 30);
            UeSoftwareVersion = ieUeSoftwareVersion;
            IeAsciiString_8bit ieUeHardwareVersion = new IeAsciiString_8bit();
            ieUeHardwareVersion.Decode(frame, cursor, context, 30);
            UeHardwareVersion = ieUeHardwareVersion;
            TxFpgaTransmitterVersion = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);

            if (TxFpgaTransmitterVersion != 0xfefefefe && cursor.BitsLeft >= 912)
            {
                // Optional Version1
                TagVersion1 optionalVersion1 = new TagVersion1();
                optionalVersion1.Decode(frame, cursor, context);
                OptionalVersion1 = optionalVersion1;
            }
            else if (cursor.BitsLeft >= 688)
            {
                // Optional Version2
                TagVersion2 optionalVersion2 = new TagVersion2();
                optionalVersion2.Decode(frame, cursor, context);
                OptionalVersion2 = optionalVersion2;
            }
            IeHexString_8bit datalefthexstring = new NORRIRA.Decoder.Messages.SharedUtility.IeHexString_8bit();
            datalefthexstring.Decode(frame, cursor, context, cursor.BitsLeft / 8);
            dataleft = datalefthexstring;
        }
    }
}
