/*
 * Keeps a single, lazily created MessageIdentifierImpl in a static field; both static getters
 * return it until ReleaseInstance clears it.
 */
using System.Security.Principal;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Integration.Base;
using Microsoft.Ccr.Core;


namespace NORRIRA.DecoderHelper
{
    public class MessageIdentifierImpl : MessageIdentifier
    {
        /// <summary>
        /// Null until the first GetInstance call, and null again after ReleaseInstance.
        /// </summary>
        private static MessageIdentifierImpl instance;

        public static MessageIdentifier GetInstance()
        {
            if (instance == null)
            {
                instance = new MessageIdentifierImpl();
            }
            return instance;
        }

        public static MessageIdentifier GetMessageIdentifier()
        {
            return GetInstance();
        }

        /// <summary>
        /// After this runs, the next GetInstance call creates a new object.
        /// </summary>
        public void ReleaseInstance()
        {
            if (instance != null)
            {
                instance = null;
            }
        }
    }
}
