namespace NORRIRA.Route
{
    using System;
    using System.Runtime.Serialization;
    using NORRIRA.Domain.Components;
    using Microsoft.Practices.Unity;

    public partial class ServiceProviderInformation
    {
        // Written: the constructor that the surrogate's constructor chains to (its properties are set after it).
        internal ServiceProviderInformation(IPostProcessingLabelManager labelManager, IDataContractSurrogate dataContractSurrogate, IUnityContainer container)
            : base(dataContractSurrogate)
        {
            this.active = true;
            this.readBufferTime = TimeSpan.FromSeconds(2);
            this.LabelManager = labelManager;
            this.Container = container;
        }
    }
}
