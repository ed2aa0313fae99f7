using System;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Messages.L3
{
    public partial class IeRadioBearerRelease_r3_IEs
    {
        [global::System.Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public partial class Tagdummy
        {
            public byte _choice_2 { get; internal set; }
            public Tagfdd Optionalfdd { get; internal set; }
            public Tagtdd Optionaltdd { get; internal set; }
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                _choice_2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                switch (_choice_2)
                {
                    case 0:
                        {
                            Tagfdd fdd = new Tagfdd();
                            fdd.Decode(frame, cursor, context);
                            this.Optionalfdd = fdd;
                            break;
                        }
                    case 1:
                        {
                            Tagtdd tdd = new Tagtdd();
                            tdd.Decode(frame, cursor, context);
                            this.Optionaltdd = tdd;
                            break;
                        }
                    default:
                        break;
                }
            }
        }
    }
}
