/*
 * Wraps an LTE event that records a successful RRC connection release with redirection, and
 * exposes its target technology, serving cell, redirect carriers and completion time as exported
 * properties. A singleton descriptor rebuilds the event from a ComplexEventContract, and
 * ToContract turns it back into one through the wrapped value's data. Each redirect getter first
 * checks HasRedirection, so callers get an empty list or an InvalidValue sentinel when there is no
 * redirection. ToString builds a text of three parts in a fixed order: target technology and cell,
 * then the redirect information, then the duration.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Text;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.InformationElement
{
    [SinglePropertyAccessor(PropertyAccessorType.BestServer)]
    [ContractType(typeof(ComplexEventContract))]
    [MiscCategory(MiscCategory.Traffic)]
    [Description((InformationElementIdentity)114825)]
    [RadioTechnology(RadioTechnology.Lte)]
    [Group(GroupCategory.Handover)]
    public sealed partial class EutranRrcConnectionReleaseRedirectedSuccessDescriptor :
       EventDescriptor<NotApplicable>
    {
        /// <summary>
        /// Created once when the type initialises; Instance always returns this same object.
        /// </summary>
        private static readonly EutranRrcConnectionReleaseRedirectedSuccessDescriptor OneAndOnlyInstance = new EutranRrcConnectionReleaseRedirectedSuccessDescriptor();

        public static EutranRrcConnectionReleaseRedirectedSuccessDescriptor Instance
        {
            get
            {
                return OneAndOnlyInstance;
            }
        }

        protected override NORRIRA.Domain.Refinement.InformationElement FromContract(InformationElementContract contract)
        {
            // The cast throws InvalidCastException if the contract is any other contract type.
            return new EutranRrcConnectionReleaseRedirectedSuccess((ComplexEventContract)contract);
        }
    }

    public sealed partial class EutranRrcConnectionReleaseRedirectedSuccess : 
        Event<EutranRrcConnectionReleaseRedirectedSuccess,EutranRrcConnectionReleaseRedirectResultInformation>
    {
        /// <summary>
        /// Maps six technologies to the text that RadioTechnologyToEventInfoText uses for them. Any
        /// technology not listed falls back to its ShortDescription.
        /// </summary>
        private static readonly Dictionary<RadioTechnology, string> TechnologyNames = new Dictionary<RadioTechnology, string>
        {
            {
                RadioTechnology.Wcdma,
                ""
            },

            {
                RadioTechnology.TdScdma,
                ""
            },

            {
                RadioTechnology.Cdma,
                ""
            },

            {
                RadioTechnology.Lte,
                ""
            },

            {
                RadioTechnology.Evdo,
                ""
            },

            {
                RadioTechnology.Gsm,
                ""
            }
        };

        [ExportedProperty]
        public RadioTechnology SelectedTechnology
        {
            get
            {
                return base.Value.SelectedTechnology;
            }
        }

        [ExportedProperty]
        public string ServingCell
        {
            get
            {
                return base.Value.ServingCell;
            }
        }

        [ExportedProperty]
        public bool HasRedirection
        {
            get
            {
                return base.Value.RedirectInformation.HasRedirection;
            }
        }

        [ExportedProperty]
        public ReadOnlyCollection<GsmArfcn> RedirectGeranArfcn
        {
            get
            {
                // Without redirection, each call allocates a new empty read-only list, so callers
                // can enumerate the result without a null check.
                if (!this.HasRedirection)
                {
                    return new List<GsmArfcn>().AsReadOnly();
                }
                return base.Value.RedirectInformation.RedirectGeranArfcn;
            }
        }

        [ExportedProperty]
        public Uarfcn RedirectFddUarfcn
        {
            get
            {
                if (!this.HasRedirection)
                {
                    // InvalidValue is the sentinel for "no carrier"; the FDD, TDD, EARFCN and CDMA
                    // getters below follow the same pattern.
                    return Uarfcn.InvalidValue;
                }
                return base.Value.RedirectInformation.RedirectFddUarfcn;
            }
        }

        [ExportedProperty]
        public Uarfcn RedirectTddUarfcn
        {
            get
            {
                if (!this.HasRedirection)
                {
                    return Uarfcn.InvalidValue;
                }
                return base.Value.RedirectInformation.RedirectTddUarfcn;
            }
        }

        [ExportedProperty]
        public Earfcn RedirectEarfcn
        {
            get
            {
                if (!this.HasRedirection)
                {
                    return Earfcn.InvalidValue;
                }
                return base.Value.RedirectInformation.RedirectEarfcn;
            }
        }

        [ExportedProperty]
        public CdmaChannelNumber RedirectCdma2000HrpdChannelNumber
        {
            get
            {
                if (!this.HasRedirection)
                {
                    return CdmaChannelNumber.InvalidValue;
                }
                return base.Value.RedirectInformation.RedirectCdma2000HrpdChannelNumber;
            }
        }

        [ExportedProperty]
        public CdmaChannelNumber RedirectCdma20001xRttChannelNumber
        {
            get
            {
                if (!this.HasRedirection)
                {
                    return CdmaChannelNumber.InvalidValue;
                }
                return base.Value.RedirectInformation.RedirectCdma20001xRttChannelNumber;
            }
        }

        [ExportedProperty]
        public Duration CompletionTime
        {
            get
            {
                return base.Value.CompletionTime;
            }
        }

        public override string ToString()
        {
            StringBuilder stringBuilder = new StringBuilder();
            // An event that is not valid yields an empty string rather than a partial description.
            if (base.IsValid())
            {
                // The target line ends with a line break, so the redirect text that follows starts
                // on a new line.
                this.AppendTargetCell(stringBuilder);
                this.AppendRedirectInformation(stringBuilder);
                this.AppendCompletionTime(stringBuilder, Unit.Second);
            }
            return stringBuilder.ToString();
        }

        protected override InformationElementContract ToContract()
        {
            return base.Value.Data.ToContract(this);
        }

        private void AppendTargetCell(StringBuilder sb)
        {
            sb.Append("Target to: ");
            sb.Append(EutranRrcConnectionReleaseRedirectedSuccess.RadioTechnologyToEventInfoText(base.Value.SelectedTechnology));
            // The cell part is added only when ServingCell is neither null nor empty; otherwise
            // the line holds just the technology text.
            if (!string.IsNullOrEmpty(base.Value.ServingCell))
            {
                sb.Append(" (Cell: ");
                sb.Append(base.Value.ServingCell);
            }
            sb.AppendLine();
        }

        private static string RadioTechnologyToEventInfoText(RadioTechnology radioTechnology)
        {
            string result;
            // For a technology outside the six keys, TryGetValue fails and ShortDescription
            // supplies the text, so every RadioTechnology value produces some result.
            if (!TechnologyNames.TryGetValue(radioTechnology, out result))
            {
                result = radioTechnology.ShortDescription();
            }
            return result;
        }

        private void AppendRedirectInformation(StringBuilder sb)
        {
            // Append(object) writes the redirect information through its own ToString, so the
            // format of that part is decided by the RedirectInformation type.
            sb.Append(base.Value.RedirectInformation);
        }

        /// <summary>
        /// ToString always passes Unit.Second here.
        /// </summary>
        private void AppendCompletionTime(StringBuilder sb, Unit unit)
        {
            // Unit.Nothing is replaced by seconds, so the value is never formatted without a unit.
            if (unit == Unit.Nothing)
            {
                unit = Unit.Second;
            }
            sb.Append("Duration = ");
            // With a null completion time, only "Duration = " and the unit name are written.
            if (base.Value.CompletionTime != null)
            {
                sb.Append(base.Value.CompletionTime.ToString(unit, 1));
            }
            sb.Append(" ");
            // The suffix is always the name of Unit.Second, whatever unit was passed in.
            sb.Append(Unit.Second.Name());
        }

    }

}
