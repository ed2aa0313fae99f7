namespace NORRIRA.Decoder.Messages.L3Eps
{
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeNeighCellCDMA2000
    {
        private byte _extensionBit0;
        private System.Nullable<BandclassCDMA2000> _bandClass;
        private NORRIRA.Decoder.Messages.SharedUtility.IeAsn1PerSemiConstrainedWholeNumber _bandClassExtension;
        private IeNeighCellsPerBandclassListCDMA2000 _neighCellsPerFreqList;
        #region Public Properties
        public byte extensionBit0
        {
            get
            {
                return this._extensionBit0;
            }
            internal set
            {
                this._extensionBit0 = value;
            }
        }
        public System.Nullable<BandclassCDMA2000> OptionalbandClass
        {
            get
            {
                return this._bandClass;
            }
            internal set
            {
                this._bandClass = value;
            }
        }
        public NORRIRA.Decoder.Messages.SharedUtility.IeAsn1PerSemiConstrainedWholeNumber OptionalbandClassExtension
        {
            get
            {
                return this._bandClassExtension;
            }
            internal set
            {
                this._bandClassExtension = value;
            }
        }
        public IeNeighCellsPerBandclassListCDMA2000 neighCellsPerFreqList
        {
            get
            {
                return this._neighCellsPerFreqList;
            }
            internal set
            {
                this._neighCellsPerFreqList = value;
            }
        }
        #endregion
        #region Public Methods
        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            this.extensionBit0 = (byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1u));
            if (this.extensionBit0 == 0)
            {
                this.OptionalbandClass = (NORRIRA.Decoder.Messages.L3Eps.BandclassCDMA2000)(int)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5u));
            }
            else
            {
                NORRIRA.Decoder.Messages.SharedUtility.IeAsn1PerSemiConstrainedWholeNumber anonParam;
                anonParam = new NORRIRA.Decoder.Messages.SharedUtility.IeAsn1PerSemiConstrainedWholeNumber();
                anonParam.Decode(frame, cursor, context);
                this.OptionalbandClassExtension = anonParam;
            }
            IeNeighCellsPerBandclassListCDMA2000 elementary;
            elementary = new IeNeighCellsPerBandclassListCDMA2000();
            elementary.Decode(frame, cursor, context);
            this.neighCellsPerFreqList = elementary;
        }
        #endregion
    }
}
