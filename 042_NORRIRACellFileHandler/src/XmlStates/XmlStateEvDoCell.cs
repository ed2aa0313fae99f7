/*
 * Builds one CellInformation for an EV-DO style cell element from its child elements. Simple
 * children are read as leaf fields: OnStartElement marks which field is open, OnText stores its
 * text, and OnEndElement parses the text into the matching property. Structured children such as
 * channel info, position, neighbor list, information and antenna are handed off by pushing a
 * dedicated state that shares the same cellInformation and keeps control until it pops itself.
 * When the cell's closing tag arrives, the cell is registered only if it received a unique
 * cellname, and the state then pops.
 */
using System;
using System.Globalization;

using NORRIRA.Core;
using NORRIRA.Core.Trace;
using Trace = NORRIRA.Core.Trace;
using NORRIRA.IdentityRepository;

namespace NORRIRA.CellFileHandler.XmlStates
{
    internal class XmlStateEvDoCell : XmlState
    {
        private string elementValue;
        private readonly CellInformation cellInformation;
        private PossibleStateElement activeElement;

        /// <summary>
        /// Each instance starts with a fresh CellInformation bound to the reader's cell file, so
        /// one instance collects the values of exactly one cell.
        /// </summary>
        internal XmlStateEvDoCell(XmlCellFileReader reader) : base(reader)
        {
            cellInformation = new CellInformation(reader.CellFile);
        }

        internal override void OnStartElement(string elementName)
        {
            elementValue = string.Empty;

            // Tags are dispatched only while no leaf field is open. A pushed child state does not
            // change activeElement, so this state is back in the None state when the child returns
            // control.
            if (activeElement == PossibleStateElement.None)
            {
                if (elementName.Equals(gnga8s.qfuvok("խկմհմսՑոԿԿշՐ", 43427), StringComparison.OrdinalIgnoreCase))
                {
                    activeElement = PossibleStateElement.CellNumber;
                }
                else if (elementName.Equals(gnga8s.qfuvok("ժըսկդթրՠ՞նձ", 64269), StringComparison.OrdinalIgnoreCase))
                {
                    activeElement = PossibleStateElement.Cellname;
                    // The radio system comes from an attribute read while the cellname start tag
                    // is being handled.
                    var attrBandwidth = StateContext.GetAttribute(gnga8s.qfuvok("ՐՓՐՔՁգՇՍՄհեՁձպՐՒՈ", 5177));
                    RadioTechnology system;
                    // Enum.TryParse ignores case here and also accepts numeric text, so "7"
                    // succeeds even if no member has that value. Missing, empty or unparsable text
                    // falls back to Evdo.
                    if (!string.IsNullOrEmpty(attrBandwidth) && Enum.TryParse(attrBandwidth, true, out system))
                    {
                        cellInformation.System = system;
                    }
                    else
                    {
                        cellInformation.System = RadioTechnology.Evdo;
                    }
                }
                else if (elementName.Equals(gnga8s.qfuvok("ժըսկդթրՠ՞նխնսզ", 48103), StringComparison.OrdinalIgnoreCase))
                {
                    activeElement = PossibleStateElement.CellType;
                }
                else if (elementName.Equals(gnga8s.qfuvok("ռձպպժձՆմձՁμՏ", 24081), StringComparison.OrdinalIgnoreCase))
                {
                    activeElement = PossibleStateElement.PnOffset;
                }
                else if (elementName.Equals(gnga8s.qfuvok("Ս՞ՒΙՍᝋՍՐՠՒ՞՚", 1329), StringComparison.OrdinalIgnoreCase))
                {
                    activeElement = PossibleStateElement.Eirp;
                }
                else if (elementName.Equals(gnga8s.qfuvok("խմընմժեՄոձնμՏ", 32859), StringComparison.OrdinalIgnoreCase))
                {
                    activeElement = PossibleStateElement.MaxTxPower;
                }
                else if (elementName.Equals(gnga8s.qfuvok("կեՁըμձՊմձՁμՏ", 17706), StringComparison.OrdinalIgnoreCase))
                {
                    StateContext.PushXmlState(new XmlStateCdmaChannelInfo(StateContext, cellInformation));
                }
                else if (elementName.Equals(gnga8s.qfuvok("փրՄսպզՑհոƺޗޘݧލ߉", 64884), StringComparison.OrdinalIgnoreCase))
                {
                    StateContext.PushXmlState(new XmlStatePosition(StateContext, cellInformation));
                }
                else if (elementName.Equals(gnga8s.qfuvok("կեՁըՂմնժհնձխմՐ", 50467), StringComparison.OrdinalIgnoreCase))
                {
                    // The neighbor-list state is always told Evdo, whatever System was set from
                    // the attribute above.
                    StateContext.PushXmlState(new XmlStateNeighborList(StateContext, cellInformation, RadioTechnology.Evdo));
                }
                else if (elementName.Equals(gnga8s.qfuvok("ՇՒՏՖ", 2066), StringComparison.OrdinalIgnoreCase))
                {
                    StateContext.PushXmlState(new XmlStateInformation(StateContext, cellInformation, XmlStateInformation.InformationType.CellInformation));
                }
                else if (elementName.Equals(gnga8s.qfuvok("կեՁըմտմηօղՕմձ", 7397), StringComparison.OrdinalIgnoreCase))
                {
                    StateContext.PushXmlState(new XmlStateAntenna(StateContext, cellInformation));
                }
                else
                {
                    StateContext.SetSkipTag(elementName);
                }

                return;
            }

            // A start tag that arrives while a field is still open is only traced. activeElement
            // keeps its value, so the next end tag finishes that field with whatever text was seen
            // after this start tag.
            Trace.Tracer.Write(
                TraceCategory.Error,
                TraceEventType.Verbose,
                gnga8s.qfuvok("ԹՏըժթկմխԷեԽԹնԺխնսզպէԹԽՕԹϫկդնԿԻԹԿոՖՐՍϪՏեՐսձնմԴԺԹսԺԹȷϰϵϰԷմկմԹսԺԹԷսկԹԻϪՐբբԿմսռոկնϯ", 59099),
                elementName);
        }

