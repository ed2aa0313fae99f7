using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.BraneNia
{
  [GeneratedCodeAttribute("EMPSL","2.0 (C#.NET)"),Serializable()]public class IeSessionList
  {
    [GeneratedCodeAttribute("EMPSL","2.0 (C#.NET)"),Serializable()]public class ListElement
    {
      #region member fields

      private byte m_moduleId;

      private ushort m_sessionId;
      #endregion

      #region properties

      public byte ModuleId
      {
        get {return m_moduleId;}
        internal set {m_moduleId=value;}
      }

      public ushort SessionId
      {
        get {return m_sessionId;}
        internal set {m_sessionId=value;}
      }
      #endregion

      #region methods

      public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
      {
        ModuleId=DataBitConverter.ToByteBigEndian(frame.Data,cursor);
        SessionId=DataBitConverter.ToUInt16LittleEndian(frame.Data,cursor);
      }
      #endregion
    }
    #region member fields

    private ReadOnlyCollection<ListElement> m_list;

    private IeTvpLength1_3 m_ieiLength;
    #endregion

    #region properties

    public IeTvpLength1_3 IeiLength
    {
      get {return m_ieiLength;}
      internal set {m_ieiLength=value;}
    }

    public ReadOnlyCollection<ListElement> List
    {
      get
      {
        if(m_list==null)
        {
          m_list=new ReadOnlyCollection<ListElement>(new List<ListElement>());
        }
        return m_list;
      }
      internal set {m_list=value;}
    }
    #endregion

    #region methods

    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
    {
      IeTvpLength1_3 IeTvpLength1_3;IeTvpLength1_3=new IeTvpLength1_3();
      IeTvpLength1_3.Decode(frame,cursor,context);
      IeiLength=IeTvpLength1_3;
      cursor.PushBitLimit(IeiLength.Length*8);

      try
      {
        List<ListElement> tempArray;
        tempArray=new List<ListElement>(300);
        ListElement result = null;
        for(int i=0;i<300&&cursor.BitsLeft>23;i++)
        {
          result=new ListElement();
          result.Decode(frame,cursor,context);
          tempArray.Add(result);
        }
        List=new ReadOnlyCollection<ListElement>(tempArray);
      }
      finally
      {
        cursor.PopBitLimit();
      }
    }
    #endregion
  }
}
