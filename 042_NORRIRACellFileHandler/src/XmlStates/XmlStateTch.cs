/*
 * Reads a channel number and a band name from the children of a Tch element and, when the Tch end
 * tag arrives, adds them to the shared CellInformation as one channel before popping itself.
 * Unlike the sibling states, values are parsed in OnText as soon as they arrive rather than at the
 * end tag.
 */
using System;
using System.Globalization;

using NORRIRA.Business;

namespace NORRIRA.CellFileHandler.XmlStates
{
    internal class XmlStateTch : XmlState
    {
        private enum PossibleStateElement
        {
            None,
            Arfcn,
            Band,
        }

        private Int16 arfcn;
        private String band;
        private readonly CellInformation cellInformation;
        private PossibleStateElement activeElement;

        internal XmlStateTch(XmlCellFileReader reader, CellInformation cellInfo) : base(reader)
        {
            this.cellInformation = cellInfo;
            // -1 marks that no Channel has been read, so a Tch without one adds no channel.
            this.arfcn = -1;
        }

        internal override void OnStartElement(string elementName)
        {
            if (this.activeElement == PossibleStateElement.None)
            {
                if (elementName.Equals("Channel", StringComparison.OrdinalIgnoreCase))
                {
                    activeElement = PossibleStateElement.Arfcn;
                }
                else if (elementName.Equals("Band", StringComparison.OrdinalIgnoreCase))
                {
                    activeElement = PossibleStateElement.Band;
                }
                else
                {
                    this.StateContext.SetSkipTag(elementName);
                }
            }
        }

        internal override void OnEndElement(string elementName)
        {
            if (activeElement == PossibleStateElement.None)
            {
                if (elementName.Equals("Tch", StringComparison.OrdinalIgnoreCase))
                {
                    // Band may still be null here if no Band element appeared; it is passed to
                    // BandFactory.CreateGsmBand as is.
                    if (arfcn != -1)
                    {
                        cellInformation.AddTchChannel(arfcn, BandFactory.CreateGsmBand(band));
                    }
                    StateContext.PopXmlState();
                    return;
                }
            }
            // Any other end tag, including the close of Channel or Band, returns to None so the
            // next child can be matched.
            activeElement = PossibleStateElement.None;
        }

        internal override void OnText(string text)
        {
            if (!String.IsNullOrEmpty(text))
            {
                switch (activeElement)
                {
                    case PossibleStateElement.Arfcn:
                        // Int16.Parse with the invariant culture throws on non-numeric text or on
                        // values outside -32768 to 32767, such as 40000; a later Channel
                        // overwrites an earlier one.
                        arfcn = Int16.Parse(text, CultureInfo.InvariantCulture);
                        break;
                    case PossibleStateElement.Band:
                        band = text;
                        break;
                    case PossibleStateElement.None:
                    default:
                        break;
                }
            }
        }
    }
}
