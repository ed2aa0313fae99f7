namespace NORRIRA.Equipment.Qualcomm
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using IdentityRepository;

    /// <summary>
    /// Identifies product capable of communicating with Norrira Investigation software
    /// </summary>
    /// <remarks>
    /// The product is identified by 3 values which is resolved by vid/pid/model (revision) and cgmm.
    /// The most significant value is pid followed by model (revision). Additional secondary characteristics
    /// is constructioned by Manufacturer and Model from the cgmm response.
    /// </remarks>
    public class Product
    {
        private readonly string vid;
        private readonly string pid;
        private readonly string model;
        private readonly string revision;
        private readonly string cgmm;
        private readonly CgmmComparison cgmmComparison;
        private readonly ModelComparison modelComparison;

        private Identity identity;
        private Type serviceProviderType;
        private Type configuratorType;

        /// <summary>
        /// Initializes a new instance of the Product class
        /// </summary>
        /// <param name="identity">Identity of product</param>
        /// <param name="vid">vendor id</param>
        /// <param name="pid">product id</param>
        /// <param name="model">model name</param>
        /// <param name="revision">revision code</param>
        /// <param name="cgmm">cgmm response</param>
        /// <param name="configuratorType">product specific configurator</param>
        /// <param name="serviceProviderType">product specific service provider</param>
        public Product(
            Identity identity,
            string vid, 
            string pid, 
            string model, 
            string revision, 
            string cgmm,
            Type configuratorType,
            Type serviceProviderType) : this(identity, vid, pid, model, revision, cgmm, CgmmComparison.Contains, ModelComparison.Exact, configuratorType, serviceProviderType)
        {
        }

        /// <summary>
        /// Initializes a new instance of the Product class
        /// </summary>
        /// <param name="identity">Identity of product</param>
        /// <param name="vid">vendor id</param>
        /// <param name="pid">product id</param>
        /// <param name="model">model name</param>
        /// <param name="revision">revision code</param>
        /// <param name="cgmm">cgmm response</param>
        /// <param name="cgmmComparison">The option of CGMM comparison</param>
        /// <param name="modelComparison">The option of model comparison</param>
        /// <param name="configuratorType">product specific configurator</param>
        /// <param name="serviceProviderType">product specific service provide</param>
        public Product(
            Identity identity,
            string vid, 
            string pid,
            string model, 
            string revision, 
            string cgmm, 
            CgmmComparison cgmmComparison,
            ModelComparison modelComparison,
            Type configuratorType,
            Type serviceProviderType)
        {
            this.Identity = identity;
            this.vid = vid;
            this.pid = pid;
            this.model = model;
            this.revision = revision;
            this.cgmm = cgmm;
            this.cgmmComparison = cgmmComparison;
            this.modelComparison = modelComparison;
            this.ServiceProviderType = serviceProviderType;
            this.ConfiguratorType = configuratorType;
        }

        // The product lists (Products.*.cs) name the product's configurator only, with or without a comparison option;
        // written from those callers: no service provider type of its own.
        public Product(Identity identity, string vid, string pid, string model, string revision, string cgmm, Type configuratorType)
            : this(identity, vid, pid, model, revision, cgmm, CgmmComparison.Contains, ModelComparison.Exact, configuratorType, null)
        {
        }

        public Product(Identity identity, string vid, string pid, string model, string revision, string cgmm, CgmmComparison cgmmComparison, Type configuratorType)
            : this(identity, vid, pid, model, revision, cgmm, cgmmComparison, ModelComparison.Exact, configuratorType, null)
        {
        }

        public Product(Identity identity, string vid, string pid, string model, string revision, string cgmm, ModelComparison modelComparison, Type configuratorType)
            : this(identity, vid, pid, model, revision, cgmm, CgmmComparison.Contains, modelComparison, configuratorType, null)
        {
        }

        /// <summary>
        /// Whether a device identity (the device's instance path, "USB\VID_xxxx&amp;PID_xxxx\...") names this product's
        /// vid and pid. Written from Products.Find's call (guess: the device identity carries the USB ids).
        /// </summary>
        public bool MatchesDeviceIdentity(string deviceIdentity)
        {
            if (string.IsNullOrEmpty(deviceIdentity) || string.IsNullOrEmpty(this.vid) || string.IsNullOrEmpty(this.pid))
            {
                return false;
            }

            var upper = deviceIdentity.ToUpperInvariant();
            return upper.Contains("VID_" + this.vid.ToUpperInvariant()) && upper.Contains("PID_" + this.pid.ToUpperInvariant());
        }

        /// <summary>
        /// Determines if a hardware equipment matches all or at least some product features
        /// </summary>
        /// <param name="vid">vendor id</param>
        /// <param name="pid">product id</param>
        /// <param name="model">product model</param>
        /// <param name="revision">product revision</param>
        /// <param name="cgmm">SMD Cgmm response</param>
        /// <returns>if a equipment feature profile is a subset of the product</returns>
        public bool IsKindOf(string vid, string pid, string model, string revision, string cgmm)
        {
            var success = false;

            // VID and PID is always specified
            if (vid.Equals(this.vid) || string.IsNullOrEmpty(this.vid))
            {
                if (pid.Equals(this.pid) || string.IsNullOrEmpty(this.pid))
                {
                    // No need for additional checking
                    if (string.IsNullOrEmpty(this.model) && string.IsNullOrEmpty(this.revision) && string.IsNullOrEmpty(this.cgmm))
                    {
                        return true;
                    }

                    if (this.modelComparison == ModelComparison.Exact)
                    {
                        if (model.Equals(this.model))
                        {
                            success = !string.IsNullOrEmpty(this.revision) && revision.Contains(this.revision);
                        }
                        else
                        {
                            success = false;                            
                        }
                    }
                    else if (this.modelComparison == ModelComparison.Contains)
                    {
                        success = model.Contains(this.model);
                        if (success)
                        {
                            success = !string.IsNullOrEmpty(this.revision) && revision.Contains(this.revision);
                        }
                        else
                        {
                            success = false;
                        }
                    }

                    if (string.IsNullOrEmpty(this.cgmm) == false)
                    {
                        if (this.cgmmComparison == CgmmComparison.Contains)
                        {
                            success = cgmm.Contains(this.cgmm) || success;
                        }
                        else if (this.cgmmComparison == CgmmComparison.Exact)
                        {
                            success = cgmm.Equals(this.cgmm) || success;
                        }
                    }
                }
            }

            return success;
        }

        /// <summary>
        /// Gets or sets identity of product
        /// </summary>
        public Identity Identity
        {
            get
            {
                return this.identity;
            }

            protected set
            {
                this.identity = value;
            }
        }

        /// <summary>
        /// Gets or sets the service provider able to initialize the product and acquire data
        /// </summary>
        public Type ServiceProviderType
        {
            get
            {
                return this.serviceProviderType;
            }

            protected set
            {
                this.serviceProviderType = value;
            }
        }

        /// <summary>
        /// Gets or sets the product specific configurator
        /// </summary>
        public Type ConfiguratorType
        {
            get
            {
                return this.configuratorType;
            }

            protected set
            {
                this.configuratorType = value;
            }
        }

        /// <summary>
        /// Gets vendor id
        /// </summary>
        public string Vid
        {
            get { return this.vid; }
        }

        /// <summary>
        /// Gets product id
        /// </summary>
        public string Pid
        {
            get { return this.pid; }
        }

        /// <summary>
        /// Gets cgmm response
        /// </summary>
        public string Cgmm
        {
            get { return this.cgmm; }
        }

        /// <summary>
        /// Gets the product model
        /// </summary>
        public string Model
        {
            get { return this.model; }
        }

        /// <summary>
        /// Provides an option when comparing Cgmm
        /// </summary>
        [SuppressMessage("Microsoft.Design", "CA1034", Justification = "Only used for Product")]
        public enum CgmmComparison
        {
            /// <summary>
            /// Skip this comparison (be liberal)
            /// </summary>
            Skip,

            /// <summary>
            /// Compare that cgmm contains the string of this product's cgmm
            /// </summary>
            Contains,

            /// <summary>
            /// Compare that cgmm are equal with this product's cgmm
            /// </summary>
            Exact
        }

        /// <summary>
        /// Provides an option when comparing models
        /// </summary>
        [SuppressMessage("Microsoft.Design", "CA1034", Justification = "Only used for Product")]
        public enum ModelComparison
        {
            /// <summary>
            /// Skip model comparison (be liberal)
            /// </summary>
            Skip,

            /// <summary>
            /// Compare that model contains the string of this product's model name and revision contains this product's revision
            /// if this product's revision is not null or empty
            /// </summary>
            Contains,

            /// <summary>
            /// Compare that model are exactly equal with this product's model name and revision are exactly equal this product's revision,
            /// if this product's revision is not null or empty
            /// </summary>
            Exact
        }
    }
}
