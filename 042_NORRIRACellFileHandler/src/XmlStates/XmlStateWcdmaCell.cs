/*
 * Builds one CellInformation from a single WCDMA Cell element while the cell file reader walks the
 * XML. Simple value elements set activeElement on start, OnText keeps their text, and the matching
 * end element parses that text into the shared cellInformation. Nested structures push their own
 * child states, which receive the same cellInformation object. At the closing Cell tag the cell is
 * handed to the context if it has a name, and the state pops back to the cell list.
 */
using System;
using System.Globalization;
using NORRIRA.Business;
using NORRIRA.Core.Trace;
using IdentityRepository = NORRIRA.IdentityRepository;

namespace NORRIRA.CellFileHandler.XmlStates
{
	internal class XmlStateWcdmaCell : XmlState
	{
		/// <summary>
		/// Text of the current value element. It is cleared at every start element so text from an
		/// earlier element cannot be stored under a later one.
		/// </summary>
		private string elementValue;
		/// <summary>
		/// Exactly one per Cell element, because each Cell start pushes a new instance of this
		/// state.
		/// </summary>
		private readonly CellInformation cellInformation;
		/// <summary>
		/// Which simple value element is open. None means the parser is directly inside Cell.
		/// </summary>
		private PossibleStateElement activeElement;

		internal XmlStateWcdmaCell(XmlCellFileReader reader)
			: base(reader)
		{
			// Child states pushed from OnStartElement fill in this same object.
			cellInformation = new CellInformation(reader.CellFile);
		}

		#region Protected methods

		internal override void OnStartElement(string elementName)
		{
			elementValue = String.Empty;

			// While a value element is open, a nested element is only logged. It is not pushed as
			// a state or marked for skipping.
			if (activeElement != PossibleStateElement.None)
			{
				Tracer.Write(TraceCategory.CellFileHandler, TraceEventType.Verbose, "Unexpected element {0} inside a cell value element", elementName);
				return;
			}

			if (elementName.Equals(@"Pribenia", StringComparison.OrdinalIgnoreCase))
			{
				StateContext.PushXmlState(new XmlStatePribenia(StateContext, cellInformation));
				return;
			}

			if (elementName.Equals(@"CellNumber", StringComparison.OrdinalIgnoreCase))
			{
				activeElement = PossibleStateElement.CellNumber;
				return;
			}

			if (elementName.Equals(@"Cellname", StringComparison.OrdinalIgnoreCase))
			{
				activeElement = PossibleStateElement.Cellname;
				IdentityRepository.RadioTechnology radioTechnology;
				// The Value attribute of Cellname selects the radio technology,
				// case-insensitively. For example, "WCDMA" parses to Wcdma. A missing, empty or
				// unparseable value falls back to Wcdma.
				string system = StateContext.GetAttribute("Value");
				if (String.IsNullOrEmpty(system) ||
					!Enum.TryParse(system, true, out radioTechnology))
				{
					cellInformation.System = IdentityRepository.RadioTechnology.Wcdma;
					return;
				}
				cellInformation.System = radioTechnology;
				return;
			}

			// On no match, TryGetActiveElement sets activeElement to None, so the structural
			// checks below still run.
			if (TryGetActiveElement(elementName, out activeElement))
			{
				return;
			}

			if (elementName.Equals(@"CellNetworkInfo", StringComparison.OrdinalIgnoreCase))
			{
				StateContext.PushXmlState(new XmlStateChannelInfo(StateContext, cellInformation));
				return;
			}

			if (elementName.Equals(@"Bsic", StringComparison.OrdinalIgnoreCase))
			{
				StateContext.PushXmlState(new XmlStateBsic(StateContext, cellInformation));
				return;
			}

			if (elementName.Equals(@"Information", StringComparison.OrdinalIgnoreCase))
			{
				StateContext.PushXmlState(new XmlStateInformation(StateContext, cellInformation, XmlStateInformation.InformationType.CellInformation));
				return;
			}

			if (elementName.Equals(@"NeighborList", StringComparison.OrdinalIgnoreCase))
			{
                StateContext.PushXmlState(new XmlStateNeighborList(StateContext, cellInformation, IdentityRepository.RadioTechnology.Wcdma));
				return;
			}

			if (elementName.Equals(@"Antenna", StringComparison.OrdinalIgnoreCase))
			{
				StateContext.PushXmlState(new XmlStateAntenna(StateContext, cellInformation));
				return;
			}

			if (elementName.Equals(@"Position", StringComparison.OrdinalIgnoreCase))
			{
				StateContext.PushXmlState(new XmlStatePosition(StateContext, cellInformation));
				return;
			}

			// Unknown elements and their contents are skipped by the context rather than reaching
			// this state.
			StateContext.SetSkipTag(elementName);

		}

