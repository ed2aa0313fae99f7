namespace NORRIRA.Refinement.RohdeSchwarz
{
    using Microsoft.Practices.Unity;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Refinement.Composer;

    /// <summary>
    /// The composer resolver the Rohde &amp; Schwarz module (350) registers ("TSmxcompos"): this part's composers, registered
    /// in a container of their own (it stood nowhere; written from 350's registration and 055's ComposerResolver, as
    /// 018's resolver; moved here from 350).
    /// </summary>
    public class Resolver : ComposerResolver
    {
        public Resolver(IUnityContainer container)
            : base(container.CreateChildContainer())
        {
            RegisterType<IComposer, EquipmentInformation.EquipmentHealthComposer>("EquipmentHealth");
            RegisterType<IComposer, Internal.EpsCellScanComposer>("EpsCellScan");
            RegisterType<IComposer, Internal.EpsSpectrumScanComposer>("EpsSpectrumScan");
            RegisterType<IComposer, Internal.GsmScannedComposer>("GsmScanned");
            RegisterType<IComposer, Internal.WcdmaPilotScanComposer>("WcdmaPilotScan");
            RegisterType<IComposer, Scanning.EpsMimoScannedConditionNumber2X2Composer>("EpsMimoScannedConditionNumber2X2");
            RegisterType<IComposer, Scanning.EpsMimoScannedConditionNumber2X4Composer>("EpsMimoScannedConditionNumber2X4");
            RegisterType<IComposer, Scanning.EpsMimoScannedEstimatedRankComposer>("EpsMimoScannedEstimatedRank");
            RegisterType<IComposer, Scanning.EpsMimoScannedNoOfReceiveAntennasComposer>("EpsMimoScannedNoOfReceiveAntennas");
            RegisterType<IComposer, Scanning.EpsMimoScannedNoOfTransmitAntennasComposer>("EpsMimoScannedNoOfTransmitAntennas");
            RegisterType<IComposer, Scanning.EpsScannedRsrpDiversityComposer>("EpsScannedRsrpDiversity");
            RegisterType<IComposer, Scanning.EpsScannedRsrqDiversityComposer>("EpsScannedRsrqDiversity");
            RegisterType<IComposer, Scanning.GsmScannedPlmnComposer>("GsmScannedPlmn");
            RegisterType<IComposer, Scanning.GsmScannedSpectrumComposer>("GsmScannedSpectrum");
            RegisterType<IComposer, Scanning.WcdmaScannedPlmnComposer>("WcdmaScannedPlmn");
            RegisterType<IComposer, Scanning.WcdmaScannedSpectrumComposer>("WcdmaScannedSpectrum");
        }
    }
}
