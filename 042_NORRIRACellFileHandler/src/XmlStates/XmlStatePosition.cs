/*
 * Fills the position fields of the shared CellInformation from the GeodeticDatum, Latitude,
 * Longitude and Altitude children of a Position element. The start tag of each child picks the
 * target, OnText keeps its latest text, and its end tag converts and stores that text. The closing
 * Position tag, seen while no child is open, pops this state, and any other child is handed to
 * SetSkipTag.
 */
namespace NORRIRA.CellFileHandler.XmlStates
{
    using System.Globalization;

    using NORRIRA.Business.Positioning;
    using NORRIRA.DataModel;

    internal class XmlStatePosition : XmlState
    {
        private enum PossibleStateElement
        {
            None = 0,
            GeodeticDatum,
            Latitude,
            Longitude,
            Altitude
        }

        /// <summary>
        /// Cleared on each start tag, so a child with no text leaves its field unchanged.
        /// </summary>
        private string elementValue;

        private readonly CellInformation cellInformation;
        private PossibleStateElement activeElement = PossibleStateElement.None;

        internal XmlStatePosition(
            XmlCellFileReader reader, CellInformation cellInfo) :
            base(reader)
        {
            this.cellInformation = cellInfo;
        }

        internal override void OnStartElement(string elementName)
        {
            this.elementValue = string.Empty;

            // Start tags nested inside an open child are ignored without being skipped.
            if (this.activeElement != PossibleStateElement.None)
            {
                return;
            }

            if (elementName.Equals("GeodeticDatum", System.StringComparison.OrdinalIgnoreCase))
            {
                this.activeElement = PossibleStateElement.GeodeticDatum;
            }
            else if (elementName.Equals("Latitude", System.StringComparison.OrdinalIgnoreCase))
            {
                this.activeElement = PossibleStateElement.Latitude;
            }
            else if (elementName.Equals("Longitude", System.StringComparison.OrdinalIgnoreCase))
            {
                this.activeElement = PossibleStateElement.Longitude;
            }
            else if (elementName.Equals("Altitude", System.StringComparison.OrdinalIgnoreCase))
            {
                this.activeElement = PossibleStateElement.Altitude;
            }
            else
            {
                this.StateContext.SetSkipTag(elementName);
            }
        }

        internal override void OnEndElement(string elementName)
        {
            if (string.IsNullOrEmpty(this.elementValue) == false)
            {
                switch (this.activeElement)
                {
                    case PossibleStateElement.GeodeticDatum:
                        // The datum is stored as raw text, without any check.
                        this.cellInformation.GeodeticDatum = this.elementValue;
                        break;
                    case PossibleStateElement.Latitude:
                        // Coordinates are parsed with the invariant culture, so a latitude of 57.7
                        // must be written with a period; non-numeric text throws.
                        this.cellInformation.Latitude = new Latitude(
                            double.Parse(this.elementValue, CultureInfo.InvariantCulture));
                        break;
                    case PossibleStateElement.Longitude:
                        this.cellInformation.Longitude = new Longitude(
                            double.Parse(this.elementValue, CultureInfo.InvariantCulture));
                        break;
                    case PossibleStateElement.Altitude:
                        // Altitude text is always taken as meters; for example, 12.5 becomes an
                        // Altitude of 12.5 with Unit.Meter.
                        this.cellInformation.Altitude = new Altitude(
                            double.Parse(this.elementValue, CultureInfo.InvariantCulture),
                            Unit.Meter);
                        break;
                }
            }

            if (this.activeElement == PossibleStateElement.None && elementName.Equals("Position", System.StringComparison.OrdinalIgnoreCase))
            {
                this.StateContext.PopXmlState();
            }

            // Reset after every end tag, so the next child, or the closing Position tag, starts
            // from None.
            this.activeElement = PossibleStateElement.None;
        }

        internal override void OnText(string text)
        {
            this.elementValue = text;
        }
    }
}
