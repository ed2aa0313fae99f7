/*
 * Builds one CellInformation for a WLAN site from the elements between a Site start and end tag,
 * and hands it to the reader when the site closes. Simple children (Cell, Number, Type, BSSID,
 * SSID) are read directly, while Pos, NeighborList, Antenna and Info are delegated to child states
 * pushed on the reader's stack, all writing into the same CellInformation instance. Child states
 * pop themselves on their own end tags, so by the time Site closes each part has been filled in. A
 * site whose name was never accepted is discarded rather than added.
 */
using System;
using System.Globalization;

using NORRIRA.Business;
using NORRIRA.IdentityRepository;

namespace NORRIRA.CellFileHandler.XmlStates
{
    internal class XmlStateWifiCell : XmlState
    {
        private enum PossibleStateElement
        {
            None,
            Cellname,
            CellNumber,
            CellType,
            MacAddress,
            Ssid
        }

        private string elementValue;
        private readonly CellInformation cellInformation;
        private PossibleStateElement activeElement;

        internal XmlStateWifiCell(XmlCellFileReader reader) : base(reader)
        {
            // A fresh CellInformation per Site, tied to the reader's CellFile; it is added to the
            // reader only if the site ends with a name.
            this.cellInformation = new CellInformation(reader.CellFile);
        }

        internal override void OnStartElement(string elementName)
        {
            this.elementValue = string.Empty;
            if (this.activeElement != PossibleStateElement.None)
            {
                return;
            }
            if (elementName.Equals("Cell", StringComparison.OrdinalIgnoreCase))
            {
                this.activeElement = PossibleStateElement.Cellname;

                // The Cell's Type attribute sets the radio technology; a missing or unparseable
                // value falls back to WLAN, and this happens even when the Cell text turns out
                // empty.
                string systemName = this.StateContext.GetAttribute("Type");
                RadioTechnology systemType;
                if (!string.IsNullOrEmpty(systemName) && Enum.TryParse(systemName, true, out systemType))
                {
                    this.cellInformation.System = systemType;
                }
                else
                {
                    this.cellInformation.System = RadioTechnology.RadioTechnologyWLAN;
                }
            }
            else if (elementName.Equals("Number", StringComparison.OrdinalIgnoreCase))
            {
                this.activeElement = PossibleStateElement.CellNumber;
            }
            else if (string.Compare(elementName, "Type", StringComparison.OrdinalIgnoreCase) == 0)
            {
                this.activeElement = PossibleStateElement.CellType;
            }
            else if (elementName.Equals("BSSID", StringComparison.OrdinalIgnoreCase))
            {
                this.activeElement = PossibleStateElement.MacAddress;
            }
            else if (elementName.Equals("SSID", StringComparison.OrdinalIgnoreCase))
            {
                this.activeElement = PossibleStateElement.Ssid;
            }
            else if (elementName.Equals("Pos", StringComparison.OrdinalIgnoreCase))
            {
                this.StateContext.PushXmlState(new XmlStatePosition(this.StateContext, this.cellInformation));
            }
            else
            {
                if (string.Compare(elementName, "NeighborList", StringComparison.OrdinalIgnoreCase) == 0)
                {
                    XmlStateNeighborList xmlState = new XmlStateNeighborList(this.StateContext, this.cellInformation, RadioTechnology.RadioTechnologyWLAN);
                    this.StateContext.PushXmlState(xmlState);
                }
                else if (string.Compare(elementName, "Antenna", StringComparison.OrdinalIgnoreCase) == 0)
                {
                    XmlStateAntenna xmlState = new XmlStateAntenna(StateContext, cellInformation);
                    this.StateContext.PushXmlState(xmlState);
                }
                else if (string.Compare(elementName, "Info", StringComparison.OrdinalIgnoreCase) == 0)
                {
                    XmlStateInformation xmlState = new XmlStateInformation(this.StateContext, this.cellInformation, XmlStateInformation.InformationType.CellInformation);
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
            if (!string.IsNullOrEmpty(this.elementValue))
            {
                switch (this.activeElement)
                {
                    case PossibleStateElement.Cellname:
                        this.HandleCellName();
                        break;
                    case PossibleStateElement.CellType:
                        this.cellInformation.CellType = this.elementValue;
                        break;
                    case PossibleStateElement.MacAddress:
                        this.cellInformation.MacAddress = new EthernetAddress(this.elementValue);
                        break;
                    // Int64.Parse with the invariant culture throws on text that is not a whole
                    // number.
                    case PossibleStateElement.CellNumber:
                        this.cellInformation.CellNumber = Int64.Parse(elementValue, CultureInfo.InvariantCulture);
                        break;
                    case PossibleStateElement.Ssid:
                        this.cellInformation.Ssid = this.elementValue;
                        break;
                    default:
                        break;
                }
            }
            // Closing a simple child only resets; the site is finished only by a Site end with no
            // child open.
            if (this.activeElement != PossibleStateElement.None)
            {
                this.activeElement = PossibleStateElement.None;
                return;
            }
            if (!elementName.Equals("Site", StringComparison.OrdinalIgnoreCase))
            {
                return;
            }
            // A null Cellname means no Cell text was accepted, for example a duplicate name, so
            // the site is dropped but the state is still popped.
            if (this.cellInformation.Cellname != null)
            {
                this.StateContext.AddCellInformation(this.cellInformation);
            }
            this.StateContext.PopXmlState();
        }

        internal override void OnText(string text)
        {
            // Keeps only the latest text; OnStartElement clears it so that a textless element
            // stores nothing.
            this.elementValue = text;
        }

        private void HandleCellName()
        {
            // Duplicate names are reported and not stored, so unless another Cell element in the
            // same site sets a name, OnEndElement later discards the whole site.
            if (this.StateContext.IsCellnameDefined(this.elementValue))
            {
                this.StateContext.AddCellnameNotUniqueError(this.elementValue);
            }
            else
            {
                this.cellInformation.Cellname = this.elementValue;
            }
        }
    }
}