		internal override void OnEndElement(string elementName)
		{

			// Empty or missing text leaves the field unchanged. The switch has no None case, so
			// the leftover elementValue at the closing Cell tag is ignored.
			if (!String.IsNullOrEmpty(elementValue))
			{
				switch (activeElement)
				{
					case PossibleStateElement.Cellname:
						HandleCellName();
						break;
					case PossibleStateElement.CellNumber:
						// Parse throws FormatException or OverflowException on invalid text.
						// Nothing here catches it, so it reaches the caller.
						cellInformation.CellNumber = Int64.Parse(elementValue, CultureInfo.InvariantCulture);
						break;
					case PossibleStateElement.CellType:
						cellInformation.CellType = elementValue;
						break;
					case PossibleStateElement.Rac:
						cellInformation.RoutingArea = Int64.Parse(elementValue, CultureInfo.InvariantCulture);
						break;
					case PossibleStateElement.LocalCellId:
						cellInformation.LocalCellId = Int64.Parse(elementValue, CultureInfo.InvariantCulture);
						break;
					case PossibleStateElement.Sc:
						// Int16 limits the scrambling code to -32768..32767. For example, "40000"
						// throws OverflowException.
						cellInformation.ScramblingCode = new ScramblingCode(Int16.Parse(elementValue, CultureInfo.InvariantCulture), false);
						break;
					case PossibleStateElement.UarfcnDl:
						cellInformation.Uarfcn = new Uarfcn(Int16.Parse(elementValue, CultureInfo.InvariantCulture));
						break;
					case PossibleStateElement.RncId:
						cellInformation.RncId = Int32.Parse(elementValue, CultureInfo.InvariantCulture);
						break;
					case PossibleStateElement.Ura:
						cellInformation.Ura = Int64.Parse(elementValue, CultureInfo.InvariantCulture);
						break;
					case PossibleStateElement.TimeOffset:
						// Invariant culture always reads '.' as the decimal point. "12.5" gives
						// 12.5 on any machine, while "1,5" is read with ',' as a thousands
						// separator and gives 15.
						cellInformation.TimeOffset = Double.Parse(elementValue, CultureInfo.InvariantCulture);
						break;
					case PossibleStateElement.CpichPower:
						cellInformation.CpichPower = Double.Parse(elementValue, CultureInfo.InvariantCulture);
						break;
					case PossibleStateElement.MaxTxPower:
						cellInformation.MaxTxPower = Double.Parse(elementValue, CultureInfo.InvariantCulture);
						break;
					case PossibleStateElement.NodeB:
						cellInformation.NodeB = elementValue;
						break;
					case PossibleStateElement.NodeBStatus:
						cellInformation.NodeBStatus = elementValue;
						break;
					case PossibleStateElement.Eirp:
						cellInformation.Eirp = Double.Parse(elementValue, CultureInfo.InvariantCulture);
						break;
				}
			}

			if (activeElement == PossibleStateElement.None &&
				elementName.Equals(@"Cell", StringComparison.OrdinalIgnoreCase))
			{
				// Cellname stays null when the element was missing, empty or rejected as a
				// duplicate by HandleCellName. Such a cell is dropped without being added.
				if (cellInformation.Cellname == null)
				{
					StateContext.PopXmlState(); //Pop to cell list
				}
				else
				{
					StateContext.AddCellInformation(cellInformation);
					StateContext.PopXmlState();//Pop to cell list
				}
			}
			else
			{
				// Closing any other element ends the current value element, so the next start
				// element is checked from directly inside Cell again.
				activeElement = PossibleStateElement.None;
			}
		}

