using System;
using System.CodeDom.Compiler;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.Mtr
{
  [Serializable]
  [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  public class IeMtrGalsaren
  {
     /// <summary>  Mobile Country Code Digit 2
     /// 
     /// </summary>
     private byte m_galsarenDigit2;
     public byte GalsarenDigit2
     {
        get
        {
           return m_galsarenDigit2;
        }
        internal set
        {
           m_galsarenDigit2 = value;
        }

     }

     /// <summary>  Mobile Country Code Digit 1
     /// 
     /// </summary>
     private byte m_galsarenDigit1;
     public byte GalsarenDigit1
     {
        get
        {
           return m_galsarenDigit1;
        }
        internal set
        {
           m_galsarenDigit1 = value;
        }

     }

     /// <summary>  Mobile Country Code Digit 3
     /// 
     /// </summary>
     private byte m_galsarenDigit3;
     public byte GalsarenDigit3
     {
        get
        {
           return m_galsarenDigit3;
        }
        internal set
        {
           m_galsarenDigit3 = value;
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

        GalsarenDigit2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
        GalsarenDigit1 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
        cursor.Move(4);
        GalsarenDigit3 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
     }

  }
}
