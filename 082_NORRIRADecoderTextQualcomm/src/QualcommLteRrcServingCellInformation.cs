/*
 * Turns a decoded LTE RRC serving cell information message into text fields. The public overload
 * takes a general Message and passes it on only when it is this message type. The private overload
 * first tries to decode the message, then runs a format method found by reflection with the same
 * three arguments. After that it adds the Version field, then the same eleven cell fields for
 * OptionalVersion2 and for OptionalVersion3, whichever of the two are present.
 */
using System;
using System.CodeDom.Compiler;
using System.Reflection;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Text.Sip;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Text.Qualcomm
{
    /// <summary>
    /// Formats QualcommLteRrcServingCellInformation messages.
    /// </summary>
    [Framework.Text.Message(MessageIdentity.QualcommLteRrcServingCellInformation), GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [System.ComponentModel.DisplayName("LTE RRC Serving Cell Information")]
    public static class QualcommLteRrcServingCellInformation
    {
        /// <summary>
        /// Adds nothing at all when TryDecodeMessage returns false, so a message that fails to
        /// decode leaves formatData untouched.
        /// </summary>
        private static void FormatMessage(Messages.Qualcomm.QualcommLteRrcServingCellInformation message, Framework.Text.FormatData formatData, Framework.Text.TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                // The method is looked up by name in the executing assembly. If none is found, the
                // reflected step is skipped but the fields below are still added.
                MethodInfo formatMessage = Framework.Text.TextUtility.GetFormatMessageMethod(gnga8s.qfuvok("", 28309), Assembly.GetExecutingAssembly());
                if (formatMessage != null)
                {
                    MethodInfo mi = formatMessage;
                    object[] array = new object[3];
                    array[0] = message;
                    array[1] = formatData;
                    array[2] = context;
                    // A null target means the found method must be static, and its parameters must
                    // match this order: message, formatData, context. Any exception it throws
                    // surfaces wrapped in a TargetInvocationException.
                    mi.Invoke(null, array);
                }
                // Version is added after the reflected method's output, so any fields that method
                // adds come first.
                formatData.AddField(gnga8s.qfuvok("", 31381), message.Version);
                if (message.OptionalVersion2 != null)
                {
                    formatData.AddField(gnga8s.qfuvok("", 57897), message.OptionalVersion2.PHYSICAL_CELL_ID);
                    formatData.AddField(gnga8s.qfuvok("", 53957), message.OptionalVersion2.DL_FREQ);
                    formatData.AddField(gnga8s.qfuvok("", 11008), message.OptionalVersion2.UL_FREQ);
                    // The same two-argument format string is used for both bandwidths and for
                    // AllowedAccess. It combines the raw value with the text from the matching
                    // lookup table.
                    formatData.AddField(gnga8s.qfuvok("", 2669), string.Format(gnga8s.qfuvok("", 7248), message.OptionalVersion2.DL_BANDWIDTH, Tables.RRC_BANDWIDTHTable.Lookup(message.OptionalVersion2.DL_BANDWIDTH)));
                    formatData.AddField(gnga8s.qfuvok("", 53806), string.Format(gnga8s.qfuvok("", 7248), message.OptionalVersion2.UL_BANDWIDTH, Tables.RRC_BANDWIDTHTable.Lookup(message.OptionalVersion2.UL_BANDWIDTH)));
                    formatData.AddField(gnga8s.qfuvok("", 61681), message.OptionalVersion2.CELL_IDENTITY);
                    formatData.AddField(gnga8s.qfuvok("", 19371), message.OptionalVersion2.TRACKING_AREA_CODE);
                    formatData.AddField(gnga8s.qfuvok("", 37695), message.OptionalVersion2.FREQ_BAND_INDICATOR);
                    formatData.AddField(gnga8s.qfuvok("", 18760), message.OptionalVersion2.GALSAREN);
                    formatData.AddField(gnga8s.qfuvok("", 39979), message.OptionalVersion2.MNC);
                    formatData.AddField(gnga8s.qfuvok("", 46153), string.Format(gnga8s.qfuvok("", 7248), message.OptionalVersion2.AllowedAccess, Tables.RRC_AllowedAccessTable.Lookup(message.OptionalVersion2.AllowedAccess)));
                }
                // This is a separate check, not an else branch. When both optional parts are
                // present, each label appears twice, Version2 values first.
                if (message.OptionalVersion3 != null)
                {
                    formatData.AddField(gnga8s.qfuvok("", 57897), message.OptionalVersion3.PHYSICAL_CELL_ID);
                    formatData.AddField(gnga8s.qfuvok("", 53957), message.OptionalVersion3.DL_FREQ);
                    formatData.AddField(gnga8s.qfuvok("", 11008), message.OptionalVersion3.UL_FREQ);
                    formatData.AddField(gnga8s.qfuvok("", 2669), string.Format(gnga8s.qfuvok("", 7248), message.OptionalVersion3.DL_BANDWIDTH, Tables.RRC_BANDWIDTHTable.Lookup(message.OptionalVersion3.DL_BANDWIDTH)));
                    formatData.AddField(gnga8s.qfuvok("", 53806), string.Format(gnga8s.qfuvok("", 7248), message.OptionalVersion3.UL_BANDWIDTH, Tables.RRC_BANDWIDTHTable.Lookup(message.OptionalVersion3.UL_BANDWIDTH)));
                    formatData.AddField(gnga8s.qfuvok("", 61681), message.OptionalVersion3.CELL_IDENTITY);
                    formatData.AddField(gnga8s.qfuvok("", 19371), message.OptionalVersion3.TRACKING_AREA_CODE);
                    formatData.AddField(gnga8s.qfuvok("", 37695), message.OptionalVersion3.FREQ_BAND_INDICATOR);
                    formatData.AddField(gnga8s.qfuvok("", 18760), message.OptionalVersion3.GALSAREN);
                    formatData.AddField(gnga8s.qfuvok("", 39979), message.OptionalVersion3.MNC);
                    formatData.AddField(gnga8s.qfuvok("", 46153), string.Format(gnga8s.qfuvok("", 7248), message.OptionalVersion3.AllowedAccess, Tables.RRC_AllowedAccessTable.Lookup(message.OptionalVersion3.AllowedAccess)));
                }
            }
        }

        /// <summary>
        /// The as cast gives null both for a null message and for any other message type, so both
        /// cases return false and write nothing.
        /// </summary>
        public static bool FormatMessage(Message message, Framework.Text.FormatData formatData, Framework.Text.TextDecoderContext context)
        {
            var flag = false;
            var message2 = message as Messages.Qualcomm.QualcommLteRrcServingCellInformation;
            if (message2 != null)
            {
                FormatMessage(message2, formatData, context);
                // True means only that the type matched. It is returned even when decoding fails
                // and no fields are added.
                flag = true;
            }
            return flag;
        }
    }
}
