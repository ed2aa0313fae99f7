namespace NORRIRA.CellFileHandler.XmlStates
{
    using System;

using NORRIRA.IdentityRepository;

/// <summary>
    /// Handles the States of a Cell-List in the Cell File, representing either a Candidate-List or a Neighbor-List.
    /// </summary>
    internal class XmlStateCellList : XmlState
    {
        #region Fields

        /// <summary>
        /// Stores the current <see cref="RadioTechnology"/> the Cell Informations are currently taken from.
        /// </summary>
        private readonly RadioTechnology technology;

        #endregion Fields

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="XmlStateCellList"/> class.
        /// </summary>
        /// <param name="reader">The reader needed for the Xml-Reading.</param>
        /// <param name="technology">The Technology the Cells are referred to.</param>
        internal XmlStateCellList(XmlCellFileReader reader, RadioTechnology technology)
            : base(reader)
        {
            this.technology = technology;
        }

        #endregion Constructors

        #region XmlState Overrides

        /// <summary>
        /// Called when an Xml-Element has started.
        /// </summary>
        /// <param name="elementName">Name of the Xml-Element that's started.</param>
        internal override void OnStartElement(string elementName)
        {
            if ((technology == RadioTechnology.Cdma) && elementName.Equals(NorriraDbTables.Cellfiles_Neighborlist_Cell, StringComparison.OrdinalIgnoreCase))
            {
                StateContext.PushXmlState(new XmlStateCdmaCell(StateContext));
            }
            else if ((technology == RadioTechnology.Wimax) && elementName.Equals(NorriraDbTables.Cellfiles_Neighborlist_Cell, StringComparison.OrdinalIgnoreCase))
            {
                StateContext.PushXmlState(new XmlStateWimaxCell(StateContext));
            }
            else if ((technology == RadioTechnology.Lte) && elementName.Equals(NorriraDbTables.Cellfiles_Neighborlist_Cell, StringComparison.OrdinalIgnoreCase))
            {
                StateContext.PushXmlState(new XmlStateLteCell(StateContext));
            }
            else if ((technology == RadioTechnology.EvDo) && elementName.Equals(NorriraDbTables.Cellfiles_Neighborlist_Cell, StringComparison.OrdinalIgnoreCase))
            {
                StateContext.PushXmlState(new XmlStateEvDoCell(StateContext));
            }
            else if ((technology == RadioTechnology.Tdscdma) && elementName.Equals(NorriraDbTables.Cellfiles_Neighborlist_Cell, StringComparison.OrdinalIgnoreCase))
            {
                StateContext.PushXmlState(new XmlStateTdscdmaCell(StateContext));
            }
            else
            {
                StateContext.SetSkipTag(elementName);
            }
        }

        /// <summary>
        /// Called when an Xml-Element ended.
        /// </summary>
        /// <param name="elementName">Name of the Xml-Element that just ended.</param>
        internal override void OnEndElement(string elementName)
        {
            if (elementName.Equals(NorriraDbTables.Cellfiles_Neighborlist_Cell_NeighborList, StringComparison.OrdinalIgnoreCase))
            {
                StateContext.PopXmlState();
            }
        }

        /// <summary>
        /// Represents the Elements content.
        /// </summary>
        /// <param name="text">The Xml-Element's content.</param>
        internal override void OnText(string text)
        {
        }

        #endregion XmlState Overrides
    }
}
