namespace NORRIRA.ServiceProvider.Qualcomm
{
    /// <summary>
    /// Defines the configurable data reduction module for the Qualcomm domain.
    /// </summary>
    public class ConfigurableDataReductionModule : QualcommModuleBase
    {
        /// <summary>Gets the data reduction type for this module.</summary>
        /// <value>The type of the data reduction.</value>
        protected override QualcommDataReductionType DataReductionType
        {
            get { return QualcommDataReductionType.Configurable; }
        }
    }
}
