using System;
using System.Collections.Generic;
using System.ComponentModel;
using Microsoft.Practices.Prism.Commands;
using Microsoft.Practices.Prism.PubSubEvents;
using NORRIRA.Core.Synchronization;
using NORRIRA.DataModel;
using NORRIRA.Domain.Components;
using NORRIRA.Domain.Notification;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Notification.ServiceModel;
using NORRIRA.Windows.EquipmentNavigatorModule.Services;
using NORRIRA.Windows.EquipmentNavigatorModule.ViewModels;
using NORRIRA.Windows.NavigatorCommon.Services;
using NORRIRA.Windows.NavigatorCommon.Utilities;
using Xunit;

namespace Program.Tests
{
    // The equipment navigator (075) as the integration (037) hosts it: its views, its provider entries and the
    // host's HwndSource are WPF, which Mono does not run; these go through what its view models rest on: the
    // progress of a running service session taken from the notification broker, and the command state that locks
    // labels and the preferred position provider while a provider can be deactivated. (ImagePositioning's start is
    // WPF too; the positions under it are tested in ImagePositioningTests.)
    public class NavigatorImagePositioningTests
    {
        static readonly Identity Provider = Identity.NewIdentity();

        class Queue : IContextSwitchQueue
        {
            public void Put(Action handler) { handler(); }
        }

        class State : ISystemState
        {
            public event PropertyChangedEventHandler PropertyChanged = (s, e) => { };
            public SystemState CurrentState { get; set; }
            public SystemState PreviousState { get; set; }
            public void Change(SystemState state) { CurrentState = state; PropertyChanged(this, new PropertyChangedEventArgs("CurrentState")); }
        }

        class Proxy : NavigatorCommandsProxy
        {
            readonly CompositeCommand deactivateAll = new AnyCompositeCommand(true);
            public override CompositeCommand DeactivateAll { get { return deactivateAll; } }
        }

        static NavigatorServiceProgressModel Started(INotificationBroker broker, ServiceIdentity service, int session)
        {
            var args = new ServiceStartedEventArgs(Provider, new Label("Phone 1"), service, session, ServiceStatus.Running, null);
            return new NavigatorServiceProgressModel(new ServiceStartedNotification(args), broker, new Queue());
        }

        static void Progress(INotificationBroker broker, ServiceIdentity service, int session, string text, bool tooltipAction = false)
        {
            var report = new ProgressReport(false, 50, text, tooltipAction);
            broker.Publish(new ServiceProgressNotification(new ServiceProgressEventArgs(Provider, new Label("Phone 1"), service, session, report)));
        }

        [Fact]
        public void ServiceProgressIsTakenForItsOwnSessionOnlyAndTaggedWithIt_UntilReleased()
        {
            var broker = new NotificationBroker(new EventAggregator());
            var model = Started(broker, ServiceIdentity.Ping, 7);
            Assert.EndsWith(" (SID: 7)", model.Text);

            Progress(broker, ServiceIdentity.Ping, 8, "other session");
            Progress(broker, ServiceIdentity.FtpDownload, 7, "other service");
            Progress(broker, ServiceIdentity.Ping, 7, "Sending");
            Assert.Equal("Sending (SID: 7)", model.Text);

            model.Release();
            Progress(broker, ServiceIdentity.Ping, 7, "late");
            Assert.Equal("Sending (SID: 7)", model.Text);
        }

        [Fact]
        public void ProgressIsLoggedByServiceKind()
        {
            var broker = new NotificationBroker(new EventAggregator());
            var ping = Started(broker, ServiceIdentity.Ping, 1);
            var waveForm = Started(broker, ServiceIdentity.WaveForm, 2);
            var spectrum = Started(broker, ServiceIdentity.Spectrum, 3);
            var scope = Started(broker, ServiceIdentity.OscilloScope, 4);
            foreach (var model in new[] { ping, waveForm, spectrum, scope })
            {
                model.ExecutionLog.Clear();
            }

            Progress(broker, ServiceIdentity.Ping, 1, "a");
            Progress(broker, ServiceIdentity.WaveForm, 2, "b");
            Progress(broker, ServiceIdentity.Spectrum, 3, "plain");
            Progress(broker, ServiceIdentity.Spectrum, 3, "action", true);
            Progress(broker, ServiceIdentity.OscilloScope, 4, "plain");
            Progress(broker, ServiceIdentity.OscilloScope, 4, "action", true);

            Assert.Contains("a (SID: 1)", ping.ExecutionLog.ToString());
            Assert.Equal(string.Empty, waveForm.ExecutionLog.ToString());
            Assert.Equal("action (SID: 3)", spectrum.ExecutionLog.ToString().Trim());
            Assert.Equal("plain (SID: 4)", scope.ExecutionLog.ToString().Trim());
        }

        [Fact]
        public void LabelsAndPreferredProviderAreLockedWhileAProviderCanBeDeactivated()
        {
            var state = new State { CurrentState = SystemState.Live };
            var proxy = new Proxy();
            var commands = new CommandStateService(proxy, state);
            var changed = new List<string>();
            commands.PropertyChanged += (s, e) => changed.Add(e.PropertyName);
            Assert.True(commands.CanChangeLabel && commands.CanPreferredProvider);

            var deactivate = new DelegateCommand<string>(s => { }, s => true);
            proxy.DeactivateAll.RegisterCommand(deactivate);
            Assert.False(commands.CanChangeLabel || commands.CanPreferredProvider);
            Assert.Contains(PropertyName.ALLOW_PREFERRED_PROVIDER, changed);

            proxy.DeactivateAll.UnregisterCommand(deactivate);
            state.Change(SystemState.Live | SystemState.Replaying);
            Assert.Contains(PropertyName.ALLOW_LABEL_CHANGE, changed);
            Assert.False(commands.CanChangeLabel);
            Assert.True(commands.CanPreferredProvider);
        }
    }
}
