using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Collections.ObjectModel;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;


namespace NORRIRA.Decoder.Messages.L3
{
    /// <summary>
    /// IePlmnList
    /// </summary>
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IePlmnList
    {
        public Byte _sequence_1_size { get; internal set; }
    
        private ReadOnlyCollection<IePLMN_Identity> m__sequence_1;
        public ReadOnlyCollection<IePLMN_Identity> _sequence_1
        {
            get
            {
                if (this.m__sequence_1 == null)
                {
                    this.m__sequence_1 = new ReadOnlyCollection<IePLMN_Identity>(new List<IePLMN_Identity>());
                }
                
                return this.m__sequence_1;
            }
            internal set
            {
                this.m__sequence_1 = value;
            }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this._sequence_1_size = (Byte) ((Byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4) + 1);

            Int32 count;
            if (this._sequence_1_size > 15)
            {
                count = 15;
            }
            else
            {
                count = this._sequence_1_size;
            }

            List<IePLMN_Identity> localList = new List<IePLMN_Identity>(count);

            for (Byte i = 0; i < 15 && i < this._sequence_1_size; ++i)
            {
                IePLMN_Identity le_PLMN_Identity = new IePLMN_Identity();
                le_PLMN_Identity.Decode(frame, cursor, context);
                localList.Add(le_PLMN_Identity);
            }

            this._sequence_1 = new ReadOnlyCollection<IePLMN_Identity>(localList);
        }
    } // class IePlmnList
}
