using NORRIRA.Merge.PesqMerge.Properties;

namespace NORRIRA.Merge.PesqMerge
{
    /// <summary>
    /// Implementation of the PESQ PQA Datasource Merger
    /// </summary>
    public partial class PesqDbMerger : PesqMerger
    {
        /// <summary>
        /// Gets the name of the datasource.
        /// </summary>
        public override string Name
        {
            get { return Resources.PesqDb; }
        }

        /// <summary>
        /// Setups the data source connection.
        /// </summary>
        /// <param name="datasource">The Pesq data source.</param>
        protected override void SetupDatasource(PesqDatasource datasource, DataModel.UtcTime start, DataModel.UtcTime stop, string phoneNumber, string logIndex, int subCause)
        {
            PesqDbDatasource ds = datasource as PesqDbDatasource;
            if (ds != null)
            {
                Settings.PesqMergeSettingsDb settings = MergeSettings as Settings.PesqMergeSettingsDb;
                if (settings != null)
                {
                    ds.InitializeDatasource(settings.PesqDbServer, settings.PesqDb, settings.PesqDbUser,
                        settings.PesqDbPassword, start, stop, phoneNumber, logIndex, subCause);
                }
            }
        }

        /// <summary>
        /// Sets the supported extensions; a database source has none.
        /// </summary>
        protected override void SetSupportedExtensions()
        {
        }
    }
}
