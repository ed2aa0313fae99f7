namespace NORRIRA.Decoder.Messages.L3
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Messages.SharedUtility;
    using NORRIRA.Decoder.Framework;
    
    
    /// <summary>
    ///  Class: IeP_REV 
    /// </summary>
    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeP_REV
    {
        private ReadOnlyCollection<byte> m__BitStringArray_P_REV;
        /// <summary>
        /// Array of Bit Strings
        /// </summary>
        public ReadOnlyCollection<byte> _BitStringArray_P_REV
        {
            get
            {
                // Lazily instantiate the collection
                if ((this.m__BitStringArray_P_REV == null))
                {
                    List<byte> colDecoded = new List<byte>();
                    // Initialize with empty data for mandatory element
                    this.m__BitStringArray_P_REV = new ReadOnlyCollection<byte>(colDecoded);
                }
                return this.m__BitStringArray_P_REV;
            }
            internal set
            {
                this.m__BitStringArray_P_REV = value;
            }
        }
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            // Decode BitStringArray _BitStringArray_P_REV
            const int _BitStringArray_P_REVArrayFieldSize = 8;
            List<byte> _BitStringArray_P_REVDecoded = new List<byte>(8);
            for (int _BitStringArray_P_REVCounter = 0; (_BitStringArray_P_REVCounter < _BitStringArray_P_REVArrayFieldSize); _BitStringArray_P_REVCounter = (_BitStringArray_P_REVCounter + 1))
            {
                byte _BitStringArray_P_REVArrayElement = ((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1)));
                _BitStringArray_P_REVDecoded.Add(_BitStringArray_P_REVArrayElement);
            }
            this._BitStringArray_P_REV = new ReadOnlyCollection<byte>(_BitStringArray_P_REVDecoded);
        }
    }
}
