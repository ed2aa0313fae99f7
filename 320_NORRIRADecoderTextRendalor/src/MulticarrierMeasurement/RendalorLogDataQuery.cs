/*
 * Formats a RendalorLogDataQuery message. After a FormatIE method found through reflection runs,
 * the optional mode is shown by name and the optional data count is added. A static table names
 * modes 0 to 2, and LookupMode returns an empty string for any other mode so the caller can fall
 * back to the raw number. The bool overload and CreateFormatMessageHandler give the usual
 * type-checked and delegate entry points.
 */
namespace NORRIRA.Decoder.Text.Rendalor.MulticarrierMeasurement
{
    using System.Collections.Generic;
    using Messages = NORRIRA.Decoder.Messages.Rendalor;

    [global::NORRIRA.Decoder.Framework.Text.MessageAttribute(global::NORRIRA.IdentityRepository.MessageIdentity.RendalorLogDataQuery)]
    public static class RendalorLogDataQuery
    {
        /// <summary>
        /// The keys are the raw mode numbers; the entries are localized once, when the type
        /// initialises.
        /// </summary>
        private static Dictionary<int, string> modeTable = new Dictionary<int, string>() { { 0, TextResources.Scan.Localize() }, { 1, TextResources.Soft.Localize() }, { 2, TextResources.Softer.Localize() } };

        public static void FormatMessage(this Messages.RendalorLogDataQuery message, global::NORRIRA.Decoder.Framework.Text.FormatData formatter, global::NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            System.Reflection.MethodInfo dynMethod = global::NORRIRA.Decoder.Framework.Text.TextUtility.GetFormatMessageMethod("FormatIE", typeof(RendalorLogDataQuery).Assembly);
            if (dynMethod != null)
            {
                dynMethod.Invoke(null, new object[]
					{
						message,
						formatter,
						context
					});
            }
            // Mode is nullable; an absent mode adds no field rather than a blank one.
            if (message.Mode != null)
            {
                string modeName = LookupMode(message.Mode.Value);
                // An unlisted mode, say 7, maps to an empty string here and is then shown as "7".
                if (modeName.Length == 0)
                {
                    modeName = message.Mode.ToString();
                }
                formatter.AddField(TextResources.Mode.Localize(), modeName);
            }
            // NumberOfData is likewise written only when present; when both values exist, it comes
            // after Mode.
            if (message.NumberOfData != null)
            {
                formatter.AddField(TextResources.NumberOfData.Localize(), message.NumberOfData.Value);
            }
        }

        public static bool FormatMessage(global::NORRIRA.DataModel.Message message, global::NORRIRA.Decoder.Framework.Text.FormatData formatter, global::NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            bool retVal = false;
            Messages.RendalorLogDataQuery ie = message as Messages.RendalorLogDataQuery;
            if (ie != null)
            {
                FormatMessage(ie, formatter, context);
                retVal = true;
            }
            return retVal;
        }

        public static global::NORRIRA.Decoder.Framework.Text.FormatMessageHandler CreateFormatMessageHandler()
        {
            return new global::NORRIRA.Decoder.Framework.Text.FormatMessageHandler(FormatMessage);
        }

        private static string LookupMode(int key)
        {
            string name;
            if (!modeTable.TryGetValue(key, out name))
            {
                name = string.Empty;
            }

            return name;
        }
    }
}
