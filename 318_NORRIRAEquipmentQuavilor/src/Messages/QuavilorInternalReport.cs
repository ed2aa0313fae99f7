namespace NORRIRA.Equipment.Quavilor.Messages
{
    using System;
    using System.Security.Permissions;
    using NORRIRA.DataModel;
    using NORRIRA.DataModel.Fields;
    using NORRIRA.DataModel.Fields.Metadata;

    [Serializable]
    internal class QuavilorInternalReport : QuavilorMessage
    {
        private readonly ByteArrayField payload; 
    }
}
