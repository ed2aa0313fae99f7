namespace NORRIRA.Decoder.Messages.L3Eps
{
    using System;
    using System.CodeDom.Compiler;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;

    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeUeNetworkCapability
    {
        private byte length;
        private EpsMmSupported eea0;
        private EpsMmSupported n128Eea1;
        private EpsMmSupported n128Eea2;
        private EpsMmSupported n128Eea3;
        private EpsMmSupported eea4;
        private EpsMmSupported eea5;
        private EpsMmSupported eea6;
        private EpsMmSupported eea7;
        private EpsMmSupported eia0;
        private EpsMmSupported n128Eia1;
        private EpsMmSupported n128Eia2;
        private EpsMmSupported n128Eia3;
        private EpsMmSupported eia4;
        private EpsMmSupported eia5;
        private EpsMmSupported eia6;
        private EpsMmSupported eia7;
        private IeUeNetworkCapability.TagOctet5 optionalOctet5;

        public byte Length
        {
            get
            {
                return length;
            }
            internal set
            {
                length = value;
            }
        }

        public EpsMmSupported Eea0
        {
            get
            {
                return eea0;
            }
            internal set
            {
                eea0 = value;
            }
        }

        public EpsMmSupported N128Eea1
        {
            get
            {
                return n128Eea1;
            }
            internal set
            {
                n128Eea1 = value;
            }
        }

        public EpsMmSupported N128Eea2
        {
            get
            {
                return n128Eea2;
            }
            internal set
            {
                n128Eea2 = value;
            }
        }

        public EpsMmSupported N128Eea3
        {
            get
            {
                return n128Eea3;
            }
            internal set
            {
                n128Eea3 = value;
            }
        }

        public EpsMmSupported Eea4
        {
            get
            {
                return eea4;
            }
            internal set
            {
                eea4 = value;
            }
        }

        public EpsMmSupported Eea5
        {
            get
            {
                return eea5;
            }
            internal set
            {
                eea5 = value;
            }
        }

        public EpsMmSupported Eea6
        {
            get
            {
                return eea6;
            }
            internal set
            {
                eea6 = value;
            }
        }

        public EpsMmSupported Eea7
        {
            get
            {
                return eea7;
            }
            internal set
            {
                eea7 = value;
            }
        }

        public EpsMmSupported Eia0
        {
            get
            {
                return eia0;
            }
            internal set
            {
                eia0 = value;
            }
        }

        public EpsMmSupported N128Eia1
        {
            get
            {
                return n128Eia1;
            }
            internal set
            {
                n128Eia1 = value;
            }
        }

        public EpsMmSupported N128Eia2
        {
            get
            {
                return n128Eia2;
            }
            internal set
            {
                n128Eia2 = value;
            }
        }

        public EpsMmSupported N128Eia3
        {
            get
            {
                return n128Eia3;
            }
            internal set
            {
                n128Eia3 = value;
            }
        }

        public EpsMmSupported Eia4
        {
            get
            {
                return eia4;
            }
            internal set
            {
                eia4 = value;
            }
        }

        public EpsMmSupported Eia5
        {
            get
            {
                return eia5;
            }
            internal set
            {
                eia5 = value;
            }
        }

        public EpsMmSupported Eia6
        {
            get
            {
                return eia6;
            }
            internal set
            {
                eia6 = value;
            }
        }

        public EpsMmSupported Eia7
        {
            get
            {
                return eia7;
            }
            internal set
            {
                eia7 = value;
            }
        }

        public IeUeNetworkCapability.TagOctet5 OptionalOctet5
        {
            get
            {
                return optionalOctet5;
            }
            internal set
            {
                optionalOctet5 = value;
            }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this.Length = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            cursor.PushBitLimit((int)this.Length * 8);
            try
            {
                int eea0Value = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                this.Eea0 = (EpsMmSupported)eea0Value;
                int n128Eea1Value = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                this.N128Eea1 = (EpsMmSupported)n128Eea1Value;
                int n128Eea2Value = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                this.N128Eea2 = (EpsMmSupported)n128Eea2Value;
                int n128Eea3Value = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                this.N128Eea3 = (EpsMmSupported)n128Eea3Value;
                int eea4Value = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                this.Eea4 = (EpsMmSupported)eea4Value;
                int eea5Value = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                this.Eea5 = (EpsMmSupported)eea5Value;
                int eea6Value = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                this.Eea6 = (EpsMmSupported)eea6Value;
                int eea7Value = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                this.Eea7 = (EpsMmSupported)eea7Value;
                int eia0Value = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                this.Eia0 = (EpsMmSupported)eia0Value;
                int n128Eia1Value = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                this.N128Eia1 = (EpsMmSupported)n128Eia1Value;
                int n128Eia2Value = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                this.N128Eia2 = (EpsMmSupported)n128Eia2Value;
                int n128Eia3Value = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                this.N128Eia3 = (EpsMmSupported)n128Eia3Value;
                int eia4Value = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                this.Eia4 = (EpsMmSupported)eia4Value;
                int eia5Value = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                this.Eia5 = (EpsMmSupported)eia5Value;
                int eia6Value = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                this.Eia6 = (EpsMmSupported)eia6Value;
                int eia7Value = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                this.Eia7 = (EpsMmSupported)eia7Value;
                if (this.Length > (byte)2)
                {
                    IeUeNetworkCapability.TagOctet5 instance = new IeUeNetworkCapability.TagOctet5();
                    instance.Decode(frame, cursor, context, this.Length);
                    this.OptionalOctet5 = instance;
                }
            }
            finally
            {
                cursor.PopBitLimit();
            }
        }

        public IeUeNetworkCapability()
        {
        }

        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagOctet5
        {
            private EpsMmSupported uea0;
            private EpsMmSupported uea1;
            private EpsMmSupported uea2;
            private EpsMmSupported uea3;
            private EpsMmSupported uea4;
            private EpsMmSupported uea5;
            private EpsMmSupported uea6;
            private EpsMmSupported uea7;
            private IeUeNetworkCapability.TagOctet5.TagOctet6 optionalOctet6;

            public EpsMmSupported Uea0
            {
                get
                {
                    return uea0;
                }
                internal set
                {
                    uea0 = value;
                }
            }

            public EpsMmSupported Uea1
            {
                get
                {
                    return uea1;
                }
                internal set
                {
                    uea1 = value;
                }
            }

            public EpsMmSupported Uea2
            {
                get
                {
                    return uea2;
                }
                internal set
                {
                    uea2 = value;
                }
            }

            public EpsMmSupported Uea3
            {
                get
                {
                    return uea3;
                }
                internal set
                {
                    uea3 = value;
                }
            }

            public EpsMmSupported Uea4
            {
                get
                {
                    return uea4;
                }
                internal set
                {
                    uea4 = value;
                }
            }

            public EpsMmSupported Uea5
            {
                get
                {
                    return uea5;
                }
                internal set
                {
                    uea5 = value;
                }
            }

            public EpsMmSupported Uea6
            {
                get
                {
                    return uea6;
                }
                internal set
                {
                    uea6 = value;
                }
            }

            public EpsMmSupported Uea7
            {
                get
                {
                    return uea7;
                }
                internal set
                {
                    uea7 = value;
                }
            }

            public IeUeNetworkCapability.TagOctet5.TagOctet6 OptionalOctet6
            {
                get
                {
                    return optionalOctet6;
                }
                internal set
                {
                    optionalOctet6 = value;
                }
            }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, byte Length)
            {
                int uea0Value = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                this.Uea0 = (EpsMmSupported)uea0Value;
                int uea1Value = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                this.Uea1 = (EpsMmSupported)uea1Value;
                int uea2Value = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                this.Uea2 = (EpsMmSupported)uea2Value;
                int uea3Value = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                this.Uea3 = (EpsMmSupported)uea3Value;
                int uea4Value = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                this.Uea4 = (EpsMmSupported)uea4Value;
                int uea5Value = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                this.Uea5 = (EpsMmSupported)uea5Value;
                int uea6Value = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                this.Uea6 = (EpsMmSupported)uea6Value;
                int uea7Value = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                this.Uea7 = (EpsMmSupported)uea7Value;
                if (Length > (byte)3)
                {
                    IeUeNetworkCapability.TagOctet5.TagOctet6 instance = new IeUeNetworkCapability.TagOctet5.TagOctet6();
                    instance.Decode(frame, cursor, context, Length);
                    this.OptionalOctet6 = instance;
                }
            }

            public TagOctet5()
            {
            }

            [Serializable]
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class TagOctet6
            {
                private byte ucs2;
                private EpsMmSupported uia1;
                private EpsMmSupported uia2;
                private EpsMmSupported uia3;
                private EpsMmSupported uia4;
                private EpsMmSupported uia5;
                private EpsMmSupported uia6;
                private EpsMmSupported uia7;
                private IeUeNetworkCapability.TagOctet5.TagOctet6.TagOctet7 optionalOctet7;

                public byte Ucs2
                {
                    get
                    {
                        return ucs2;
                    }
                    internal set
                    {
                        ucs2 = value;
                    }
                }

                public EpsMmSupported Uia1
                {
                    get
                    {
                        return uia1;
                    }
                    internal set
                    {
                        uia1 = value;
                    }
                }

                public EpsMmSupported Uia2
                {
                    get
                    {
                        return uia2;
                    }
                    internal set
                    {
                        uia2 = value;
                    }
                }

                public EpsMmSupported Uia3
                {
                    get
                    {
                        return uia3;
                    }
                    internal set
                    {
                        uia3 = value;
                    }
                }

                public EpsMmSupported Uia4
                {
                    get
                    {
                        return uia4;
                    }
                    internal set
                    {
                        uia4 = value;
                    }
                }

                public EpsMmSupported Uia5
                {
                    get
                    {
                        return uia5;
                    }
                    internal set
                    {
                        uia5 = value;
                    }
                }

                public EpsMmSupported Uia6
                {
                    get
                    {
                        return uia6;
                    }
                    internal set
                    {
                        uia6 = value;
                    }
                }

                public EpsMmSupported Uia7
                {
                    get
                    {
                        return uia7;
                    }
                    internal set
                    {
                        uia7 = value;
                    }
                }

                public IeUeNetworkCapability.TagOctet5.TagOctet6.TagOctet7 OptionalOctet7
                {
                    get
                    {
                        return optionalOctet7;
                    }
                    internal set
                    {
                        optionalOctet7 = value;
                    }
                }

                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, byte Length)
                {
                    this.Ucs2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                    int uia1Value = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                    this.Uia1 = (EpsMmSupported)uia1Value;
                    int uia2Value = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                    this.Uia2 = (EpsMmSupported)uia2Value;
                    int uia3Value = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                    this.Uia3 = (EpsMmSupported)uia3Value;
                    int uia4Value = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                    this.Uia4 = (EpsMmSupported)uia4Value;
                    int uia5Value = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                    this.Uia5 = (EpsMmSupported)uia5Value;
                    int uia6Value = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                    this.Uia6 = (EpsMmSupported)uia6Value;
                    int uia7Value = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                    this.Uia7 = (EpsMmSupported)uia7Value;
                    if (Length > (byte)4)
                    {
                        IeUeNetworkCapability.TagOctet5.TagOctet6.TagOctet7 instance = new IeUeNetworkCapability.TagOctet5.TagOctet6.TagOctet7();
                        instance.Decode(frame, cursor, context);
                        this.OptionalOctet7 = instance;
                    }
                }

                public TagOctet6()
                {
                }

                [Serializable]
                [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                public class TagOctet7
                {
                    private EpsMmSupported h245AfterSrvccHandover;
                    private EpsMmSupported accCsfb;
                    private EpsMmSupported lpp;
                    private EpsMmSupported lcs;
                    private EpsMmSupported n1xSrvcc;
                    private EpsMmSupported nf;

                    public EpsMmSupported H245AfterSrvccHandover
                    {
                        get
                        {
                            return h245AfterSrvccHandover;
                        }
                        internal set
                        {
                            h245AfterSrvccHandover = value;
                        }
                    }

                    public EpsMmSupported AccCsfb
                    {
                        get
                        {
                            return accCsfb;
                        }
                        internal set
                        {
                            accCsfb = value;
                        }
                    }

                    public EpsMmSupported Lpp
                    {
                        get
                        {
                            return lpp;
                        }
                        internal set
                        {
                            lpp = value;
                        }
                    }

                    public EpsMmSupported Lcs
                    {
                        get
                        {
                            return lcs;
                        }
                        internal set
                        {
                            lcs = value;
                        }
                    }

                    public EpsMmSupported N1xSRVCC
                    {
                        get
                        {
                            return n1xSrvcc;
                        }
                        internal set
                        {
                            n1xSrvcc = value;
                        }
                    }

                    public EpsMmSupported Nf
                    {
                        get
                        {
                            return nf;
                        }
                        internal set
                        {
                            nf = value;
                        }
                    }

                    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                    {
                        cursor.Move(2);
                        int h245AfterSrvccHandoverValue = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                        this.H245AfterSrvccHandover = (EpsMmSupported)h245AfterSrvccHandoverValue;
                        int accCsfbValue = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                        this.AccCsfb = (EpsMmSupported)accCsfbValue;
                        int lppValue = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                        this.Lpp = (EpsMmSupported)lppValue;
                        int lcsValue = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                        this.Lcs = (EpsMmSupported)lcsValue;
                        int n1xSrvccValue = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                        this.N1xSRVCC = (EpsMmSupported)n1xSrvccValue;
                        int nfValue = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                        this.Nf = (EpsMmSupported)nfValue;
                    }

                    public TagOctet7()
                    {
                    }
                }
            }
        }
    }
}
