/*
 * A view model for one service provider of a route. It exposes the provider's display name, label,
 * state, device header properties, channel capabilities and supported radio technologies, plus
 * commands to activate, deactivate and relabel it. Name and capabilities are built once on first
 * read. The label menu is rebuilt from the change-label service whenever a label changes. The
 * constructor subscribes to command-state and label-change events, and both handlers push UI
 * notifications through the context switch queue. State is derived on each read from the route's
 * preferred provider and the provider's active flag.
 */
using System;
using System.Linq;
using System.ComponentModel;
using System.Globalization;
using System.Text;
using System.Collections.Generic;
using Microsoft.Practices.Prism.Commands;
using NORRIRA.DataModel;
using NORRIRA.Domain.Route;
using NORRIRA.Domain.Components;
using NORRIRA.IdentityRepository;
using NORRIRA.Domain;
using NORRIRA.Windows.RouteNavigatorModule.Services;
using NORRIRA.Windows.NavigatorCommon.Services;
using NORRIRA.Windows.NavigatorCommon.ViewModels;
using NORRIRA.Windows.NavigatorCommon.Utilities;

namespace NORRIRA.Windows.RouteNavigatorModule.ViewModels
{
    public class RouteServiceProviderInformationModel : NavigatorEntityModel
    {
        private readonly IServiceProviderInformation serviceProviderInformation;
        /// <summary>
        /// Built by ExtractName on first read and cached for the object's lifetime.
        /// </summary>
        private readonly Lazy<string> name;
        /// <summary>
        /// Built by ExtractCapabilities on first read and cached for the object's lifetime.
        /// </summary>
        private readonly Lazy<string> capabilities;
        private readonly ICommandStateService commandState;
        private readonly IPositionProvider positionProvider;
        private readonly IPostProcessingChangeLabelService changeLabelService;
        private readonly IContextSwitchQueue ctxtQueue;

        /// <summary>
        /// Replaced as a whole whenever a label changes, rather than edited in place.
        /// </summary>
        private List<NavigatorMenuCommand<Label>> labels;

        private List<SupportedTechnology> supportedTechnologies;

        // A provider of a route has no supplier attached to this machine: its supplier identity is empty.
        public RouteServiceProviderInformationModel(IServiceProviderInformation serviceProviderInformation,
                                                    ICommandStateService commandState,
                                                    IPositionManager positionManager,
                                                    IPostProcessingChangeLabelService changeLabelService,
                                                    IContextSwitchQueue ctxtQueue)
            : base(IdentityRepository.Identity.Empty)
        {
            this.serviceProviderInformation = serviceProviderInformation;
            this.commandState = commandState;
            // Looked up once from the route identity; State then reads its PreferredProvider again
            // on every access.
            this.positionProvider = positionManager.GetPositionProvider(serviceProviderInformation.RouteIdentity);
            this.changeLabelService = changeLabelService;
            this.ctxtQueue = ctxtQueue;
            name = new Lazy<string>(ExtractName);
            capabilities = new Lazy<string>(ExtractCapabilities);
            // Uses the base ChangeLabelCommand, so each menu entry routes back to OnChangeLabel.
            Labels = changeLabelService.GetLabels(serviceProviderInformation.Label, ChangeLabelCommand);
            PopulateSupportedTechnologies();
            // The event subscriptions come last, so the handlers only run once every field above
            // is set.
            commandState.PropertyChanged += OnCommandStateChanged;
            changeLabelService.LabelChanged += OnLabelChanged;
        }

        public override string Name
        {
            get { return name.Value; }
        }

        public override string Label
        {
            get
            {
                var lbl = serviceProviderInformation.Label.Content;
                // A relabelled provider shows both labels: a current label "Front" with an
                // original label "Dock" gives "Front (Dock)".
                if (lbl != serviceProviderInformation.OriginalLabel.Content)
                    return string.Format(CultureInfo.CurrentCulture, "{0} ({1})", lbl, serviceProviderInformation.OriginalLabel.Content);
                return lbl;
            }
        }

        public override EntityState State
        {
            get
            {
                // There are four outcomes: preferred and active gives PreferredProvider, preferred
                // and inactive gives InactivePreferredProvider, non-preferred and active gives
                // NonPreferredProvider, and non-preferred and inactive gives Inactive.
                var isPrefProvider = positionProvider.PreferredProvider == serviceProviderInformation.CompoundIdentity;
                EntityState state = isPrefProvider ? EntityState.PreferredProvider : EntityState.NonPreferredProvider;
                EntityState inactiveState = isPrefProvider ? EntityState.InactivePreferredProvider : EntityState.Inactive;
                return serviceProviderInformation.IsActive ? state : inactiveState;
            }
            // The setter is ignored because the state is always derived.
            protected set { /* Not used in this class */ }
        }

