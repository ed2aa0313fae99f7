namespace NORRIRA.InformationElement {
    using System;    
    
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Business;
    using NORRIRA.IdentityRepository;
    
    /// <remarks>
    /// <para>
    /// An IE composer allows the creation of Information Elements. The InformationElementIdentity passed to the <see cref="ComposesInformationElementAttribute"/> class allows the creation of these IE objects as required.
    ///</para>
    ///<para>
    ///A provider can automatically create these IE's by calling one of the create methods of an IECreator, so best practice is for the provider that is reading the message and determining which IE needs to be created to provide the data to these methods and also call these methods.
    ///As long as the Information Element behind the Composer has been registered then calling these Composer Methods will automatically create the correct IE.
    ///</para>
    ///</remarks>
    [ComposesInformationElementAttribute(InformationElementIdentity.ServingLocationAreaCode)]
    public abstract class ServingLocationAreaCodeComposer : Composer
    {
        protected void CreateOutOfContext(
                    UtcTime utcTime)
        {
            if (((this.LatestServingLocationAreaCode == null) 
                        || (this.LatestServingLocationAreaCode.InContext == false)))
            {
                return;
            }
            this.LatestServingLocationAreaCode = new ServingLocationAreaCode(utcTime, this.ProviderInstanceIdentity);
            this.Send(this.LatestServingLocationAreaCode);
        }

        protected void CreateIfChanged(
                    UtcTime utcTime, 
                    LocationAreaCode value)
        {
            if ((((this.LatestServingLocationAreaCode != null) 
                        && this.LatestServingLocationAreaCode.InContext) 
                        && (this.LatestServingLocationAreaCode.Value.CompareTo(value) == 0)))
            {
                return;
            }
            this.LatestServingLocationAreaCode = new ServingLocationAreaCode(utcTime, this.ProviderInstanceIdentity, value);
            this.Send(this.LatestServingLocationAreaCode);
        }

        protected ServingLocationAreaCode LatestServingLocationAreaCode { get; private set; }
    }
}
