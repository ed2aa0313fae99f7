using System;
using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.Drt
{
  [Serializable]
  [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  public class IeCellIndex
  {
    private ushort m_pci;
    private ushort m_pcig;

    public ushort PCI
    {
      get
      {
        return this.m_pci;
      }
      internal set
      {
        this.m_pci = value;
      }
    }

    public ushort PCIG
    {
      get
      {
        return this.m_pcig;
      }
      internal set
      {
        this.m_pcig = value;
      }
    }

    public void Decode(
      DataFrame frame,
      Cursor cursor,
      DecoderContext context)
    {
      this.PCI = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
      if ((int) this.PCI > 3)
        context.AddRangeFaultWarning(egs4zmbhc.qCxpwS(59047), (object) this.PCI, egs4zmbhc.qCxpwS(54060), cursor.BitPosition - 16, cursor.BitPosition - 1);
      this.PCIG = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
      if ((int) this.PCIG <= (int) byte.MaxValue)
        return;
      context.AddRangeFaultWarning(egs4zmbhc.qCxpwS(29093), (object) this.PCIG, egs4zmbhc.qCxpwS(49054), cursor.BitPosition - 16, cursor.BitPosition - 1);
    }
  }
}
