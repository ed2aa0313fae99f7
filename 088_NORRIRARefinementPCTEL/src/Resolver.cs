namespace NORRIRA.Refinement.PCTEL
{
    using Microsoft.Practices.Unity;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Refinement.Composer;

    /// <summary>
    /// The composer resolver the PCTEL module (073) registers: this part's composers, registered in a container of its
    /// own (it stood nowhere; written from 073's registration and 055's ComposerResolver, as 249's resolver; moved here
    /// from 073). The LANSARO scanner's two PLMN composers of this assembly are registered with them (each composer
    /// takes only its own producers' messages).
    /// </summary>
    public class Resolver : ComposerResolver
    {
        public Resolver(IUnityContainer container)
            : base(container.CreateChildContainer())
        {
            RegisterType<IComposer, global::NORRIRA.Refinement.LANSARO.LansaroAsn1DerScan.Scanning.GsmScannedPlmnComposer>("LANSARO.LansaroAsn1DerScan.Scanning.GsmScannedPlmn");
            RegisterType<IComposer, global::NORRIRA.Refinement.LANSARO.LansaroAsn1DerScan.Scanning.WcdmaScannedPlmnComposer>("LANSARO.LansaroAsn1DerScan.Scanning.WcdmaScannedPlmn");
            RegisterType<IComposer, Internal.EpsCellScanComposer>("Internal.EpsCellScan");
            RegisterType<IComposer, PctelApiScan.EquipmentInformation.EquipmentHealthComposer>("PctelApiScan.EquipmentInformation.EquipmentHealth");
            RegisterType<IComposer, PctelApiScan.Internal.CdmaEvdoPilotScanComposer>("PctelApiScan.Internal.CdmaEvdoPilotScan");
            RegisterType<IComposer, PctelApiScan.Internal.CdmaEvdoRssiScanComposer>("PctelApiScan.Internal.CdmaEvdoRssiScan");
            RegisterType<IComposer, PctelApiScan.Internal.EpsEnhancedPowerScanComposer>("PctelApiScan.Internal.EpsEnhancedPowerScan");
            RegisterType<IComposer, PctelApiScan.Internal.EpsRssiScanComposer>("PctelApiScan.Internal.EpsRssiScan");
            RegisterType<IComposer, PctelApiScan.Internal.EpsSpectrumScanComposer>("PctelApiScan.Internal.EpsSpectrumScan");
            RegisterType<IComposer, PctelApiScan.Internal.GsmScannedComposer>("PctelApiScan.Internal.GsmScanned");
            RegisterType<IComposer, PctelApiScan.Position.FixIndicatorComposer>("PctelApiScan.Position.FixIndicator");
            RegisterType<IComposer, PctelApiScan.Position.HeadingComposer>("PctelApiScan.Position.Heading");
            RegisterType<IComposer, PctelApiScan.Position.NumberOfSatellitesComposer>("PctelApiScan.Position.NumberOfSatellites");
            RegisterType<IComposer, PctelApiScan.Position.PositionComposer>("PctelApiScan.Position.Position");
            RegisterType<IComposer, PctelApiScan.Position.SpeedComposer>("PctelApiScan.Position.Speed");
            RegisterType<IComposer, PctelApiScan.Scanning.CdmaScannedSpectrumComposer>("PctelApiScan.Scanning.CdmaScannedSpectrum");
            RegisterType<IComposer, PctelApiScan.Scanning.GsmScannedPlmnComposer>("PctelApiScan.Scanning.GsmScannedPlmn");
            RegisterType<IComposer, PctelApiScan.Scanning.GsmScannedSpectrumComposer>("PctelApiScan.Scanning.GsmScannedSpectrum");
            RegisterType<IComposer, PctelApiScan.Scanning.ScanIndicationComposer>("PctelApiScan.Scanning.ScanIndication");
            RegisterType<IComposer, PctelApiScan.Scanning.WcdmaScannedPlmnComposer>("PctelApiScan.Scanning.WcdmaScannedPlmn");
            RegisterType<IComposer, PctelApiScan.Scanning.WcdmaScannedSpectrumComposer>("PctelApiScan.Scanning.WcdmaScannedSpectrum");
            RegisterType<IComposer, PctelApiScan.Scanning.WcdmaScanningContinuousWaveComposer>("PctelApiScan.Scanning.WcdmaScanningContinuousWave");
            RegisterType<IComposer, PctelAsn1Der.Internal.EpsCellScanComposer>("PctelAsn1Der.Internal.EpsCellScan");
            RegisterType<IComposer, PctelAsn1Der.Scanning.EpsMimoScannedConditionNumberComposer>("PctelAsn1Der.Scanning.EpsMimoScannedConditionNumber");
            RegisterType<IComposer, PctelAsn1Der.Scanning.EpsMimoScannedEstimatedRankComposer>("PctelAsn1Der.Scanning.EpsMimoScannedEstimatedRank");
            RegisterType<IComposer, PctelAsn1Der.Scanning.EpsMimoScannedNoOfReceiveAntennasComposer>("PctelAsn1Der.Scanning.EpsMimoScannedNoOfReceiveAntennas");
            RegisterType<IComposer, PctelAsn1Der.Scanning.EpsMimoScannedNoOfTransmitAntennasComposer>("PctelAsn1Der.Scanning.EpsMimoScannedNoOfTransmitAntennas");
            RegisterType<IComposer, PctelAsn1Der.Scanning.EpsScannedRsrpDiversityComposer>("PctelAsn1Der.Scanning.EpsScannedRsrpDiversity");
            RegisterType<IComposer, PctelAsn1Der.Scanning.EpsScannedRsrqDiversityComposer>("PctelAsn1Der.Scanning.EpsScannedRsrqDiversity");
            RegisterType<IComposer, PctelAsn1Der.Scanning.ScanIndicationComposer>("PctelAsn1Der.Scanning.ScanIndication");
            RegisterType<IComposer, PctelAsn1DerScan.Internal.CdmaEvdoPilotScanComposer>("PctelAsn1DerScan.Internal.CdmaEvdoPilotScan");
            RegisterType<IComposer, PctelAsn1DerScan.Internal.CdmaEvdoRssiScanComposer>("PctelAsn1DerScan.Internal.CdmaEvdoRssiScan");
            RegisterType<IComposer, PctelAsn1DerScan.Internal.EpsRssiScanComposer>("PctelAsn1DerScan.Internal.EpsRssiScan");
            RegisterType<IComposer, PctelAsn1DerScan.Internal.GsmScannedComposer>("PctelAsn1DerScan.Internal.GsmScanned");
            RegisterType<IComposer, PctelAsn1DerScan.Scanning.WcdmaScanningContinuousWaveComposer>("PctelAsn1DerScan.Scanning.WcdmaScanningContinuousWave");
            RegisterType<IComposer, PctelScan.EquipmentInformation.EquipmentHealthComposer>("PctelScan.EquipmentInformation.EquipmentHealth");
            RegisterType<IComposer, PctelScan.Event.NarrowbandInterferenceComposer>("PctelScan.Event.NarrowbandInterference");
            RegisterType<IComposer, PctelScan.Internal.CdmaEvdoPilotScanComposer>("PctelScan.Internal.CdmaEvdoPilotScan");
            RegisterType<IComposer, PctelScan.Internal.CdmaEvdoRssiScanComposer>("PctelScan.Internal.CdmaEvdoRssiScan");
            RegisterType<IComposer, PctelScan.Internal.EpsEnhancedPowerScanComposer>("PctelScan.Internal.EpsEnhancedPowerScan");
            RegisterType<IComposer, PctelScan.Internal.EpsRssiScanComposer>("PctelScan.Internal.EpsRssiScan");
            RegisterType<IComposer, PctelScan.Internal.EpsSpectrumScanComposer>("PctelScan.Internal.EpsSpectrumScan");
            RegisterType<IComposer, PctelScan.Internal.GsmScannedComposer>("PctelScan.Internal.GsmScanned");
            RegisterType<IComposer, PctelScan.Internal.TdscdmaPilotScanComposer>("PctelScan.Internal.TdscdmaPilotScan");
            RegisterType<IComposer, PctelScan.Internal.TdscdmaRssiScanComposer>("PctelScan.Internal.TdscdmaRssiScan");
            RegisterType<IComposer, PctelScan.Position.FixIndicatorComposer>("PctelScan.Position.FixIndicator");
            RegisterType<IComposer, PctelScan.Position.HeadingComposer>("PctelScan.Position.Heading");
            RegisterType<IComposer, PctelScan.Position.NumberOfSatellitesComposer>("PctelScan.Position.NumberOfSatellites");
            RegisterType<IComposer, PctelScan.Position.PositionComposer>("PctelScan.Position.Position");
            RegisterType<IComposer, PctelScan.Position.SpeedComposer>("PctelScan.Position.Speed");
            RegisterType<IComposer, PctelScan.Scanning.CdmaScannedCodeDomainComposer>("PctelScan.Scanning.CdmaScannedCodeDomain");
            RegisterType<IComposer, PctelScan.Scanning.CdmaScannedSpectrumComposer>("PctelScan.Scanning.CdmaScannedSpectrum");
            RegisterType<IComposer, PctelScan.Scanning.GsmScannedPlmnComposer>("PctelScan.Scanning.GsmScannedPlmn");
            RegisterType<IComposer, PctelScan.Scanning.GsmScannedSpectrumComposer>("PctelScan.Scanning.GsmScannedSpectrum");
            RegisterType<IComposer, PctelScan.Scanning.ScanIndicationComposer>("PctelScan.Scanning.ScanIndication");
            RegisterType<IComposer, PctelScan.Scanning.WcdmaScannedPlmnComposer>("PctelScan.Scanning.WcdmaScannedPlmn");
            RegisterType<IComposer, PctelScan.Scanning.WcdmaScannedSchTimeslotComposer>("PctelScan.Scanning.WcdmaScannedSchTimeslot");
            RegisterType<IComposer, PctelScan.Scanning.WcdmaScannedSpectrumComposer>("PctelScan.Scanning.WcdmaScannedSpectrum");
            RegisterType<IComposer, PctelScan.Scanning.WcdmaScanningContinuousWaveComposer>("PctelScan.Scanning.WcdmaScanningContinuousWave");
            RegisterType<IComposer, Scanning.EpsMimoScannedConditionNumberComposer>("Scanning.EpsMimoScannedConditionNumber");
            RegisterType<IComposer, Scanning.EpsMimoScannedEstimatedRankComposer>("Scanning.EpsMimoScannedEstimatedRank");
            RegisterType<IComposer, Scanning.EpsMimoScannedNoOfReceiveAntennasComposer>("Scanning.EpsMimoScannedNoOfReceiveAntennas");
            RegisterType<IComposer, Scanning.EpsMimoScannedNoOfTransmitAntennasComposer>("Scanning.EpsMimoScannedNoOfTransmitAntennas");
            RegisterType<IComposer, Scanning.EpsScannedRsrpDiversityComposer>("Scanning.EpsScannedRsrpDiversity");
            RegisterType<IComposer, Scanning.EpsScannedRsrqDiversityComposer>("Scanning.EpsScannedRsrqDiversity");
            RegisterType<IComposer, WcdmaPilotScanComposer>("WcdmaPilotScan");
        }
    }
}
