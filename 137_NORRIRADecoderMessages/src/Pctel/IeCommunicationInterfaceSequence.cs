namespace NORRIRA.Decoder.Messages.Pctel
{
  using System;
  using System.Text;
  using System.CodeDom.Compiler;
  using System.Collections.Generic;
  using System.Collections.ObjectModel;
  using System.Xml.Serialization;
  using NORRIRA.Decoder.Framework;
  using NORRIRA.DataModel;

  [Serializable]
  [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  public class IeCommunicationInterfaceSequence
  {
    // members
    private ReadOnlyCollection<CommunicationInterfacesElement> m_communicationInterfaces;
    private IeAsn1DerLength                                    m_ieLength;

    // properties
    public IeAsn1DerLength IeLength
    {
      get {return m_ieLength;}
      internal set {m_ieLength = value;}
    }

    public ReadOnlyCollection<CommunicationInterfacesElement> CommunicationInterfaces
    {
      get
        {
          if(m_communicationInterfaces == null)
          {
            m_communicationInterfaces = new ReadOnlyCollection<CommunicationInterfacesElement>(new List<CommunicationInterfacesElement>());
          }
          return m_communicationInterfaces;
        }
      internal set {m_communicationInterfaces = value;}
    }

    /// <summary>
    /// Takes raw data from a DataFrame, inserts it into our members and allows us to
    /// make property-based getter calls on the raw data to retrieve structured data
    /// from it.
    /// </summary>
    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
    {
      // decode the IE partial length
      IeAsn1DerLength ie_length_iD_ = new IeAsn1DerLength();
      ie_length_iD_.Decode(frame, cursor, context);
      IeLength = ie_length_iD_;

      //
      // use IeLength.Value to control additional processing on remaining
      // IE content (not per ASN.1)
      //
      cursor.PushBitLimit((int)IeLength.Value * 8);
      try
      {
          List<CommunicationInterfacesElement> communicationInterfaces_ = new List<CommunicationInterfacesElement>();
          while(cursor.BitsLeft > 0)
          {
            CommunicationInterfacesElement communicationInterfaces_Repeat = new CommunicationInterfacesElement();
            communicationInterfaces_Repeat.Decode(frame, cursor, context);
            communicationInterfaces_.Add(communicationInterfaces_Repeat);
          }
          CommunicationInterfaces = new ReadOnlyCollection<CommunicationInterfacesElement>(communicationInterfaces_);
      }
       finally {cursor.PopBitLimit(); }
    }

    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class CommunicationInterfacesElement
    {
      // members
      private IeAsn1DerTag       m_tag;
      private IeCommunicationInterface m_communicationInterface;

      // properties
      public IeAsn1DerTag Tag
      {
        get {return m_tag;}
        internal set {m_tag = value;}
      }

      public IeCommunicationInterface CommunicationInterface
      {
        get {return m_communicationInterface;}
        internal set {m_communicationInterface = value;}
      }

      public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
      {
        // decode tag
        IeAsn1DerTag tag_iD_ = new IeAsn1DerTag();
        tag_iD_.Decode(frame, cursor, context);
        Tag = tag_iD_;

        // decode CommunicationInterface
        IeCommunicationInterface communicationInterface_iD_ = new IeCommunicationInterface();
        communicationInterface_iD_.Decode(frame, cursor, context);
        CommunicationInterface = communicationInterface_iD_;
      }
    }
  }
}
