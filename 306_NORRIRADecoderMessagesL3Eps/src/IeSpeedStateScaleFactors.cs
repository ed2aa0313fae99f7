namespace NORRIRA.Decoder.Messages.L3Eps
{
    using System;
    using System.CodeDom.Compiler;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Messages.SharedUtility;
    
    
    /// <Summary>
    /// Temsnet Generated File
    /// </Summary>
    [System.SerializableAttribute()]
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeSpeedStateScaleFactors
    {
        
        private byte _IeSpeedStateScaleFactors___sf_Medium = 0;
        
        private byte _IeSpeedStateScaleFactors___sf_High = 0;

        public byte sf_Medium
        {
            get 
            { return _IeSpeedStateScaleFactors___sf_Medium; }
            
            internal set 
            {
                if(((value < 0) 
                            || (value > 3)))
                    throw new FrameDecoderException(string.Format("Value of sf_Medium out of Bounds. Got value: {0}", value));
                _IeSpeedStateScaleFactors___sf_Medium = value; 
            }
        }
        
        /// <Summary>
        /// Unconditional element sf_High
        /// </Summary>
        public byte sf_High
        {
            get
            {
                return _IeSpeedStateScaleFactors___sf_High;
            }
            internal set 
            {
                if(((value < 0) 
                            || (value > 3)))
                    throw new FrameDecoderException(string.Format("Value of _IeSpeedStateScaleFactors___sf_High out of Bounds. Got value: {0}", value));
                this._IeSpeedStateScaleFactors___sf_High = value;
            }
        }
        
        public void Decode(NORRIRA.DataModel.DataFrame frame, Cursor cursor, DecoderContext context)
        {
            sf_Medium = ((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2)));
            sf_High = ((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2)));
        }
    }
}
