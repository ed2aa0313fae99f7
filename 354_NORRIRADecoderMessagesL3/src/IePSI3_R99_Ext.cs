using System;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.L3
{
    /// <summary>
    /// Auto-generated IePSI3_R99_Ext
    /// </summary>
    [Serializable]
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    #pragma warning disable 1591
    public class IePSI3_R99_Ext
    {
        /// <summary>
        /// Gets the IeCompactInformationStruct, which is a custom class
        /// </summary>
        public IeCompactInformationStruct OptionalcompactInformation{get;internal set;}
        
        /// <summary>
        /// Decodes the IePSI3_R99_Ext from the specified frame
        /// </summary>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            cursor.Move(2); //skip pad bits
            if(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1)
            {
                IeCompactInformationStruct ici = new IeCompactInformationStruct();
                ici.Decode(frame, cursor, context);
                OptionalcompactInformation = ici;
            }
            cursor.Move(1); //skip pad bits
        }
    }
    #pragma warning restore 1591
}
