using System;
using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
   [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
   [Serializable()]
   public class IeQualcommStatusSnapshotContents
   {
      public uint ESN
      {
         get
         {
            return m_ESN;
         }
         internal set
         {
            m_ESN = value;
         }
      }

      public uint IMSI_S1
      {
         get
         {
            return m_IMSI_S1;
         }
         internal set
         {
            m_IMSI_S1 = value;
         }
      }

      public ushort IMSI_S2
      {
         get
         {
            return m_IMSI_S2;
         }
         internal set
         {
            m_IMSI_S2 = value;
         }
      }

      public ulong IMSI_S
      {
         get
         {
            return m_IMSI_S;
         }
         internal set
         {
            m_IMSI_S = value;
         }
      }

      public byte IMSI_11_12
      {
         get
         {
            return m_IMSI_11_12;
         }
         internal set
         {
            m_IMSI_11_12 = value;
         }
      }

      public ushort GALSAREN
      {
         get
         {
            return m_GALSAREN;
         }
         internal set
         {
            m_GALSAREN = value;
         }
      }

      public byte IMSI_ADDR
      {
         get
         {
            return m_IMSI_ADDR;
         }
         internal set
         {
            m_IMSI_ADDR = value;
         }
      }

      public ushort SID
      {
         get
         {
            return m_SID;
         }
         internal set
         {
            m_SID = value;
         }
      }

      public ushort NID
      {
         get
         {
            return m_NID;
         }
         internal set
         {
            m_NID = value;
         }
      }

      public byte P_REV
      {
         get
         {
            return m_P_REV;
         }
         internal set
         {
            m_P_REV = value;
         }
      }

      public byte P_REV_IN_USE
      {
         get
         {
            return m_P_REV_IN_USE;
         }
         internal set
         {
            m_P_REV_IN_USE = value;
         }
      }

      public byte MOB_P_REV
      {
         get
         {
            return m_MOB_P_REV;
         }
         internal set
         {
            m_MOB_P_REV = value;
         }
      }

      public byte BAND_CLASS
      {
         get
         {
            return m_BAND_CLASS;
         }
         internal set
         {
            m_BAND_CLASS = value;
         }
      }

      public ushort FREQUENCY
      {
         get
         {
            return m_FREQUENCY;
         }
         internal set
         {
            m_FREQUENCY = value;
         }
      }

      public byte OPERATION_MODE
      {
         get
         {
            return m_OPERATION_MODE;
         }
         internal set
         {
            m_OPERATION_MODE = value;
         }
      }

      public byte STATE
      {
         get
         {
            return m_STATE;
         }
         internal set
         {
            m_STATE = value;
         }
      }

      public byte SUB_STATE
      {
         get
         {
            return m_SUB_STATE;
         }
         internal set
         {
            m_SUB_STATE = value;
         }
      }

      public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
      {
         ESN = frame.Data.ToUInt32LittleEndian(cursor);
         IMSI_S1 = frame.Data.ToUInt32LittleEndian(cursor);
         IMSI_S2 = frame.Data.ToUInt16LittleEndian(cursor);
         IMSI_S = frame.Data.ToUInt64LittleEndian(cursor);
         IMSI_11_12 = frame.Data.ToByteLittleEndian(cursor);
         GALSAREN = frame.Data.ToUInt16LittleEndian(cursor);
         IMSI_ADDR = frame.Data.ToByteLittleEndian(cursor);
         SID = frame.Data.ToUInt16LittleEndian(cursor);
         NID = frame.Data.ToUInt16LittleEndian(cursor);
         P_REV = frame.Data.ToByteLittleEndian(cursor);
         P_REV_IN_USE = frame.Data.ToByteLittleEndian(cursor);
         MOB_P_REV = frame.Data.ToByteLittleEndian(cursor);
         BAND_CLASS = frame.Data.ToByteLittleEndian(cursor);
         FREQUENCY = frame.Data.ToUInt16LittleEndian(cursor);
         OPERATION_MODE = frame.Data.ToByteLittleEndian(cursor);
         STATE = frame.Data.ToByteLittleEndian(cursor);
         SUB_STATE = frame.Data.ToByteLittleEndian(cursor);
      }

      private uint m_ESN;
      private uint m_IMSI_S1;
      private ushort m_IMSI_S2;
      private ulong m_IMSI_S;
      private byte m_IMSI_11_12;
      private ushort m_GALSAREN;
      private byte m_IMSI_ADDR;
      private ushort m_SID;
      private ushort m_NID;
      private byte m_P_REV;
      private byte m_P_REV_IN_USE;
      private byte m_MOB_P_REV;
      private byte m_BAND_CLASS;
      private ushort m_FREQUENCY;
      private byte m_OPERATION_MODE;
      private byte m_STATE;
      private byte m_SUB_STATE;
   }
}
