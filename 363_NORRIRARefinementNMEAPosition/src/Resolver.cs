namespace NORRIRA.Refinement.NMEA
{
    using Microsoft.Practices.Unity;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.NMEA.Position;

    /// <summary>
    /// The composer resolver the NMEA module (145) registers: this part's composers, registered in a container of
    /// its own (it stood nowhere; written from 145's registration and 055's ComposerResolver, as 018's resolver;
    /// moved here from 145).
    /// </summary>
    public class Resolver : ComposerResolver
    {
        public Resolver(IUnityContainer container)
            : base(container.CreateChildContainer())
        {
            RegisterType<IComposer, FixIndicatorComposer>("FixIndicator");
            RegisterType<IComposer, GpsUtcDateComposer>("GpsUtcDate");
            RegisterType<IComposer, GpsUtcTimeComposer>("GpsUtcTime");
            RegisterType<IComposer, HeadingComposer>("Heading");
            RegisterType<IComposer, HorizontalDilutionOfPrecisionComposer>("HorizontalDilutionOfPrecision");
            RegisterType<IComposer, ModeIndicatorComposer>("ModeIndicator");
            RegisterType<IComposer, NumberOfSatellitesComposer>("NumberOfSatellites");
            RegisterType<IComposer, PositionComposer>("Position");
            RegisterType<IComposer, PositionalDilutionOfPrecisionComposer>("PositionalDilutionOfPrecision");
            RegisterType<IComposer, QualityIndicatorComposer>("QualityIndicator");
            RegisterType<IComposer, SpeedComposer>("Speed");
            RegisterType<IComposer, VerticalDilutionOfPrecisionComposer>("VerticalDilutionOfPrecision");
        }
    }
}
