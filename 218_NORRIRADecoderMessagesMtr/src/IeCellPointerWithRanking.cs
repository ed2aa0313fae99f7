using System;
using System.CodeDom.Compiler;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.Mtr
{
  [Serializable]
  [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  public class IeCellPointerWithRanking
  {
     /// <summary>  External Cell List Index / BCCH STXL Index
     /// 
     /// </summary>
     private IeCellPointer m_cellPointer;
     public IeCellPointer CellPointer
     {
        get
        {
           return m_cellPointer;
        }
        internal set
        {
           m_cellPointer = value;
        }

     }

     /// <summary>  Ranking
     /// 
     /// </summary>
     private IeRankingValue m_ranking;
     public IeRankingValue Ranking
     {
        get
        {
           return m_ranking;
        }
        internal set
        {
           m_ranking = value;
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
     /// <param name="">context : </param>
     public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, byte MtrFileRevision)
     {
        IeCellPointer cellpointerTemp = new IeCellPointer();
        cellpointerTemp.Decode(frame, cursor, context, MtrFileRevision);
        this.CellPointer = cellpointerTemp;

        IeRankingValue rankingTemp = new IeRankingValue();
        rankingTemp.Decode(frame, cursor, context);
        Ranking = rankingTemp;
     }

  }
}
