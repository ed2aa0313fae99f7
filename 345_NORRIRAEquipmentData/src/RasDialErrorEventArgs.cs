/*
 * Carries the state, the error code, the extended error code and the description of a failed dial
 * step, all set at construction.
 */
using System;

namespace NORRIRA.Equipment.Data
{
	/// <summary>
	/// State is typed as Enum, so the event can carry any enum type's value without binding to one.
	/// </summary>
	internal class RasDialErrorEventArgs : EventArgs
	{
		private Enum state;

		private int error;

		private int extendedError;

		private string errorDescription;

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

		internal int Error
		{
			get
			{
				return this.error;
			}
			set
			{
				this.error = value;
			}
		}

		internal int ExtendedError
		{
			get
			{
				return this.extendedError;
			}
			set
			{
				this.extendedError = value;
			}
		}

		internal string ErrorDescription
		{
			get
			{
				return this.errorDescription;
			}
			set
			{
				this.errorDescription = value;
			}
		}

		internal RasDialErrorEventArgs(Enum state, int error, int extendedError, string errorDescription)
		{
			this.State = state;
			this.Error = error;
			this.ExtendedError = extendedError;
			this.ErrorDescription = errorDescription;
		}
	}
}
