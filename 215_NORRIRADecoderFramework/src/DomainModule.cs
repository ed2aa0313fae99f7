/*
 * Registers the decoder framework's managers in the Unity container when the module initializes,
 * each kept as one instance per container by ContainerControlledLifetimeManager.
 */
namespace NORRIRA.Decoder.Framework
{
    using Microsoft.Practices.Unity;

    using NORRIRA.Domain.Decoder;

    /// <summary>
    /// Extends the capabilities of the Domain module.
    /// </summary>
    /// <seealso cref="NORRIRA.Domain.DomainModule" />
    public class DomainModule : NORRIRA.Domain.DomainModule
    {
        /// <summary>
        /// Called when [initialize module].
        /// </summary>
        /// <param name="container">The container.</param>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Reliability", "CA2000", Justification = "Ownership is passed to container")]
        protected override void OnInitModule(IUnityContainer container)
        {
            // One class, MessageIdentification.DecoderManager, serves both the identification and
            // message type interfaces, and each registration gets its own lifetime manager object.
            container.RegisterType<IMessageIdentificationManager, MessageIdentification.DecoderManager>(new ContainerControlledLifetimeManager());
            container.RegisterType<IMessageTypeManager, MessageIdentification.DecoderManager>(new ContainerControlledLifetimeManager());
            container.RegisterType<IMessageManager, MessageIdentification.MessageManager>(new ContainerControlledLifetimeManager());
            // String formatting of messages maps to the Text namespace's DecoderManager, not the
            // MessageIdentification one.
            container.RegisterType<IMessageFormatter<string>, Text.DecoderManager>(new ContainerControlledLifetimeManager());
        }
    }
}
