using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.HiSilicon
{
   #region IeTdsMacRadioBearerInformationStru
   [Serializable]
   [GeneratedCodeAttribute("EMPSL","2.0 (C#.NET)")]
   public class IeTdsMacRadioBearerInformationStru
   {
      byte m_rbIdentity;
      ///<summary>
      ///rbIdentity
      ///</summary>
      public byte rbIdentity
      {
         get
         {
            return m_rbIdentity;
         }
         internal set
         {
            m_rbIdentity = value;
         }
      }
      byte m_rbMuxNum;
      ///<summary>
      ///rbMuxNum
      ///</summary>
      public byte rbMuxNum
      {
         get
         {
            return m_rbMuxNum;
         }
         internal set
         {
            m_rbMuxNum = value;
         }
      }
      private ReadOnlyCollection<byte> m_resv;
      ///<summary>
      ///resv
      ///</summary>
      public ReadOnlyCollection<byte> Resv
      {
         get
         {
            if (m_resv == null)
               m_resv = new ReadOnlyCollection<byte>(new List<byte>());
            return m_resv;
         }
         internal set
         {
            m_resv = value;
         }
      }
      private ReadOnlyCollection<IeTdsMacRadioBearerMappingInformationStru> m_tdsMacRadioBearerMappingInformationStru;
      ///<summary>
      ///tdsMacRadioBearerMappingInformationStru
      ///</summary>
      public ReadOnlyCollection<IeTdsMacRadioBearerMappingInformationStru> TdsMacRadioBearerMappingInformationStru
      {
         get
         {
            if (m_tdsMacRadioBearerMappingInformationStru == null)
               m_tdsMacRadioBearerMappingInformationStru = new ReadOnlyCollection<IeTdsMacRadioBearerMappingInformationStru>(new List<IeTdsMacRadioBearerMappingInformationStru>());
            return m_tdsMacRadioBearerMappingInformationStru;
         }
         internal set
         {
            m_tdsMacRadioBearerMappingInformationStru = value;
         }
      }

      public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
      {
         rbIdentity = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
         rbMuxNum = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
         var list = new List<byte>(2);
         for (var i = 0; i < 2; i++)
         {
            list.Add(DataBitConverter.ToByteLittleEndian(frame.Data, cursor));
         }
         Resv = new ReadOnlyCollection<byte>(list);
         var list1 = new List<IeTdsMacRadioBearerMappingInformationStru>(4);
         for (var i = 0; i < 4; i++)
         {
            var item = new IeTdsMacRadioBearerMappingInformationStru();
            item.Decode(frame, cursor, context);
            list1.Add(item);
         }
         TdsMacRadioBearerMappingInformationStru = new ReadOnlyCollection<IeTdsMacRadioBearerMappingInformationStru>(list1);
      }
   }
   #endregion
}
