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
    public class IeT_Reselection
    {
        
        private byte _IeT_Reselection___T_Reselection = 0;

        public byte T_Reselection
        {
            get 
            { return _IeT_Reselection___T_Reselection; }
            
            internal set 
            {
                if(((value < 0) 
                            || (value > 7)))
                    throw new FrameDecoderException(string.Format("Value of T_Reselection out of Bounds. Got value: {0}", value));
                _IeT_Reselection___T_Reselection = value; 
            }
        }
        
        public void Decode(NORRIRA.DataModel.DataFrame frame, Cursor cursor, DecoderContext context)
        {
            T_Reselection = ((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3)));
        }
    }
}
