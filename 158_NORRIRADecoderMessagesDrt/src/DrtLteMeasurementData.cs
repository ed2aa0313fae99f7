using System;
using System.CodeDom.Compiler;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.Drt
{
  [Serializable]
  [MessagePath("Mode Reports;DRT;LTE")]
  [ParentMessage((ushort) 528, typeof (DrtMessage))]
  [DisplayName("DRT LTE Pilot Scan Data")]
  [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  [Message(MessageIdentity.TypeDRTLTEMeasurementData)]
  public class DrtLteMeasurementData : DrtMessage
  {
    private ReadOnlyCollection<IeLteMeasurementDataRec> m_measurementDataRec;
    private ushort m_taskId;
    private ushort m_numberOfMeasurementDataRec;

    protected static Message IdentifyMessage(
      HierarchyManager manager,
      Cursor cursor,
      Frame data,
      MessageIdentificationContext context)
    {
      return DecodedMessage.InternalCreateMessage(manager, data, typeof (DrtLteMeasurementData));
    }

    protected static Message CreateMessage(
      MessageIdentity identity,
      Frame data)
    {
      return (Message) new DrtLteMeasurementData(identity, data);
    }

    protected DrtLteMeasurementData(MessageIdentity identity, Frame data)
      : base(identity, data)
    {
    }

    public ushort TaskId
    {
      get
      {
        return this.m_taskId;
      }
      internal set
      {
        this.m_taskId = value;
      }
    }

    public ushort numberOfMeasurementDataRec
    {
      get
      {
        return this.m_numberOfMeasurementDataRec;
      }
      internal set
      {
        this.m_numberOfMeasurementDataRec = value;
      }
    }

    public ReadOnlyCollection<IeLteMeasurementDataRec> MeasurementDataRec
    {
      get
      {
        if (this.m_measurementDataRec == null)
          this.m_measurementDataRec = new ReadOnlyCollection<IeLteMeasurementDataRec>((IList<IeLteMeasurementDataRec>) new List<IeLteMeasurementDataRec>());
        return this.m_measurementDataRec;
      }
      internal set
      {
        this.m_measurementDataRec = value;
      }
    }

    protected internal override void DecodeMessage(
      DataFrame frame,
      Cursor cursor,
      DecoderContext context)
    {
      base.DecodeMessage(frame, cursor, context);
      this.TaskId = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
      this.numberOfMeasurementDataRec = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
      int capacity = (int) this.numberOfMeasurementDataRec <= 65536 ? (int) this.numberOfMeasurementDataRec : 65536;
      List<IeLteMeasurementDataRec> measurementDataList = new List<IeLteMeasurementDataRec>(capacity);
      int index = 0;
      while (index < 65536)
      {
        if (index < (int) this.numberOfMeasurementDataRec)
        {
          IeLteMeasurementDataRec measurementDataRec = new IeLteMeasurementDataRec();
          measurementDataRec.Decode(frame, cursor, context, (byte) 0);
          measurementDataList.Add(measurementDataRec);
          ++index;
        }
        else
          break;
      }
      this.MeasurementDataRec = new ReadOnlyCollection<IeLteMeasurementDataRec>((IList<IeLteMeasurementDataRec>) measurementDataList);
    }
  }
}
