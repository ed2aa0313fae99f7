/*
 * Reads the contents of a BCCH element into the shared CellInformation. The start tag of an Arfcn
 * or Band child selects which value is being read, OnText keeps the latest text, and the end tag
 * stores that text, so the calls must arrive in start, text, end order. Unknown children go to
 * SetSkipTag, and the closing BCCH tag pops this state.
 */
namespace NORRIRA.CellFileHandler.XmlStates
{
    using System.Globalization;

    using NORRIRA.Business;

    internal class XmlStateBcch : XmlState
    {
        private enum PossibleStateElement
        {
            None = 0,
            Arfcn,
            Band
        }

        /// <summary>
        /// Text of the element now being read; it is cleared on every start tag, so an element with
        /// no text stores nothing.
        /// </summary>
        private string elementValue;

        private readonly CellInformation cellInformation;
        /// <summary>
        /// Which child is open; it is None between children, and only then can a closing BCCH tag
        /// pop the state.
        /// </summary>
        private PossibleStateElement activeElement;

        internal XmlStateBcch(XmlCellFileReader reader, CellInformation cellInfo) :
            base(reader)
        {
            this.cellInformation = cellInfo;
        }

        internal override void OnStartElement(string elementName)
        {
            this.elementValue = string.Empty;

            // A start tag nested inside an open Arfcn or Band is ignored here; it is neither
            // selected nor skipped.
            if (this.activeElement == PossibleStateElement.None)
            {
                if (elementName.Equals("Arfcn", System.StringComparison.OrdinalIgnoreCase))
                {
                    this.activeElement = PossibleStateElement.Arfcn;
                }
                else if (elementName.Equals("Band", System.StringComparison.OrdinalIgnoreCase))
                {
                    this.activeElement = PossibleStateElement.Band;
                }
                else
                {
                    this.StateContext.SetSkipTag(elementName);
                }
            }
        }

        internal override void OnEndElement(string elementName)
        {
            if (string.IsNullOrEmpty(this.elementValue) == false)
            {
                switch (this.activeElement)
                {
                    case PossibleStateElement.Arfcn:
                        // short.Parse uses the invariant culture and throws on non-numeric text or
                        // on values outside -32768 to 32767; for example, text 62 becomes
                        // GsmArfcn(62).
                        this.cellInformation.BcchArfcn = new GsmArfcn(short.Parse(this.elementValue, CultureInfo.InvariantCulture));
                        break;
                    case PossibleStateElement.Band:
                        this.cellInformation.Band = BandFactory.CreateGsmBand(this.elementValue);
                        break;
                }
            }

            // After a child ends, activeElement is None again, so the child text still held in
            // elementValue is not stored a second time when BCCH closes.
            if (this.activeElement == PossibleStateElement.None && elementName.Equals("BCCH", System.StringComparison.OrdinalIgnoreCase))
            {
                this.StateContext.PopXmlState();
            }

            this.activeElement = PossibleStateElement.None;
        }

        internal override void OnText(string text)
        {
            this.elementValue = text;
        }
    }
}
