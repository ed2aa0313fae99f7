#pragma warning disable 108
using System;
namespace NORRIRA.Decoder.Messages.L3 {
  using NORRIRA.DataModel;
  using NORRIRA.Decoder.Framework;
  
[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
[Serializable()]
public class IeSCCPCH_InfoForFACH_r4 {
    
    public IeSecondaryCCPCH_Info_r4 secondaryCCPCH_Info {
        get;
        internal set;
    }
    
    public IeTFCS tfcs {
        get;
        internal set;
    }
    
    public IeFACH_PCH_InformationList fach_PCH_InformationList {
        get;
        internal set;
    }
    
    public byte _choice_2 {
        get;
        internal set;
    }
    
    public IeSIB_ReferenceListFACH Optionalfddsib_ReferenceListFACH {
        get;
        internal set;
    }
    
    public Tagtdd Optionaltdd {
        get;
        internal set;
    }
    
    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
        IeSecondaryCCPCH_Info_r4 tempsecondaryCCPCH_Info = new IeSecondaryCCPCH_Info_r4();
        tempsecondaryCCPCH_Info.Decode(frame, cursor, context);
        this.secondaryCCPCH_Info = tempsecondaryCCPCH_Info;
        IeTFCS temptfcs = new IeTFCS();
        temptfcs.Decode(frame, cursor, context);
        this.tfcs = temptfcs;
        IeFACH_PCH_InformationList tempfach_PCH_InformationList = new IeFACH_PCH_InformationList();
        tempfach_PCH_InformationList.Decode(frame, cursor, context);
        this.fach_PCH_InformationList = tempfach_PCH_InformationList;
        this._choice_2 = ((byte)(((System.Byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1)))));
        switch (this._choice_2) {
            case 0:
                IeSIB_ReferenceListFACH tempOptionalfddsib_ReferenceListFACH = new IeSIB_ReferenceListFACH();
                tempOptionalfddsib_ReferenceListFACH.Decode(frame, cursor, context);
                Optionalfddsib_ReferenceListFACH = tempOptionalfddsib_ReferenceListFACH;
                break;
            case 1:
                Tagtdd tempOptionaltdd = new Tagtdd();
                tempOptionaltdd.Decode(frame, cursor, context);
                Optionaltdd = tempOptionaltdd;
                break;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [Serializable()]
    public class Tagtdd {
        
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
        }
    }
}
}
