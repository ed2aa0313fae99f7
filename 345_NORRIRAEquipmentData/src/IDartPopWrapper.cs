/*
 * A factory creates POP wrappers. A wrapper logs on asynchronously with progress and completion
 * callbacks, fetches the last message through a callback that also carries failure, and logs off.
 */
using System;

using Dart.PowerTCP.Mail;

namespace NORRIRA.Equipment.Data
{
    public interface IDartPopFactory
    {
        IDartPopWrapper CreateInstance();
    }

    public interface IDartPopWrapper
    {
        void BeginLogOn(string serverAddress, int serverPort, string localAddress, int localPort, string userName, string password, Security security, Action<long, long> progressCallback, Action<Exception> logOnCallback);
        void BeginGetLastMessage(Action<bool, string, Exception> getCallback);
        void LogOff();
        int MessageCount { get; }
    }
}
