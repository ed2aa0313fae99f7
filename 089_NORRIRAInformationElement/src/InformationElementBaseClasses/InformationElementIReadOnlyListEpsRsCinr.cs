/*
 * Wraps a read-only list of EpsRsCinr items as an information element whose entries convert to
 * nullable doubles and to strings, treating a null item as invalid and logging a trace warning for
 * it. ToContract packs the list into a contract that carries a double?[] produced by ExtractArray.
 * AsReadOnlyCollection turns such an array back into EpsRsCinr items, mapping each null entry to
 * EpsRsCinr.InvalidValue.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using NORRIRA.Core.Trace;
using NORRIRA.DataModel;
using NORRIRA.Business;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement.InformationElementBaseClasses
{
    public class InformationElementIReadOnlyListEpsRsCinr<TIe> : InformationElementIReadOnlyList<TIe, EpsRsCinr> where TIe : NORRIRA.Domain.Refinement.InformationElement
    {
        public override bool IsValid(int key, Unit unit)
        {
            // An entry counts as valid exactly when its double conversion for this key and unit
            // yields a value.
            return ToDouble(key, unit).HasValue;
        }

        protected InformationElementIReadOnlyListEpsRsCinr(IReadOnlyList<EpsRsCinr> value, InformationElementDescriptor descriptor, UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity) : base(value, descriptor, utcTime, providerInstanceIdentity)
        {
        }

        protected InformationElementIReadOnlyListEpsRsCinr(IReadOnlyList<EpsRsCinr> value, InformationElementDescriptor descriptor, UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, bool withinContext) : base(value, descriptor, utcTime, providerInstanceIdentity, withinContext)
        {
        }

        protected override double? ItemToDouble(EpsRsCinr value, Unit unit)
        {
            // A null item gives null instead of throwing, and the warning records this element's
            // Identity.
            if (null == value)
            {
                TraceWarning();
                
                return null;
            }

            return value.Value;	
        }

        protected override string ItemToString(EpsRsCinr value, Unit unit)
        {
            if (null == value)
            {
                // Here a null item gives a null string, whereas the RSRQ list returns an empty
                // string in the same case.
                TraceWarning();
                
                return null;
            }

            return value.ToString();
        }

        protected sealed override InformationElementContract ToContract()
        {
            return new InformationElementContract<double?[]>(this, ExtractArray);
        }

        protected static ReadOnlyCollection<EpsRsCinr> AsReadOnlyCollection(InformationElementContract<double?[]> values)
        {
            // Outside a context nothing is rebuilt and the method returns null.
            if (values.InContext)
            {
                // The result keeps the array's length and order; for example [-3.5, null] becomes
                // EpsRsCinr(-3.5) followed by EpsRsCinr.InvalidValue.
                List<EpsRsCinr> result =
                    values.Value.Select(value => value.HasValue ? new EpsRsCinr(value.Value) : EpsRsCinr.InvalidValue)
                        .ToList();
            
                return result.AsReadOnly();
            }
            return null;
        }

        private double?[] ExtractArray()
        {
            // Copies each item's Value in list order, so position i in the array matches item i.
            return Value.Select(item =>item.Value).ToArray();
        }
        
        private void TraceWarning()
        {
            Tracer.Write(TraceCategory.Application, TraceEventType.Warning, "[{0}] try convert invalid value to double", Identity);
        }
    }
}
