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
  public class IeBlindScanResultList
  {

    private IeAsn1DerLength m_ieLength;

    public IeAsn1DerLength IeLength
    {
      get { return m_ieLength; }
      internal set { m_ieLength = value; }
    }


    private ReadOnlyCollection<BlindScanResultBlocksElement> m_blindScanResultBlocks;

    public ReadOnlyCollection<BlindScanResultBlocksElement> BlindScanResultBlocks
    {
      get { if (this.m_blindScanResultBlocks==null) this.m_blindScanResultBlocks = new ReadOnlyCollection<BlindScanResultBlocksElement>(new List<BlindScanResultBlocksElement>()); return this.m_blindScanResultBlocks; }
      internal set { this.m_blindScanResultBlocks = value; }
    }

    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
    {
      IeAsn1DerLength I_len = new IeAsn1DerLength();
      I_len.Decode(frame, cursor, context);
      this.IeLength = I_len;

      cursor.PushBitLimit((int)this.IeLength.Value * 8);
      try
      {
        List<BlindScanResultBlocksElement> l_blindScanResultBlocks = new List<BlindScanResultBlocksElement>();

        while (cursor.BitsLeft > 0)
        {
          BlindScanResultBlocksElement e_blindScanResultBlocks = new BlindScanResultBlocksElement();
          e_blindScanResultBlocks.Decode(frame, cursor, context);
          l_blindScanResultBlocks.Add(e_blindScanResultBlocks);
        }

        this.BlindScanResultBlocks = new ReadOnlyCollection<BlindScanResultBlocksElement>(l_blindScanResultBlocks);
      }
      finally
      {
        cursor.PopBitLimit();
      }
    }
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable()]
    public class BlindScanResultBlocksElement
    {

      private IeAsn1DerTag m_tag;

      public IeAsn1DerTag Tag
      {
        get { return m_tag; }
        internal set { m_tag = value; }
      }


      private IeBlindScanResultBlock m_blindScanResultBlock;

      public IeBlindScanResultBlock BlindScanResultBlock
      {
        get { return m_blindScanResultBlock; }
        internal set { m_blindScanResultBlock = value; }
      }

      public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
      {
        {
          IeAsn1DerTag I_tag = new IeAsn1DerTag();
          I_tag.Decode(frame, cursor, context);
          this.Tag = I_tag;
        }
        {
          IeBlindScanResultBlock I_blindScanResultBlock = new IeBlindScanResultBlock();
          I_blindScanResultBlock.Decode(frame, cursor, context);
          this.BlindScanResultBlock = I_blindScanResultBlock;
        }
      }
    }
  }
}
