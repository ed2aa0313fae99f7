namespace NORRIRA.Decoder.Messages.L3
{
    using System;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using System.Collections.ObjectModel;
    using NORRIRA.Decoder.Messages;
    using NORRIRA.Decoder.Messages.SharedUtility;
    using System.Collections.Generic;
    using System.Xml.Serialization;
    using System.Text;
    
    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    
    public partial class IeSecondaryEDCH_Info_Common
    {
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags
        {
            get; internal set;
        }
        
        public IeFrequencyInfo frequencyInfo
        {
            get; internal set;
        }
        
        public ScramblingCodeType scramblingCodeType
        {
            get; internal set;
        }
        
        public IeUL_ScramblingCode scramblingCodeNumber
        {
            get; internal set;
        }
        
        public Tagms2_SchedTransmGrantHARQAlloc Optionalms2_SchedTransmGrantHARQAlloc
        {
            get; internal set;
        }
        
        public byte? Optionalprimary_Secondary_GrantSelector
        {
            get; internal set;
        }
        
        public MinReduced_E_DPDCH_GainFactor? OptionalminReduced_E_DPDCH_GainFactor
        {
            get; internal set;
        }
        
        public IeE_DCH_MinimumSet_E_TFCI Optionale_DCH_minimumSet_E_TFCI
        {
            get; internal set;
        }
        
        public byte dpcchPowerOffset_SecondaryULFrequency{ get; internal set; }
        public IePC_Preamble pc_Preamble
        {
            get; internal set;
        }
        
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
        
            IeAsn1OptionalBitmap BitmapOfOptionalFlags_elem = new IeAsn1OptionalBitmap();
            BitmapOfOptionalFlags_elem.Decode(frame, cursor, context, 4);
            
            BitmapOfOptionalFlags = BitmapOfOptionalFlags_elem;
                                            
                            IeFrequencyInfo frequencyInfo_elem = new IeFrequencyInfo();
                frequencyInfo_elem.Decode(frame , cursor, context);
                frequencyInfo = frequencyInfo_elem;
                                                        
                scramblingCodeType = (ScramblingCodeType) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                            
                            IeUL_ScramblingCode scramblingCodeNumber_elem = new IeUL_ScramblingCode();
                scramblingCodeNumber_elem.Decode(frame , cursor, context);
                scramblingCodeNumber = scramblingCodeNumber_elem;
                                                        
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0)) {
                Tagms2_SchedTransmGrantHARQAlloc Optionalms2_SchedTransmGrantHARQAlloc_elem = new Tagms2_SchedTransmGrantHARQAlloc();
                Optionalms2_SchedTransmGrantHARQAlloc_elem.Decode(frame , cursor, context);
                Optionalms2_SchedTransmGrantHARQAlloc = Optionalms2_SchedTransmGrantHARQAlloc_elem;
            }
            
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1)) {
                Optionalprimary_Secondary_GrantSelector = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            }
            
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2)) {
                uint OptionalminReduced_E_DPDCH_GainFactor_elem = (uint) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
                OptionalminReduced_E_DPDCH_GainFactor = (MinReduced_E_DPDCH_GainFactor) OptionalminReduced_E_DPDCH_GainFactor_elem;
            }
            
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(3)) {
                IeE_DCH_MinimumSet_E_TFCI Optionale_DCH_minimumSet_E_TFCI_elem = new IeE_DCH_MinimumSet_E_TFCI();
                Optionale_DCH_minimumSet_E_TFCI_elem.Decode(frame , cursor, context);
                Optionale_DCH_minimumSet_E_TFCI = Optionale_DCH_minimumSet_E_TFCI_elem;
            }
                        
            dpcchPowerOffset_SecondaryULFrequency = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
                            
                            IePC_Preamble pc_Preamble_elem = new IePC_Preamble();
                pc_Preamble_elem.Decode(frame , cursor, context);
                pc_Preamble = pc_Preamble_elem;
                                                        }
                [Serializable()]
                [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        public partial class Tagms2_SchedTransmGrantHARQAlloc
        {
        
                        private ReadOnlyCollection<byte> m__BitStringArray_ms2_SchedTransmGrantHARQAlloc;
            public ReadOnlyCollection<byte> _BitStringArray_ms2_SchedTransmGrantHARQAlloc
            {
                get
                {
                    
                    if (m__BitStringArray_ms2_SchedTransmGrantHARQAlloc == null)
                    {
                    
                    m__BitStringArray_ms2_SchedTransmGrantHARQAlloc = new ReadOnlyCollection<byte>(new List<byte>());
                    }
                    return m__BitStringArray_ms2_SchedTransmGrantHARQAlloc;
                }
                internal set
                {
                    m__BitStringArray_ms2_SchedTransmGrantHARQAlloc = value;
                }
                
            }
            
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
            
            
                
                int count = 8;
                
                List<byte> _BitStringArray_ms2_SchedTransmGrantHARQAlloc_list = new List<byte>(count);     
                for (int i  = 0; i < 8; i++) {
                    _BitStringArray_ms2_SchedTransmGrantHARQAlloc_list.Add((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
                }
        
                _BitStringArray_ms2_SchedTransmGrantHARQAlloc = new ReadOnlyCollection<byte>(_BitStringArray_ms2_SchedTransmGrantHARQAlloc_list);
                
                        }
        
        }
    }
}
