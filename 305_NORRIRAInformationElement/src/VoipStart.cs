/*
 * Defines an event carrying a VoipStartInformation value. Its Cause and Client are exported as
 * separate properties, and the value's own ToString supplies the event's text.
 */
using System;
using System.Diagnostics.CodeAnalysis;

using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Utility;
using NORRIRA.InformationElement.Internal;

namespace NORRIRA.InformationElement
{
    public sealed partial class VoipStart : Event<VoipStart, VoipStartInformation>
    {
        public override string ToString()
        {
            // An event that fails IsValid formats as an empty string, and Value is not read in
            // that case.
            if (!IsValid())
            {
                return String.Empty;
            }

            return Value.ToString();
        }

        [ExportedPropertyAttribute]
        public VoipStartCause Cause
        {
            // Cause and Client are read from the VoipStartInformation value so that each can be
            // exported as its own property.
            get { return Value.Cause; }
        }

        [ExportedPropertyAttribute]
        public VoipUsedClient Client
        {
            get { return Value.Client; }
        }
    }
}
