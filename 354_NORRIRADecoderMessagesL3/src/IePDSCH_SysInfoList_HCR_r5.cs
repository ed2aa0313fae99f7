namespace NORRIRA.Decoder.Messages.L3
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Messages.SharedUtility;
    using NORRIRA.Decoder.Framework;
    
    
    /// <summary>
    ///  Class: IePDSCH_SysInfoList_HCR_r5 
    /// </summary>
    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IePDSCH_SysInfoList_HCR_r5
    {
        private ReadOnlyCollection<IePDSCH_SysInfo_HCR_r5> m__sequence_1;
        /// <summary>
        ///  Length of sequence item: _sequence_1 
        /// </summary>
        public byte _sequence_1_size
        {
            get;
            internal set;
        }
        /// <summary>
        ///  Element: _sequence_1 
        /// </summary>
        public ReadOnlyCollection<IePDSCH_SysInfo_HCR_r5> _sequence_1
        {
            get
            {
                // Lazily instantiate the collection
                if ((this.m__sequence_1 == null))
                {
                    List<IePDSCH_SysInfo_HCR_r5> colDecoded = new List<IePDSCH_SysInfo_HCR_r5>();
                    // Initialize with empty data for mandatory element
                    this.m__sequence_1 = new ReadOnlyCollection<IePDSCH_SysInfo_HCR_r5>(colDecoded);
                }
                return this.m__sequence_1;
            }
            internal set
            {
                this.m__sequence_1 = value;
            }
        }
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            // Decode sequence _sequence_1 
            this._sequence_1_size = ((byte)((byte)((DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3)) + 1)));
            int _sequence_1Capacity = 0;
            if ((((long)(this._sequence_1_size)) > 8))
            {
                _sequence_1Capacity = 8;
            }
            else
            {
                _sequence_1Capacity = this._sequence_1_size;
            }
            List<IePDSCH_SysInfo_HCR_r5> _sequence_1Decoded = new List<IePDSCH_SysInfo_HCR_r5>(_sequence_1Capacity);
            for (int _sequence_1Loopcounter = 0; ((_sequence_1Loopcounter < 8) 
                        && (_sequence_1Loopcounter < this._sequence_1_size)); _sequence_1Loopcounter = (_sequence_1Loopcounter + 1))
            {
                IePDSCH_SysInfo_HCR_r5 _sequence_1ListItem = new IePDSCH_SysInfo_HCR_r5();
                _sequence_1ListItem.Decode(frame, cursor, context);
                _sequence_1Decoded.Add(_sequence_1ListItem);
            }
            this._sequence_1 = new ReadOnlyCollection<IePDSCH_SysInfo_HCR_r5>(_sequence_1Decoded);
        }
    }
}
