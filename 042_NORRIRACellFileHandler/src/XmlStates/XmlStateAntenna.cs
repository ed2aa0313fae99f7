/*
 * Parses the body of an Antenna element into the shared CellInformation, as one state on the
 * reader's state stack. OnStartElement picks which known child is open, OnText keeps its text, and
 * OnEndElement converts and stores that text once the child closes. An Info child is handed to a
 * pushed XmlStateInformation in antenna mode, and unknown children are passed to SetSkipTag. When
 * the Antenna end tag arrives with no child open, the state pops itself, returning control to
 * whichever state pushed it.
 */
using System;
using System.Globalization;

namespace NORRIRA.CellFileHandler.XmlStates
{
    internal class XmlStateAntenna : XmlState
    {
        private enum PossibleStateElement
        {
            None,
            Direction,
            BeamWidth,
            Gain,
            Height,
            Polarization,
            ElectricalTilt,
            MechanicalTilt,
            Type
        }

        /// <summary>
        /// Text of the child being read; cleared at each start tag so that a child with no text
        /// stores nothing.
        /// </summary>
        private string elementValue;
        private readonly CellInformation cellInformation;
        /// <summary>
        /// Which known child is open; starts as None (the enum's default) and returns to None at
        /// every end tag, which is what lets OnEndElement tell a child's end from the Antenna end.
        /// </summary>
        private PossibleStateElement activeElement;

        internal XmlStateAntenna(XmlCellFileReader reader, CellInformation cellInfo) : base(reader)
        {
            this.cellInformation = cellInfo;
        }

        internal override void OnStartElement(string elementName)
        {
            this.elementValue = string.Empty;
            // Start tags nested inside an open child neither change the active child nor get
            // skipped.
            if (this.activeElement != PossibleStateElement.None)
            {
                return;
            }
            if (elementName.Equals("Direction", StringComparison.OrdinalIgnoreCase))
            {
                this.activeElement = PossibleStateElement.Direction;
            }
            else if (elementName.Equals("BeamWidth", StringComparison.OrdinalIgnoreCase))
            {
                this.activeElement = PossibleStateElement.BeamWidth;
            }
            else if (elementName.Equals("Gain", StringComparison.OrdinalIgnoreCase))
            {
                this.activeElement = PossibleStateElement.Gain;
            }
            else if (elementName.Equals("Height", StringComparison.OrdinalIgnoreCase))
            {
                this.activeElement = PossibleStateElement.Height;
            }
            else if (elementName.Equals("Polarization", StringComparison.OrdinalIgnoreCase))
            {
                this.activeElement = PossibleStateElement.Polarization;
            }
            else if (elementName.Equals("ElectricalTilt", StringComparison.OrdinalIgnoreCase))
            {
                this.activeElement = PossibleStateElement.ElectricalTilt;
            }
            else if (elementName.Equals("MechanicalTilt", StringComparison.OrdinalIgnoreCase))
            {
                this.activeElement = PossibleStateElement.MechanicalTilt;
            }
            else if (elementName.Equals("Type", StringComparison.OrdinalIgnoreCase))
            {
                this.activeElement = PossibleStateElement.Type;
            }
            else
            {
                if (string.Compare(elementName, "Info", StringComparison.OrdinalIgnoreCase) == 0)
                {
                    XmlStateInformation xmlState = new XmlStateInformation(this.StateContext, this.cellInformation, XmlStateInformation.InformationType.AntennaInformation);
                    this.StateContext.PushXmlState(xmlState);
                }
                else
                {
                    this.StateContext.SetSkipTag(elementName);
                }
            }
        }

        internal override void OnEndElement(string elementName)
        {
            // Numeric fields use the invariant culture, so "12.5" gives 12.5 whatever the system
            // locale, and Double.Parse throws on text that is not a number; Polarization and Type
            // are stored as raw strings.
            if (!string.IsNullOrEmpty(this.elementValue))
            {
                switch (activeElement)
                {
                    case PossibleStateElement.Direction:
                        cellInformation.AntennaDirection = Double.Parse(elementValue, CultureInfo.InvariantCulture);
                        break;
                    case PossibleStateElement.BeamWidth:
                        cellInformation.AntennaBeamWidth = Double.Parse(elementValue, CultureInfo.InvariantCulture);
                        break;
                    case PossibleStateElement.Gain:
                        cellInformation.AntennaGain = Double.Parse(elementValue, CultureInfo.InvariantCulture);
                        break;
                    case PossibleStateElement.Height:
                        cellInformation.AntennaHeight = Double.Parse(elementValue, CultureInfo.InvariantCulture);
                        break;
                    case PossibleStateElement.Polarization:
                        cellInformation.AntennaPolarization = elementValue;
                        break;
                    case PossibleStateElement.ElectricalTilt:
                        cellInformation.AntennaElectricalTilt = Double.Parse(elementValue, CultureInfo.InvariantCulture);
                        break;
                    case PossibleStateElement.MechanicalTilt:
                        cellInformation.AntennaMechanicalTilt = Double.Parse(elementValue, CultureInfo.InvariantCulture);
                        break;
                    case PossibleStateElement.Type:
                        cellInformation.AntennaType = elementValue;
                        break;
                    default:
                        break;
                }
            }

            // With no child open, the end tag belongs to this state's own level; closing Antenna
            // hands control back through PopXmlState and returns at once.
            if (activeElement == PossibleStateElement.None)
            {
                if (elementName.Equals("Antenna", StringComparison.OrdinalIgnoreCase))
                {
                    StateContext.PopXmlState();
                    return;
                }

            }
            activeElement = PossibleStateElement.None;
        }

        internal override void OnText(string text)
        {
            // Replaces rather than appends, so the stored value is the most recent text seen since
            // the last start tag.
            this.elementValue = text;
        }
    }
}
