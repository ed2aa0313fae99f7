using System;
using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.Business;
using NORRIRA.Core;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.Internal;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.Qualcomm {
[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
[Serializable()]
public class IeHsDecodeStatusSampleElementVersion11_ScchInfo1 {

    private TrueBit? OptionalScchOrderField;
    
    private byte? OptionalWinningScchIndexField;
    
    private byte? OptionalBcchIndicatorField;
    
    public TrueBit? OptionalScchOrder {
        get {
            return this.OptionalScchOrderField;
        }
        internal set {
            this.OptionalScchOrderField = value;
        }
    }
    
    public byte? OptionalWinningScchIndex {
        get {
            return this.OptionalWinningScchIndexField;
        }
        internal set {
            this.OptionalWinningScchIndexField = value;
        }
    }
    
    public byte? OptionalBcchIndicator {
        get {
            return this.OptionalBcchIndicatorField;
        }
        internal set {
            this.OptionalBcchIndicatorField = value;
        }
    }
    
    public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context, TrueBit scchValid) {
        if (scchValid == TrueBit.True) {
            this.OptionalScchOrder = ((TrueBit)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1)));
            this.OptionalWinningScchIndex = ((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2)));
            this.OptionalBcchIndicator = ((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1)));
        }
        else {
            cursor.Move(4);
        }
    }
}

[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
[Serializable()]
public class IeHsDecodeStatusSampleElementVersion11_ScchInfo2 {

    private TagCase1NoScchOrder OptionalCase1NoScchOrderField;
    
    private TagCase2ScchOrder OptionalCase2ScchOrderField;
    
    public IeHsDecodeStatusSampleElementVersion11_ScchInfo2.TagCase1NoScchOrder OptionalCase1NoScchOrder {
        get {
            return this.OptionalCase1NoScchOrderField;
        }
        internal set {
            this.OptionalCase1NoScchOrderField = value;
        }
    }
    
    public IeHsDecodeStatusSampleElementVersion11_ScchInfo2.TagCase2ScchOrder OptionalCase2ScchOrder {
        get {
            return this.OptionalCase2ScchOrderField;
        }
        internal set {
            this.OptionalCase2ScchOrderField = value;
        }
    }
    
    public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context, IeHsDecodeStatusSampleElementVersion11_ScchInfo1 scchInfo1) {
        TrueBit? t = scchInfo1.OptionalScchOrder;
        if ((t.HasValue == true) && (t.Value == TrueBit.True)) {
            IeHsDecodeStatusSampleElementVersion11_ScchInfo2.TagCase1NoScchOrder c = new IeHsDecodeStatusSampleElementVersion11_ScchInfo2.TagCase1NoScchOrder();
            c.Decode(frame, cursor, context);
            this.OptionalCase1NoScchOrder = c;
        }
        else {
            TagCase2ScchOrder m = new TagCase2ScchOrder();
            m.Decode(frame, cursor, context);
            this.OptionalCase2ScchOrder = m;
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable()]
    public class TagCase1NoScchOrder {
        
        private byte FICodeOffsetField;
        
        private byte FINumberOfCodesField;
        
        private FirmwareInterpretedModulationScheme FIModulationSchemeField;
        
        private byte HarqProcessIdField;
        
        private byte XRVField;
        
        private byte NDIField;
        
        public byte FICodeOffset {
            get {
                return this.FICodeOffsetField;
            }
            internal set {
                this.FICodeOffsetField = value;
            }
        }
        
        public byte FINumberOfCodes {
            get {
                return this.FINumberOfCodesField;
            }
            internal set {
                this.FINumberOfCodesField = value;
            }
        }
        
        public FirmwareInterpretedModulationScheme FIModulationScheme {
            get {
                return this.FIModulationSchemeField;
            }
            internal set {
                this.FIModulationSchemeField = value;
            }
        }
        
        public byte HarqProcessId {
            get {
                return this.HarqProcessIdField;
            }
            internal set {
                this.HarqProcessIdField = value;
            }
        }
        
        public byte XRV {
            get {
                return this.XRVField;
            }
            internal set {
                this.XRVField = value;
            }
        }
        
        public byte NDI {
            get {
                return this.NDIField;
            }
            internal set {
                this.NDIField = value;
            }
        }
        
        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context) {
            this.FICodeOffset = ((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4)));
            this.FINumberOfCodes = ((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4)));
            int b = ((int)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2)));
            this.FIModulationScheme = ((FirmwareInterpretedModulationScheme)(b));
            this.HarqProcessId = ((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3)));
            this.XRV = ((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3)));
            this.NDI = ((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1)));
            cursor.Move(15);
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable()]
    public class TagCase2ScchOrder {
        
        private byte HsScchOrderTypeField;
        
        private byte HsScchOrderField;
        
        public byte HsScchOrderType {
            get {
                return this.HsScchOrderTypeField;
            }
            internal set {
                this.HsScchOrderTypeField = value;
            }
        }
        
        public byte HsScchOrder {
            get {
                return this.HsScchOrderField;
            }
            internal set {
                this.HsScchOrderField = value;
            }
        }
        
        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context) {
            this.HsScchOrderType = ((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3)));
            this.HsScchOrder = ((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3)));
            cursor.Move(26);
        }
    }
}

