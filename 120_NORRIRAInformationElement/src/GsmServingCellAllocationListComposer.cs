using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using NORRIRA.Business;
using NORRIRA.Refinement.Composer;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.Utility;

// ReSharper disable once CheckNamespace
namespace NORRIRA.InformationElement
{
    /// <summary>
    /// InformationElementGsmServingCellAllocationListComposer Class
    /// </summary>
    [SuppressMessage(@"Microsoft.StyleCop.CSharp.DocumentationRules", @"SA1600:ElementsMustBeDocumented",
        Justification = @"This is an abstract class, intended for extention.")]
    [SuppressMessage(@"Microsoft.StyleCop.CSharp.DocumentationRules", @"SA1649:File name must match first type name",
        Justification = @"Good Code")]
    [ComposesInformationElement(InformationElementIdentity.GsmServingCellAllocationList)]
    public abstract class GsmServingCellAllocationListComposer : Composer
    {
        private GsmServingCellAllocationList latestGsmServingCellAllocationList;
        /// <summary>
        /// Create the composed source representing the out of context of this
        /// information element.
        /// </summary>
        /// <param name="utcTime">utc time filed</param>
        protected void CreateOutOfContext(UtcTime utcTime)
        {
            if (this.LatestGsmServingCellAllocationList != null && 
                this.LatestGsmServingCellAllocationList.InContext)
            {
                this.LatestGsmServingCellAllocationList = 
                    new GsmServingCellAllocationList(utcTime, this.ProviderInstanceIdentity);
                this.Send(this.LatestGsmServingCellAllocationList);
            }
        }

        /// <summary>
        /// Create the composed source based on the new value, 
        /// only if the value has changed from the previous one.
        /// </summary>
        /// <param name="utcTime">utc time filed</param>
        /// <param name="value">The new value.</param>
        protected void CreateIfChanged(UtcTime utcTime, IReadOnlyCollection<GsmArfcn> value)
        {
            if (this.LatestGsmServingCellAllocationList == null || 
                !this.LatestGsmServingCellAllocationList.InContext)
            {
                this.Create(utcTime, value);
            }
            else if (ListComparer.CompareEnumerables(
                this.LatestGsmServingCellAllocationList.Value, value) != 0)
            {
                this.Create(utcTime, value);
            }
        }

        /// <summary>
        /// Gets the LatestGsmServingCellAllocationList property.
        /// </summary>
        protected GsmServingCellAllocationList LatestGsmServingCellAllocationList
        {
            get
            {
                return this.latestGsmServingCellAllocationList;
            }
            private set
            {
                this.latestGsmServingCellAllocationList = value;
            }
        }

        /// <summary>
        /// Create the composed source based on the new value.
        /// </summary>
        /// <param name="utcTime">utc time filed</param>
        /// <param name="value">The new value.</param>
        private void Create(UtcTime utcTime, IEnumerable<GsmArfcn> value)
        {
            this.LatestGsmServingCellAllocationList = 
                new GsmServingCellAllocationList(utcTime, this.ProviderInstanceIdentity, value);
            this.Send(this.LatestGsmServingCellAllocationList);
        }
    }
}
