/*
 * Collects the identity values inside a PRIBENIA block into a CellInformation supplied by the
 * state that pushed this one. A start tag records which known child element is open, and OnText
 * buffers that child's text. The closing tag parses the buffer with the invariant culture into the
 * matching field. The state pops itself when the closing PRIBENIA tag arrives while no child is
 * open.
 */
using System;
using System.Globalization;
using NORRIRA.Business;

namespace NORRIRA.CellFileHandler.XmlStates
{
    /// <summary>
    /// A concrete state for processing LTE PRIBENIA.
    /// </summary>
    internal class XmlStateLtePribenia : XmlState
    {
        private string elementValue;
        /// <summary>
        /// Supplied by the pushing state and written in place, so that state sees these values on
        /// its own record.
        /// </summary>
        private readonly CellInformation cellInformation;
        /// <summary>
        /// None means no recognised child is open; it is reset after every end tag.
        /// </summary>
        private PossibleStateElement activeElement;


        internal XmlStateLtePribenia(XmlCellFileReader reader, CellInformation cellInformation)
            : base(reader)
        {
            this.cellInformation = cellInformation;
        }


        internal override void OnStartElement(string elementName)
        {
            elementValue = string.Empty;                // Any 'old' element value is purged at each "start element".
            // A start tag seen while a child is open is neither recorded nor skipped, so the first
            // child keeps control until its end tag.
            if (activeElement == PossibleStateElement.None)
            {
                if (elementName.Equals(XmlElementGalsaren, StringComparison.OrdinalIgnoreCase))
                    activeElement = PossibleStateElement.Galsaren;
                else
                if (elementName.Equals(XmlElementMncLength, StringComparison.OrdinalIgnoreCase))
                    activeElement = PossibleStateElement.MncLength;
                else
                if (elementName.Equals(XmlElementMnc, StringComparison.OrdinalIgnoreCase))
                    activeElement = PossibleStateElement.Mnc;
                else
                if (elementName.Equals(XmlElementTac, StringComparison.OrdinalIgnoreCase))
                    activeElement = PossibleStateElement.Tac;
                else
                if (elementName.Equals(XmlElementCi, StringComparison.OrdinalIgnoreCase))
                    activeElement = PossibleStateElement.Ci;
                else
                    StateContext.SetSkipTag(elementName);
            }
        }

        internal override void OnEndElement(string elementName)
        {
            // An element with no text, e.g. <TAC></TAC>, keeps the empty string set at its start
            // tag and sets nothing, so int.Parse never sees an empty value.
            if (!string.IsNullOrEmpty(elementValue))                                // Ignore any "end element" if no value.
            {
                switch (activeElement)
                {
                    case PossibleStateElement.Galsaren:
                        // int.Parse throws on non-numeric or out-of-range text, e.g. "2a" or a
                        // value above 2147483647, and nothing here catches it.
                        cellInformation.Galsaren = new MobileCountryCode(int.Parse(elementValue, CultureInfo.InvariantCulture));
                        break;

                    case PossibleStateElement.Mnc:
                        cellInformation.Mnc = new MobileNetworkCode(int.Parse(elementValue, CultureInfo.InvariantCulture));
                        break;

                    case PossibleStateElement.Tac:
                        cellInformation.Tac = int.Parse(elementValue, CultureInfo.InvariantCulture);
                        break;

                    case PossibleStateElement.Ci:
                        cellInformation.CellId16Bit = int.Parse(elementValue, CultureInfo.InvariantCulture);
                        break;

                    default:
                        // Nothing to do, if element just ended.
                        break;
                }
            }

            // The block closes only when no child is open; a child's own end tag instead falls
            // through to the reset below.
            if (activeElement == PossibleStateElement.None && elementName.Equals(XmlElementPribenia, StringComparison.OrdinalIgnoreCase))
                StateContext.PopXmlState();
            
            // Resetting after every end tag makes the next start tag eligible for recognition
            // again.
            activeElement = PossibleStateElement.None;                              // Element ended, reset side-state.
        }


        internal override void OnText(string text)
        {
            // Overwrites rather than appends; the value is consumed at the next end tag.
            elementValue = text;
        }



        private enum PossibleStateElement
        {
            None,
            Galsaren,
            MncLength,
            Mnc,
            Tac,
            Ci
        }
    }
}
