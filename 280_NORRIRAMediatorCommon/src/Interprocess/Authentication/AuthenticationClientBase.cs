using System;
using NORRIRA.Mediator.Common.Interprocess.Authentication.Message;

namespace NORRIRA.Mediator.Common.Interprocess.Authentication
{
    /// <summary>
    /// The client side of the authentication handshake with the mediator service. Written from its callers
    /// (the mediator client's AuthenticationClient and licence client proxy): a client is made with the action
    /// that takes the service's answer, runs through <see cref="OnRun"/>, and the connection's state is told to
    /// whoever checks it.
    /// </summary>
    internal abstract class AuthenticationClientBase
    {
        // The state of the connection to the mediator service. A client that passed the handshake would set it;
        // none runs one here (AuthenticationClient.Initialize makes none), so it stays: not passed.
        private static readonly AuthMessage connectionState = new AuthMessage(false);

        private readonly Action<AuthMessage> serverAuthenticationResponse;

        protected AuthenticationClientBase(Action<AuthMessage> serverAuthenticationResponse)
        {
            if (serverAuthenticationResponse == null)
            {
                throw new ArgumentNullException("serverAuthenticationResponse");
            }

            this.serverAuthenticationResponse = serverAuthenticationResponse;
        }

        protected abstract bool OnRun();

        /// <summary>
        /// Hands <paramref name="response"/> the state of the connection.
        /// </summary>
        internal static void CheckConnectionState(Action<AuthMessage> response)
        {
            if (response == null)
            {
                throw new ArgumentNullException("response");
            }

            response(connectionState);
        }
    }
}
