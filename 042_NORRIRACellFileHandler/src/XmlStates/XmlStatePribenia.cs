/*
 * Fills code and id fields of the shared CellInformation from the children of a PRIBENIA element.
 * GALSAREN, MNC and Lac are parsed as integers and wrapped in MobileCountryCode, MobileNetworkCode
 * and LocationAreaCode, and Ci is stored as a plain int in CellId16Bit. As in the sibling states,
 * the start tag selects the child, OnText keeps the latest text and the end tag converts it. The
 * closing PRIBENIA tag pops the state.
 */
namespace NORRIRA.CellFileHandler.XmlStates
{
    using System.Globalization;

    using NORRIRA.Business;

    internal class XmlStatePribenia : XmlState
    {
        private enum PossibleStateElement
        {
            None = 0,
            Galsaren,
            MncLength,
            Mnc,
            Lac,
            Ci
        }

        private string elementValue;

        private readonly CellInformation cellInformation;
        /// <summary>
        /// This is None between children, and only then does a closing PRIBENIA tag pop the state.
        /// </summary>
        private PossibleStateElement activeElement;

        internal XmlStatePribenia(XmlCellFileReader reader, CellInformation cellInfo) :
            base(reader)
        {
            this.cellInformation = cellInfo;
        }

        internal override void OnStartElement(string elementName)
        {
            this.elementValue = string.Empty;

            // Start tags nested inside an open child are ignored; they are neither selected nor
            // skipped.
            if (this.activeElement != PossibleStateElement.None)
            {
                return;
            }

            // Element names match case-insensitively, so Lac, LAC and lac all select the same
            // target.
            if (elementName.Equals("GALSAREN", System.StringComparison.OrdinalIgnoreCase))
            {
                this.activeElement = PossibleStateElement.Galsaren;
            }
            else if (elementName.Equals("MNCLength", System.StringComparison.OrdinalIgnoreCase))
            {
                this.activeElement = PossibleStateElement.MncLength;
            }
            else if (elementName.Equals("MNC", System.StringComparison.OrdinalIgnoreCase))
            {
                this.activeElement = PossibleStateElement.Mnc;
            }
            else if (elementName.Equals("Lac", System.StringComparison.OrdinalIgnoreCase))
            {
                this.activeElement = PossibleStateElement.Lac;
            }
            else if (elementName.Equals("Ci", System.StringComparison.OrdinalIgnoreCase))
            {
                this.activeElement = PossibleStateElement.Ci;
            }
            else
            {
                this.StateContext.SetSkipTag(elementName);
            }
        }

        internal override void OnEndElement(string elementName)
        {
            // Nothing is stored for an empty child, so a value already on the record survives.
            if (string.IsNullOrEmpty(this.elementValue) == false)
            {
                switch (this.activeElement)
                {
                    case PossibleStateElement.Galsaren:
                        // int.Parse uses the invariant culture and throws on non-numeric or
                        // out-of-range text; for example, text 240 becomes MobileCountryCode(240).
                        this.cellInformation.Galsaren = new MobileCountryCode(int.Parse(this.elementValue, CultureInfo.InvariantCulture));
                        break;
                    case PossibleStateElement.Mnc:
                        this.cellInformation.Mnc = new MobileNetworkCode(int.Parse(this.elementValue, CultureInfo.InvariantCulture));
                        break;
                    case PossibleStateElement.Lac:
                        this.cellInformation.Lac = new LocationAreaCode(int.Parse(this.elementValue, CultureInfo.InvariantCulture));
                        break;
                    case PossibleStateElement.Ci:
                        // Ci is kept as a bare int and is not wrapped like the other codes.
                        this.cellInformation.CellId16Bit = int.Parse(this.elementValue, CultureInfo.InvariantCulture);
                        break;
                }
            }

            if (this.activeElement == PossibleStateElement.None && elementName.Equals("PRIBENIA", System.StringComparison.OrdinalIgnoreCase))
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
