using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.CodeDom.Compiler;
using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
namespace NORRIRA.Decoder.Messages.Cdma {
#pragma warning disable CA1200
[System.Serializable()]
[Message((NORRIRA.IdentityRepository.MessageIdentity)24853)]
[ParentMessage(((byte)(21)), typeof(Layer3RtchMessage))]
[System.ComponentModel.DisplayName("Periodic Pilot Strength Measurement")]
[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
public class RtchPeriodicPilotStrengthMeasurement : Layer3RtchMessage {

    private IeConditionalCdmaLayer2RtchHeader m_layer2Block;

    private ushort m_rEF_PN;

    private byte m_pILOT_STRENGTH;

    private byte m_kEEP;

    private byte m_sF_RX_PWR;

    private byte m_nUM_PILOT;

    private ReadOnlyCollection<NUM_PILOT_ARRAYElement> m_nUM_PILOT_ARRAY;

    private TagRevA m_optionalRevA;

    private IeConditionalCrc16Bits m_cRC;

    protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context) {

        return DecodedMessage.InternalCreateMessage(manager, data, typeof(RtchPeriodicPilotStrengthMeasurement));
    }

    protected static Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, Frame data) {

        return new RtchPeriodicPilotStrengthMeasurement(identity, data);
    }

    protected RtchPeriodicPilotStrengthMeasurement(NORRIRA.IdentityRepository.MessageIdentity identity, Frame data) : 
            base(identity, data) {
    }
    
    public IeConditionalCdmaLayer2RtchHeader layer2Block {
        get {
            return this.m_layer2Block;
        }
        internal set {
            this.m_layer2Block = value;
        }
    }

    public ushort REF_PN {
        get {
            return this.m_rEF_PN;
        }
        internal set {
            this.m_rEF_PN = value;
        }
    }

    public byte PILOT_STRENGTH {
        get {
            return this.m_pILOT_STRENGTH;
        }
        internal set {
            this.m_pILOT_STRENGTH = value;
        }
    }

    public byte KEEP {
        get {
            return this.m_kEEP;
        }
        internal set {
            this.m_kEEP = value;
        }
    }

    public byte SF_RX_PWR {
        get {
            return this.m_sF_RX_PWR;
        }
        internal set {
            this.m_sF_RX_PWR = value;
        }
    }

    public byte NUM_PILOT {
        get {
            return this.m_nUM_PILOT;
        }
        internal set {
            this.m_nUM_PILOT = value;
        }
    }

    public ReadOnlyCollection<NUM_PILOT_ARRAYElement> NUM_PILOT_ARRAY {
        get {
            if ((null == this.m_nUM_PILOT_ARRAY)) {
                this.m_nUM_PILOT_ARRAY = new ReadOnlyCollection<NUM_PILOT_ARRAYElement>(new List<NUM_PILOT_ARRAYElement>());
            }
            return this.m_nUM_PILOT_ARRAY;
        }
        internal set {
            this.m_nUM_PILOT_ARRAY = value;
        }
    }

    public TagRevA OptionalRevA {
        get {
            return this.m_optionalRevA;
        }
        internal set {
            this.m_optionalRevA = value;
        }
    }

    public IeConditionalCrc16Bits CRC {
        get {
            return this.m_cRC;
        }
        internal set {
            this.m_cRC = value;
        }
    }

