/*
 * Asynchronous IMAP session contract over Dart PowerTCP Mail: login, message retrieval and logout
 * each start work and report completion, or an exception, through the supplied callbacks.
 */
using System;
using Dart.PowerTCP.Mail;

namespace NORRIRA.Equipment.Data.Email
{
    public interface IDartImapWrapper : IDisposable
    {
        void BeginLogin(string serverIpAddress, int serverPort, string clientIpAddress,
            int clientPort, string userName, string password, Security security, Action<long, long> progressCallback, Action<Exception> loginCallback);

        void BeginGet(Action<ImapMessage, Exception> beginGetCallback);

        void BeginLogout(Action<Exception> logoutCallback);
    }
}