		internal override void OnText(string text)
		{
			// Only the latest text is kept. It is consumed at the matching end element.
			elementValue = text;
		}

		#endregion

		#region Private enums

		/// <summary>
		/// Simple value elements of a Cell whose text is parsed in OnEndElement.
		/// </summary>
		private enum PossibleStateElement
		{
			None,
			Cellname,
			CellNumber,
			CellType,
			Rac,
			LocalCellId,
			Sc,
			UarfcnDl,
			RncId,
			Ura,
			TimeOffset,
			CpichPower,
			MaxTxPower,
			NodeB,
			NodeBStatus,
			Eirp,
		}

		#endregion

		#region Private methods

		/// <summary>
		/// A name already defined in the cell file is reported as a not-unique error and not
		/// assigned. If Cellname was not set before, the cell is then left out at its closing tag.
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
		/// Maps the remaining simple value element names, case-insensitively, to their enum value
		/// and returns false for anything else.
		/// </summary>
		private static bool TryGetActiveElement(string elementName, out PossibleStateElement newActiveElement)
		{
			if (elementName.Equals(@"CellType", StringComparison.OrdinalIgnoreCase))
			{
				newActiveElement = PossibleStateElement.CellType;
				return true;
			}

			if (elementName.Equals(@"LocalCellID", StringComparison.OrdinalIgnoreCase))
			{
				newActiveElement = PossibleStateElement.LocalCellId;
				return true;
			}

			if (elementName.Equals(@"ScramblingCode", StringComparison.OrdinalIgnoreCase))
			{
				newActiveElement = PossibleStateElement.Sc;
				return true;
			}

			if (elementName.Equals(@"UARFCN_DL", StringComparison.OrdinalIgnoreCase))
			{
				newActiveElement = PossibleStateElement.UarfcnDl;
				return true;
			}

			if (elementName.Equals(@"Rnc_Id", StringComparison.OrdinalIgnoreCase))
			{
				newActiveElement = PossibleStateElement.RncId;
				return true;
			}

			if (elementName.Equals(@"UTRA_Carrier_RSSI", StringComparison.OrdinalIgnoreCase))
			{
				newActiveElement = PossibleStateElement.Rac;
				return true;
			}
			if (elementName.Equals(@"UTRAN_Registration_Area", StringComparison.OrdinalIgnoreCase))
			{
				newActiveElement = PossibleStateElement.Ura;
				return true;
			}

			if (elementName.Equals(@"TimingOffset", StringComparison.OrdinalIgnoreCase))
			{
				newActiveElement = PossibleStateElement.TimeOffset;
				return true;
			}
			if (elementName.Equals(@"NodeB", StringComparison.OrdinalIgnoreCase))
			{
				newActiveElement = PossibleStateElement.NodeB;
				return true;
			}

			if (elementName.Equals(@"NodeBStatus", StringComparison.OrdinalIgnoreCase))
			{
				newActiveElement = PossibleStateElement.NodeBStatus;
				return true;
			}

			if (elementName.Equals(@"CpichPower", StringComparison.OrdinalIgnoreCase))
			{
				newActiveElement = PossibleStateElement.CpichPower;
				return true;
			}
			if (elementName.Equals(@"MaximumOutputPower", StringComparison.OrdinalIgnoreCase))
			{
				newActiveElement = PossibleStateElement.MaxTxPower;
				return true;
			}

			if (elementName.Equals(@"EIRP", StringComparison.OrdinalIgnoreCase))
			{
				newActiveElement = PossibleStateElement.Eirp;
				return true;
			}

			newActiveElement = PossibleStateElement.None;
			return false;
		}

		#endregion
	}
}
