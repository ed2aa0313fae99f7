namespace NORRIRA.Decoder.Messages.Data
{
using System;
using Framework;

[Serializable]
[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
public class IeBOOTPOptPF
   {
   private System.Collections.ObjectModel.ReadOnlyCollection<IeBOOTPOptPF.PolicyFilterElement> m_policyFilter;

   private byte m_length;

   public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, DecoderContext context)
      {
      this.Length = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
      System.Collections.Generic.List<IeBOOTPOptPF.PolicyFilterElement> lst = new System.Collections.Generic.List<IeBOOTPOptPF.PolicyFilterElement>((int)(this.Length / 8 > 32 ? 32 : this.Length / 8));
      for (byte i = 0; i < 32 && i < this.Length / 8; i++)
         {
         NORRIRA.Decoder.Messages.Data.IeBOOTPOptPF.PolicyFilterElement entry = new IeBOOTPOptPF.PolicyFilterElement();
         entry.Decode(frame, cursor, context);
         lst.Add(entry);
         }

      this.PolicyFilter = new System.Collections.ObjectModel.ReadOnlyCollection<IeBOOTPOptPF.PolicyFilterElement>(lst);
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

   public System.Collections.ObjectModel.ReadOnlyCollection<IeBOOTPOptPF.PolicyFilterElement> PolicyFilter
      {
      get
         {
         return (this.m_policyFilter == null) ? (this.m_policyFilter = new System.Collections.ObjectModel.ReadOnlyCollection<IeBOOTPOptPF.PolicyFilterElement>(new System.Collections.Generic.List<IeBOOTPOptPF.PolicyFilterElement>())) : this.m_policyFilter;
         }

      internal set
         {
         this.m_policyFilter = value;
         }
      }

   [Serializable]
   [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
   public class PolicyFilterElement
      {
      private byte m_addr_B1;

      private byte m_addr_B2;

      private byte m_addr_B3;

      private byte m_addr_B4;

      private byte m_mask_B1;

      private byte m_mask_B2;

      private byte m_mask_B3;

      private byte m_mask_B4;

      public PolicyFilterElement()
         {
         }

      public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, DecoderContext context)
         {
         this.Addr_B1 = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
         this.Addr_B2 = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
         this.Addr_B3 = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
         this.Addr_B4 = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
         this.Mask_B1 = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
         this.Mask_B2 = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
         this.Mask_B3 = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
         this.Mask_B4 = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
         }

      public byte Addr_B1
         {
         get
            {
            return this.m_addr_B1;
            }

         internal set
            {
            this.m_addr_B1 = value;
            }
         }

      public byte Addr_B2
         {
         get
            {
            return (this.m_addr_B2);
            }

         internal set
            { this.m_addr_B2 = value; }
         }

      public byte Addr_B3
         {
         get
            {
            return this.m_addr_B3;
            }

         internal set
            {
            this.m_addr_B3 = value;
            }
         }

      public byte Addr_B4
         {
         get
            {
            return this.m_addr_B4;
            }

         internal set
            {
            this.m_addr_B4 = value;
            }
         }

      public byte Mask_B1
         {
         get
            {
            return this.m_mask_B1;
            }

         internal set
            {
            this.m_mask_B1 = value;
            }
         }

      public byte Mask_B2
         {
         get
            {
            return this.m_mask_B2;
            }

         internal set
            {
            this.m_mask_B2 = value;
            }
         }

      public byte Mask_B3
         {
         get
            {
            return this.m_mask_B3;
            }

         internal set
            { this.m_mask_B3 = value; }
         }

      public byte Mask_B4
         {
         get
            {
            return this.m_mask_B4;
            }

         internal set
            { this.m_mask_B4 = value; }
         }
      }
}
}
