/*
 * Handles the root element of a technology. A CellList child pushes a cell list state for the same
 * technology, other children go to SetSkipTag, and the closing tag whose name was given at
 * construction pops this state.
 */
namespace NORRIRA.CellFileHandler.XmlStates
{
    using System;

    using NORRIRA.IdentityRepository;

    internal class XmlStateTechnologyRoot : XmlState
    {
        private readonly RadioTechnology technology;
        /// <summary>
        /// Name of the element this state was created for; its closing tag, matched
        /// case-insensitively, ends the state.
        /// </summary>
        private readonly string elementName;

        internal XmlStateTechnologyRoot(
           XmlCellFileReader reader, RadioTechnology technology, string elementName) :
           base(reader)
        {
            this.technology = technology;
            this.elementName = elementName;            
        }

        internal override void OnStartElement(string name)
        {
            if (name.Equals("CellList", StringComparison.OrdinalIgnoreCase))
            {
                this.StateContext.PushXmlState(
                    new XmlStateTechnologyCellList(this.StateContext, this.technology));
            }
            else
            {
                this.StateContext.SetSkipTag(name);
            }
        }

        internal override void OnEndElement(string name)
        {
            if (name.Equals(this.elementName, StringComparison.OrdinalIgnoreCase))
            {
                this.StateContext.PopXmlState();
            }
        }

        internal override void OnText(string text)
        {
        }
    }
}
