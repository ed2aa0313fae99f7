namespace NORRIRA.Decoder.Messages.L3Eps
{
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IePRACH_ConfigSIB
    {
        private ushort _rootSequenceIndex;
        private IePRACH_ConfigInfo _prach_ConfigInfo;
        #region Public Properties
        public ushort rootSequenceIndex
        {
            get
            {
                return this._rootSequenceIndex;
            }
            internal set
            {
                this._rootSequenceIndex = value;
            }
        }
        public IePRACH_ConfigInfo prach_ConfigInfo
        {
            get
            {
                return this._prach_ConfigInfo;
            }
            internal set
            {
                this._prach_ConfigInfo = value;
            }
        }
        #endregion
        #region Public Methods
        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            this.rootSequenceIndex = (ushort)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 10u));
            IePRACH_ConfigInfo elementary;
            elementary = new IePRACH_ConfigInfo();
            elementary.Decode(frame, cursor, context);
            this.prach_ConfigInfo = elementary;
        }
        #endregion
    }
}
