/*
 * Base for mergers that holds the settings, the Unity container and the data-contract surrogate
 * given at construction, plus the progress and completion callbacks used during a run. Each of the
 * three progress setters stores its value and then reports all three current values together
 * through the progress callback, if one is set. Disposing calls the subclass's Close.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

using NORRIRA.Configuration;
using NORRIRA.Core;
using NORRIRA.Domain.Route;
using NORRIRA.Route.Merge.Settings;
using Microsoft.Practices.Unity;

namespace NORRIRA.Route.Merge
{
    public abstract class BaseMerge : IDisposableImpl, IMerger
    {
        private int providerProgress = 0;
        private int servicesProgress = 0;
        private int producerProgress = 0;
        private BaseMergeSettings settings;
        private Action<int, int, int> progressAction;
        private Action<bool, bool> completeAction;
        private bool isProcessing;
        private IEnumerable<string> supportedExtensions;
        private Microsoft.Practices.Unity.IUnityContainer container;
        private System.Runtime.Serialization.IDataContractSurrogate dataContractSurrogate;
        public abstract void Merge(Action<int, int, int> progressHandler, Action<bool, bool> completeHandler);
        public abstract string Name { get; }
        protected abstract bool CheckIfMerge(IServiceProviderInformation serviceProviderInformation);
        protected abstract void SetSupportedExtensions();
        protected abstract int MergeServiceProvider(IServiceProviderInformation serviceProviderInformation);
        public abstract void Close();

        public bool IsProcessing
		{
			get
			{
                return isProcessing;
			}
			protected set
			{
                isProcessing = value;
			}
		}
		public IEnumerable<string> SupportedExtensions
		{
			get
			{
                return supportedExtensions;
			}
			protected set
			{
                supportedExtensions = value;
			}
		}
		/// <summary>
		/// The setter casts to BaseMergeSettings, so assigning any other PersistentSettingsBase
		/// type throws InvalidCastException, while null is stored as is.
		/// </summary>
		public PersistentSettingsBase Settings
		{
			get
			{
                return settings;
			}
			protected set
			{
                settings = (BaseMergeSettings)value;
			}
		}
		/// <summary>
		/// The settings go straight into the field rather than through the Settings cast. The
		/// surrogate can only be set here because its setter is private.
		/// </summary>
		protected BaseMerge(IDataContractSurrogate dataContractSurrogate, IUnityContainer container, BaseMergeSettings settings)
		{
			DataContractSurrogate = dataContractSurrogate;
			this.settings = settings;
			Container = container;
		}

        /// <summary>
        /// Calls Close whatever the value of the disposing flag.
        /// </summary>
        protected override void OnDispose(bool disposing)
        {
            Close();
        }

        /// <summary>
        /// Setting any one progress value reports all three. For example, setting this to 40 while
        /// service progress is 10 and producer progress is 0 invokes the callback with (40, 10, 0).
        /// The callback fires on every set, even when the value is unchanged.
        /// </summary>
        protected int ProviderProgress
        {
            get
            {
                return providerProgress;
            }
            set
            {
                providerProgress = value;

                if (progressAction != null)
                    progressAction(providerProgress, servicesProgress, producerProgress);
            }
        }

        protected int ServiceProgress
        {
            get
            {
                return servicesProgress;
            }
            set
            {
                servicesProgress = value;

                if (progressAction != null)
                    progressAction(providerProgress, servicesProgress, producerProgress);
            }
        }
        protected int ProducerProgress
        {
            get
            {
                return producerProgress;
            }
            set
            {
                producerProgress = value;

                if (progressAction != null)
                    progressAction(providerProgress, servicesProgress, producerProgress);
            }
        }
        /// <summary>
        /// Typed, read-only view of the same object that Settings returns.
        /// </summary>
        protected BaseMergeSettings MergeSettings
        {
            get
            {
                return settings;
            }
        }
        /// <summary>
        /// While this is null, the three progress setters only store their values and report
        /// nothing.
        /// </summary>
        protected Action<int, int, int> OnProgressAction
        {
            get
            {
                return progressAction;
            }
            set
            {
                progressAction = value;
            }
        }
        protected Action<bool, bool> OnCompleteAction
		{
			get
			{
                return completeAction;
			}
			set
			{
                completeAction = value;
			}
		}
		protected IUnityContainer Container
		{
			get
			{
                return container;
			}
			set
			{
                container = value;
			}
		}
		protected IDataContractSurrogate DataContractSurrogate
		{
			get
			{
                return dataContractSurrogate;
			}
			private set
			{
                dataContractSurrogate = value;
			}
		}
    }
}
