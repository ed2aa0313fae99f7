using System;
using System.Collections.Generic;
using System.Linq;
using NORRIRA.IdentityRepository;
using NORRIRA.Core.Container;
using Microsoft.Practices.Unity;
using NORRIRA.Equipment.Framework.Settings;

namespace NORRIRA.Equipment.Framework
{
    public sealed class DetectorManager : BaseResolver
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="DetectorManager"/> class over the container the detectors are registered in.
        /// </summary>
        public DetectorManager(IUnityContainer container)
            : base(container)
        {
        }

        #region Public Methods
        public bool Initialize()
        {
            return true;
        }
        #endregion

        #region Public Properties
        /// <summary>
        /// Get all auto detectors
        /// </summary>
        public IEnumerable<AutoDetector> AutoDetectors
        {
            get { return ResolveAll<AutoDetector>(); }
        }
        /// <summary>
        /// Get all enabled manual detectors
        /// </summary>
        public IEnumerable<ManualDetector> ManualDetectors
        {
            get
            {
                var allDetectors = AllManualDetectors;
                DetectorSettings.Instance.Reload();
                var disabledDetectors = DetectorSettings.Instance.DisabledDetectors.ToList();
                var result = allDetectors.Where(detector => !disabledDetectors.Contains(detector.Family));
                return result.ToArray();
            }
        }
        /// <summary>
        /// Get all manual detectors
        /// </summary>
        public IEnumerable<ManualDetector> AllManualDetectors
        {
            get { return ResolveAll<ManualDetector>(); }
        }
        /// <summary>
        /// Get all enabled periodic detectors
        /// </summary>
        public IEnumerable<PeriodicDetector> PeriodicDetectors
        {
            get
            {
                var allDetectors = AllPeriodicDetectors;
                DetectorSettings.Instance.Reload();
                var disabledDetectors = DetectorSettings.Instance.DisabledDetectors.ToList();
                var result = allDetectors.Where(detector => !disabledDetectors.Contains(detector.Family));
                return result.ToArray();
            }
        }
        /// <summary>
        /// Get all periodic detectors
        /// </summary>
        public IEnumerable<PeriodicDetector> AllPeriodicDetectors
        {
            get { return ResolveAll<PeriodicDetector>(); }
        }
        #endregion

        #region Public Methods
        /// <summary>
        /// Get a detector by its family
        /// </summary>
        public AutoDetector GetAutoDetector(String family)
        {
            AutoDetector detector = null;
            if (!String.IsNullOrEmpty(family))
            {
                detector = Resolve<AutoDetector>(family);
            }
            return detector;
        }
        /// <summary>
        /// Get a detector by its family
        /// </summary>
        public ManualDetector GetManualDetector(String family)
        {
            ManualDetector detector = null;
            if (!String.IsNullOrEmpty(family))
            {
                detector = Resolve<ManualDetector>(family);
            }
            return detector;
        }
        /// <summary>
        /// Get a detector by its family
        /// </summary>
        public PeriodicDetector GetPeriodicDetector(String family)
        {
            PeriodicDetector detector = null;
            if (!String.IsNullOrEmpty(family))
            {
                detector = Resolve<PeriodicDetector>(family);
            }
            return detector;
        }
        #endregion
    }
}
