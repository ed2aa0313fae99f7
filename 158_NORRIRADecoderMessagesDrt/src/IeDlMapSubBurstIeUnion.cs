/*
 * Decodes a downlink sub-burst that can take several HARQ forms. Decode first reads the mode into
 * determinator, then decodes each of the seven burst variants in turn from the same frame, cursor
 * and context. The mode value is not checked while decoding, so all eight members are filled on
 * every call, and each variant starts where the one before it ended. Before Decode runs, every
 * property is null.
 */
#pragma warning disable 1591

namespace NORRIRA.Decoder.Messages.Drt
{
    
    
    /// <summary>
    /// This union represents the HARQ_SB_BURST_IE. This is part of MAP_IE.
    /// </summary>
    [global::System.Serializable()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeDlMapSubBurstIeUnion
    {
        
        /// <summary>
        /// Backs the property named determinator. The field and the property have different names,
        /// which matters when searching for where the mode is used.
        /// </summary>
        private IeHarqMode harqMode;
        
        /// <summary>
        /// This and each variant field below are set by Decode whatever the mode is, so none of
        /// them stays null after a call that completes.
        /// </summary>
        private IeDlMapDlHarqChaseSbBrstIe dlHarqChaseIe;
        
        private IeDlMapDlHarqIrCtcSbBrstIe dlHarqIrCtcIe;
        
        private IeDlMapDlHarqIrCcSbBrstIe dlHarqIrCcIe;
        
        private IeDlMapMimoDlChaseHarqSbBrstIe mimoDlChaseHarqIe;
        
        private IeDlMapMimoDlIrHarqSbBrstIe mimoDlIrHarqIe;
        
        private IeDlMapMimoDlIrHarqCcSbBrstIe mimoDlIrHarqCcIe;
        
        private IeDlMapMimoDlStcHarqSbBrstIe mimoDlStcHarqIe;
        
        /// <summary>
        /// Determines HARQ mode.
        /// </summary>
        public IeHarqMode determinator
        {
            get
            {
                return this.harqMode;
            }
            // The setter is internal, so only this assembly writes the value. Decode sets it
            // first, before any variant is read.
            internal set
            {
                this.harqMode = value;
            }
        }
        
        /// <summary>
        /// Gets DLHARQ_CHASE_SB_BRST_IE.
        /// </summary>
        public IeDlMapDlHarqChaseSbBrstIe DlHarqChaseIe
        {
            get
            {
                return this.dlHarqChaseIe;
            }
            internal set
            {
                this.dlHarqChaseIe = value;
            }
        }
        
        /// <summary>
        /// Gets DLHARQ_IR_CTC_SB_BRST_IE.
        /// </summary>
        public IeDlMapDlHarqIrCtcSbBrstIe DlHarqIrCtcIe
        {
            get
            {
                return this.dlHarqIrCtcIe;
            }
            internal set
            {
                this.dlHarqIrCtcIe = value;
            }
        }
        
        /// <summary>
        /// Gets DLHARQ_IR_CC_SB_BRST_IE.
        /// </summary>
        public IeDlMapDlHarqIrCcSbBrstIe DlHarqIrCcIe
        {
            get
            {
                return this.dlHarqIrCcIe;
            }
            internal set
            {
                this.dlHarqIrCcIe = value;
            }
        }
        
        /// <summary>
        /// Gets MIMO_DL_CHASE_HARQ_SB_BRST_IE.
        /// </summary>
        public IeDlMapMimoDlChaseHarqSbBrstIe MimoDlChaseHarqIe
        {
            get
            {
                return this.mimoDlChaseHarqIe;
            }
            internal set
            {
                this.mimoDlChaseHarqIe = value;
            }
        }
        
        /// <summary>
        /// Gets MIMO_DL_IR_HARQ_SB_BRST_IE.
        /// </summary>
        public IeDlMapMimoDlIrHarqSbBrstIe MimoDlIrHarqIe
        {
            get
            {
                return this.mimoDlIrHarqIe;
            }
            internal set
            {
                this.mimoDlIrHarqIe = value;
            }
        }
        
        /// <summary>
        /// Gets MIMO_DL_IR_HARQ_CC_SB_BRST_IE.
        /// </summary>
        public IeDlMapMimoDlIrHarqCcSbBrstIe MimoDlIrHarqCcIe
        {
            get
            {
                return this.mimoDlIrHarqCcIe;
            }
            internal set
            {
                this.mimoDlIrHarqCcIe = value;
            }
        }
        
        /// <summary>
        /// Gets MIMO_DL_STC_HARQ_SB_BRST_IE.
        /// </summary>
        public IeDlMapMimoDlStcHarqSbBrstIe MimoDlStcHarqIe
        {
            get
            {
                return this.mimoDlStcHarqIe;
            }
            internal set
            {
                this.mimoDlStcHarqIe = value;
            }
        }
        
        /// <summary>
        /// Decodes from a byte array given inside the frame.
        /// </summary>
        /// <param name="frame">the frame that holds the byte array.</param>
        /// <param name="cursor">current cursor/offset in the byte array.</param>
        /// <param name="context">provides context of decoding, i.e. dependency between fields.</param>
        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            // The mode is decoded first, so its bytes come before all variant data. The local
            // variable has the same name as the property, so this.determinator is needed to reach
            // the property.
            IeHarqMode determinator = new IeHarqMode();
            determinator.Decode(frame, cursor, context);
            this.determinator = determinator;
            // The variants are decoded unconditionally, in a fixed order, from the shared cursor.
            // Moving or removing one changes where every later variant begins reading.
            IeDlMapDlHarqChaseSbBrstIe dlHarqChaseIe = new IeDlMapDlHarqChaseSbBrstIe();
            dlHarqChaseIe.Decode(frame, cursor, context);
            this.DlHarqChaseIe = dlHarqChaseIe;
            IeDlMapDlHarqIrCtcSbBrstIe dlHarqIrCtcIe = new IeDlMapDlHarqIrCtcSbBrstIe();
            dlHarqIrCtcIe.Decode(frame, cursor, context);
            this.DlHarqIrCtcIe = dlHarqIrCtcIe;
            IeDlMapDlHarqIrCcSbBrstIe dlHarqIrCcIe = new IeDlMapDlHarqIrCcSbBrstIe();
            dlHarqIrCcIe.Decode(frame, cursor, context);
            this.DlHarqIrCcIe = dlHarqIrCcIe;
            // The four MIMO variants follow the three non-MIMO ones and keep reading from where
            // the IR CC variant stopped.
            IeDlMapMimoDlChaseHarqSbBrstIe mimoDlChaseHarqIe = new IeDlMapMimoDlChaseHarqSbBrstIe();
            mimoDlChaseHarqIe.Decode(frame, cursor, context);
            this.MimoDlChaseHarqIe = mimoDlChaseHarqIe;
            IeDlMapMimoDlIrHarqSbBrstIe mimoDlIrHarqIe = new IeDlMapMimoDlIrHarqSbBrstIe();
            mimoDlIrHarqIe.Decode(frame, cursor, context);
            this.MimoDlIrHarqIe = mimoDlIrHarqIe;
            IeDlMapMimoDlIrHarqCcSbBrstIe mimoDlIrHarqCcIe = new IeDlMapMimoDlIrHarqCcSbBrstIe();
            mimoDlIrHarqCcIe.Decode(frame, cursor, context);
            this.MimoDlIrHarqCcIe = mimoDlIrHarqCcIe;
            // The last variant. After it, the cursor sits past all eight members, which is where
            // the caller continues.
            IeDlMapMimoDlStcHarqSbBrstIe mimoDlStcHarqIe = new IeDlMapMimoDlStcHarqSbBrstIe();
            mimoDlStcHarqIe.Decode(frame, cursor, context);
            this.MimoDlStcHarqIe = mimoDlStcHarqIe;
        }
    }
}
#pragma warning restore 1591
