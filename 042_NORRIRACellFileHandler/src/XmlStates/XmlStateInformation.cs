using System;

namespace NORRIRA.CellFileHandler.XmlStates
{
    internal partial class XmlStateInformation : XmlState
    {
        private enum PossibleStateElement
        {
            None,
            Info
        }

        internal enum InformationType
        {
            CellInformation,
            AntennaInformation,
        }

        private string elementValue;
        private string infoCategory;
        private readonly CellInformation cellInformation;
        private readonly InformationType informationType;
        private PossibleStateElement activeElement;

        internal override void OnStartElement(string elementName)
        {
            this.elementValue = string.Empty;
            if (this.activeElement == PossibleStateElement.None)
            {
                if (elementName.Equals("I", StringComparison.OrdinalIgnoreCase))
                {
                    this.activeElement = PossibleStateElement.Info;
                    this.infoCategory = this.StateContext.GetAttribute("n");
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
                    case PossibleStateElement.Info:
                        switch (this.informationType)
                        {
                            case InformationType.CellInformation:
                                this.cellInformation.AddCellInformation(this.infoCategory, this.elementValue);
                                break;
                            case InformationType.AntennaInformation:
                                this.cellInformation.AddAntennaInformation(this.infoCategory, this.elementValue);
                                break;
                        }
                        break;
                    case PossibleStateElement.None:
                    default:
                        break;
                }
            }
            if (this.activeElement != PossibleStateElement.None)
            {
                this.activeElement = PossibleStateElement.None;
                return;
            }
            if (!elementName.Equals("Info", StringComparison.OrdinalIgnoreCase))
            {
                return;
            }
            this.StateContext.PopXmlState();
        }

        internal override void OnText(string text)
        {
            this.elementValue = text;
        }
    }
}
