namespace NORRIRA.Decoder.Messages.L3Eps
{
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;

    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeMeasResultForECID_r9
    {
        #region Fields
        private ushort _ue_RxTxTimeDiffResult_r9 = ((ushort)0);
        private ReadOnlyCollection<byte> m__BitStringArray_currentSFN_r9 = ((ReadOnlyCollection<byte>)(null));
        #endregion

        #region Properties
        public ushort ue_RxTxTimeDiffResult_r9
        {
            get
            {
                return this._ue_RxTxTimeDiffResult_r9;
            }
            internal set
            {
                this._ue_RxTxTimeDiffResult_r9 = value;
            }
        }

        public ReadOnlyCollection<byte> _BitStringArray_currentSFN_r9
        {
            get
            {
                if ((this.m__BitStringArray_currentSFN_r9 == null))
                {
                    this.m__BitStringArray_currentSFN_r9 = new ReadOnlyCollection<byte>(new global::System.Collections.Generic.List<byte>());
                }
                return this.m__BitStringArray_currentSFN_r9;
            }
            internal set
            {
                this.m__BitStringArray_currentSFN_r9 = value;
            }
        }
        #endregion
    
        #region Methods
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this.ue_RxTxTimeDiffResult_r9 = ((ushort)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 12)));
            List<byte> _wlist = new List<byte>(10);
            for (int _i = 0; (_i < 10); _i++)
            {
                _wlist.Add(((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1))));
            }
            this._BitStringArray_currentSFN_r9 = new ReadOnlyCollection<byte>(_wlist);
        }
        #endregion
    }
}
