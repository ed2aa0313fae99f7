#pragma warning disable 0683, 1591

using System;
using System.CodeDom.Compiler;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.Pctel
{
   [Serializable]
   [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
   public class IeDataSequenceInfo
   {
      IeAsn1DerLength      ieLength;
      DataSequenceInfoValue value;

      public IeAsn1DerLength IeLength
      {
         get { return ieLength; }
         internal set { this.ieLength = value; }
      }

      public DataSequenceInfoValue Value
      {
         get { return this.value; }
         internal set { this.value = value; }
      }

      public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
      {
         // Decode (or skip) the total message length
         IeAsn1DerLength length = new IeAsn1DerLength();
         length.Decode(frame, cursor, context);
         this.IeLength = length;

         // Decode the value
         int messageType = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8);
         this.Value = (DataSequenceInfoValue)messageType;
      }
   }
}
