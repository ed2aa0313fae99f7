using System;
using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Messages.L3
{
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeCCO_IuModeOnlyCellSelectionStruct
    {
        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagRXLEV
        { // level 2

            public byte GPRS_RXLEV_ACCESS_MIN { get; internal set; }

            public byte GPRS_MS_TXPWR_MAX_CCH { get; internal set; }
        

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
            
                this.GPRS_RXLEV_ACCESS_MIN  =   (byte)DataBitConverter.ToUInt32BigEndian(frame.Data , cursor, 6); 
                this.GPRS_MS_TXPWR_MAX_CCH  =   (byte)DataBitConverter.ToUInt32BigEndian(frame.Data , cursor, 5); 


            }

        }// end of TagRXLEV

        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagTMP_OFFSET
        { // level 2

            public byte GPRS_TEMPORARY_OFFSET { get; internal set; }

            public byte GPRS_PENALTY_TIME { get; internal set; }
        

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
            
                this.GPRS_TEMPORARY_OFFSET  =   (byte)DataBitConverter.ToUInt32BigEndian(frame.Data , cursor, 3); 
                this.GPRS_PENALTY_TIME      =   (byte)DataBitConverter.ToUInt32BigEndian(frame.Data , cursor, 5); 


            }

        }// end of TagTMP_OFFSET

        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagRES_OFFSET
        { // level 2

            public byte GPRS_RESELECT_OFFSET { get; internal set; }
        

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
            
                this.GPRS_RESELECT_OFFSET   =   (byte)DataBitConverter.ToUInt32BigEndian(frame.Data , cursor, 5); 


            }

        }// end of TagRES_OFFSET

    
        /// <summary>  
        /// ie CCO_IuModeOnlyCellSelectionParameters  :  
        /// </summary>  
        public byte CELL_BAR_QUALIFY_3 {
            get; internal set;
        }

        /// <summary>  
        /// ie SAME_RA_AS_SERVING_CELL  :  
        /// </summary>  
        public byte SAME_RA_AS_SERVING_CELL {
            get; internal set;
        }

        /// <summary>  
        /// present ie RXLEV  
        /// </summary>  
        public TagRXLEV OptionalRXLEV { get; internal set; }



        /// <summary>  
        ///present ie TMP_OFFSET  
        /// </summary>  
        public TagTMP_OFFSET OptionalTMP_OFFSET { get; internal set; }




        /// <summary>  
        ///present ie RES_OFFSET  
        /// </summary>  
        public TagRES_OFFSET OptionalRES_OFFSET { get; internal set; }




        /// <summary>  
        ///present ie hcsParams  
        /// </summary>  
        public IeHcsStruct OptionalhcsParams { get; internal set; }




        /// <summary>  
        ///present ie SI13Alt_PBCCH_LOCATION  
        /// </summary>  
        public IeSI13_PBCCH_LOCATION_Struct OptionalSI13Alt_PBCCH_LOCATION { get; internal set; }



        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {

            this.CELL_BAR_QUALIFY_3        = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
            this.SAME_RA_AS_SERVING_CELL   = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
        
            if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1)
            { // if condition

                this.OptionalRXLEV = new TagRXLEV();
                this.OptionalRXLEV.Decode(frame, cursor, context);
            }

            if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1)
            { // if condition

                this.OptionalTMP_OFFSET = new TagTMP_OFFSET();
                this.OptionalTMP_OFFSET.Decode(frame, cursor, context);
            }

            if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1)
            { // if condition

                this.OptionalRES_OFFSET = new TagRES_OFFSET();
                this.OptionalRES_OFFSET.Decode(frame, cursor, context);
            }

            if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1)
            { // if condition

                this.OptionalhcsParams = new IeHcsStruct();
                this.OptionalhcsParams.Decode(frame, cursor, context);
            }

            if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1)
            { // if condition

                this.OptionalSI13Alt_PBCCH_LOCATION = new IeSI13_PBCCH_LOCATION_Struct();
                this.OptionalSI13Alt_PBCCH_LOCATION.Decode(frame, cursor, context);
            }


        }
    }// end of IeCCO_IuModeOnlyCellSelectionStruct class
}// end of namespace
