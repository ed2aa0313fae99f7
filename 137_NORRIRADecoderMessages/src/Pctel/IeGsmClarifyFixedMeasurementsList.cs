using System;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;


namespace NORRIRA.Decoder.Messages.Pctel
{
  [System.Serializable()]
  [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  public class IeGsmClarifyFixedMeasurementsList
  {
    private System.Collections.ObjectModel.ReadOnlyCollection<IeGsmClarifyFixedMeasurementsList.ItemsElement> m_items;
    private IeAsn1DerLength m_ieLength;
    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
    {
      IeAsn1DerLength tempLength = new IeAsn1DerLength();
      tempLength.Decode(frame, cursor, context);
      IeLength = tempLength;
      cursor.PushBitLimit((int)IeLength.Value * 8);
      try
      {
        System.Collections.Generic.List<IeGsmClarifyFixedMeasurementsList.ItemsElement> arrayList = new System.Collections.Generic.List<IeGsmClarifyFixedMeasurementsList.ItemsElement>();
        while (cursor.BitsLeft > 0)
        {
          IeGsmClarifyFixedMeasurementsList.ItemsElement listElement = new IeGsmClarifyFixedMeasurementsList.ItemsElement();
          listElement.Decode(frame, cursor, context);
          arrayList.Add(listElement);
        }
        Items = new System.Collections.ObjectModel.ReadOnlyCollection<IeGsmClarifyFixedMeasurementsList.ItemsElement>(arrayList);
      }
      finally
      {
        cursor.PopBitLimit();
      }
    }

    //
    // constructors
    //
    public IeGsmClarifyFixedMeasurementsList()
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

    public System.Collections.ObjectModel.ReadOnlyCollection<IeGsmClarifyFixedMeasurementsList.ItemsElement> Items
    {
      get {
        if(m_items == null) {
          m_items = new System.Collections.ObjectModel.ReadOnlyCollection<IeGsmClarifyFixedMeasurementsList.ItemsElement>(new System.Collections.Generic.List<IeGsmClarifyFixedMeasurementsList.ItemsElement>());
        }
        return m_items;
      }
      
      internal set{
        m_items = value;
      }
      
    }



    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class ItemsElement
    {
      private IeAsn1DerTag m_tag;
      private IeAsn1DerOctetString m_item;
      public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
      {
        {
          IeAsn1DerTag tempTag = new IeAsn1DerTag();
          tempTag.Decode(frame, cursor, context);
          Tag = tempTag;
        }
        {
          IeAsn1DerOctetString tempItem = new IeAsn1DerOctetString();
          tempItem.Decode(frame, cursor, context);
          Item = tempItem;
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

      public IeAsn1DerOctetString Item
      {
        get {
          return m_item;
        }
        
        internal set{
          m_item = value;
        }
        
      }

    }//End of class

  }//End of type IeGsmClarifyFixedMeasurementsList

}//End of namespace
