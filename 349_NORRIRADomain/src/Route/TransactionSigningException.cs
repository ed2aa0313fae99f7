/*
 * Exception for transaction signing failures that carries a VerifyResult up to
 * RouteSigningException, which receives every argument unchanged.
 */
using System;
using System.IO.Packaging;
using System.Runtime.Serialization;
using NORRIRA.Core.Serialization;
using NORRIRA.IdentityRepository;
using NORRIRA.Module.Locator;
using System.Collections.Concurrent;
using NORRIRA.Configuration;

namespace NORRIRA.Domain.Route
{
    [Serializable]
    public class TransactionSigningException : RouteSigningException
    {
        public TransactionSigningException(VerifyResult result)
            : base(result)
        { }
        public TransactionSigningException(VerifyResult result, string message)
            : base(result, message)
        { }
        /// <summary>
        /// When only a message and an inner exception are given, the result is always reported as
        /// VerifyResult.InvalidSignature.
        /// </summary>
        public TransactionSigningException(string message, Exception innerException)
            : base(VerifyResult.InvalidSignature, message, innerException)
        { }
        /// <summary>
        /// Serialization constructor; the base class restores the serialized state.
        /// </summary>
        protected TransactionSigningException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        { }
    }       
}