        public override Identity InstanceIdentity
        {
            get
            {
                return serviceProviderInformation.InstanceIdentity;
            }
        }

        public string Capabilities
        {
            get
            {
                return capabilities.Value;
            }
        }

        public string Identity
        {
            get
            {
                var identity = GetProperty(PropertyNames.CommonHeader.EquipmentIdentity);
                // Falls back to RecurringIdentity when the equipment identity property is missing
                // or empty.
                return string.IsNullOrEmpty(identity) ? serviceProviderInformation.RecurringIdentity : identity;
            }
        }

        public string Imsi
        {
            get
            { return GetProperty(PropertyNames.CommonHeader.Imsi); }
        }

        public string Revision
        {
            get
            { return GetProperty(PropertyNames.CommonHeader.Revision); }
        }

        public string PhoneNumber
        {
            get
            { return GetProperty(PropertyNames.CommonHeader.MyPhoneNumber); }
        }

        public string BuildDate
        {
            get
            { return GetProperty(PropertyNames.CommonHeader.BuildDate); }
        }

        public string BuildVersion
        {
            get
            { return GetProperty(PropertyNames.CommonHeader.BuildVersion); }
        }

        public string ManufacturerModelName
        {
            get
            { return GetProperty(PropertyNames.CommonHeader.ManufacturerModelName); }
        }

        public string ManufacturerRevision
        {
            get
            { return GetProperty(PropertyNames.CommonHeader.ManufacturerRevision); }
        }

        public string DiagnosticModelName
        {
            get
            { return GetProperty(PropertyNames.CommonHeader.DiagnosticModelName); }
        }

        public string DiagnosticRevision
        {
            get
            { return GetProperty(PropertyNames.CommonHeader.DiagnosticRevision); }
        }

        public string OnDeviceSupportedApk
        {
            get
            {
                var strbld = new StringBuilder();
                
                // Each list entry becomes one line of the result. A missing list gives an empty
                // string.
                var onDeviceSupportedApkList = PropertyHelper.GetProperty<string[]>(serviceProviderInformation.Properties, PropertyNames.CommonHeader.OnDeviceSupportedApkList);
                if (onDeviceSupportedApkList != null)
                {
                    foreach (var line in onDeviceSupportedApkList)
                    {
                        strbld.AppendLine(line);
                    }
                }
                
                return strbld.ToString();
            }
        }

        public List<NavigatorMenuCommand<Label>> Labels
        {
            get { return this.labels; }
            private set { this.labels = value; }
        }

        public List<SupportedTechnology> SupportedTechnologies
        {
            get { return this.supportedTechnologies; }
            private set { this.supportedTechnologies = value; }
        }

        /// <summary>
        /// Activation is allowed only while the provider is inactive and the command state permits
        /// it; OnCanDeactivate mirrors this for an active provider.
        /// </summary>
        protected override bool OnCanActivate(string na) { return !serviceProviderInformation.IsActive && commandState.CanActivateDeactivate; }

        protected override void OnActivate(string na)
        {
            serviceProviderInformation.Activate();
            // Raises the State change and re-queries both commands, so their enabled state flips
            // to match the new active flag.
            UpdateState();
        }

        protected override bool OnCanDeactivate(string na) { return serviceProviderInformation.IsActive && commandState.CanActivateDeactivate; }

        protected override void OnDeactivate(string na)
        {
            serviceProviderInformation.Deactivate();
            UpdateState();
        }

        protected override void OnChangeLabel(Label label)
        {
            changeLabelService.ChangeLabel(serviceProviderInformation, label);
            // Rebuilt after the change so the menu marks the new current label.
            Labels = changeLabelService.GetLabels(serviceProviderInformation.Label, base.ChangeLabelCommand);
        }

        protected override bool OnCanChangeLabel(Label na) { return changeLabelService.CanChangeLabel; }

        private RadioTechnology GetRadioTechnologyProperty(string label)
        {
            // Null Properties or a missing entry gives RadioTechnology.None. An enum stored under
            // this key that is not a RadioTechnology makes the cast below throw.
            Enum value = serviceProviderInformation.Properties != null ? PropertyHelper.GetProperty<Enum>(serviceProviderInformation.Properties, label) : null;
            Enum enumValue = value ?? RadioTechnology.None;
            return (RadioTechnology)enumValue;
        }

