/*
 * Replaces executer factories on a DataFactory with HiSilicon-specific ones, keeping the factory,
 * a Unity container and a channel in static fields. Configure registers the broadband connect
 * executer when the OS version allows it and stores the factory and channel.
 * ApplyPsAttachDetachExecuter needs that stored factory, so Configure must run first. The SMS
 * lambda reads the static channel and container only when an executer is built, so Configure and
 * SetContainer must both have run by then. Because the state is static, the most recent Configure
 * or SetContainer call replaces earlier values for every later use.
 */
using System;
using NORRIRA.Domain;
using NORRIRA.Domain.Decoder;
using NORRIRA.Equipment.AT;
using NORRIRA.Equipment.Data;
using NORRIRA.Equipment.Data.NetworkConnect;
using NORRIRA.Equipment.Framework;
using NORRIRA.Equipment.HiSilicon.DataExecuters;
using NORRIRA.IdentityRepository;
using NORRIRA.Services;
using Microsoft.Practices.Unity;
using NORRIRA.DataModel;

namespace NORRIRA.Equipment.HiSilicon
{
    internal static class HiSiliconDataFactoryOverrides
    {
        private static DataFactory mdataFactory;
        private static IUnityContainer mcontainer;
        private static HiSiliconChannel mchannel;

        internal static void Configure(DataFactory dataFactory, Identity model, HiSiliconChannel channel)
        {
            // This override uses the dataFactory argument directly, so it does not depend on the
            // static fields assigned below.
            if (IsMobileBroadbandSupported())
            {
                ApplyMobileBroadBandExecuter(dataFactory);
            }

            mdataFactory = dataFactory;
            mchannel = channel;
        }

        internal static void SetContainer(IUnityContainer container)
        {
            mcontainer = container;       
        }

        internal static void ApplyPsAttachDetachExecuter(HiSiliconChannel channel)
        {
            // These lambdas capture the channel argument, not the static channel. Each executer is
            // built with that channel's AtSupervisor cast to IAtPortSupervisor.
            mdataFactory.OverrideExecuter(typeof(IPSAttachExecuter), (identity, mediator, dataChannelDescriptor) => new PSAttachExecuter(identity, mediator, (IAtPortSupervisor)channel.AtSupervisor));
            mdataFactory.OverrideExecuter(typeof(IPSDetachExecuter), (identity, mediator, dataChannelDescriptor) => new PSDetachExecuter(identity, mediator, (IAtPortSupervisor)channel.AtSupervisor));
        }

        internal static void ApplyHiSiliconSmsSendExecuter(DataFactory dataFactory)
        {
            // The static channel and container are read each time an executer is created, so later
            // Configure or SetContainer calls change what new executers receive.
            dataFactory.OverrideExecuter(typeof(ISmsSendExecuter), (identity, mediator, dataChannelDescriptor) => new HiSiliconUmtsSmsSendExecuter(identity, mediator, mchannel.AtSupervisor, mcontainer.Resolve<IMessageIdentificationManager>()));
        }

        /// <summary>
        /// Apply mobile broadband network connect executer on top of standard executer
        /// </summary>
        private static void ApplyMobileBroadBandExecuter(DataFactory dataFactory)
        {
            // The descriptor is cast to EquipmentChannelDescriptor and its FriendlyName to Term. A
            // descriptor of another type throws InvalidCastException when the executer is created.
            dataFactory.OverrideExecuter(typeof(INdisNetworkConnectExecuter), 
                (instanceIdentity, mediator, dataChannelDescriptor) => 
                    new MobileBroadbandNetworkConnectExecuter(instanceIdentity, mediator, ((Term)((EquipmentChannelDescriptor)dataChannelDescriptor).FriendlyName).Content, false));
        }

        private static bool IsMobileBroadbandSupported()
        {
            // Returns false for any major version 5 and for version 6.0, and true otherwise. For
            // example, 6.1 and 10.0 return true, while 5.1 and 6.0 return false.
            return (Environment.OSVersion.Version.Major != 5 &&
                (Environment.OSVersion.Version.Major != 6 || Environment.OSVersion.Version.Minor != 0));
        }

    }
}
