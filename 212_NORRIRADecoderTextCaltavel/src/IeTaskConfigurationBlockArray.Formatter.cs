#pragma warning disable 0108

using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.Caltavel;

namespace NORRIRA.Decoder.Text.Caltavel
{
    /// <summary>
    /// This is an auto-generated class that contains the formatting methods for the IeTaskConfigurationBlockArray class.
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeTaskConfigurationBlockArray
    {

        /// <summary>
        /// This is a custom format method to add our formatted fields to the output table.
        /// </summary>
        /// <param name="ie">The IE.</param>
        /// <param name="formatData">The format data.</param>
        /// <param name="context">The current decode context.</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.Caltavel.IeTaskConfigurationBlockArray ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            #line 1 "Classes\Caltavel\ConfigureReceiver.cs"
            string taskConfigurationBlocksStructName = string.Empty;
            #line hidden

            #line 1 "Classes\Caltavel\ConfigureReceiver.cs"
            if (ie.TaskConfigurationBlocks != null)
            #line hidden
            #line 1 "Classes\Caltavel\ConfigureReceiver.cs"
            {
                #line hidden
                #line 1 "Classes\Caltavel\ConfigureReceiver.cs"
                formatData.BeginArray(null, string.Empty);
                #line hidden

                #line 1 "Classes\Caltavel\ConfigureReceiver.cs"
                foreach (NORRIRA.Decoder.Messages.Caltavel.IeTaskConfigurationBlockElement taskConfigurationBlockElement in ie.TaskConfigurationBlocks)
                #line hidden
                #line 1 "Classes\Caltavel\ConfigureReceiver.cs"
                {
                    #line hidden
                    #line 1 "Classes\Caltavel\ConfigureReceiver.cs"
                    formatData.BeginArrayItem(taskConfigurationBlocksStructName);
                    #line hidden

                    #line 1 "Classes\Caltavel\ConfigureReceiver.cs"
                    NORRIRA.Decoder.Text.Caltavel.IeTaskConfigurationBlockElement.FormatIE(taskConfigurationBlockElement, formatData, context);
                    #line hidden

                    #line 1 "Classes\Caltavel\ConfigureReceiver.cs"
                    formatData.EndArrayItem();
                    #line hidden
                }
                #line 1 "Classes\Caltavel\ConfigureReceiver.cs"
                formatData.EndArray();
                #line hidden
            }
        }

        /// <summary>
        /// Gets the value text.
        /// </summary>
        /// <param name="ie">The IE.</param>
        /// <returns></returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.Caltavel.IeTaskConfigurationBlockArray ie)
        {
            return string.Empty;
        }

        /// <summary>
        /// Gets the name.
        /// </summary>
        /// <param name="ie">The IE.</param>
        /// <returns></returns>
        public static string GetName(this NORRIRA.Decoder.Messages.Caltavel.IeTaskConfigurationBlockArray ie)
        {
            return "Tasks";
        }

    }
}
