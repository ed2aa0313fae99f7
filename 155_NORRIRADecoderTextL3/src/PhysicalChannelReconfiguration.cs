using System.ComponentModel;
using System.Reflection;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.DataModel;
using MessageAttribute = NORRIRA.Decoder.Framework.Text.MessageAttribute;

namespace NORRIRA.Decoder.Text.L3
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    ///<summary>
    ///Physical Channel Reconfiguration (DL-DCCH)
    ///</summary>
    [DisplayName("Physical Channel Reconfiguration (DL-DCCH)")]
    // don't rename this class when obfuscating
    [Obfuscation(Feature = "renaming", Exclude = true)]
    [MessageAttribute(NORRIRA.IdentityRepository.MessageIdentity.P_PhysicalChannelReconfiguration)]
    public static class PhysicalChannelReconfiguration
    {
        // Methods for internal use
        
        ///<summary>
        ///Physical Channel Reconfiguration (DL-DCCH)
        ///</summary>
        // Method that formats a non-specific message element in text format
        static void FormatMessage( NORRIRA.Decoder.Messages.L3.PhysicalChannelReconfiguration message, FormatData formatData, TextDecoderContext context )
        {
            if ( message.TryDecodeMessage() )
            {
                MethodInfo mi = TextUtility.GetFormatMessageMethod( "NORRIRA.Decoder.Text.L3.WcdmaRrcDcchDownlinkMessage", Assembly.GetExecutingAssembly() );
                if ( mi != null )
                    mi.Invoke( null, new object[] { message, formatData, context } );
        
                
                // Formats a choice, ??_choice_?
                string PhysicalChannelReconfiguration_Sdu_Bytes = string.Empty;
                if ( message._choice_2 == 0 )
                
                    PhysicalChannelReconfiguration_Sdu_Bytes = "r3";
                
                else if ( message._choice_2 == 1 )
                
                    PhysicalChannelReconfiguration_Sdu_Bytes = "later-than-r3";
                
                else
                
                    PhysicalChannelReconfiguration_Sdu_Bytes = "ERROR Unknown choice";
                
                formatData.AddField( "PhysicalChannelReconfiguration", PhysicalChannelReconfiguration_Sdu_Bytes );
                
                if ( message.Optionalr3 != null )
                {
                    // Format IE physicalChannelReconfiguration-r3 with partial value
                    formatData.BeginIE( "physicalChannelReconfiguration-r3", NORRIRA.Decoder.Text.L3.IePhysicalChannelReconfiguration_r3_IEs.GetValueText( message.Optionalr3.physicalChannelReconfiguration_r3 ) );
                    NORRIRA.Decoder.Text.L3.IePhysicalChannelReconfiguration_r3_IEs.FormatIE( message.Optionalr3.physicalChannelReconfiguration_r3, formatData, context );
                    formatData.EndIE();
                    
                    if ( message.Optionalr3.Optionalv3a0NonCriticalExtensions != null )
                    {
                        // Format IE physicalChannelReconfiguration-v3a0ext with partial value
                        formatData.BeginIE( "physicalChannelReconfiguration-v3a0ext", NORRIRA.Decoder.Text.L3.IePhysicalChannelReconfiguration_v3a0ext.GetValueText( message.Optionalr3.Optionalv3a0NonCriticalExtensions.physicalChannelReconfiguration_v3a0ext ) );
                        NORRIRA.Decoder.Text.L3.IePhysicalChannelReconfiguration_v3a0ext.FormatIE( message.Optionalr3.Optionalv3a0NonCriticalExtensions.physicalChannelReconfiguration_v3a0ext, formatData, context );
                        formatData.EndIE();
                        
                        if ( message.Optionalr3.Optionalv3a0NonCriticalExtensions.OptionallaterNonCriticalExtensions != null )
                        {
                            if ( message.Optionalr3.Optionalv3a0NonCriticalExtensions.OptionallaterNonCriticalExtensions.OptionalphysicalChannelReconfiguration_r3_add_ext != null )
                            {
                                // Format IE physicalChannelReconfiguration-r3-add-ext with partial value
                                formatData.BeginIE( "physicalChannelReconfiguration-r3-add-ext", NORRIRA.Decoder.Text.SharedUtility.IeAsn1PerDynamicBitString.GetValueText( message.Optionalr3.Optionalv3a0NonCriticalExtensions.OptionallaterNonCriticalExtensions.OptionalphysicalChannelReconfiguration_r3_add_ext ) );
                                NORRIRA.Decoder.Text.SharedUtility.IeAsn1PerDynamicBitString.FormatIE( message.Optionalr3.Optionalv3a0NonCriticalExtensions.OptionallaterNonCriticalExtensions.OptionalphysicalChannelReconfiguration_r3_add_ext, formatData, context );
                                formatData.EndIE();
                            }
                            
                            if ( message.Optionalr3.Optionalv3a0NonCriticalExtensions.OptionallaterNonCriticalExtensions.Optionalv4b0NonCriticalExtenstions != null )
                            {
                                // Format IE physicalChannelReconfiguration-v4b0ext with partial value
                                formatData.BeginIE( "physicalChannelReconfiguration-v4b0ext", NORRIRA.Decoder.Text.L3.IePhysicalChannelReconfiguration_v4b0ext_IEs.GetValueText( message.Optionalr3.Optionalv3a0NonCriticalExtensions.OptionallaterNonCriticalExtensions.Optionalv4b0NonCriticalExtenstions.physicalChannelReconfiguration_v4b0ext ) );
                                NORRIRA.Decoder.Text.L3.IePhysicalChannelReconfiguration_v4b0ext_IEs.FormatIE( message.Optionalr3.Optionalv3a0NonCriticalExtensions.OptionallaterNonCriticalExtensions.Optionalv4b0NonCriticalExtenstions.physicalChannelReconfiguration_v4b0ext, formatData, context );
                                formatData.EndIE();
                                
                                if ( message.Optionalr3.Optionalv3a0NonCriticalExtensions.OptionallaterNonCriticalExtensions.Optionalv4b0NonCriticalExtenstions.Optionalv590NonCriticalExtenstions != null )
                                {
                                    // Format IE physicalChannelReconfiguration-v590ext with partial value
                                    formatData.BeginIE( "physicalChannelReconfiguration-v590ext", NORRIRA.Decoder.Text.L3.IePhysicalChannelReconfiguration_v590ext_IEs.GetValueText( message.Optionalr3.Optionalv3a0NonCriticalExtensions.OptionallaterNonCriticalExtensions.Optionalv4b0NonCriticalExtenstions.Optionalv590NonCriticalExtenstions.physicalChannelReconfiguration_v590ext ) );
                                    NORRIRA.Decoder.Text.L3.IePhysicalChannelReconfiguration_v590ext_IEs.FormatIE( message.Optionalr3.Optionalv3a0NonCriticalExtensions.OptionallaterNonCriticalExtensions.Optionalv4b0NonCriticalExtenstions.Optionalv590NonCriticalExtenstions.physicalChannelReconfiguration_v590ext, formatData, context );
                                    formatData.EndIE();
                                    
                                    if ( message.Optionalr3.Optionalv3a0NonCriticalExtensions.OptionallaterNonCriticalExtensions.Optionalv4b0NonCriticalExtenstions.Optionalv590NonCriticalExtenstions.Optionalv690NonCriticalExtensions != null )
                                    {
                                        // Format IE physicalChannelReconfiguration-v690ext with partial value
                                        formatData.BeginIE( "physicalChannelReconfiguration-v690ext", NORRIRA.Decoder.Text.L3.IePhysicalChannelReconfiguration_v690ext_IEs.GetValueText( message.Optionalr3.Optionalv3a0NonCriticalExtensions.OptionallaterNonCriticalExtensions.Optionalv4b0NonCriticalExtenstions.Optionalv590NonCriticalExtenstions.Optionalv690NonCriticalExtensions.physicalChannelReconfiguration_v690ext ) );
                                        NORRIRA.Decoder.Text.L3.IePhysicalChannelReconfiguration_v690ext_IEs.FormatIE( message.Optionalr3.Optionalv3a0NonCriticalExtensions.OptionallaterNonCriticalExtensions.Optionalv4b0NonCriticalExtenstions.Optionalv590NonCriticalExtenstions.Optionalv690NonCriticalExtensions.physicalChannelReconfiguration_v690ext, formatData, context );
                                        formatData.EndIE();
                                        
                                        if ( message.Optionalr3.Optionalv3a0NonCriticalExtensions.OptionallaterNonCriticalExtensions.Optionalv4b0NonCriticalExtenstions.Optionalv590NonCriticalExtenstions.Optionalv690NonCriticalExtensions.Optionalv770NonCriticalExtensions != null )
                                        {
                                            // Format IE physicalChannelReconfiguration-v770ext with partial value
                                            formatData.BeginIE( "physicalChannelReconfiguration-v770ext", NORRIRA.Decoder.Text.L3.IePhysicalChannelReconfiguration_v770ext_IEs.GetValueText( message.Optionalr3.Optionalv3a0NonCriticalExtensions.OptionallaterNonCriticalExtensions.Optionalv4b0NonCriticalExtenstions.Optionalv590NonCriticalExtenstions.Optionalv690NonCriticalExtensions.Optionalv770NonCriticalExtensions.physicalChannelReconfiguration_v770ext ) );
                                            NORRIRA.Decoder.Text.L3.IePhysicalChannelReconfiguration_v770ext_IEs.FormatIE( message.Optionalr3.Optionalv3a0NonCriticalExtensions.OptionallaterNonCriticalExtensions.Optionalv4b0NonCriticalExtenstions.Optionalv590NonCriticalExtenstions.Optionalv690NonCriticalExtensions.Optionalv770NonCriticalExtensions.physicalChannelReconfiguration_v770ext, formatData, context );
                                            formatData.EndIE();
                                            
                                            if ( message.Optionalr3.Optionalv3a0NonCriticalExtensions.OptionallaterNonCriticalExtensions.Optionalv4b0NonCriticalExtenstions.Optionalv590NonCriticalExtenstions.Optionalv690NonCriticalExtensions.Optionalv770NonCriticalExtensions.OptionalnonCriticalExtensions != null )
                                            {
                                                // More non critical extensions exist in later versions of the specifications
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                
                
                if ( message.Optionallater_than_r3 != null )
                {
                    // Format IE rrc-TransactionIdentifier with partial value
                    formatData.BeginIE( "rrc-TransactionIdentifier", NORRIRA.Decoder.Text.L3.IeRRC_TransactionIdentifier.GetValueText( message.Optionallater_than_r3.rrc_TransactionIdentifier ) );
                    NORRIRA.Decoder.Text.L3.IeRRC_TransactionIdentifier.FormatIE( message.Optionallater_than_r3.rrc_TransactionIdentifier, formatData, context );
                    formatData.EndIE();
                    
                    // Formats a choice, ??_choice_?
                    string PhysicalChannelReconfiguration_later_than_r3_criticalExtensions = string.Empty;
                    if ( message.Optionallater_than_r3._choice_4 == 0 )
                    
                        PhysicalChannelReconfiguration_later_than_r3_criticalExtensions = "r4";
                    
                    else if ( message.Optionallater_than_r3._choice_4 == 1 )
                    
                        PhysicalChannelReconfiguration_later_than_r3_criticalExtensions = "criticalExtensions";
                    
                    else
                    
                        PhysicalChannelReconfiguration_later_than_r3_criticalExtensions = "ERROR Unknown choice";
                    
                    formatData.AddField( "criticalExtensions", PhysicalChannelReconfiguration_later_than_r3_criticalExtensions );
                    
                    if ( message.Optionallater_than_r3.Optionalr4 != null )
                    {
                        // Format IE physicalChannelReconfiguration-r4 with partial value
                        formatData.BeginIE( "physicalChannelReconfiguration-r4", NORRIRA.Decoder.Text.L3.IePhysicalChannelReconfiguration_r4_IEs.GetValueText( message.Optionallater_than_r3.Optionalr4.physicalChannelReconfiguration_r4 ) );
                        NORRIRA.Decoder.Text.L3.IePhysicalChannelReconfiguration_r4_IEs.FormatIE( message.Optionallater_than_r3.Optionalr4.physicalChannelReconfiguration_r4, formatData, context );
                        formatData.EndIE();
                        
                        if ( message.Optionallater_than_r3.Optionalr4.Optionalv4d0NonCriticalExtensions != null )
                        {
                            if ( message.Optionallater_than_r3.Optionalr4.Optionalv4d0NonCriticalExtensions.OptionalphysicalChannelReconfiguration_r4_add_ext != null )
                            {
                                // Format IE physicalChannelReconfiguration-r4-add-ext with partial value
                                formatData.BeginIE( "physicalChannelReconfiguration-r4-add-ext", NORRIRA.Decoder.Text.SharedUtility.IeAsn1PerDynamicBitString.GetValueText( message.Optionallater_than_r3.Optionalr4.Optionalv4d0NonCriticalExtensions.OptionalphysicalChannelReconfiguration_r4_add_ext ) );
                                NORRIRA.Decoder.Text.SharedUtility.IeAsn1PerDynamicBitString.FormatIE( message.Optionallater_than_r3.Optionalr4.Optionalv4d0NonCriticalExtensions.OptionalphysicalChannelReconfiguration_r4_add_ext, formatData, context );
                                formatData.EndIE();
                            }
                            
                            if ( message.Optionallater_than_r3.Optionalr4.Optionalv4d0NonCriticalExtensions.Optionalv590NonCriticalExtenstions_1 != null )
                            {
                                // Format IE physicalChannelReconfiguration-v590ext with partial value
                                formatData.BeginIE( "physicalChannelReconfiguration-v590ext", NORRIRA.Decoder.Text.L3.IePhysicalChannelReconfiguration_v590ext_IEs.GetValueText( message.Optionallater_than_r3.Optionalr4.Optionalv4d0NonCriticalExtensions.Optionalv590NonCriticalExtenstions_1.physicalChannelReconfiguration_v590ext ) );
                                NORRIRA.Decoder.Text.L3.IePhysicalChannelReconfiguration_v590ext_IEs.FormatIE( message.Optionallater_than_r3.Optionalr4.Optionalv4d0NonCriticalExtensions.Optionalv590NonCriticalExtenstions_1.physicalChannelReconfiguration_v590ext, formatData, context );
                                formatData.EndIE();
                                
                                if ( message.Optionallater_than_r3.Optionalr4.Optionalv4d0NonCriticalExtensions.Optionalv590NonCriticalExtenstions_1.Optionalv690NonCriticalExtensions_1 != null )
                                {
                                    // Format IE physicalChannelReconfiguration-v690ext with partial value
                                    formatData.BeginIE( "physicalChannelReconfiguration-v690ext", NORRIRA.Decoder.Text.L3.IePhysicalChannelReconfiguration_v690ext_IEs.GetValueText( message.Optionallater_than_r3.Optionalr4.Optionalv4d0NonCriticalExtensions.Optionalv590NonCriticalExtenstions_1.Optionalv690NonCriticalExtensions_1.physicalChannelReconfiguration_v690ext ) );
                                    NORRIRA.Decoder.Text.L3.IePhysicalChannelReconfiguration_v690ext_IEs.FormatIE( message.Optionallater_than_r3.Optionalr4.Optionalv4d0NonCriticalExtensions.Optionalv590NonCriticalExtenstions_1.Optionalv690NonCriticalExtensions_1.physicalChannelReconfiguration_v690ext, formatData, context );
                                    formatData.EndIE();
                                    
                                    if ( message.Optionallater_than_r3.Optionalr4.Optionalv4d0NonCriticalExtensions.Optionalv590NonCriticalExtenstions_1.Optionalv690NonCriticalExtensions_1.Optionalv770NonCriticalExtensions_1 != null )
                                    {
                                        // Format IE physicalChannelReconfiguration-v770ext with partial value
                                        formatData.BeginIE( "physicalChannelReconfiguration-v770ext", NORRIRA.Decoder.Text.L3.IePhysicalChannelReconfiguration_v770ext_IEs.GetValueText( message.Optionallater_than_r3.Optionalr4.Optionalv4d0NonCriticalExtensions.Optionalv590NonCriticalExtenstions_1.Optionalv690NonCriticalExtensions_1.Optionalv770NonCriticalExtensions_1.physicalChannelReconfiguration_v770ext ) );
                                        NORRIRA.Decoder.Text.L3.IePhysicalChannelReconfiguration_v770ext_IEs.FormatIE( message.Optionallater_than_r3.Optionalr4.Optionalv4d0NonCriticalExtensions.Optionalv590NonCriticalExtenstions_1.Optionalv690NonCriticalExtensions_1.Optionalv770NonCriticalExtensions_1.physicalChannelReconfiguration_v770ext, formatData, context );
                                        formatData.EndIE();
                                        
                                        if ( message.Optionallater_than_r3.Optionalr4.Optionalv4d0NonCriticalExtensions.Optionalv590NonCriticalExtenstions_1.Optionalv690NonCriticalExtensions_1.Optionalv770NonCriticalExtensions_1.OptionalnonCriticalExtensions_1 != null )
                                        {
                                            // More non critical extensions exist in later versions of the specifications
                                        }
                                    }
                                }
                            }
                        }
                    }
                    
                    if ( message.Optionallater_than_r3.OptionalcriticalExtensions != null )
                    {
                        // Formats a choice, ??_choice_?
                        string PhysicalChannelReconfiguration_later_than_r3_criticalExtensions_criticalExtensions = string.Empty;
                        if ( message.Optionallater_than_r3.OptionalcriticalExtensions._choice_6 == 0 )
                        
                            PhysicalChannelReconfiguration_later_than_r3_criticalExtensions_criticalExtensions = "r5";
                        
                        else if ( message.Optionallater_than_r3.OptionalcriticalExtensions._choice_6 == 1 )
                        
                            PhysicalChannelReconfiguration_later_than_r3_criticalExtensions_criticalExtensions = "criticalExtensions";
                        
                        else
                        
                            PhysicalChannelReconfiguration_later_than_r3_criticalExtensions_criticalExtensions = "ERROR Unknown choice";
                        
                        formatData.AddField( "criticalExtensions", PhysicalChannelReconfiguration_later_than_r3_criticalExtensions_criticalExtensions );
                        
                        if ( message.Optionallater_than_r3.OptionalcriticalExtensions.Optionalr5 != null )
                        {
                            // Format IE physicalChannelReconfiguration-r5 with partial value
                            formatData.BeginIE( "physicalChannelReconfiguration-r5", NORRIRA.Decoder.Text.L3.IePhysicalChannelReconfiguration_r5_IEs.GetValueText( message.Optionallater_than_r3.OptionalcriticalExtensions.Optionalr5.physicalChannelReconfiguration_r5 ) );
                            NORRIRA.Decoder.Text.L3.IePhysicalChannelReconfiguration_r5_IEs.FormatIE( message.Optionallater_than_r3.OptionalcriticalExtensions.Optionalr5.physicalChannelReconfiguration_r5, formatData, context );
                            formatData.EndIE();
                            
                            if ( message.Optionallater_than_r3.OptionalcriticalExtensions.Optionalr5.OptionalphysicalChannelReconfiguration_r5_add_ext != null )
                            {
                                // Format IE physicalChannelReconfiguration-r5-add-ext with partial value
                                formatData.BeginIE( "physicalChannelReconfiguration-r5-add-ext", NORRIRA.Decoder.Text.SharedUtility.IeAsn1PerDynamicBitString.GetValueText( message.Optionallater_than_r3.OptionalcriticalExtensions.Optionalr5.OptionalphysicalChannelReconfiguration_r5_add_ext ) );
                                NORRIRA.Decoder.Text.SharedUtility.IeAsn1PerDynamicBitString.FormatIE( message.Optionallater_than_r3.OptionalcriticalExtensions.Optionalr5.OptionalphysicalChannelReconfiguration_r5_add_ext, formatData, context );
                                formatData.EndIE();
                            }
                            
                            if ( message.Optionallater_than_r3.OptionalcriticalExtensions.Optionalr5.Optionalv690NonCriticalExtensions_2 != null )
                            {
                                // Format IE physicalChannelReconfiguration-v690ext with partial value
                                formatData.BeginIE( "physicalChannelReconfiguration-v690ext", NORRIRA.Decoder.Text.L3.IePhysicalChannelReconfiguration_v690ext_IEs.GetValueText( message.Optionallater_than_r3.OptionalcriticalExtensions.Optionalr5.Optionalv690NonCriticalExtensions_2.physicalChannelReconfiguration_v690ext ) );
                                NORRIRA.Decoder.Text.L3.IePhysicalChannelReconfiguration_v690ext_IEs.FormatIE( message.Optionallater_than_r3.OptionalcriticalExtensions.Optionalr5.Optionalv690NonCriticalExtensions_2.physicalChannelReconfiguration_v690ext, formatData, context );
                                formatData.EndIE();
                                
                                if ( message.Optionallater_than_r3.OptionalcriticalExtensions.Optionalr5.Optionalv690NonCriticalExtensions_2.Optionalv770NonCriticalExtensions_2 != null )
                                {
                                    // Format IE physicalChannelReconfiguration-v770ext with partial value
                                    formatData.BeginIE( "physicalChannelReconfiguration-v770ext", NORRIRA.Decoder.Text.L3.IePhysicalChannelReconfiguration_v770ext_IEs.GetValueText( message.Optionallater_than_r3.OptionalcriticalExtensions.Optionalr5.Optionalv690NonCriticalExtensions_2.Optionalv770NonCriticalExtensions_2.physicalChannelReconfiguration_v770ext ) );
                                    NORRIRA.Decoder.Text.L3.IePhysicalChannelReconfiguration_v770ext_IEs.FormatIE( message.Optionallater_than_r3.OptionalcriticalExtensions.Optionalr5.Optionalv690NonCriticalExtensions_2.Optionalv770NonCriticalExtensions_2.physicalChannelReconfiguration_v770ext, formatData, context );
                                    formatData.EndIE();
                                    
                                    if ( message.Optionallater_than_r3.OptionalcriticalExtensions.Optionalr5.Optionalv690NonCriticalExtensions_2.Optionalv770NonCriticalExtensions_2.OptionalnonCriticalExtensions_2 != null )
                                    {
                                        // More non critical extensions exist in later versions of the specifications
                                    }
                                }
                            }
                        }
                        
                        
                        if ( message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1 != null )
                        {
                            // Formats a choice, ??_choice_?
                            string PhysicalChannelReconfiguration_later_than_r3_criticalExtensions_criticalExtensions_criticalExtensions = string.Empty;
                            if ( message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1._choice_8 == 0 )
                            
                                PhysicalChannelReconfiguration_later_than_r3_criticalExtensions_criticalExtensions_criticalExtensions = "r6";
                            
                            else if ( message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1._choice_8 == 1 )
                            
                                PhysicalChannelReconfiguration_later_than_r3_criticalExtensions_criticalExtensions_criticalExtensions = "criticalExtensions";
                            
                            else
                            
                                PhysicalChannelReconfiguration_later_than_r3_criticalExtensions_criticalExtensions_criticalExtensions = "ERROR Unknown choice";
                            
                            formatData.AddField( "criticalExtensions", PhysicalChannelReconfiguration_later_than_r3_criticalExtensions_criticalExtensions_criticalExtensions );
                            
                            if ( message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.Optionalr6 != null )
                            {
                                // Format IE physicalChannelReconfiguration-r6 with partial value
                                formatData.BeginIE( "physicalChannelReconfiguration-r6", NORRIRA.Decoder.Text.L3.IePhysicalChannelReconfiguration_r6_IEs.GetValueText( message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.Optionalr6.physicalChannelReconfiguration_r6 ) );
                                NORRIRA.Decoder.Text.L3.IePhysicalChannelReconfiguration_r6_IEs.FormatIE( message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.Optionalr6.physicalChannelReconfiguration_r6, formatData, context );
                                formatData.EndIE();
                                
                                if ( message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.Optionalr6.OptionalphysicalChannelReconfiguration_r6_add_ext != null )
                                {
                                    // Format IE physicalChannelReconfiguration-r6-add-ext with partial value
                                    formatData.BeginIE( "physicalChannelReconfiguration-r6-add-ext", NORRIRA.Decoder.Text.SharedUtility.IeAsn1PerDynamicBitString.GetValueText( message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.Optionalr6.OptionalphysicalChannelReconfiguration_r6_add_ext ) );
                                    NORRIRA.Decoder.Text.SharedUtility.IeAsn1PerDynamicBitString.FormatIE( message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.Optionalr6.OptionalphysicalChannelReconfiguration_r6_add_ext, formatData, context );
                                    formatData.EndIE();
                                }
                                
                                if ( message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.Optionalr6.Optionalv6b0NonCriticalExtensions != null )
                                {
                                    // Format IE physicalChannelReconfiguration-v6b0ext with partial value
                                    formatData.BeginIE( "physicalChannelReconfiguration-v6b0ext", NORRIRA.Decoder.Text.L3.IePhysicalChannelReconfiguration_v6b0ext_IEs.GetValueText( message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.Optionalr6.Optionalv6b0NonCriticalExtensions.physicalChannelReconfiguration_v6b0ext ) );
                                    NORRIRA.Decoder.Text.L3.IePhysicalChannelReconfiguration_v6b0ext_IEs.FormatIE( message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.Optionalr6.Optionalv6b0NonCriticalExtensions.physicalChannelReconfiguration_v6b0ext, formatData, context );
                                    formatData.EndIE();
                                    
                                    if ( message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.Optionalr6.Optionalv6b0NonCriticalExtensions.Optionalv770NonCriticalExtensions_3 != null )
                                    {
                                        // Format IE physicalChannelReconfiguration-v770ext with partial value
                                        formatData.BeginIE( "physicalChannelReconfiguration-v770ext", NORRIRA.Decoder.Text.L3.IePhysicalChannelReconfiguration_v770ext_IEs.GetValueText( message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.Optionalr6.Optionalv6b0NonCriticalExtensions.Optionalv770NonCriticalExtensions_3.physicalChannelReconfiguration_v770ext ) );
                                        NORRIRA.Decoder.Text.L3.IePhysicalChannelReconfiguration_v770ext_IEs.FormatIE( message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.Optionalr6.Optionalv6b0NonCriticalExtensions.Optionalv770NonCriticalExtensions_3.physicalChannelReconfiguration_v770ext, formatData, context );
                                        formatData.EndIE();
                                        
                                        if ( message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.Optionalr6.Optionalv6b0NonCriticalExtensions.Optionalv770NonCriticalExtensions_3.OptionalnonCriticalExtensions_3 != null )
                                        {
                                            // More non critical extensions exist in later versions of the specifications
                                        }
                                    }
                                }
                            }
                            
                            
                            if ( message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2 != null )
                            {
                                // Formats a choice, ??_choice_?
                                string PhysicalChannelReconfiguration_later_than_r3_criticalExtensions_criticalExtensions_criticalExtensions_criticalExtensions = string.Empty;
                                if ( message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2._choice_10 == 0 )
                                
                                    PhysicalChannelReconfiguration_later_than_r3_criticalExtensions_criticalExtensions_criticalExtensions_criticalExtensions = "r7";
                                
                                else if ( message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2._choice_10 == 1 )
                                
                                    PhysicalChannelReconfiguration_later_than_r3_criticalExtensions_criticalExtensions_criticalExtensions_criticalExtensions = "criticalExtensions";
                                
                                else
                                
                                    PhysicalChannelReconfiguration_later_than_r3_criticalExtensions_criticalExtensions_criticalExtensions_criticalExtensions = "ERROR Unknown choice";
                                
                                formatData.AddField( "criticalExtensions", PhysicalChannelReconfiguration_later_than_r3_criticalExtensions_criticalExtensions_criticalExtensions_criticalExtensions );
                                
                                if ( message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.Optionalr7 != null )
                                {
                                    // Format IE physicalChannelReconfiguration-r7 with partial value
                                    formatData.BeginIE( "physicalChannelReconfiguration-r7", NORRIRA.Decoder.Text.L3.IePhysicalChannelReconfiguration_r7_IEs.GetValueText( message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.Optionalr7.physicalChannelReconfiguration_r7 ) );
                                    NORRIRA.Decoder.Text.L3.IePhysicalChannelReconfiguration_r7_IEs.FormatIE( message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.Optionalr7.physicalChannelReconfiguration_r7, formatData, context );
                                    formatData.EndIE();
                                    
                                    if ( message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.Optionalr7.OptionalphysicalChannelReconfiguration_r7_add_ext != null )
                                    {
                                        // Format IE physicalChannelReconfiguration-r7-add-ext with partial value
                                        formatData.BeginIE( "physicalChannelReconfiguration-r7-add-ext", NORRIRA.Decoder.Text.SharedUtility.IeAsn1PerDynamicBitString.GetValueText( message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.Optionalr7.OptionalphysicalChannelReconfiguration_r7_add_ext ) );
                                        NORRIRA.Decoder.Text.SharedUtility.IeAsn1PerDynamicBitString.FormatIE( message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.Optionalr7.OptionalphysicalChannelReconfiguration_r7_add_ext, formatData, context );
                                        formatData.EndIE();
                                    }
                                    
                                    if ( message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.Optionalr7.Optionalv780NonCriticalExtensions != null )
                                    {
                                        // Format IE physicalChannelReconfiguration-v780ext with partial value
                                        formatData.BeginIE( "physicalChannelReconfiguration-v780ext", NORRIRA.Decoder.Text.L3.IePhysicalChannelReconfiguration_v780ext_IEs.GetValueText( message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.Optionalr7.Optionalv780NonCriticalExtensions.physicalChannelReconfiguration_v780ext ) );
                                        NORRIRA.Decoder.Text.L3.IePhysicalChannelReconfiguration_v780ext_IEs.FormatIE( message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.Optionalr7.Optionalv780NonCriticalExtensions.physicalChannelReconfiguration_v780ext, formatData, context );
                                        formatData.EndIE();
                                        
                                        if ( message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.Optionalr7.Optionalv780NonCriticalExtensions.Optionalv7d0NonCriticalExtensions != null )
                                        {
                                            // Format IE physicalChannelReconfiguration-v7d0ext with partial value
                                            formatData.BeginIE( "physicalChannelReconfiguration-v7d0ext", NORRIRA.Decoder.Text.L3.IePhysicalChannelReconfiguration_v7d0ext_IEs.GetValueText( message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.Optionalr7.Optionalv780NonCriticalExtensions.Optionalv7d0NonCriticalExtensions.physicalChannelReconfiguration_v7d0ext ) );
                                            NORRIRA.Decoder.Text.L3.IePhysicalChannelReconfiguration_v7d0ext_IEs.FormatIE( message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.Optionalr7.Optionalv780NonCriticalExtensions.Optionalv7d0NonCriticalExtensions.physicalChannelReconfiguration_v7d0ext, formatData, context );
                                            formatData.EndIE();
                                            
                                            if ( message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.Optionalr7.Optionalv780NonCriticalExtensions.Optionalv7d0NonCriticalExtensions.Optionalv7f0NonCriticalExtensions != null )
                                            {
                                                // Format IE physicalChannelReconfiguration-v7f0ext with partial value
                                                formatData.BeginIE( "physicalChannelReconfiguration-v7f0ext", NORRIRA.Decoder.Text.L3.IePhysicalChannelReconfiguration_v7f0ext_IEs.GetValueText( message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.Optionalr7.Optionalv780NonCriticalExtensions.Optionalv7d0NonCriticalExtensions.Optionalv7f0NonCriticalExtensions.physicalChannelReconfiguration_v7f0ext ) );
                                                NORRIRA.Decoder.Text.L3.IePhysicalChannelReconfiguration_v7f0ext_IEs.FormatIE( message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.Optionalr7.Optionalv780NonCriticalExtensions.Optionalv7d0NonCriticalExtensions.Optionalv7f0NonCriticalExtensions.physicalChannelReconfiguration_v7f0ext, formatData, context );
                                                formatData.EndIE();
                                                
                                                if ( message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.Optionalr7.Optionalv780NonCriticalExtensions.Optionalv7d0NonCriticalExtensions.Optionalv7f0NonCriticalExtensions.Optionalv7g0NonCriticalExtensions != null )
                                                {
                                                    // Format IE physicalChannelReconfiguration-v7g0ext with partial value
                                                    formatData.BeginIE( "physicalChannelReconfiguration-v7g0ext", NORRIRA.Decoder.Text.L3.IePhysicalChannelReconfiguration_v7g0ext_IEs.GetValueText( message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.Optionalr7.Optionalv780NonCriticalExtensions.Optionalv7d0NonCriticalExtensions.Optionalv7f0NonCriticalExtensions.Optionalv7g0NonCriticalExtensions.physicalChannelReconfiguration_v7g0ext ) );
                                                    NORRIRA.Decoder.Text.L3.IePhysicalChannelReconfiguration_v7g0ext_IEs.FormatIE( message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.Optionalr7.Optionalv780NonCriticalExtensions.Optionalv7d0NonCriticalExtensions.Optionalv7f0NonCriticalExtensions.Optionalv7g0NonCriticalExtensions.physicalChannelReconfiguration_v7g0ext, formatData, context );
                                                    formatData.EndIE();
                                                    
                                                    if ( message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.Optionalr7.Optionalv780NonCriticalExtensions.Optionalv7d0NonCriticalExtensions.Optionalv7f0NonCriticalExtensions.Optionalv7g0NonCriticalExtensions.OptionalnonCriticalExtensions_4 != null )
                                                    {
                                                        // More non critical extensions exist in later versions of the specifications
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                                
                                
                                if ( message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3 != null )
                                {
                                    // Formats a choice, ??_choice_?
                                    string PhysicalChannelReconfiguration_later_than_r3_criticalExtensions_criticalExtensions_criticalExtensions_criticalExtensions_criticalExtensions = string.Empty;
                                    if ( message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3._choice_12 == 0 )
                                    
                                        PhysicalChannelReconfiguration_later_than_r3_criticalExtensions_criticalExtensions_criticalExtensions_criticalExtensions_criticalExtensions = "r8";
                                    
                                    else if ( message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3._choice_12 == 1 )
                                    
                                        PhysicalChannelReconfiguration_later_than_r3_criticalExtensions_criticalExtensions_criticalExtensions_criticalExtensions_criticalExtensions = "criticalExtensions";
                                    
                                    else
                                    
                                        PhysicalChannelReconfiguration_later_than_r3_criticalExtensions_criticalExtensions_criticalExtensions_criticalExtensions_criticalExtensions = "ERROR Unknown choice";
                                    
                                    formatData.AddField( "criticalExtensions", PhysicalChannelReconfiguration_later_than_r3_criticalExtensions_criticalExtensions_criticalExtensions_criticalExtensions_criticalExtensions );
                                    
                                    if ( message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.Optionalr8 != null )
                                    {
                                        // Format IE physicalChannelReconfiguration-r8 with partial value
                                        formatData.BeginIE( "physicalChannelReconfiguration-r8", NORRIRA.Decoder.Text.L3.IePhysicalChannelReconfiguration_r8_IEs.GetValueText( message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.Optionalr8.physicalChannelReconfiguration_r8 ) );
                                        NORRIRA.Decoder.Text.L3.IePhysicalChannelReconfiguration_r8_IEs.FormatIE( message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.Optionalr8.physicalChannelReconfiguration_r8, formatData, context );
                                        formatData.EndIE();
                                        
                                        if ( message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.Optionalr8.OptionalphysicalChannelReconfiguration_r8_add_ext != null )
                                        {
                                            // Format IE physicalChannelReconfiguration-r8-add-ext with partial value
                                            formatData.BeginIE( "physicalChannelReconfiguration-r8-add-ext", NORRIRA.Decoder.Text.SharedUtility.IeAsn1PerDynamicBitString.GetValueText( message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.Optionalr8.OptionalphysicalChannelReconfiguration_r8_add_ext ) );
                                            NORRIRA.Decoder.Text.SharedUtility.IeAsn1PerDynamicBitString.FormatIE( message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.Optionalr8.OptionalphysicalChannelReconfiguration_r8_add_ext, formatData, context );
                                            formatData.EndIE();
                                        }
                                        
                                        if ( message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.Optionalr8.Optionalv7d0NonCriticalExtensions_1 != null )
                                        {
                                            // Format IE physicalChannelReconfiguration-v7d0ext with partial value
                                            formatData.BeginIE( "physicalChannelReconfiguration-v7d0ext", NORRIRA.Decoder.Text.L3.IePhysicalChannelReconfiguration_v7d0ext_IEs.GetValueText( message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.Optionalr8.Optionalv7d0NonCriticalExtensions_1.physicalChannelReconfiguration_v7d0ext ) );
                                            NORRIRA.Decoder.Text.L3.IePhysicalChannelReconfiguration_v7d0ext_IEs.FormatIE( message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.Optionalr8.Optionalv7d0NonCriticalExtensions_1.physicalChannelReconfiguration_v7d0ext, formatData, context );
                                            formatData.EndIE();
                                            
                                            if ( message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.Optionalr8.Optionalv7d0NonCriticalExtensions_1.Optionalv7f0NonCriticalExtensions_1 != null )
                                            {
                                                // Format IE physicalChannelReconfiguration-v7f0ext with partial value
                                                formatData.BeginIE( "physicalChannelReconfiguration-v7f0ext", NORRIRA.Decoder.Text.L3.IePhysicalChannelReconfiguration_v7f0ext_IEs.GetValueText( message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.Optionalr8.Optionalv7d0NonCriticalExtensions_1.Optionalv7f0NonCriticalExtensions_1.physicalChannelReconfiguration_v7f0ext ) );
                                                NORRIRA.Decoder.Text.L3.IePhysicalChannelReconfiguration_v7f0ext_IEs.FormatIE( message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.Optionalr8.Optionalv7d0NonCriticalExtensions_1.Optionalv7f0NonCriticalExtensions_1.physicalChannelReconfiguration_v7f0ext, formatData, context );
                                                formatData.EndIE();
                                                
                                                if ( message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.Optionalr8.Optionalv7d0NonCriticalExtensions_1.Optionalv7f0NonCriticalExtensions_1.Optionalv890NonCriticalExtensions != null )
                                                {
                                                    // Format IE physicalChannelReconfiguration-v890ext with partial value
                                                    formatData.BeginIE( "physicalChannelReconfiguration-v890ext", NORRIRA.Decoder.Text.L3.IePhysicalChannelReconfiguration_v890ext_IEs.GetValueText( message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.Optionalr8.Optionalv7d0NonCriticalExtensions_1.Optionalv7f0NonCriticalExtensions_1.Optionalv890NonCriticalExtensions.physicalChannelReconfiguration_v890ext ) );
                                                    NORRIRA.Decoder.Text.L3.IePhysicalChannelReconfiguration_v890ext_IEs.FormatIE( message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.Optionalr8.Optionalv7d0NonCriticalExtensions_1.Optionalv7f0NonCriticalExtensions_1.Optionalv890NonCriticalExtensions.physicalChannelReconfiguration_v890ext, formatData, context );
                                                    formatData.EndIE();
                                                    
                                                    if ( message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.Optionalr8.Optionalv7d0NonCriticalExtensions_1.Optionalv7f0NonCriticalExtensions_1.Optionalv890NonCriticalExtensions.Optionalv7g0NonCriticalExtensions_1 != null )
                                                    {
                                                        // Format IE physicalChannelReconfiguration-v7g0ext with partial value
                                                        formatData.BeginIE( "physicalChannelReconfiguration-v7g0ext", NORRIRA.Decoder.Text.L3.IePhysicalChannelReconfiguration_v7g0ext_IEs.GetValueText( message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.Optionalr8.Optionalv7d0NonCriticalExtensions_1.Optionalv7f0NonCriticalExtensions_1.Optionalv890NonCriticalExtensions.Optionalv7g0NonCriticalExtensions_1.physicalChannelReconfiguration_v7g0ext ) );
                                                        NORRIRA.Decoder.Text.L3.IePhysicalChannelReconfiguration_v7g0ext_IEs.FormatIE( message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.Optionalr8.Optionalv7d0NonCriticalExtensions_1.Optionalv7f0NonCriticalExtensions_1.Optionalv890NonCriticalExtensions.Optionalv7g0NonCriticalExtensions_1.physicalChannelReconfiguration_v7g0ext, formatData, context );
                                                        formatData.EndIE();
                                                        
                                                        if ( message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.Optionalr8.Optionalv7d0NonCriticalExtensions_1.Optionalv7f0NonCriticalExtensions_1.Optionalv890NonCriticalExtensions.Optionalv7g0NonCriticalExtensions_1.Optionalv8a0NonCriticalExtensions != null )
                                                        {
                                                            // Format IE physicalChannelReconfiguration-v8a0ext with partial value
                                                            formatData.BeginIE( "physicalChannelReconfiguration-v8a0ext", NORRIRA.Decoder.Text.L3.IePhysicalChannelReconfiguration_v8a0ext_IEs.GetValueText( message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.Optionalr8.Optionalv7d0NonCriticalExtensions_1.Optionalv7f0NonCriticalExtensions_1.Optionalv890NonCriticalExtensions.Optionalv7g0NonCriticalExtensions_1.Optionalv8a0NonCriticalExtensions.physicalChannelReconfiguration_v8a0ext ) );
                                                            NORRIRA.Decoder.Text.L3.IePhysicalChannelReconfiguration_v8a0ext_IEs.FormatIE( message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.Optionalr8.Optionalv7d0NonCriticalExtensions_1.Optionalv7f0NonCriticalExtensions_1.Optionalv890NonCriticalExtensions.Optionalv7g0NonCriticalExtensions_1.Optionalv8a0NonCriticalExtensions.physicalChannelReconfiguration_v8a0ext, formatData, context );
                                                            formatData.EndIE();
                                                            
                                                            if ( message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.Optionalr8.Optionalv7d0NonCriticalExtensions_1.Optionalv7f0NonCriticalExtensions_1.Optionalv890NonCriticalExtensions.Optionalv7g0NonCriticalExtensions_1.Optionalv8a0NonCriticalExtensions.OptionalnonCriticalExtensions_5 != null )
                                                            {
                                                                // More non critical extensions exist in later versions of the specifications
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                    
                                    
                                    if ( message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.OptionalcriticalExtensions_4 != null )
                                    {
                                        // Formats a choice, ??_choice_?
                                        string PhysicalChannelReconfiguration_later_than_r3_criticalExtensions_criticalExtensions_criticalExtensions_criticalExtensions_criticalExtensions_criticalExtensions = string.Empty;
                                        if ( message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.OptionalcriticalExtensions_4._choice_14 == 0 )
                                        
                                            PhysicalChannelReconfiguration_later_than_r3_criticalExtensions_criticalExtensions_criticalExtensions_criticalExtensions_criticalExtensions_criticalExtensions = "r9";
                                        
                                        else if ( message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.OptionalcriticalExtensions_4._choice_14 == 1 )
                                        
                                            PhysicalChannelReconfiguration_later_than_r3_criticalExtensions_criticalExtensions_criticalExtensions_criticalExtensions_criticalExtensions_criticalExtensions = "criticalExtensions";
                                        
                                        else
                                        
                                            PhysicalChannelReconfiguration_later_than_r3_criticalExtensions_criticalExtensions_criticalExtensions_criticalExtensions_criticalExtensions_criticalExtensions = "ERROR Unknown choice";
                                        
                                        formatData.AddField( "criticalExtensions", PhysicalChannelReconfiguration_later_than_r3_criticalExtensions_criticalExtensions_criticalExtensions_criticalExtensions_criticalExtensions_criticalExtensions );
                                        
                                        if ( message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.OptionalcriticalExtensions_4.Optionalr9 != null )
                                        {
                                            // Format IE physicalChannelReconfiguration-r9 with partial value
                                            formatData.BeginIE( "physicalChannelReconfiguration-r9", NORRIRA.Decoder.Text.L3.IePhysicalChannelReconfiguration_r9_IEs.GetValueText( message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.OptionalcriticalExtensions_4.Optionalr9.physicalChannelReconfiguration_r9 ) );
                                            NORRIRA.Decoder.Text.L3.IePhysicalChannelReconfiguration_r9_IEs.FormatIE( message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.OptionalcriticalExtensions_4.Optionalr9.physicalChannelReconfiguration_r9, formatData, context );
                                            formatData.EndIE();
                                            
                                            if ( message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.OptionalcriticalExtensions_4.Optionalr9.OptionalphysicalChannelReconfiguration_r9_add_ext != null )
                                            {
                                                // Format IE physicalChannelReconfiguration-r9-add-ext with partial value
                                                formatData.BeginIE( "physicalChannelReconfiguration-r9-add-ext", NORRIRA.Decoder.Text.SharedUtility.IeAsn1PerDynamicBitString.GetValueText( message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.OptionalcriticalExtensions_4.Optionalr9.OptionalphysicalChannelReconfiguration_r9_add_ext ) );
                                                NORRIRA.Decoder.Text.SharedUtility.IeAsn1PerDynamicBitString.FormatIE( message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.OptionalcriticalExtensions_4.Optionalr9.OptionalphysicalChannelReconfiguration_r9_add_ext, formatData, context );
                                                formatData.EndIE();
                                            }
                                            
                                            if ( message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.OptionalcriticalExtensions_4.Optionalr9.Optionalv950NonCriticalExtensions != null )
                                            {
                                                // Format IE physicalChannelReconfiguration-v950ext with partial value
                                                formatData.BeginIE( "physicalChannelReconfiguration-v950ext", NORRIRA.Decoder.Text.L3.IePhysicalChannelReconfiguration_v950ext_IEs.GetValueText( message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.OptionalcriticalExtensions_4.Optionalr9.Optionalv950NonCriticalExtensions.physicalChannelReconfiguration_v950ext ) );
                                                NORRIRA.Decoder.Text.L3.IePhysicalChannelReconfiguration_v950ext_IEs.FormatIE( message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.OptionalcriticalExtensions_4.Optionalr9.Optionalv950NonCriticalExtensions.physicalChannelReconfiguration_v950ext, formatData, context );
                                                formatData.EndIE();
                                                
                                                if ( message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.OptionalcriticalExtensions_4.Optionalr9.Optionalv950NonCriticalExtensions.OptionalnonCriticalExtensions_6 != null )
                                                {
                                                    // More non critical extensions exist in later versions of the specifications
                                                }
                                            }
                                        }
                                        
                                        
                                        if ( message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.OptionalcriticalExtensions_4.OptionalcriticalExtensions_5 != null )
                                        {
                                            // Formats a choice, ??_choice_?
                                            string PhysicalChannelReconfiguration_later_than_r3_criticalExtensions_criticalExtensions_criticalExtensions_criticalExtensions_criticalExtensions_criticalExtensions_criticalExtensions = string.Empty;
                                            if ( message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.OptionalcriticalExtensions_4.OptionalcriticalExtensions_5._choice_16 == 0 )
                                            
                                                PhysicalChannelReconfiguration_later_than_r3_criticalExtensions_criticalExtensions_criticalExtensions_criticalExtensions_criticalExtensions_criticalExtensions_criticalExtensions = "r10";
                                            
                                            else if ( message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.OptionalcriticalExtensions_4.OptionalcriticalExtensions_5._choice_16 == 1 )
                                            
                                                PhysicalChannelReconfiguration_later_than_r3_criticalExtensions_criticalExtensions_criticalExtensions_criticalExtensions_criticalExtensions_criticalExtensions_criticalExtensions = "criticalExtensions";
                                            
                                            else
                                            
                                                PhysicalChannelReconfiguration_later_than_r3_criticalExtensions_criticalExtensions_criticalExtensions_criticalExtensions_criticalExtensions_criticalExtensions_criticalExtensions = "ERROR Unknown choice";
                                            
                                            formatData.AddField( "criticalExtensions", PhysicalChannelReconfiguration_later_than_r3_criticalExtensions_criticalExtensions_criticalExtensions_criticalExtensions_criticalExtensions_criticalExtensions_criticalExtensions );
                                            
                                            if ( message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.OptionalcriticalExtensions_4.OptionalcriticalExtensions_5.Optionalr10 != null )
                                            {
                                                // Format IE physicalChannelReconfiguration-r10 with partial value
                                                formatData.BeginIE( "physicalChannelReconfiguration-r10", NORRIRA.Decoder.Text.L3.IePhysicalChannelReconfiguration_r10_IEs.GetValueText( message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.OptionalcriticalExtensions_4.OptionalcriticalExtensions_5.Optionalr10.physicalChannelReconfiguration_r10 ) );
                                                NORRIRA.Decoder.Text.L3.IePhysicalChannelReconfiguration_r10_IEs.FormatIE( message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.OptionalcriticalExtensions_4.OptionalcriticalExtensions_5.Optionalr10.physicalChannelReconfiguration_r10, formatData, context );
                                                formatData.EndIE();
                                                
                                                if ( message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.OptionalcriticalExtensions_4.OptionalcriticalExtensions_5.Optionalr10.OptionalphysicalChannelReconfiguration_r10_add_ext != null )
                                                {
                                                    // Format IE physicalChannelReconfiguration-r10-add-ext with partial value
                                                    formatData.BeginIE( "physicalChannelReconfiguration-r10-add-ext", NORRIRA.Decoder.Text.SharedUtility.IeAsn1PerDynamicBitString.GetValueText( message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.OptionalcriticalExtensions_4.OptionalcriticalExtensions_5.Optionalr10.OptionalphysicalChannelReconfiguration_r10_add_ext ) );
                                                    NORRIRA.Decoder.Text.SharedUtility.IeAsn1PerDynamicBitString.FormatIE( message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.OptionalcriticalExtensions_4.OptionalcriticalExtensions_5.Optionalr10.OptionalphysicalChannelReconfiguration_r10_add_ext, formatData, context );
                                                    formatData.EndIE();
                                                }
                                                
                                                if ( message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.OptionalcriticalExtensions_4.OptionalcriticalExtensions_5.Optionalr10.Optionalvb50NonCriticalExtensions != null )
                                                {
                                                    // Format IE physicalChannelReconfiguration-vb50ext with partial value
                                                    formatData.BeginIE( "physicalChannelReconfiguration-vb50ext", NORRIRA.Decoder.Text.L3.IePhysicalChannelReconfiguration_vb50ext_IEs.GetValueText( message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.OptionalcriticalExtensions_4.OptionalcriticalExtensions_5.Optionalr10.Optionalvb50NonCriticalExtensions.physicalChannelReconfiguration_vb50ext ) );
                                                    NORRIRA.Decoder.Text.L3.IePhysicalChannelReconfiguration_vb50ext_IEs.FormatIE( message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.OptionalcriticalExtensions_4.OptionalcriticalExtensions_5.Optionalr10.Optionalvb50NonCriticalExtensions.physicalChannelReconfiguration_vb50ext, formatData, context );
                                                    formatData.EndIE();
                                                    
                                                    if ( message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.OptionalcriticalExtensions_4.OptionalcriticalExtensions_5.Optionalr10.Optionalvb50NonCriticalExtensions.OptionalnonCriticalExtensions_7 != null )
                                                    {
                                                        // More non critical extensions exist in later versions of the specifications
                                                    }
                                                }
                                            }
                                            
                                            
                                            if ( message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.OptionalcriticalExtensions_4.OptionalcriticalExtensions_5.OptionalcriticalExtensions_6 != null )
                                            {
                                                // Formats a choice, ??_choice_?
                                                string PhysicalChannelReconfiguration_later_than_r3_criticalExtensions_criticalExtensions_criticalExtensions_criticalExtensions_criticalExtensions_criticalExtensions_criticalExtensions_criticalExtensions = string.Empty;
                                                if ( message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.OptionalcriticalExtensions_4.OptionalcriticalExtensions_5.OptionalcriticalExtensions_6._choice_18 == 0 )
                                                
                                                    PhysicalChannelReconfiguration_later_than_r3_criticalExtensions_criticalExtensions_criticalExtensions_criticalExtensions_criticalExtensions_criticalExtensions_criticalExtensions_criticalExtensions = "r11";
                                                
                                                else if ( message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.OptionalcriticalExtensions_4.OptionalcriticalExtensions_5.OptionalcriticalExtensions_6._choice_18 == 1 )
                                                
                                                    PhysicalChannelReconfiguration_later_than_r3_criticalExtensions_criticalExtensions_criticalExtensions_criticalExtensions_criticalExtensions_criticalExtensions_criticalExtensions_criticalExtensions = "criticalExtensions";
                                                
                                                else
                                                
                                                    PhysicalChannelReconfiguration_later_than_r3_criticalExtensions_criticalExtensions_criticalExtensions_criticalExtensions_criticalExtensions_criticalExtensions_criticalExtensions_criticalExtensions = "ERROR Unknown choice";
                                                
                                                formatData.AddField( "criticalExtensions", PhysicalChannelReconfiguration_later_than_r3_criticalExtensions_criticalExtensions_criticalExtensions_criticalExtensions_criticalExtensions_criticalExtensions_criticalExtensions_criticalExtensions );
                                                
                                                if ( message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.OptionalcriticalExtensions_4.OptionalcriticalExtensions_5.OptionalcriticalExtensions_6.Optionalr11 != null )
                                                {
                                                    // Format IE physicalChannelReconfiguration-r11 with partial value
                                                    formatData.BeginIE( "physicalChannelReconfiguration-r11", NORRIRA.Decoder.Text.L3.IePhysicalChannelReconfiguration_r11_IEs.GetValueText( message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.OptionalcriticalExtensions_4.OptionalcriticalExtensions_5.OptionalcriticalExtensions_6.Optionalr11.physicalChannelReconfiguration_r11 ) );
                                                    NORRIRA.Decoder.Text.L3.IePhysicalChannelReconfiguration_r11_IEs.FormatIE( message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.OptionalcriticalExtensions_4.OptionalcriticalExtensions_5.OptionalcriticalExtensions_6.Optionalr11.physicalChannelReconfiguration_r11, formatData, context );
                                                    formatData.EndIE();
                                                    
                                                    if ( message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.OptionalcriticalExtensions_4.OptionalcriticalExtensions_5.OptionalcriticalExtensions_6.Optionalr11.OptionalphysicalChannelReconfiguration_r11_add_ext != null )
                                                    {
                                                        // Format IE physicalChannelReconfiguration-r11-add-ext with partial value
                                                        formatData.BeginIE( "physicalChannelReconfiguration-r11-add-ext", NORRIRA.Decoder.Text.SharedUtility.IeAsn1PerDynamicBitString.GetValueText( message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.OptionalcriticalExtensions_4.OptionalcriticalExtensions_5.OptionalcriticalExtensions_6.Optionalr11.OptionalphysicalChannelReconfiguration_r11_add_ext ) );
                                                        NORRIRA.Decoder.Text.SharedUtility.IeAsn1PerDynamicBitString.FormatIE( message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.OptionalcriticalExtensions_4.OptionalcriticalExtensions_5.OptionalcriticalExtensions_6.Optionalr11.OptionalphysicalChannelReconfiguration_r11_add_ext, formatData, context );
                                                        formatData.EndIE();
                                                    }
                                                    
                                                    if ( message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.OptionalcriticalExtensions_4.OptionalcriticalExtensions_5.OptionalcriticalExtensions_6.Optionalr11.OptionalnonCriticalExtensions_8 != null )
                                                    {
                                                        // More non critical extensions exist in later versions of the specifications
                                                    }
                                                }
                                                
                                                if ( message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.OptionalcriticalExtensions_4.OptionalcriticalExtensions_5.OptionalcriticalExtensions_6.OptionalcriticalExtensions_7 != null )
                                                {
                                                    // More critical extensions exist in later versions of the specifications
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }

        [Obfuscation( Feature="renaming", Exclude = true)]
        public static bool  FormatMessage( DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            bool messageFormatted = false;

            NORRIRA.Decoder.Messages.L3.PhysicalChannelReconfiguration typedMessage = message as NORRIRA.Decoder.Messages.L3.PhysicalChannelReconfiguration;
            if (typedMessage != null)
            {
                FormatMessage(typedMessage, formatData, context);
                messageFormatted = true;
            }

            return messageFormatted;
        }
    }
}
