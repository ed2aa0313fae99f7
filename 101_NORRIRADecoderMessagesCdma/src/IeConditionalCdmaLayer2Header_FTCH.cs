#pragma warning disable 1591

namespace NORRIRA.Decoder.Messages.Cdma
{
    using System;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Messages.SharedUtility;

    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeConditionalCdmaLayer2Header_FTCH
    {
        
        private IeCdmaLayer2Header_FTCH m_Optionalheader;
        public IeCdmaLayer2Header_FTCH Optionalheader
        {
            get
            {
                return this.m_Optionalheader;
            }
            internal set
            {
                this.m_Optionalheader = value;
            }
        }
        
        public void Decode(
            
            DataFrame frame,
            
            Cursor cursor,
            
            DecoderContext context)
        {
            
            // CdmaLayer2HeaderIncluded
            if (context.GetInformationElementBoolean(DecoderContextInformationBoolean.CdmaLayer2HeaderIncluded, true))
            {
                
                // Optionalheader
                IeCdmaLayer2Header_FTCH m_Optionalheader_var = new IeCdmaLayer2Header_FTCH();
                m_Optionalheader_var.Decode(
                    frame,
                    cursor,
                    context);
                this.Optionalheader = m_Optionalheader_var;
            }
        }
    }
}
