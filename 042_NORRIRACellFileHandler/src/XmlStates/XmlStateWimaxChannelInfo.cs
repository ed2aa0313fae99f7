namespace NORRIRA.CellFileHandler.XmlStates
{
    using System;
using System.Globalization;

using NORRIRA.Core.Trace;

/// <summary>
    /// Xml state to handle <see cref="NorriraDbTables.Cellfiles_Chann_Info"/> of WiMax cells.
    /// </summary>
    internal class XmlStateWimaxChannelInfo : XmlState
    {
        #region Fields

        /// <summary>
        /// Stores a Xml-Elementvalue temporarily.
        /// </summary>
        private string elementValue;

        /// <summary>
        /// The cell information.
        /// </summary>
        private readonly CellInformation cellInformation;

        /// <summary>
        /// The active element.
        /// </summary>
        private PossibleStateElement activeElement;

        #endregion Fields

        #region Enumerations

        /// <summary>
        /// Represents possible Elements of the WiMax Channel Info State.
        /// </summary>
        private enum PossibleStateElement
        {
            /// <summary>
            /// There is no element expected.
            /// </summary>
            None,

            /// <summary>
            /// The expected element is a Band.
            /// </summary>
            Band,

            /// <summary>
            /// The expected element is a Channel.
            /// </summary>
            Channel
        }

        #endregion Enumerations

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="XmlStateWimaxChannelInfo"/> class.
        /// </summary>
        /// <param name="reader">The reader needed for the Xml-Reading.</param>
        /// <param name="cellInfo">Pending CellInformation to gather the data in.</param>
        internal XmlStateWimaxChannelInfo(XmlCellFileReader reader, CellInformation cellInfo)
            : base(reader)
        {
            cellInformation = cellInfo;
        }

        #endregion Constructors

        #region XmlState Overrides

        /// <summary>
        /// Called when an Xml-Element has started.
        /// </summary>
        /// <param name="elementName">Name of the Xml-Element that's started.</param>
        internal override void OnStartElement(string elementName)
        {
            elementValue = string.Empty;

            if (activeElement == PossibleStateElement.None)
            {
                if (elementName.Equals(NorriraDbTables.Cellfiles_Chann_Info_Band, StringComparison.OrdinalIgnoreCase))
                {
                    activeElement = PossibleStateElement.Band;
                }
                else if (elementName.Equals(NorriraDbTables.Cellfiles_Chann_Info_Channel, StringComparison.OrdinalIgnoreCase))
                {
                    activeElement = PossibleStateElement.Channel;
                }
                else
                {
                    StateContext.SetSkipTag(elementName);
                }
            }
            else
            {
                Tracer.Write(TraceCategory.Warning, TraceEventType.Warning, Resources.XmlState_WARNING_Start, elementName);
            }
        }

        /// <summary>
        /// Called when an Xml-Element ended.
        /// </summary>
        /// <param name="elementName">Name of the Xml-Element that just ended.</param>
        internal override void OnEndElement(string elementName)
        {
            if (!String.IsNullOrEmpty(elementValue))
            {
                switch (activeElement)
                {
                    case PossibleStateElement.Band:
                        cellInformation.Band = BandFactory.CreateWimaxBand(elementValue);
                        break;

                    case PossibleStateElement.Channel:
                        cellInformation.Channel = int.Parse(elementValue, CultureInfo.InvariantCulture);
                        break;
                }
            }

            if ((activeElement == PossibleStateElement.None) && elementName.Equals(NorriraDbTables.Cellfiles_Chann_Info, StringComparison.OrdinalIgnoreCase))
            {
                StateContext.PopXmlState();
            }
            else
            {
                activeElement = PossibleStateElement.None;
            }
        }

        /// <summary>
        /// Represents the Elements content.
        /// </summary>
        /// <param name="text">The Xml-Element's content</param>
        internal override void OnText(string text)
        {
            elementValue = text;
        }

        #endregion XmlState Overrides
    }
}
