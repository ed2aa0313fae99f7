/*
 * Handles a Wimax element. Its Technology child is read by the generic cell list state set to the
 * Wimax radio technology, other children are skipped via the context, and the closing Wimax tag
 * pops this state.
 */
using System;

namespace NORRIRA.CellFileHandler.XmlStates
{
	internal class XmlStateWimax : XmlState
	{
		internal XmlStateWimax(XmlCellFileReader reader)
			: base(reader)
		{
		}

		internal override void OnStartElement(string elementName)
		{
			if (elementName.Equals(@"Technology", StringComparison.OrdinalIgnoreCase))
			{
				StateContext.PushXmlState(new XmlStateCellList(StateContext, IdentityRepository.RadioTechnology.Wimax));
			}
			else
			{
				StateContext.SetSkipTag(elementName);
			}
		}

		internal override void OnEndElement(string elementName)
		{
			if (elementName.Equals(@"Wimax", StringComparison.OrdinalIgnoreCase))
			{
				StateContext.PopXmlState();
			}
		}

		/// <summary>
		/// Text directly inside Wimax carries no data here, so it is dropped.
		/// </summary>
		internal override void OnText(string text)
		{
		} //do nothing
	}
}
