/*
 * Builds a GsmBsic for the shared CellInformation from the Ncc and Bcc children of a BSIC element.
 * Unlike the sibling states, this state parses text as soon as OnText delivers it and keeps the
 * values in two byte fields. Nothing is written to CellInformation until the closing BSIC tag
 * combines both values and pops this state.
 */
namespace NORRIRA.CellFileHandler.XmlStates
{
    using System.Globalization;

    using NORRIRA.Business;

    internal class XmlStateBsic : XmlState
    {
        private enum PossibleStateElement
        {
            None = 0,
            Ncc,
            Bcc
        }

        /// <summary>
        /// Both bytes start at 0 and keep that value if the matching child is missing or empty, so
        /// a BSIC with only Ncc 3 yields GsmBsic(3, 0).
        /// </summary>
        private byte ncc;
        private byte bcc;

        private readonly CellInformation cellInformation;
        private PossibleStateElement activeElement;

        internal XmlStateBsic(XmlCellFileReader reader, CellInformation cellInfo) :
            base(reader)
        {
            this.cellInformation = cellInfo;
        }

        internal override void OnStartElement(string elementName)
        {
            if (this.activeElement == PossibleStateElement.None)
            {
                if (elementName.Equals("Ncc", System.StringComparison.OrdinalIgnoreCase))
                {
                    this.activeElement = PossibleStateElement.Ncc;
                }
                else if (elementName.Equals("Bcc", System.StringComparison.OrdinalIgnoreCase))
                {
                    this.activeElement = PossibleStateElement.Bcc;
                }
                else
                {
                    this.StateContext.SetSkipTag(elementName);
                }
            }
        }

        internal override void OnEndElement(string elementName)
        {
            // While a child is open, any end tag just closes that child, whatever its name; only
            // when no child is open can the closing BSIC tag finish the state.
            if (this.activeElement == PossibleStateElement.None)
            {
                if (elementName.Equals("BSIC", System.StringComparison.OrdinalIgnoreCase))
                {
                    this.cellInformation.Bsic = new GsmBsic(this.ncc, this.bcc);
                    this.StateContext.PopXmlState();
                }
            }
            else
            {
                this.activeElement = PossibleStateElement.None;
            }
        }

        internal override void OnText(string text)
        {
            // Empty text leaves the value parsed earlier in place.
            if (string.IsNullOrEmpty(text) == false)
            {
                switch (this.activeElement)
                {
                    case PossibleStateElement.Ncc:
                        // byte.Parse accepts only 0 to 255 and throws on other text; for Ncc 3 and
                        // Bcc 5 the fields end as 3 and 5, which gives GsmBsic(3, 5).
                        this.ncc = byte.Parse(text, CultureInfo.InvariantCulture);
                        break;
                    case PossibleStateElement.Bcc:
                        this.bcc = byte.Parse(text, CultureInfo.InvariantCulture);
                        break;
                }
            }
        }
    }
}
