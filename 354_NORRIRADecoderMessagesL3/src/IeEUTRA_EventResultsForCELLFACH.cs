namespace NORRIRA.Decoder.Messages.L3 {
    using System;
    using System.Workflow.ComponentModel;
    using System.Workflow.Activities;
    using System.Workflow.ComponentModel.Design;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Messages.SharedUtility;
    
    /// <summary>
    ///Type: BITSTRING
    ///Table 10.3.7.88: EUTRA event results for CELL_FACH information element
    ///</summary>
    [Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeEUTRA_EventResultsForCELLFACH {
        
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        private ReadOnlyCollection<byte> m__BitStringArray_eutraFrequencyIndicator = null;
        
        /// <summary>
        ///Field ID: EUTRA_eventResultsForCELL_FACH::eutraFrequencyIndicator
        ///Field Name: eutraFrequencyIndicator
        ///Type: BITSTRING
        ///Field Type Type: BitString
        ///Table 10.3.7.88-23: EUTRA event results for CELL_FACH information element
        ///</summary>
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public ReadOnlyCollection<byte> _BitStringArray_eutraFrequencyIndicator {
            get {
                if (this.m__BitStringArray_eutraFrequencyIndicator == null) {
                    this.m__BitStringArray_eutraFrequencyIndicator = new ReadOnlyCollection<byte>(new List<byte>());
                }
                return this.m__BitStringArray_eutraFrequencyIndicator;
            }
            internal set {
                this.m__BitStringArray_eutraFrequencyIndicator = value;
            }
        }
        
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
            int _eutraFrequencyIndicator_BitStringSize = 4;
            List<byte> _eutraFrequencyIndicator_BitStringArray = new List<byte>(_eutraFrequencyIndicator_BitStringSize);
            for (int _eutraFrequencyIndicator_BitStringItemIndex = 0; _eutraFrequencyIndicator_BitStringItemIndex  
                        < _eutraFrequencyIndicator_BitStringSize; _eutraFrequencyIndicator_BitStringItemIndex++) {
                _eutraFrequencyIndicator_BitStringArray.Add(((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1))));
            }
            this._BitStringArray_eutraFrequencyIndicator = new ReadOnlyCollection<byte>(_eutraFrequencyIndicator_BitStringArray);
        }
    }
}
