/*
 * Wraps a Throughput reading for UDP upload throughput as an information element. Numeric and text
 * output are produced only when the element's key and unit checks pass and the throughput value is
 * valid. The raw Throughput is also exposed directly.
 */
using System;

using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;
using NORRIRA.Business;

using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    public sealed partial class UdpUploadThroughput : InformationElement<UdpUploadThroughput, Throughput>
    {
        #region -- Interface InformationElement --

        public override bool IsValid(int key, Unit unit)
        {
            // True only when the inherited checks for this key and unit pass and the Throughput
            // value reports itself valid.
            return base.IsValid(key, unit) && Value.IsValid ? true : false;
        }

        public override double? ToDouble(int key, Unit unit)
        {
            return IsValid(key, unit) ? Value.ToDouble(unit) : (double?)null;
        }

        public override string ToString(int key, Unit unit)
        {
            return IsValid(key, unit) ? Value.ToString(unit) : String.Empty;
        }

        public Throughput Throughput
        {
            get { return Value; }
        }

        #endregion
    }
}
