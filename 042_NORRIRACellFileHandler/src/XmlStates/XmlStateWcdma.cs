/*
 * Handles the inside of a Wcdma element in the cell file reader's state stack. A Technology child
 * pushes the WCDMA cell list state, any other child is passed to the context to skip, and the
 * closing Wcdma tag pops this state.
 */
using System;

namespace NORRIRA.CellFileHandler.XmlStates
{
	internal class XmlStateWcdma : XmlState
	{
		internal XmlStateWcdma(XmlCellFileReader reader)
			: base(reader)
		{
		}

		#region Protected methods

		internal override void OnStartElement(string elementName)
		{
			if (elementName.Equals(@"Technology", StringComparison.OrdinalIgnoreCase))
			{
				StateContext.PushXmlState(new XmlStateWcdmaCellList(StateContext));
			}
			else
			{
				StateContext.SetSkipTag(elementName);
			}
		}

		internal override void OnEndElement(string elementName)
		{
			if (elementName.Equals(@"Wcdma", StringComparison.OrdinalIgnoreCase))
			{
				StateContext.PopXmlState();
			}
		}

		/// <summary>
		/// Text directly inside Wcdma carries no data here, so it is dropped.
		/// </summary>
		internal override void OnText(string text)
		{
		} //do nothing

		#endregion
	}
}
