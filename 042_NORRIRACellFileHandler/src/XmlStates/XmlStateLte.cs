/*
 * Handles the inside of an LTE container. A CELL_LIST start tag pushes an XmlStateCellList tagged
 * with the Lte technology, and every other nested tag goes to SetSkipTag. The state pops itself on
 * the closing LTE tag.
 */
using System;

namespace NORRIRA.CellFileHandler.XmlStates
{
    /// <summary>
    /// A concrete state for processing LTE cells.
    /// </summary>
    internal class XmlStateLte : XmlState
    {
        internal XmlStateLte(XmlCellFileReader reader)
            : base(reader)
        {
        }

        internal override void OnStartElement(string elementName)
        {
            // On "CELL_LIST" push state "XmlStateCellList" otherwise ignore tag
            if (elementName.Equals(XmlElementCellList, StringComparison.OrdinalIgnoreCase))
                StateContext.PushXmlState(new XmlStateCellList(StateContext, IdentityRepository.RadioTechnology.Lte));
            else
                StateContext.SetSkipTag(elementName);
        }

        internal override void OnEndElement(string elementName)
        {
            // Only the LTE closing tag matters; any other end tag that reaches this state leaves
            // it in place.
            if (elementName.Equals(XmlElementLte, StringComparison.OrdinalIgnoreCase))
                StateContext.PopXmlState();
        }


        internal override void OnText(string text)
        { }
    }
}