        internal override void OnEndElement(string elementName)
        {
            // Empty text leaves the property unchanged. Malformed numbers make the Parse calls
            // below throw out of this handler.
            if (!string.IsNullOrEmpty(elementValue))
            {
                switch (activeElement)
                {
                    case PossibleStateElement.CellNumber:
                        cellInformation.CellNumber = long.Parse(elementValue, CultureInfo.InvariantCulture);
                        break;
                    case PossibleStateElement.CellType:
                        cellInformation.CellType = elementValue;
                        break;
                    case PossibleStateElement.PnOffset:
                        // short.Parse accepts only -32768..32767, so an offset of 40000 throws an
                        // OverflowException.
                        cellInformation.PilotPnOffset = short.Parse(elementValue, CultureInfo.InvariantCulture);
                        break;
                    case PossibleStateElement.Eirp:
                        // Because the invariant culture is used, "43.5" parses as 43.5 whatever
                        // the machine's regional settings are.
                        cellInformation.Eirp = double.Parse(elementValue, CultureInfo.InvariantCulture);
                        break;
                    case PossibleStateElement.MaxTxPower:
                        cellInformation.MaxTxPower = double.Parse(elementValue, CultureInfo.InvariantCulture);
                        break;
                    case PossibleStateElement.Cellname:
                        HandleCellName();
                        break;
                }
            }

            // The cell is added only if HandleCellName stored a name. A cell with a missing name
            // or a duplicate name is dropped, but the state still pops so the parent state
            // resumes.
            if (activeElement == PossibleStateElement.None && elementName.Equals(gnga8s.qfuvok("ՉժձմձΓՌձկՌԿễըթ", 65132), StringComparison.OrdinalIgnoreCase))
            {
                if (cellInformation.Cellname != null)
                {
                    StateContext.AddCellInformation(cellInformation);
                }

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

        /// <summary>
        /// A name that StateContext already knows is reported as not unique and is not stored.
        /// Cellname then stays null, and the end-of-cell check skips registering the cell.
        /// </summary>
        private void HandleCellName()
        {
            if (StateContext.IsCellnameDefined(elementValue))
            {
                StateContext.AddCellnameNotUniqueError(elementValue);
                return;
            }

            cellInformation.Cellname = elementValue;
        }

        /// <summary>
        /// None means no leaf field is open. Only in that state are start tags dispatched and the
        /// cell's closing tag recognized.
        /// </summary>
        private enum PossibleStateElement
        {
            None,
            Cellname,
            CellNumber,
            CellType,
            PnOffset,
            Eirp,
            MaxTxPower
        }
    }
}
