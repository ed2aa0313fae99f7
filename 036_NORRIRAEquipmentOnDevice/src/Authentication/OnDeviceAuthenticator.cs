/*
 * Handles both directions of a challenge-response exchange with a device: it signs a challenge the
 * device sends, and it issues a random challenge and checks the device's answer. CreateChallenge
 * must run before VerifyChallenge, because the answer is checked against the challenge kept in a
 * field.
 */
using System;
using System.Security.Cryptography;
using NORRIRA.Authentication;
using NORRIRA.Core.Trace;

namespace NORRIRA.Equipment.OnDevice.Authentication
{
    [CLSCompliant(false)]
    public class OnDeviceAuthenticator
    {
        private const int ChallengeLength = 64;
        /// <summary>
        /// Holds the last challenge issued; each call to CreateChallenge replaces it, so only an
        /// answer to the newest challenge can verify.
        /// </summary>
        private byte[] serverChallenge;

        private readonly ITracer tracer;

        // It stood nowhere: the data link creates it with its tracer.
        public OnDeviceAuthenticator(ITracer tracer)
        {
            this.tracer = tracer;
        }

        public byte[] SignChallenge(byte[] challenge)
        {
            // An empty challenge is traced and answered with null instead of a signature.
            if (challenge.Length <= 0)
            {
                tracer.Write(TraceEventType.Message, "Invalid challenge from device (zero length)");
                return null;
            }

            Authenticator authenticator = AuthenticatorFactory.CreateAuthenticator("Hidden4Sentinel");
            return authenticator.Sign(challenge);
        }

        public byte[] CreateChallenge()
        {
            serverChallenge = new byte[ChallengeLength];
            using (var random = new RNGCryptoServiceProvider())
            {
                random.GetBytes(serverChallenge);
            }
            return serverChallenge;
        }

        public bool VerifyChallenge(byte[] challengeResponse)
        {
            // Stays false for an empty answer or a missing local challenge; only the
            // authenticator's check can make it true.
            bool verified = false;
            if (challengeResponse.Length <= 0)
            {
                tracer.Write(TraceEventType.Message, "Invalid challenge from device (zero length)");
            }
            else
            {
                if (serverChallenge == null || serverChallenge.Length <= 0)
                {
                    tracer.Write(TraceEventType.Message, "Local challenge is empty. 'CreateChallenge' was not called.");
                }
                else
                {
                    Authenticator authenticator = AuthenticatorFactory.CreateAuthenticator("Hidden3Api");
                    verified = authenticator.Verify(serverChallenge, challengeResponse);
                }
            }

            return verified;
        }
    }
}
