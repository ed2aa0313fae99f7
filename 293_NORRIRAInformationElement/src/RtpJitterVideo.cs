namespace NORRIRA.InformationElement
{
    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Domain.Refinement.Contract;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.Contract;
    using NORRIRA.Refinement.InformationElement;
    using NORRIRA.Refinement.Utility;
    using System.Runtime.CompilerServices;

    // We must create an explicit class here since we need to associate data with the InformationElement type.
    public sealed partial class RtpJitterVideo : InformationElement<RtpJitterVideo, Duration>
    {
        public override double? ToDouble(int key, Unit unit)
        {
            if(InContext)     return Value.ToDouble(unit);
            else              return null;
        }

        public override string ToString(int key, Unit unit)
        {
            if(InContext)     return Value.ToString(unit, 1);
            else              return string.Empty;
        }

        protected override InformationElementContract ToContract()
        {
            return new InformationElementContract<double?>(this, () => Value.ToDouble(Unit.MilliSecond));   // Establish the unit we should send the data with
        }
    }
}
