namespace NORRIRA.ServiceControl.Script
{
    using System.Diagnostics.CodeAnalysis;
    using System.Workflow.ComponentModel;
    using System.Workflow.ComponentModel.Compiler;
    using System.Xml;

    /// <summary>
    /// Contains members that can be used to serialize and deserialize script flows
    /// </summary>
    public interface IScriptSerializer
    {
        /// <summary>
        /// Serializes the visual service activities into a serialized string representation.
        /// </summary>
        /// <param name="workflow">The first activity of the serialized activity tree.</param>
        /// <returns>Returns the serialized script flow.</returns>
        string SerializeWorkflow(Activity workflow);

        /// <summary>
        /// Deserializes the contents of a file containing a serialized script workflow tree into a collection of visual service activities.
        /// </summary>
        /// <param name="flow">The contents of an serialized script flow to deserialize.</param>
        /// <returns>Returns the first activity within the serialized activity tree.</returns>
        Activity DeserializeWorkflow(string flow);

        /// <summary>
        /// Deserializes the contents of a reader containing a serialized script workflow tree into a collection of visual service activities.
        /// </summary>
        /// <param name="reader">The reader containing contents to deserialize.</param>
        /// <returns>Returns the first activity within the serialized activity tree.</returns>
        [SuppressMessage("Microsoft.Security.Xml", "CA3071:OverrideDefaultSecureXmlProcessingSettingsWhenNecessary", Justification = "The unsecure setting is for backwards compability and tranquility.")]
        Activity DeserializeWorkflow(XmlReader reader);

        /// <summary>
        /// Gets the visual type provider that can be used by the <see cref="IScriptSerializer"/> instance.
        /// </summary>
        /// <param name="serviceProvider">The service provider.</param>
        /// <returns>Returns the type provider.</returns>
        ITypeProvider GetTypeProvider(System.IServiceProvider serviceProvider);

        /// <summary>
        /// Performs version compability update on a flow.
        /// </summary>
        /// <param name="flow">The flow to update.</param>
        /// <returns>Returns the update flow.</returns>
        string VersionCompabilityUpdate(string flow);
    }
}
