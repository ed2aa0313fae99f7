namespace NORRIRA.Decoder.Messages.L3 {
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

    /// <summary>
    /// Ie: sbas_ClockModel
    /// </summary>
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeSBASclockModel
    {
        private System.Collections.ObjectModel.ReadOnlyCollection<byte> m__BitStringArray_sbasTo;
        private System.Collections.ObjectModel.ReadOnlyCollection<byte> m__BitStringArray_sbasAgfo;
        private System.Collections.ObjectModel.ReadOnlyCollection<byte> m__BitStringArray_sbasAgf1;
        /// <summary>
        /// _BitStringArray_sbasTo
        /// </summary>
        public System.Collections.ObjectModel.ReadOnlyCollection<byte> _BitStringArray_sbasTo
        {
            get
            {
                if ((this.m__BitStringArray_sbasTo == null))
                {
                    this.m__BitStringArray_sbasTo = new System.Collections.ObjectModel.ReadOnlyCollection<byte>(new System.Collections.Generic.List<byte>());
                }
                return this.m__BitStringArray_sbasTo;
            }
            internal set
            {
                this.m__BitStringArray_sbasTo = value;
            }
        }
        /// <summary>
        /// _BitStringArray_sbasAgfo
        /// </summary>
        public System.Collections.ObjectModel.ReadOnlyCollection<byte> _BitStringArray_sbasAgfo
        {
            get
            {
                if ((this.m__BitStringArray_sbasAgfo == null))
                {
                    this.m__BitStringArray_sbasAgfo = new System.Collections.ObjectModel.ReadOnlyCollection<byte>(new System.Collections.Generic.List<byte>());
                }
                return this.m__BitStringArray_sbasAgfo;
            }
            internal set
            {
                this.m__BitStringArray_sbasAgfo = value;
            }
        }
        /// <summary>
        /// _BitStringArray_sbasAgf1
        /// </summary>
        public System.Collections.ObjectModel.ReadOnlyCollection<byte> _BitStringArray_sbasAgf1
        {
            get
            {
                if ((this.m__BitStringArray_sbasAgf1 == null))
                {
                    this.m__BitStringArray_sbasAgf1 = new System.Collections.ObjectModel.ReadOnlyCollection<byte>(new System.Collections.Generic.List<byte>());
                }
                return this.m__BitStringArray_sbasAgf1;
            }
            internal set
            {
                this.m__BitStringArray_sbasAgf1 = value;
            }
        }

        /// <summary>
        /// Decoder for npdu
        /// </summary>
        /// <param name="frame">Frame to be decoded</param>
        /// <param name="cursor">Current position in the frame</param>
        /// <param name="context">Holder of global parameters</param>
        public void Decode(DataModel.DataFrame frame, DataModel.Cursor cursor, DecoderContext context)
        {
            System.Collections.Generic.List<byte> _BitStringArray_sbasTo_ = new System.Collections.Generic.List<byte>(13);
            for (int Index__BitStringArray_sbasTo_ = 0; Index__BitStringArray_sbasTo_ < 13; Index__BitStringArray_sbasTo_++)
            {
                _BitStringArray_sbasTo_.Add((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1)));
            }
            this._BitStringArray_sbasTo = new System.Collections.ObjectModel.ReadOnlyCollection<byte>(_BitStringArray_sbasTo_);
            
            System.Collections.Generic.List<byte> _BitStringArray_sbasAgfo_ = new System.Collections.Generic.List<byte>(12);
            for (int Index__BitStringArray_sbasAgfo_ = 0; Index__BitStringArray_sbasAgfo_ < 12; Index__BitStringArray_sbasAgfo_++)
            {
                _BitStringArray_sbasAgfo_.Add((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1)));
            }
            this._BitStringArray_sbasAgfo = new System.Collections.ObjectModel.ReadOnlyCollection<byte>(_BitStringArray_sbasAgfo_);
            
            System.Collections.Generic.List<byte> _BitStringArray_sbasAgf1_ = new System.Collections.Generic.List<byte>(8);
            for (int Index__BitStringArray_sbasAgf1_ = 0; Index__BitStringArray_sbasAgf1_ < 8; Index__BitStringArray_sbasAgf1_++)
            {
                _BitStringArray_sbasAgf1_.Add((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1)));
            }
            this._BitStringArray_sbasAgf1 = new System.Collections.ObjectModel.ReadOnlyCollection<byte>(_BitStringArray_sbasAgf1_);
        }
    }
}
