/*
 * Hooks into the designer serialization manager so that ServiceActivity and its subclasses are
 * handled by one ServiceActivitySerializer, while every other type keeps the serializer already
 * chosen for it.
 */
using System.ComponentModel.Design.Serialization;
using System.Workflow.ComponentModel.Serialization;

using NORRIRA.ServiceControl.ComponentModel;
using NORRIRA.ServiceModel.SettingsModel;

namespace NORRIRA.ServiceControl.Script
{
    internal class ServiceActivitySerializationProvider : IDesignerSerializationProvider
    {
        private readonly ServiceActivitySerializer serviceActivitySerializer;

        public object GetSerializer(IDesignerSerializationManager manager, object currentSerializer, System.Type objectType, System.Type serializerType)
        {
            if (typeof(ServiceActivity).IsAssignableFrom(objectType))
            {
                // The same instance is returned for every service activity the manager asks about,
                // so its state is shared across the session.
                return serviceActivitySerializer;
            }

            return currentSerializer;
        }

        public ServiceActivitySerializationProvider(IServiceSettingsSetSerialization serializer)
        {
            serviceActivitySerializer = new ServiceActivitySerializer(serializer);
        }
    }
}
