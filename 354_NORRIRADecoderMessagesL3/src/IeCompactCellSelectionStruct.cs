using System;
using System.Text;
using System.Xml.Serialization;

namespace NORRIRA.Decoder.Messages.L3
{
    /// <summary>
    /// Lib Reference : System_Core
    /// </summary>
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeCompactCellSelectionStruct
    {
        
        public NORRIRA.Decoder.Messages.L3.IeGsmBsic_6bit bsic
        {
            get;
            internal set;
        }
        
        public System.Byte CELL_BAR_ACCESS_2
        {
            get;
            internal set;
        }
        
        public System.Byte EXC_ACC
        {
            get;
            internal set;
        }
        
        public System.Byte SAME_RA_AS_SERVING_CELL
        {
            get;
            internal set;
        }
        
        public IeCompactCellSelectionStruct.TagRXLEV OptionalRXLEV
        {
            get;
            internal set;
        }
        
        public IeCompactCellSelectionStruct.TagPENALTY OptionalPENALTY
        {
            get;
            internal set;
        }
        
        public IeCompactCellSelectionStruct.TagRESELECT OptionalRESELECT
        {
            get;
            internal set;
        }
        
        public NORRIRA.Decoder.Messages.L3.IeHcsStruct OptionalhcsParams
        {
            get;
            internal set;
        }
        
        public IeCompactCellSelectionStruct.TagTIME OptionalTIME
        {
            get;
            internal set;
        }
        
        public IeCompactCellSelectionStruct.TagPWR OptionalPWR
        {
            get;
            internal set;
        }
        
        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            #region Sequence
            // Sequence
            NORRIRA.Decoder.Messages.L3.IeGsmBsic_6bit SEQUENCE_bsic = new NORRIRA.Decoder.Messages.L3.IeGsmBsic_6bit();
            SEQUENCE_bsic.Decode(frame, cursor, context);
            this.bsic = SEQUENCE_bsic;
            #endregion
            
            #region integer
            this.CELL_BAR_ACCESS_2 = (System.Byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            #endregion integer
            
            #region integer
            this.EXC_ACC = (System.Byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            #endregion integer
            
            #region integer
            this.SAME_RA_AS_SERVING_CELL = (System.Byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            #endregion integer
            
            { // condition
                if ((NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1))
                { // condition true

                    #region Tag
                    // Tag
                    IeCompactCellSelectionStruct.TagRXLEV TAG_OptionalRXLEV = new IeCompactCellSelectionStruct.TagRXLEV();
                    TAG_OptionalRXLEV.Decode(frame, cursor, context);
                    this.OptionalRXLEV = TAG_OptionalRXLEV;
                    #endregion

                } // end condition true
            }
            
            { // condition
                if ((NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1))
                { // condition true

                    #region Tag
                    // Tag
                    IeCompactCellSelectionStruct.TagPENALTY TAG_OptionalPENALTY = new IeCompactCellSelectionStruct.TagPENALTY();
                    TAG_OptionalPENALTY.Decode(frame, cursor, context);
                    this.OptionalPENALTY = TAG_OptionalPENALTY;
                    #endregion

                } // end condition true
            }
            
            { // condition
                if ((NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1))
                { // condition true

                    #region Tag
                    // Tag
                    IeCompactCellSelectionStruct.TagRESELECT TAG_OptionalRESELECT = new IeCompactCellSelectionStruct.TagRESELECT();
                    TAG_OptionalRESELECT.Decode(frame, cursor, context);
                    this.OptionalRESELECT = TAG_OptionalRESELECT;
                    #endregion

                } // end condition true
            }
            
            { // condition
                if ((NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1))
                { // condition true

                    #region Sequence
                    // Sequence
                    NORRIRA.Decoder.Messages.L3.IeHcsStruct SEQUENCE_OptionalhcsParams = new NORRIRA.Decoder.Messages.L3.IeHcsStruct();
                    SEQUENCE_OptionalhcsParams.Decode(frame, cursor, context);
                    this.OptionalhcsParams = SEQUENCE_OptionalhcsParams;
                    #endregion

                } // end condition true
            }
            
            { // condition
                if ((NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1))
                { // condition true

                    #region Tag
                    // Tag
                    IeCompactCellSelectionStruct.TagTIME TAG_OptionalTIME = new IeCompactCellSelectionStruct.TagTIME();
                    TAG_OptionalTIME.Decode(frame, cursor, context);
                    this.OptionalTIME = TAG_OptionalTIME;
                    #endregion

                } // end condition true
            }
            
            { // condition
                if ((NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1))
                { // condition true

                    #region Tag
                    // Tag
                    IeCompactCellSelectionStruct.TagPWR TAG_OptionalPWR = new IeCompactCellSelectionStruct.TagPWR();
                    TAG_OptionalPWR.Decode(frame, cursor, context);
                    this.OptionalPWR = TAG_OptionalPWR;
                    #endregion

                } // end condition true
            }
            
        }

        
        /// <summary>
        /// Lib Reference : System_Core
        /// </summary>
        [System.Serializable()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        public class TagRXLEV
        {
            
            public System.Byte GPRS_RXLEV_ACCESS_MIN
            {
                get;
                internal set;
            }
            
            public System.Byte GPRS_MS_TXPWR_MAX_CCH
            {
                get;
                internal set;
            }
            
            public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
            {
                #region integer
                this.GPRS_RXLEV_ACCESS_MIN = (System.Byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6);
                #endregion integer
                
                #region integer
                this.GPRS_MS_TXPWR_MAX_CCH = (System.Byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5);
                #endregion integer
                
            }
        }
        
        /// <summary>
        /// Lib Reference : System_Core
        /// </summary>
        [System.Serializable()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        public class TagPENALTY
        {
            
            public System.Byte GPRS_TEMPORARY_OFFSET
            {
                get;
                internal set;
            }
            
            public System.Byte GPRS_PENALTY_TIME
            {
                get;
                internal set;
            }
            
            public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
            {
                #region integer
                this.GPRS_TEMPORARY_OFFSET = (System.Byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
                #endregion integer
                
                #region integer
                this.GPRS_PENALTY_TIME = (System.Byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5);
                #endregion integer
                
            }
        }
        
        /// <summary>
        /// Lib Reference : System_Core
        /// </summary>
        [System.Serializable()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        public class TagRESELECT
        {
            
            public System.Byte GPRS_RESELECT_OFFSET
            {
                get;
                internal set;
            }
            
            public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
            {
                #region integer
                this.GPRS_RESELECT_OFFSET = (System.Byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5);
                #endregion integer
                
            }
        }
        
        /// <summary>
        /// Lib Reference : System_Core
        /// </summary>
        [System.Serializable()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        public class TagTIME
        {
            
            public System.Byte TIME_GROUP
            {
                get;
                internal set;
            }
            
            public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
            {
                #region integer
                this.TIME_GROUP = (System.Byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
                #endregion integer
                
            }
        }
        
        /// <summary>
        /// Lib Reference : System_Core
        /// </summary>
        [System.Serializable()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        public class TagPWR
        {
            
            public System.Byte GUAR_CONSTANT_PWR_BLKS
            {
                get;
                internal set;
            }
            
            public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
            {
                #region integer
                this.GUAR_CONSTANT_PWR_BLKS = (System.Byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
                #endregion integer
                
            }
        }
    }
}
