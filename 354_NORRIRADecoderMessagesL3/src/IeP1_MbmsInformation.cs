using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;
using System.CodeDom.Compiler;
using System.Xml.Serialization;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
    /// <summary>
    /// Represents MbmsInformation.
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable()]
    public class IeP1_MbmsInformation
    {
        public IeMbmsSessionList preNotMbmsSessionList { get; internal set; }

        public TagSAME_NOT OptionalSAME_NOT { get; internal set; }

        [GeneratedCode("EMPSL", "2.0 (C#.NET)"), System.Serializable()]
        public class TagSAME_NOT
        {
            public IeDummyIE Optionalnot1 { get; internal set; }

            public IeDummyIE Optionalnot2 { get; internal set; }
            public IeMbmsSessionList sameNotMbmsSessionList { get; internal set; }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1)
                {
                    Optionalnot1 = new IeDummyIE();
                    Optionalnot1.Decode(frame, cursor, context);
                }
                else
                {
                    Optionalnot2 = new IeDummyIE();
                    Optionalnot2.Decode(frame, cursor, context);
                }
                sameNotMbmsSessionList = new IeMbmsSessionList();
                sameNotMbmsSessionList.Decode(frame, cursor, context);
            }
        }

        public ReadOnlyCollection<SpecificMbmsChannelParametersElement> SpecificMbmsChannelParameters
        {
            get
            {
                if (m_specificMbmsChannelParameters == null)
                {
                    m_specificMbmsChannelParameters = new ReadOnlyCollection<SpecificMbmsChannelParametersElement>(new List<SpecificMbmsChannelParametersElement>());
                }
                return m_specificMbmsChannelParameters;
            }
            internal set
            {
                m_specificMbmsChannelParameters = value;
            }
        }

        ReadOnlyCollection<SpecificMbmsChannelParametersElement> m_specificMbmsChannelParameters;

        [GeneratedCode("EMPSL", "2.0 (C#.NET)"), System.Serializable()]
        public class SpecificMbmsChannelParametersElement
        {
            public IeMbmsChannelParameters mbmsChannelParameters { get; internal set; }

            public IeMbmsSessionList specificMbmsSessionList { get; internal set; }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                mbmsChannelParameters = new IeMbmsChannelParameters();
                mbmsChannelParameters.Decode(frame, cursor, context);
                specificMbmsSessionList = new IeMbmsSessionList();
                specificMbmsSessionList.Decode(frame, cursor, context);
            }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            preNotMbmsSessionList = new IeMbmsSessionList();
            preNotMbmsSessionList.Decode(frame, cursor, context);

            if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1)
            {
                TagSAME_NOT sameNotOptional = new TagSAME_NOT();
                sameNotOptional.Decode(frame, cursor, context);
                OptionalSAME_NOT = sameNotOptional;
            }

            List<SpecificMbmsChannelParametersElement> specificMbmsChannelParametersList = new List<SpecificMbmsChannelParametersElement>(64);
            for (int i0 = 0; i0 < 64 && DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1; i0++)
            {
                SpecificMbmsChannelParametersElement specificMbmsChannelParametersElement = new SpecificMbmsChannelParametersElement();
                specificMbmsChannelParametersElement.Decode(frame, cursor, context);
                specificMbmsChannelParametersList.Add(specificMbmsChannelParametersElement);
            }
            SpecificMbmsChannelParameters = new ReadOnlyCollection<SpecificMbmsChannelParametersElement>(specificMbmsChannelParametersList);
        }
    }
}
