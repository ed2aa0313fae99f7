using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using System;
using System.CodeDom.Compiler;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Text;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
  [Serializable]
  [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  public class IeQualcommGeneralizedSearcher_FingerInfo
  {
    private ReadOnlyCollection<IeQualcommGeneralizedSearcher_FingerInfo.FingerInfoArrayElement> m_fingerInfoArray = (ReadOnlyCollection<IeQualcommGeneralizedSearcher_FingerInfo.FingerInfoArrayElement>) null;
    private byte pilotFilterGainFactorX128;
    private byte antennaConfig;
    private byte numFingers;

    public byte PilotFilterGainFactor_x128
    {
      get
      {
        return this.pilotFilterGainFactorX128;
      }
      internal set
      {
        this.pilotFilterGainFactorX128 = value;
      }
    }

    public byte AntennaConfig
    {
      get
      {
        return this.antennaConfig;
      }
      internal set
      {
        this.antennaConfig = value;
      }
    }

    public byte NumFingers
    {
      get
      {
        return this.numFingers;
      }
      internal set
      {
        this.numFingers = value;
      }
    }

    public ReadOnlyCollection<IeQualcommGeneralizedSearcher_FingerInfo.FingerInfoArrayElement> FingerInfoArray
    {
      get
      {
        if (this.m_fingerInfoArray == null)
          this.m_fingerInfoArray = new ReadOnlyCollection<IeQualcommGeneralizedSearcher_FingerInfo.FingerInfoArrayElement>((IList<IeQualcommGeneralizedSearcher_FingerInfo.FingerInfoArrayElement>) new List<IeQualcommGeneralizedSearcher_FingerInfo.FingerInfoArrayElement>());
        return this.m_fingerInfoArray;
      }
      internal set
      {
        this.m_fingerInfoArray = value;
      }
    }

    public void Decode(
      DataFrame frame,
      Cursor cursor,
      DecoderContext context)
    {
      this.PilotFilterGainFactor_x128 = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
      cursor.Move(8);
      this.AntennaConfig = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
      this.NumFingers = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
      if (this.NumFingers > (byte)12)
        context.AddRangeFaultWarning("NumFingers", (object) this.NumFingers, ", truncated to max value 12", cursor.BitPosition - 8, cursor.BitPosition - 1);
      byte num = this.NumFingers <= (byte)12 ? this.NumFingers : (byte)12;
      List<IeQualcommGeneralizedSearcher_FingerInfo.FingerInfoArrayElement> infoArrayElementList = new List<IeQualcommGeneralizedSearcher_FingerInfo.FingerInfoArrayElement>((int) num);
      for (int index = 0; index < (int) num && index < (int) this.NumFingers; ++index)
      {
        IeQualcommGeneralizedSearcher_FingerInfo.FingerInfoArrayElement infoArrayElement = new IeQualcommGeneralizedSearcher_FingerInfo.FingerInfoArrayElement();
        infoArrayElement.Decode(frame, cursor, context, this.PilotFilterGainFactor_x128);
        infoArrayElementList.Add(infoArrayElement);
      }
      this.FingerInfoArray = new ReadOnlyCollection<IeQualcommGeneralizedSearcher_FingerInfo.FingerInfoArrayElement>((IList<IeQualcommGeneralizedSearcher_FingerInfo.FingerInfoArrayElement>) infoArrayElementList);
    }

    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class FingerInfoArrayElement
    {
      private ushort pilotPN;
      private IeGeneralizedSearcher_FingerEnergy rssi;
      private IeGeneralizedSearcher_FingerEnergy rx0Rssi;
      private IeGeneralizedSearcher_FingerEnergy rx1Rssi;
      private uint absFingerPosition;
      private uint enabledChannelMask;
      private byte tdPowerLevel;
      private byte tdMode;
      private byte rx1Locked;
      private byte rx0Locked;
      private byte locked;
      private byte assigned;
      private byte referenceFinger;

      public ushort PilotPN
      {
        get
        {
          return this.pilotPN;
        }
        internal set
        {
          this.pilotPN = value;
        }
      }

      public IeGeneralizedSearcher_FingerEnergy Rssi
      {
        get
        {
          return this.rssi;
        }
        internal set
        {
          this.rssi = value;
        }
      }

      public IeGeneralizedSearcher_FingerEnergy Rx0_Rssi
      {
        get
        {
          return this.rx0Rssi;
        }
        internal set
        {
          this.rx0Rssi = value;
        }
      }

      public IeGeneralizedSearcher_FingerEnergy Rx1_Rssi
      {
        get
        {
          return this.rx1Rssi;
        }
        internal set
        {
          this.rx1Rssi = value;
        }
      }

      public uint AbsFingerPosition
      {
        get
        {
          return this.absFingerPosition;
        }
        internal set
        {
          this.absFingerPosition = value;
        }
      }

      public uint EnabledChannelMask
      {
        get
        {
          return this.enabledChannelMask;
        }
        internal set
        {
          this.enabledChannelMask = value;
        }
      }

      public byte TdPowerLevel
      {
        get
        {
          return this.tdPowerLevel;
        }
        internal set
        {
          this.tdPowerLevel = value;
        }
      }

      public byte TdMode
      {
        get
        {
          return this.tdMode;
        }
        internal set
        {
          this.tdMode = value;
        }
      }

      public byte RX1_Locked
      {
        get
        {
          return this.rx1Locked;
        }
        internal set
        {
          this.rx1Locked = value;
        }
      }

      public byte RX0_Locked
      {
        get
        {
          return this.rx0Locked;
        }
        internal set
        {
          this.rx0Locked = value;
        }
      }

      public byte Locked
      {
        get
        {
          return this.locked;
        }
        internal set
        {
          this.locked = value;
        }
      }

      public byte Assigned
      {
        get
        {
          return this.assigned;
        }
        internal set
        {
          this.assigned = value;
        }
      }

      public byte ReferenceFinger
      {
        get
        {
          return this.referenceFinger;
        }
        internal set
        {
          this.referenceFinger = value;
        }
      }

      public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, byte PilotFilterGainFactor_x128)
      {
        this.PilotPN = NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
        IeGeneralizedSearcher_FingerEnergy generalizedSearcherFingerEnergy1 = new IeGeneralizedSearcher_FingerEnergy();
        generalizedSearcherFingerEnergy1.Decode(frame, cursor, context, PilotFilterGainFactor_x128);
        this.Rssi = generalizedSearcherFingerEnergy1;
        IeGeneralizedSearcher_FingerEnergy generalizedSearcherFingerEnergy2 = new IeGeneralizedSearcher_FingerEnergy();
        generalizedSearcherFingerEnergy2.Decode(frame, cursor, context, PilotFilterGainFactor_x128);
        this.Rx0_Rssi = generalizedSearcherFingerEnergy2;
        IeGeneralizedSearcher_FingerEnergy generalizedSearcherFingerEnergy3 = new IeGeneralizedSearcher_FingerEnergy();
        generalizedSearcherFingerEnergy3.Decode(frame, cursor, context, PilotFilterGainFactor_x128);
        this.Rx1_Rssi = generalizedSearcherFingerEnergy3;
        this.AbsFingerPosition = NORRIRA.DataModel.DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
        if (this.AbsFingerPosition > 262144U)
          context.AddRangeFaultWarning("AbsFingerPosition", (object) this.AbsFingerPosition, (string) null, cursor.BitPosition - 32, cursor.BitPosition - 1);
        this.EnabledChannelMask = NORRIRA.DataModel.DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
        uint uint32 = (uint) NORRIRA.DataModel.DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 16);
        byte[] bytes = new byte[2];
        bytes[0] = (byte) (uint32 >> 8 & (uint) byte.MaxValue);
        bytes[1] = (byte) (uint32 & (uint) byte.MaxValue);
        Cursor<byte> ofByteArr = new Cursor<byte>(16, true);
        ofByteArr.Move(7);
        this.TdPowerLevel = (byte) NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(bytes, ofByteArr, 2);
        this.TdMode = (byte) NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(bytes, ofByteArr, 2);
        this.RX1_Locked = (byte) NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(bytes, ofByteArr, 1);
        this.RX0_Locked = (byte) NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(bytes, ofByteArr, 1);
        this.Locked = (byte) NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(bytes, ofByteArr, 1);
        this.Assigned = (byte) NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(bytes, ofByteArr, 1);
        this.ReferenceFinger = (byte) NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(bytes, ofByteArr, 1);
        cursor.Move(16);
      }
    }
  }
}
