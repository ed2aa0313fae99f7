/*
 * Base for POLQA requests: it passes 14 as the first base argument and uses a payload length of 0
 * unless one is given.
 */
namespace NORRIRA.Equipment.OnDevice.Messages.Polqa.Requests
{
	using System;

	[Serializable]
	[CLSCompliant(false)]
	public abstract class BasePolqaRequest : BaseRequest
	{
		protected BasePolqaRequest
			(ushort contextId, ushort operation) : this(contextId, operation, 0) { }

		protected BasePolqaRequest
			(ushort contextId, ushort operation, ushort payloadLength) : base(14, contextId, operation, payloadLength) { }
	}
}
