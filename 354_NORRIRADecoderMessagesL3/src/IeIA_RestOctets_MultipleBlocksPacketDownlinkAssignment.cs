namespace NORRIRA.Decoder.Messages.L3
{
    using System;
    using System.CodeDom.Compiler;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Messages.SharedUtility;

    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeIA_RestOctets_MultipleBlocksPacketDownlinkAssignment
    {
        public IeStartingTime TbfStartingTime2 { get; internal set; }

        public byte NumberOfAllocatedRadioBlocks { get; internal set; }

        public IeIA_RestOctets_MultipleBlocksPacketDownlinkAssignment.TagEXT OptionalEXT { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IeStartingTime TbfStartingTime2 = new IeStartingTime();
            TbfStartingTime2.Decode(frame, cursor, context);
            this.TbfStartingTime2 = TbfStartingTime2;
            this.NumberOfAllocatedRadioBlocks = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
            if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1)
            {
                IeIA_RestOctets_MultipleBlocksPacketDownlinkAssignment.TagEXT OptionalEXT = new IeIA_RestOctets_MultipleBlocksPacketDownlinkAssignment.TagEXT();
                OptionalEXT.Decode(frame, cursor, context);
                this.OptionalEXT = OptionalEXT;
            }
        }

        [System.Serializable]
        [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagEXT
        {
            public IeIA_RestOctets_MultipleBlocksPacketDownlinkAssignment.TagEXT.TagMBMS_DIST OptionalMBMS_DIST { get; internal set; }

            public IeIA_RestOctets_MultipleBlocksPacketDownlinkAssignment.TagEXT.TagMBMS_NONDIST OptionalMBMS_NONDIST { get; internal set; }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 0)
                {
                    IeIA_RestOctets_MultipleBlocksPacketDownlinkAssignment.TagEXT.TagMBMS_DIST OptionalMBMS_DIST = new IeIA_RestOctets_MultipleBlocksPacketDownlinkAssignment.TagEXT.TagMBMS_DIST();
                    OptionalMBMS_DIST.Decode(frame, cursor, context);
                    this.OptionalMBMS_DIST = OptionalMBMS_DIST;
                }
                else
                {
                    IeIA_RestOctets_MultipleBlocksPacketDownlinkAssignment.TagEXT.TagMBMS_NONDIST OptionalMBMS_NONDIST = new IeIA_RestOctets_MultipleBlocksPacketDownlinkAssignment.TagEXT.TagMBMS_NONDIST();
                    OptionalMBMS_NONDIST.Decode(frame, cursor, context);
                    this.OptionalMBMS_NONDIST = OptionalMBMS_NONDIST;
                }
            }

            [System.Serializable]
            [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class TagMBMS_DIST
            {
                public IeTemporaryMobileGroupIdentity tmgi { get; internal set; }

                public IeMbmsSessionIdentity OptionalmbmsSessionIdentity { get; internal set; }

                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    IeTemporaryMobileGroupIdentity tmgi = new IeTemporaryMobileGroupIdentity();
                    tmgi.Decode(frame, cursor, context);
                    this.tmgi = tmgi;
                    if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1)
                    {
                        IeMbmsSessionIdentity OptionalmbmsSessionIdentity = new IeMbmsSessionIdentity();
                        OptionalmbmsSessionIdentity.Decode(frame, cursor, context);
                        this.OptionalmbmsSessionIdentity = OptionalmbmsSessionIdentity;
                    }
                }
            }

            [System.Serializable]
            [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class TagMBMS_NONDIST
            {
                public IeTlli tlli { get; internal set; }

                public IeIA_RestOctets_MultipleBlocksPacketDownlinkAssignment.TagEXT.TagMBMS_NONDIST.TagTIMING OptionalTIMING { get; internal set; }

                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    IeTlli tlli = new IeTlli();
                    tlli.Decode(frame, cursor, context);
                    this.tlli = tlli;
                    if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1)
                    {
                        IeIA_RestOctets_MultipleBlocksPacketDownlinkAssignment.TagEXT.TagMBMS_NONDIST.TagTIMING OptionalTIMING = new IeIA_RestOctets_MultipleBlocksPacketDownlinkAssignment.TagEXT.TagMBMS_NONDIST.TagTIMING();
                        OptionalTIMING.Decode(frame, cursor, context);
                        this.OptionalTIMING = OptionalTIMING;
                    }
                }

                [System.Serializable]
                [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                public class TagTIMING
                {
                    public byte Length { get; internal set; }

                    public IeMS_ID msId { get; internal set; }

                    public IePacketTimingAdvance packetTimingAdvance { get; internal set; }

                    public IeIA_RestOctets_MultipleBlocksPacketDownlinkAssignment.TagEXT.TagMBMS_NONDIST.TagTIMING.TagALPHA OptionalALPHA { get; internal set; }

                    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                    {
                        this.Length = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
                        IeMS_ID msId = new IeMS_ID();
                        msId.Decode(frame, cursor, context, this.Length);
                        this.msId = msId;
                        IePacketTimingAdvance packetTimingAdvance = new IePacketTimingAdvance();
                        packetTimingAdvance.Decode(frame, cursor, context);
                        this.packetTimingAdvance = packetTimingAdvance;
                        if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1)
                        {
                            IeIA_RestOctets_MultipleBlocksPacketDownlinkAssignment.TagEXT.TagMBMS_NONDIST.TagTIMING.TagALPHA OptionalALPHA = new IeIA_RestOctets_MultipleBlocksPacketDownlinkAssignment.TagEXT.TagMBMS_NONDIST.TagTIMING.TagALPHA();
                            OptionalALPHA.Decode(frame, cursor, context);
                            this.OptionalALPHA = OptionalALPHA;
                        }
                    }

                    [System.Serializable]
                    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                    public class TagALPHA
                    {
                        public byte ALPHA { get; internal set; }

                        public IeIA_RestOctets_MultipleBlocksPacketDownlinkAssignment.TagEXT.TagMBMS_NONDIST.TagTIMING.TagALPHA.TagGAMMA OptionalGAMMA { get; internal set; }

                        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                        {
                            this.ALPHA = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
                            if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1)
                            {
                                IeIA_RestOctets_MultipleBlocksPacketDownlinkAssignment.TagEXT.TagMBMS_NONDIST.TagTIMING.TagALPHA.TagGAMMA OptionalGAMMA = new IeIA_RestOctets_MultipleBlocksPacketDownlinkAssignment.TagEXT.TagMBMS_NONDIST.TagTIMING.TagALPHA.TagGAMMA();
                                OptionalGAMMA.Decode(frame, cursor, context);
                                this.OptionalGAMMA = OptionalGAMMA;
                            }
                        }

                        [System.Serializable]
                        [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                        public class TagGAMMA
                        {
                            public byte GAMMA { get; internal set; }

                            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                            {
                                this.GAMMA = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5);
                            }
                        }
                    }
                }
            }
        }
    }
}
