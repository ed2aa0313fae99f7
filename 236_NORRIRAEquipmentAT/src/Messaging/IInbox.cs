/*
 * Declares an SMS inbox over one MessageStore that lists all, read and unread messages and can
 * sync and delete them.
 */
using System;
using System.Collections.Generic;

namespace NORRIRA.Equipment.AT.Messaging
{
	public interface IInbox
	{
		MessageStore Memory { get; set; }

		List<ISMSMessage> AllMessages { get; }
		List<ISMSMessage> ReadMessages { get; }
		List<ISMSMessage> UnreadMessages { get; }
		TimeSpan CommandTimeout { get; set; }

		void Sync();
		bool DeleteMessage(ISMSMessage msg);
	}
}
