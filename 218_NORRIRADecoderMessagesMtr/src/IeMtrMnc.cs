using System;
using System.CodeDom.Compiler;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.Mtr
{
  [Serializable]
  [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  public class IeMtrMnc
  {
     /// <summary>  Mobile Network Code Digit 2
     /// 
     /// </summary>
     private byte m_mncDigit2;
     public byte MncDigit2
     {
        get
        {
           return m_mncDigit2;
        }
        internal set
        {
           m_mncDigit2 = value;
        }

     }

     /// <summary>  Mobile Network Code Digit 1
     /// 
     /// </summary>
     private byte m_mncDigit1;
     public byte MncDigit1
     {
        get
        {
           return m_mncDigit1;
        }
        internal set
        {
           m_mncDigit1 = value;
        }

     }

     /// <summary>  Mobile Network Code(Digit 3)
     /// 
     /// </summary>
     private byte m_mncDigit3;
     public byte MncDigit3
     {
        get
        {
           return m_mncDigit3;
        }
        internal set
        {
           m_mncDigit3 = value;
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
        MncDigit2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
        MncDigit1 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
        cursor.Move(4);
        MncDigit3 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
     }

  }
}
