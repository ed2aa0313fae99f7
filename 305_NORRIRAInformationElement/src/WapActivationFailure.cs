/*
 * Defines a valueless event, typed on NotApplicable, for a WAP activation failure. Its text is
 * always empty because it carries no value to show.
 */
using System;
using System.Diagnostics.CodeAnalysis;

using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.InformationElement.Internal;

namespace NORRIRA.InformationElement
{
    public sealed partial class WapActivationFailure : Event<WapActivationFailure, NotApplicable>
    {
        public override string ToString()
        {
            return String.Empty;
        }
    }
}
