/*
 * Wraps a FileSize amount of data sent by a UDP upload as an information element. It converts the
 * amount to a number or text in the requested unit, falling back to null or an empty string when
 * the element is not valid.
 */
using System;

using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;
using NORRIRA.Business;

using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    public sealed partial class UdpUploadSent : InformationElement<UdpUploadSent, FileSize>
    {
        #region -- Interface InformationElement --

        public override double? ToDouble(int key, Unit unit)
        {
            return IsValid(key, unit) ? Value.ToDouble(unit) : (double?)null;
        }

        public override string ToString(int key, Unit unit)
        {
            return IsValid() ? Value.ToString(unit) : String.Empty;
        }

        #endregion
    }
}
