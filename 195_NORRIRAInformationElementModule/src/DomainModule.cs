using Microsoft.Practices.Unity;
using NORRIRA.Refinement.InformationElement;
using RefinementResolver = NORRIRA.Refinement.InformationElement.Resolver;
using ActiveSetResolver = NORRIRA.InformationElement.ActiveSet.Resolver;
using ComputerInformationResolver = NORRIRA.InformationElement.ComputerInformation.Resolver;
using DataResolver = NORRIRA.InformationElement.Data.Resolver;
using DeviceIdentitiesResolver = NORRIRA.InformationElement.DeviceIdentities.Resolver;
using EquipmentInformationResolver = NORRIRA.InformationElement.EquipmentInformation.Resolver;
using EventResolver = NORRIRA.InformationElement.Event.Resolver;
using EventStatisticsResolver = NORRIRA.InformationElement.EventStatistics.Resolver;
using FingerResolver = NORRIRA.InformationElement.Finger.Resolver;
using GeneralResolver = NORRIRA.InformationElement.General.Resolver;
using GprsChannelResolver = NORRIRA.InformationElement.GprsChannel.Resolver;
using GprsMeasurementResolver = NORRIRA.InformationElement.GprsMeasurement.Resolver;
using HspaResolver = NORRIRA.InformationElement.Hspa.Resolver;
using InternalResolver = NORRIRA.InformationElement.Internal.Resolver;
using IntersystemNeighborResolver = NORRIRA.InformationElement.IntersystemNeighbor.Resolver;
using L3SignalingDetailsResolver = NORRIRA.InformationElement.L3SignalingDetails.Resolver;
using LowLevelDataResolver = NORRIRA.InformationElement.LowLevelData.Resolver;
using MsBehaviorResolver = NORRIRA.InformationElement.MsBehavior.Resolver;
using NeighborResolver = NORRIRA.InformationElement.Neighbor.Resolver;
using NetworkParametersResolver = NORRIRA.InformationElement.NetworkParameters.Resolver;
using PositionResolver = NORRIRA.InformationElement.Position.Resolver;
using RadioMeasurementResolver = NORRIRA.InformationElement.RadioMeasurement.Resolver;
using RandomAccessResolver = NORRIRA.InformationElement.RandomAccess.Resolver;
using ScanningResolver = NORRIRA.InformationElement.Scanning.Resolver;
using ServingAndNeighborResolver = NORRIRA.InformationElement.ServingAndNeighbor.Resolver;
using ServingCellResolver = NORRIRA.InformationElement.ServingCell.Resolver;
using ServingChannelResolver = NORRIRA.InformationElement.ServingChannel.Resolver;
using ServingInterferenceResolver = NORRIRA.InformationElement.ServingInterference.Resolver;
using SpeechQualityResolver = NORRIRA.InformationElement.SpeechQuality.Resolver;
using UeStateResolver = NORRIRA.InformationElement.UeState.Resolver;

namespace NORRIRA.InformationElement.Module
{
    public class DomainModule : Domain.DomainModule
    {
        protected override void OnInitModule(IUnityContainer container)
        {
            container.RegisterType<RefinementResolver, Resolver>();
            container.RegisterType<RefinementResolver, ActiveSetResolver>();
            container.RegisterType<RefinementResolver, ComputerInformationResolver>();
            container.RegisterType<RefinementResolver, DataResolver>();
            container.RegisterType<RefinementResolver, DeviceIdentitiesResolver>();
            container.RegisterType<RefinementResolver, EquipmentInformationResolver>();
            container.RegisterType<RefinementResolver, EventResolver>();
            container.RegisterType<RefinementResolver, EventStatisticsResolver>();
            container.RegisterType<RefinementResolver, FingerResolver>();
            container.RegisterType<RefinementResolver, GeneralResolver>();
            container.RegisterType<RefinementResolver, GprsChannelResolver>();
            container.RegisterType<RefinementResolver, GprsMeasurementResolver>();
            container.RegisterType<RefinementResolver, HspaResolver>();
            container.RegisterType<RefinementResolver, InternalResolver>("Triggers");
            container.RegisterType<RefinementResolver, IntersystemNeighborResolver>();
            container.RegisterType<RefinementResolver, L3SignalingDetailsResolver>();
            container.RegisterType<RefinementResolver, LowLevelDataResolver>();
            container.RegisterType<RefinementResolver, MsBehaviorResolver>();
            container.RegisterType<RefinementResolver, NeighborResolver>();
            container.RegisterType<RefinementResolver, NetworkParametersResolver>();
            container.RegisterType<RefinementResolver, PositionResolver>();
            container.RegisterType<RefinementResolver, RadioMeasurementResolver>();
            container.RegisterType<RefinementResolver, RandomAccessResolver>();
            container.RegisterType<RefinementResolver, ScanningResolver>();
            container.RegisterType<RefinementResolver, ServingAndNeighborResolver>();
            container.RegisterType<RefinementResolver, ServingCellResolver>();
            container.RegisterType<RefinementResolver, ServingChannelResolver>();
            container.RegisterType<RefinementResolver, ServingInterferenceResolver>();
            container.RegisterType<RefinementResolver, SpeechQualityResolver>();
            container.RegisterType<RefinementResolver, UeStateResolver>();
            container.RegisterType<RefinementResolver, NotCompletedEventResolver>();
        }
    }
}
