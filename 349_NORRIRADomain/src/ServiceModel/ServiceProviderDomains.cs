using System;
namespace NORRIRA.Domain.ServiceModel
{
    /// <summary>
    /// <see cref="IService"/> Provider process domains.
    /// </summary>
    [Flags]
    public enum ServiceProviderDomains
    {
        /// <summary>
        /// No service provider domains.
        /// </summary>
        None = 0,
        /// <summary>
        /// Equipment service provider domain, responsible for low level behaviors,
        /// such as scan, voice call setup, etc. The domain usually have low level
        /// interface against the hardware device.
        /// </summary>
        Equipment = (1 << 0),
        /// <summary>
        /// Message service provider domain, responsible to identify messages from
        /// Equipment domain's output and sends identified messages to Modification domain.
        /// </summary>
        MessageIdentification = (1 << 1),
        /// <summary>
        /// Data reduction service provider domain, responsible to reduce messages coming from
        /// MessageIdentification domain and stores any data into data repository.
        /// </summary>
        DataReduction = (1 << 2),
        /// <summary>
        /// Formatter service provider domain, responsible to process messages coming from
        /// Data reduction domain and formatting the data for display in HMI.
        /// </summary>
        Transformation = (1 << 3),
        /// <summary>
        /// Value 16; it is part of PostProcessing but not of Realtime. With it, PostProcessing =
        /// 2|8|16|32 = 58.
        /// </summary>
        TextFormatting = (1 << 4),
        /// <summary>
        /// Value 32; like MessageIdentification and Transformation it is in both Realtime
        /// (1|2|4|8|32 = 47) and PostProcessing, so All = 47|58 = 63.
        /// </summary>
        Refinement = (1 << 5),
        /// <summary>
        /// Post processing domain, responsible for producing statistics, create reports, etc.
        /// Operates on data repository.
        /// </summary>
        PostProcessing = (MessageIdentification | Transformation | TextFormatting | Refinement),
        /// <summary>
        /// All domains part of process real time domains.
        /// </summary>
        Realtime = (Equipment | MessageIdentification | DataReduction | Transformation | Refinement),
        /// <summary>
        /// Full NORRIRA service provider, all domains combined.
        /// </summary>
        All = (Realtime | PostProcessing)
    }
}
