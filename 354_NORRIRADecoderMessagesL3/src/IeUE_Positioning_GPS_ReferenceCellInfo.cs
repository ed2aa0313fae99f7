using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Messages.L3
{
    [Serializable]
    [GeneratedCode("MELVEVIK", "2.0 (C#.NET)")]
    public class IeUE_Positioning_GPS_ReferenceCellInfo
    {
        public byte _choice_2 {get; internal set;}
        public IePrimaryCPICH_Info OptionalfddreferenceIdentity { get;  internal set; }
        public IeCellParametersID OptionaltddreferenceIdentity { get;  internal set; }
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            _choice_2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            switch (_choice_2)
            {
                case 0:{
                IePrimaryCPICH_Info fddreferenceIdentity = new IePrimaryCPICH_Info();
                fddreferenceIdentity.Decode(frame, cursor, context);
                OptionalfddreferenceIdentity = fddreferenceIdentity;
                break;
                }
                case 1:{
                IeCellParametersID tddreferenceIdentity = new IeCellParametersID();
                tddreferenceIdentity.Decode(frame, cursor, context);
                OptionaltddreferenceIdentity = tddreferenceIdentity;
                break;
                }
            }
        }
        
    }
}
