using System;
using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.Data
{
  [Serializable]
  [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  public class IeSolsarenMaximumOutstandingRequests
  {
    private byte m_maximumOutstandingRequests;


    public byte MaximumOutstandingRequests
    {
      get
      {
        return this.m_maximumOutstandingRequests;
      }
      internal set
      {
        this.m_maximumOutstandingRequests = value;
      }
    }
    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
    {
      MaximumOutstandingRequests = DataBitConverter.ToByteBigEndian(frame.Data,cursor);
    }
  }
}
