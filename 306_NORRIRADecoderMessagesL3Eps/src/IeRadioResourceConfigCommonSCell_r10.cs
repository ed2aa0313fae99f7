using System;
using System.Text;
using System.Security.Cryptography;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Messages;

/*
    RadioResourceConfigCommonSCell-r10 ::=          SEQUENCE {
        ellipsis,
        nonUL-Configuration-r10                         SEQUENCE {
            dl-Bandwidth-r10                                    ENUMERATED {
                n6, n15, n25, n50, n75, n100, spare10, spare9, 
                spare8, spare7, spare6, spare5, spare4, spare3, spare2, spare1},
            antennaInfoCommon-r10                               AntennaInfoCommon,
            mbsfn-SubframeConfigList-r10                        MBSFN-SubframeConfigList                OPTIONAL,
            phich-Config-r10                                    PHICH-Config,
            pdsch-ConfigCommon-r10                              PDSCH-ConfigCommon,
            tdd-Config-r10                                      TDD-Config                              OPTIONAL,
            ...
        },
        ul-Configuration-r10                                SEQUENCE {
            ul-FreqInfo-r10                                     SEQUENCE    {
                ul-CarrierFreq-r10                                  ARFCN-ValueEUTRA                OPTIONAL,
                ul-Bandwidth-r10                                    ENUMERATED {n6, n15, n25, n50, n75, n100}
                                                                                                        OPTIONAL,
                additionalSpectrumEmissionSCell-r10                 AdditionalSpectrumEmission,
                p-Max-r10                                           P-Max                               OPTIONAL,
                uplinkPowerControlCommonSCell-r10                   UplinkPowerControlCommonSCell-r10,
                ...
            },
            soundingRS-UL-ConfigCommon-r10                      SoundingRS-UL-ConfigCommon,
            ul-CyclicPrefixLength-r10                           ENUMERATED {len1, len2},
            prach-ConfigSCell-r10                               PRACH-ConfigSCell-r10               OPTIONAL,
            pusch-ConfigCommon-r10                              PUSCH-ConfigCommon
            ...
        }                                                   OPTIONAL,
        ...
    }
*/

