namespace System.Workflow.ComponentModel.Serialization
{
    /// <summary>
    /// Names the serializer of a formatter type for the designer (the formatters name this attribute in this
    /// namespace; the framework has it only as System.ComponentModel.Design.Serialization.DesignerSerializerAttribute).
    /// </summary>
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Interface, AllowMultiple = true, Inherited = true)]
    internal sealed class DesignerSerializerAttribute : Attribute
    {
        public DesignerSerializerAttribute(string serializerTypeName, string baseSerializerTypeName)
        {
            SerializerTypeName = serializerTypeName;
            SerializerBaseTypeName = baseSerializerTypeName;
        }

        public string SerializerTypeName { get; }

        public string SerializerBaseTypeName { get; }
    }
}
