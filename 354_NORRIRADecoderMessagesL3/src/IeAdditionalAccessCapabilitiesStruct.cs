using System;
using System.Collections.Generic;
using System.Workflow.ComponentModel;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;
using System.Collections.ObjectModel;

namespace NORRIRA.Decoder.Messages.L3
{
    /// <summary>
    /// <para>IeAdditionalAccessCapabilities</para>
    /// </summary>
    [SerializableAttribute()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public partial class IeAdditionalAccessCapabilitiesStruct
    {
        public byte Length { get; internal set; }

        private ReadOnlyCollection<AdditionalAccessTechnologiesElement> m_additionalAccessTechnologies;
        public ReadOnlyCollection<AdditionalAccessTechnologiesElement> AdditionalAccessTechnologies
        {
            get
            {
                if (m_additionalAccessTechnologies == null)
                {
                    m_additionalAccessTechnologies = new ReadOnlyCollection<AdditionalAccessTechnologiesElement>(new List<AdditionalAccessTechnologiesElement>());
                }
                return m_additionalAccessTechnologies;
            }
            internal set { m_additionalAccessTechnologies = value; }
        }
        ///<summary>
        /// Operation to decode the content of the information element.
        ///</summary>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {

            Length = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 7);
            cursor.PushBitLimit(Length);
            try
            {
                List<AdditionalAccessTechnologiesElement> additionalAccessTechnologiesTemp = new List<AdditionalAccessTechnologiesElement>(15);
                for (int i = 0; (i < 15 && ((cursor.BitsLeft > 0) && (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1))); i++)
                {
                    AdditionalAccessTechnologiesElement additionalAccessTechnologiesElementTemp = new AdditionalAccessTechnologiesElement();
                    additionalAccessTechnologiesElementTemp.Decode(frame, cursor, context);
                    additionalAccessTechnologiesTemp.Add(additionalAccessTechnologiesElementTemp);
                }
                this.AdditionalAccessTechnologies = new ReadOnlyCollection<AdditionalAccessTechnologiesElement>(additionalAccessTechnologiesTemp);
            }
            finally
            {
                cursor.PopBitLimit();
            }
        }

        ///<summary>
        /// Helper class for AdditionalAccessTechnologiesElement elements.
        ///</summary>
        [SerializableAttribute()]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public partial class AdditionalAccessTechnologiesElement
        {
            public byte AccessTechnologyType { get; internal set; }

            public byte GmskPowerClass { get; internal set; }

            public byte _8PskPowerClass { get; internal set; }

            ///<summary>
            /// Operation to decode the content of the information element.
            ///</summary>
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {

                AccessTechnologyType = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
                GmskPowerClass = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
                _8PskPowerClass = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
            }
        }
    }
}
