using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
    [Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeFACH_PCH_InformationList
    {
        private ReadOnlyCollection<IeFACH_PCH_Information> m__sequence_1;
        public byte _sequence_1_size { get; internal set; }
        public ReadOnlyCollection<IeFACH_PCH_Information> _sequence_1
        {
            get
            {
                if (this.m__sequence_1 == null) 
                    this.m__sequence_1 = new ReadOnlyCollection<IeFACH_PCH_Information>(new List<IeFACH_PCH_Information>());
                return this.m__sequence_1;

            }
            internal set
            {
                this.m__sequence_1 = value;
            }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this._sequence_1_size = (byte)((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3) + 1);
            List<IeFACH_PCH_Information> _sequence_1 = new List<IeFACH_PCH_Information>((this._sequence_1_size > 8) ? 8 : this._sequence_1_size);
            for (int n = 0; n < 8 && n < this._sequence_1_size; n++)
            {
                IeFACH_PCH_Information aIeFACH_PCH_Information = new IeFACH_PCH_Information();
                aIeFACH_PCH_Information.Decode(frame, cursor, context);
                _sequence_1.Add(aIeFACH_PCH_Information);
            }
            this._sequence_1 = new ReadOnlyCollection<IeFACH_PCH_Information>(_sequence_1);
        }
    }
}
