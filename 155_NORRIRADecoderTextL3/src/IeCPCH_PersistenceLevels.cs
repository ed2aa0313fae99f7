namespace NORRIRA.Decoder.Text.L3
{
    using System.CodeDom.Compiler;
    using Messages.L3;
    using Framework.Text;
    
    /// <summary>
    /// Decoder for CPCH-PersistenceLevels
    /// </summary>
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeCPCH_PersistenceLevels
    {
        /// <summary>
        /// Formats the specified CPCH_PersistenceLevels.
        /// </summary>
        /// <param name="ie">The CPCH_PersistenceLevels.</param>
        /// <param name="formatData">The format data.</param>
        /// <param name="context">The context.</param>
        public static void FormatIE( this Messages.L3.IeCPCH_PersistenceLevels ie, FormatData formatData, TextDecoderContext context)
        { 
            formatData.BeginIE("cpch-SetID", IeCPCH_SetID.GetValueText(ie.cpch_SetID));
            IeCPCH_SetID.FormatIE(ie.cpch_SetID, formatData, context); 
            formatData.EndIE();
            formatData.BeginIE("dynamicPersistenceLevelTF-List", IeDynamicPersistenceLevelTF_List.GetValueText(ie.dynamicPersistenceLevelTF_List));
            IeDynamicPersistenceLevelTF_List.FormatIE(ie.dynamicPersistenceLevelTF_List, formatData, context); 
            formatData.EndIE();
        }
        /// <summary>
        /// Gets the value text.
        /// </summary>
        /// <param name="ie">The CPCH_PersistenceLevels.</param>
        /// <returns>The text describing the value of the provided CPCH_PersistenceLevels</returns>
        public static string GetValueText( this Messages.L3.IeCPCH_PersistenceLevels ie)
        {
            return string.Empty; 
        }
        /// <summary>
        /// Gets the name.
        /// </summary>
        /// <param name="ie">The CPCH_PersistenceLevels.</param>
        /// <returns>The name of the provided CPCH_PersistenceLevels</returns>
        public static string GetName( this Messages.L3.IeCPCH_PersistenceLevels ie)
        {
            return "CPCH_PersistenceLevels";
        }
    }
}
