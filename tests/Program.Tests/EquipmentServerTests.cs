using System;
using System.Collections.Generic;
using System.Threading;
using Microsoft.Practices.Unity;
using NORRIRA.DataModel;
using NORRIRA.Equipment.Framework;
using NORRIRA.Equipment.Server;
using NORRIRA.Equipment.Server.Settings;
using Xunit;

namespace Program.Tests
{
    // 025 EquipmentServer: once activated, the server starts its device manager and hears its notifications; a device
    // that arrives attaches its ports, and with no detector for its family it waits as pending.
    public class EquipmentServerTests
    {
        private sealed class DeviceManagerStandIn : IDeviceManager
        {
            public Action<DeviceManagerNotification> Handler;
            public bool Start(Action<DeviceManagerNotification> handler) { Handler = handler; return true; }
            public void Stop() { }
            public void Detect() { }
            public void Refresh() { }
            public void Dispose() { }
        }

        [Fact]
        public void ActivatedServerAttachesTheArrivingDevicesPortAndLeavesItPendingWithoutADetector()
        {
            var container = new UnityContainer();
            var devices = new DeviceManagerStandIn();
            var ports = new List<PortName>();
            var attached = new ManualResetEvent(false);
            var pending = new ManualResetEvent(false);
            var device = new DeviceInformation { DeviceId = "USB\\VID_1234&PID_0001", Family = "Unknown" };
            device.Channels.Add(new DeviceChannelInformation { PortName = new PortName("COM7") });

            using (var server = new EquipmentServer(devices, new DetectorManager(container), new EquipmentServerSettings(), container))
            {
                server.PortAttached += (s, e) => { lock (ports) ports.Add(e.Port); attached.Set(); };
                server.DetectionPending += (s, e) => pending.Set();

                Assert.True(server.Activate());
                devices.Handler(new DeviceManagerNotification(DeviceManagerNotification.NotificationIdentity.DeviceChanged, new List<DeviceInformation> { device }));

                Assert.True(attached.WaitOne(10000));
                Assert.True(pending.WaitOne(10000));
                Assert.Equal("COM7", ports[0].Content);
                Assert.True(server.Deactivate());
            }
        }

        [Fact]
        public void ActivationIsToldToEverySubscriber()
        {
            var first = new ManualResetEvent(false);
            var second = new ManualResetEvent(false);
            using (var server = new EquipmentServer(new DeviceManagerStandIn(), new DetectorManager(new UnityContainer()), new EquipmentServerSettings(), new UnityContainer()))
            {
                server.Activated += (s, e) => first.Set();
                server.Activated += (s, e) => second.Set();

                Assert.True(server.Activate());
                Assert.True(first.WaitOne(10000));
                Assert.True(second.WaitOne(10000));
                Assert.True(server.Deactivate());
            }
        }
    }
}
