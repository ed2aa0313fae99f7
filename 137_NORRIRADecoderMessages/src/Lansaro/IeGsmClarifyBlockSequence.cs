using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace NORRIRA.Decoder.Messages.Pctel
{
 [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
 [Serializable]
  public class IeGsmClarifyBlockSequence
  {

    private IeAsn1DerLength m_ieLength;

    public IeAsn1DerLength IeLength
    {
      get { return m_ieLength; }
      internal set { m_ieLength = value; }
    }


    private ReadOnlyCollection<BlocksElement> m_blocks;

    public ReadOnlyCollection<BlocksElement> Blocks
    {
      get { if (this.m_blocks==null) this.m_blocks = new ReadOnlyCollection<BlocksElement>(new List<BlocksElement>()); return this.m_blocks; }
      internal set { this.m_blocks = value; }
    }

    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
    {
      IeAsn1DerLength I_len = new IeAsn1DerLength();
      I_len.Decode(frame, cursor, context);
      this.IeLength = I_len;

      cursor.PushBitLimit((int)this.IeLength.Value * 8);
      try
      {
        List<BlocksElement> l_blocks = new List<BlocksElement>();

        while (cursor.BitsLeft > 0)
        {
          BlocksElement e_blocks = new BlocksElement();
          e_blocks.Decode(frame, cursor, context);
          l_blocks.Add(e_blocks);
        }

        this.Blocks = new ReadOnlyCollection<BlocksElement>(l_blocks);
      }
      finally
      {
        cursor.PopBitLimit();
      }
    }
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable()]
    public class BlocksElement
    {

      private IeAsn1DerTag m_tag;

      public IeAsn1DerTag Tag
      {
        get { return m_tag; }
        internal set { m_tag = value; }
      }


      private IeGsmClarifyChannelDataBlock m_block;

      public IeGsmClarifyChannelDataBlock Block
      {
        get { return m_block; }
        internal set { m_block = value; }
      }

      public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
      {
        {
          IeAsn1DerTag I_tag = new IeAsn1DerTag();
          I_tag.Decode(frame, cursor, context);
          this.Tag = I_tag;
        }
        {
          IeGsmClarifyChannelDataBlock I_block = new IeGsmClarifyChannelDataBlock();
          I_block.Decode(frame, cursor, context);
          this.Block = I_block;
        }
      }
    }
  }
}
