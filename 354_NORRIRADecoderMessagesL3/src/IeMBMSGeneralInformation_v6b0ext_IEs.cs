using System;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Framework;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Messages.L3 {
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable()]
    public class IeMBMSGeneralInformation_v6b0ext_IEs {
            public byte indicateChangeInSelectedServices { get; internal set; }
        
        public void Decode (DataFrame frame, Cursor cursor, DecoderContext context){
            indicateChangeInSelectedServices = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
        }
    }
}
