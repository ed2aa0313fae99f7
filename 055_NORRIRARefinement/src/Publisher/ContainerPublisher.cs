/*
 * Bypasses the sorter and dispatcher pipeline. It uses the identity-only base constructor, returns
 * itself as the observer for every provider instance, and publishes each producer result of every
 * incoming container straight to the injected publisher.
 */
using System;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Refinement.Publisher
{
    public class ContainerPublisher :
        BaseContainerPublisher,
        IObserver<ComposerGroupContainer>
    {
        #region Fields

            private readonly IInformationElementPublisher publisher;

        #endregion
        #region Methods (3) 

        #region Public methods (2) 

            public void OnNext(ComposerGroupContainer value)
            {
                foreach (var element in value.ProducerResult)
                {
                    publisher.Publish(element);
                }
            }
            /// <summary>
            /// No dispatcher is subscribed to this class, so packages never arrive here through the
            /// pipeline.
            /// </summary>
            public override void OnNext(ContainerPackage value)
            {
            }

        #endregion Public methods

        #region Protected methods (1) 

            protected override IObserver<ComposerGroupContainer> OnAsObserver(Identity providerInstanceIdentity)
            {
                // The provider instance identity is ignored, so every caller shares this one
                // observer.
                return this;
            }

        #endregion Protected methods

        #endregion Methods
        #region Constructors (1) 

            public ContainerPublisher(Identity identity, IInformationElementPublisher publisher)
                : base(identity)
            {
                this.publisher = publisher;
            }

        #endregion Constructors
    }
}
