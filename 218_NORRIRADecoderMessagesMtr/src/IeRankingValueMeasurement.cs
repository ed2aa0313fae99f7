using System;
using System.CodeDom.Compiler;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.Mtr
{
  [Serializable]
  [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  public class IeRankingValueMeasurement
  {
     /// <summary>  Ranking value
     /// 
     /// </summary>
     private byte m_value;
     public byte Value
     {
        get
        {
           return m_value;
        }
        internal set
        {
           m_value = value;
        }

     }

     /// <summary>  Negative Value
     /// 
     /// </summary>
     private byte m_negativeValue;
     public byte NegativeValue
     {
        get
        {
           return m_negativeValue;
        }
        internal set
        {
           m_negativeValue = value;
        }

     }

     /// <summary>  Ranking/Type
     /// 
     /// </summary>
     private byte m_rankingType;
     public byte RankingType
     {
        get
        {
           return m_rankingType;
        }
        internal set
        {
           m_rankingType = value;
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
        Value = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
        NegativeValue = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
        cursor.Move(4);
        RankingType = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
     }

  }
}
