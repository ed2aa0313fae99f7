using System;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Framework;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Messages.L3
{
    [Serializable]
    [GeneratedCode("EMPSL","2.0 (C#.NET)")]
    public class IeMBMS_CommonPhyChIdentity
    {

//    MBMS_CommonPhyChIdentity
        public byte @MBMS_CommonPhyChIdentity { get; internal set; }
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {


//    Decoding of MBMS_CommonPhyChIdentity,MBMS-CommonPhyChIdentity

            @MBMS_CommonPhyChIdentity = (byte)((uint)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5))+1);
        }
    }
}
