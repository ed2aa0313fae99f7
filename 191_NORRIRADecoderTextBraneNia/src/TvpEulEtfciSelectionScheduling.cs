#pragma warning disable 1591

namespace NORRIRA.Decoder.Text.BraneNia
{
    using System;
    using System.ComponentModel;
    using System.Reflection;
    using System.Text;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.BraneNia;
    using NORRIRA.IdentityRepository;
    
    
    /// <summary>
    /// Provides text formatting for the EUL E-TFCI Selection Scheduling message.
    /// </summary>
    [Message(MessageIdentity.TvpEulEtfciSelectionScheduling)]
    [DisplayName("EUL E-TFCI Selection Scheduling")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class TvpEulEtfciSelectionScheduling
    {
        public static bool FormatMessage(NORRIRA.DataModel.Message message, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            bool isFormatted = false;
            NORRIRA.Decoder.Messages.BraneNia.TvpEulEtfciSelectionScheduling castedMessage = message as NORRIRA.Decoder.Messages.BraneNia.TvpEulEtfciSelectionScheduling;
            if ((castedMessage != null))
            {
                FormatMessage(castedMessage, formatData, context);
                isFormatted = true;
            }
            return isFormatted;
        }
    
        /// <summary>
        /// Format Text Messages.
        /// </summary>
        public static void FormatMessage(this NORRIRA.Decoder.Messages.BraneNia.TvpEulEtfciSelectionScheduling message, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                System.Reflection.MethodInfo method = NORRIRA.Decoder.Framework.Text.TextUtility.GetFormatMessageMethod(@"IeUlSchedulingInformaion", System.Reflection.Assembly.GetExecutingAssembly());
                if ((method != null))
                {
                    method.Invoke(null, new object[] {
                                message,
                                formatData,
                                context});
                }

                // Formatting Time and CFN (Optional).
                if ((message.OptionalTimeStampAndCfn != null))
                {
                    formatData.BeginIE(NORRIRA.Decoder.Text.BraneNia.IeTimeStampAndCfnAndOptionalSubFrameNumber.GetName(message.OptionalTimeStampAndCfn), NORRIRA.Decoder.Text.BraneNia.IeTimeStampAndCfnAndOptionalSubFrameNumber.GetValueText(message.OptionalTimeStampAndCfn));
                    NORRIRA.Decoder.Text.BraneNia.IeTimeStampAndCfnAndOptionalSubFrameNumber.FormatIE(message.OptionalTimeStampAndCfn, formatData, context);
                    formatData.EndIE();
                }

                // Formatting Sent E-TFCI Per E-Dch TTI (Optional).
                if ((message.OptionalSentE_TfciPerE_DchTti != null))
                {
                    formatData.BeginIE(NORRIRA.Decoder.Text.BraneNia.IeSentEtfciPerEdchTti.GetName(message.OptionalSentE_TfciPerE_DchTti), NORRIRA.Decoder.Text.BraneNia.IeSentEtfciPerEdchTti.GetValueText(message.OptionalSentE_TfciPerE_DchTti));
                    NORRIRA.Decoder.Text.BraneNia.IeSentEtfciPerEdchTti.FormatIE(message.OptionalSentE_TfciPerE_DchTti, formatData, context);
                    formatData.EndIE();
                }

                // Formatting E-TFCI Selection Information (Optional).
                if ((message.OptionalEtfciSelectionInformation != null))
                {
                    formatData.BeginIE(NORRIRA.Decoder.Text.BraneNia.IeEtfciSelectionInformation.GetName(message.OptionalEtfciSelectionInformation), NORRIRA.Decoder.Text.BraneNia.IeEtfciSelectionInformation.GetValueText(message.OptionalEtfciSelectionInformation));
                    NORRIRA.Decoder.Text.BraneNia.IeEtfciSelectionInformation.FormatIE(message.OptionalEtfciSelectionInformation, formatData, context);
                    formatData.EndIE();
                }

                // Formatting Power Headroom ION (Optional).
                if ((message.OptionalAvailablePower != null))
                {
                    formatData.BeginIE(NORRIRA.Decoder.Text.BraneNia.IeAvailablePower.GetName(message.OptionalAvailablePower), NORRIRA.Decoder.Text.BraneNia.IeAvailablePower.GetValueText(message.OptionalAvailablePower));
                    NORRIRA.Decoder.Text.BraneNia.IeAvailablePower.FormatIE(message.OptionalAvailablePower, formatData, context);
                    formatData.EndIE();
                }

                // Formatting UL Scheduling Quantities (Optional).
                if ((message.OptionalUlSchedulingQuantities != null))
                {
                    formatData.BeginIE(NORRIRA.Decoder.Text.BraneNia.IeUlSchedulingQuantities.GetName(message.OptionalUlSchedulingQuantities), NORRIRA.Decoder.Text.BraneNia.IeUlSchedulingQuantities.GetValueText(message.OptionalUlSchedulingQuantities));
                    NORRIRA.Decoder.Text.BraneNia.IeUlSchedulingQuantities.FormatIE(message.OptionalUlSchedulingQuantities, formatData, context);
                    formatData.EndIE();
                }

                // Formatting Current Serving Grant (Optional).
                if ((message.OptionalCurrentServingGrant != null))
                {
                    formatData.BeginIE(NORRIRA.Decoder.Text.BraneNia.IeCurrentServingGrant.GetName(message.OptionalCurrentServingGrant), NORRIRA.Decoder.Text.BraneNia.IeCurrentServingGrant.GetValueText(message.OptionalCurrentServingGrant));
                    NORRIRA.Decoder.Text.BraneNia.IeCurrentServingGrant.FormatIE(message.OptionalCurrentServingGrant, formatData, context);
                    formatData.EndIE();
                }

                // Formatting Transmission Type Per e-Dch TTi (Optional).
                if ((message.OptionalTransmissionTypePerEdchTti != null))
                {
                    formatData.BeginIE(NORRIRA.Decoder.Text.BraneNia.IeTransmissionTypePerEdchTti.GetName(message.OptionalTransmissionTypePerEdchTti), NORRIRA.Decoder.Text.BraneNia.IeTransmissionTypePerEdchTti.GetValueText(message.OptionalTransmissionTypePerEdchTti));
                    if ((message.OptionalTransmissionTypePerEdchTti.TransmissionTypeArray != null))
                        {
                            formatData.BeginArray(Strings.PtrTpcElement, string.Empty);
                            {
                                for (Int32 index = 0; index < message.OptionalTransmissionTypePerEdchTti.TransmissionTypeArray.Count; index++)
                            {
                                System.Byte pttArray = message.OptionalTransmissionTypePerEdchTti.TransmissionTypeArray[index];
                                formatData.BeginArrayItem(@" " +
                                          Strings.PttArray + @" " +
                                          TvpTextUtility.GetEulHarqProcessId(message.OptionalTimeStampAndCfn, index) + @": " +
                                          NORRIRA.Decoder.Text.BraneNia.Tables.TransmissionTypeEnumTable.Lookup(pttArray));
                                    formatData.EndArrayItem();
                            }
                            }

                            formatData.EndArray();
                    }

                    formatData.EndIE();
                }

                // Formatting EDPCCH Information (Optional).
                if ((message.OptionalEdpcchInformation != null))
                {
                    formatData.BeginIE(NORRIRA.Decoder.Text.BraneNia.IeEdpcchInformation.GetName(message.OptionalEdpcchInformation), NORRIRA.Decoder.Text.BraneNia.IeEdpcchInformation.GetValueText(message.OptionalEdpcchInformation));
                    NORRIRA.Decoder.Messages.BraneNia.IeEdpcchInformation edpcchInformation = message.OptionalEdpcchInformation;
                    string edchTransportBlockSize = string.Empty;
                    edchTransportBlockSize = string.Format(@"{0}", NORRIRA.Decoder.Text.BraneNia.Tables.EdchTransportBlockSizeTableEnumTable.Lookup(edpcchInformation.TableIndex));
                    formatData.AddField(Strings.EdchTransportBlockSizeTableIndex, string.Format(@"{0} ({1})", edpcchInformation.TableIndex, edchTransportBlockSize));
                    if ((message.OptionalTransmissionTypePerEdchTti != null))
                    {
                        formatData.BeginArray(Strings.EdpcchArray, string.Empty);
                        NORRIRA.Decoder.Messages.BraneNia.IeTransmissionTypePerEdchTti transmissionTypePerTti = message.OptionalTransmissionTypePerEdchTti;
                        Int32 edpcchIndex = 0;
                        for (Int32 i = 0; i < transmissionTypePerTti.TransmissionTypeArray.Count; i++)
                        {
                            if ((transmissionTypePerTti.TransmissionTypeArray[i] == 2))
                            {
                                formatData.BeginArrayItem(Strings.PttArrayNoTransmission + @" " + TvpTextUtility.GetEulHarqProcessId(message.OptionalTimeStampAndCfn, i));
                                formatData.EndArrayItem();
                            }
                            else
                            {
                                formatData.BeginArrayItem(Strings.PttArray + @" " + TvpTextUtility.GetEulHarqProcessId(message.OptionalTimeStampAndCfn, i));
                                if ((edpcchIndex < edpcchInformation.EdpcchArray.Count))
                                {
                                    NORRIRA.Decoder.Messages.BraneNia.IeEdpcchInformation.EdpcchArrayElement data = edpcchInformation.EdpcchArray[edpcchIndex];
                                    string etfciText = string.Empty;
                                    etfciText = string.Format(@"{0} ({1} bits)", data.ETfci, NORRIRA.Decoder.Messages.BraneNia.EdchTransportBlockSizeCalculator.GetBlockSizeFromTableIndexAndEtfci(edpcchInformation.TableIndex, data.ETfci));
                                    formatData.AddField(Strings.ETfci, etfciText);
                                    string currentSgIndexText = string.Empty;
                                    currentSgIndexText = string.Format(@"{0} ({1})", data.UsedSgIndex, NORRIRA.Decoder.Text.BraneNia.Tables.ServingGrantWith38ZeroGrantTable.Lookup(data.UsedSgIndex));
                                    formatData.AddField(Strings.UsedSgIndex, currentSgIndexText);
                                    string grantTypeText = string.Empty;
                                    grantTypeText = string.Format(@"{0} ({1})", data.GrantType, NORRIRA.Decoder.Text.BraneNia.Tables.TvpGrantTypeTable.Lookup(data.GrantType));
                                    formatData.AddField(Strings.GrantType, grantTypeText);
                                    string happyBitText = string.Empty;
                                    happyBitText = string.Format(@"{0} ({1})", data.HappyBit, NORRIRA.Decoder.Text.BraneNia.Tables.TvpHappyBitTypeTable.Lookup(data.HappyBit));
                                    formatData.AddField(Strings.HappyBit, happyBitText);
                                    string sgLimitedText = string.Empty;
                                    sgLimitedText = string.Format(@"{0}", NORRIRA.Decoder.Text.BraneNia.Tables.TvpBooleanTable.Lookup(data.SgLimited));
                                    formatData.AddField(Strings.SgLimited, sgLimitedText);
                                    string powerLimitedText = string.Empty;
                                    powerLimitedText = string.Format(@"{0}", NORRIRA.Decoder.Text.BraneNia.Tables.TvpBooleanTable.Lookup(data.PowerLimited));
                                    formatData.AddField(Strings.PowerLimited, powerLimitedText);
                                    string bufferLimitedText = string.Empty;
                                    bufferLimitedText = string.Format(@"{0}", NORRIRA.Decoder.Text.BraneNia.Tables.TvpBooleanTable.Lookup(data.BufferLimited));
                                    formatData.AddField(Strings.BufferLimited, bufferLimitedText);
                                    string currentTxNumberText = string.Empty;
                                    if ((data.CurrentTransmissionNumber == 1))
                                    {
                                    currentTxNumberText = Strings.CurrentTransmissionNumberFirst;
                                    }
                                    else
                                    {
                                    currentTxNumberText = string.Format(@" {0}", data.CurrentTransmissionNumber);
                                    }

                                    formatData.AddField(Strings.CurrentTransmissionNumber, currentTxNumberText);
                                    string maxRetransText = string.Empty;
                                    if ((data.MaxRetransmissions == 1))
                                    {
                                    maxRetransText = Strings.MaxRetransmissionNumberFirst;
                                    }
                                    else
                                    {
                                    maxRetransText = Strings.MaxRetransmissionNumberUndefined;
                                    }

                                    formatData.AddField(Strings.MaxRetransmissons, maxRetransText);
                                }

                                formatData.EndArrayItem();
                                edpcchIndex++;
                            }
                        }

                        formatData.EndArray();
                    }

                    formatData.EndIE();
                }

                // Formatting UL Scheduling Information (Optional).
                if ((message.OptionalUlSchedulingInformaion != null) && (message.OptionalTransmissionTypePerEdchTti != null))
                {
                    NORRIRA.Decoder.Messages.BraneNia.IeTransmissionTypePerEdchTti transmissionTypePerTti = message.OptionalTransmissionTypePerEdchTti;
                    NORRIRA.Decoder.Messages.BraneNia.IeUlSchedulingInformaion schedInformation = message.OptionalUlSchedulingInformaion;
                    formatData.BeginIE(NORRIRA.Decoder.Text.BraneNia.IeUlSchedulingInformaion.GetName(message.OptionalUlSchedulingInformaion), NORRIRA.Decoder.Text.BraneNia.IeUlSchedulingInformaion.GetValueText(message.OptionalUlSchedulingInformaion));
                    formatData.BeginArray(Strings.UlSchedulingArray, string.Empty);
                    {
                    Int32 index = 0;
                        for (Int32 j = 0; j < transmissionTypePerTti.TransmissionTypeArray.Count; j++)
                    {
                        if ((transmissionTypePerTti.TransmissionTypeArray[j] == 2))
                        {
                            formatData.BeginArrayItem(Strings.PttArrayNoTransmission + @" " + TvpTextUtility.GetEulHarqProcessId(message.OptionalTimeStampAndCfn, j));
                            formatData.EndArrayItem();
                        }
                        else
                        {
                            formatData.BeginArrayItem(Strings.PttArray + @" " + TvpTextUtility.GetEulHarqProcessId(message.OptionalTimeStampAndCfn, j));
                                if ((index < schedInformation.UlSchedulingArray.Count))
                            {
                                NORRIRA.Decoder.Text.BraneNia.IeUlSchedulingInformaionArrayItem.FormatIE(schedInformation.UlSchedulingArray[index], formatData, context);
                            }

                                    formatData.EndArrayItem();
                            index++;
                        }
                    }
                    }

                    formatData.EndArray();
                    formatData.EndIE();
                }

                // Formatting Error (Optional).
                if ((message.OptionalforcedError != null))
                {
                    formatData.BeginIE(NORRIRA.Decoder.Text.SharedUtility.IeForcedError.GetName(message.OptionalforcedError), NORRIRA.Decoder.Text.SharedUtility.IeForcedError.GetValueText(message.OptionalforcedError));
                    NORRIRA.Decoder.Text.SharedUtility.IeForcedError.FormatIE(message.OptionalforcedError, formatData, context);
                    formatData.EndIE();
                }
            }
        }
    }
}

#pragma warning restore 1591
