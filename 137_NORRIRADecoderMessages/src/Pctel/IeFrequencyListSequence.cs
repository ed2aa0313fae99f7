using System;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;


namespace NORRIRA.Decoder.Messages.Pctel
{
  [System.Serializable()]
  [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  public class IeFrequencyListSequence
  {
    private System.Collections.ObjectModel.ReadOnlyCollection<IeFrequencyListSequence.FrequencysElement> m_frequencys;
    private IeAsn1DerLength m_ieLength;
    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
    {
      IeAsn1DerLength tempLength = new IeAsn1DerLength();
      tempLength.Decode(frame, cursor, context);
      IeLength = tempLength;
      cursor.PushBitLimit((int)IeLength.Value * 8);
      try
      {
        System.Collections.Generic.List<IeFrequencyListSequence.FrequencysElement> arrayList = new System.Collections.Generic.List<IeFrequencyListSequence.FrequencysElement>();
        while (cursor.BitsLeft > 0)
        {
          IeFrequencyListSequence.FrequencysElement listElement = new IeFrequencyListSequence.FrequencysElement();
          listElement.Decode(frame, cursor, context);
          arrayList.Add(listElement);
        }
        Frequencys = new System.Collections.ObjectModel.ReadOnlyCollection<IeFrequencyListSequence.FrequencysElement>(arrayList);
      }
      finally
      {
        cursor.PopBitLimit();
      }
    }

    //
    // constructors
    //
    public IeFrequencyListSequence()
    {
    }

    //
    // accessor methods
    //
    public IeAsn1DerLength IeLength
    {
      get {
        return m_ieLength;
      }
      
      internal set{
        m_ieLength = value;
      }
      
    }

    public System.Collections.ObjectModel.ReadOnlyCollection<IeFrequencyListSequence.FrequencysElement> Frequencys
    {
      get {
        if(m_frequencys == null) {
          m_frequencys = new System.Collections.ObjectModel.ReadOnlyCollection<IeFrequencyListSequence.FrequencysElement>(new System.Collections.Generic.List<IeFrequencyListSequence.FrequencysElement>());
        }
        return m_frequencys;
      }
      
      internal set{
        m_frequencys = value;
      }
      
    }



    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class FrequencysElement
    {
      private IeAsn1DerTag m_tag;
      private IeChannel m_frequency;
      public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
      {
        {
          IeAsn1DerTag tempTag = new IeAsn1DerTag();
          tempTag.Decode(frame, cursor, context);
          Tag = tempTag;
        }
        {
          IeChannel tempFrequency = new IeChannel();
          tempFrequency.Decode(frame, cursor, context);
          Frequency = tempFrequency;
        }
      }

      //
      // accessor methods
      //
      public IeAsn1DerTag Tag
      {
        get {
          return m_tag;
        }
        
        internal set{
          m_tag = value;
        }
        
      }

      public IeChannel Frequency
      {
        get {
          return m_frequency;
        }
        
        internal set{
          m_frequency = value;
        }
        
      }

    }//End of class

  }//End of type IeFrequencyListSequence

}//End of namespace
