using System;
namespace NORRIRA.Decoder.Messages.Pctel
{
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeCodeDomainDataBlock
    {
        [Serializable]
        [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagEC_I0
        {
            private short ecIoPeak_x100;

            public short EcIoPeak_x100
            {
                get
                {
                    return ecIoPeak_x100;
                }

                internal set
                {
                    ecIoPeak_x100 = value;
                }
            }

            public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
            {
                EcIoPeak_x100 = NORRIRA.DataModel.DataBitConverter.ToInt16LittleEndian(frame.Data, cursor);
            }
        }

        [Serializable]
        [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagEC2_I0
        {
            private short ec2IoPeak_x100;

            public short Ec2IoPeak_x100
            {
                get
                {
                    return ec2IoPeak_x100;
                }

                internal set
                {
                    ec2IoPeak_x100 = value;
                }
            }

            public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
            {
                Ec2IoPeak_x100 = NORRIRA.DataModel.DataBitConverter.ToInt16LittleEndian(frame.Data, cursor);
            }
        }

        [Serializable]
        [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagWCDMA_TO
        {
            private ushort timeOffset;

            public ushort TimeOffset
            {
                get
                {
                    return timeOffset;
                }

                internal set
                {
                    timeOffset = value;
                }
            }

            public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
            {
                TimeOffset = NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            }
        }

        [Serializable]
        [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagTDSCDMA_TO
        {
            private ushort timeOffset;

            public ushort TimeOffset
            {
                get
                {
                    return timeOffset;
                }

                internal set
                {
                    timeOffset = value;
                }
            }

            public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
            {
                TimeOffset = NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            }
        }

        [Serializable]
        [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagCDMA_PILOT_DELAY
        {
            private short pilotDelay;

            public short PilotDelay
            {
                get
                {
                    return pilotDelay;
                }

                internal set
                {
                    pilotDelay = value;
                }
            }

            public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
            {
                PilotDelay = NORRIRA.DataModel.DataBitConverter.ToInt16LittleEndian(frame.Data, cursor);
            }
        }

        [Serializable]
        [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagAGG_EC_I0
        {
            private short agg_EcIo_x100;

            public short Agg_EcIo_x100
            {
                get
                {
                    return agg_EcIo_x100;
                }

                internal set
                {
                    agg_EcIo_x100 = value;
                }
            }

            public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
            {
                Agg_EcIo_x100 = NORRIRA.DataModel.DataBitConverter.ToInt16LittleEndian(frame.Data, cursor);
            }
        }

        [Serializable]
        [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagDS
        {
            private byte delaySpread;

            public byte DelaySpread
            {
                get
                {
                    return delaySpread;
                }

                internal set
                {
                    delaySpread = value;
                }
            }

            public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
            {
                DelaySpread = NORRIRA.DataModel.DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
            }
        }

        [Serializable]
        [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagEPS_I0
        {
            private byte epsIo_xMinus8;

            public byte EpsIo_xMinus8
            {
                get
                {
                    return epsIo_xMinus8;
                }

                internal set
                {
                    epsIo_xMinus8 = value;
                }
            }

            public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
            {
                EpsIo_xMinus8 = NORRIRA.DataModel.DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
            }
        }

        [Serializable]
        [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagESS_I0
        {
            private byte essIo_xMinus8;

            public byte EssIo_xMinus8
            {
                get
                {
                    return essIo_xMinus8;
                }

                internal set
                {
                    essIo_xMinus8 = value;
                }
            }

            public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
            {
                EssIo_xMinus8 = NORRIRA.DataModel.DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
            }
        }

        [Serializable]
        [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagEPC_I0
        {
            private byte epcIo_xMinus8;

            public byte EpcIo_xMinus8
            {
                get
                {
                    return epcIo_xMinus8;
                }

                internal set
                {
                    epcIo_xMinus8 = value;
                }
            }

            public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
            {
                EpcIo_xMinus8 = NORRIRA.DataModel.DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
            }
        }

        [Serializable]
        [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagRAKE_FING_COUNT
        {
            private byte rakeFingerCount;

            public byte RakeFingerCount
            {
                get
                {
                    return rakeFingerCount;
                }

                internal set
                {
                    rakeFingerCount = value;
                }
            }

            public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
            {
                RakeFingerCount = NORRIRA.DataModel.DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
            }
        }

        [Serializable]
        [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagSIR
        {
            private short sir_x100;

            public short SIR_x100
            {
                get
                {
                    return sir_x100;
                }

                internal set
                {
                    sir_x100 = value;
                }
            }

            public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
            {
                SIR_x100 = NORRIRA.DataModel.DataBitConverter.ToInt16LittleEndian(frame.Data, cursor);

                short SIR = SIR_x100;

                if (SIR < -3000 || SIR > 3000)
                {
                    context.AddRangeFaultWarning("SIR Value", SIR, ". Valid range is (-3000,3000)", cursor.BitPosition - 16, cursor.BitPosition - 1);
                }
            }
        }

        [Serializable]
        [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagEC
        {
            private short ec_x100;

            public short Ec_x100
            {
                get
                {
                    return ec_x100;
                }

                internal set
                {
                    ec_x100 = value;
                }
            }

            public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
            {
                Ec_x100 = NORRIRA.DataModel.DataBitConverter.ToInt16LittleEndian(frame.Data, cursor);
            }
        }

        private TagEC_I0 optionalEC_I0;

        private TagEC2_I0 optionalEC2_I0;

        private TagWCDMA_TO optionalWCDMA_TO;

        private TagTDSCDMA_TO optionalTDSCDMA_TO;

        private TagCDMA_PILOT_DELAY optionalCDMA_PILOT_DELAY;

        private TagAGG_EC_I0 optionalAGG_EC_I0;

        private TagDS optionalDS;

        private TagEPS_I0 optionalEPS_I0;

        private TagESS_I0 optionalESS_I0;

        private TagEPC_I0 optionalEPC_I0;

        private TagRAKE_FING_COUNT optionalRAKE_FING_COUNT;

        private TagSIR optionalSIR;

        private TagEC optionalEC;

        public TagEC_I0 OptionalEC_I0
        {
            get
            {
                return optionalEC_I0;
            }

            internal set
            {
                optionalEC_I0 = value;
            }
        }

        public TagEC2_I0 OptionalEC2_I0
        {
            get
            {
                return optionalEC2_I0;
            }

            internal set
            {
                optionalEC2_I0 = value;
            }
        }

        public TagWCDMA_TO OptionalWCDMA_TO
        {
            get
            {
                return optionalWCDMA_TO;
            }

            internal set
            {
                optionalWCDMA_TO = value;
            }
        }

        public TagTDSCDMA_TO OptionalTDSCDMA_TO
        {
            get
            {
                return optionalTDSCDMA_TO;
            }

            internal set
            {
                optionalTDSCDMA_TO = value;
            }
        }

        public TagCDMA_PILOT_DELAY OptionalCDMA_PILOT_DELAY
        {
            get
            {
                return optionalCDMA_PILOT_DELAY;
            }

            internal set
            {
                optionalCDMA_PILOT_DELAY = value;
            }
        }

        public TagAGG_EC_I0 OptionalAGG_EC_I0
        {
            get
            {
                return optionalAGG_EC_I0;
            }

            internal set
            {
                optionalAGG_EC_I0 = value;
            }
        }

        public TagDS OptionalDS
        {
            get
            {
                return optionalDS;
            }

            internal set
            {
                optionalDS = value;
            }
        }

        public TagEPS_I0 OptionalEPS_I0
        {
            get
            {
                return optionalEPS_I0;
            }

            internal set
            {
                optionalEPS_I0 = value;
            }
        }

        public TagESS_I0 OptionalESS_I0
        {
            get
            {
                return optionalESS_I0;
            }

            internal set
            {
                optionalESS_I0 = value;
            }
        }

        public TagEPC_I0 OptionalEPC_I0
        {
            get
            {
                return optionalEPC_I0;
            }

            internal set
            {
                optionalEPC_I0 = value;
            }
        }

        public TagRAKE_FING_COUNT OptionalRAKE_FING_COUNT
        {
            get
            {
                return optionalRAKE_FING_COUNT;
            }

            internal set
            {
                optionalRAKE_FING_COUNT = value;
            }
        }

        public TagSIR OptionalSIR
        {
            get
            {
                return optionalSIR;
            }

            internal set
            {
                optionalSIR = value;
            }
        }

        public TagEC OptionalEC
        {
            get
            {
                return optionalEC;
            }

            internal set
            {
                optionalEC = value;
            }
        }

        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context, ushort DataMode, Pctel.PctelProtocolCodes ProtocolScanned)
        {
            if ((DataMode & 0x0001) != 0)
            {
                TagEC_I0 tag = new TagEC_I0();

                tag.Decode(frame, cursor, context);

                OptionalEC_I0 = tag;
            }
            if ((DataMode & 0x0002) != 0)
            {
                TagEC2_I0 tag = new TagEC2_I0();

                tag.Decode(frame, cursor, context);

                OptionalEC2_I0 = tag;
            }
            if ((DataMode & 0x0004) != 0 && ProtocolScanned == Pctel.PctelProtocolCodes.Wcdma3Gpp)
            {
                TagWCDMA_TO tag = new TagWCDMA_TO();

                tag.Decode(frame, cursor, context);

                OptionalWCDMA_TO = tag;
            }
            if ((DataMode & 0x0004) != 0 && ProtocolScanned == Pctel.PctelProtocolCodes.TdScdma)
            {
                TagTDSCDMA_TO tag = new TagTDSCDMA_TO();

                tag.Decode(frame, cursor, context);

                OptionalTDSCDMA_TO = tag;
            }
            if ((DataMode & 0x0004) != 0)
            {
                if (ProtocolScanned == Pctel.PctelProtocolCodes.Is95 ||
                    ProtocolScanned == Pctel.PctelProtocolCodes.Is2000 ||
                    ProtocolScanned == Pctel.PctelProtocolCodes.Is856Evdo)
                {
                    TagCDMA_PILOT_DELAY tag = new TagCDMA_PILOT_DELAY();

                    tag.Decode(frame, cursor, context);

                    OptionalCDMA_PILOT_DELAY = tag;
                }
            }
            if ((DataMode & 0x0008) != 0)
            {
                TagAGG_EC_I0 tag = new TagAGG_EC_I0();

                tag.Decode(frame, cursor, context);

                OptionalAGG_EC_I0 = tag;
            }
            if ((DataMode & 0x0010) != 0)
            {
                TagDS tag = new TagDS();

                tag.Decode(frame, cursor, context);

                OptionalDS = tag;
            }
            if ((DataMode & 0x0020) != 0)
            {
                TagEPS_I0 tag = new TagEPS_I0();

                tag.Decode(frame, cursor, context);

                OptionalEPS_I0 = tag;
            }
            if ((DataMode & 0x0040) != 0)
            {
                TagESS_I0 tag = new TagESS_I0();

                tag.Decode(frame, cursor, context);

                OptionalESS_I0 = tag;
            }
            if ((DataMode & 0x0080) != 0)
            {
                TagEPC_I0 tag = new TagEPC_I0();

                tag.Decode(frame, cursor, context);

                OptionalEPC_I0 = tag;
            }
            if ((DataMode & 0x0100) != 0)
            {
                TagRAKE_FING_COUNT tag = new TagRAKE_FING_COUNT();

                tag.Decode(frame, cursor, context);

                OptionalRAKE_FING_COUNT = tag;
            }
            if ((DataMode & 0x0200) != 0)
            {
                TagSIR tag = new TagSIR();

                tag.Decode(frame, cursor, context);

                OptionalSIR = tag;
            }
            if ((DataMode & 0x0400) != 0)
            {
                TagEC tag = new TagEC();

                tag.Decode(frame, cursor, context);

                OptionalEC = tag;
            }
        }
    }
}
