using System;
using System.CodeDom.Compiler;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.Mtr
{
  [Serializable]
  [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  public class IeMtrChannelDescriptionArfcn
  {
     /// <summary>  ARFCN LOW
     /// 
     /// </summary>
     private byte m_arfcnLow;
     public byte ArfcnLow
     {
        get
        {
           return m_arfcnLow;
        }
        internal set
        {
           m_arfcnLow = value;
        }

     }

     /// <summary>  ARFCN HIGH
     /// 
     /// </summary>
     private byte m_arfcnHigh;
     public byte ArfcnHigh
     {
        get
        {
           return m_arfcnHigh;
        }
        internal set
        {
           m_arfcnHigh = value;
        }

     }

     /// <summary>  ARFCN
     /// 
     /// </summary>
     private UInt16 m_arfcn;
     public UInt16 Arfcn
     {
        get
        {
           return m_arfcn;
        }
        internal set
        {
           m_arfcn = value;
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
        /* ARFCN bits 10, 9 */
        cursor.BitPosition += 2;
        ArfcnLow = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
        ArfcnHigh = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
        /* ARFCN is the combinations of bit 10, 9 and octet 3*/
        Arfcn = (UInt16)((ArfcnLow << 8) | ArfcnHigh);
     }

  }  
}
