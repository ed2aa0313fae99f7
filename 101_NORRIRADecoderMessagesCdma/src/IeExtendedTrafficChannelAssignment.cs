namespace NORRIRA.Decoder.Messages.Cdma
{
    #region Using Directives

    using System;
    using System.CodeDom.Compiler;

    using NORRIRA.DataModel;

    using NORRIRA.Decoder.Framework;

    #endregion
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    public class IeExtendedTrafficChannelAssignment
    {
        #region Fields
        private byte freqIncl;

        private byte reserved;

        private byte bypassAlertAnswer;

        private byte defaultConfig;

        private byte grantedMode;

        private byte codeChan;

        private byte frameOffset;

        private byte encryptMode;

        private IeExtendedTrafficChannelAssignment.TagINCL_FREQ_INCL optionalInclFreqIncl;

        private IeExtendedTrafficChannelAssignment.TagRevA optionalRevA;

        #endregion

        #region Properties
        public byte FREQ_INCL
        {
            get
            {
                return this.freqIncl;
            }
            internal set
            {
                this.freqIncl = value;
            }
        }
        public byte RESERVED
        {
            get
            {
                return this.reserved;
            }
            internal set
            {
                this.reserved = value;
            }
        }
        public byte BYPASS_ALERT_ANSWER
        {
            get
            {
                return this.bypassAlertAnswer;
            }
            internal set
            {
                this.bypassAlertAnswer = value;
            }
        }
        public byte DEFAULT_CONFIG
        {
            get
            {
                return this.defaultConfig;
            }
            internal set
            {
                this.defaultConfig = value;
            }
        }
        public byte GRANTED_MODE
        {
            get
            {
                return this.grantedMode;
            }
            internal set
            {
                this.grantedMode = value;
            }
        }
        public byte CODE_CHAN
        {
            get
            {
                return this.codeChan;
            }
            internal set
            {
                this.codeChan = value;
            }
        }
        public byte FRAME_OFFSET
        {
            get
            {
                return this.frameOffset;
            }
            internal set
            {
                this.frameOffset = value;
            }
        }
        public byte ENCRYPT_MODE
        {
            get
            {
                return this.encryptMode;
            }
            internal set
            {
                this.encryptMode = value;
            }
        }
        public IeExtendedTrafficChannelAssignment.TagINCL_FREQ_INCL OptionalINCL_FREQ_INCL
        {
            get
            {
                return this.optionalInclFreqIncl;
            }
            internal set
            {
                this.optionalInclFreqIncl = value;
            }
        }
        public IeExtendedTrafficChannelAssignment.TagRevA OptionalRevA
        {
            get
            {
                return this.optionalRevA;
            }
            internal set
            {
                this.optionalRevA = value;
            }
        }
        #endregion


        #region Methods
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this.FREQ_INCL = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            this.RESERVED = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
            this.BYPASS_ALERT_ANSWER = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            this.DEFAULT_CONFIG = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
            this.GRANTED_MODE = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
            this.CODE_CHAN = (byte)DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            this.FRAME_OFFSET = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
            this.ENCRYPT_MODE = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
            IeExtendedTrafficChannelAssignment.TagINCL_FREQ_INCL tagINCL_FREQ_INCL;
            if (this.FREQ_INCL == 1)
            {
                tagINCL_FREQ_INCL = new IeExtendedTrafficChannelAssignment.TagINCL_FREQ_INCL();
                tagINCL_FREQ_INCL.Decode(frame, cursor, context);
                this.OptionalINCL_FREQ_INCL = tagINCL_FREQ_INCL;
            }
            if (cursor.BitsLeft < 1 || context.GetHistoricalValueOrDefault(DecoderHistoricalValueType.ProtocolRevisionInUse, 6) < 7)
            {
                return;
            }
            IeExtendedTrafficChannelAssignment.TagRevA tagRevA = new IeExtendedTrafficChannelAssignment.TagRevA();
            tagRevA.Decode(frame, cursor, context, this.ENCRYPT_MODE);
            this.OptionalRevA = tagRevA;
        }
        #endregion

        #region Classes
        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagINCL_FREQ_INCL
        {
            #region Fields
            private byte bandClass;

            private ushort cdmaFreq;

            #endregion

            #region Properties
            public byte BAND_CLASS
            {
                get
                {
                    return this.bandClass;
                }
                internal set
                {
                    this.bandClass = value;
                }
            }
            public ushort CDMA_FREQ
            {
                get
                {
                    return this.cdmaFreq;
                }
                internal set
                {
                    this.cdmaFreq = value;
                }
            }
            #endregion


            #region Methods
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                this.BAND_CLASS = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5);
                this.CDMA_FREQ = (ushort)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 11);
            }
            #endregion
        }
        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagRevA
        {
            #region Fields
            private IeExtendedTrafficChannelAssignment.TagRevA.TagINCL_D_SIG_ENCRYPT_MODE tagINCL_D_SIG_ENCRYPT_MODE;

            private IeExtendedTrafficChannelAssignment.TagRevA.TagINCL_ENC_KEY_SIZE tagINCL_ENC_KEY_SIZE;

            private byte cSigEncryptModeIncl;

            private IeExtendedTrafficChannelAssignment.TagRevA.TagINCL_C_SIG_ENCRYPT_MODE tagINCL_C_SIG_ENCRYPT_MODE;

            #endregion

            #region Properties
            public IeExtendedTrafficChannelAssignment.TagRevA.TagINCL_D_SIG_ENCRYPT_MODE OptionalINCL_D_SIG_ENCRYPT_MODE
            {
                get
                {
                    return this.tagINCL_D_SIG_ENCRYPT_MODE;
                }
                internal set
                {
                    this.tagINCL_D_SIG_ENCRYPT_MODE = value;
                }
            }
            public IeExtendedTrafficChannelAssignment.TagRevA.TagINCL_ENC_KEY_SIZE OptionalINCL_ENC_KEY_SIZE
            {
                get
                {
                    return this.tagINCL_ENC_KEY_SIZE;
                }
                internal set
                {
                    this.tagINCL_ENC_KEY_SIZE = value;
                }
            }
            public byte C_SIG_ENCRYPT_MODE_INCL
            {
                get
                {
                    return this.cSigEncryptModeIncl;
                }
                internal set
                {
                    this.cSigEncryptModeIncl = value;
                }
            }
            public IeExtendedTrafficChannelAssignment.TagRevA.TagINCL_C_SIG_ENCRYPT_MODE OptionalINCL_C_SIG_ENCRYPT_MODE
            {
                get
                {
                    return this.tagINCL_C_SIG_ENCRYPT_MODE;
                }
                internal set
                {
                    this.tagINCL_C_SIG_ENCRYPT_MODE = value;
                }
            }
            #endregion

            #region Methods
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, byte ENCRYPT_MODE)
            {
                IeExtendedTrafficChannelAssignment.TagRevA.TagINCL_D_SIG_ENCRYPT_MODE tagINCL_D_SIG_ENCRYPT_MODE;
                if (ENCRYPT_MODE == 3)
                {
                    tagINCL_D_SIG_ENCRYPT_MODE = new IeExtendedTrafficChannelAssignment.TagRevA.TagINCL_D_SIG_ENCRYPT_MODE();
                    tagINCL_D_SIG_ENCRYPT_MODE.Decode(frame, cursor, context);
                    this.OptionalINCL_D_SIG_ENCRYPT_MODE = tagINCL_D_SIG_ENCRYPT_MODE;
                }
                if (ENCRYPT_MODE >= 2)
                {
                    IeExtendedTrafficChannelAssignment.TagRevA.TagINCL_ENC_KEY_SIZE tagINCL_ENC_KEY_SIZE = new IeExtendedTrafficChannelAssignment.TagRevA.TagINCL_ENC_KEY_SIZE();
                    tagINCL_ENC_KEY_SIZE.Decode(frame, cursor, context);
                    this.OptionalINCL_ENC_KEY_SIZE = tagINCL_ENC_KEY_SIZE;
                }

                this.C_SIG_ENCRYPT_MODE_INCL = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);

                IeExtendedTrafficChannelAssignment.TagRevA.TagINCL_C_SIG_ENCRYPT_MODE tagINCL_C_SIG_ENCRYPT_MODE;
                if (this.C_SIG_ENCRYPT_MODE_INCL == 1)
                {
                    tagINCL_C_SIG_ENCRYPT_MODE = new IeExtendedTrafficChannelAssignment.TagRevA.TagINCL_C_SIG_ENCRYPT_MODE();
                    tagINCL_C_SIG_ENCRYPT_MODE.Decode(frame, cursor, context);
                    this.OptionalINCL_C_SIG_ENCRYPT_MODE = tagINCL_C_SIG_ENCRYPT_MODE;
                }
            }
            #endregion

            #region Classes
            [Serializable]
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class TagINCL_D_SIG_ENCRYPT_MODE
            {
                #region Fields
                private byte dSigEncryptMode;

                #endregion

                #region Properties
                public byte D_SIG_ENCRYPT_MODE
                {
                    get
                    {
                        return this.dSigEncryptMode;
                    }
                    internal set
                    {
                        this.dSigEncryptMode = value;
                    }
                }
                #endregion


                #region Methods
                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    this.D_SIG_ENCRYPT_MODE = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
                }
                #endregion
            }
            [Serializable]
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class TagINCL_ENC_KEY_SIZE
            {
                #region Fields
                private byte encKeySize;

                #endregion

                #region Properties
                public byte ENC_KEY_SIZE
                {
                    get
                    {
                        return this.encKeySize;
                    }
                    internal set
                    {
                        this.encKeySize = value;
                    }
                }
                #endregion


                #region Methods
                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    this.ENC_KEY_SIZE = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
                }
                #endregion
            }
            [Serializable]
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class TagINCL_C_SIG_ENCRYPT_MODE
            {
                #region Fields
                private byte cSigEncryptMode;

                #endregion

                #region Properties
                public byte C_SIG_ENCRYPT_MODE
                {
                    get
                    {
                        return this.cSigEncryptMode;
                    }
                    internal set
                    {
                        this.cSigEncryptMode = value;
                    }
                }
                #endregion

                #region Methods
                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    this.C_SIG_ENCRYPT_MODE = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
                }
                #endregion
            }
            #endregion
        }
        #endregion
    }
}
