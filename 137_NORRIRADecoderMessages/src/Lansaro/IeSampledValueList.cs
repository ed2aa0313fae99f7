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
  public class IeSampledValueList
  {

    private IeAsn1DerLength m_ieLength;

    public IeAsn1DerLength IeLength
    {
      get { return m_ieLength; }
      internal set { m_ieLength = value; }
    }


    private ReadOnlyCollection<SampledValuesElement> m_sampledValues;

    public ReadOnlyCollection<SampledValuesElement> SampledValues
    {
      get { if (this.m_sampledValues==null) this.m_sampledValues = new ReadOnlyCollection<SampledValuesElement>(new List<SampledValuesElement>()); return this.m_sampledValues; }
      internal set { this.m_sampledValues = value; }
    }

    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
    {

      IeAsn1DerLength I_len = new IeAsn1DerLength();
      I_len.Decode(frame, cursor, context);
      this.IeLength = I_len;

      cursor.PushBitLimit((int)this.IeLength.Value * 8);
      try
      {
        List<SampledValuesElement> l_sampledValues = new List<SampledValuesElement>();

        while (cursor.BitsLeft > 0)
        {
          SampledValuesElement e_sampledValues = new SampledValuesElement();
          e_sampledValues.Decode(frame, cursor, context);
          l_sampledValues.Add(e_sampledValues);
        }

        this.SampledValues = new ReadOnlyCollection<SampledValuesElement>(l_sampledValues);
      }
      finally
      {
        cursor.PopBitLimit();
      }
    }
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable()]
    public class SampledValuesElement
    {

      private IeAsn1DerTag m_tag;

      public IeAsn1DerTag Tag
      {
        get { return m_tag; }
        internal set { m_tag = value; }
      }


      private IeSampledValue m_sampledValue;

      public IeSampledValue SampledValue
      {
        get { return m_sampledValue; }
        internal set { m_sampledValue = value; }
      }

      public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
      {
        {
          IeAsn1DerTag I_tag = new IeAsn1DerTag();
          I_tag.Decode(frame, cursor, context);
          this.Tag = I_tag;
        }
        {
          IeSampledValue I_sampledValue = new IeSampledValue();
          I_sampledValue.Decode(frame, cursor, context);
          this.SampledValue = I_sampledValue;
        }
      }
    }
  }
}
