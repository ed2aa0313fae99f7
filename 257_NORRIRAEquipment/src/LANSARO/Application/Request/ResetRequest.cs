/*
 * Adds nothing to ResetMessage, which makes it a zero-size outgoing message with the reset
 * operation code.
 */
#region Using Directives

using System;

#endregion

namespace NORRIRA.Equipment.PCTEL.Application.Request
{
	[ Serializable ]

	public class ResetRequest : ResetMessage
	{
		#region Constructors

		public ResetRequest( )
		{

		}

		#endregion

		#region Public methods

		#endregion
	}
}
