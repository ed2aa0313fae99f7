using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.HiSilicon
{
   #region IeT_PdcpInfo
   [Serializable]
   [GeneratedCodeAttribute("EMPSL","2.0 (C#.NET)")]
   public class IeT_PdcpInfo
   {
      byte m_losslessSrnsRelocSupport;
      ///<summary>
      ///losslessSrnsRelocSupport
      ///</summary>
      public byte losslessSrnsRelocSupport
      {
         get
         {
            return m_losslessSrnsRelocSupport;
         }
         internal set
         {
            m_losslessSrnsRelocSupport = value;
         }
      }
      byte m_pdcpPduHeader;
      ///<summary>
      ///pdcpPduHeader
      ///</summary>
      public byte pdcpPduHeader
      {
         get
         {
            return m_pdcpPduHeader;
         }
         internal set
         {
            m_pdcpPduHeader = value;
         }
      }
      byte m_compressNum;
      ///<summary>
      ///compressNum
      ///</summary>
      public byte compressNum
      {
         get
         {
            return m_compressNum;
         }
         internal set
         {
            m_compressNum = value;
         }
      }
      private ReadOnlyCollection<IeT_HeaderCompressionInfo> m_t_HeaderCompressionInfo;
      ///<summary>
      ///t_HeaderCompressionInfo
      ///</summary>
      public ReadOnlyCollection<IeT_HeaderCompressionInfo> T_HeaderCompressionInfo
      {
         get
         {
            if (m_t_HeaderCompressionInfo == null)
               m_t_HeaderCompressionInfo = new ReadOnlyCollection<IeT_HeaderCompressionInfo>(new List<IeT_HeaderCompressionInfo>());
            return m_t_HeaderCompressionInfo;
         }
         internal set
         {
            m_t_HeaderCompressionInfo = value;
         }
      }

      public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
      {
         losslessSrnsRelocSupport = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
         pdcpPduHeader = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
         compressNum = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
         var list = new List<IeT_HeaderCompressionInfo>(compressNum > 256 ? 256 : compressNum);
         for (var i = 0; i < 256 && i < compressNum; i++)
         {
            var item = new IeT_HeaderCompressionInfo();
            item.Decode(frame, cursor, context);
            list.Add(item);
         }
         T_HeaderCompressionInfo = new ReadOnlyCollection<IeT_HeaderCompressionInfo>(list);
      }
   }
   #endregion
}