        private void PopulateSupportedTechnologies()
        {
            SupportedTechnologies = new List<SupportedTechnology>();
                
            var techW = GetRadioTechnologyProperty(PropertyNames.Recipient.SupportedTechnologyWedge);
            var techC = GetRadioTechnologyProperty(PropertyNames.Recipient.SupportedTechnologyCapture);
            
            // When the wedge technology is None, the list stays empty even if a capture technology
            // is set.
            if (techW != RadioTechnology.None)
                SupportedTechnologies = SupportedTechnology.CreateFromRadioTechnology(techW, techC, IsScanner);
        }

        private bool IsScanner
        {
            // True when any channel is in the scanner category.
            get { return serviceProviderInformation.ServiceProviderChannels.Any(channelInformation => channelInformation.ChannelCategory == ChannelCategory.Scanner); }
        }

        private void OnCommandStateChanged(object sender, PropertyChangedEventArgs e)
        {
            // Important: execute asynchronous, having code executed in a callback chain
            // in the same call as which caused it can result in dead-lock.
            // For instance: session start causes a call to Client::Session, which in
            // turn might require the client queue to be handled -> dead lock.
            ctxtQueue.Put(() =>
            {
                // Only two property names have an effect. Label re-queries the change-label
                // command, and IsOperational re-queries both activation commands.
                if (e.PropertyName == PropertyNames.ICommon.Label)
                    ChangeLabelCommand.RaiseCanExecuteChanged();
                else if (e.PropertyName == PropertyNames.IExecutable.IsOperational)
                {
                    ActivateCommand.RaiseCanExecuteChanged();
                    DeactivateCommand.RaiseCanExecuteChanged();
                }
            });
        }

        private void OnLabelChanged(object sender, LabelChangedEventArgs e)
        {
            // The menu is rebuilt at once on the thread that raised the event. Only the
            // property-change notifications go through the queue.
            Labels = changeLabelService.GetLabels(serviceProviderInformation.Label, base.ChangeLabelCommand);
            ctxtQueue.Put(() =>
            {
                OnPropertyChanged(PropertyNames.RouteServiceProviderInformationModel.Label);
                OnPropertyChanged(PropertyNames.RouteServiceProviderInformationModel.Name);
            });
        }

        private void UpdateState()
        {
            // Called directly after Activate or Deactivate, not through the queue.
            OnPropertyChanged(PropertyNames.RouteServiceProviderInformationModel.State);
            ActivateCommand.RaiseCanExecuteChanged();
            DeactivateCommand.RaiseCanExecuteChanged();
        }

        private string GetProperty(string propertyName)
        {
            return PropertyHelper.GetProperty(serviceProviderInformation.Properties, propertyName);
        }

        private string ExtractName()
        {
            // A generic model is shown with its family name, any other with its manufacturer,
            // followed by the model. For example, family "Handheld" with generic model "X1" gives
            // "Handheld X1".
            return String.Format(CultureInfo.InvariantCulture, "{0} {1}"
                                 , serviceProviderInformation.Model.IsGeneric ? serviceProviderInformation.Family.Name : serviceProviderInformation.Model.Manufacturer
                                 , serviceProviderInformation.Model.Model);
        }

        private string ExtractCapabilities()
        {
            var strbld = new StringBuilder();
            // Channels that list the ExtendedCapability producer are left out of the text.
            var channelsWithoutExtendedCapability = serviceProviderInformation.ServiceProviderChannels.
                Where(ch => !ch.ProducerIdentities.Contains(ProducerIdentity.ExtendedCapability));
            foreach (var channelInformation in channelsWithoutExtendedCapability)
            {
                if (strbld.Length > 0)
                    strbld.Append(", ");
                var extra = String.Empty;
                if (channelInformation.ChannelCategory == ChannelCategory.Streamer)
                {
                    // Only streamer channels get a port suffix. Channels Scanner and Streamer with
                    // port 4001 give "Scanner, Streamer (4001)".
                    var ports = channelInformation[PropertyNames.Channel.StreamerPortNumber];
                    if (ports != null)
                        extra = string.Format(CultureInfo.InvariantCulture, " ({0})", ports);
                }
                strbld.Append(channelInformation.ChannelCategory);
                if (!string.IsNullOrEmpty(extra))
                    strbld.Append(extra);
            }

            return strbld.ToString();
        }
    }
}
