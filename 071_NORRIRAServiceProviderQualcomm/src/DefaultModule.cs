namespace NORRIRA.ServiceProvider.Qualcomm
{
    /// <summary>
    /// Defines the default module for the Qualcomm domain.
    /// </summary>
    public class DefaultModule : QualcommModuleBase
    {
        /// <summary>Gets the data reduction type for this module.</summary>
        /// <value>The type of the data reduction.</value>
        protected override QualcommDataReductionType DataReductionType
        {
            get { return QualcommDataReductionType.Default; }
        }
    }
}
