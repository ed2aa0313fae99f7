namespace NORRIRA.Equipment.AT.Messaging
{
	public enum MessageFormat
	{
		/// <summary>
		/// Unknown is -1, outside the valid values 0 and 1.
		/// </summary>
		Unknown = -1,
		Pdu = 0,
		Text = 1,
	}

	public enum MessageStatus
	{
		ReceivedUnread = 0,
		ReceivedRead = 1,
		StoredUnsent = 2,
		StoredSent = 3,
		/// <summary>
		/// Any is not one of the stored states above it. It covers all of them.
		/// </summary>
		Any = 4 // Any message
	}

	public enum MessageStore
	{
		SM = 0, // SIM
		ME = 1, // ME(Mobile Equipment)
		MT = 2, // SM + ME
		SR = 3, // Status report
		BM = 4, // Broadcast message
		None = 5,
	}
}