[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
[Serializable()]
public class IeHsDecodeStatusSampleElementDetails {

    private TrueBit ScchAttemptedField;

    private TrueBit ScchValidField;

    private NumberOfTransportBlocks NoOfTBsField;

    private HsDschStatus DschStatusTb1Field;

    private HsDschStatus? OptionalDschStatusTb2Field;

    private IeQ_HS_DecodeStatusV3SampleDetails OptionalDetailsField;

    public TrueBit ScchAttempted {
        get {
            return this.ScchAttemptedField;
        }
        internal set {
            this.ScchAttemptedField = value;
        }
    }

    public TrueBit ScchValid {
        get {
            return this.ScchValidField;
        }
        internal set {
            this.ScchValidField = value;
        }
    }

    public NumberOfTransportBlocks NoOfTBs {
        get {
            return this.NoOfTBsField;
        }
        internal set {
            this.NoOfTBsField = value;
        }
    }

    public HsDschStatus DschStatusTb1 {
        get {
            return this.DschStatusTb1Field;
        }
        internal set {
            this.DschStatusTb1Field = value;
        }
    }

    public HsDschStatus? OptionalDschStatusTb2 {
        get {
            return this.OptionalDschStatusTb2Field;
        }
        internal set {
            this.OptionalDschStatusTb2Field = value;
        }
    }

    public IeQ_HS_DecodeStatusV3SampleDetails OptionalDetails {
        get {
            return this.OptionalDetailsField;
        }
        internal set {
            this.OptionalDetailsField = value;
        }
    }

    public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context, TrueBit SixtyFourQamConfigured, byte versionNo) {

        cursor.Move(32);
        uint rawByte = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 8);
        byte[] b = new byte[1];
        NORRIRA.DataModel.Cursor cursorReverse = new ReverseCursor(8, true);
        b[0] = ((byte)((rawByte & 255u)));
        int attempted = ((int)(DataBitConverter.ToUInt32BigEndian(b, cursorReverse, 1)));
        this.ScchAttempted = ((TrueBit)(attempted));
        int valid = ((int)(DataBitConverter.ToUInt32BigEndian(b, cursorReverse, 1)));
        this.ScchValid = ((TrueBit)(valid));
        int tbCount = ((int)(DataBitConverter.ToUInt32BigEndian(b, cursorReverse, 1)));
        this.NoOfTBs = ((NumberOfTransportBlocks)(tbCount));
        int statusTb1 = ((int)(DataBitConverter.ToUInt32BigEndian(b, cursorReverse, 2)));
        this.DschStatusTb1 = ((HsDschStatus)(statusTb1));
        if ((this.NoOfTBs == NumberOfTransportBlocks.Two)) {
            int statusTb2 = ((int)(DataBitConverter.ToUInt32BigEndian(b, cursorReverse, 2)));
            this.OptionalDschStatusTb2 = ((HsDschStatus)(statusTb2));
        }
        else {
            cursorReverse.Move(2);
        }
        cursorReverse.Move(1);
        cursor.Move(8);
        if ((this.ScchValid == TrueBit.True)) {
            IeQ_HS_DecodeStatusV3SampleDetails details = new IeQ_HS_DecodeStatusV3SampleDetails();
            details.Decode(frame, cursor, context, SixtyFourQamConfigured, this.NoOfTBs, versionNo);
            this.OptionalDetails = details;
            return;
        }
        if (versionNo >= 5) {
            if (versionNo >= 6) {
                if (cursor.BitsLeft >= 136)
                {
                    cursor.Move(136);
                }
            }
        }
        else {
            if (cursor.BitsLeft >= 240)
            {
                cursor.Move(96);
                cursor.Move(144);
            }
        }
    }
}

[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
[Serializable()]
public class IeQualcommFingerChipEnergy {

    private short rawChipEnergyField;

    private short energy_dB_x100Field;

    public short rawChipEnergy {
        get {
            return this.rawChipEnergyField;
        }
        internal set {
            this.rawChipEnergyField = value;
        }
    }

    public short energy_dB_x100 {
        get {
            return this.energy_dB_x100Field;
        }
        internal set {
            this.energy_dB_x100Field = value;
        }
    }

    public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context) {
        this.rawChipEnergy = DataBitConverter.ToInt16LittleEndian(frame.Data, cursor);
        if ((this.rawChipEnergy > 0)) {
            double d = (10.0 * Math.Log10(this.rawChipEnergy / 36864.0));
            this.energy_dB_x100 = ((short)(Convert.ToInt16((d * 100.0))));
        }
        else {
            this.energy_dB_x100 = 0;
        }
    }
}
}
