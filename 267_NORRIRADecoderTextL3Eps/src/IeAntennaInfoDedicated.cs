namespace NORRIRA.Decoder.Text.L3Eps
{
    using System.Linq;
    using System.Text;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Messages.L3Eps;
    using L3EpsMessages = NORRIRA.Decoder.Messages.L3Eps;
    
    
    /// <summary>
    /// This class is a formatter for the message ie AntennaInfoDedicated.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeAntennaInfoDedicated
    {
        /// <summary>
        /// Formats the message AntennaInfoDedicated.
        /// </summary>
        /// <param name="ie">The message to format.</param>
        /// <param name="formatData">The formatData to use.</param>
        /// <param name="context">The context associated with the message.</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3Eps.IeAntennaInfoDedicated ie, FormatData formatData, TextDecoderContext context)
        {
            {
                string string1 = string.Empty;
                if ((ie.transmissionMode == 0))
                {
                    string1 = StringTable.Get("",60173);
                }
                else
                {
                    if ((ie.transmissionMode == 1))
                    {
                        string1 = StringTable.Get("",31622);
                    }
                    else
                    {
                        if ((ie.transmissionMode == 2))
                        {
                            string1 = StringTable.Get("",64440);
                        }
                        else
                        {
                            if ((ie.transmissionMode == 3))
                            {
                                string1 = StringTable.Get("",4470);
                            }
                            else
                            {
                                if ((ie.transmissionMode == 4))
                                {
                                    string1 = StringTable.Get("",11872);
                                }
                                else
                                {
                                    if ((ie.transmissionMode == 5))
                                    {
                                        string1 = StringTable.Get("",58065);
                                    }
                                    else
                                    {
                                        if ((ie.transmissionMode == 6))
                                        {
                                            string1 = StringTable.Get("",59249);
                                        }
                                        else
                                        {
                                            if ((ie.transmissionMode == 7))
                                            {
                                                string1 = StringTable.Get("",5164);
                                            }
                                            else
                                            {
                                                string1 = StringTable.Get("",30697);
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                formatData.AddField(StringTable.Get("",46374), string1);
            }
            if ((ie.OptionalcodebookSubsetRestriction != null))
            {
                string string2 = string.Empty;
                if ((ie.OptionalcodebookSubsetRestriction._choice_2 == 0))
                {
                    string2 = StringTable.Get("",58534);
                }
                else
                {
                    if ((ie.OptionalcodebookSubsetRestriction._choice_2 == 1))
                    {
                        string2 = StringTable.Get("",47259);
                    }
                    else
                    {
                        if ((ie.OptionalcodebookSubsetRestriction._choice_2 == 2))
                        {
                            string2 = StringTable.Get("",57971);
                        }
                        else
                        {
                            if ((ie.OptionalcodebookSubsetRestriction._choice_2 == 3))
                            {
                                string2 = StringTable.Get("",10504);
                            }
                            else
                            {
                                if ((ie.OptionalcodebookSubsetRestriction._choice_2 == 4))
                                {
                                    string2 = StringTable.Get("",3583);
                                }
                                else
                                {
                                    if ((ie.OptionalcodebookSubsetRestriction._choice_2 == 5))
                                    {
                                        string2 = StringTable.Get("",2601);
                                    }
                                    else
                                    {
                                        if ((ie.OptionalcodebookSubsetRestriction._choice_2 == 6))
                                        {
                                            string2 = StringTable.Get("",21752);
                                        }
                                        else
                                        {
                                            if ((ie.OptionalcodebookSubsetRestriction._choice_2 == 7))
                                            {
                                                string2 = StringTable.Get("ʤ˾ʞʲʋʤʾʯʤʤʫ˧ʾʧ˼",714);
                                            }
                                            else
                                            {
                                                string2 = StringTable.Get("",19660);
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                formatData.AddField(StringTable.Get("",44536), string2);
                if ((ie.OptionalcodebookSubsetRestriction.Optionaln2TxAntenna_tm3 != null))
                {
                    string string3 = string.Empty;
                    StringBuilder stringBuilder2 = new StringBuilder();
                    if ((ie.OptionalcodebookSubsetRestriction.Optionaln2TxAntenna_tm3._BitStringArray_n2TxAntenna_tm3 != null))
                    {
                        foreach (byte byte1 in ie.OptionalcodebookSubsetRestriction.Optionaln2TxAntenna_tm3._BitStringArray_n2TxAntenna_tm3)
                        {
                            stringBuilder2.Append(string.Format(StringTable.Get("",29093),byte1));
                        }
                    }
                    string3 = stringBuilder2.ToString();
                    string string4 = string.Empty;
                    if ((ie.OptionalcodebookSubsetRestriction.Optionaln2TxAntenna_tm3._BitStringArray_n2TxAntenna_tm3 != null))
                    {
                        formatData.BeginArray(StringTable.Get("",58534),string3);
                        foreach (byte byte1 in ie.OptionalcodebookSubsetRestriction.Optionaln2TxAntenna_tm3._BitStringArray_n2TxAntenna_tm3)
                        {
                            string4 = string.Format(StringTable.Get("",29093),byte1);
                            formatData.BeginArrayItem(string4);
                            formatData.EndArrayItem();
                        }
                        formatData.EndArray();
                    }
                }
                if ((ie.OptionalcodebookSubsetRestriction.Optionaln4TxAntenna_tm3 != null))
                {
                    StringBuilder stringBuilder2 = new StringBuilder();
                    if ((ie.OptionalcodebookSubsetRestriction.Optionaln4TxAntenna_tm3._BitStringArray_n4TxAntenna_tm3 != null))
                    {
                        foreach (byte byte1 in ie.OptionalcodebookSubsetRestriction.Optionaln4TxAntenna_tm3._BitStringArray_n4TxAntenna_tm3)
                        {
                            stringBuilder2.Append(string.Format(StringTable.Get("",29093),byte1));
                        }
                    }
                    string string5 = stringBuilder2.ToString();
                    string string6 = string.Empty;
                    if ((ie.OptionalcodebookSubsetRestriction.Optionaln4TxAntenna_tm3._BitStringArray_n4TxAntenna_tm3 != null))
                    {
                        formatData.BeginArray(StringTable.Get("",47259),string5);
                        foreach (byte byte1 in ie.OptionalcodebookSubsetRestriction.Optionaln4TxAntenna_tm3._BitStringArray_n4TxAntenna_tm3)
                        {
                            string6 = string.Format(StringTable.Get("",29093),byte1);
                            formatData.BeginArrayItem(string6);
                            formatData.EndArrayItem();
                        }
                        formatData.EndArray();
                    }
                }
                if ((ie.OptionalcodebookSubsetRestriction.Optionaln2TxAntenna_tm4 != null))
                {
                    string string7 = string.Empty;
                    string string8 = string.Empty;
                    StringBuilder stringBuilder2 = new StringBuilder();
                    if ((ie.OptionalcodebookSubsetRestriction.Optionaln2TxAntenna_tm4._BitStringArray_n2TxAntenna_tm4 != null))
                    {
                        foreach (byte byte1 in ie.OptionalcodebookSubsetRestriction.Optionaln2TxAntenna_tm4._BitStringArray_n2TxAntenna_tm4)
                        {
                            stringBuilder2.Append(string.Format(StringTable.Get("",29093),byte1));
                        }
                    }
                    string7 = stringBuilder2.ToString();
                    string8 = string.Empty;
                    if ((ie.OptionalcodebookSubsetRestriction.Optionaln2TxAntenna_tm4._BitStringArray_n2TxAntenna_tm4 != null))
                    {
                        formatData.BeginArray(StringTable.Get("",57971),string7);
                        foreach (byte byte1 in ie.OptionalcodebookSubsetRestriction.Optionaln2TxAntenna_tm4._BitStringArray_n2TxAntenna_tm4)
                        {
                            string8 = string.Format(StringTable.Get("",29093),byte1);
                            formatData.BeginArrayItem(string8);
                            formatData.EndArrayItem();
                        }
                        formatData.EndArray();
                    }
                }
                if ((ie.OptionalcodebookSubsetRestriction.Optionaln4TxAntenna_tm4 != null))
                {
                    StringBuilder stringBuilder3 = new StringBuilder();
                    if ((ie.OptionalcodebookSubsetRestriction.Optionaln4TxAntenna_tm4._BitStringArray_n4TxAntenna_tm4 != null))
                    {
                        foreach (byte byte2 in ie.OptionalcodebookSubsetRestriction.Optionaln4TxAntenna_tm4._BitStringArray_n4TxAntenna_tm4)
                        {
                            stringBuilder3.Append(string.Format(StringTable.Get("",29093),byte2));
                        }
                    }
                    string string9 = stringBuilder3.ToString();
                    string string10 = string.Empty;
                    if ((ie.OptionalcodebookSubsetRestriction.Optionaln4TxAntenna_tm4._BitStringArray_n4TxAntenna_tm4 != null))
                    {
                        formatData.BeginArray(StringTable.Get("",10504),string9);
                        foreach (byte byte3 in ie.OptionalcodebookSubsetRestriction.Optionaln4TxAntenna_tm4._BitStringArray_n4TxAntenna_tm4)
                        {
                            string10 = string.Format(StringTable.Get("",29093),byte3);
                            formatData.BeginArrayItem(string10);
                            formatData.EndArrayItem();
                        }
                        formatData.EndArray();
                    }
                }
                if ((ie.OptionalcodebookSubsetRestriction.Optionaln2TxAntenna_tm5 != null))
                {
                    string string11 = string.Empty;
                    string string12 = string.Empty;
                    StringBuilder stringBuilder2 = new StringBuilder();
                    if ((ie.OptionalcodebookSubsetRestriction.Optionaln2TxAntenna_tm5._BitStringArray_n2TxAntenna_tm5 != null))
                    {
                        foreach (byte byte1 in ie.OptionalcodebookSubsetRestriction.Optionaln2TxAntenna_tm5._BitStringArray_n2TxAntenna_tm5)
                        {
                            stringBuilder2.Append(string.Format(StringTable.Get("",29093),byte1));
                        }
                    }
                    string11 = stringBuilder2.ToString();
                    string12 = string.Empty;
                    if ((ie.OptionalcodebookSubsetRestriction.Optionaln2TxAntenna_tm5._BitStringArray_n2TxAntenna_tm5 != null))
                    {
                        formatData.BeginArray(StringTable.Get("",3583),string11);
                        foreach (byte byte1 in ie.OptionalcodebookSubsetRestriction.Optionaln2TxAntenna_tm5._BitStringArray_n2TxAntenna_tm5)
                        {
                            string12 = string.Format(StringTable.Get("",29093),byte1);
                            formatData.BeginArrayItem(string12);
                            formatData.EndArrayItem();
                        }
                        formatData.EndArray();
                    }
                }
                if ((ie.OptionalcodebookSubsetRestriction.Optionaln4TxAntenna_tm5 != null))
                {
                    StringBuilder stringBuilder3 = new StringBuilder();
                    if ((ie.OptionalcodebookSubsetRestriction.Optionaln4TxAntenna_tm5._BitStringArray_n4TxAntenna_tm5 != null))
                    {
                        foreach (byte byte2 in ie.OptionalcodebookSubsetRestriction.Optionaln4TxAntenna_tm5._BitStringArray_n4TxAntenna_tm5)
                        {
                            stringBuilder3.Append(string.Format(StringTable.Get("",29093),byte2));
                        }
                    }
                    string string13 = stringBuilder3.ToString();
                    string string14 = string.Empty;
                    if ((ie.OptionalcodebookSubsetRestriction.Optionaln4TxAntenna_tm5._BitStringArray_n4TxAntenna_tm5 != null))
                    {
                        formatData.BeginArray(StringTable.Get("",2601),string13);
                        foreach (byte byte3 in ie.OptionalcodebookSubsetRestriction.Optionaln4TxAntenna_tm5._BitStringArray_n4TxAntenna_tm5)
                        {
                            string14 = string.Format(StringTable.Get("",29093),byte3);
                            formatData.BeginArrayItem(string14);
                            formatData.EndArrayItem();
                        }
                        formatData.EndArray();
                    }
                }
                if ((ie.OptionalcodebookSubsetRestriction.Optionaln2TxAntenna_tm6 != null))
                {
                    StringBuilder stringBuilder2 = new StringBuilder();
                    if ((ie.OptionalcodebookSubsetRestriction.Optionaln2TxAntenna_tm6._BitStringArray_n2TxAntenna_tm6 != null))
                    {
                        foreach (byte byte1 in ie.OptionalcodebookSubsetRestriction.Optionaln2TxAntenna_tm6._BitStringArray_n2TxAntenna_tm6)
                        {
                            stringBuilder2.Append(string.Format(StringTable.Get("",29093),byte1));
                        }
                    }
                    string string16 = stringBuilder2.ToString();
                    string string17 = string.Empty;
                    if ((ie.OptionalcodebookSubsetRestriction.Optionaln2TxAntenna_tm6._BitStringArray_n2TxAntenna_tm6 != null))
                    {
                        formatData.BeginArray(StringTable.Get("",21752),string16);
                        foreach (byte byte1 in ie.OptionalcodebookSubsetRestriction.Optionaln2TxAntenna_tm6._BitStringArray_n2TxAntenna_tm6)
                        {
                            string17 = string.Format(StringTable.Get("",29093),byte1);
                            formatData.BeginArrayItem(string17);
                            formatData.EndArrayItem();
                        }
                        formatData.EndArray();
                    }
                }
                if ((ie.OptionalcodebookSubsetRestriction.Optionaln4TxAntenna_tm6 != null))
                {
                    StringBuilder stringBuilder3 = new StringBuilder();
                    if ((ie.OptionalcodebookSubsetRestriction.Optionaln4TxAntenna_tm6._BitStringArray_n4TxAntenna_tm6 != null))
                    {
                        foreach (byte byte2 in ie.OptionalcodebookSubsetRestriction.Optionaln4TxAntenna_tm6._BitStringArray_n4TxAntenna_tm6)
                        {
                            stringBuilder3.Append(string.Format(StringTable.Get("",29093),byte2));
                        }
                    }
                    string string18 = stringBuilder3.ToString();
                    string string19 = string.Empty;
                    if ((ie.OptionalcodebookSubsetRestriction.Optionaln4TxAntenna_tm6._BitStringArray_n4TxAntenna_tm6 != null))
                    {
                        formatData.BeginArray(StringTable.Get("ʤ˾ʞʲʋʤʾʯʤʤʫ˧ʾʧ˼",714),string18);
                        foreach (byte byte3 in ie.OptionalcodebookSubsetRestriction.Optionaln4TxAntenna_tm6._BitStringArray_n4TxAntenna_tm6)
                        {
                            string19 = string.Format(StringTable.Get("",29093),byte3);
                            formatData.BeginArrayItem(string19);
                            formatData.EndArrayItem();
                        }
                        formatData.EndArray();
                    }
                }
            }
            string string20 = string.Empty;
            if ((ie._choice_4 == 0))
            {
                string20 = StringTable.Get("",54497);
            }
            else
            {
                if ((ie._choice_4 == 1))
                {
                    string20 = StringTable.Get("",17714);
                }
                else
                {
                    string20 = StringTable.Get("",19660);
                }
            }
            formatData.AddField(StringTable.Get("",38282), string20);
            if ((ie.Optionalsetup != null))
            {
                string string21 = string.Empty;
                if ((ie.Optionalsetup.setup == 0))
                {
                    string21 = StringTable.Get("",27648);
                }
                else
                {
                    if ((ie.Optionalsetup.setup == 1))
                    {
                        string21 = StringTable.Get("",28549);
                    }
                    else
                    {
                        string21 = StringTable.Get("",30697);
                    }
                }
                formatData.AddField(StringTable.Get("",17714), string21);
            }
        }
        
        /// <summary>
        /// Gets the value text of the message ie AntennaInfoDedicated.
        /// </summary>
        /// <param name="ie">The message to get value text of.</param>
        /// <returns>A string representing the value text of the message ie AntennaInfoDedicated.</returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3Eps.IeAntennaInfoDedicated ie)
        {
            return string.Empty;
        }
        
        /// <summary>
        /// Gets the name of the message ie AntennaInfoDedicated.
        /// </summary>
        /// <param name="ie">The message to get name of.</param>
        /// <returns>A string representing the name of the message ie AntennaInfoDedicated.</returns>
        public static string GetName(this NORRIRA.Decoder.Messages.L3Eps.IeAntennaInfoDedicated ie)
        {
            return StringTable.Get("",58029);
        }
    }
}
