namespace NORRIRA.Decoder.Messages.L3
{
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeUE_RadioAccessCapabilityComp
    {
        
        #region Properties
        public byte totalAM_RLCMemoryExceeds10kB
        {
            get;
            internal set;
        }
        
        public IeRF_CapabilityComp rf_CapabilityComp
        {
            get;
            internal set;
        }
        #endregion
        
        #region Methods
        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            // totalAM-RLCMemoryExceeds10kB
            totalAM_RLCMemoryExceeds10kB = (byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
            
            // rf-CapabilityComp
            IeRF_CapabilityComp a_rf_CapabilityComp = new IeRF_CapabilityComp();
            a_rf_CapabilityComp.Decode(frame, cursor, context);
            rf_CapabilityComp = a_rf_CapabilityComp;
        }
        #endregion
    }
}
