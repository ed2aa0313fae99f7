using System.Diagnostics.CodeAnalysis;
using System.Linq;
using NORRIRA.Refinement.Composer;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Contract;

// ReSharper disable once CheckNamespace
namespace NORRIRA.InformationElement
{
	[SuppressMessage(@"Microsoft.StyleCop.CSharp.DocumentationRules", @"SA1600:ElementsMustBeDocumented",
		Justification = @"This is an abstract class, intended for extention.")]
	[SuppressMessage(@"Microsoft.StyleCop.CSharp.DocumentationRules", @"SA1649:File name must match first type name",
		Justification = @"Good SourceCode Code")]
	[ComposesInformationElement(InformationElementIdentity.GsmHopping)]
	public abstract class GsmHoppingComposer : Composer
	{
        private GsmHopping latestGsmHopping;
        /// <summary>
		/// Create the composed source based on the new value, 
		/// only if the value has changed from the previous one.
		/// </summary>
		protected void CreateIfChanged(UtcTime utcTime, GsmHoppingValue value)
		{
			if (this.LatestGsmHopping == null || 
				!this.LatestGsmHopping.InContext ||
				this.LatestGsmHopping.Value != value)
			{
				this.Create(utcTime, value);
			}
		}
		
		/// <summary>
		/// Create the composed source representing the out of context of this
		/// information element.
		/// </summary>
		protected void CreateOutOfContext(UtcTime utcTime)
		{
			if (this.LatestGsmHopping != null && this.LatestGsmHopping.InContext)
			{
				this.LatestGsmHopping = new GsmHopping(utcTime, ProviderInstanceIdentity);
				this.Send(this.LatestGsmHopping);
			}
		}

        /// <summary>
        ///     Gets the LatestGsmHopping property.
        /// </summary>
        protected GsmHopping LatestGsmHopping
        {
            get
            {
                return this.latestGsmHopping;
            }
            private set
            {
                this.latestGsmHopping = value;
            }
        }

		/// <summary>
		/// Create the composed source based on the new value
		/// </summary>
		private void Create(UtcTime utcTime, GsmHoppingValue value)
		{
			this.LatestGsmHopping = new GsmHopping(utcTime, this.ProviderInstanceIdentity, value);
			this.Send(this.LatestGsmHopping);
		}
	}
}
