/*
 * Describes the streaming audio score as a calculated, computed multimedia-service property with
 * one hidden, preferred, unit-less unit and a 0 to 5 range in five coloured bands. It rebuilds
 * StreamingAudioMos from a double contract, and its static constructor creates the single instance
 * that Instance returns.
 */
using System.Windows.Media;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    [ContractType(typeof(InformationElementContract<double>))]
    [SinglePropertyAccessor(int.MaxValue, InformationElementName, PropertyAccessorType.Calculated)]
    [MeasurementCategory(MeasurementCategory.Computed)]
    [MiscCategory(MiscCategory.MultimediaService)]
    [Description(InformationElementIdentity.StreamingAudioMOS)]
    public sealed partial class StreamingAudioMosDescriptor : ConcreteInformationElementDescriptor<double>
    {
        /// <summary>
        /// Unit.None is the only unit, marked hidden and preferred at once.
        /// </summary>
        protected override void OnAddUnits()
        {
            Add(Unit.None, UnitOptions.Hidden | UnitOptions.Preferred);
        }

        /// <summary>
        /// The bands meet at 1.5, 2.5, 3.5 and 4.5 and so span the full 0 to 5 range. For example,
        /// a score of 4.0 lies in the 3.5 to 4.5 band, drawn as RGB 0, 255, 0.
        /// </summary>
        protected override void OnPrepareUnit(UnitDescriptor<double> unitDescriptor)
        {
            unitDescriptor.ValueRange.Set(0, 5);
            unitDescriptor.ValueRange.AddSubRange(0, (1.5F), "Unacceptable", Color.FromRgb(127, 00, 00));
            unitDescriptor.ValueRange.AddSubRange(1.5, (2.5F), "Unacceptable", Color.FromRgb(255, 00, 00));
            unitDescriptor.ValueRange.AddSubRange(2.5, (3.5F), "Unacceptable", Color.FromRgb(255, 255, 00));
            unitDescriptor.ValueRange.AddSubRange(3.5, (4.5F), "Unacceptable", Color.FromRgb(00, 255, 00));
            unitDescriptor.ValueRange.AddSubRange(4.5, 5, "Comparable to voice", Color.FromRgb(00, 127, 00));
        }
        /// <summary>
        /// Referenced by the SinglePropertyAccessor attribute as the property name, so it must stay
        /// a constant.
        /// </summary>
        private const string InformationElementName = "StreamingAudioMos";

        private static readonly StreamingAudioMosDescriptor PrivateInstance;
        public static StreamingAudioMosDescriptor Instance
        {
            get
            {
                return PrivateInstance;
            }
        }

        /// <summary>
        /// Expects the InformationElementContract&lt;double&gt; built by
        /// StreamingAudioMos.ToContract; any other contract type makes the cast throw
        /// InvalidCastException.
        /// </summary>
        protected override Domain.Refinement.InformationElement FromContract(InformationElementContract informationElementContract)
        {
            return new StreamingAudioMos((InformationElementContract<double>)informationElementContract);
        }

        /// <summary>
        /// Creates PrivateInstance once, before any static member is used.
        /// </summary>
        static StreamingAudioMosDescriptor()
        {
            PrivateInstance = new StreamingAudioMosDescriptor();
        }
    }
}
