/*
 * Routes the children of a ChannelInformation element. BCCH and TCH each get their own child state
 * that shares this cell's CellInformation, every other child is handed to SetSkipTag, and the
 * closing ChannelInformation tag pops this state; it reads no text itself.
 */
namespace NORRIRA.CellFileHandler.XmlStates
{
    internal class XmlStateChannelInfo : XmlState
    {
        private readonly CellInformation cellInformation;

        internal XmlStateChannelInfo(
           XmlCellFileReader reader, CellInformation cellInfo) :
           base(reader)
        {
            this.cellInformation = cellInfo;
        }

        internal override void OnStartElement(string elementName)
        {
            // Child states are built with StateContext as their reader, so they push and pop on
            // the same context as this state.
            if (elementName.Equals("BCCH", System.StringComparison.OrdinalIgnoreCase))
            {
                this.StateContext.PushXmlState(new XmlStateBcch(this.StateContext, this.cellInformation));
            }
            else if (elementName.Equals("TCH", System.StringComparison.OrdinalIgnoreCase))
            {
                this.StateContext.PushXmlState(new XmlStateTch(this.StateContext, this.cellInformation));
            }
            else
            {
                this.StateContext.SetSkipTag(elementName);
            }
        }

        internal override void OnEndElement(string elementName)
        {
            if (elementName.Equals("ChannelInformation", System.StringComparison.OrdinalIgnoreCase))
            {
                this.StateContext.PopXmlState();
            }
        }

        internal override void OnText(string text)
        {
        }
    }
}
