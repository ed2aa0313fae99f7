namespace NORRIRA.Decoder.Messages.L3
{
   using System;
   using System.Collections.Generic;
   using System.Collections.ObjectModel;
   using NORRIRA.DataModel;
   using NORRIRA.Decoder.Messages.SharedUtility;
   using NORRIRA.Decoder.Framework;

   [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
   [Serializable]
   public class IeUL_LogicalChannelMappingList_r8
   {
      public byte rlc_LogicalChannelMappingIndicator { get; internal set; }
      private ReadOnlyCollection<IeUL_LogicalChannelMapping_r8> m__sequence_1;
      public ReadOnlyCollection<IeUL_LogicalChannelMapping_r8> _sequence_1
      {
         get
         {
            if (m__sequence_1 == null)
               m__sequence_1 = new ReadOnlyCollection<IeUL_LogicalChannelMapping_r8>(new List<IeUL_LogicalChannelMapping_r8>());
            return m__sequence_1;
         }
         internal set { m__sequence_1 = value; }
      }

      public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
      {
         rlc_LogicalChannelMappingIndicator = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
         List<IeUL_LogicalChannelMapping_r8> _sequence_1Out = new List<IeUL_LogicalChannelMapping_r8> ( 2 );
         
         for (int _sequence_1Index = 0; _sequence_1Index < 2; _sequence_1Index++)
         {
            IeUL_LogicalChannelMapping_r8 _sequence_1Out_lstVal = new IeUL_LogicalChannelMapping_r8();
            _sequence_1Out_lstVal.Decode(frame, cursor, context);
            _sequence_1Out.Add(_sequence_1Out_lstVal);
         }
         _sequence_1 = new ReadOnlyCollection<IeUL_LogicalChannelMapping_r8>(_sequence_1Out);
      }
   }
}
