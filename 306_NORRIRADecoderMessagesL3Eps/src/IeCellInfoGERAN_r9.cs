namespace NORRIRA.Decoder.Messages.L3Eps
{
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeCellInfoGERAN_r9
    {
        private IePhysCellIdGERAN _physCellId_r9;
        private IeCarrierFreqGERAN _carrierFreq_r9;
        private IeSystemInfoListGERAN _systemInformation_r9;
        #region Public Properties
        public IePhysCellIdGERAN physCellId_r9
        {
            get
            {
                return this._physCellId_r9;
            }
            internal set
            {
                this._physCellId_r9 = value;
            }
        }
        public IeCarrierFreqGERAN carrierFreq_r9
        {
            get
            {
                return this._carrierFreq_r9;
            }
            internal set
            {
                this._carrierFreq_r9 = value;
            }
        }
        public IeSystemInfoListGERAN systemInformation_r9
        {
            get
            {
                return this._systemInformation_r9;
            }
            internal set
            {
                this._systemInformation_r9 = value;
            }
        }
        #endregion
        #region Public Methods
        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            IePhysCellIdGERAN elementary;
            elementary = new IePhysCellIdGERAN();
            elementary.Decode(frame, cursor, context);
            this.physCellId_r9 = elementary;
            IeCarrierFreqGERAN anonParam;
            anonParam = new IeCarrierFreqGERAN();
            anonParam.Decode(frame, cursor, context);
            this.carrierFreq_r9 = anonParam;
            IeSystemInfoListGERAN anonParam1;
            anonParam1 = new IeSystemInfoListGERAN();
            anonParam1.Decode(frame, cursor, context);
            this.systemInformation_r9 = anonParam1;
        }
        #endregion
    }
}
