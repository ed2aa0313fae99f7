namespace NORRIRA.Decoder.Messages.Internal
{
  using System;
  using System.CodeDom.Compiler;

  using NORRIRA.DataModel;
  using NORRIRA.Decoder.Framework;

  [Serializable]
  [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  public class IeSeqErrorData
  {
    private ushort previousRecValue;

    private ushort currentRecValue;

    private ushort noOfSlaveErrIndValue;

    private byte slaveMasterValue;

    private byte lastErrIndValueValue;

    public ushort previousRec {
      get {
        return previousRecValue;
      }
      internal set {
        previousRecValue = value;
      }
    }

    public ushort currentRec {
      get {
        return currentRecValue;
      }
      internal set {
        currentRecValue = value;
      }
    }

    public ushort noOfSlaveErrInd {
      get {
        return noOfSlaveErrIndValue;
      }
      internal set {
        noOfSlaveErrIndValue = value;
      }
    }

    public byte slaveMaster {
      get {
        return slaveMasterValue;
      }
      internal set {
        slaveMasterValue = value;
      }
    }

    public byte lastErrIndValue {
      get {
        return lastErrIndValueValue;
      }
      internal set {
        lastErrIndValueValue = value;
      }
    }

    public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
    {
      previousRec = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
      currentRec = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
      noOfSlaveErrInd = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
      slaveMaster = ((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1)));
      lastErrIndValue = ((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 7)));
    }
  }
}