    internal protected override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context) {
        base.DecodeMessage(frame, cursor, context);
        // Pushes CDMA header bit length for current message (CDMA overhead type may vary).
        cursor.PushBitLimit(CdmaUtility.CompensateForCdmaLayer2(16, cursor.BitsLeft, context));
        try {
            IeConditionalCdmaLayer2RtchHeader layer2Block = new IeConditionalCdmaLayer2RtchHeader();
            layer2Block.Decode(frame, cursor, context);
            this.layer2Block = layer2Block;
            this.REF_PN = ((ushort)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 9)));
            this.PILOT_STRENGTH = ((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6)));
            this.KEEP = ((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1)));
            this.SF_RX_PWR = ((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5)));
            this.NUM_PILOT = ((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4)));

            int numPilot;
            if ((0x10 < ((int)(0 + 0 - 0 + this.NUM_PILOT)))) {
                numPilot = 16;
            }
            else {
                numPilot = this.NUM_PILOT;
            }
            List<NUM_PILOT_ARRAYElement> numPilotArrayTemp = new List<NUM_PILOT_ARRAYElement>(numPilot);
            int _NorriraCompiler_NUM_PILOT_ARRAY_counter;
            for (_NorriraCompiler_NUM_PILOT_ARRAY_counter = 0; ((_NorriraCompiler_NUM_PILOT_ARRAY_counter < 16) 
                        && (_NorriraCompiler_NUM_PILOT_ARRAY_counter < this.NUM_PILOT)); _NorriraCompiler_NUM_PILOT_ARRAY_counter = (_NorriraCompiler_NUM_PILOT_ARRAY_counter + 1)) {
                NUM_PILOT_ARRAYElement numPilotArrayTempElement = new NUM_PILOT_ARRAYElement();
                numPilotArrayTempElement.Decode(frame, cursor, context);
                numPilotArrayTemp.Add(numPilotArrayTempElement);
            }
            this.NUM_PILOT_ARRAY = new ReadOnlyCollection<NUM_PILOT_ARRAYElement>(numPilotArrayTemp);
            if ((context.GetHistoricalValueOrDefault(DecoderHistoricalValueType.ProtocolRevisionInUse, 6) 
                        >= 7)) {
                TagRevA optionalRevATemp = new TagRevA();
                optionalRevATemp.Decode(frame, cursor, context, this.NUM_PILOT);
                this.OptionalRevA = optionalRevATemp;
            }
        }
        finally {
            // Revert bit limit for CDMA overhead reduction
            cursor.PopBitLimit();
        }
        IeConditionalCrc16Bits crc = new IeConditionalCrc16Bits();
        crc.Decode(frame, cursor, context);
        this.CRC = crc;
    }

    [System.Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class NUM_PILOT_ARRAYElement {

        private ushort m_pILOT_PN_PHASE;

        private byte m_pILOT_STRENGTH;

        private byte m_kEEP;

        public ushort PILOT_PN_PHASE {
            get {
                return this.m_pILOT_PN_PHASE;
            }
            internal set {
                this.m_pILOT_PN_PHASE = value;
            }
        }

        public byte PILOT_STRENGTH {
            get {
                return this.m_pILOT_STRENGTH;
            }
            internal set {
                this.m_pILOT_STRENGTH = value;
            }
        }

        public byte KEEP {
            get {
                return this.m_kEEP;
            }
            internal set {
                this.m_kEEP = value;
            }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
            this.PILOT_PN_PHASE = ((ushort)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 15)));
            this.PILOT_STRENGTH = ((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6)));
            this.KEEP = ((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1)));
        }
    }

    [System.Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class TagRevA {

        private ReadOnlyCollection<NUM_PILOT_ARRAY_2Element> m_nUM_PILOT_ARRAY_2;

        private byte m_sETPT_INCL;

        private TagINCL_SETPT_INCL m_optionalINCL_SETPT_INCL;

        public ReadOnlyCollection<NUM_PILOT_ARRAY_2Element> NUM_PILOT_ARRAY_2 {
            get {
                if ((null == this.m_nUM_PILOT_ARRAY_2)) {
                    this.m_nUM_PILOT_ARRAY_2 = new ReadOnlyCollection<NUM_PILOT_ARRAY_2Element>(new List<NUM_PILOT_ARRAY_2Element>());
                }
                return this.m_nUM_PILOT_ARRAY_2;
            }
            internal set {
                this.m_nUM_PILOT_ARRAY_2 = value;
            }
        }

        public byte SETPT_INCL {
            get {
                return this.m_sETPT_INCL;
            }
            internal set {
                this.m_sETPT_INCL = value;
            }
        }

        public TagINCL_SETPT_INCL OptionalINCL_SETPT_INCL {
            get {
                return this.m_optionalINCL_SETPT_INCL;
            }
            internal set {
                this.m_optionalINCL_SETPT_INCL = value;
            }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, byte NUM_PILOT) {
            int numPilot;
            if ((0x10 < ((int)(0 + 0 - 0 + NUM_PILOT)))) {
                numPilot = 16;
            }
            else {
                numPilot = NUM_PILOT;
            }
            List<NUM_PILOT_ARRAY_2Element> numPilotArray2Temp = new List<NUM_PILOT_ARRAY_2Element>(numPilot);
            int _NorriraCompiler_NUM_PILOT_ARRAY_2_counter;
            for (_NorriraCompiler_NUM_PILOT_ARRAY_2_counter = 0; ((_NorriraCompiler_NUM_PILOT_ARRAY_2_counter < 16) 
                        && (_NorriraCompiler_NUM_PILOT_ARRAY_2_counter < NUM_PILOT)); _NorriraCompiler_NUM_PILOT_ARRAY_2_counter = (_NorriraCompiler_NUM_PILOT_ARRAY_2_counter + 1)) {
                NUM_PILOT_ARRAY_2Element numPilotArray2TempElement = new NUM_PILOT_ARRAY_2Element();
                numPilotArray2TempElement.Decode(frame, cursor, context);
                numPilotArray2Temp.Add(numPilotArray2TempElement);
            }
            this.NUM_PILOT_ARRAY_2 = new ReadOnlyCollection<NUM_PILOT_ARRAY_2Element>(numPilotArray2Temp);
            this.SETPT_INCL = ((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1)));
            if ((this.SETPT_INCL == 0x01)) {
                TagINCL_SETPT_INCL optionalINCL_SETPT_INCLTemp = new TagINCL_SETPT_INCL();
                optionalINCL_SETPT_INCLTemp.Decode(frame, cursor, context);
                this.OptionalINCL_SETPT_INCL = optionalINCL_SETPT_INCLTemp;
            }
        }

        [System.Serializable()]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class NUM_PILOT_ARRAY_2Element {

            private byte m_pILOT_REC_INCL;

            private TagINCL_PILOT_REC_INCL m_optionalINCL_PILOT_REC_INCL;

            public byte PILOT_REC_INCL {
                get {
                    return this.m_pILOT_REC_INCL;
                }
                internal set {
                    this.m_pILOT_REC_INCL = value;
                }
            }

            public TagINCL_PILOT_REC_INCL OptionalINCL_PILOT_REC_INCL {
                get {
                    return this.m_optionalINCL_PILOT_REC_INCL;
                }
                internal set {
                    this.m_optionalINCL_PILOT_REC_INCL = value;
                }
            }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
                this.PILOT_REC_INCL = ((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1)));
                if ((this.PILOT_REC_INCL == 0x01)) {
                    TagINCL_PILOT_REC_INCL optionalINCL_PILOT_REC_INCLTemp = new TagINCL_PILOT_REC_INCL();
                    optionalINCL_PILOT_REC_INCLTemp.Decode(frame, cursor, context);
                    this.OptionalINCL_PILOT_REC_INCL = optionalINCL_PILOT_REC_INCLTemp;
                }
            }

            [System.Serializable()]
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class TagINCL_PILOT_REC_INCL {

                private byte m_pILOT_REC_TYPE;

                private byte m_rECORD_LEN;

                private IePILOT_REC_2_7_2_3_2_34 m_pILOT_REC;

                public byte PILOT_REC_TYPE {
                    get {
                        return this.m_pILOT_REC_TYPE;
                    }
                    internal set {
                        this.m_pILOT_REC_TYPE = value;
                    }
                }

                public byte RECORD_LEN {
                    get {
                        return this.m_rECORD_LEN;
                    }
                    internal set {
                        this.m_rECORD_LEN = value;
                    }
                }

                public IePILOT_REC_2_7_2_3_2_34 PILOT_REC {
                    get {
                        return this.m_pILOT_REC;
                    }
                    internal set {
                        this.m_pILOT_REC = value;
                    }
                }

                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
                    this.PILOT_REC_TYPE = ((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3)));
                    this.RECORD_LEN = ((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3)));
                    IePILOT_REC_2_7_2_3_2_34 pilotRecTemp = new IePILOT_REC_2_7_2_3_2_34();
                    pilotRecTemp.Decode(frame, cursor, context, this.PILOT_REC_TYPE, this.RECORD_LEN);
                    this.PILOT_REC = pilotRecTemp;
                }
            }
        }

        [System.Serializable()]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagINCL_SETPT_INCL {

            private byte m_fCH_INCL;

            private TagINCL_FCH_INCL m_optionalINCL_FCH_INCL;

            private byte m_dCCH_INCL;

            private TagINCL_DCCH_INCL m_optionalINCL_DCCH_INCL;

            private byte m_nUM_SUP;

            private ReadOnlyCollection<NUM_SUP_ARRAYElement> m_nUM_SUP_ARRAY;

            public byte FCH_INCL {
                get {
                    return this.m_fCH_INCL;
                }
                internal set {
                    this.m_fCH_INCL = value;
                }
            }

            public TagINCL_FCH_INCL OptionalINCL_FCH_INCL {
                get {
                    return this.m_optionalINCL_FCH_INCL;
                }
                internal set {
                    this.m_optionalINCL_FCH_INCL = value;
                }
            }

            public byte DCCH_INCL {
                get {
                    return this.m_dCCH_INCL;
                }
                internal set {
                    this.m_dCCH_INCL = value;
                }
            }

            public TagINCL_DCCH_INCL OptionalINCL_DCCH_INCL {
                get {
                    return this.m_optionalINCL_DCCH_INCL;
                }
                internal set {
                    this.m_optionalINCL_DCCH_INCL = value;
                }
            }

            public byte NUM_SUP {
                get {
                    return this.m_nUM_SUP;
                }
                internal set {
                    this.m_nUM_SUP = value;
                }
            }

            public ReadOnlyCollection<NUM_SUP_ARRAYElement> NUM_SUP_ARRAY {
                get {
                    if ((null == this.m_nUM_SUP_ARRAY)) {
                        this.m_nUM_SUP_ARRAY = new ReadOnlyCollection<NUM_SUP_ARRAYElement>(new List<NUM_SUP_ARRAYElement>());
                    }
                    return this.m_nUM_SUP_ARRAY;
                }
                internal set {
                    this.m_nUM_SUP_ARRAY = value;
                }
            }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
                this.FCH_INCL = ((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1)));
                if ((this.FCH_INCL == 0x01)) {
                    TagINCL_FCH_INCL optionalINCL_FCH_INCLTemp = new TagINCL_FCH_INCL();
                    optionalINCL_FCH_INCLTemp.Decode(frame, cursor, context);
                    this.OptionalINCL_FCH_INCL = optionalINCL_FCH_INCLTemp;
                }
                this.DCCH_INCL = ((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1)));
                if ((this.DCCH_INCL == 0x01)) {
                    TagINCL_DCCH_INCL optionalINCL_DCCH_INCLTemp = new TagINCL_DCCH_INCL();
                    optionalINCL_DCCH_INCLTemp.Decode(frame, cursor, context);
                    this.OptionalINCL_DCCH_INCL = optionalINCL_DCCH_INCLTemp;
                }
                this.NUM_SUP = ((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2)));
                int numSup;
                if ((0x04 < ((int)(0 + 0 - 0 + this.NUM_SUP)))) {
                    numSup = 4;
                }
                else {
                    numSup = this.NUM_SUP;
                }
                List<NUM_SUP_ARRAYElement> numSupArrayTemp = new List<NUM_SUP_ARRAYElement>(numSup);
                int _NorriraCompiler_NUM_SUP_ARRAY_counter;
                for (_NorriraCompiler_NUM_SUP_ARRAY_counter = 0; ((_NorriraCompiler_NUM_SUP_ARRAY_counter < 4) 
                            && (_NorriraCompiler_NUM_SUP_ARRAY_counter < this.NUM_SUP)); _NorriraCompiler_NUM_SUP_ARRAY_counter = (_NorriraCompiler_NUM_SUP_ARRAY_counter + 1)) {
                    NUM_SUP_ARRAYElement numSupArrayTempElement = new NUM_SUP_ARRAYElement();
                    numSupArrayTempElement.Decode(frame, cursor, context);
                    numSupArrayTemp.Add(numSupArrayTempElement);
                }
                this.NUM_SUP_ARRAY = new ReadOnlyCollection<NUM_SUP_ARRAYElement>(numSupArrayTemp);
            }

            [System.Serializable()]
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class TagINCL_FCH_INCL {

                private byte m_fPC_FCH_CURR_SETPT;

                public byte FPC_FCH_CURR_SETPT {
                    get {
                        return this.m_fPC_FCH_CURR_SETPT;
                    }
                    internal set {
                        this.m_fPC_FCH_CURR_SETPT = value;
                    }
                }

                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
                    this.FPC_FCH_CURR_SETPT = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                }
            }

            [System.Serializable()]
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class TagINCL_DCCH_INCL {

                private byte m_fPC_DCCH_CURR_SETPT;

                public byte FPC_DCCH_CURR_SETPT {
                    get {
                        return this.m_fPC_DCCH_CURR_SETPT;
                    }
                    internal set {
                        this.m_fPC_DCCH_CURR_SETPT = value;
                    }
                }

                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
                    this.FPC_DCCH_CURR_SETPT = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                }
            }

            [System.Serializable()]
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class NUM_SUP_ARRAYElement {

                private byte m_sCH_ID;

                private byte m_fPC_SCH_CURR_SETPT;

                public byte SCH_ID {
                    get {
                        return this.m_sCH_ID;
                    }
                    internal set {
                        this.m_sCH_ID = value;
                    }
                }

                public byte FPC_SCH_CURR_SETPT {
                    get {
                        return this.m_fPC_SCH_CURR_SETPT;
                    }
                    internal set {
                        this.m_fPC_SCH_CURR_SETPT = value;
                    }
                }

                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
                    this.SCH_ID = ((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1)));
                    this.FPC_SCH_CURR_SETPT = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                }
            }
        }
    }
}
#pragma warning restore CA1200
}
