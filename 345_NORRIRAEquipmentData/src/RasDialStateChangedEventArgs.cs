/*
 * Carries the new dial state for a state-change event, given at construction.
 */
using System;

namespace NORRIRA.Equipment.Data
{
	internal class RasDialStateChangedEventArgs : EventArgs
	{
		private Enum state;

		internal Enum State
		{
			get
			{
				return this.state;
			}
			set
			{
				this.state = value;
			}
		}

		internal RasDialStateChangedEventArgs(Enum state)
		{
			this.State = state;
		}
	}
}
