/*
 * Defines the relative video MOS, an element that holds a plain double, and the descriptor that
 * sets its unit, range and colour bands. The element writes its score as culture-invariant text.
 * It converts to and from an InformationElementContract of double. This lets the descriptor
 * rebuild an element from a contract through FromContract. The descriptor registers a single
 * optional unit and limits the value to 0 through 5. It splits that range into five quality bands.
 */
namespace NORRIRA.InformationElement
{
    using System.Globalization;
    using System.Windows.Media;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Domain.Refinement.Contract;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Contract;
    using NORRIRA.Refinement.InformationElement;

    public sealed partial class StreamingRelativeVideoMos : InformationElement<StreamingRelativeVideoMos, double>
    {
        public override string ToString(int key, Unit unit)
        {
            // Key and unit are ignored; InvariantCulture makes a score such as 3.25 print as
            // "3.25" whatever the machine's regional settings.
            return this.IsValid() ? RelativeVideoMos.ToString(CultureInfo.InvariantCulture) : string.Empty;
        }

        public double RelativeVideoMos
        {
            get
            {
                return Value;
            }
        }

        protected override void Publish()
        {
            StreamingRelativeVideoMos.Publish(this);
        }
            
        protected override InformationElementContract ToContract()
        {
            // The lambda reads Value each time the contract calls it, rather than copying the
            // value here.
            return new InformationElementContract<double>(this, () => Value);
        }            
    }

    [Description(InformationElementIdentity.StreamingRelativeVideoMos)]
    [MiscCategory(MiscCategory.MOSs)]
    [MeasurementCategory(MeasurementCategory.Android)]
    [ContractType(typeof(InformationElementContract<double>))]
    [SinglePropertyAccessor(int.MaxValue, "StreamingRelativeVideoMos", PropertyAccessorType.Observer)]
    public sealed partial class StreamingRelativeVideoMosDescriptor : ConcreteInformationElementDescriptor<double>
    {
        private static readonly StreamingRelativeVideoMosDescriptor PrivateInstance;
        private const string InformationElementName = "StreamingRelativeVideoMos";

        /// <summary>
        /// The single descriptor instance is created here once, and Instance returns it.
        /// </summary>
        static StreamingRelativeVideoMosDescriptor()
        {
            PrivateInstance = new StreamingRelativeVideoMosDescriptor();
        }

        public static StreamingRelativeVideoMosDescriptor Instance 
        {
            get { return PrivateInstance; }
        }

        protected override void OnAddUnits()
        {
            // The only unit is Unit.None, since the score has no physical unit; the combined flags
            // make it optional and usable in queries.
            Add(Unit.None, UnitOptions.Optional | UnitOptions.CanBeUsedInQuery);
        }

        protected override void OnPrepareUnit(UnitDescriptor<double> unitDescriptor)
        {
            // The whole scale is fixed to 0 through 5, and the sub-ranges below cover it in bands
            // one point wide, with half-width bands at each end.
            unitDescriptor.ValueRange.Set(0, 5);

            // The bands run from dark red through red, yellow and green to dark green as the score
            // rises; a score of 3.0 falls in the yellow band from 2.5 to 3.5.
            unitDescriptor.ValueRange.AddSubRange(0, 1.5, IELimitationNames.MOSConvertionToQuality, Color.FromRgb(127, 0, 0));  
            unitDescriptor.ValueRange.AddSubRange(1.5, 2.5, IELimitationNames.MOSConvertionToQuality, Color.FromRgb(255, 0, 0));
            unitDescriptor.ValueRange.AddSubRange(2.5, 3.5, IELimitationNames.MOSConvertionToQuality, Color.FromRgb(255, 255, 0));
            unitDescriptor.ValueRange.AddSubRange(3.5, 4.5, IELimitationNames.MOSConvertionToQuality, Color.FromRgb(0, 255, 0));
            unitDescriptor.ValueRange.AddSubRange(4.5, 5, IELimitationNames.MOSConvertionToQuality, Color.FromRgb(0, 127, 0)); 
        }

        protected override InformationElement FromContract(InformationElementContract informationElementContract)
        {
            // The contract must be an InformationElementContract of double, the type ToContract
            // produces; any other contract type makes the cast throw.
            return new StreamingRelativeVideoMos((InformationElementContract<double>)informationElementContract);
        }
    }
}
