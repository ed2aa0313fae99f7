using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Microsoft.Practices.Unity;
using NORRIRA.DataModel;
using NORRIRA.Domain.Components;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Windows.RouteNavigatorModule.Services;
using NORRIRA.Windows.RouteNavigatorModule.ViewModels;
using Xunit;

namespace Program.Tests
{
    // The route navigator's views are WPF and do not run under Mono; these go through the logic under them.
    public class RouteNavigatorTests
    {
        class Summary : ServiceExecutionSummary
        {
            public Summary(ServiceIdentity identity, ServiceStatus status) : base(identity, status) { }
        }

        class Info : ServiceInformation
        {
            public Info(ServiceAction action, ServiceIdentity identity, int session, Identity provider, int second, ServiceStatus status = ServiceStatus.None)
            {
                Action = action;
                Identity = identity;
                SessionIdentity = session;
                ProviderInstanceIdentity = new ProviderCompoundIdentity(Route, provider);
                UtcTime = new UtcTime(new DateTime(2026, 1, 1, 12, 0, second, DateTimeKind.Utc));
                Name = new Name(identity.ToString());
                ServiceExecutionSummary = action == ServiceAction.Stop ? new Summary(identity, status) : null;
                label = new Label(provider == P1 ? "Phone 1" : "Phone 2");
            }
            private readonly Label label;
            public override ProviderCompoundIdentity ProviderInstanceIdentity { get; protected internal set; }
            public override int SessionIdentity { get; protected set; }
            public override UtcTime UtcTime { get; protected set; }
            public override ServiceIdentity Identity { get; protected set; }
            public override Name Name { get; protected set; }
            public override ServiceIdentity CompositeIdentity { get; protected set; }
            public override ServiceAction Action { get; protected set; }
            public override Label ProviderLabel { get { return label; } }
            public override ServiceExecutionSummary ServiceExecutionSummary { get; protected set; }
            public override object GetSetting(string propertyName) { return null; }
            public override IEnumerable<Property> ServiceSettings { get { return new Property[0]; } }
        }

        class State : ISystemState
        {
            public event PropertyChangedEventHandler PropertyChanged { add { } remove { } }
            public SystemState CurrentState { get; set; }
            public SystemState PreviousState { get; set; }
        }

        static readonly Identity Route = Identity.NewIdentity();
        static readonly Identity P1 = Identity.NewIdentity();
        static readonly Identity P2 = Identity.NewIdentity();
        static readonly ServiceIdentity Ping = (ServiceIdentity)1;
        static readonly ServiceIdentity Ftp = (ServiceIdentity)2;

        [Fact]
        public void ServiceRunsOfVisibleProvidersAreJoinedStartToStop()
        {
            var services = new ServiceInformation[]
            {
                new Info(ServiceAction.Start, Ping, 1, P1, 1),
                new Info(ServiceAction.Start, Ftp, 1, P2, 2),
                new Info(ServiceAction.Stop, Ping, 1, P1, 4, ServiceStatus.Executed),
                new Info(ServiceAction.Start, Ftp, 2, P1, 5),
            };

            var rows = new ServiceInformationAggregator().PerformAggregation(services, new[] { P1 }).ToList();

            Assert.Equal(2, rows.Count);
            Assert.Equal(Ping, rows[0].Identity);
            Assert.Equal(ServiceAction.Stop, rows[0].Action);
            Assert.Equal(ServiceStatus.Executed, rows[0].ServiceExecutionSummary.Status);
            Assert.Equal(Ftp, rows[1].Identity);
            Assert.Equal(ServiceAction.Start, rows[1].Action);
        }

        [Fact]
        public void StatisticsCountRunsByResultAndProvider()
        {
            var runs = new ServiceInformation[]
            {
                new Info(ServiceAction.Stop, Ping, 1, P1, 1, ServiceStatus.Executed),
                new Info(ServiceAction.Stop, Ping, 2, P1, 2, ServiceStatus.Error),
                new Info(ServiceAction.Stop, Ping, 3, P2, 3, ServiceStatus.UserStopped),
            };
            var statistics = new RouteServiceInformationStatisticalModel(runs);

            Assert.Equal(new[] { "3", "1", "1", "1" }, new[] { statistics.TotalCount, statistics.SucceedCount, statistics.FailCount, statistics.AbortCount });
            statistics.FilterOnProvider("Phone 1");
            Assert.Equal(new[] { "2", "1", "1", "0" }, new[] { statistics.TotalCount, statistics.SucceedCount, statistics.FailCount, statistics.AbortCount });
        }

        [Fact]
        public void SettingsAreFormattedByTheirType()
        {
            var container = new UnityContainer();
            ValueFormatterFactory.RegisterFormatters(container);
            container.RegisterType<IValueFormatter, ValueFormatterProvider>(new ContainerControlledLifetimeManager());

            var timeout = container.Resolve<RoutePropertyModel>(new DependencyOverride<Property>(new Property("Timeout", TimeSpan.FromSeconds(3725))));
            Assert.Equal("01:02:05", timeout.Value);
            var hosts = container.Resolve<RoutePropertyModel>(new DependencyOverride<Property>(new Property("Hosts", new List<string> { "a", "b" })));
            Assert.Equal("a" + Environment.NewLine + "b", hosts.Value);
            Assert.Equal("42", container.Resolve<IValueFormatter>().ToString(42));
        }

        [Fact]
        public void LabelsAndActivationAreLockedWhileRecordingOrConfigured()
        {
            var state = new State { CurrentState = SystemState.PostProcessing };
            var commands = new CommandStateService(state);
            Assert.True(commands.CanChangeLabel && commands.CanActivateDeactivate && commands.CanPreferredProvider);

            state.CurrentState = SystemState.PostProcessing | SystemState.Recording;
            Assert.False(commands.CanChangeLabel || commands.CanActivateDeactivate);
            Assert.True(commands.CanPreferredProvider);

            state.CurrentState = SystemState.PostProcessing | SystemState.Configured;
            Assert.False(commands.CanChangeLabel || commands.CanActivateDeactivate || commands.CanPreferredProvider);
        }
    }
}
