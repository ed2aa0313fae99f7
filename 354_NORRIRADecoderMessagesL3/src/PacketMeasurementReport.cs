namespace NORRIRA.Decoder.Messages.L3
{
    using System.Reflection;
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
    using NORRIRA.IdentityRepository;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;

    // PacketMeasurementReport
    [Serializable]
    [Obfuscation(Feature = "renaming", Exclude = true)]
    [Message((MessageIdentity)4164)]
    [DisplayName("Packet Measurement Report")]
    [ParentMessageAttribute(4, typeof(GprsRlcMacUplinkMessage))]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class PacketMeasurementReport : GprsRlcMacUplinkMessage
    {
        protected static NORRIRA.DataModel.Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return InternalCreateMessage(manager, data, typeof(PacketMeasurementReport));
        }

        // CreateMessage
        protected static NORRIRA.DataModel.Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new PacketMeasurementReport(identity, data);
        }

        // Constructor
        protected PacketMeasurementReport(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }
        public IeTlli Tlli
        {
        get;
        internal set;
        }

        public TagPSI5 OptionalPSI5
        {
        get;
        internal set;
        }

        public IeNC_MeasurementReportStruct_11_2_9 OptionalnC_MeasurementReport
        {
        get;
        internal set;
        }

        public TagMORE1 OptionalMORE1
        {
        get;
        internal set;
        }

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            IeTlli tempTlli = new IeTlli();
            tempTlli.Decode(frame, cursor, context);
            this.Tlli = tempTlli;

            // Optional element PSI5
            // Decode 1 bit to see if element exists.

            if ((frame.Data.ToUInt32BigEndian(cursor, 1)) == 1)
            {
                TagPSI5 PSI5 = new TagPSI5();
                PSI5.Decode(frame, cursor, context);
                this.OptionalPSI5 = PSI5;
            }

            // Optional element nC_MeasurementReport
            // Decode 1 bit to see if element exists.

            if ((frame.Data.ToUInt32BigEndian(cursor, 1)) == 0)
            {
                IeNC_MeasurementReportStruct_11_2_9 nC_MeasurementReport = new IeNC_MeasurementReportStruct_11_2_9();
                nC_MeasurementReport.Decode(frame, cursor, context);
                this.OptionalnC_MeasurementReport = nC_MeasurementReport;
            }

            // Optional element MORE1

            if ((cursor.BitsLeft) > 0)
            {
                TagMORE1 MORE1 = new TagMORE1();
                MORE1.Decode(frame, cursor, context);
                this.OptionalMORE1 = MORE1;
            }

        }

        // Tag PSI5
        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagPSI5
        {
            // Class properties
            public byte PSI5_CHANGE_MARK
            {
                get;
                internal set;
            }

            // Decode method.
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                this.PSI5_CHANGE_MARK = (byte)frame.Data.ToUInt32BigEndian(cursor, 2);

            }

            // End of class
        }

        // Tag MORE1
        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagMORE1
        {
            public TagR99 OptionalR99
            {
                get;
                internal set;
            }

            // Decode method.
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {

                // Optional element R99
                // Decode 1 bit to see if element exists.

                if ((frame.Data.ToUInt32BigEndian(cursor, 1)) == 1)
                {
                    TagR99 R99 = new TagR99();
                    R99.Decode(frame, cursor, context);
                    this.OptionalR99 = R99;
                }

            }

            // Tag R99
            [Serializable]
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class TagR99
            {
                // Class properties
                public TagBITS OptionalBITS
                {
                    get;
                    internal set;
                }

                public Ie_3G_MeasurementReportStruct Optional_3G_MeasurementReport
                {
                    get;
                    internal set;
                }

                public TagMORE2 OptionalMORE2
                {
                    get;
                    internal set;
                }
                // Decode method.
                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {

                    // Optional element BITS
                    // Decode 1 bit to see if element exists.

                    if ((frame.Data.ToUInt32BigEndian(cursor, 1)) == 1)
                    {
                        TagBITS BITS = new TagBITS();
                        BITS.Decode(frame, cursor, context);
                        this.OptionalBITS = BITS;
                    }

                    // Optional element _3G_MeasurementReport
                    // Decode 1 bit to see if element exists.

                    if ((frame.Data.ToUInt32BigEndian(cursor, 1)) == 1)
                    {
                        Ie_3G_MeasurementReportStruct _3G_MeasurementReport = new Ie_3G_MeasurementReportStruct();
                        _3G_MeasurementReport.Decode(frame, cursor, context);
                        this.Optional_3G_MeasurementReport = _3G_MeasurementReport;
                    }

                    // Optional element MORE2

                    if ((cursor.BitsLeft) > 0)
                    {
                        TagMORE2 MORE2 = new TagMORE2();
                        MORE2.Decode(frame, cursor, context);
                        this.OptionalMORE2 = MORE2;
                    }

                }

                // Tag BITS
                [Serializable]
                [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                public class TagBITS
                {
                    // Class properties
                    public TagBA OptionalBA
                    {
                        get;
                        internal set;
                    }

                    public TagPSI3 OptionalPSI3
                    {
                        get;
                        internal set;
                    }

                    public byte PMO_USED
                    {
                        get;
                        internal set;
                    }
                    // Decode method.
                    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                    {

                        // Optional element BA
                        // Decode 1 bit to see if element exists.

                        if ((frame.Data.ToUInt32BigEndian(cursor, 1)) == 0)
                        {
                            TagBA BA = new TagBA();
                            BA.Decode(frame, cursor, context);
                            this.OptionalBA = BA;
                        }
                        else
                        {
                            // Optional element PSI3
                            // Element exists if optional BA don't.

                            TagPSI3 PSI3 = new TagPSI3();
                            PSI3.Decode(frame, cursor, context);
                            this.OptionalPSI3 = PSI3;
                        }

                        this.PMO_USED = (byte)frame.Data.ToUInt32BigEndian(cursor, 1);

                    }

                    // Tag BA
                    [Serializable]
                    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                    public class TagBA
                    {
                        // Class properties
                        public byte BA_USED
                        {
                            get;
                            internal set;
                        }

                        public byte _3G_BA_USED
                        {
                            get;
                            internal set;
                        }
                        // Decode method.
                        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                        {
                            this.BA_USED = (byte)frame.Data.ToUInt32BigEndian(cursor, 1);

                            this._3G_BA_USED = (byte)frame.Data.ToUInt32BigEndian(cursor, 1);

                        }

                        // End of class
                    }

                    // Tag PSI3
                    [Serializable]
                    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                    public class TagPSI3
                    {
                        // Class properties
                        public byte PSI3_CHANGE_MARK
                        {
                            get;
                            internal set;
                        }

                        // Decode method.
                        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                        {
                            this.PSI3_CHANGE_MARK = (byte)frame.Data.ToUInt32BigEndian(cursor, 2);

                        }

                        // End of class
                    }

                    // End of parent Tag Class
                }

                // Tag MORE2
                [Serializable]
                [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                public class TagMORE2
                {
                    public TagR5 OptionalR5
                    {
                        get;
                        internal set;
                    }

                    // Decode method.
                    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                    {

                        // Optional element R5
                        // Decode 1 bit to see if element exists.

                        if ((frame.Data.ToUInt32BigEndian(cursor, 1)) == 1)
                        {
                            TagR5 R5 = new TagR5();
                            R5.Decode(frame, cursor, context);
                            this.OptionalR5 = R5;
                        }

                    }

                    // Tag R5
                    [Serializable]
                    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                    public class TagR5
                    {
                        // Class properties
                        public IeG_RNTI_extension Optionalext
                        {
                            get;
                            internal set;
                        }

                        // Decode method.
                        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                        {

                            // Optional element ext
                            // Decode 1 bit to see if element exists.

                            if ((frame.Data.ToUInt32BigEndian(cursor, 1)) == 1)
                            {
                                IeG_RNTI_extension ext = new IeG_RNTI_extension();
                                ext.Decode(frame, cursor, context);
                                this.Optionalext = ext;
                            }

                        }

                        // End of class
                    }


                    // End of parent Tag Class
                }

            // End of parent Tag Class
            }
        // End of parent Tag Class
        }
    // End of outer class
    }
}
