/*
 * Collects the child values of one channel-info element within a cell and writes them into a
 * CellInformation supplied by the state that pushed this one. OnStartElement records which of two
 * leaf fields is open, OnText keeps that field's text, and OnEndElement converts the text into
 * Band or Channel. An end tag that arrives while no field is open ends the container, and the
 * state pops itself so the parent cell state takes over again.
 */
using System;
using System.Globalization;

using NORRIRA.Core;
using NORRIRA.Core.Trace;
using Trace = NORRIRA.Core.Trace;

namespace NORRIRA.CellFileHandler.XmlStates
{
    internal class XmlStateCdmaChannelInfo : XmlState
    {
        private string elementValue;
        /// <summary>
        /// The object is shared with the parent cell state, and this state writes only Band and
        /// Channel into it.
        /// </summary>
        private readonly CellInformation cellInformation;
        private PossibleStateElement activeElement;

        internal XmlStateCdmaChannelInfo(XmlCellFileReader reader, CellInformation cellInfo) : base(reader)
        {
            cellInformation = cellInfo;
        }

        internal override void OnStartElement(string elementName)
        {
            // The text is cleared on every start tag so that text from an earlier element is never
            // applied to the field opening now.
            elementValue = string.Empty;

            if (activeElement == PossibleStateElement.None)
            {
                if (elementName.Equals(gnga8s.qfuvok("ȵȶȹȳ", 631), StringComparison.OrdinalIgnoreCase))
                {
                    activeElement = PossibleStateElement.Band;
                }
                else if (elementName.Equals(gnga8s.qfuvok("ժսζըսկՍնՃ", 20572), StringComparison.OrdinalIgnoreCase))
                {
                    activeElement = PossibleStateElement.Channel;
                }
                else
                {
                    StateContext.SetSkipTag(elementName);
                }

                return;
            }

            Trace.Tracer.Write(
                TraceCategory.Error,
                TraceEventType.Verbose,
                gnga8s.qfuvok("ԹՏըժթկմխԷեԽԹնԺխնսզպէԹԽՕԹϫկդնԿԻԹԿոՖՐՍϪՏեՐսձնմԴԺԹսԺԹȷϰϵϰԷմկմԹսԺԹԷսկԹԻϪՐբբԿմսռոկնϯ", 59099),
                elementName);
        }

        internal override void OnEndElement(string elementName)
        {
            // Empty or absent text leaves the property unchanged.
            if (!string.IsNullOrEmpty(elementValue))
            {
                switch (activeElement)
                {
                    case PossibleStateElement.Band:
                        cellInformation.Band = BandFactory.CreateCdmaBand(elementValue);
                        break;
                    case PossibleStateElement.Channel:
                        // int.Parse with the invariant culture throws on text that is not numeric
                        // or is out of range, such as "3000000000" (above 2147483647), and the
                        // exception leaves this handler.
                        cellInformation.Channel = int.Parse(elementValue, CultureInfo.InvariantCulture);
                        break;
                }
            }

            // Only an end tag that arrives with no field open can close the container, because a
            // field's own end tag always takes the else branch and resets activeElement.
            if (activeElement == PossibleStateElement.None && elementName.Equals(gnga8s.qfuvok("ՉժձմձΓՌձկՌԿփԼՍԴ", 17706), StringComparison.OrdinalIgnoreCase))
            {
                StateContext.PopXmlState();
            }
            else
            {
                activeElement = PossibleStateElement.None;
            }
        }

        internal override void OnText(string text)
        {
            elementValue = text;
        }

        private enum PossibleStateElement
        {
            None,
            Band,
            Channel
        }
    }
}
