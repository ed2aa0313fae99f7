using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.SharedUtility;
namespace NORRIRA.Decoder.Messages.L3
{
#pragma warning disable
    [global::System.Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeFrequencyBandsRedirectionFDD
    {
        public byte _sequence_1_size { get; internal set; }
        ReadOnlyCollection<IeFrequencyBandsIndicatorFDD> m__sequence_1;
        public ReadOnlyCollection<IeFrequencyBandsIndicatorFDD> _sequence_1 
        {

            get
            {
                if (m__sequence_1 == null)
                {
                    m__sequence_1 = new ReadOnlyCollection<IeFrequencyBandsIndicatorFDD>(new List<IeFrequencyBandsIndicatorFDD>());
                }
                return m__sequence_1;
            }
            internal set
            {
                m__sequence_1 = value;
            }
        }
        public void Decode(DataFrame frame, Cursor cursor,
            DecoderContext context)
        {
            {
                this._sequence_1_size = (byte)((byte)frame.Data.ToUInt32BigEndian(cursor, 1) + 1);
                int count = this._sequence_1_size > 2 ? 2 : this._sequence_1_size;
                System.Collections.Generic.List<IeFrequencyBandsIndicatorFDD> tmp = new System.Collections.Generic.List<IeFrequencyBandsIndicatorFDD>(count);
                for (int i1 = 0; i1 < 2 && i1 < (int) this._sequence_1_size; i1++)
                {
                    IeFrequencyBandsIndicatorFDD tmpFrequencyBandsIndicatorFDD = new IeFrequencyBandsIndicatorFDD();
                    tmpFrequencyBandsIndicatorFDD.Decode(frame, cursor, context);
                    tmp.Add(tmpFrequencyBandsIndicatorFDD);
                }
                this._sequence_1 = new ReadOnlyCollection<IeFrequencyBandsIndicatorFDD>(tmp);
            }
        }
        public IeFrequencyBandsRedirectionFDD() { }
    }
#pragma warning restore
}
