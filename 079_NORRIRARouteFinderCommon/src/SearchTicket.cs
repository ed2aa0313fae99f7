/*
 * Holds the criteria for a route search: file paths, probe identities and versions, model and
 * service identities, a location and a proximity. It raises PropertyChanged whenever one of the
 * collection properties is replaced. The Paths setter requires every assigned file to carry the
 * expected extension, compared case-insensitively. Both SetSearchDirectory overloads send their
 * directory listings through that setter. Init assigns all five collections in one step after
 * rejecting null or empty paths.
 */
namespace NORRIRA.RouteFinder.Common
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.IO;
    using System.Linq;
    using NORRIRA.Business.Positioning;
    using NORRIRA.IdentityRepository;
    using NORRIRA.RouteFinder.Common.Events;

    public class SearchTicket : INotifyPropertyChanged
    {
        private IEnumerable<FileInfo> paths;

        private IEnumerable<ProbeIdentity> probeIdentities;

        private IEnumerable<Version> probeVersions;

        private IEnumerable<NORRIRA.IdentityRepository.Identity> modelIdentities;

        private IEnumerable<ServiceIdentity> serviceIdentities;

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Collections start as empty lists rather than null, so readers can enumerate them at
        /// once. The location starts as GeographicalPosition.Invalid and the proximity as
        /// Distance.MinValue.
        /// </summary>
        public SearchTicket()
        {
            this.paths = new List<FileInfo>();
            this.probeIdentities = new List<ProbeIdentity>();
            this.probeVersions = new List<Version>();
            this.modelIdentities = new List<NORRIRA.IdentityRepository.Identity>();
            this.serviceIdentities = new List<ServiceIdentity>();
            this.SearchLocation = GeographicalPosition.Invalid;
            this.SearchProximity = Distance.MinValue;
        }

        public IEnumerable<FileInfo> Paths
        {
            get
            {
                return this.paths;
            }

            set
            {
                // Any enumerates value immediately, so a null value throws ArgumentNullException
                // here. An empty sequence passes the check, and a single file with another
                // extension rejects the whole assignment.
                if (value.Any(x => string.Equals(x.Extension, HardcodedValues.AnyMediaLoggerFileExtension, StringComparison.OrdinalIgnoreCase) == false))
                {
                    throw new ArgumentException(ExceptionMessage.NORRIRA_RouteFinder_InvalidArgumentValue__FileExtensionIsNotTrp);
                }

                // The sequence reference is stored as given, and the notification follows only
                // after the check has passed.
                this.paths = value;
                this.RaisePropertyChanged("Paths");
            }
        }

        public IEnumerable<ProbeIdentity> ProbeIdentities
        {
            get
            {
                return this.probeIdentities;
            }

            set
            {
                // Unlike Paths, this setter and the ones below do no validation, so null is
                // accepted and readers must allow for it.
                this.probeIdentities = value;
                this.RaisePropertyChanged("ProbeIdentities");
            }
        }

        public IEnumerable<Version> ProbeVersions
        {
            get
            {
                return this.probeVersions;
            }

            set
            {
                this.probeVersions = value;
                this.RaisePropertyChanged("ProbeVersions");
            }
        }

        public IEnumerable<NORRIRA.IdentityRepository.Identity> ModelIdentities
        {
            get
            {
                return this.modelIdentities;
            }

            set
            {
                this.modelIdentities = value;
                this.RaisePropertyChanged("ModelIdentities");
            }
        }

        public IEnumerable<ServiceIdentity> ServiceIdentities
        {
            get
            {
                return this.serviceIdentities;
            }

            set
            {
                this.serviceIdentities = value;
                this.RaisePropertyChanged("ServiceIdentities");
            }
        }

        /// <summary>
        /// Auto-property, so changing the location or proximity raises no PropertyChanged.
        /// </summary>
        public GeographicalPosition SearchLocation
        {
            get;
            set;
        }

        public Distance SearchProximity
        {
            get;
            set;
        }

        public void SetSearchDirectory(DirectoryInfo directory)
        {
            // Always searches all subdirectories. The extension constant also serves as the
            // GetFiles search pattern, and the result still passes through the Paths setter's
            // extension check.
            this.Paths = directory.GetFiles(HardcodedValues.AnyMediaLoggerFileExtension, SearchOption.AllDirectories);
        }

        public void SetSearchDirectory(DirectoryInfo directory, SearchOption searchOptions)
        {
            // Same as the overload above, except that the caller chooses between a
            // top-directory-only and a recursive search.
            this.Paths = directory.GetFiles(HardcodedValues.AnyMediaLoggerFileExtension, searchOptions);
        }

        private void Init(IEnumerable<FileInfo> newPaths, IEnumerable<ProbeIdentity> newProbeIdentities, IEnumerable<Version> newProbeVersions, IEnumerable<NORRIRA.IdentityRepository.Identity> newModelIdentities, IEnumerable<ServiceIdentity> newServiceIdentities)
        {
            // Paths are required and must be non-empty. The other four collections are passed on
            // unchecked and may be null.
            if (newPaths == null
                || newPaths.Any() == false)
            {
                throw new ArgumentException(ExceptionMessage.NORRIRA_RouteFinder_InvalidArgumentValue__PathIsEmpty, "paths");
            }

            // Each assignment raises its own PropertyChanged, so listeners receive five
            // notifications in this order, starting with Paths.
            this.Paths = newPaths;
            this.ProbeIdentities = newProbeIdentities;
            this.ProbeVersions = newProbeVersions;
            this.ModelIdentities = newModelIdentities;
            this.ServiceIdentities = newServiceIdentities;
        }

        private void RaisePropertyChanged(string propertyName)
        {
            // Copying the handler to a local prevents a race in which the last subscriber detaches
            // between the null check and the call.
            PropertyChangedEventHandler propertyChangedHandler = this.PropertyChanged;
            if (propertyChangedHandler != null)
            {
                propertyChangedHandler(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
