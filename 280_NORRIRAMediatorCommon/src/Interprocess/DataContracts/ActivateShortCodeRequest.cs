/*
 * Carries a set of short codes across the process boundary as a serialized data contract. Create
 * copies the caller's sequence into the array that gets serialized, and ShortCodes hands that
 * array back as a sequence.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Runtime.Serialization;

namespace NORRIRA.Mediator.Common.Interprocess.DataContracts
{
    [DataContract(
        Name = "ActivateShortCodeRequest",
        Namespace = "http://schemas.ascom.com/NORRIRA/Mediator/Serialization")]
    public sealed class ActivateShortCodeRequest
    {
        [DataMember(
            Name = "ShortCodes",
            IsRequired = true,
            Order = 0)]
        private string[] shortCodes;

        internal IEnumerable<String> ShortCodes
        {
            get { return shortCodes; }
        }

        internal static ActivateShortCodeRequest Create(IEnumerable<String> shortCodes)
        {
            var request = new ActivateShortCodeRequest();
            // ToArray takes a snapshot, so later changes to the caller's collection do not change
            // the request. A null argument throws ArgumentNullException.
            request.shortCodes = shortCodes.ToArray();
            return request;
        }

        public ActivateShortCodeRequest()
        {
        }
    }
}
