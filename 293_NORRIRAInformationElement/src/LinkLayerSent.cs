using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;
using InformationElementBaseType = NORRIRA.Refinement.InformationElement.InformationElement<NORRIRA.InformationElement.LinkLayerSent, NORRIRA.Business.FileSize>;
using NORRIRA.Business;

namespace NORRIRA.InformationElement
{
    public sealed partial class LinkLayerSent : InformationElementBaseType
    {

        #region InformationElement<LinkLayerSent, FileSize> methods

        public override double? ToDouble(int key, Unit unit)
        {
            // Uses the inherited IsValid, since this class does not override it, unlike the
            // throughput elements.
            if (!IsValid(key, unit))
            {
                return null;
            }

            return Value.ToDouble(unit);

        }
        public override string ToString(int key, Unit unit)
        {
            if (!IsValid(key, unit))
            {
                return string.Empty;
            }

            // Same single-argument FileSize.ToString call as the received element.
            return Value.ToString(unit);
        }
        #endregion
    }

    [Description(InformationElementIdentity.LinkLayerSent)]
    [SinglePropertyAccessor(int.MaxValue, InformationElementName)]
    public sealed partial class LinkLayerSentDescriptor : DataBytesDescriptor
    {
        public static LinkLayerSentDescriptor Instance
        {
            get { return m_instance; }
        }

        #region Private constructs

        /// <summary>
        /// Const so it can appear as an argument of the SinglePropertyAccessor attribute.
        /// </summary>
        private const string InformationElementName = "LinkLayerSent";
        /// <summary>
        /// Created once; Instance returns this object every time.
        /// </summary>
        private static readonly LinkLayerSentDescriptor m_instance = new LinkLayerSentDescriptor();

        #endregion //Private constructs
    }
}
