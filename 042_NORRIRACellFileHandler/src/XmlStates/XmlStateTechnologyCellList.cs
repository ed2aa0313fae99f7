/*
 * Handles the CellList element of one technology. For GSM and WiFi, each Cell child pushes the
 * matching cell state; for any other technology, every child goes to SetSkipTag. The state reads
 * no text and pops itself on a closing tag that matches the last start tag it received.
 */
namespace NORRIRA.CellFileHandler.XmlStates
{
    using System;

    using NORRIRA.IdentityRepository;

    internal class XmlStateTechnologyCellList : XmlState
    {
        private readonly RadioTechnology technology;

        /// <summary>
        /// Overwritten by every start tag this state receives, so OnEndElement compares against the
        /// most recent name, not against CellList.
        /// </summary>
        private string elementName;

        internal XmlStateTechnologyCellList(
            XmlCellFileReader reader, RadioTechnology technology) :
            base(reader)
        {
            this.technology = technology;
        }

        internal override void OnStartElement(string name)
        {
            this.elementName = name;

            switch (this.technology)
            {
                case RadioTechnology.GSM:
                    this.HandleGsm();
                    break;
                case RadioTechnology.WiFi:
                    this.HandleWifi();
                    break;
                default:
                    this.StateContext.SetSkipTag(this.elementName);
                    break;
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

        /// <summary>
        /// For both WiFi and GSM, a child other than Cell gets no state and is not passed to
        /// SetSkipTag.
        /// </summary>
        private void HandleWifi()
        {
            if (this.elementName.Equals("Cell", StringComparison.OrdinalIgnoreCase))
            {
                this.StateContext.PushXmlState(new XmlStateWifiCell(this.StateContext));
            }
        }

        private void HandleGsm()
        {
            if (this.elementName.Equals("Cell", StringComparison.OrdinalIgnoreCase))
            {
                this.StateContext.PushXmlState(new XmlStateGsmCell(this.StateContext));
            }
        }
    }
}
