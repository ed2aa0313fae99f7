/*
 * Exposes one integer grant count as a nullable int or as text, giving null or an empty string
 * when IsValid rejects the key and unit.
 */
namespace NORRIRA.InformationElement
{
#region Using Directives

using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Utility;

#endregion

public sealed partial class EpsPdcchDownlinkGrantCountCurrent : InformationElement<EpsPdcchDownlinkGrantCountCurrent, int>
{
    public override int? ToInt32(int key, Unit unit)
    {
        if (this.IsValid(key, unit))
        {
            return (int?)this.Value;
        }

        return null;
    }

    public override string ToString(int key, Unit unit)
    {
        // Invariant culture keeps the digits and minus sign independent of the machine locale.
        return this.IsValid(key, unit)
                   ? this.Value.ToString(CultureInfo.InvariantCulture)
                   : string.Empty;
    }
}
}
