namespace NORRIRA.Equipment.RohdeSchwarz.Utility
{
    using NORRIRA.Business;
    using NORRIRA.IdentityRepository;

    /// <summary>
    /// Creates <see cref="TechnologyCollection"/>s for the different RohdeSchwarz services.
    /// </summary>
    internal static class TechnologyHelper
    {
        #region Class Methods

        /// <summary>
        /// Gets a <see cref="TechnologyCollection"/> for the specified service.
        /// </summary>
        /// <param name="serviceIdentity">Rohde Schwarz service identity.</param>
        /// <returns>Technologies for the specified identity.</returns>
        internal static TechnologyCollection GetTechnologyCollection(ServiceIdentity serviceIdentity)
        {
            var technology = new TechnologyCollection();

            switch (serviceIdentity)
            {
                case ServiceIdentities.RohdeSchwarzGsmService:
                    technology = GetGsmTechnology();
                    break;

                case ServiceIdentities.RohdeSchwarzWcdmaService:
                    technology = GetWcdmaTechnology();
                    break;

                case ServiceIdentities.RohdeSchwarzLteService:
                    technology = GetLteTechnology();
                    break;

                case ServiceIdentities.RohdeSchwarzTsmwService:
                    technology.AddRange(GetGsmTechnology());
                    technology.AddRange(GetWcdmaTechnology());
                    technology.AddRange(GetLteTechnology());
                    break;
            }

            return technology;
        }

        /// <summary>
        /// Gets the GSM technology settings.
        /// </summary>
        /// <returns>GSM technology settings.</returns>
        private static TechnologyCollection GetGsmTechnology()
        {
            var technologies = new TechnologyCollection();
            var technology = new Technology(Gsm.TechnologyDescriptor);

            foreach (var band in Gsm.AllBands)
            {
                technology.Add(band);
            }

            technologies.Add(technology);
            return technologies;
        }

        /// <summary>
        /// Gets the WCDMA technology settings.
        /// </summary>
        /// <returns>WCDMA technology settings.</returns>
        private static TechnologyCollection GetWcdmaTechnology()
        {
            var technologies = new TechnologyCollection();
            var technology = new Technology(Wcdma.TechnologyDescriptor);

            foreach (var band in Wcdma.AllBands)
            {
                technology.Add(band);
            }

            technologies.Add(technology);
            return technologies;
        }

        /// <summary>
        /// Gets the LTE technology settings.
        /// </summary>
        /// <returns>LTE technology settings.</returns>
        private static TechnologyCollection GetLteTechnology()
        {
            var technologies = new TechnologyCollection();
            var technology = new Technology(Lte.TechnologyDescriptor);

            foreach (var band in Lte.AllBands)
            {
                technology.Add(band);
            }

            technologies.Add(technology);
            return technologies;
        }

        #endregion
    }
}
