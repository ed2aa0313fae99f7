namespace NORRIRA.InformationElement
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Linq;

    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Domain.Refinement.Contract;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Contract;
    using NORRIRA.Refinement.InformationElement;
    using NORRIRA.Refinement.Utility;

    public sealed partial class WcdmaDetectedNeighborCpichEcNo : InformationElement<WcdmaDetectedNeighborCpichEcNo, ReadOnlyCollection<EcNo>>
    {

        public override Boolean IsKeyValid(Int32 key)
        {
            if (!base.IsKeyValid(key) || !this.IsKeyInRange(key))
            {
                return false;
            }

            return IsElementValid(this.Value[this.ConvertKey(key)]); 
        }

        public override Double? ToDouble(Int32 key, Unit unit)
        {
            return this.IsValid(key, unit) ? this.Value[this.ConvertKey(key)].ToDouble(unit) : default(Double?);
        }

        public override String ToString(Int32 key, Unit unit)
        {
            return this.IsValid(key, unit) ? this.Value[this.ConvertKey(key)].ToString(unit) : String.Empty;
        }

        protected override InformationElementContract ToContract() 
        {
            return new InformationElementContract<Double?[]>(this, this.ExtractArray);
        }

        private static ReadOnlyCollection<EcNo> AsReadOnlyCollection(InformationElementContract<Double?[]> contract)
        {
            var collection = contract.Value.Select(value => value != null ? new EcNo(value.Value, Unit.EcIoDecibel) : EcNo.InvalidValue).ToList();
            return collection.AsReadOnly();
        }
        
        private Double?[] ExtractArray()
        {
            return this.Value.Select(value => value.ToDouble(Unit.EcIoDecibel)).ToArray();
        }

        private static Boolean IsElementValid(EcNo value)
        {
            return value != null && value.IsValid;
        }

        /// <summary>
        /// Keys are one-based here: with three values, keys 1 to 3 pass, while 0 and 4 fail.
        /// </summary>
        private Boolean IsKeyInRange(Int32 key)
        {
            return key > 0 && key <= this.Value.Count;
        }
    }
}
