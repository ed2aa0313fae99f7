namespace NORRIRA.Decoder.Messages.L3
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.CodeDom.Compiler;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Messages.SharedUtility;
    
    
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable()]
    public class IeInter_FreqEventCriteriaList_v590ext
    {
        
        private ReadOnlyCollection<IeInter_FreqEventCriteria_v590ext> m__sequence_1;
        
        public byte _sequence_1_size { get; internal set; }
        
        public ReadOnlyCollection<IeInter_FreqEventCriteria_v590ext> _sequence_1
        {
            get
            {
                if ((this.m__sequence_1 == null))
                {
                    this.m__sequence_1 = new ReadOnlyCollection<IeInter_FreqEventCriteria_v590ext>(new List<IeInter_FreqEventCriteria_v590ext>());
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
            this._sequence_1_size = ((byte)((DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3) + 1)));
            int igeneratedVar0;
            if ((((int)(this._sequence_1_size)) > 8))
            {
                igeneratedVar0 = 8;
            }
            else
            {
                igeneratedVar0 = ((int)(this._sequence_1_size));
            }
            List<IeInter_FreqEventCriteria_v590ext> igeneratedVar1 = new List<IeInter_FreqEventCriteria_v590ext>(igeneratedVar0);
            for (int igeneratedVar2 = 0; ((igeneratedVar2 < 8) 
                        && (igeneratedVar2 < this._sequence_1_size)); igeneratedVar2++)
            {
                IeInter_FreqEventCriteria_v590ext igeneratedVar3 = new IeInter_FreqEventCriteria_v590ext();
                igeneratedVar3.Decode(frame, cursor, context);
                igeneratedVar1.Add(igeneratedVar3);
            }
            this._sequence_1 = new ReadOnlyCollection<IeInter_FreqEventCriteria_v590ext>(igeneratedVar1);
        }
    }
}
