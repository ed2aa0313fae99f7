/*
 * Reads the Cell entries of a NeighborList element, each naming a neighbour and optionally its
 * radio technology in a Type attribute, into a local list. Nothing reaches CellInformation until
 * the NeighborList end tag, when the list is handed over in document order and the state pops
 * itself.
 */
using System;
using System.Collections.Generic;

namespace NORRIRA.CellFileHandler.XmlStates
{
    using IdentityRepository;

    internal class XmlStateNeighborList : XmlState
    {
        private enum PossibleStateElement
        {
            None,
            Cellname
        }

        /// <summary>
        /// Technology used when a Cell has no Type attribute or one that does not parse; the caller
        /// chooses it, for example XmlStateWifiCell passes WLAN.
        /// </summary>
        private readonly RadioTechnology defaultSystemType;
        private string elementValue;
        private RadioTechnology cellSystemType;
        private readonly CellInformation cellInformation;
        private PossibleStateElement activeElement;
        /// <summary>
        /// Pairs of neighbour name and technology, buffered until the NeighborList end tag.
        /// </summary>
        private readonly List<Tuple<String, RadioTechnology>> neighborList;

        internal XmlStateNeighborList(XmlCellFileReader reader, CellInformation cellInfo,
            RadioTechnology defaultSystemType) : base(reader)
        {
            this.neighborList = new List<Tuple<string, RadioTechnology>>();
            this.cellInformation = cellInfo;
            this.defaultSystemType = defaultSystemType;
        }

        internal override void OnStartElement(string elementName)
        {
            this.elementValue = string.Empty;
            if (this.activeElement == PossibleStateElement.None)
            {
                if (elementName.Equals("Cell", StringComparison.OrdinalIgnoreCase))
                {
                    this.activeElement = PossibleStateElement.Cellname;

                    String systemName = this.StateContext.GetAttribute("Type");
                    if (String.IsNullOrEmpty(systemName))
                    {
                        this.cellSystemType = this.defaultSystemType;
                    }
                    else
                    {
                        RadioTechnology sysType;
                        // Parsing ignores case, so "radiotechnologywlan" matches
                        // RadioTechnologyWLAN.
                        if (Enum.TryParse(systemName, true, out sysType))
                        {
                            this.cellSystemType = sysType;
                        }
                        else
                        {
                            this.cellSystemType = this.defaultSystemType;
                        }
                    }
                }
                else
                {
                    this.StateContext.SetSkipTag(elementName);
                }
            }
        }

        internal override void OnEndElement(string elementName)
        {
            // Cells with empty text are dropped, so no neighbour is recorded with a blank name.
            if (this.activeElement == PossibleStateElement.Cellname && !String.IsNullOrEmpty(this.elementValue))
            {
                this.neighborList.Add(new Tuple<String, RadioTechnology>(this.elementValue, this.cellSystemType));
            }

            // Closing a Cell just resets; only a NeighborList end with no Cell open flushes the
            // list and pops.
            if (this.activeElement != PossibleStateElement.None)
            {
                this.activeElement = PossibleStateElement.None;
                return;
            }

            if (!elementName.Equals("NeighborList", StringComparison.OrdinalIgnoreCase))
            {
                return;
            }

            // The index is the position among kept cells: names A, empty, B give A index 0 and B
            // index 1.
            for (int i = 0; i < this.neighborList.Count; i++)
            {
                Tuple<String, RadioTechnology> neighbor = this.neighborList[i];
                this.cellInformation.AddNeighbor(i, neighbor.Item1, neighbor.Item2);
            }

            this.StateContext.PopXmlState();
        }

        internal override void OnText(string text)
        {
            this.elementValue = text;
        }
    }
}
