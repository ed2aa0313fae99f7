using System;
using System.CodeDom.Compiler;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.Mtr
{
  [Serializable]
  [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  public class IeMtrDtxBit
  {
     /// <summary>    Dtx
     /// 
     /// </summary>
     private byte m_dtx;
     public byte Dtx
     {
        get
        {
           return m_dtx;
        }
        internal set
        {
           m_dtx = value;
        }

     }

     /// <summary>Decodes the provided data, updating the current instance.
     /// 
     ///   The cursor will be advanced to the end of the data that was
     ///   decoded.
     /// 
     /// </summary>
     /// <param name="">frame : </param>
     /// <param name="">cursor : </param>
     /// <param name="">context :
     /// </param>
     public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
     {
        /* Convert byte array into number */
        Dtx = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
     }

  }
}
