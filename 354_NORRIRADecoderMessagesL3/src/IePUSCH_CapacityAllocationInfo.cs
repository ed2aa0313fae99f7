using System;
using System.Text;

using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
    /// <summary>
    /// EDTXT
    /// </summary>
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IePUSCH_CapacityAllocationInfo
    {
        public Byte _choice_2 { get; internal set; } // EndOfChoiceIdentifier

        public Tagpusch_AllocationPending Optionalpusch_AllocationPending { get; internal set; } // INSIDEIF
        public Tagpusch_AllocationAssignment Optionalpusch_AllocationAssignment { get; internal set; } // INSIDEIF
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            // @d1 ChoiceIdentifier  
            _choice_2 = (Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            switch (_choice_2)
            {
                case 0:
                    {
                        // @d1m LocalMethodCallExpr  
                        Tagpusch_AllocationPending t = new Tagpusch_AllocationPending();
                        t.Decode(frame, cursor, context);
                        Optionalpusch_AllocationPending = t;
                    }
                    break;
                case 1:
                    {
                        // @d1m LocalMethodCallExpr  
                        Tagpusch_AllocationAssignment t = new Tagpusch_AllocationAssignment();
                        t.Decode(frame, cursor, context);
                        Optionalpusch_AllocationAssignment = t;
                    }
                    break;
            }
        }

        [System.Serializable()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        public class Tagpusch_AllocationPending
        {

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
            }
        }

        [System.Serializable()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        public class Tagpusch_AllocationAssignment
        {
            public IeAsn1OptionalBitmap BitmapOfOptionalFlagspusch_AllocationAssignment { get; internal set; } // HasOptionals
            public IeAllocationPeriodInfo pusch_AllocationPeriodInfo { get; internal set; }
            public IeUL_TargetSIR Optionalpusch_PowerControlInfo { get; internal set; } // INSIDEIF
            public Byte _choice_4 { get; internal set; } // EndOfChoiceIdentifier

            public Tagold_Configuration Optionalold_Configuration { get; internal set; } // INSIDEIF
            public Tagnew_Configuration Optionalnew_Configuration { get; internal set; } // INSIDEIF
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                // @d2 U-SetupHeader  
                IeAsn1OptionalBitmap t_bitmap = new IeAsn1OptionalBitmap();
                t_bitmap.Decode(frame, cursor, context, 1);
                BitmapOfOptionalFlagspusch_AllocationAssignment = t_bitmap;

                // @d2 UV  
                IeAllocationPeriodInfo lIeAllocationPeriodInfo = new IeAllocationPeriodInfo();
                lIeAllocationPeriodInfo.Decode(frame, cursor, context);
                pusch_AllocationPeriodInfo = lIeAllocationPeriodInfo;

                // @d2 IF  
                if (BitmapOfOptionalFlagspusch_AllocationAssignment.BitFlagIsValidAndEnabled(0))
                {
                    // @d2 UV  
                    IeUL_TargetSIR lIeUL_TargetSIR = new IeUL_TargetSIR();
                    lIeUL_TargetSIR.Decode(frame, cursor, context);
                    Optionalpusch_PowerControlInfo = lIeUL_TargetSIR;
                }

                // @d2 ChoiceIdentifier  
                _choice_4 = (Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                switch (_choice_4)
                {
                    case 0:
                        {
                            // @d2m LocalMethodCallExpr  
                            Tagold_Configuration t = new Tagold_Configuration();
                            t.Decode(frame, cursor, context);
                            Optionalold_Configuration = t;
                        }
                        break;
                    case 1:
                        {
                            // @d2m LocalMethodCallExpr  
                            Tagnew_Configuration t = new Tagnew_Configuration();
                            t.Decode(frame, cursor, context);
                            Optionalnew_Configuration = t;
                        }
                        break;
                }
            }

            [System.Serializable()]
            [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
            public class Tagold_Configuration
            {
                public IeAsn1OptionalBitmap BitmapOfOptionalFlagsold_Configuration { get; internal set; } // HasOptionals
                public IeTFCS_IdentityPlain Optionaltfcs_ID { get; internal set; } // INSIDEIFM
                public IePUSCH_Identity pusch_Identity { get; internal set; }

                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    // @d3 U-SetupHeader  
                    IeAsn1OptionalBitmap t_bitmap = new IeAsn1OptionalBitmap();
                    t_bitmap.Decode(frame, cursor, context, 1);
                    BitmapOfOptionalFlagsold_Configuration = t_bitmap;

                    // @d3 IFM  
                    if (BitmapOfOptionalFlagsold_Configuration.BitFlagIsValidAndEnabled(0))
                    {//Check if tfcs_id is present
                        IeTFCS_IdentityPlain lIeTFCS_IdentityPlain = new IeTFCS_IdentityPlain();
                        lIeTFCS_IdentityPlain.Decode(frame, cursor, context);
                        Optionaltfcs_ID = lIeTFCS_IdentityPlain;
                    }

                    // @d3 UV  
                    IePUSCH_Identity lIePUSCH_Identity = new IePUSCH_Identity();
                    lIePUSCH_Identity.Decode(frame, cursor, context);
                    pusch_Identity = lIePUSCH_Identity;
                }
            }

            [System.Serializable()]
            [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
            public class Tagnew_Configuration
            {
                public IeAsn1OptionalBitmap BitmapOfOptionalFlagsnew_Configuration { get; internal set; } // HasOptionals
                public IePUSCH_Info pusch_Info { get; internal set; }
                public IePUSCH_Identity Optionalpusch_Identity { get; internal set; } // INSIDEIFM

                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    // @d3 U-SetupHeader  
                    IeAsn1OptionalBitmap t_bitmap = new IeAsn1OptionalBitmap();
                    t_bitmap.Decode(frame, cursor, context, 1);
                    BitmapOfOptionalFlagsnew_Configuration = t_bitmap;

                    // @d3 UV  
                    IePUSCH_Info lIePUSCH_Info = new IePUSCH_Info();
                    lIePUSCH_Info.Decode(frame, cursor, context);
                    pusch_Info = lIePUSCH_Info;

                    // @d3 IFM  
                    if (BitmapOfOptionalFlagsnew_Configuration.BitFlagIsValidAndEnabled(0))
                    {//Check if optional present   
                        // @d3 UV  
                        IePUSCH_Identity lIePUSCH_Identity = new IePUSCH_Identity();
                        lIePUSCH_Identity.Decode(frame, cursor, context);
                        Optionalpusch_Identity = lIePUSCH_Identity;
                    }
                }
            }

        }

    }
}
