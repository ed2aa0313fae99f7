/*
 * Handles parse events for the NorriraCellExport root element as one state on the reader's state
 * stack. Start tags for known technology sections push a dedicated child state, and Technology and
 * Ministations share XmlStateTechnologyRoot with a different RadioTechnology. GeneratedDate is
 * only tracked in activeElement, and its text is dropped because OnText does nothing. The state
 * pops itself on the closing NorriraCellExport tag.
 */
#region

using System;
using NORRIRA.IdentityRepository;

#endregion

namespace NORRIRA.CellFileHandler.XmlStates
{
	#region using

	#endregion using

	internal class XmlStateNorriraCellExport : XmlState
	{
		#region Fields

		/// <summary>
		/// GeneratedDate while that element is open, otherwise None, which is also the field's
		/// default value.
		/// </summary>
		private PossibleStateElement activeElement;

		#endregion Fields

		internal XmlStateNorriraCellExport(XmlCellFileReader reader) : base(reader)
		{
		}

		internal override void OnStartElement(string elementName)
		{
			// Any child element nested inside GeneratedDate is handed to SetSkipTag instead of
			// being matched below.
			if (activeElement != PossibleStateElement.None)
			{
				this.StateContext.SetSkipTag(elementName);
				return;
			}

			if (elementName.Equals("GeneratedDate", StringComparison.OrdinalIgnoreCase))
			{
				activeElement = PossibleStateElement.GeneratedDate;
				return;
			}

			if (elementName.Equals("Technology", StringComparison.OrdinalIgnoreCase))
			{
				this.StateContext.PushXmlState(new XmlStateTechnologyRoot(this.StateContext, RadioTechnology.Gsm, elementName));
				return;
			}

			// NbIot sections are skipped rather than given a state of their own.
			if (elementName.Equals("NbIot", StringComparison.OrdinalIgnoreCase))
			{
				this.StateContext.SetSkipTag(elementName);
				return;
			}

			// A name that matches none of these branches is neither skipped nor pushed, so its
			// child elements still reach this state and are matched here.
			if (elementName.Equals("WCDMA", StringComparison.OrdinalIgnoreCase))
			{
				this.StateContext.PushXmlState(new XmlStateWcdma(this.StateContext));
			}
			else if (elementName.Equals("WIMAX", StringComparison.OrdinalIgnoreCase))
			{
				this.StateContext.PushXmlState(new XmlStateWimax(this.StateContext));
			}
			else if (elementName.Equals("EV-DO", StringComparison.OrdinalIgnoreCase))
			{
				this.StateContext.PushXmlState(new XmlStateEvDo(this.StateContext));
			}
			else if (elementName.Equals("CDMA", StringComparison.OrdinalIgnoreCase))
			{
				this.StateContext.PushXmlState(new XmlStateCdma(this.StateContext));
			}
			else if (elementName.Equals("TD-SCDMA", StringComparison.OrdinalIgnoreCase))
			{
				this.StateContext.PushXmlState(new XmlStateTdscdma(this.StateContext));
			}
			else if (elementName.Equals("LTE", StringComparison.OrdinalIgnoreCase))
			{
				this.StateContext.PushXmlState(new XmlStateLte(this.StateContext));
			}
			else if (elementName.Equals("Ministations", StringComparison.OrdinalIgnoreCase))
			{
				this.StateContext.PushXmlState(new XmlStateTechnologyRoot(this.StateContext, RadioTechnology.Ministation, elementName));
			}
		}

		internal override void OnEndElement(string elementName)
		{
			if (activeElement == PossibleStateElement.None)
			{
				if (elementName.Equals("NorriraCellExport", StringComparison.OrdinalIgnoreCase))
				{
					this.StateContext.PopXmlState();
				}
			}
			else
			{
				// Any end tag that arrives while GeneratedDate is active clears it, so a single
				// end event is enough to resume matching section names.
				activeElement = PossibleStateElement.None;
			}
		}

		internal override void OnText(string text)
		{
		}

		#region Nested Types

		private enum PossibleStateElement
		{
			None,
			GeneratedDate
		}

		#endregion Nested Types
	}
}
