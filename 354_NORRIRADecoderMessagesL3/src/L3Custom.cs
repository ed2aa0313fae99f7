using System;
using System.CodeDom;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Reflection;
using System.Workflow.ComponentModel.Compiler;
using System.Workflow.ComponentModel.Serialization;
using System.Workflow.ComponentModel;
using System.Workflow.ComponentModel.Design;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.IdentityRepository;


namespace NORRIRA.Decoder.Messages.L3
{
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [ParentMessage(4, typeof(L2SdcchMessage))]
    [Message(MessageIdentity.L2RnrCmd)]
    [DisplayName("RNR-CMD")]
    [Obfuscation(Feature = "renaming", Exclude = true)]
    public class L2RnrCmd : L2SdcchMessage
    {
        protected new static NORRIRA.DataModel.Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(L2RnrCmd));
        }

        protected new static NORRIRA.DataModel.Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new L2RnrCmd(identity, data);
        }

        protected L2RnrCmd(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }


        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
        }
    }


    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [ParentMessage(1, typeof(L2SdcchMessage))]
    [Message(MessageIdentity.L2Iframe)]
    [DisplayName("I-CMD")]
    [Obfuscation(Feature = "renaming", Exclude = true)]
    public class L2Iframe : L2SdcchMessage
    {
        protected new static NORRIRA.DataModel.Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(L2Iframe));
        }

        protected new static NORRIRA.DataModel.Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new L2Iframe(identity, data);
        }

        protected L2Iframe(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }


        public IeLayer2_Payload Optionalpayload { get; internal set; }


        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);

            if (context.GetInformationElementUInt32(DecoderContextInformationUInt32.Layer2HeaderLength, 0u) > 1u)
            {
                IeLayer2_Payload optionalpayload = new IeLayer2_Payload();
                optionalpayload.Decode(frame, cursor, context);
                Optionalpayload = optionalpayload;
            }
        }
    }


    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [ParentMessage(6, typeof(L2SdcchMessage))]
    [Message(MessageIdentity.L2RejCmd)]
    [DisplayName("REJ-CMD")]
    [Obfuscation(Feature = "renaming", Exclude = true)]
    public class L2RejCmd : L2SdcchMessage
    {
        protected new static NORRIRA.DataModel.Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(L2RejCmd));
        }

        protected new static NORRIRA.DataModel.Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new L2RejCmd(identity, data);
        }

        protected L2RejCmd(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }


        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
        }
    }


    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [ParentMessage(10, typeof(L2SdcchMessage))]
    [Message(MessageIdentity.L2UiCmd)]
    [DisplayName("UI-CMD")]
    [Obfuscation(Feature = "renaming", Exclude = true)]
    public class L2UiCmd : L2SdcchMessage
    {
        protected new static NORRIRA.DataModel.Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(L2UiCmd));
        }

        protected new static NORRIRA.DataModel.Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new L2UiCmd(identity, data);
        }

        protected L2UiCmd(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }


        public IeLayer2_Payload Optionalpayload { get; internal set; }


        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);

            if (context.GetInformationElementUInt32(DecoderContextInformationUInt32.Layer2HeaderLength, 0u) > 1u)
            {
                IeLayer2_Payload optionalpayload = new IeLayer2_Payload();
                optionalpayload.Decode(frame, cursor, context);
                Optionalpayload = optionalpayload;
            }
        }
    }


    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [ParentMessage(14, typeof(L2SdcchMessage))]
    [Message(MessageIdentity.L2DiscRsp)]
    [DisplayName("DISC-RSP")]
    [Obfuscation(Feature = "renaming", Exclude = true)]
    public class L2DiscRsp : L2SdcchMessage
    {
        protected new static NORRIRA.DataModel.Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(L2DiscRsp));
        }

        protected new static NORRIRA.DataModel.Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new L2DiscRsp(identity, data);
        }

        protected L2DiscRsp(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }


        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
        }
    }


    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [ParentMessage(15, typeof(L2SdcchMessage))]
    [Message(MessageIdentity.L2SabmRsp)]
    [DisplayName("SABM-RSP")]
    [Obfuscation(Feature = "renaming", Exclude = true)]
    public class L2SabmRsp : L2SdcchMessage
    {
        protected new static NORRIRA.DataModel.Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(L2SabmRsp));
        }

        protected new static NORRIRA.DataModel.Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new L2SabmRsp(identity, data);
        }

        protected L2SabmRsp(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }


        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
        }
    }


    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [ParentMessage(11, typeof(L2SdcchMessage))]
    [Message(MessageIdentity.L2DiscCmd)]
    [DisplayName("DISC-CMD")]
    [Obfuscation(Feature = "renaming", Exclude = true)]
    public class L2DiscCmd : L2SdcchMessage
    {
        protected new static NORRIRA.DataModel.Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(L2DiscCmd));
        }

        protected new static NORRIRA.DataModel.Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new L2DiscCmd(identity, data);
        }

        protected L2DiscCmd(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }


        public IeLayer2_Payload Optionalpayload { get; internal set; }


        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);

            if (context.GetInformationElementUInt32(DecoderContextInformationUInt32.Layer2HeaderLength, 0u) > 1u)
            {
                IeLayer2_Payload optionalpayload = new IeLayer2_Payload();
                optionalpayload.Decode(frame, cursor, context);
                Optionalpayload = optionalpayload;
            }
        }
    }


    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [ParentMessage(12, typeof(L2SdcchMessage))]
    [Message(MessageIdentity.L2UaRsp)]
    [DisplayName("UA-RSP")]
    [Obfuscation(Feature = "renaming", Exclude = true)]
    public class L2UaRsp : L2SdcchMessage
    {
        protected new static NORRIRA.DataModel.Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(L2UaRsp));
        }

        protected new static NORRIRA.DataModel.Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new L2UaRsp(identity, data);
        }

        protected L2UaRsp(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }


        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
        }
    }


    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [ParentMessage(3, typeof(L2SdcchMessage))]
    [Message(MessageIdentity.L2RrRsp)]
    [DisplayName("RR-RSP")]
    [Obfuscation(Feature = "renaming", Exclude = true)]
    public class L2RrRsp : L2SdcchMessage
    {
        protected new static NORRIRA.DataModel.Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(L2RrRsp));
        }

        protected new static NORRIRA.DataModel.Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new L2RrRsp(identity, data);
        }

        protected L2RrRsp(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }


        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
        }
    }


    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeGeran_MultislotCapabilityStruct
    {
        public TagCOMBINED OptionalCOMBINED { get; internal set; }


        public TagNOT_COMBINED OptionalNOT_COMBINED { get; internal set; }


        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 0) == 1U)
            {
                TagCOMBINED optionalCOMBINED;

                optionalCOMBINED = new TagCOMBINED();
                optionalCOMBINED.Decode(frame, cursor, context);
                OptionalCOMBINED = optionalCOMBINED;
            }
            else
            {
                TagNOT_COMBINED optionalNOT_COMBINED;

                optionalNOT_COMBINED = new TagNOT_COMBINED();
                optionalNOT_COMBINED.Decode(frame, cursor, context);
                OptionalNOT_COMBINED = optionalNOT_COMBINED;
            }
        }


        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagCOMBINED
        {
            public byte combinedGmskAnd8PskMultislotClass { get; internal set; }


            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                combinedGmskAnd8PskMultislotClass = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6));
            }
        }


        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagNOT_COMBINED
        {
            public byte gmskMultislotClass { get; internal set; }


            public TagPSK OptionalPSK { get; internal set; }


            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                gmskMultislotClass = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6));

                if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1U)
                {
                    TagPSK optionalPSK;

                    optionalPSK = new TagPSK();
                    optionalPSK.Decode(frame, cursor, context);
                    OptionalPSK = optionalPSK;
                }
            }


            [Serializable]
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class TagPSK
            {
                public byte _8pskMultiSlotClass { get; internal set; }


                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    _8pskMultiSlotClass = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6));
                }
            }
        }
    }


    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeSI10_LaDifferent
    {
        public byte cell_reselect_hysteresis { get; internal set; }


        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            cell_reselect_hysteresis = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3));
        }
    }


    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeGeran_AdditionalAccessTechnologyStruct_ValuePart
    {
        public byte accessTechnologyType { get; internal set; }


        public byte gmskPowerClass { get; internal set; }


        public byte _8pskPowerClass { get; internal set; }


        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            accessTechnologyType = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4));

            gmskPowerClass = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3));

            _8pskPowerClass = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2));
        }
    }


    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeGeran_AccessCapabilitiesStruct_ValuePart
    {
        public byte gmskPowerCapability { get; internal set; }


        public TagPWR OptionalPWR { get; internal set; }


        public byte pseudoSync { get; internal set; }


        public IeGeran_MultislotCapabilityStruct multislotCapabilityStruct { get; internal set; }


        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            gmskPowerCapability = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3));

            if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1U)
            {
                TagPWR optionalPWR;

                optionalPWR = new TagPWR();
                optionalPWR.Decode(frame, cursor, context);
                OptionalPWR = optionalPWR;
            }

            pseudoSync = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));

            IeGeran_MultislotCapabilityStruct multislotCapabilityStruct = new IeGeran_MultislotCapabilityStruct();
            multislotCapabilityStruct.Decode(frame, cursor, context);
            this.multislotCapabilityStruct = multislotCapabilityStruct;
        }


        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagPWR
        {
            public byte _8pskPowerCapability { get; internal set; }


            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                _8pskPowerCapability = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2));
            }
        }
    }


    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeGeran_AdditionalAccessTechnologyStruct
    {
        public byte Length { get; internal set; }


        public IeGeran_AdditionalAccessTechnologyStruct_ValuePart valuePart { get; internal set; }


        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            Length = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6));

            int padding = 8 - (Length % 8) + 8 * 32;

            FrameCursorPair padded = Utility.CopyAndZeroPadDataFrame(frame, cursor, (int)Length, padding);
            IeGeran_AdditionalAccessTechnologyStruct_ValuePart valuePart = new IeGeran_AdditionalAccessTechnologyStruct_ValuePart();
            valuePart.Decode(padded.Frame, padded.Cursor, context);
            this.valuePart = valuePart;
        }
    }


    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeSI10_FurtherDiffCellInfo
    {
        public IeSI10_LaDifferent OptionallaDifferent { get; internal set; }


        public TagHH OptionalHH { get; internal set; }


        public TagHHH OptionalHHH { get; internal set; }


        public TagHHHH OptionalHHHH { get; internal set; }


        public TagHHHHH OptionalHHHHH { get; internal set; }


        public TagHHHHHH OptionalHHHHHH { get; internal set; }


        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IeSI10_LaDifferent optionallaDifferent;

            if (DataBitConverter.IsNextBitMatchToPattern(frame.Data, cursor, 43))
            {
                optionallaDifferent = new IeSI10_LaDifferent();
                optionallaDifferent.Decode(frame, cursor, context);
                OptionallaDifferent = optionallaDifferent;
            }

            TagHH optionalHH;

            if (DataBitConverter.IsNextBitMatchToPattern(frame.Data, cursor, 43))
            {
                optionalHH = new TagHH();
                optionalHH.Decode(frame, cursor, context);
                OptionalHH = optionalHH;
            }

            TagHHH optionalHHH;

            if (DataBitConverter.IsNextBitMatchToPattern(frame.Data, cursor, 43))
            {
                optionalHHH = new TagHHH();
                optionalHHH.Decode(frame, cursor, context);
                OptionalHHH = optionalHHH;
            }

            TagHHHH optionalHHHH;

            if (DataBitConverter.IsNextBitMatchToPattern(frame.Data, cursor, 43))
            {
                optionalHHHH = new TagHHHH();
                optionalHHHH.Decode(frame, cursor, context);
                OptionalHHHH = optionalHHHH;
            }

            TagHHHHH optionalHHHHH;

            if (DataBitConverter.IsNextBitMatchToPattern(frame.Data, cursor, 43))
            {
                optionalHHHHH = new TagHHHHH();
                optionalHHHHH.Decode(frame, cursor, context);
                OptionalHHHHH = optionalHHHHH;
            }

            TagHHHHHH optionalHHHHHH;

            if (DataBitConverter.IsNextBitMatchToPattern(frame.Data, cursor, 43))
            {
                optionalHHHHHH = new TagHHHHHH();
                optionalHHHHHH.Decode(frame, cursor, context);
                OptionalHHHHHH = optionalHHHHHH;
            }
        }


        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagHH
        {
            public byte ms_txpwr_max_cch { get; internal set; }


            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                ms_txpwr_max_cch = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5));
            }
        }


        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagHHH
        {
            public byte rxlev_access_min { get; internal set; }


            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                rxlev_access_min = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6));
            }
        }


        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagHHHH
        {
            public byte cell_reselect_offset { get; internal set; }


            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                cell_reselect_offset = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6));
            }
        }


        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagHHHHH
        {
            public byte temporary_offset { get; internal set; }


            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                temporary_offset = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3));
            }
        }


        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagHHHHHH
        {
            public byte penalty_time { get; internal set; }


            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                penalty_time = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5));
            }
        }
    }


    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeIuModeIntegrityProtectionAlgorithmCapabilityStruct
    {
        public byte uia1Support { get; internal set; }


        public ushort spare { get; internal set; }


        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            uia1Support = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));

            spare = (ushort)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 15));
        }
    }
}
