using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Linq;
using Microsoft.Practices.Prism.Commands;
using NORRIRA.DataModel;
using NORRIRA.Domain.Components;
using NORRIRA.IdentityRepository;
using NORRIRA.Windows.NavigatorCommon.Configuration;
using NORRIRA.Windows.NavigatorCommon.Services;
using NORRIRA.Windows.NavigatorCommon.Utilities;
using NORRIRA.Windows.NavigatorCommon.ViewModels;
using Xunit;

namespace Program.Tests
{
    // NORRIRA.Windows.NavigatorCommon is what the equipment and route navigators share: entity states and their names,
    // the technologies a device supports, label menus, "any" composite commands, and the ODM install configuration.
    // (ContextSwitchQueue hands its batches to WPF's Dispatcher.BeginInvoke, which Mono does not implement.)
    public class NavigatorCommonTests
    {
        [Fact]
        public void SupportedTechnologiesAreOnePerFlagAndLicensedWhereAvailableOrOnScanners()
        {
            var phone = SupportedTechnology.CreateFromRadioTechnology(RadioTechnology.Gsm | RadioTechnology.Lte, RadioTechnology.Gsm, false);
            var scanner = SupportedTechnology.CreateFromRadioTechnology(RadioTechnology.Gsm | RadioTechnology.Lte, RadioTechnology.None, true);

            Assert.Equal(new[] { (int)RadioTechnology.Gsm, (int)RadioTechnology.Lte }, phone.Select(t => (int)t.Technology));
            Assert.Equal(new[] { true, false }, phone.Select(t => t.Licensed));
            Assert.Equal(new[] { true, true }, scanner.Select(t => t.Licensed));
        }

        [Fact]
        public void EntityStatesHaveDisplayNamesAndOnlyActiveOnesCountAsActive()
        {
            Assert.Equal("Active (paired)", EntityState.ActivePaired.ToDisplayName());
            Assert.True(EntityState.ActivePreferred.IsActive());
            Assert.False(EntityState.Activating.IsActive());
            Assert.False(EntityState.NoLicense.IsActive() || EntityState.NoLicense.IsInactive());
        }

        [Fact]
        public void AnyCompositeCommandCanExecuteWhenOneChildCanAndRunsOnlyThoseThatCan()
        {
            var ran = new List<string>();
            var composite = new AnyCompositeCommand(true);
            composite.RegisterCommand(new DelegateCommand<object>(p => ran.Add("no"), p => false));
            composite.RegisterCommand(new DelegateCommand<object>(p => ran.Add("yes"), p => true));

            Assert.True(composite.CanExecute(null));
            composite.Execute(null);
            Assert.Equal(new[] { "yes" }, ran);
        }

        [Fact]
        public void LabelMenuListsTheManagersLabelsWithTheCurrentOneChecked()
        {
            var manager = new LabelManager { Labels = new[] { new Label("car"), new Label("walk") } };
            var service = new TestChangeLabelService(manager);
            var command = new ToolTipDelegateCommand<Label>(l => { });

            var menu = service.GetLabels(new Label("walk"), command);

            Assert.Equal(new[] { "car:False", "walk:True" }, menu.Select(m => m.Name + ":" + m.Checked));
            Assert.Same(command, menu[1].Command);
        }

        [Fact]
        public void OdmInstallSectionReadsDevicesFilesAndVersionFilters()
        {
            var path = Path.Combine(Path.GetTempPath(), "odm-" + Guid.NewGuid() + ".config");
            File.WriteAllText(path,
                "<configuration><configSections><section name=\"odmAppInstallConfiguration\" type=\"" +
                typeof(OdmAppInstallConfigurationSection).AssemblyQualifiedName + "\" /></configSections>" +
                "<odmAppInstallConfiguration><devices><add deviceName=\"Phone\" modelIdentity=\"m1\"><files>" +
                "<add fileName=\"agent.apk\" majorVersion=\"12\"><dependencies><add fileName=\"lib.apk\" /></dependencies></add>" +
                "</files></add></devices></odmAppInstallConfiguration></configuration>");
            try
            {
                var config = ConfigurationManager.OpenMappedExeConfiguration(new ExeConfigurationFileMap { ExeConfigFilename = path }, ConfigurationUserLevel.None);
                var section = (OdmAppInstallConfigurationSection)config.GetSection("odmAppInstallConfiguration");

                var device = section.Devices.Cast<OdmDeviceElement>().Single();
                var file = device.FileCollection.Cast<OdmInstallElement>().Single();
                var dependency = file.Dependencies.Cast<OdmInstallElement>().Single();
                Assert.Equal("m1", device.ModelIdentity);
                Assert.True(file.IsVersionValidForInstall(12));
                Assert.False(file.IsVersionValidForInstall(13));
                Assert.True(dependency.IsVersionValidForInstall(13));
            }
            finally
            {
                File.Delete(path);
            }
        }

        private class TestChangeLabelService : ChangeLabelService
        {
            public TestChangeLabelService(ILabelManager manager)
                : base(null, manager)
            {
            }
        }

        private class LabelManager : ILabelManager
        {
            public IEnumerable<Label> Labels { get; set; }
            public IEnumerable<Label> AvailableLabels { get { return Labels; } }
            public IEnumerable<Label> AssignedLabels { get { return new Label[0]; } }
            public Label GetLabel(ProviderCompoundIdentity providerInstanceIdentity) { return null; }
            public bool AddLabel(Label label) { return false; }
            public void RemoveLabel(Label label) { }
            public void Save() { }
            public void Clear() { }
            public event EventHandler<LabelChangedEventArgs> LabelChanged = (s, e) => { };
        }
    }
}
