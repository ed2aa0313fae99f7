/*
 * Read-only view of one stored SMS message, held as a PDU string within a message store.
 */
using NORRIRA.DataModel;

namespace NORRIRA.Equipment.AT.Messaging
{
	public interface ISMSMessage
	{
		int Index { get; }
		MessageStatus State { get; }
		string Pdu { get; }
		MessageStore MessageStore { get; }
		MessageDirection Direction { get; }
	}
}
