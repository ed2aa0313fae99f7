/*
 * Extends the workflow markup serializer so that a ServiceActivity's selected settings travel
 * through the markup as a string. Before writing, the injected settings serializer turns the
 * settings object into SerializedParameters; after reading, that string is turned back into
 * settings and then cleared.
 */
using System.Workflow.ComponentModel.Serialization;

using NORRIRA.Configuration.SettingsModel;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.ServiceControl.ComponentModel;
using NORRIRA.ServiceModel.SettingsModel;

namespace NORRIRA.ServiceControl.Script
{
    internal class ServiceActivitySerializer : WorkflowMarkupSerializer
    {
        private readonly IServiceSettingsSetSerialization selectedSettingsSerializer;

        public ServiceActivitySerializer(IServiceSettingsSetSerialization selectedSettingsSerializer)
        {
            this.selectedSettingsSerializer = selectedSettingsSerializer;
        }

        protected override void OnBeforeSerialize(WorkflowMarkupSerializationManager serializationManager, object obj)
        {
            var serviceActivity = obj as ServiceActivity;
            if (serviceActivity != null && serviceActivity.SelectedParameters != null)
            {
                string serializedParameters;
                // The cast gives null when SelectedParameters is not an IServiceSettingsSet. If
                // TrySerialize fails, SerializedParameters keeps its earlier value, and that value
                // is what gets written.
                if (selectedSettingsSerializer.TrySerialize(serviceActivity.SelectedParameters as IServiceSettingsSet, out serializedParameters))
                {
                    serviceActivity.SerializedParameters = serializedParameters;
                }
            }

            // Depending on the selected settings serialized the settings are being written
            // after this call is returned.
            base.OnBeforeSerialize(serializationManager, obj);
        }

        protected override void OnAfterDeserialize(WorkflowMarkupSerializationManager serializationManager, object obj)
        {
            var serviceActivity = obj as ServiceActivity;
            // A null or empty string is skipped, leaving SelectedParameters as the markup set it.
            if (serviceActivity != null && !string.IsNullOrEmpty(serviceActivity.SerializedParameters))
            {
                IServiceSettingsSet parameters = null;
                if (selectedSettingsSerializer.TryDeserialize(serviceActivity.SerializedParameters, out parameters))
                {
                    // The cast throws InvalidCastException if the deserialized set is not
                    // SettingsParameters.
                    serviceActivity.SelectedParameters = (SettingsParameters)parameters;
                    // The string is cleared only after a successful conversion, so afterwards only
                    // SelectedParameters holds the settings; if conversion fails, the string is
                    // kept.
                    serviceActivity.SerializedParameters = string.Empty;
                }
            }

            base.OnAfterDeserialize(serializationManager, obj);
        }
    }
}
