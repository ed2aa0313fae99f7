namespace NORRIRA.Decoder.Text.L3EpsLpp
{
    using System.Linq;
    using System.Text;
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Messages.L3EpsLpp;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Text;
    using NORRIRA.Decoder.Text.SharedUtility;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IePRS_Info
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3EpsLpp.IePRS_Info ie, FormatData formatData, TextDecoderContext context)
        {
 	        formatData.AddField( "extensionMarker0",  ie.@extensionMarker0 );
	        byte            _i;
	        byte            _j;
	        byte            _k;
	        byte            _j3;
	        string stmp   = string.Empty;
	        string stmp3  = string.Empty;
	        string stmp5  = string.Empty;
	    string    extStr = string.Empty;
             string prsChoiceForMuting = string.Empty;

            #region Integer processing for prs_Bandwidth
            if (ie.@Optionalprs_Bandwidth != null)
            {
            int? _extInt0 = ie.@Optionalprs_Bandwidth;
            switch( _extInt0 )
            {
            case 0:
                    extStr = "mhz5";
                break;
            case 1:
                    extStr = "mhz10";
                break;
            case 2:
                    extStr = "mhz20";
                break;
            case 3:
                    extStr = "mhz15";
                break;
            case 4:
                    extStr = "mhz1dot4";
                break;
            case 5:
                    extStr = "mhz3";
                break;
            default: 
                   extStr = "mhz15 | spare4 | spare3 | spare2 | spare1";
                break;
            }
			formatData.AddField( "prs-Bandwidth", extStr, new object[] {  });
            }
            #endregion Integer processing for prs_Bandwidth

            #region Optional Integer processing for prs_BandwidthExtension
            if (ie.@Optionalprs_BandwidthExtension != null)
            {
                formatData.BeginIE( "prs-BandwidthExtension",
                                 ""); 
		        IeAsn1PerSemiConstrainedWholeNumber.FormatIE(ie.@Optionalprs_BandwidthExtension, formatData, context);
                formatData.EndIE();
            }
            #endregion Optional Integer processing for prs_BandwidthExtension

			formatData.AddField( "prs-ConfigurationIndex", ie.@prs_ConfigurationIndex );

			formatData.AddField( "extensionMarker1",  ie.@extensionMarker1 );

            #region Integer processing for numDL_Frames
            if (ie.@OptionalnumDL_Frames != null)
            {
            int? _extInt1 = ie.@OptionalnumDL_Frames;
            switch( _extInt1 )
            {
            case 0:
                    extStr = "sf-1";
                break;
            case 1:
                    extStr = "sf-2";
                break;
            case 2:
                    extStr = "sf-4";
                break;
            case 3:
                    extStr = "sf-6";
                break;
            default: 
                   extStr = "sf-6";
                break;
            }
			formatData.AddField( "numDL-Frames", extStr, new object[] {  });
            }
            if (ie.@OptionalnumDL_FramesExtension != null)
            {
                formatData.BeginIE("numDL-Frames",
                                    ""); 
			    IeAsn1PerSemiConstrainedWholeNumber.FormatIE(ie.@OptionalnumDL_FramesExtension, formatData, context);
                formatData.EndIE();
            }
            #endregion Integer processing for numDL_Frames

            #region Optional sequence OptionalExtension
            if (ie.@OptionalExtension != null)
            {
                #region Optional sequence Optionalprs_MutingInfo_r9
                if (ie.@OptionalExtension.@Optionalprs_MutingInfo_r9 != null)
                {
                    if (ie.@OptionalExtension.@Optionalprs_MutingInfo_r9.@OptionalNormalScope != null)
                    {
                    prsChoiceForMuting = string.Empty;

			        switch(ie.@OptionalExtension.@Optionalprs_MutingInfo_r9.@OptionalNormalScope._choice_2 )
			        {
			        case 0:
			                prsChoiceForMuting = "prs_choiceForMuting-bs2";
			            break;
			        case 1:
			                prsChoiceForMuting = "prs_choiceForMuting-bs4";
			            break;
			        case 2:
			                prsChoiceForMuting = "prs_choiceForMuting-bs8";
			            break;
			        case 3:
			                prsChoiceForMuting = "-sequence-16";
			            break;
			        default:
			                prsChoiceForMuting = "prs_choiceForMuting-bs16";
			            break;
			        }
			        formatData.AddField( "prsChoiceForMuting", prsChoiceForMuting, new object[] {  });

                    #region Sequence-of processing for prs_ChoiceForMuting
			        if (ie.@OptionalExtension.@Optionalprs_MutingInfo_r9.@OptionalNormalScope.@Optionalpo2_r9 != null)
			        {
			                StringBuilder sb0    = new StringBuilder();

                            if (ie.@OptionalExtension.@Optionalprs_MutingInfo_r9.@OptionalNormalScope.@Optionalpo2_r9._BitStringArray_po2_r9 != null)
                            {
                                foreach (byte e in ie.@OptionalExtension.@Optionalprs_MutingInfo_r9.@OptionalNormalScope.@Optionalpo2_r9._BitStringArray_po2_r9)
                                {
                                    _i = e;
                                    sb0.Append(string.Format("{0:X2} ", _i));
                                }
                            }

			            string    enbitData0   = sb0.ToString();
			            stmp   = string.Empty;

			            if (ie.@OptionalExtension.@Optionalprs_MutingInfo_r9.@OptionalNormalScope.@Optionalpo2_r9._BitStringArray_po2_r9 != null)
			            {
                            formatData.BeginArray( "prsChoiceForMuting",
                             enbitData0);
			                foreach (byte e in ie.@OptionalExtension.@Optionalprs_MutingInfo_r9.@OptionalNormalScope.@Optionalpo2_r9._BitStringArray_po2_r9)
			                {
			                    stmp = string.Format("{0:X2} ", e);
                                formatData.BeginArrayItem( stmp );

                                formatData.EndArrayItem();
			                }
                            formatData.EndArray();
                        }
			        }

			                if(ie.@OptionalExtension.@Optionalprs_MutingInfo_r9.@OptionalNormalScope.@Optionalpo4_r9 != null )
			                {
			                    StringBuilder sb1    = new StringBuilder();
                                if (ie.@OptionalExtension.@Optionalprs_MutingInfo_r9.@OptionalNormalScope.@Optionalpo4_r9._BitStringArray_po4_r9 != null)
			      		        {
			                        foreach (byte e in ie.@OptionalExtension.@Optionalprs_MutingInfo_r9.@OptionalNormalScope.@Optionalpo4_r9._BitStringArray_po4_r9)
			                        {
			                            sb1.Append(string.Format("{0:X4} ", e));
			                        }
                                }
			                string    enbitData    = sb1.ToString();

			                stmp   = string.Empty;
			                if (ie.@OptionalExtension.@Optionalprs_MutingInfo_r9.@OptionalNormalScope.@Optionalpo4_r9._BitStringArray_po4_r9 != null)
			                {
                                formatData.BeginArray( "prsChoiceForMuting", enbitData );
			                    foreach (byte e in ie.@OptionalExtension.@Optionalprs_MutingInfo_r9.@OptionalNormalScope.@Optionalpo4_r9._BitStringArray_po4_r9)
			                    {
			                        _j = e;
			                        stmp   = string.Format("{0:X4} ", _j);
                                    formatData.BeginArrayItem( stmp ); 
                                    formatData.EndArrayItem();
			                    }
                                formatData.EndArray();
			                }
                        }

			            if(ie.@OptionalExtension.@Optionalprs_MutingInfo_r9.@OptionalNormalScope.@Optionalpo8_r9 != null )
			            {
			                StringBuilder sb2     = new StringBuilder();
			                if (ie.@OptionalExtension.@Optionalprs_MutingInfo_r9.@OptionalNormalScope.@Optionalpo8_r9._BitStringArray_po8_r9 != null)
			      		    {
                		 		     foreach( byte e in ie.@OptionalExtension.@Optionalprs_MutingInfo_r9.@OptionalNormalScope.@Optionalpo8_r9._BitStringArray_po8_r9)
                		 		     {
                        	         _j3                  = e;
                        	         sb2.Append(string.Format("{0:X8} ", _j3));
                		 		     }
                		 		}
			                    string    enbitData2    = sb2.ToString();
			                    stmp3  = string.Empty;

			                    if (ie.@OptionalExtension.@Optionalprs_MutingInfo_r9.@OptionalNormalScope.@Optionalpo8_r9._BitStringArray_po8_r9 != null)
			                    {
                                    formatData.BeginArray( "prsChoiceForMuting",
                                     enbitData2 );
			                        foreach (byte e in ie.@OptionalExtension.@Optionalprs_MutingInfo_r9.@OptionalNormalScope.@Optionalpo8_r9._BitStringArray_po8_r9)
			                        {
			                            _k    = e;
			                            stmp3  = string.Format("{0:X8} ", _k);
                                        formatData.BeginArrayItem( stmp3 ); 
                                        formatData.EndArrayItem();
			                        }
                                    formatData.EndArray();
			                    }
			            }

			            if(ie.@OptionalExtension.@Optionalprs_MutingInfo_r9.@OptionalNormalScope.@Optionalpo16_r9 != null )
			            {
			                StringBuilder sb3      = new StringBuilder();
			                if (ie.@OptionalExtension.@Optionalprs_MutingInfo_r9.@OptionalNormalScope.@Optionalpo16_r9._BitStringArray_po16_r9 != null)
			      		    {
                		 		     foreach( byte e in ie.@OptionalExtension.@Optionalprs_MutingInfo_r9.@OptionalNormalScope.@Optionalpo16_r9._BitStringArray_po16_r9)
                		 		     {
                        	             sb3.Append(string.Format("{0:X2} ", e));
                		 		     }
                		 		}
			                    string    enbitData6    = sb3.ToString();
			                    stmp5  = string.Empty;

			                    if (ie.@OptionalExtension.@Optionalprs_MutingInfo_r9.@OptionalNormalScope.@Optionalpo16_r9._BitStringArray_po16_r9 != null)
			                    {
			                        formatData.BeginArray("prsChoiceForMuting",
			                            enbitData6);
                                    foreach (byte e in ie.@OptionalExtension.@Optionalprs_MutingInfo_r9.@OptionalNormalScope.@Optionalpo16_r9._BitStringArray_po16_r9)
			                        {
			                            stmp5  = string.Format("{0:X2} ", e);
                                        formatData.BeginArrayItem( stmp5 );
                                        formatData.EndArrayItem();
			                        }
                             		formatData.EndArray();
                        	 }
			            }
                    #endregion Sequence-of processing for prs_ChoiceForMuting
                    }

                    #region Optional sequence OptionalExtendedScope
                    if (ie.@OptionalExtension.@Optionalprs_MutingInfo_r9.@OptionalExtendedScope != null)
                    {
                        formatData.AddField( "prs-ChoiceForMuting-ext", "prs_choiceForMuting-bs16", new object[] {  });
					    formatData.BeginIE(IeAsn1PerSemiConstrainedWholeNumber.GetName(ie.@OptionalExtension.@Optionalprs_MutingInfo_r9.@OptionalExtendedScope.NumberOfExtendedBytes),
                                            IeAsn1PerSemiConstrainedWholeNumber.GetValueText(ie.@OptionalExtension.@Optionalprs_MutingInfo_r9.@OptionalExtendedScope.NumberOfExtendedBytes));

			            IeAsn1PerSemiConstrainedWholeNumber.FormatIE(ie.@OptionalExtension.@Optionalprs_MutingInfo_r9.@OptionalExtendedScope.NumberOfExtendedBytes, formatData, context);

                        formatData.EndIE();

                    }
                    #endregion Optional sequence OptionalExtendedScope
                }
                #endregion Optional sequence Optionalprs_MutingInfo_r9

                IeAsn1PerUnknownExtensionAddition.FormatIE(ie.@OptionalExtension.UnknownExtensionAddition, formatData, context);
	        }
            #endregion Optional sequence OptionalExtension
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3EpsLpp.IePRS_Info ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3EpsLpp.IePRS_Info ie)
        {
            return "-sequence-100";
        }
    }
}
