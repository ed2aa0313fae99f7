/*
 * Registers the information element resolvers with a Unity container when the module initializes,
 * mapping each concrete resolver type onto the refinement's resolver base type. Every category
 * namespace imported here declares a type called Resolver, so each gets its own using alias to be
 * named in one file. No resolver is created here: Unity builds one from a mapping only when the
 * container is asked for it. With no lifetime manager given, each such request gets a new
 * instance.
 */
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
    /// <summary>
    /// The override below is the only code this module adds; all other module behavior comes from
    /// Domain.DomainModule.
    /// </summary>
    public class DomainModule : Domain.DomainModule
    {
        // Each resolver is registered under a name of its own: the refinement's information element manager takes them
        // all (ResolveAll), which passes over an unnamed registration, and a second unnamed one replaces the first.
        protected override void OnInitModule(IUnityContainer container)
        {
            // Every registration name must stay unique. To add a resolver, add a line with a name
            // not yet used here, because reusing a name silently replaces the earlier mapping. The
            // unqualified Resolver here and NotCompletedEventResolver on the last line are the
            // only types named without an alias.
            container.RegisterType<RefinementResolver, Resolver>("InformationElement");
            // Each aliased resolver is registered under the last part of its namespace, except the
            // one marked below. For example, ActiveSetResolver comes from
            // NORRIRA.InformationElement.ActiveSet and is registered as "ActiveSet". This gives
            // every mapping a distinct, readable name.
            container.RegisterType<RefinementResolver, ActiveSetResolver>("ActiveSet");
            container.RegisterType<RefinementResolver, ComputerInformationResolver>("ComputerInformation");
            container.RegisterType<RefinementResolver, DataResolver>("Data");
            container.RegisterType<RefinementResolver, DeviceIdentitiesResolver>("DeviceIdentities");
            container.RegisterType<RefinementResolver, EquipmentInformationResolver>("EquipmentInformation");
            container.RegisterType<RefinementResolver, EventResolver>("Event");
            container.RegisterType<RefinementResolver, EventStatisticsResolver>("EventStatistics");
            container.RegisterType<RefinementResolver, FingerResolver>("Finger");
            container.RegisterType<RefinementResolver, GeneralResolver>("General");
            container.RegisterType<RefinementResolver, GprsChannelResolver>("GprsChannel");
            container.RegisterType<RefinementResolver, GprsMeasurementResolver>("GprsMeasurement");
            container.RegisterType<RefinementResolver, HspaResolver>("Hspa");
            // This is the exception: InternalResolver comes from the Internal namespace but is
            // registered as "Triggers". ResolveAll only needs the name to be distinct, but any
            // code that resolves this one resolver by name has to ask for "Triggers", not
            // "Internal".
            container.RegisterType<RefinementResolver, InternalResolver>("Triggers");
            container.RegisterType<RefinementResolver, IntersystemNeighborResolver>("IntersystemNeighbor");
            container.RegisterType<RefinementResolver, L3SignalingDetailsResolver>("L3SignalingDetails");
            container.RegisterType<RefinementResolver, LowLevelDataResolver>("LowLevelData");
            container.RegisterType<RefinementResolver, MsBehaviorResolver>("MsBehavior");
            container.RegisterType<RefinementResolver, NeighborResolver>("Neighbor");
            container.RegisterType<RefinementResolver, NetworkParametersResolver>("NetworkParameters");
            container.RegisterType<RefinementResolver, PositionResolver>("Position");
            container.RegisterType<RefinementResolver, RadioMeasurementResolver>("RadioMeasurement");
            container.RegisterType<RefinementResolver, RandomAccessResolver>("RandomAccess");
            container.RegisterType<RefinementResolver, ScanningResolver>("Scanning");
            container.RegisterType<RefinementResolver, ServingAndNeighborResolver>("ServingAndNeighbor");
            container.RegisterType<RefinementResolver, ServingCellResolver>("ServingCell");
            container.RegisterType<RefinementResolver, ServingChannelResolver>("ServingChannel");
            container.RegisterType<RefinementResolver, ServingInterferenceResolver>("ServingInterference");
            container.RegisterType<RefinementResolver, SpeechQualityResolver>("SpeechQuality");
            container.RegisterType<RefinementResolver, UeStateResolver>("UeState");
            // NotCompletedEventResolver has no alias and is named after its own type rather than a
            // namespace. With this line the module holds 31 named mappings, all onto
            // RefinementResolver.
            container.RegisterType<RefinementResolver, NotCompletedEventResolver>("NotCompletedEvent");
        }
    }
}
