using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;

using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.Pctel
{
  [Serializable]
  [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  public class IeBchTopNRspDataElement
  {
    private ushort elementLength;

    private ushort dataCollectionStatus;

    private ushort nofDataBlocksReturned;

    private IeDtiPilotScanL3DataArray optionalScanData;

    public ushort BCHTOPN_DATA_RSP_Element_Length
    {
      get
      {
        return this.elementLength;
      }
      internal set
      {
        this.elementLength = value;
      }
    }

    public ushort Data_collection_status
    {
      get
      {
        return this.dataCollectionStatus;
      }
      internal set
      {
        this.dataCollectionStatus = value;
      }
    }

    public ushort NofDataBlocksReturned
    {
      get
      {
        return this.nofDataBlocksReturned;
      }
      internal set
      {
        this.nofDataBlocksReturned = value;
      }
    }

    public IeDtiPilotScanL3DataArray OptionalscanData
    {
      get
      {
        return this.optionalScanData;
      }
      internal set
      {
        this.optionalScanData = value;
      }
    }

    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, ushort DataMode, PctelProtocolCodes ProtocolScanned)
    {
      this.BCHTOPN_DATA_RSP_Element_Length = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
      this.Data_collection_status = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
      this.NofDataBlocksReturned = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
      if (this.NofDataBlocksReturned > 512)
      {
        context.AddRangeFaultWarning("The PCTEL TopN scanner response should contain 512 data block or fewer. This should not be exceeded, as it would result in trucated messages and instability.", this.NofDataBlocksReturned, "NofDataBlocksReturned", cursor.BitPosition - 16, cursor.BitPosition - 1);
      }
      if ((DataMode & 64512) != 0)
        return;
      IeDtiPilotScanL3DataArray scanData = new IeDtiPilotScanL3DataArray();
      scanData.Decode(frame, cursor, context, this.NofDataBlocksReturned, DataMode, ProtocolScanned);
      this.OptionalscanData = scanData;
    }

    public IeBchTopNRspDataElement()
    {
    }
  }
}
