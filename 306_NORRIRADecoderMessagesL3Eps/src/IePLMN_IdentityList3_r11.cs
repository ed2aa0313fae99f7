using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.L3Eps;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.IdentityRepository;
namespace NORRIRA.Decoder.Messages.L3Eps {
    
    
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable()]
    public class IePLMN_IdentityList3_r11 {

        ReadOnlyCollection<IePLMN_Identity> m__sequence_1;

        byte m__sequence_1_size;

        public byte _sequence_1_size {
            get {
                return m__sequence_1_size;
            }
            internal set {
                m__sequence_1_size = value;
            }
        }

        public ReadOnlyCollection<IePLMN_Identity> _sequence_1 {
            get {
                if ((m__sequence_1 == null)) {
                    m__sequence_1 = new ReadOnlyCollection<IePLMN_Identity>(new List<IePLMN_Identity>());
                }
                return m__sequence_1;
            }
            internal set {
                m__sequence_1 = value;
            }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
            // ? has no member children
            // Decode _sequence_1
            _sequence_1_size = ((byte)((DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4) + 1)));
            List<IePLMN_Identity> sequence = new List<IePLMN_Identity>(Math.Min(16, (int)_sequence_1_size));
            for (int i = 0
            ; ((i < 16) 
                        && (i < _sequence_1_size)); 
            ) {
                IePLMN_Identity tmpe = new IePLMN_Identity();
                tmpe.Decode(frame, cursor, context);
                sequence.Add(tmpe);
                i = (i + 1);
            }
            _sequence_1 = new ReadOnlyCollection<IePLMN_Identity>(sequence);
        }
    }
}
