namespace NORRIRA.Decoder.Text.L3Eps
{
    using System.CodeDom.Compiler;
    using System.Numerics;
    using System.Text;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3Eps;

    /// <summary>
    /// Provides text formatting methods for the IeCSFB_RegistrationParam1XRTT class.
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeCSFB_RegistrationParam1XRTT
    {
        /// <summary>
        /// Methods to format the top level IE values.
        /// </summary>
        /// <param name="ie">Parent object which contains the value.</param>
        /// <param name="formatData">View data to be written out.</param>
        /// <param name="context">Decoder context information.</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3Eps.IeCSFB_RegistrationParam1XRTT ie, FormatData formatData, TextDecoderContext context)
        {
       StringBuilder sidstringbuilder = new StringBuilder();
        if (ie._BitStringArray_sid != null)
      {
        foreach (var bit in ie._BitStringArray_sid)
              {
                   sidstringbuilder.Append(string.Format("{0}", (object) bit));
        }
      }

      string bitStringValueAsString = sidstringbuilder.ToString();
      string bitStringValueAsHexString = string.Empty;
      if (ie._BitStringArray_sid != null)
      {
        formatData.BeginArray("SID", (object) bitStringValueAsString);
        foreach (var bit in ie._BitStringArray_sid)
        {
          bitStringValueAsHexString = string.Format("{0}", (object) bit);
          formatData.BeginArrayItem(bitStringValueAsHexString);
          formatData.EndArrayItem();
        }
        formatData.EndArray();
      }

                 System.Text.StringBuilder nidstringbuilder = new StringBuilder();
      if (ie._BitStringArray_nid != null)
      {
        foreach (var bit in ie._BitStringArray_nid)
        {
          nidstringbuilder.Append(string.Format("{0}", (object) bit));
        }
      }

      bitStringValueAsString = nidstringbuilder.ToString();
      bitStringValueAsHexString = string.Empty;
      if (ie._BitStringArray_nid != null)
      {
        formatData.BeginArray("NID", (object) bitStringValueAsString);
        foreach (var bit in ie._BitStringArray_nid)
        {
          bitStringValueAsHexString = string.Format("{0}", (object) bit);
          formatData.BeginArrayItem(bitStringValueAsHexString);
          formatData.EndArrayItem();
        }
        formatData.EndArray();
      }

      string multipleSIDRegDisplayValue = "Not Present";
      if (ie.multipleSID != 0)
      {
        multipleSIDRegDisplayValue = "Yes";
      }

      formatData.AddField("Multiple SID Reg", multipleSIDRegDisplayValue);
      string multipleNIDRegDisplayValue = "Not Present";
      if (ie.multipleNID != 0)
      {
        multipleNIDRegDisplayValue = "Yes";
      }

      formatData.AddField("Multiple NID Reg", multipleNIDRegDisplayValue);

      string homeRegDisplayValue = "Not Present";

            if (ie.homeReg != 0)
      {
        homeRegDisplayValue = "Yes";
      }

      formatData.AddField("Home Reg", homeRegDisplayValue);

      string foreignSIDRegDisplayValue = "Not Present";
      if (ie.foreignSIDReg != 0)
      {
        foreignSIDRegDisplayValue = "Yes";
      }

      formatData.AddField("Foreign SID Reg", foreignSIDRegDisplayValue);

      string foreignNIDRegDisplayValue = "Not Present";
      if (ie.foreignNIDReg != 0)
      {
        foreignNIDRegDisplayValue = "Yes";
      }

      formatData.AddField("Foreign NID Reg", foreignNIDRegDisplayValue);

      string parameterRegDisplayValue = "Not Present";
      if (ie.parameterReg != 0)
      {
        parameterRegDisplayValue = "Yes";
      }

      formatData.AddField("Parameter Reg", parameterRegDisplayValue);

      string powerUpRegDisplayValue = "Not Present";
      if (ie.powerUpReg != 0)
      {
            powerUpRegDisplayValue = "Yes";
      }

      formatData.AddField("Power Up Reg", powerUpRegDisplayValue);

                      var s1 = new StringBuilder();
      if (ie._BitStringArray_registrationPeriod != null)
      {
        foreach (var bit in ie._BitStringArray_registrationPeriod)
        {
          s1.Append(string.Format("{0}", (object) bit));
        }
      }

      bitStringValueAsString = s1.ToString();
      bitStringValueAsHexString = string.Empty;
      if (ie._BitStringArray_registrationPeriod != null)
      {
        formatData.BeginArray("Reg_Period", (object) bitStringValueAsString);
        foreach (var bit in ie._BitStringArray_registrationPeriod)
        {
          bitStringValueAsHexString = string.Format("{0}", (object) bit);
          formatData.BeginArrayItem(bitStringValueAsHexString);
          formatData.EndArrayItem();
        }

        formatData.EndArray();
      }

                    StringBuilder builder = new StringBuilder();
      if (ie._BitStringArray_registrationZone != null)
      {
        foreach (var bit in ie._BitStringArray_registrationZone)
        {
          builder.Append(string.Format("{0}", (object) bit));
        }
      }

      bitStringValueAsString = builder.ToString();
      bitStringValueAsHexString = string.Empty;
      if (ie._BitStringArray_registrationZone != null)
      {
        formatData.BeginArray("Reg_Zone", (object) bitStringValueAsString);
        foreach (var bit in ie._BitStringArray_registrationZone)
        {
          bitStringValueAsHexString = string.Format("{0}", (object) bit);
          formatData.BeginArrayItem(bitStringValueAsHexString);
          formatData.EndArrayItem();
        }

        formatData.EndArray();
      }

                   System.Text.StringBuilder s2Builder = new StringBuilder();
      if (ie._BitStringArray_totalZone != null)
      {
        foreach (var bit in ie._BitStringArray_totalZone)
        {
          s2Builder.Append(string.Format("{0}", (object) bit));
        }
      }

      bitStringValueAsString = s2Builder.ToString();
      bitStringValueAsHexString = string.Empty;

      if (ie._BitStringArray_totalZone != null)
      {
        formatData.BeginArray("Total_Zones", (object) bitStringValueAsString);
        foreach (var bit in ie._BitStringArray_totalZone)
        {
                    bitStringValueAsHexString = string.Format("{0}", (object) bit);
          formatData.BeginArrayItem(bitStringValueAsHexString);
          formatData.EndArrayItem();
        }
        formatData.EndArray();
      }

                  StringBuilder zoneTimerBuilder = new StringBuilder();
      if (ie._BitStringArray_zoneTimer != null)
      {
        foreach (var bit in ie._BitStringArray_zoneTimer)
        {
          zoneTimerBuilder.Append(string.Format("{0}", (object) bit));
        }
      }

      bitStringValueAsString = zoneTimerBuilder.ToString();
      bitStringValueAsHexString = string.Empty;
      if (ie._BitStringArray_zoneTimer != null)
      {
        formatData.BeginArray("ZoneTimer_Reg", (object) bitStringValueAsString);
        foreach (var bit in ie._BitStringArray_zoneTimer)
        {
          bitStringValueAsHexString = string.Format("{0}", (object) bit);
          formatData.BeginArrayItem(bitStringValueAsHexString);
          formatData.EndArrayItem();
        }

        formatData.EndArray();
      }
        }

        /// <summary>
        /// Methods to get the display value text.
        /// </summary>
        /// <param name="ie">Parent object which contains the value.</param>
        /// <returns>The text.</returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3Eps.IeCSFB_RegistrationParam1XRTT ie)
        {
            return string.Empty;
        }

        /// <summary>
        /// Methods to get the formatted IE name.
        /// </summary>
        /// <param name="ie">Parent object which contains the value.</param>
        /// <returns>The name.</returns>
        public static string GetName(this NORRIRA.Decoder.Messages.L3Eps.IeCSFB_RegistrationParam1XRTT ie)
        {
            return "CSFB-RegistrationParam1XRTT";
        }
    }
}
