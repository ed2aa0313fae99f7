using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Components.LabelHandling
{
	/// <summary>
	/// An extension of the LabelItem class that allows access to the provider registry so that the label manager
	/// can get dynamic information about whether the assigned provider is active.
	/// </summary>
	class ProviderLabelItem : LabelItem
	{
		private readonly ProviderRegistry providerLookup;

		public ProviderLabelItem(Label label, ProviderRegistry providerLookup)
			: base(label)
		{
			this.providerLookup = providerLookup;
		}

        public override bool IsActive
		{
			get
			{
				if (IsAssigned)
				{
					return providerLookup.IsProviderActive(Identities[0].ProviderInstanceIdentity);
				}
				else
					return false;
			}
		}
	}
}
