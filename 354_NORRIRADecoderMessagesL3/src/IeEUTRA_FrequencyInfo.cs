namespace NORRIRA.Decoder.Messages.L3
{
    #region Using Directives

    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Messages.SharedUtility;
    
    #endregion
    
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [SerializableAttribute()]
    public class IeEUTRA_FrequencyInfo
    {
        #region Properties
        #region Accessors
        
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags
        {
            get;
            internal set;
        }
        
        public IeEARFCN earfcn
        {
            get;
            internal set;
        }
        
        public EUTRA_MeasurementBandwidth? OptionalmeasurementBandwidth
        {
            get;
            internal set;
        }
        
        public IeEUTRA_BlacklistedCellPerFreqList Optionaleutra_blackListedCellList
        {
            get;
            internal set;
        }
        #endregion
        #endregion

        #region Methods
        #region Decode
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IeAsn1OptionalBitmap BitmapOfOptionalFlagsl = new IeAsn1OptionalBitmap();
            BitmapOfOptionalFlagsl.Decode(frame, cursor, context, 2);
            this.BitmapOfOptionalFlags = BitmapOfOptionalFlagsl;
            
            IeEARFCN earfcnl = new IeEARFCN();
            earfcnl.Decode(frame, cursor, context);
            this.earfcn = earfcnl;
            
            if(this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                var OptionalmeasurementBandwidthInt = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
                this.OptionalmeasurementBandwidth = (EUTRA_MeasurementBandwidth)OptionalmeasurementBandwidthInt;
            }
            
            if(this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
            {
                IeEUTRA_BlacklistedCellPerFreqList Optionaleutra_blackListedCellListl = new IeEUTRA_BlacklistedCellPerFreqList();
                Optionaleutra_blackListedCellListl.Decode(frame, cursor, context);
                this.Optionaleutra_blackListedCellList = Optionaleutra_blackListedCellListl;
            }
        }
        #endregion
        #endregion
    }
}
