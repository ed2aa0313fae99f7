namespace NORRIRA.Decoder.Text.L3
{
    using System.Linq;
    using System.Xml.XPath;
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Text.L3.Tables;
    
    
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeSubFrame1Reserved
    {
        public static void FormatIE( this NORRIRA.Decoder.Messages.L3.IeSubFrame1Reserved ie, FormatData formatData, TextDecoderContext context )
        {
        
            // Needed to add this custom code for Bit String Support
            // Needed to convert the byte into a string value for the bit string
            System.Text.StringBuilder output_reserved1 = new System.Text.StringBuilder();
            if( ie._BitStringArray_reserved1 != null )
            {
                foreach( byte part in ie._BitStringArray_reserved1 )
                {
                    output_reserved1.Append(string.Format("{0}",part));
                }
            }
            string output_reserved1_value = output_reserved1.ToString();
            
            {
                // take care of Text Decoding for regular fields
                string output_reserved1_item = string.Empty;
                if( ie._BitStringArray_reserved1 != null )
                {
                    formatData.BeginArray("reserved1", output_reserved1_value);
                    foreach( byte part in ie._BitStringArray_reserved1 )
                    {
                        output_reserved1_item = string.Format("{0}",part);
                        formatData.BeginArrayItem(output_reserved1_item);
                        formatData.EndArrayItem();
                    }
                    formatData.EndArray();
                }
            }
        
            // Needed to add this custom code for Bit String Support
            // Needed to convert the byte into a string value for the bit string
            System.Text.StringBuilder output_reserved2 = new System.Text.StringBuilder();
            if( ie._BitStringArray_reserved2 != null )
            {
                foreach( byte part in ie._BitStringArray_reserved2 )
                {
                    output_reserved2.Append(string.Format("{0}",part));
                }
            }
            string output_reserved2_value = output_reserved2.ToString();
            
            {
                // take care of Text Decoding for regular fields
                string output_reserved2_item = string.Empty;
                if( ie._BitStringArray_reserved2 != null )
                {
                    formatData.BeginArray("reserved2", output_reserved2_value);
                    foreach( byte part in ie._BitStringArray_reserved2 )
                    {
                        output_reserved2_item = string.Format("{0}",part);
                        formatData.BeginArrayItem(output_reserved2_item);
                        formatData.EndArrayItem();
                    }
                    formatData.EndArray();
                }
            }
        
            // Needed to add this custom code for Bit String Support
            // Needed to convert the byte into a string value for the bit string
            System.Text.StringBuilder output_reserved3 = new System.Text.StringBuilder();
            if( ie._BitStringArray_reserved3 != null )
            {
                foreach( byte part in ie._BitStringArray_reserved3 )
                {
                    output_reserved3.Append(string.Format("{0}",part));
                }
            }
            string output_reserved3_value = output_reserved3.ToString();
            
            {
                // take care of Text Decoding for regular fields
                string output_reserved3_item = string.Empty;
                if( ie._BitStringArray_reserved3 != null )
                {
                    formatData.BeginArray("reserved3", output_reserved3_value);
                    foreach( byte part in ie._BitStringArray_reserved3 )
                    {
                        output_reserved3_item = string.Format("{0}",part);
                        formatData.BeginArrayItem(output_reserved3_item);
                        formatData.EndArrayItem();
                    }
                    formatData.EndArray();
                }
            }
        
            // Needed to add this custom code for Bit String Support
            // Needed to convert the byte into a string value for the bit string
            System.Text.StringBuilder output_reserved4 = new System.Text.StringBuilder();
            if( ie._BitStringArray_reserved4 != null )
            {
                foreach( byte part in ie._BitStringArray_reserved4 )
                {
                    output_reserved4.Append(string.Format("{0}",part));
                }
            }
            string output_reserved4_value = output_reserved4.ToString();
            
            {
                // take care of Text Decoding for regular fields
                string output_reserved4_item = string.Empty;
                if( ie._BitStringArray_reserved4 != null )
                {
                    formatData.BeginArray("reserved4", output_reserved4_value);
                    foreach( byte part in ie._BitStringArray_reserved4 )
                    {
                        output_reserved4_item = string.Format("{0}",part);
                        formatData.BeginArrayItem(output_reserved4_item);
                        formatData.EndArrayItem();
                    }
                    formatData.EndArray();
                }
            }
        
        }
        public static string GetValueText( this NORRIRA.Decoder.Messages.L3.IeSubFrame1Reserved ie )
        {
            // take care of Text Decoding for regular fields
            return string.Empty;
        }
		public static string GetName( this NORRIRA.Decoder.Messages.L3.IeSubFrame1Reserved ie )
        {
            return "SubFrame1Reserved" ;
        }
        
               
            
            
        
        
    }
}
