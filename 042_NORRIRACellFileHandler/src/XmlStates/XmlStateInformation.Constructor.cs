namespace NORRIRA.CellFileHandler.XmlStates
{
    internal partial class XmlStateInformation
    {
        internal XmlStateInformation(XmlCellFileReader reader, CellInformation cellInfo, InformationType type)
            : base(reader)
        {
            this.cellInformation = cellInfo;
            this.informationType = type;
        }
    }
}
