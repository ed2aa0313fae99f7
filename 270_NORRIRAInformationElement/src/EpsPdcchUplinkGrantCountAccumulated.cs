namespace NORRIRA.InformationElement
{
#region Using Directives

using System;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Utility;

#endregion

/// <summary>
/// The eps pdcch uplink grant count accumulated.
/// </summary>
public sealed partial class EpsPdcchUplinkGrantCountAccumulated : InformationElement<EpsPdcchUplinkGrantCountAccumulated, int>
{
    /// <summary>
    /// Converts this <see cref="EpsPdcchUplinkGrantCountAccumulated"/> instance to a <see cref="Int32"/>  in a target <see cref="Unit"/> .
    /// </summary>
    /// <param name="key">The key.</param>
    /// <param name="unit">The target <see cref="Unit"/> .</param>
    /// <returns>A nullable <see cref="Int32"/> .</returns>
    public override int? ToInt32(int key, Unit unit)
    {
        // An invalid key or unit yields null rather than a number, keeping "no value" distinct
        // from a count of zero.
        return this.IsValid(key, unit)
                   ? (int?)this.Value
                   : null;
    }

    /// <summary>
    /// Converts this <see cref="EpsPdcchUplinkGrantCountAccumulated"/> instance to a string in a target <see cref="Unit"/> .
    /// </summary>
    /// <param name="key">The key.</param>
    /// <param name="unit">The target <see cref="Unit"/> .</param>
    /// <returns>A <see cref="String"/>  containing the raw numeric value of this item in a given <see cref="Unit"/> .</returns>
    public override string ToString(int key, Unit unit)
    {
        // Invariant culture keeps the digits independent of the current culture. An invalid
        // request yields an empty string.
        return this.IsValid(key, unit)
                   ? this.Value.ToString(CultureInfo.InvariantCulture)
                   : string.Empty;
    }
}
}
