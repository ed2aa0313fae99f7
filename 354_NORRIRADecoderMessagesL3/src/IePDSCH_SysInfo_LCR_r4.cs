#pragma warning disable 108
using System;
namespace NORRIRA.Decoder.Messages.L3 {
  using NORRIRA.DataModel;
  using NORRIRA.Decoder.Messages;
  using NORRIRA.Decoder.Messages.SharedUtility;
  using NORRIRA.Decoder.Framework;
  
[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
[Serializable()]
public class IePDSCH_SysInfo_LCR_r4 {
    
    public IeAsn1OptionalBitmap BitmapOfOptionalFlags {
        get;
        internal set;
    }
    
    public IePDSCH_Identity pdsch_Identity {
        get;
        internal set;
    }
    
    public IePDSCH_Info_LCR_r4 pdsch_Info {
        get;
        internal set;
    }
    
    public IeTransportFormatSet Optionaldsch_TFS {
        get;
        internal set;
    }
    
    public IeTFCS Optionaldsch_TFCS {
        get;
        internal set;
    }
    
    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
        IeAsn1OptionalBitmap tempBitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
        tempBitmapOfOptionalFlags.Decode(frame, cursor, context, 2);
        this.BitmapOfOptionalFlags = tempBitmapOfOptionalFlags;
        IePDSCH_Identity temppdsch_Identity = new IePDSCH_Identity();
        temppdsch_Identity.Decode(frame, cursor, context);
        this.pdsch_Identity = temppdsch_Identity;
        IePDSCH_Info_LCR_r4 temppdsch_Info = new IePDSCH_Info_LCR_r4();
        temppdsch_Info.Decode(frame, cursor, context);
        this.pdsch_Info = temppdsch_Info;
        if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0)) {
            IeTransportFormatSet tempOptionaldsch_TFS = new IeTransportFormatSet();
            tempOptionaldsch_TFS.Decode(frame, cursor, context);
            this.Optionaldsch_TFS = tempOptionaldsch_TFS;
        }
        if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1)) {
            IeTFCS tempOptionaldsch_TFCS = new IeTFCS();
            tempOptionaldsch_TFCS.Decode(frame, cursor, context);
            this.Optionaldsch_TFCS = tempOptionaldsch_TFCS;
        }
    }
}
}
