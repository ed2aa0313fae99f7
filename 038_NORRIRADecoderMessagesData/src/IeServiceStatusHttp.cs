using System;
using System.CodeDom.Compiler;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using System.Xml.Serialization;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.Data
{
  [Serializable()]
  [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  public class IeServiceStatusHttp
  {
    private byte serviceStatusHttp;

    public byte ServiceStatusHttp { get { return serviceStatusHttp; } internal set { serviceStatusHttp = value; } }

    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
    {
      this.ServiceStatusHttp = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

      if ((this.ServiceStatusHttp < 1) || (this.ServiceStatusHttp > 4))
        context.AddRangeFaultWarning(Literals.O, this.ServiceStatusHttp, Literals.RangeMinMax, cursor.BitPosition - 8, cursor.BitPosition - 1);
    }
  }
}
