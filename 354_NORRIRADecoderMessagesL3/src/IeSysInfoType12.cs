namespace NORRIRA.Decoder.Messages.L3
{
    using System;
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Messages.SharedUtility;
    using NORRIRA.DataModel;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable]
    public class IeSysInfoType12 
    {
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags
        {   
            get; 
            internal set;
        }

        /// <summary>
        /// The range of this IE is (0..1)
        /// </summary>
        public IeFACH_MeasurementOccasionInfo Optionalfach_MeasurementOccasionInfo
        {   
            get; 
            internal set;
        }

        public IeMeasurementControlSysInfo measurementControlSysInfo
        {   
            get; 
            internal set;
        }

        public Tagv4b0NonCriticalExtensions Optionalv4b0NonCriticalExtensions
        {   
            get; 
            internal set;
        }


        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IeAsn1OptionalBitmap ieBitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
            ieBitmapOfOptionalFlags.Decode(frame, cursor, context, 2);
            this.BitmapOfOptionalFlags = ieBitmapOfOptionalFlags;

            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                IeFACH_MeasurementOccasionInfo ieOptionalfach_MeasurementOccasionInfo = new IeFACH_MeasurementOccasionInfo();
                ieOptionalfach_MeasurementOccasionInfo.Decode(frame, cursor, context);
                this.Optionalfach_MeasurementOccasionInfo = ieOptionalfach_MeasurementOccasionInfo;
            }
            
            IeMeasurementControlSysInfo ieMeasurementControlSysInfo = new IeMeasurementControlSysInfo();
            ieMeasurementControlSysInfo.Decode(frame, cursor, context);
            this.measurementControlSysInfo = ieMeasurementControlSysInfo;
            

            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
            {
                Tagv4b0NonCriticalExtensions ieOptionalv4b0NonCriticalExtensions = new Tagv4b0NonCriticalExtensions();
                ieOptionalv4b0NonCriticalExtensions.Decode(frame, cursor, context);
                this.Optionalv4b0NonCriticalExtensions = ieOptionalv4b0NonCriticalExtensions;
            }
        }

        [GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable]
        public class Tagv4b0NonCriticalExtensions
        {
            public IeAsn1OptionalBitmap BitmapOfOptionalFlagsv4b0NonCriticalExtensions
            {   
                get; 
                internal set;
            }

            /// <summary>
            /// The range of this IE is (0..1)
            /// </summary>
            public IeSysInfoType12_v4b0ext_IEs OptionalsysInfoType12_v4b0ext
            {   
                get; 
                internal set;
            }

            public Tagv590NonCriticalExtension Optionalv590NonCriticalExtension
            {   
                get; 
                internal set;
            }


            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                IeAsn1OptionalBitmap ieBitmapOfOptionalFlagsv4b0NonCriticalExtensions = new IeAsn1OptionalBitmap();
                ieBitmapOfOptionalFlagsv4b0NonCriticalExtensions.Decode(frame, cursor, context, 2);
                this.BitmapOfOptionalFlagsv4b0NonCriticalExtensions = ieBitmapOfOptionalFlagsv4b0NonCriticalExtensions;

                if (this.BitmapOfOptionalFlagsv4b0NonCriticalExtensions.BitFlagIsValidAndEnabled(0))
                {
                    IeSysInfoType12_v4b0ext_IEs ieOptionalsysInfoType12_v4b0ext = new IeSysInfoType12_v4b0ext_IEs();
                    ieOptionalsysInfoType12_v4b0ext.Decode(frame, cursor, context);
                    this.OptionalsysInfoType12_v4b0ext = ieOptionalsysInfoType12_v4b0ext;
                }
                

                if (this.BitmapOfOptionalFlagsv4b0NonCriticalExtensions.BitFlagIsValidAndEnabled(1))
                {
                    Tagv590NonCriticalExtension ieOptionalv590NonCriticalExtension = new Tagv590NonCriticalExtension();
                    ieOptionalv590NonCriticalExtension.Decode(frame, cursor, context);
                    this.Optionalv590NonCriticalExtension = ieOptionalv590NonCriticalExtension;
                }
            }

            [GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable]
            public class Tagv590NonCriticalExtension
            {
                public IeAsn1OptionalBitmap BitmapOfOptionalFlagsv590NonCriticalExtension
                {   
                    get; 
                    internal set;
                }

                /// <summary>
                /// This IE is not optional
                /// </summary>
                public IeSysInfoType12_v590ext_IEs sysInfoType12_v590ext
                {   
                    get; 
                    internal set;
                }

                public Tagv690NonCriticalExtensions Optionalv690NonCriticalExtensions
                {   
                    get; 
                    internal set;
                }


                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    IeAsn1OptionalBitmap ieBitmapOfOptionalFlagsv590NonCriticalExtension = new IeAsn1OptionalBitmap();
                    ieBitmapOfOptionalFlagsv590NonCriticalExtension.Decode(frame, cursor, context, 1);
                    this.BitmapOfOptionalFlagsv590NonCriticalExtension = ieBitmapOfOptionalFlagsv590NonCriticalExtension;

                    IeSysInfoType12_v590ext_IEs iesysInfoType12_v590ext = new IeSysInfoType12_v590ext_IEs();
                    iesysInfoType12_v590ext.Decode(frame, cursor, context);
                    this.sysInfoType12_v590ext = iesysInfoType12_v590ext;
                    

                    if (this.BitmapOfOptionalFlagsv590NonCriticalExtension.BitFlagIsValidAndEnabled(0))
                    {
                        Tagv690NonCriticalExtensions ieOptionalv690NonCriticalExtensions = new Tagv690NonCriticalExtensions();
                        ieOptionalv690NonCriticalExtensions.Decode(frame, cursor, context);
                        this.Optionalv690NonCriticalExtensions = ieOptionalv690NonCriticalExtensions;
                    }
                }

                [GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable]
                public class Tagv690NonCriticalExtensions
                {
                    public IeAsn1OptionalBitmap BitmapOfOptionalFlagsv690NonCriticalExtensions
                    {   
                        get; 
                        internal set;
                    }

                    public IeSysInfoType12_v690ext_IEs sysInfoType12_v690ext
                    {   
                        get; 
                        internal set;
                    }

                    public Tagv6b0NonCriticalExtensions Optionalv6b0NonCriticalExtensions
                    {   
                        get; 
                        internal set;
                    }


                    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                    {
                        IeAsn1OptionalBitmap ieBitmapOfOptionalFlagsv690NonCriticalExtensions = new IeAsn1OptionalBitmap();
                        ieBitmapOfOptionalFlagsv690NonCriticalExtensions.Decode(frame, cursor, context, 1);
                        this.BitmapOfOptionalFlagsv690NonCriticalExtensions = ieBitmapOfOptionalFlagsv690NonCriticalExtensions;

                        IeSysInfoType12_v690ext_IEs iesysInfoType12_v690ext = new IeSysInfoType12_v690ext_IEs();
                        iesysInfoType12_v690ext.Decode(frame, cursor, context);
                        this.sysInfoType12_v690ext = iesysInfoType12_v690ext;
                        

                        if (this.BitmapOfOptionalFlagsv690NonCriticalExtensions.BitFlagIsValidAndEnabled(0))
                        {
                            Tagv6b0NonCriticalExtensions ieOptionalv6b0NonCriticalExtensions = new Tagv6b0NonCriticalExtensions();
                            ieOptionalv6b0NonCriticalExtensions.Decode(frame, cursor, context);
                            this.Optionalv6b0NonCriticalExtensions = ieOptionalv6b0NonCriticalExtensions;
                        }
                    }

                    [GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable]
                    public class Tagv6b0NonCriticalExtensions
                    {
                        public IeAsn1OptionalBitmap BitmapOfOptionalFlagsv6b0NonCriticalExtensions
                        {   
                            get; 
                            internal set;
                        }

                        public IeSysInfoType12_v6b0ext_IEs sysInfoType12_v6b0ext
                        {   
                            get; 
                            internal set;
                        }

                        public Tagv7b0NonCriticalExtensions Optionalv7b0NonCriticalExtensions
                        {   
                            get; 
                            internal set;
                        }


                        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                        {
                            IeAsn1OptionalBitmap ieBitmapOfOptionalFlagsv6b0NonCriticalExtensions = new IeAsn1OptionalBitmap();
                            ieBitmapOfOptionalFlagsv6b0NonCriticalExtensions.Decode(frame, cursor, context, 1);
                            this.BitmapOfOptionalFlagsv6b0NonCriticalExtensions = ieBitmapOfOptionalFlagsv6b0NonCriticalExtensions;

                            IeSysInfoType12_v6b0ext_IEs iesysInfoType12_v6b0ext = new IeSysInfoType12_v6b0ext_IEs();
                            iesysInfoType12_v6b0ext.Decode(frame, cursor, context);
                            this.sysInfoType12_v6b0ext = iesysInfoType12_v6b0ext;
                            

                            if (this.BitmapOfOptionalFlagsv6b0NonCriticalExtensions.BitFlagIsValidAndEnabled(0))
                            {
                                Tagv7b0NonCriticalExtensions ieOptionalv7b0NonCriticalExtensions = new Tagv7b0NonCriticalExtensions();
                                ieOptionalv7b0NonCriticalExtensions.Decode(frame, cursor, context);
                                this.Optionalv7b0NonCriticalExtensions = ieOptionalv7b0NonCriticalExtensions;
                            }
                        }

                        [GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable]
                        public class Tagv7b0NonCriticalExtensions
                        {
                            public IeAsn1OptionalBitmap BitmapOfOptionalFlagsv7b0NonCriticalExtensions
                            {   
                                get; 
                                internal set;
                            }

                            public IeSysInfoType12_v7b0ext_IEs sysInfoType12_v7b0ext
                            {   
                                get; 
                                internal set;
                            }

                            public Tagva80NonCriticalExtensions Optionalva80NonCriticalExtensions
                            {   
                                get; 
                                internal set;
                            }


                            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                            {
                                IeAsn1OptionalBitmap ieBitmapOfOptionalFlagsv7b0NonCriticalExtensions = new IeAsn1OptionalBitmap();
                                ieBitmapOfOptionalFlagsv7b0NonCriticalExtensions.Decode(frame, cursor, context, 1);
                                this.BitmapOfOptionalFlagsv7b0NonCriticalExtensions = ieBitmapOfOptionalFlagsv7b0NonCriticalExtensions;

                                IeSysInfoType12_v7b0ext_IEs iesysInfoType12_v7b0ext = new IeSysInfoType12_v7b0ext_IEs();
                                iesysInfoType12_v7b0ext.Decode(frame, cursor, context);
                                this.sysInfoType12_v7b0ext = iesysInfoType12_v7b0ext;
                                

                                if (this.BitmapOfOptionalFlagsv7b0NonCriticalExtensions.BitFlagIsValidAndEnabled(0))
                                {
                                    Tagva80NonCriticalExtensions ieOptionalva80NonCriticalExtensions = new Tagva80NonCriticalExtensions();
                                    ieOptionalva80NonCriticalExtensions.Decode(frame, cursor, context);
                                    this.Optionalva80NonCriticalExtensions = ieOptionalva80NonCriticalExtensions;
                                }
                            }

                            [GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable]
                            public class Tagva80NonCriticalExtensions
                            {
                                public IeAsn1OptionalBitmap BitmapOfOptionalFlagsva80NonCriticalExtensions
                                {   
                                    get; 
                                    internal set;
                                }

                                public IeSysInfoType12_va80ext_IEs sysInfoType12_va80ext
                                {   
                                    get; 
                                    internal set;
                                }

                                public TagnonCriticalExtensions OptionalnonCriticalExtensions
                                {   
                                    get; 
                                    internal set;
                                }


                                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                                {
                                    IeAsn1OptionalBitmap ieBitmapOfOptionalFlagsva80NonCriticalExtensions = new IeAsn1OptionalBitmap();
                                    ieBitmapOfOptionalFlagsva80NonCriticalExtensions.Decode(frame, cursor, context, 1);
                                    this.BitmapOfOptionalFlagsva80NonCriticalExtensions = ieBitmapOfOptionalFlagsva80NonCriticalExtensions;

                                    IeSysInfoType12_va80ext_IEs iesysInfoType12_va80ext = new IeSysInfoType12_va80ext_IEs();
                                    iesysInfoType12_va80ext.Decode(frame, cursor, context);
                                    this.sysInfoType12_va80ext = iesysInfoType12_va80ext;
                                    

                                    if (this.BitmapOfOptionalFlagsva80NonCriticalExtensions.BitFlagIsValidAndEnabled(0))
                                    {
                                        TagnonCriticalExtensions ieOptionalnonCriticalExtensions = new TagnonCriticalExtensions();
                                        ieOptionalnonCriticalExtensions.Decode(frame, cursor, context);
                                        this.OptionalnonCriticalExtensions = ieOptionalnonCriticalExtensions;
                                    }
                                }

                                [GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable]
                                public class TagnonCriticalExtensions
                                {
                                    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                                    {
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }
    }
}
