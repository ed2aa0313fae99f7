using System;
using System.Text;
using System.CodeDom.Compiler;

using Properties = NORRIRA.Decoder.Messages.Nokia.Properties;

using NORRIRA.Decoder.Framework;

using NORRIRA.DataModel;
using NORRIRA.Business;
using NORRIRA.IdentityRepository;
using NORRIRA.Core;

using NORRIRA.Decoder.Messages.Internal;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.L3Eps;
using NORRIRA.Decoder.Messages.SharedUtility;



namespace NORRIRA.Decoder.Messages.Nokia {
  [Serializable()]
  [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
  public class IeHsupaDownlinkInformationItem {
    ErgchResult m_ErgchResultForRgIndex3 = ErgchResult.Empty;
    EhichResult m_EhichResultForTpcIndex3 = EhichResult.Empty;
    ErgchResult m_ErgchResultForRgIndex2 = ErgchResult.Empty;
    EhichResult m_EhichResultForTpcIndex2 = EhichResult.Empty;
    ErgchResult m_ErgchResultForRgIndex1 = ErgchResult.Empty;
    EhichResult m_EhichResultForTpcIndex1 = EhichResult.Empty;
    ErgchResult m_ErgchResultForRgIndex0 = ErgchResult.Empty;
    EhichResult m_EhichResultForTpcIndex0 = EhichResult.Empty;
    EagchScope m_EagchScope;
    byte m_EagchValue = 0;
    EagchSelector m_EagchSelector = EagchSelector.Empty;

    ErgchResult m_ErgchResultForRgIndex5 = ErgchResult.Empty;
    EhichResult m_EhichResultForTpcIndex5 = EhichResult.Empty;
    ErgchResult m_ErgchResultForRgIndex4 = ErgchResult.Empty;
    EhichResult m_EhichResultForTpcIndex4 = EhichResult.Empty;

    public ErgchResult ErgchResultForRgIndex3 {
      get {
        return  m_ErgchResultForRgIndex3; 
      }
      internal set {
        m_ErgchResultForRgIndex3 =  value; 
      }
    }

    public EhichResult EhichResultForTpcIndex3 {
      get {
        return  m_EhichResultForTpcIndex3; 
      }
      internal set {
        m_EhichResultForTpcIndex3 =  value; 
      }
    }
    
    public ErgchResult ErgchResultForRgIndex2 {
      get {
        return  m_ErgchResultForRgIndex2; 
      }
      internal set {
        m_ErgchResultForRgIndex2 =  value; 
      }
    }
    
    public EhichResult EhichResultForTpcIndex2 {
      get {
        return  m_EhichResultForTpcIndex2; 
      }
      internal set {
        m_EhichResultForTpcIndex2 =  value; 
      }
    }
    
    public ErgchResult ErgchResultForRgIndex1 {
      get {
        return  m_ErgchResultForRgIndex1; 
      }
      internal set {
        m_ErgchResultForRgIndex1 =  value; 
      }
    }
    
    public EhichResult EhichResultForTpcIndex1 {
      get {
        return  m_EhichResultForTpcIndex1; 
      }
      internal set {
        m_EhichResultForTpcIndex1 =  value; 
      }
    }
    
    public ErgchResult ErgchResultForRgIndex0 {
      get {
        return  m_ErgchResultForRgIndex0; 
      }
      internal set {
        m_ErgchResultForRgIndex0 =  value; 
      }
    }
    
    public EhichResult EhichResultForTpcIndex0 {
      get {
        return  m_EhichResultForTpcIndex0; 
      }
      internal set {
        m_EhichResultForTpcIndex0 =  value; 
      }
    }
    
    public EagchScope EagchScope {
      get {
        return  m_EagchScope; 
      }
      internal set {
        m_EagchScope =  value; 
      }
    }
    
    public byte EagchValue {
      get {
        return  m_EagchValue; 
      }
      internal set {
        m_EagchValue =  value; 
      }
    }
    
    public EagchSelector EagchSelector {
      get {
        return  m_EagchSelector; 
      }
      internal set {
        m_EagchSelector =  value; 
      }
    }
    
    public ErgchResult ErgchResultForRgIndex5 {
      get {
        return  m_ErgchResultForRgIndex5; 
      }
      internal set {
        m_ErgchResultForRgIndex5 =  value; 
      }
    }
    
    public EhichResult EhichResultForTpcIndex5 {
      get {
        return  m_EhichResultForTpcIndex5; 
      }
      internal set {
        m_EhichResultForTpcIndex5 =  value; 
      }
    }
    
    public ErgchResult ErgchResultForRgIndex4 {
      get {
        return  m_ErgchResultForRgIndex4; 
      }
      internal set {
        m_ErgchResultForRgIndex4 =  value; 
      }
    }
    
    public EhichResult EhichResultForTpcIndex4 {
      get {
        return  m_EhichResultForTpcIndex4; 
      }
      internal set {
        m_EhichResultForTpcIndex4 =  value; 
      }
    }
    
    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context){
      int rgEncoded = (int) NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data,cursor,2);
      ErgchResultForRgIndex3 = (ErgchResult) rgEncoded;
      int tpcEncoded = (int) NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data,cursor,2);
      EhichResultForTpcIndex3 = (EhichResult) tpcEncoded;
      int rgEncoded2 = (int) NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data,cursor,2);
      ErgchResultForRgIndex2 = (ErgchResult) rgEncoded2;
      int tpcEncoded2 = (int) NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data,cursor,2);
      EhichResultForTpcIndex2 = (EhichResult) tpcEncoded2;
      int rgEncoded1 = (int) NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data,cursor,2);
      ErgchResultForRgIndex1 = (ErgchResult) rgEncoded1;
      int tpcEncoded1 = (int) NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data,cursor,2);
      EhichResultForTpcIndex1 = (EhichResult) tpcEncoded1;
      int rgEncoded0 = (int) NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data,cursor,2);
      ErgchResultForRgIndex0 = (ErgchResult) rgEncoded0;
      int tpcEncoded0 = (int) NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data,cursor,2);
      EhichResultForTpcIndex0 = (EhichResult) tpcEncoded0;
      int eagscopeValue = (int) NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data,cursor,1);
      this.EagchScope = (EagchScope) eagscopeValue;
      EagchValue = (byte) NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data,cursor,5);
      int eagselector = (int) NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data,cursor,2);
      this.EagchSelector = (EagchSelector) eagselector;
      int rgEncoded5 = (int) NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data,cursor,2);
      ErgchResultForRgIndex5 = (ErgchResult) rgEncoded5;
      int tpcEncoded5 = (int) NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data,cursor,2);
      EhichResultForTpcIndex5 = (EhichResult) tpcEncoded5;
      int rgEncoded4 = (int) NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data,cursor,2);
      ErgchResultForRgIndex4 = (ErgchResult) rgEncoded4;
      int tpcEncoded4 = (int) NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data,cursor,2);
      EhichResultForTpcIndex4 = (EhichResult) tpcEncoded4;
    }
    
    public EhichResult GetEhichResult(int tpcIndex){
      switch ( tpcIndex ) {
          case 2 : {
          return  EhichResultForTpcIndex2; 
          
          }
          case 0 : {
          return  EhichResultForTpcIndex0; 
          
          }
          case 5 : {
          return  EhichResultForTpcIndex5; 
          
          }
          case 3 : {
          return  EhichResultForTpcIndex3; 
          
          }
          case 1 : {
          return  EhichResultForTpcIndex1; 
          
          }
          case 4 : {
          return  EhichResultForTpcIndex4; 
          
          }
          default:
          return  EhichResult.Empty; 
          
          }
          
    }
    
    public ErgchResult GetErgchResult(int relativeGrantIndex){
      switch ( relativeGrantIndex ) {
          case 2 : {
          return  ErgchResultForRgIndex2; 
          
          }
          case 0 : {
          return  ErgchResultForRgIndex0; 
          
          }
          case 5 : {
          return  ErgchResultForRgIndex5; 
          
          }
          case 1 : {
          return  ErgchResultForRgIndex1; 
          
          }
          case 4 : {
          return  ErgchResultForRgIndex4; 
          
          }
          case 3 : {
          return  ErgchResultForRgIndex3; 
          
          }
          default:
          return  ErgchResult.Empty; 
          
          }
          
    }
    
    public int GetNumberOfNonServingRgchDown(int servingEdchRlsIndex){
      int count=0;
      for(int index=0;index<6 ;index++)
      {
        if(index != servingEdchRlsIndex && GetErgchResult(index) == ErgchResult.Down)
          count++;
      }
      return  count; 
    }
  }
}
