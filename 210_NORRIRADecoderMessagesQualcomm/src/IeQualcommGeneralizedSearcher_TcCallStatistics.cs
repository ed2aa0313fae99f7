using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using System;
using System.CodeDom.Compiler;
using System.Text;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
  [Serializable]
  [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  public class IeQualcommGeneralizedSearcher_TcCallStatistics
  {
    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
    {
    }
  }
}
