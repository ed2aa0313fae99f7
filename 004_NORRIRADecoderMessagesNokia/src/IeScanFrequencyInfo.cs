using System;
using System.Collections.Generic;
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
  public class IeScanFrequencyInfo
  {
    IeArfcnLittleEndianBeforeVersion34 m_DlArfcn;
    ushort m_NumberOfPilots = 0;
    System.Collections.ObjectModel.ReadOnlyCollection<IeScanPilotInfo> m_scanPilotInfo_ARRAY;
    
    public IeArfcnLittleEndianBeforeVersion34 DlArfcn {
      get {
        return  m_DlArfcn; 
      }
      internal set {
        m_DlArfcn =  value; 
      }
    }
    
    public ushort NumberOfPilots {
      get {
        return  m_NumberOfPilots; 
      }
      internal set {
        m_NumberOfPilots =  value; 
      }
    }
    
    public System.Collections.ObjectModel.ReadOnlyCollection<IeScanPilotInfo> ScanPilotInfo_ARRAY {
      get {
        if(m_scanPilotInfo_ARRAY == null)
        {
          m_scanPilotInfo_ARRAY = new System.Collections.ObjectModel.ReadOnlyCollection<IeScanPilotInfo>(new List<IeScanPilotInfo>());
        }
        return  m_scanPilotInfo_ARRAY; 
      }
      internal set {
        m_scanPilotInfo_ARRAY =  value; 
      }
    }
    
    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, uint ProtocolVersion){
      IeArfcnLittleEndianBeforeVersion34 dlArfcn = new IeArfcnLittleEndianBeforeVersion34();
      dlArfcn.Decode(frame,cursor,context, ProtocolVersion);
      DlArfcn = dlArfcn;
      NumberOfPilots = NORRIRA.DataModel.DataBitConverter.ToUInt16BigEndian(frame.Data,cursor);
      int numElements = NumberOfPilots;
      if(NumberOfPilots>65536)
      {
        numElements = 65536;
      }
      List<IeScanPilotInfo> temp = new List<IeScanPilotInfo>(numElements);
      for(int I=0;I<65536 && I<NumberOfPilots ;I++)
      {
        IeScanPilotInfo scanPilotInfo_ARRAY = new IeScanPilotInfo();
        scanPilotInfo_ARRAY.Decode(frame,cursor,context);
        temp.Add(scanPilotInfo_ARRAY);
      }
      ScanPilotInfo_ARRAY = new System.Collections.ObjectModel.ReadOnlyCollection<IeScanPilotInfo>(temp);
    }
    
    public IeScanFrequencyInfo(){
    }
  }
}
