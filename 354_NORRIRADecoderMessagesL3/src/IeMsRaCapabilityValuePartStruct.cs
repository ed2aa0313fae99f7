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
    /// <para>IeMS_RA_capabilityValuePart</para>
    /// </summary>
    [SerializableAttribute()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public partial class IeMsRaCapabilityValuePartStruct
    {

        private ReadOnlyCollection<ElementElement> m_element;
        public ReadOnlyCollection<ElementElement> Element
        {
            get
            {
                if (m_element == null)
                {
                    m_element = new ReadOnlyCollection<ElementElement>(new List<ElementElement>());
                }
                return m_element;
            }
            internal set { m_element = value; }
        }
        ///<summary>
        /// Operation to decode the content of the information element.
        ///</summary>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {

            List<ElementElement> elementTemp = new List<ElementElement>();
            for (int i = 0; i < 12; i++)
            {
                ElementElement elementElementTemp = new ElementElement();
                elementElementTemp.Decode(frame, cursor, context);
                elementTemp.Add(elementElementTemp);
                if ((DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) != 1))
                {
                    break;
                }
            }
            Element = new ReadOnlyCollection<ElementElement>(elementTemp);
        }

        ///<summary>
        /// Helper class for ElementElement elements.
        ///</summary>
        [SerializableAttribute()]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public partial class ElementElement
        {

            public byte AccessTechnologyType { get; internal set; }

            public IeAdditionalAccessCapabilitiesStruct OptionalAdditionalAccessCapabilities { get; internal set; }

            public IeAccessCapabilitiesStruct OptionalAccessCapabilitiesStruct { get; internal set; }
            ///<summary>
            /// Operation to decode the content of the information element.
            ///</summary>
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {

                AccessTechnologyType = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
                if ((AccessTechnologyType == 15))
                {
                    IeAdditionalAccessCapabilitiesStruct optionalAdditionalAccessCapabilitiesTemp = new IeAdditionalAccessCapabilitiesStruct();
                    optionalAdditionalAccessCapabilitiesTemp.Decode(frame, cursor, context);
                    OptionalAdditionalAccessCapabilities = optionalAdditionalAccessCapabilitiesTemp;
                }
                else
                {
                    IeAccessCapabilitiesStruct optionalAccessCapabilitiesStructTemp = new IeAccessCapabilitiesStruct();
                    optionalAccessCapabilitiesStructTemp.Decode(frame, cursor, context);
                    OptionalAccessCapabilitiesStruct = optionalAccessCapabilitiesStructTemp;
                }
            }
        }
    }
}
