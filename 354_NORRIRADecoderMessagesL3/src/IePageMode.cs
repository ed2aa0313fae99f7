using System;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.L3
{
    /// <summary>
    /// Auto-generated IePageMode
    /// </summary>
    [Serializable]
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    #pragma warning disable 1591
    public class IePageMode
    {
        /// <summary>
        /// Gets the PageMode
        /// </summary>
        public byte PageMode{get;internal set;}
        
        /// <summary>
        /// Decodes the IePageMode from the specified frame
        /// </summary>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            PageMode = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
        }
    }
    #pragma warning restore 1591
}
