namespace NORRIRA.InformationElement
{
    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using NORRIRA.DataModel.Epc;
    using NORRIRA.DataModel.Geo;
    using NORRIRA.DataModel.Framework;
    using NORRIRA.DataModel.Codecs;
    using NORRIRA.DataModel.Sensors;
    using NORRIRA.DataModel.Goldfield;
    using NORRIRA.Domain.Framework;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Domain.Telephony;
    using NORRIRA.Framework.Utility;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.Framework;
    using NORRIRA.Refinement.Utility;
    using NORRIRA.Refinement.InformationElement;

    public sealed class TdscdmaPdcpCompressAlgorithm : InformationElement<TdscdmaPdcpCompressAlgorithm, RfcCompressType> /*information-element-header-block-end*/
    {
        public override string ToString(int key, Unit unit)
        {
            /*information-element-to-string-key-unit-block-start*/
            return IsValid() ? Value.ToString() : string.Empty/*information-element-to-string-key-unit-block-end*/;
        }
    }
}
