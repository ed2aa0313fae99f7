using System;
using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;
using System.Text;

using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.Internal;
using NORRIRA.Decoder.Messages.Data;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.Cdma;
using NORRIRA.Decoder.Messages.Sip;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
    [Serializable]
  	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeUlCpConfiguration
	{
    
        byte _UlCp;
        /// <summary>
        /// 
        /// </summary>        
        public byte UlCp {
          get {
            return _UlCp;
          }
          internal set { _UlCp = value;}
        }
    
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) 
        {
    
            UlCp = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            cursor.Move(13);
        }
    }
}
