/*
 * Exposes a stored byte access-class value as an integer, or as the text of the matching
 * MobileBehaviorModified member, and gives null or an empty string when the element is not valid.
 */
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.IdentityRepository;
using System;

namespace NORRIRA.InformationElement
{
    public sealed partial class AccessClassControl : InformationElement<AccessClassControl, byte>
    {
        public override int? ToInt32(int key, Unit unit)
        {
            if (IsValid() == false)
                return null;

            return Value;
        }

        public override string ToString(int key, Unit unit)
        {
            // The byte is cast to MobileBehaviorModified, so the text comes from that enum's
            // StringValue extension.
            return IsValid() ? ((MobileBehaviorModified)Value).StringValue() : String.Empty;
        }
    }
}
