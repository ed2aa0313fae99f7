using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
   [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
   [System.Serializable()]
   public class IeBLER_TARGET
   {
      public sbyte BlerValue
      {
         get
         {
            return m_BlerValue;
         }
         internal set
         {
            m_BlerValue = value;
         }
      }

      public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
      {
         BlerValue = frame.Data.ToSByteBigEndian(cursor);
      }

      private sbyte m_BlerValue;
   }
}
