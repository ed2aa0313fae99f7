namespace NORRIRA.Decoder.Messages.L3
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;

    using NORRIRA.Decoder.Framework;
    using NORRIRA.DataModel;

    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IePCCH_InformationList
    {
        private byte m__sequence_1_size = default(byte);
        public byte _sequence_1_size
        {
            get
            {
                return m__sequence_1_size;
            }

            internal set
            {
                m__sequence_1_size = value;
            }
        }
        private ReadOnlyCollection<IePCCH_InformationList._sequence_1Element> m__sequence_1;
        public ReadOnlyCollection<IePCCH_InformationList._sequence_1Element> _sequence_1
        {
            get
            {
                if (this.m__sequence_1 == null)
                {
                    this.m__sequence_1 = new ReadOnlyCollection<IePCCH_InformationList._sequence_1Element>(new List<IePCCH_InformationList._sequence_1Element>());
                }

                return this.m__sequence_1;
            }

            internal set
            {
                this.m__sequence_1 = value;
            }
        }
        private byte m_paging_sub_Channel_size = default(byte);
        public byte paging_sub_Channel_size
        {
            get
            {
                return m_paging_sub_Channel_size;
            }

            internal set
            {
                m_paging_sub_Channel_size = value;
            }
        }
        private byte m__sequence_2_size = default(byte);
        public byte _sequence_2_size
        {
            get
            {
                return m__sequence_2_size;
            }

            internal set
            {
                m__sequence_2_size = value;
            }
        }
        private ReadOnlyCollection<IeTransportBlockSizeIndex> m__sequence_2;
        public ReadOnlyCollection<IeTransportBlockSizeIndex> _sequence_2
        {
            get
            {
                if (this.m__sequence_2 == null)
                {
                    this.m__sequence_2 = new ReadOnlyCollection<IeTransportBlockSizeIndex>(new List<IeTransportBlockSizeIndex>());
                }

                return this.m__sequence_2;
            }

            internal set
            {
                this.m__sequence_2 = value;
            }
        }
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this._sequence_1_size = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4) + 1);
            List<IePCCH_InformationList._sequence_1Element> _list_sequence_1 = new List<IePCCH_InformationList._sequence_1Element>((int)(this._sequence_1_size > 16 ? 16 : this._sequence_1_size));
            for (byte _sequence_1_counter = 0; _sequence_1_counter < 16 && _sequence_1_counter < this._sequence_1_size; ++_sequence_1_counter)
            {
                IePCCH_InformationList._sequence_1Element _element = new IePCCH_InformationList._sequence_1Element();
                _element.Decode(frame, cursor, context);
                _list_sequence_1.Add(_element);
            }

            this._sequence_1 = new ReadOnlyCollection<IePCCH_InformationList._sequence_1Element>(_list_sequence_1);
            this.paging_sub_Channel_size = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2) + 1);
            this._sequence_2_size = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) + 1);
            List<IeTransportBlockSizeIndex> _list_sequence_2 = new List<IeTransportBlockSizeIndex>((int)(this._sequence_2_size > 2 ? 2 : this._sequence_2_size));
            for (byte _sequence_2_counter = 0; _sequence_2_counter < 2 && _sequence_2_counter < this._sequence_2_size; ++_sequence_2_counter)
            {
                IeTransportBlockSizeIndex _element = new IeTransportBlockSizeIndex();
                _element.Decode(frame, cursor, context);
                _list_sequence_2.Add(_element);
            }

            this._sequence_2 = new ReadOnlyCollection<IeTransportBlockSizeIndex>(_list_sequence_2);
        }

        [Serializable]
        [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class _sequence_1Element
        {
            public IeHS_PDSCH_Midamble_Configuration_TDD128 hs_pdsch_MidambleConfiguration { get; internal set; }

            private ReadOnlyCollection<byte> m__BitStringArray_timeslotResourceRelatedInfo;
            public ReadOnlyCollection<byte> _BitStringArray_timeslotResourceRelatedInfo
            {
                get
                {
                    if (this.m__BitStringArray_timeslotResourceRelatedInfo == null)
                    {
                        this.m__BitStringArray_timeslotResourceRelatedInfo = new ReadOnlyCollection<byte>(new List<byte>());
                    }

                    return this.m__BitStringArray_timeslotResourceRelatedInfo;
                }

                internal set
                {
                    this.m__BitStringArray_timeslotResourceRelatedInfo = value;
                }
            }
            public IeCodeResourceInformation_TDD128 codeResourceInformation { get; internal set; }
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                // Decode field 'hs-pdsch-MidambleConfiguration'. 
                IeHS_PDSCH_Midamble_Configuration_TDD128 _decoded_hs_pdsch_MidambleConfiguration = new IeHS_PDSCH_Midamble_Configuration_TDD128();
                _decoded_hs_pdsch_MidambleConfiguration.Decode(frame, cursor, context);
                this.hs_pdsch_MidambleConfiguration = _decoded_hs_pdsch_MidambleConfiguration;
                // Decode bit string field 'timeslotResourceRelatedInfo'. 
                {
                    List<byte> _arrayOfBitString = new List<byte>(6);
                    for (int i = 0; i < 6; i++)
                    {
                        _arrayOfBitString.Add((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
                    }

                    this._BitStringArray_timeslotResourceRelatedInfo = new ReadOnlyCollection<byte>(_arrayOfBitString);
                }

                // Decode field 'codeResourceInformation'. 
                IeCodeResourceInformation_TDD128 _decoded_codeResourceInformation = new IeCodeResourceInformation_TDD128();
                _decoded_codeResourceInformation.Decode(frame, cursor, context);
                this.codeResourceInformation = _decoded_codeResourceInformation;
            }
        }
    }
}
