namespace NORRIRA.InformationElement
{
    using NORRIRA.Domain.Refinement;
    using NORRIRA.DataModel;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.InformationElement;
    using NORRIRA.Refinement.Utility;
    using NORRIRA.Business;

    using ComposesInformationElementAttribute = NORRIRA.Refinement.Composer.ComposesInformationElementAttribute;
    using NotApplicable = NORRIRA.Refinement.InformationElement.NotApplicable;

    /// <summary>
    /// An event that indicates the time taken for WAP client to open a doorway for Portal WAP.
    /// </summary>
    public sealed partial class WapPortalAccessTime : Event<WapPortalAccessTime, Duration>
    {
        /// <summary>
        /// Gets the Access time.
        /// </summary>
        [ExportedProperty]
        public Duration AccessTime
        {
            get
            {
                return base.Value;
            }
        }

        /// <summary>
        /// Returns a string that represents the current information element.
        /// </summary>
        /// <returns>
        /// A string that represents the current information element.
        /// A string that represents the current information element.
        /// </returns>
        public override string ToString()
        { {
                return base.Value.ToString(Unit.SecondDecisecond, 1) + InvariantStrings.WhiteSpace + Unit.SecondDecisecond.Name();
            }
        }
    }
}
