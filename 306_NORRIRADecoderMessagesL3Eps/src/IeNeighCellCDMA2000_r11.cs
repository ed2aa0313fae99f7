namespace NORRIRA.Decoder.Messages.L3Eps
{
    using System;
    using System.Collections.Generic;
    using System.CodeDom.Compiler;
    using System.Collections.ObjectModel;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Messages.SharedUtility;
    
    
    /// <Summary>
    /// Temsnet Generated File
    /// </Summary>
    [System.SerializableAttribute()]
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeNeighCellCDMA2000_r11
    {
        
        private System.Collections.ObjectModel.ReadOnlyCollection<IeNeighCellsPerBandclassCDMA2000_r11> m__sequence_1 = null;
        
        private byte _IeNeighCellCDMA2000_r11____extensionBit0 = 0;
        
        private System.Nullable<BandclassCDMA2000> _IeNeighCellCDMA2000_r11____optionalbandClass = null;
        
        private IeAsn1PerSemiConstrainedWholeNumber _IeNeighCellCDMA2000_r11____optionalbandClassExtension = null;
        
        private byte _IeNeighCellCDMA2000_r11____sequence_1_size = 0;

        public byte extensionBit0
        {
            get 
            { return _IeNeighCellCDMA2000_r11____extensionBit0; }
            
            internal set 
            { _IeNeighCellCDMA2000_r11____extensionBit0 = value; }
        }
        
        /// <Summary>
        /// Optional element optionalbandClass
        /// </Summary>
        public System.Nullable<BandclassCDMA2000> OptionalbandClass
        {
            get
            {
                return _IeNeighCellCDMA2000_r11____optionalbandClass;
            }
            internal set 
            {
                this._IeNeighCellCDMA2000_r11____optionalbandClass = value;
            }
        }
        
        /// <Summary>
        /// Optional element optionalbandClassExtension
        /// </Summary>
        public IeAsn1PerSemiConstrainedWholeNumber OptionalbandClassExtension
        {
            get
            {
                return _IeNeighCellCDMA2000_r11____optionalbandClassExtension;
            }
            internal set 
            {
                this._IeNeighCellCDMA2000_r11____optionalbandClassExtension = value;
            }
        }
        
        public byte _sequence_1_size
        {
            get 
            { return _IeNeighCellCDMA2000_r11____sequence_1_size; }
            
            internal set 
            { 
                _IeNeighCellCDMA2000_r11____sequence_1_size = value; 
                if(_IeNeighCellCDMA2000_r11____sequence_1_size < 1 || _IeNeighCellCDMA2000_r11____sequence_1_size > 16)
                    throw new FrameDecoderException(string.Format("Value of _sequence_1_size out of Bounds. Got value: {0}", _IeNeighCellCDMA2000_r11____sequence_1_size));
            }
        }
        
        /// <Summary>
        /// Sequence sequence element
        /// </Summary>
        public System.Collections.ObjectModel.ReadOnlyCollection<IeNeighCellsPerBandclassCDMA2000_r11> _sequence_1
        {
            get
            {
                if((this.m__sequence_1 == null))
                {
                    m__sequence_1 = new System.Collections.ObjectModel.ReadOnlyCollection<IeNeighCellsPerBandclassCDMA2000_r11>(new List<IeNeighCellsPerBandclassCDMA2000_r11>());
                }
                return this.m__sequence_1;
            }
            internal set 
            {
                this.m__sequence_1 = value;
            }
        }
        
        public void Decode(NORRIRA.DataModel.DataFrame frame, Cursor cursor, DecoderContext context)
        {
            extensionBit0 = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
            if((extensionBit0 == 0))
            {
                uint OptionalbandClassRaw800;
                OptionalbandClassRaw800 = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5);
                OptionalbandClass = ((BandclassCDMA2000)(OptionalbandClassRaw800));
            }
            else
            {
                IeAsn1PerSemiConstrainedWholeNumber OptionalbandClassExtension801 = new IeAsn1PerSemiConstrainedWholeNumber();
                OptionalbandClassExtension801.Decode(frame, cursor, context);
                OptionalbandClassExtension = OptionalbandClassExtension801;
            }
            
            _sequence_1_size = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4) + 1);
            {
                // Distill an OE for class: Sequence of
                int limit800 = ( ( 16L < ( _sequence_1_size ) ) ? 16 : _sequence_1_size );
                List<IeNeighCellsPerBandclassCDMA2000_r11> col800 = new List<IeNeighCellsPerBandclassCDMA2000_r11>(limit800);
                for ( int loopCnt800 = 0; loopCnt800 < limit800; loopCnt800++ )
                 {
                    IeNeighCellsPerBandclassCDMA2000_r11 temp800 = new IeNeighCellsPerBandclassCDMA2000_r11();
                    temp800.Decode(frame, cursor, context);
                    col800.Add( temp800 );
                }
                _sequence_1 = new System.Collections.ObjectModel.ReadOnlyCollection<IeNeighCellsPerBandclassCDMA2000_r11>(col800);
            }
        }
    }
}
