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
    public class IeDL_PhysChCapabilityFDD
    {

//    maxNoDPCH_PDSCH_Codes
        public byte @maxNoDPCH_PDSCH_Codes { get; internal set; }

//    maxNoPhysChBitsReceived
        public MaxNoPhysChBitsReceived @maxNoPhysChBitsReceived { get; internal set; }

//    supportForSF_512
        public byte @supportForSF_512 { get; internal set; }

//    dummy
        public byte @dummy { get; internal set; }

//    dummy2
        public IeSimultaneousSCCPCH_DPCH_Reception @dummy2 { get; internal set; }
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {


//    Decoding of maxNoDPCH_PDSCH_Codes,DL-PhysChCapabilityFDD
            @maxNoDPCH_PDSCH_Codes = (byte)((uint)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3))+1);


//    Decoding of maxNoPhysChBitsReceived,DL-PhysChCapabilityFDD
                var pickIndexOfEnumerated = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
                @maxNoPhysChBitsReceived = (MaxNoPhysChBitsReceived) pickIndexOfEnumerated;
//    Decoding of supportForSF_512,DL-PhysChCapabilityFDD
            @supportForSF_512 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);


//    Decoding of dummy,DL-PhysChCapabilityFDD
            @dummy = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);


//    Decoding of dummy2,a structure Item

            var @_dummy2 = new IeSimultaneousSCCPCH_DPCH_Reception();
            @_dummy2.Decode(frame, cursor, context);
            @dummy2 = @_dummy2;

        }
    }
}
