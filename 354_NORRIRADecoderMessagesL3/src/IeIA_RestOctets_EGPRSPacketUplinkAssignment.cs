using System;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.L3
{
    #pragma warning disable

    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeIA_RestOctets_EGPRSPacketUplinkAssignment
    {
        public byte ExtendedRA { get; internal set; }

        public IeIA_RestOctets_AccessTechRequest atr { get; internal set; }

        public TagPUA OptionalPUA { get; internal set; }

        public TagMBA OptionalMBA { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            ExtendedRA = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5);

            //atr
            IeIA_RestOctets_AccessTechRequest atrLocal = new IeIA_RestOctets_AccessTechRequest();
            atrLocal.Decode(frame, cursor, context);
            atr = atrLocal;

            if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1)
            {                 
                TagPUA OptionalPUALocal = new TagPUA();
                OptionalPUALocal.Decode(frame, cursor, context);
                OptionalPUA = OptionalPUALocal;
            }
            else
            {
                TagMBA OptionalMBALocal = new TagMBA();
                OptionalMBALocal.Decode(frame, cursor, context);
                OptionalMBA = OptionalMBALocal;
            }
        }

        [Serializable]
        [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagPUA
        {
            public byte Tfi { get; internal set; }
            public byte Polling { get; internal set; }
            public byte usf { get; internal set; }
            public byte usf_granularity { get; internal set; }

            public TagP0 OptionalP0 { get; internal set; }

            public IeEGPRSChannelCodingCommand EGPRSChannelCodingCommand { get; internal set; }
            public byte TlliBlockChannelCoding { get; internal set; }

            public TagBEP_PERIOD2 OptionalBEP_PERIOD2 { get; internal set; }

            public byte resegment { get; internal set; }

            //egprs_windowsize
            public IeEgprsWindowSize egprs_windowsize { get; internal set; }

            public TagALPHA OptionalALPHA { get; internal set; }

            public byte Gamma1 { get; internal set; }

            public TagTA OptionalTA { get; internal set; }

            public IeStartingTime OptionalTbfStartingTime1 { get; internal set; }

            public TagRelease7 OptionalRelease7 { get; internal set; }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                Tfi = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5);
                Polling = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                cursor.Move(1);
                usf = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
                usf_granularity = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);

                if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1)
                {
                    TagP0 OptionalP0Local = new TagP0();
                    OptionalP0Local.Decode(frame, cursor, context);
                    OptionalP0 = OptionalP0Local;
                }

                //EGPRSChannelCodingCommand
                IeEGPRSChannelCodingCommand EGPRSChannelCodingCommandLocal = new IeEGPRSChannelCodingCommand();
                EGPRSChannelCodingCommandLocal.Decode(frame, cursor, context);
                EGPRSChannelCodingCommand = EGPRSChannelCodingCommandLocal;
                TlliBlockChannelCoding = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);

                if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1)
                {
                    TagBEP_PERIOD2 OptionalBEP_PERIOD2Local = new TagBEP_PERIOD2();
                    OptionalBEP_PERIOD2Local.Decode(frame, cursor, context);
                    OptionalBEP_PERIOD2 = OptionalBEP_PERIOD2Local;
                }

                resegment = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);

                //egprs_windowsize
                IeEgprsWindowSize egprs_windowsizeLocal = new IeEgprsWindowSize();
                egprs_windowsizeLocal.Decode(frame, cursor, context);
                egprs_windowsize = egprs_windowsizeLocal;

                if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1)
                {
                    TagALPHA OptionalALPHALocal = new TagALPHA();
                    OptionalALPHALocal.Decode(frame, cursor, context);
                    OptionalALPHA = OptionalALPHALocal;
                }

                Gamma1 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5);

                if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1)
                {
                    TagTA OptionalTALocal = new TagTA();
                    OptionalTALocal.Decode(frame, cursor, context);
                    OptionalTA = OptionalTALocal;
                }

                if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1)
                {
                    IeStartingTime OptionalTbfStartingTime1Local = new IeStartingTime();
                    OptionalTbfStartingTime1Local.Decode(frame, cursor, context);
                    OptionalTbfStartingTime1 = OptionalTbfStartingTime1Local;
                }

                if (cursor.BitsLeft > 0)
                {
                    if (DataBitConverter.IsNextBitMatchToPattern(frame.Data, cursor, 43))
                    {
                        TagRelease7 OptionalRelease7Local = new TagRelease7();
                        OptionalRelease7Local.Decode(frame, cursor, context);
                        OptionalRelease7 = OptionalRelease7Local;
                    }
                }
            }

            [Serializable]
            [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class TagP0
            {
                public byte P0 { get; internal set; }
                public byte PrMode { get; internal set; }

                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    P0 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
                    PrMode = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                }
            }
            [Serializable]
            [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class TagBEP_PERIOD2
            {
                public byte bep_period2 { get; internal set; }

                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    bep_period2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
                }
            }

            [Serializable]
            [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class TagALPHA
            {
                public byte Alpha1 { get; internal set; }

                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    Alpha1 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
                }
            }

            [Serializable]
            [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class TagTA
            {
                public byte taIndex1 { get; internal set; }

                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    taIndex1 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
                }
            }

            [Serializable]
            [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class TagRelease7
            {

                public TagUplinkBttiTbfAssignment OptionalUplinkBttiTbfAssignment { get; internal set; }
                public TagUplinkRttiTbfAssignment OptionalUplinkRttiTbfAssignment { get; internal set; }

                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 0)
                    {
                        TagUplinkBttiTbfAssignment OptionalUplinkBttiTbfAssignmentLocal = new TagUplinkBttiTbfAssignment();
                        OptionalUplinkBttiTbfAssignmentLocal.Decode(frame, cursor, context);
                        OptionalUplinkBttiTbfAssignment = OptionalUplinkBttiTbfAssignmentLocal;
                    }
                    else
                    {
                        TagUplinkRttiTbfAssignment OptionalUplinkRttiTbfAssignmentLocal = new TagUplinkRttiTbfAssignment();
                        OptionalUplinkRttiTbfAssignmentLocal.Decode(frame, cursor, context);
                        OptionalUplinkRttiTbfAssignment = OptionalUplinkRttiTbfAssignmentLocal;
                    }
                }
                [Serializable]
                [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                public class TagUplinkBttiTbfAssignment
                {
                    public byte FanrActivated { get; internal set; }

                    public TagFanrParameters OptionalFanrParameters { get; internal set; }

                    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                    {
                        FanrActivated = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);

                        if (FanrActivated == 1)
                        {
                            TagFanrParameters OptionalFanrParametersLocal = new TagFanrParameters();
                            OptionalFanrParametersLocal.Decode(frame, cursor, context);
                            OptionalFanrParameters = OptionalFanrParametersLocal;
                        }
                    }

                    [Serializable]
                    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                    public class TagFanrParameters
                    {
                        public byte TimeBasedEncoding { get; internal set; }

                        public byte? OptionalReportedTimeslotsBitmask { get; internal set; }
                        public byte? OptionalTSH { get; internal set; }

                        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                        {
                            TimeBasedEncoding = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);

                            if (TimeBasedEncoding == 1)
                            {
                                OptionalReportedTimeslotsBitmask = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                                OptionalTSH = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
                            }
                        }
                    }
                }

                [Serializable]
                [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                public class TagUplinkRttiTbfAssignment
                {
                    public byte RttiUsfMode { get; internal set; }
                    public byte PdchPairIndication { get; internal set; }
                    public byte? OptionalAdditionalUsf { get; internal set; }

                    public TagTwoPdchPairsAssigned OptionalTwoPdchPairsAssigned { get; internal set; }

                    public byte TimeBasedEncoding { get; internal set; }

                    public TagFanrParameters OptionalFanrParameters { get; internal set; }

                    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                    {
                        RttiUsfMode = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);

                        PdchPairIndication = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);

                        if (RttiUsfMode == 1)
                        {
                            OptionalAdditionalUsf = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
                        }

                        if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1)
                        {
                            TagTwoPdchPairsAssigned OptionalTwoPdchPairsAssignedLocal = new TagTwoPdchPairsAssigned();
                            OptionalTwoPdchPairsAssignedLocal.Decode(frame, cursor, context, RttiUsfMode);
                            OptionalTwoPdchPairsAssigned = OptionalTwoPdchPairsAssignedLocal;
                        }

                        TimeBasedEncoding = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);

                        if (TimeBasedEncoding == 1)
                        {
                            TagFanrParameters OptionalFanrParametersLocal = new TagFanrParameters();
                            OptionalFanrParametersLocal.Decode(frame, cursor, context);
                            OptionalFanrParameters = OptionalFanrParametersLocal;
                        }
                    }

                    [Serializable]
                    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                    public class TagTwoPdchPairsAssigned
                    {
                        public byte Usf2 { get; internal set; }
                        public byte? OptionalAdditionalUsf2 { get; internal set; }

                        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, byte RttiUsfMode)
                        {
                            Usf2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);

                            if (RttiUsfMode == 1)
                            {
                                OptionalAdditionalUsf2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
                            }
                        }
                    }

                    [Serializable]
                    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                    public class TagFanrParameters
                    {
                        public byte ReportedTimeslotsBitmask { get; internal set; }
                        public byte TSH { get; internal set; }

                        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                        {
                            ReportedTimeslotsBitmask = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                            TSH = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
                        }
                    }
                }
            }
        }

        [Serializable]
        [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagMBA
        {

            public byte? OptionalAlpha2 { get; internal set; }
            public byte Gamma2 { get; internal set; }

            public IeStartingTime TbfStartingTime2 { get; internal set; }

            public byte NumberOfAllocatedRadioBlocks { get; internal set; }

            public TagMBA_P0 OptionalMBA_P0 { get; internal set; }
            public TagEXT_NULL OptionalEXT_NULL { get; internal set; }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1)
                {
                    OptionalAlpha2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
                }

                Gamma2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5);

                IeStartingTime TbfStartingTime2Local = new IeStartingTime();
                TbfStartingTime2Local.Decode(frame, cursor, context);
                TbfStartingTime2 = TbfStartingTime2Local;

                NumberOfAllocatedRadioBlocks = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);

                if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1)
                {
                    TagMBA_P0 OptionalMBA_P0Local = new TagMBA_P0();
                    OptionalMBA_P0Local.Decode(frame, cursor, context);
                    OptionalMBA_P0 = OptionalMBA_P0Local;
                }

                if (cursor.BitsLeft > 0)
                {
                    TagEXT_NULL OptionalEXT_NULLLocal = new TagEXT_NULL();
                    OptionalEXT_NULLLocal.Decode(frame, cursor, context);
                    OptionalEXT_NULL = OptionalEXT_NULLLocal;
                }

            }

            [Serializable]
            [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class TagMBA_P0
            {
                public byte P0_mba { get; internal set; }
                public byte PrMode_mba { get; internal set; }

                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    P0_mba = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
                    cursor.Move(1);
                    PrMode_mba = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                }
            }

            [Serializable]
            [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class TagEXT_NULL
            {

                public TagR6_EXT OptionalR6_EXT { get; internal set; }

                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    if (DataBitConverter.IsNextBitMatchToPattern(frame.Data, cursor, 43))
                    {
                        TagR6_EXT OptionalR6_EXTLocal = new TagR6_EXT();
                        OptionalR6_EXTLocal.Decode(frame, cursor, context);
                        OptionalR6_EXT = OptionalR6_EXTLocal;
                    }

                }


                [Serializable]
                [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                public class TagR6_EXT
                {
                    public byte? OptionalPFI { get; internal set; }

                    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                    {
                        if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1)
                        {
                            OptionalPFI = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 7);
                        }
                    }
                }

            }

        }

    }
}
