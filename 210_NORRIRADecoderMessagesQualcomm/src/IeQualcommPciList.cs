using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.CodeDom.Compiler;
using System.Linq;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
   [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
   [Serializable()]
   public class IeQualcommPciList
   {
      public ushort EARFCN
      {
         get
         {
            return m_EARFCN;
         }
         internal set
         {
            m_EARFCN = value;
         }
      }

      public ushort PCI_LIST_LENGTH
      {
         get
         {
            return m_PCI_LIST_LENGTH;
         }
         internal set
         {
            m_PCI_LIST_LENGTH = value;
         }
      }

      public ReadOnlyCollection<ushort> pciList
      {
         get
         {
            if (m_pciList == null)
               m_pciList = new ReadOnlyCollection<ushort>(new List<ushort>());
            return m_pciList;
         }
         internal set
         {
            m_pciList = value;
         }
      }

      public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
      {
         EARFCN = frame.Data.ToUInt16LittleEndian(cursor);
         PCI_LIST_LENGTH = frame.Data.ToUInt16LittleEndian(cursor);

         List<ushort> _pciList = new List<ushort>(Math.Min(0x10000, PCI_LIST_LENGTH));
         for (int i = 0; i < 0x10000 && i < PCI_LIST_LENGTH; i++)
         {
            _pciList.Add(frame.Data.ToUInt16LittleEndian(cursor));
         }
         pciList = new ReadOnlyCollection<ushort>(_pciList);
      }

      private ReadOnlyCollection<ushort> m_pciList;
      private ushort m_EARFCN;
      private ushort m_PCI_LIST_LENGTH;
   }
}
