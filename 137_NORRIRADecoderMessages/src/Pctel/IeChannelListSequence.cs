using System;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;


namespace NORRIRA.Decoder.Messages.Pctel
{
  [System.Serializable()]
  [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  public class IeChannelListSequence
  {
    private System.Collections.ObjectModel.ReadOnlyCollection<IeChannelListSequence.ChannelsElement> m_channels;
    private IeAsn1DerLength m_ieLength;
    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
    {
      IeAsn1DerLength tempLength = new IeAsn1DerLength();
      tempLength.Decode(frame, cursor, context);
      IeLength = tempLength;
      cursor.PushBitLimit((int)IeLength.Value * 8);
      try
      {
        System.Collections.Generic.List<IeChannelListSequence.ChannelsElement> arrayList = new System.Collections.Generic.List<IeChannelListSequence.ChannelsElement>();
        while (cursor.BitsLeft > 0)
        {
          IeChannelListSequence.ChannelsElement listElement = new IeChannelListSequence.ChannelsElement();
          listElement.Decode(frame, cursor, context);
          arrayList.Add(listElement);
        }
        Channels = new System.Collections.ObjectModel.ReadOnlyCollection<IeChannelListSequence.ChannelsElement>(arrayList);
      }
      finally
      {
        cursor.PopBitLimit();
      }
    }

    //
    // constructors
    //
    public IeChannelListSequence()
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

    public System.Collections.ObjectModel.ReadOnlyCollection<IeChannelListSequence.ChannelsElement> Channels
    {
      get {
        if(m_channels == null) {
          m_channels = new System.Collections.ObjectModel.ReadOnlyCollection<IeChannelListSequence.ChannelsElement>(new System.Collections.Generic.List<IeChannelListSequence.ChannelsElement>());
        }
        return m_channels;
      }
      
      internal set{
        m_channels = value;
      }
      
    }



    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class ChannelsElement
    {
      private IeAsn1DerTag m_tag;
      private IeChannel m_channel;
      public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
      {
        {
          IeAsn1DerTag tempTag = new IeAsn1DerTag();
          tempTag.Decode(frame, cursor, context);
          Tag = tempTag;
        }
        {
          IeChannel tempChannel = new IeChannel();
          tempChannel.Decode(frame, cursor, context);
          Channel = tempChannel;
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

      public IeChannel Channel
      {
        get {
          return m_channel;
        }
        
        internal set{
          m_channel = value;
        }
        
      }

    }//End of class

  }//End of type IeChannelListSequence

}//End of namespace
