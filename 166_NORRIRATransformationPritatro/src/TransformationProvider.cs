namespace NORRIRA.Transformation.Pritatro
{
    using Microsoft.Practices.Unity;
    using DR = NORRIRA.DataReduction;
    using NorriraDR = NORRIRA.DataReduction;
    using IR = NORRIRA.IdentityRepository;
    using NORRIRA.Transformation.Shared;

    /// <summary>
    /// This class represents the transformation provider for Pritatro specific transformation.
    /// </summary>
    [IR.ProducerIdentity(IR.ProducerIdentity.Pritatro)]
    [IR.ProducerIdentity(IR.ProducerIdentity.PritatroUwldrxCqtComplete)]
    [IR.ProducerIdentity(IR.ProducerIdentity.PritatroUwldrxFtd)]
    public class TransformationProvider : NorriraDR.TransformationProvider
    {
        /// <summary>
        /// Initializes a new instance of the TransformationProvider class.
        /// </summary>
        /// <param name="container">The unity container to use.</param>
        public TransformationProvider(IUnityContainer container)
            : base(container)
        {
        }

        /// <summary>
        /// This method is automatically called when the container is activated.
        /// </summary>
        protected override void OnActivate()
        {
            // The same three filters are registered with no condition, so all three producer
            // identities declared on this class get an identical filter set. Adding
            // identity-specific behaviour would need a separate provider or a check here.
            this.AddFilter<SibGenerationFilter>();
            this.AddFilter<GsmHandoverCommandFilter>();
            this.AddFilter<NasFromDirectTransferFilter>();
        }
    }
}
