using System;
using System.Text;
using System.Workflow.ComponentModel;
using NORRIRA.Core;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")] [Serializable] 
    public class IeInterFreqMeasQuantity
    {
     
        public byte _choice_2 { get; internal set; }
        
        
        public IeIntraFreqMeasQuantity OptionalintraFreqReportingCriteriaintraFreqMeasQuantity { get; internal set; }
        
     
        [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")] [Serializable] 
        public class TaginterFreqReportingCriteria
        {
         
            // A: mandatory type 
            public IeAsn1OptionalBitmap BitmapOfOptionalFlagsinterFreqReportingCriteria { get; internal set; }
            
            
            public FilterCoefficient? OptionalfilterCoefficient { get; internal set; }
            
            
            public byte _choice_4 { get; internal set; }
            
            
            public FreqQualityEstimateQuantity_FDD? OptionalfddfreqQualityEstimateQuantity_FDD { get; internal set; }
            
            
            public FreqQualityEstimateQuantity_TDD? OptionaltddfreqQualityEstimateQuantity_TDD { get; internal set; }
            

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                IeAsn1OptionalBitmap BitmapOfOptionalFlagsinterFreqReportingCriteria = new IeAsn1OptionalBitmap();
                BitmapOfOptionalFlagsinterFreqReportingCriteria.Decode(frame, cursor, context, 1);
                this.BitmapOfOptionalFlagsinterFreqReportingCriteria = BitmapOfOptionalFlagsinterFreqReportingCriteria;
                if (this.BitmapOfOptionalFlagsinterFreqReportingCriteria.BitFlagIsValidAndEnabled( 0 ))
                {
                    int e_OptionalfilterCoefficient = (int) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
                    this.OptionalfilterCoefficient = new FilterCoefficient?( (FilterCoefficient) e_OptionalfilterCoefficient );
                }
 
                this._choice_4 = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1); 
                switch ( this._choice_4 )
                {
                    case (byte) 0 : // fdd
                        int e_OptionalfddfreqQualityEstimateQuantity_FDD = (int) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                        this.OptionalfddfreqQualityEstimateQuantity_FDD = new FreqQualityEstimateQuantity_FDD?( (FreqQualityEstimateQuantity_FDD) e_OptionalfddfreqQualityEstimateQuantity_FDD );
                        break;
                    case (byte) 1 : // tdd
                        int e_OptionaltddfreqQualityEstimateQuantity_TDD = (int) 0;
                        this.OptionaltddfreqQualityEstimateQuantity_TDD = new FreqQualityEstimateQuantity_TDD?( (FreqQualityEstimateQuantity_TDD) e_OptionaltddfreqQualityEstimateQuantity_TDD );
                        break;
                }
            }
        }
        
        public TaginterFreqReportingCriteria OptionalinterFreqReportingCriteria { get; internal set; }
        

        
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this._choice_2 = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1); 
            switch ( this._choice_2 )
            {
                case (byte) 0 : // intraFreqReportingCriteria
                    IeIntraFreqMeasQuantity OptionalintraFreqReportingCriteriaintraFreqMeasQuantity = new IeIntraFreqMeasQuantity();
                    OptionalintraFreqReportingCriteriaintraFreqMeasQuantity.Decode(frame, cursor, context);
                    this.OptionalintraFreqReportingCriteriaintraFreqMeasQuantity = OptionalintraFreqReportingCriteriaintraFreqMeasQuantity;
                    break;
                case (byte) 1 : // interFreqReportingCriteria
                    TaginterFreqReportingCriteria OptionalinterFreqReportingCriteria = new TaginterFreqReportingCriteria();
                    OptionalinterFreqReportingCriteria.Decode(frame, cursor, context);
                    this.OptionalinterFreqReportingCriteria = OptionalinterFreqReportingCriteria;
                    break;
            }
        }
    }
}
