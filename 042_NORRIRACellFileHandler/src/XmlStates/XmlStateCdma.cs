/*
 * Handles the inside of a CDMA container. A CELL_LIST start tag pushes an XmlStateCellList tagged
 * with the Cdma technology, and every other nested tag goes to SetSkipTag. The state pops itself
 * on the closing CDMA tag.
 */
using System;

namespace NORRIRA.CellFileHandler.XmlStates
{
    /// <summary>
    /// A concrete state for processing CDMA cells.
    /// </summary>
    internal class XmlStateCdma : XmlState
    {
        internal XmlStateCdma(XmlCellFileReader reader)
            : base(reader)
        {
        }

        internal override void OnStartElement(string elementName)
        {
            // On "CELL_LIST" push state "XmlStateCellList" otherwise ignore tag
            if (elementName.Equals(XmlElementCellList, StringComparison.OrdinalIgnoreCase))
                StateContext.PushXmlState(new XmlStateCellList(StateContext, IdentityRepository.RadioTechnology.Cdma));
            else
                StateContext.SetSkipTag(elementName);
        }

        internal override void OnEndElement(string elementName)
        {
            // Only the CDMA closing tag matters; any other end tag that reaches this state leaves
            // it in place.
            if (elementName.Equals(XmlElementCdma, StringComparison.OrdinalIgnoreCase))
                StateContext.PopXmlState();
        }


        internal override void OnText(string text)
        { }
    }
}
