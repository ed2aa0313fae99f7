namespace NORRIRA.Decoder.Messages.L3Eps
{
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeRF_Parameters_v1020
    {
        private IeSupportedBandCombination_r10 _supportedBandCombination_r10;
        #region Public Properties
        public IeSupportedBandCombination_r10 supportedBandCombination_r10
        {
            get
            {
                return this._supportedBandCombination_r10;
            }
            internal set
            {
                this._supportedBandCombination_r10 = value;
            }
        }
        #endregion
        #region Public Methods
        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            IeSupportedBandCombination_r10 elementary;
            elementary = new IeSupportedBandCombination_r10();
            elementary.Decode(frame, cursor, context);
            this.supportedBandCombination_r10 = elementary;
        }
        #endregion
    }
}
