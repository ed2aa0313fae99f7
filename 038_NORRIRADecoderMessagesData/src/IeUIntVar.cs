namespace NORRIRA.Decoder.Messages.Data
{
using System;
using Framework;

[Serializable]
[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
public class IeUIntVar
   {
   private uint m_value;

   public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, DecoderContext context)
      {
      System.Collections.Generic.List<byte> lst = new System.Collections.Generic.List<byte>();
      bool flag = true;
      while (flag)
         {
         flag = NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1;
         lst.Add((byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 7));
         }

      this.Value = 0;
      for (int i = 0; i < lst.Count; i++)
         {
         this.Value += (uint)(lst[i] * System.Math.Pow(2.0, (double)((lst.Count - 1 - i) * 7)));
         }
      }

   public uint Value
      {
      get
         {
         return this.m_value;
         }

      internal set
         {
         this.m_value = value;
         }
      }
}
}
