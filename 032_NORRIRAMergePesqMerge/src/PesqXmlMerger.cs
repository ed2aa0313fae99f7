/*
 * Supplies the PESQ XML variant of the merger, which passes the configured XML folder and the
 * merge request on to a PesqXmlDatasource.
 */
using System;
using NORRIRA.Merge.PesqMerge.Settings;

namespace NORRIRA.Merge.PesqMerge
{
    /// <summary>
    /// Implementation of a PESQ XML file merger
    /// </summary>
    public partial class PesqXmlMerger : PesqMerger
    {
        /// <summary>
        /// Gets the name of the datasource.
        /// </summary>
        public override string Name
        {
            get
            {
                return "PESQ XML";
            }
        }

        protected override void SetupDatasource(PesqDatasource datasource, DataModel.UtcTime start, DataModel.UtcTime stop, string phoneNumber, string logIndex, int subCause)
        {
            PesqXmlDatasource ds = datasource as PesqXmlDatasource;
            if (ds != null)
            {
                PesqMergeSettingsXml settings = MergeSettings as PesqMergeSettingsXml;
                if (settings != null)
                {
                    // Nothing is initialized when either cast fails; the folder URI is unescaped
                    // first, so %20 becomes a space before FindXmlDirectory builds a URI from it
                    // again.
                    ds.InitializeDatasource(Uri.UnescapeDataString(settings.PesqSourceUri.AbsolutePath), start, stop, phoneNumber, logIndex, subCause);
                }
            }
        }
    }
}
