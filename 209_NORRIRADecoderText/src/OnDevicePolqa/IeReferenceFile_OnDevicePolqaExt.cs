namespace NORRIRA.Decoder.Text.OnDevicePolqa
{
    using System.CodeDom.Compiler;


    using NORRIRA.Decoder.Messages.OnDevicePolqa;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Text.SharedUtility;

    /// <summary>Generated together with a customized mapper.
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")] 
    public static class IeReferenceFile
    {
        /// <summary>Adds the fields of the IE to the formatted data.
        /// </summary>
        /// <param name="formatData">See the FormatData class documentation for more information.</param>
        /// <param name="context">See the TextDecoderContext class documentation for more information.</param>
        public static void FormatIE(this global::NORRIRA.Decoder.Messages.OnDevicePolqa.IeReferenceFile ie, FormatData formatData, TextDecoderContext context) 
        {

            formatData.AddField("Reference File Length", ie.ReferenceFileLength);




            formatData.BeginIE(IeAsciiString_8bit.GetName(ie.FileName), IeAsciiString_8bit.GetValueText(ie.FileName));



            IeAsciiString_8bit.FormatIE(ie.FileName, formatData, context);


            
            formatData.EndIE();


        }

        /// <summary>Gets the value text of the IE, which is always empty.
        /// </summary>
        /// <param name="ie">An object to use in the process of obtaining value text.</param>
        /// <returns>Value text.</returns>
        public static string GetValueText(this global::NORRIRA.Decoder.Messages.OnDevicePolqa.IeReferenceFile ie)
        {




            return string.Empty;
        }

        /// <returns>Name text.</returns>
        public static string GetName(this global::NORRIRA.Decoder.Messages.OnDevicePolqa.IeReferenceFile ie)
        {
            return "Reference File";
        }



    }

    /// <summary>Generated together with a customized mapper.
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")] 
    public static class IeMOSLQO
    {
        /// <summary>Adds the fields of the IE to the formatted data.
        /// </summary>
        /// <param name="formatData">See the FormatData class documentation for more information.</param>
        /// <param name="context">See the TextDecoderContext class documentation for more information.</param>
        public static void FormatIE(this global::NORRIRA.Decoder.Messages.OnDevicePolqa.IeMOSLQO ie, FormatData formatData, TextDecoderContext context) 
        {

            formatData.AddField("Value", string.Format("{0}", ie.MOSLQO / 10000.0f));




        }

        /// <summary>Gets the value text of the IE, which is always empty.
        /// </summary>
        /// <param name="ie">An object to use in the process of obtaining value text.</param>
        /// <returns>Value text.</returns>
        public static string GetValueText(this global::NORRIRA.Decoder.Messages.OnDevicePolqa.IeMOSLQO ie)
        {




            return string.Empty;
        }

        /// <returns>Name text.</returns>
        public static string GetName(this global::NORRIRA.Decoder.Messages.OnDevicePolqa.IeMOSLQO ie)
        {
            return "MOS_LQO";
        }



    }

    /// <summary>Generated together with a customized mapper.
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")] 
    public static class IePolqaConfigurationData
    {
        /// <summary>Adds the fields of the IE to the formatted data.
        /// </summary>
        /// <param name="formatData">See the FormatData class documentation for more information.</param>
        /// <param name="context">See the TextDecoderContext class documentation for more information.</param>
        public static void FormatIE(this global::NORRIRA.Decoder.Messages.OnDevicePolqa.IePolqaConfigurationData ie, FormatData formatData, TextDecoderContext context) 
        {
            string s = string.Empty;

            s = string.Format("{0}", NORRIRA.Decoder.Text.OnDevicePolqa.Tables.PolqaMeasurementModeTable.Lookup(ie.MeasurementMode));

            formatData.AddField("Measurement Mode", s);

            string s2 = string.Empty;

            s2 = string.Format("{0}", NORRIRA.Decoder.Text.OnDevicePolqa.Tables.PolqaCalculationModeTable.Lookup(ie.POLQACalculationMode));

            formatData.AddField("POLQA Calculation Mode", s2);


            formatData.AddField("MOS-LQO Threshold", ie.Initialdelay);

            formatData.AddField("Recordings Queue", ie.RecordingsQueue);


            formatData.BeginIE(IeMOSLQO.GetName(ie.moslqo), IeMOSLQO.GetValueText(ie.moslqo));



            IeMOSLQO.FormatIE(ie.moslqo, formatData, context);


            
            formatData.EndIE();
            

            
            string s3 = string.Empty;
            
            if(ie.KeepRecordingsBelowMOSLQOThreshold == 1)
            {
            	s3 = string.Format("Enabled");
            }
            else if(ie.KeepRecordingsBelowMOSLQOThreshold == 0)
            {
  
            	s3 = string.Format("Disabled");
            }
            else
            {
            	s3 = string.Format("Unknown");
            }


            formatData.AddField("Keep Recordings Below MOS-LQO", s3);

            
            string s4 = string.Empty;
            



            formatData.AddField("Number of Speech References to Skip", ie.NumberOfSpeechReferencesToSkip);



            formatData.AddField("Number of Reference Files", ie.NumberOfReferenceFiles);
            


            if(ie.ListOfReferencFiles != null)
            {


            formatData.BeginArray("List of Referenc Files", string.Empty);


            foreach (global::NORRIRA.Decoder.Messages.OnDevicePolqa.IePolqaConfigurationData.ListOfReferencFilesElement p in ie.ListOfReferencFiles)
            {
                formatData.BeginArrayItem(s4);


                formatData.BeginIE(IeReferenceFile.GetName(p.file), IeReferenceFile.GetValueText(p.file));



                IeReferenceFile.FormatIE(p.file, formatData, context);

            
                
                formatData.EndIE();

                formatData.AddField("Recording Length", p.RecordingLength);
                formatData.AddField("Delay to Next Recording Start", p.DelayToNextRecordingStart);

                formatData.EndArrayItem();
            }

            
            formatData.EndArray();


            }



            if (ie.OptionalInjectFiles != null) 
            {
            formatData.AddField("Number Of Playback Files", ie.OptionalInjectFiles.NumberOfPlaybackFiles);


            
            string s5 = string.Empty;



            if (ie.OptionalInjectFiles.ListOfInjectFiles != null)
            {


            formatData.BeginArray("List of Playback Files", string.Empty);


            foreach (global::NORRIRA.Decoder.Messages.OnDevicePolqa.IeReferenceFile p in ie.OptionalInjectFiles.ListOfInjectFiles)
            {
                formatData.BeginArrayItem(s5);


                formatData.BeginIE(IeReferenceFile.GetName(p), IeReferenceFile.GetValueText(p));



                IeReferenceFile.FormatIE(p, formatData, context);

            
                
                formatData.EndIE();



                formatData.EndArrayItem();
            }

            
            formatData.EndArray();


            }


            }



        }

        /// <summary>Gets the value text of the IE, which is always empty.
        /// </summary>
        /// <param name="ie">An object to use in the process of obtaining value text.</param>
        /// <returns>Value text.</returns>
        public static string GetValueText(this global::NORRIRA.Decoder.Messages.OnDevicePolqa.IePolqaConfigurationData ie)
        {




            return string.Empty;
        }

        /// <returns>Name text.</returns>
        public static string GetName(this global::NORRIRA.Decoder.Messages.OnDevicePolqa.IePolqaConfigurationData ie)
        {
            return "POLQA Configuration Data";
        }



    }
}
