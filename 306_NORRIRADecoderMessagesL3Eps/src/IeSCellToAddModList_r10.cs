namespace NORRIRA.Decoder.Messages.L3Eps
{
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeSCellToAddModList_r10
    {
        private System.Collections.ObjectModel.ReadOnlyCollection<IeSCellToAddMod_r10> __sequence_1;
        private byte __sequence_1_size;
        #region Public Properties
        public byte _sequence_1_size
        {
            get
            {
                return this.__sequence_1_size;
            }
            internal set
            {
                this.__sequence_1_size = value;
            }
        }
        public System.Collections.ObjectModel.ReadOnlyCollection<IeSCellToAddMod_r10> _sequence_1
        {
            get
            {
                if (this.__sequence_1 == null)
                {
                    this.__sequence_1 = (new System.Collections.ObjectModel.ReadOnlyCollection<IeSCellToAddMod_r10>(new System.Collections.Generic.List<IeSCellToAddMod_r10>()));
                }
                return this.__sequence_1;
            }
            internal set
            {
                this.__sequence_1 = value;
            }
        }
        #endregion
        #region Public Methods
        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            this._sequence_1_size = (byte)((byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2u)) + 1);
            System.Collections.Generic.List<IeSCellToAddMod_r10> values;
            values = new System.Collections.Generic.List<IeSCellToAddMod_r10>((((long)(ulong)_sequence_1_size) > 4L) ? 4 : _sequence_1_size);
            for (int i_2 = 0; ((i_2 < 4) 
                        && (i_2 < _sequence_1_size)); i_2++)
            {
                IeSCellToAddMod_r10 elementary;
                elementary = new IeSCellToAddMod_r10();
                elementary.Decode(frame, cursor, context);
                values.Add(elementary);
            }
            this._sequence_1 = new System.Collections.ObjectModel.ReadOnlyCollection<IeSCellToAddMod_r10>(values);
        }
        #endregion
    }
}
