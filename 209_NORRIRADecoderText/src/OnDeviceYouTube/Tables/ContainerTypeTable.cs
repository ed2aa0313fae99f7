namespace NORRIRA.Decoder.Text.OnDeviceYouTube.Tables
{
    using System;
    using System.Collections.Generic;
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Messages.OnDeviceYouTube;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class ContainerTypeTable
    {
        #region Fields
    
        private static Dictionary<ContainerType, string> table;
    
        #endregion Fields
    
        #region Methods

        static ContainerTypeTable()
        {
            table = new Dictionary<ContainerType, string>
            {
                {ContainerType.OtherContainerFormat, "Other Container Format"},
                {ContainerType.FLV, "FLV"},
                {ContainerType.MP4Video, "MP4 Video Only"},
                {ContainerType.WEB, "Web"},
            };
        }        

        public static string Lookup(ContainerType key)
        {
            string result = string.Empty;

            if (table.TryGetValue(key, out result) == false)
            {
                if (Enum.IsDefined(typeof(ContainerType), key))
                {
                    result = Enum.GetName(typeof(ContainerType), key);
                }
                else
                {
                    result = "Invalid value";
                }
            }

            return result;
        }

        #endregion Methods
    }    
}
