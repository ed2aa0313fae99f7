namespace NORRIRA.Decoder.Messages.L3
{
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Workflow.ComponentModel;

    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Messages.SharedUtility;

    /// <summary>
    /// 10.3.7.16a	HS-SICH list TDD128
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    public class IeHS_SICH_List_TDD128
    {
        private ReadOnlyCollection<IeHS_SICH_List_TDD128._sequence_1Element> m__sequence_1;

        public byte _sequence_1_size { get; internal set; }

        public ReadOnlyCollection<IeHS_SICH_List_TDD128._sequence_1Element> _sequence_1
        {
            get
            {
                if (this.m__sequence_1 == null)
                {
                    this.m__sequence_1 = new ReadOnlyCollection<IeHS_SICH_List_TDD128._sequence_1Element>(new List<IeHS_SICH_List_TDD128._sequence_1Element>());
                }

                return this.m__sequence_1;
            }

            internal set
            {
                this.m__sequence_1 = value;
            }
        }

        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        [Serializable]
        public class _sequence_1Element
        {
            
            public byte _choice_2 { get; internal set; }
            
            public IeHS_SICH_List_TDD128._sequence_1Element.Tagimplicit_ Optionalimplicit_ { get; internal set; }
            
            public IeHS_SICH_Configuration_TDD128_r6 Optionalexplicit_kwdhS_SICH_Info { get; internal set; }

            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            [Serializable]
            public class Tagimplicit_
            {
                
                public byte hS_SCCH_Index { get; internal set; }

                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    this.hS_SCCH_Index = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2));
                }
            }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                this._choice_2 = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));

                switch (this._choice_2)
                {
                    case 0:
                    {
                        IeHS_SICH_List_TDD128._sequence_1Element.Tagimplicit_ temp_Optionalimplicit_ = new IeHS_SICH_List_TDD128._sequence_1Element.Tagimplicit_();
                        temp_Optionalimplicit_.Decode(frame, cursor, context);
                        this.Optionalimplicit_ = temp_Optionalimplicit_;
                        break;
                    }
                    case 1:
                    {
                        IeHS_SICH_Configuration_TDD128_r6 temp_Optionalexplicit_kwdhS_SICH_Info = new IeHS_SICH_Configuration_TDD128_r6();
                        temp_Optionalexplicit_kwdhS_SICH_Info.Decode(frame, cursor, context);
                        this.Optionalexplicit_kwdhS_SICH_Info = temp_Optionalexplicit_kwdhS_SICH_Info;
                        break;
                    }
                    default:
                        break;
                }
            }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this._sequence_1_size = (byte)((DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2)) + 1);
            int count_sequence_1 = ((this._sequence_1_size > 4) ? 4 : this._sequence_1_size);
            List<IeHS_SICH_List_TDD128._sequence_1Element> new_sequence_1 = new List<IeHS_SICH_List_TDD128._sequence_1Element>(count_sequence_1);

            for (int i_sequence_1 = 0; i_sequence_1 < 4 && i_sequence_1 < this._sequence_1_size; i_sequence_1++)
            {
                IeHS_SICH_List_TDD128._sequence_1Element temp_sequence_1 = new IeHS_SICH_List_TDD128._sequence_1Element();
                temp_sequence_1.Decode(frame, cursor, context);
                new_sequence_1.Add(temp_sequence_1);
            }

            this._sequence_1 = new ReadOnlyCollection<IeHS_SICH_List_TDD128._sequence_1Element>(new_sequence_1);
        }
    }
}
