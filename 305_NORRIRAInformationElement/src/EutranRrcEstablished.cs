/*
 * Wraps an LTE event whose only value is the RRC establishment cause, and exposes that cause as an
 * exported property. ToString indents the cause's text by four spaces. A static extension class
 * turns each cause into that text through a fixed dictionary.
 */
using System.Collections.Generic;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    [RadioTechnology(RadioTechnology.Lte)]
    [MiscCategory(MiscCategory.Traffic)]
    [SinglePropertyAccessor(PropertyAccessorType.BestServer)]
    [Description((InformationElementIdentity)114819)]
    public sealed partial class EutranRrcEstablishedDescriptor : EventDescriptor<NotApplicable>
    {
        /// <summary>
        /// Created once when the type initialises and shared through Instance.
        /// </summary>
        private static readonly EutranRrcEstablishedDescriptor OneAndOnlyInstance = new EutranRrcEstablishedDescriptor();

        public static EutranRrcEstablishedDescriptor Instance
        {
            get
            {
                return OneAndOnlyInstance;
            }
        }
    }

    public sealed partial class EutranRrcEstablished :
        Event<EutranRrcEstablished, EutranRrcEstablishmentCauseValue>
    {
        [ExportedProperty]
        public EutranRrcEstablishmentCauseValue Cause
        {
            get
            {
                // The event's value is the cause itself, so no further lookup is needed.
                return base.Value;
            }
        }

        public override string ToString()
        {
            // InvariantCulture keeps the output the same on every machine; for MoData the result
            // is "    MoData".
            return string.Format(
                System.Globalization.CultureInfo.InvariantCulture, "    {0}",
                new object[] { base.Value.StringValue() });
        }

    }

    /// <summary>
    /// Extension methods for EutranRrcEstablishmentCauseValue, used by
    /// EutranRrcEstablished.ToString.
    /// </summary>
    public static class ExtendsEutranRrcEstablishmentCauseValue
    {
        /// <summary>
        /// Holds one entry for each of the nine cause values listed, including Invalid and the two
        /// spare values.
        /// </summary>
        private static readonly Dictionary<EutranRrcEstablishmentCauseValue, string> EutranRrcEstablishmentCauseValueStrings = new Dictionary<EutranRrcEstablishmentCauseValue, string>
        {
            {
                EutranRrcEstablishmentCauseValue.Invalid,
                "invalid"
            },

            {
                EutranRrcEstablishmentCauseValue.HighPriorityAccess,
                "HighPriorityAccess"
            },

            {
                EutranRrcEstablishmentCauseValue.Emergency,
                "Emergency"
            },

            {
                EutranRrcEstablishmentCauseValue.MoSignalling,
                "MoSignalling"
            },

            {
                EutranRrcEstablishmentCauseValue.MoData,
                "MoData"
            },

            {
                EutranRrcEstablishmentCauseValue.MTAccess,
                "MTAccess"
            },

            {
                EutranRrcEstablishmentCauseValue.DelayTolerantAccess,
                "DelayTolerantAccess"
            },

            {
                EutranRrcEstablishmentCauseValue.Spare2,
                "Spare2"
            },

            {
                EutranRrcEstablishmentCauseValue.Spare1,
                "Spare1"
            }
        };

        public static string StringValue(this EutranRrcEstablishmentCauseValue value)
        {
            string result = string.Empty;
            // On a miss, TryGetValue overwrites result with null, which discards the string.Empty
            // start value.
            EutranRrcEstablishmentCauseValueStrings.TryGetValue(value, out result);
            // The ?? turns a missed lookup into an empty string, so callers never get null back.
            return result ?? string.Empty;
        }
    }
}
