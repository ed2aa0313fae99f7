/*
 * A factory creates SMTP wrappers. BeginSend takes the server and local endpoints, credentials, a
 * message stream and a security mode, reports progress as two longs and signals completion with an
 * Exception.
 */
using System;
using Dart.PowerTCP.Mail;

namespace NORRIRA.Equipment.Data
{
    public interface IDartSmtpFactory
    {
        IDartSmtpWrapper CreateInstance();
    }

    public interface IDartSmtpWrapper
    {
        void BeginSend(
          string serverIPAddress,
          int serverPort,
          string localIPAddress,
          int localPort,
          string userName,
          string password,
          MessageStream messageStream,
          Security security,
          Action<long, long> progressCallback,
          Action<Exception> sendCallback);

        void Abort();
    }
}
