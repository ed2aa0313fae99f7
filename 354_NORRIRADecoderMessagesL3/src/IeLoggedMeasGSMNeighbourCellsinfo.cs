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
    public class IeLoggedMeasGSMNeighbourCellsinfo
    {
        #region Properties
        #region Accessors
        
        public IeBSIC bsic
        {
            get;
            internal set;
        }
        
        public Frequency_Band frequency_band
        {
            get;
            internal set;
        }
        
        public IeBCCH_ARFCN bcch_ARFCN
        {
            get;
            internal set;
        }
        
        public IeGSM_CarrierRSSI gsm_CarrierRSSI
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
            IeBSIC bsicl = new IeBSIC();
            bsicl.Decode(frame, cursor, context);
            this.bsic = bsicl;
            
            var frequency_bandInt = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            this.frequency_band = (Frequency_Band)frequency_bandInt;
            
            IeBCCH_ARFCN bcch_ARFCNl = new IeBCCH_ARFCN();
            bcch_ARFCNl.Decode(frame, cursor, context);
            this.bcch_ARFCN = bcch_ARFCNl;
            
            IeGSM_CarrierRSSI gsm_CarrierRSSIl = new IeGSM_CarrierRSSI();
            gsm_CarrierRSSIl.Decode(frame, cursor, context);
            this.gsm_CarrierRSSI = gsm_CarrierRSSIl;
        }
        #endregion
        #endregion
    }
}
