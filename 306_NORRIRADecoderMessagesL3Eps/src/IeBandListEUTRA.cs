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
    public class IeBandListEUTRA
    {
        #region Fields
        private byte m__sequence_1_size = ((byte)0);
        private ReadOnlyCollection<IeBandInfoEUTRA> m__sequence_1 = ((ReadOnlyCollection<IeBandInfoEUTRA>)(null));
        #endregion
        
        #region Properties
        public byte _sequence_1_size
        {
            get
            {
                return this.m__sequence_1_size;
            }
            internal set
            {
                this.m__sequence_1_size = value;
            }
        }

        public ReadOnlyCollection<IeBandInfoEUTRA> _sequence_1
        {
            get
            {
                if ((this.m__sequence_1 == null))
                {
                    this.m__sequence_1 = new ReadOnlyCollection<IeBandInfoEUTRA>(new global::System.Collections.Generic.List<IeBandInfoEUTRA>());
                }
                return this.m__sequence_1;
            }
            internal set
            {
                this.m__sequence_1 = value;
            }
        }
        #endregion
        
        #region Methods
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this._sequence_1_size = ((byte)(((global::System.UInt32)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6))) + ((global::System.UInt32)(1))));
            const int _pgLimit = 64;
            List<IeBandInfoEUTRA> _wlist = new List<IeBandInfoEUTRA>(Math.Min(_pgLimit, (int)this._sequence_1_size));
            for (int _i = 0; ((_i < _pgLimit) && (_i < this._sequence_1_size)); _i++)
            {
                IeBandInfoEUTRA _item = new IeBandInfoEUTRA();
                _item.Decode(frame, cursor, context);
                _wlist.Add(_item);
            }
            this._sequence_1 = new ReadOnlyCollection<IeBandInfoEUTRA>(_wlist);
        }
        #endregion
    }
}
