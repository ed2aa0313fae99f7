using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.L3;
using NORRIRA.Decoder.Messages.L3Eps;
using NORRIRA.Decoder.Text.L3Eps.Tables;
using NORRIRA.Decoder.Text.SharedUtility;

namespace NORRIRA.Decoder.Text.L3Eps
{

    /// <summary>
    /// IE TRACKING_AREA_IDENTITY_LIST, Tracking area identity List, formatting functions.
    /// See 3GPP TS 24.301 9.9.3.33
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeTrackingAreaIdentityList
    {
        /// <summary>
        /// Formats an IE of to the formatData object
        /// See 3GPP TS 24.301 9.9.3.33
        /// </summary>
        /// <param name="ie">The object to format</param>
        /// <param name="formatData">The output object collecting the resulting data</param>
        /// <param name="context">The context object given by an upper level</param> 
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3Eps.IeTrackingAreaIdentityList ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("Length", ie.Length);

            {
                string typeOfList = string.Empty;
                {
                    typeOfList = string.Format("0x{0:X}({1})", ie.TypeOfList, TypeOfListTableTable.Lookup(ie.TypeOfList));
                }

                formatData.AddField("Type of list", typeOfList);
            }

            formatData.AddField("Number of elements", ie.NumberOfElements);
            {
                string tracking_Area_Identity_;
                {
                    if (ie.OptionalFormat0 != null)
                    {
                        formatData.BeginIE(IePlmnIdentity.GetName(ie.OptionalFormat0.Plmn), IePlmnIdentity.GetValueText(ie.OptionalFormat0.Plmn));
                        IePlmnIdentity.FormatIE(ie.OptionalFormat0.Plmn, formatData, context);
                        formatData.EndIE();
                        tracking_Area_Identity_ = string.Empty;
                        if (ie.OptionalFormat0.TacValues != null)
                        {
                            formatData.BeginArray("Tracking area code", string.Empty);

                            foreach (ushort item in ie.OptionalFormat0.TacValues)
                            {

                                tracking_Area_Identity_ = string.Format("{0}", item);
                                formatData.BeginArrayItem(tracking_Area_Identity_);
                                formatData.EndArrayItem();

                            }
                            formatData.EndArray();
                        }
                    }

                    if (ie.OptionalFormat1 != null)
                    {
                        formatData.BeginIE(IeTrackingAreaIdentity.GetName(ie.OptionalFormat1.Tai), IeTrackingAreaIdentity.GetValueText(ie.OptionalFormat1.Tai));
                        IeTrackingAreaIdentity.FormatIE(ie.OptionalFormat1.Tai, formatData, context);
                        formatData.EndIE();
                    }

                    if (ie.OptionalFormat2 != null)
                    {
                        {
                            string tracking_Area_Identity1_ = string.Empty;
                            if (ie.OptionalFormat2.TrackingAreaIdentityValues1 != null)
                            {
                                formatData.BeginArray("Tracking area identity", string.Empty);

                                foreach (NORRIRA.Decoder.Messages.L3Eps.IeTrackingAreaIdentity item in ie.OptionalFormat2.TrackingAreaIdentityValues1)
                                {

                                    formatData.BeginArrayItem(tracking_Area_Identity1_);
                                    formatData.BeginIE(IeTrackingAreaIdentity.GetName(item), IeTrackingAreaIdentity.GetValueText(item));
                                    IeTrackingAreaIdentity.FormatIE(item, formatData, context);
                                    formatData.EndIE();
                                    formatData.EndArrayItem();


                                }
                                formatData.EndArray();
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Gets the display value for the object
        /// </summary>
        /// <param name="ie">The IE object to get a value for</param>
        /// <returns>The string containing the decoded value</returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3Eps.IeTrackingAreaIdentityList ie)
        {
            return string.Empty;
        }

        /// <summary>
        /// Gets the name of the IE
        /// </summary>
        /// <param name="ie">The IE object to get a value for</param>
        /// <returns>The string containing the name of the IE</returns>
        public static string GetName(this NORRIRA.Decoder.Messages.L3Eps.IeTrackingAreaIdentityList ie)
        {
            return "Tracking area identity list";
        }
    }
}
