using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
   [Serializable()]
   [GeneratedCode("EMPSL","2.0 (C#.NET)")]
   public class IeNewPowerCtrlSamples 
   {
      private ReadOnlyCollection<Sample_ArrayElement> m_sample_Array;
      private byte m_numSample;
      public byte NumSample
      {
         get { return m_numSample; }
         internal set { m_numSample = value; }
      }
      public ReadOnlyCollection<Sample_ArrayElement> Sample_Array
      {
      get
      {
         if (m_sample_Array == null)
         {
            m_sample_Array = new ReadOnlyCollection<Sample_ArrayElement>(new List<Sample_ArrayElement>());
         }                
         return m_sample_Array;
      }
      internal set { m_sample_Array = value; }
      }
      public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
      {
         NumSample = DataBitConverter.ToByteBigEndian(frame.Data,cursor);
         if(NumSample > 50)
         {
            context.AddRangeFaultWarning("INVALID VALUE FOR NumSample",NumSample,", VALID VALUE: UP TO 50",cursor.BitPosition-8,cursor.BitPosition-1);
         }
         List<Sample_ArrayElement> __Sample_Array = new List<Sample_ArrayElement>(NumSample > 50 ? 50 : NumSample);

         for(int i = 0; (i < NumSample) && (i < 50); i++)
         {
            if (cursor.BitsLeft < 19 * 8) break;
            Sample_ArrayElement Sample_Array = new Sample_ArrayElement();
            Sample_Array.Decode(frame,cursor,context);
            __Sample_Array.Add(Sample_Array);
         }
         Sample_Array = new ReadOnlyCollection<Sample_ArrayElement>(__Sample_Array);
      }
      [Serializable()]
      [GeneratedCode("EMPSL","2.0 (C#.NET)")]
      public class Sample_ArrayElement 
      {
         private ReadOnlyCollection<byte> m_dlTpcHist;
         private ReadOnlyCollection<byte> m_ulTpcHist;
         private UInt16 m_reserved1;
         private UInt16 m_reserved2;
         private UInt16 m_reserved3;
         private UInt32 m_reserved4;
         private UInt16 m_reserved5;
         private byte m_slotFmt;
         private UInt16 m_txGainAdj;
         public UInt16 Reserved1
         {
            get { return m_reserved1; }
            internal set { m_reserved1 = value; }
         }
         public UInt16 Reserved2
         {
            get { return m_reserved2; }
            internal set { m_reserved2 = value; }
         }
         public UInt16 Reserved3
         {
            get { return m_reserved3; }
            internal set { m_reserved3 = value; }
         }
         public UInt32 Reserved4
         {
            get { return m_reserved4; }
            internal set { m_reserved4 = value; }
         }
         public UInt16 Reserved5
         {
            get { return m_reserved5; }
            internal set { m_reserved5 = value; }
         }
         public byte SlotFmt
         {
            get { return m_slotFmt; }
            internal set { m_slotFmt = value; }
         }
         public ReadOnlyCollection<byte> DlTpcHist
         {
         get
         {
            if (m_dlTpcHist == null)
            {
               m_dlTpcHist = new ReadOnlyCollection<byte>(new List<byte>());
            }                
            return m_dlTpcHist;
         }
         internal set { m_dlTpcHist = value; }
         }
         public UInt16 TxGainAdj
         {
            get { return m_txGainAdj; }
            internal set { m_txGainAdj = value; }
         }
         public ReadOnlyCollection<byte> UlTpcHist
         {
         get
         {
            if (m_ulTpcHist == null)
            {
               m_ulTpcHist = new ReadOnlyCollection<byte>(new List<byte>());
            }                
            return m_ulTpcHist;
         }
         internal set { m_ulTpcHist = value; }
         }
         public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
         {
            Reserved1 = DataBitConverter.ToUInt16LittleEndian(frame.Data,cursor);
            Reserved2 = DataBitConverter.ToUInt16LittleEndian(frame.Data,cursor);
            Reserved3 = DataBitConverter.ToUInt16LittleEndian(frame.Data,cursor);
            Reserved4 = DataBitConverter.ToUInt32LittleEndian(frame.Data,cursor);
            Reserved5 = DataBitConverter.ToUInt16LittleEndian(frame.Data,cursor);
            SlotFmt = DataBitConverter.ToByteBigEndian(frame.Data,cursor);
            List<byte> __DlTpcHist = new List<byte>(16);
            for(int i0 = 0; (i0 < 16) && (true); i0++)
            {
               __DlTpcHist.Add((byte)DataBitConverter.ToUInt32BigEndian(frame.Data,cursor,1));
            }
            DlTpcHist = new ReadOnlyCollection<byte>(__DlTpcHist);
            TxGainAdj = DataBitConverter.ToUInt16LittleEndian(frame.Data,cursor);
            if(TxGainAdj > 511)
            {
               context.AddRangeFaultWarning("INVALID VALUE FOR TxGainAdj",TxGainAdj,", VALID VALUE: UP TO 511",cursor.BitPosition-16,cursor.BitPosition-1);
            }
            List<byte> __UlTpcHist = new List<byte>(16);
            for(int i0 = 0; (i0 < 16) && (true); i0++)
            {
               __UlTpcHist.Add((byte)DataBitConverter.ToUInt32BigEndian(frame.Data,cursor,1));
            }
            UlTpcHist = new ReadOnlyCollection<byte>(__UlTpcHist);
         }
      }
   }
}
