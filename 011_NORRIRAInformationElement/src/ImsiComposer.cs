/*
 * Publishes Imsi elements only on change and keeps the last one sent in LatestImsi.
 * CreateIfChanged sends a new element when none exists yet, when the last one is out of context,
 * or when its value differs ordinally, with no normalization of the text. CreateOutOfContext sends
 * a valueless element only after an in-context one.
 */
namespace NORRIRA.InformationElement
{
	using NORRIRA.DataModel;
	using NORRIRA.IdentityRepository;
	using NORRIRA.Refinement.Composer;

	[ComposesInformationElement(InformationElementIdentity.Imsi)]
    public abstract class ImsiComposer : Composer
    {
        #region Fields

        private Imsi imsi;

        #endregion
        #region Construction

        protected ImsiComposer()
        {
        }

        #endregion

        #region Methods


		protected void CreateOutOfContext(UtcTime utcTime)
		{
			if ((LatestImsi != null) && LatestImsi.InContext)
			{
				LatestImsi = new Imsi(utcTime, ProviderInstanceIdentity);

				Send(LatestImsi);
			}
		}

		protected void CreateIfChanged(UtcTime utcTime, string value)
		{
			if (LatestImsi == null)
			{
				Create(utcTime, value);
			}
			else if (LatestImsi.InContext == false || (string.CompareOrdinal(LatestImsi.Value, value) != 0))
			{
				Create(utcTime, value);
			}
		}

		protected Imsi LatestImsi
		{
			get
			{
				return imsi;
			}
			private set
			{
				imsi = value;
			}
		}

		private void Create(UtcTime utcTime, string value)
		{
			LatestImsi = new Imsi(utcTime, ProviderInstanceIdentity, value);

			Send(LatestImsi);
		}
        #endregion
    }
}
