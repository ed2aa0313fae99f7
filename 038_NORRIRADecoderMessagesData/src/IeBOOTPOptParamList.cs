namespace NORRIRA.Decoder.Messages.Data
{
using System;
using Framework;

[Serializable]
[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
public class IeBOOTPOptParamList
   {
   private System.Collections.ObjectModel.ReadOnlyCollection<byte> m_paramRecLst;

   private byte m_length;

   public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, DecoderContext context)
      {
      this.Length = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
      System.Collections.Generic.List<byte> lst = new System.Collections.Generic.List<byte>((int)(this.Length > 256L ? 256 : this.Length));
      for (int i = 0; i < 256 && i < this.Length; i++)
         {
         lst.Add(NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor));
         }

      this.ParamRecLst = new System.Collections.ObjectModel.ReadOnlyCollection<byte>(lst);
      }

   public byte Length
      {
      get
         {
         return this.m_length;
         }

      internal set
         { this.m_length = value; }
      }

   public System.Collections.ObjectModel.ReadOnlyCollection<byte> ParamRecLst
      {
      get
         {
         return (this.m_paramRecLst == null) ? (this.m_paramRecLst = new System.Collections.ObjectModel.ReadOnlyCollection<byte>(new System.Collections.Generic.List<byte>())) : this.m_paramRecLst;
         }

      internal set
         {
         this.m_paramRecLst = value;
         }
      }
}
}