namespace NORRIRA.Decoder.Messages.L3Eps
{
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]        
    public partial class IeRadioResourceConfigCommonSCell_r10
    {
        public byte ellipsis
        {
            get
            {
                return bgo;
            }
            
            internal set
            {
                bgo = value;
            }       
        }
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags
        {
            get
            {
                return bgp;
            }
            
            internal set
            {
                bgp = value;
            }       
        }
        public IeAsn1OptionalBitmap BitmapOfOptionalFlagsnonUL_Configuration_r10
        {
            get
            {
                return bgq;
            }
            
            internal set
            {
                bgq = value;
            }       
        }
        public byte dl_Bandwidth_r10
        {
            get
            {
                return bgr;
            }
            
            internal set
            {
                bgr = value;
            }       
        }
        public IeAntennaInfoCommon antennaInfoCommon_r10
        {
            get
            {
                return bgs;
            }
            
            internal set
            {
                bgs = value;
            }       
        }
        public IeMBSFN_SubframeConfigList Optionalmbsfn_SubframeConfigList_r10
        {
            get
            {
                return bgt;
            }
            
            internal set
            {
                bgt = value;
            }       
        }
        public IePHICH_Config phich_Config_r10
        {
            get
            {
                return bgu;
            }
            
            internal set
            {
                bgu = value;
            }       
        }
        public IePDSCH_ConfigCommon pdsch_ConfigCommon_r10
        {
            get
            {
                return bgv;
            }
            
            internal set
            {
                bgv = value;
            }       
        }
        public IeTDD_Config Optionaltdd_Config_r10
        {
            get
            {
                return bgw;
            }
            
            internal set
            {
                bgw = value;
            }       
        }
        public IeRadioResourceConfigCommonSCell_r10.Tagul_Configuration_r10 Optionalul_Configuration_r10
        {
            get
            {
                return bgx;
            }
            
            internal set
            {
                bgx = value;
            }       
        }
        public IeRadioResourceConfigCommonSCell_r10.TagExtension OptionalExtension
        {
            get
            {
                return bgy;
            }
            
            internal set
            {
                bgy = value;
            }       
        }
    
        [Serializable]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]        
        public partial class Tagul_Configuration_r10
        {
            public IeAsn1OptionalBitmap BitmapOfOptionalFlagsul_Configuration_r10
            {
                get
                {
                    return bgz;
                }
                
                internal set
                {
                    bgz = value;
                }       
            }
            public IeAsn1OptionalBitmap BitmapOfOptionalFlagsul_FreqInfo_r10
            {
                get
                {
                    return bha;
                }
                
                internal set
                {
                    bha = value;
                }       
            }
            public IeARFCN_ValueEUTRA Optionalul_CarrierFreq_r10
            {
                get
                {
                    return bhb;
                }
                
                internal set
                {
                    bhb = value;
                }       
            }
            public IeRadioResourceConfigCommonSCell_r10.Tagul_Configuration_r10.Tagul_Bandwidth_r10 Optionalul_Bandwidth_r10
            {
                get
                {
                    return bhc;
                }
                
                internal set
                {
                    bhc = value;
                }       
            }
            public IeAdditionalSpectrumEmission additionalSpectrumEmissionSCell_r10
            {
                get
                {
                    return bhd;
                }
                
                internal set
                {
                    bhd = value;
                }       
            }
            public IeP_Max Optionalp_Max_r10
            {
                get
                {
                    return bhe;
                }
                
                internal set
                {
                    bhe = value;
                }       
            }
            public IeUplinkPowerControlCommonSCell_r10 uplinkPowerControlCommonSCell_r10
            {
                get
                {
                    return bhf;
                }
                
                internal set
                {
                    bhf = value;
                }       
            }
            public IeSoundingRS_UL_ConfigCommon soundingRS_UL_ConfigCommon_r10
            {
                get
                {
                    return bhg;
                }
                
                internal set
                {
                    bhg = value;
                }       
            }
            public UL_CyclicPrefixLength ul_CyclicPrefixLength_r10
            {
                get
                {
                    return bhh;
                }
                
                internal set
                {
                    bhh = value;
                }       
            }
            public IePRACH_ConfigSCell_r10 Optionalprach_ConfigSCell_r10
            {
                get
                {
                    return bhi;
                }
                
                internal set
                {
                    bhi = value;
                }       
            }
            public IePUSCH_ConfigCommon pusch_ConfigCommon_r10
            {
                get
                {
                    return bhj;
                }
                
                internal set
                {
                    bhj = value;
                }       
            }
        
            [Serializable]
            [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]        
            public partial class Tagul_Bandwidth_r10
            {
                public byte ul_Bandwidth_r10
                {
                    get
                    {
                        return bhk;
                    }
                    
                    internal set
                    {
                        bhk = value;
                    }       
                }

                byte bhk;
            }
        
            IeAsn1OptionalBitmap bgz;
            IeAsn1OptionalBitmap bha;
            IeARFCN_ValueEUTRA bhb;
            IeRadioResourceConfigCommonSCell_r10.Tagul_Configuration_r10.Tagul_Bandwidth_r10 bhc;
            IeAdditionalSpectrumEmission bhd;
            IeP_Max bhe;
            IeUplinkPowerControlCommonSCell_r10 bhf;
            IeSoundingRS_UL_ConfigCommon bhg;
            UL_CyclicPrefixLength bhh;
            IePRACH_ConfigSCell_r10 bhi;
            IePUSCH_ConfigCommon bhj;
        }
    
        [Serializable]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]        
        public partial class TagExtension
        {
            public IeAsn1NormallySmallNonNegativeWholeNumber BitmapLength
            {
                get
                {
                    return bhl;
                }
                
                internal set
                {
                    bhl = value;
                }       
            }
            public IeAsn1OptionalBitmap BitmapOfOptionalFlagsExtension
            {
                get
                {
                    return bhm;
                }
                
                internal set
                {
                    bhm = value;
                }       
            }
            public IeRadioResourceConfigCommonSCell_r10.TagExtension.TagVersionBlock31 OptionalVersionBlock31
            {
                get
                {
                    return bhn;
                }
                
                internal set
                {
                    bhn = value;
                }       
            }
            public IeRadioResourceConfigCommonSCell_r10.TagExtension.TagVersionBlock32 OptionalVersionBlock32
            {
                get
                {
                    return bho;
                }
                
                internal set
                {
                    bho = value;
                }       
            }
            public IeAsn1PerUnknownExtensionAddition UnknownExtensionAddition
            {
                get
                {
                    return bhp;
                }
                
                internal set
                {
                    bhp = value;
                }       
            }
        
            [Serializable]
            [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]        
            public partial class TagVersionBlock31
            {
                public IeAsn1PerSemiConstrainedWholeNumber ExtensionFieldLength0
                {
                    get
                    {
                        return bhq;
                    }
                    
                    internal set
                    {
                        bhq = value;
                    }       
                }
                public IeAsn1OptionalBitmap BitmapOfOptionalFlags
                {
                    get
                    {
                        return bhr;
                    }
                    
                    internal set
                    {
                        bhr = value;
                    }       
                }
                public IeARFCN_ValueEUTRA_v9e0 Optionalul_CarrierFreq_v1090
                {
                    get
                    {
                        return bhs;
                    }
                    
                    internal set
                    {
                        bhs = value;
                    }       
                }
            
                IeAsn1PerSemiConstrainedWholeNumber bhq;
                IeAsn1OptionalBitmap bhr;
                IeARFCN_ValueEUTRA_v9e0 bhs;
            }
        
            [Serializable]
            [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]        
            public partial class TagVersionBlock32
            {
                public IeAsn1PerSemiConstrainedWholeNumber ExtensionFieldLength1
                {
                    get
                    {
                        return bht;
                    }
                    
                    internal set
                    {
                        bht = value;
                    }       
                }
                public IeAsn1OptionalBitmap BitmapOfOptionalFlags
                {
                    get
                    {
                        return bhu;
                    }
                    
                    internal set
                    {
                        bhu = value;
                    }       
                }
                public IeRACH_ConfigCommonSCell_r11 Optionalrach_ConfigCommonSCell_r11
                {
                    get
                    {
                        return bhv;
                    }
                    
                    internal set
                    {
                        bhv = value;
                    }       
                }
                public IePRACH_Config Optionalprach_ConfigSCell_r11
                {
                    get
                    {
                        return bhw;
                    }
                    
                    internal set
                    {
                        bhw = value;
                    }       
                }
                public IeTDD_Config_v1130 Optionaltdd_Config_v1130
                {
                    get
                    {
                        return bhx;
                    }
                    
                    internal set
                    {
                        bhx = value;
                    }       
                }
                public IeUplinkPowerControlCommonSCell_v1130 OptionaluplinkPowerControlCommonSCell_v1130
                {
                    get
                    {
                        return bhy;
                    }
                    
                    internal set
                    {
                        bhy = value;
                    }       
                }
            
                IeAsn1PerSemiConstrainedWholeNumber bht;
                IeAsn1OptionalBitmap bhu;
                IeRACH_ConfigCommonSCell_r11 bhv;
                IePRACH_Config bhw;
                IeTDD_Config_v1130 bhx;
                IeUplinkPowerControlCommonSCell_v1130 bhy;
            }
        
            IeAsn1NormallySmallNonNegativeWholeNumber bhl;
            IeAsn1OptionalBitmap bhm;
            IeRadioResourceConfigCommonSCell_r10.TagExtension.TagVersionBlock31 bhn;
            IeRadioResourceConfigCommonSCell_r10.TagExtension.TagVersionBlock32 bho;
            IeAsn1PerUnknownExtensionAddition bhp;
        }
    
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            ellipsis = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            IeAsn1OptionalBitmap tag1 = new IeAsn1OptionalBitmap();
            tag1.Decode(frame, cursor, context, 1);
            BitmapOfOptionalFlags = tag1;
            IeAsn1OptionalBitmap tag2 = new IeAsn1OptionalBitmap();
            tag2.Decode(frame, cursor, context, 2);
            BitmapOfOptionalFlagsnonUL_Configuration_r10 = tag2;
            dl_Bandwidth_r10 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
            IeAntennaInfoCommon tag3 = new IeAntennaInfoCommon();
            tag3.Decode(frame, cursor, context);
            antennaInfoCommon_r10 = tag3;
            if (BitmapOfOptionalFlagsnonUL_Configuration_r10.BitFlagIsValidAndEnabled(0))
            {
                IeMBSFN_SubframeConfigList tag4 = new IeMBSFN_SubframeConfigList();
                tag4.Decode(frame, cursor, context);
                Optionalmbsfn_SubframeConfigList_r10 = tag4;
            }
            IePHICH_Config tag5 = new IePHICH_Config();
            tag5.Decode(frame, cursor, context);
            phich_Config_r10 = tag5;
            IePDSCH_ConfigCommon tag6 = new IePDSCH_ConfigCommon();
            tag6.Decode(frame, cursor, context);
            pdsch_ConfigCommon_r10 = tag6;
            if (BitmapOfOptionalFlagsnonUL_Configuration_r10.BitFlagIsValidAndEnabled(1))
            {
                IeTDD_Config tag7 = new IeTDD_Config();
                tag7.Decode(frame, cursor, context);
                Optionaltdd_Config_r10 = tag7;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                IeRadioResourceConfigCommonSCell_r10.Tagul_Configuration_r10 tag8 = new IeRadioResourceConfigCommonSCell_r10.Tagul_Configuration_r10();
                tag8.Decode(frame, cursor, context);
                Optionalul_Configuration_r10 = tag8;
            }
            if (ellipsis == 1)
            {
                IeRadioResourceConfigCommonSCell_r10.TagExtension tag9 = new IeRadioResourceConfigCommonSCell_r10.TagExtension();
                tag9.Decode(frame, cursor, context);
                OptionalExtension = tag9;
            }
        }

        IeAsn1OptionalBitmap bgp;
        IeAsn1OptionalBitmap bgq;
        byte bgo;
        byte bgr;
        IeAntennaInfoCommon bgs;
        IeMBSFN_SubframeConfigList bgt;
        IePHICH_Config bgu;
        IePDSCH_ConfigCommon bgv;
        IeTDD_Config bgw;
        IeRadioResourceConfigCommonSCell_r10.Tagul_Configuration_r10 bgx;
        IeRadioResourceConfigCommonSCell_r10.TagExtension bgy;
    }
}
