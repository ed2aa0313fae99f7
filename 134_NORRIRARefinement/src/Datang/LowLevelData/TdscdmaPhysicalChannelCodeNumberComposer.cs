/*
 * Turns Datang dedicated channel configuration messages into a list of per-channel code numbers
 * and passes it to the inherited CreateIfChanged, or calls CreateOutOfContext when no channels are
 * listed. OnActivate places two message receivers beside the inherited SharedComposerTask in one
 * Choice, and each handler acts only on its own message without keeping fields between calls. Raw
 * channel codes are read as positions in the nested PhysicalChannelCode enum. TryGetCodeNumber
 * reduces each position to the number after its last underscore. A RAT indicate message with a
 * nonzero Rat also leads to CreateOutOfContext.
 */
using System;
using System.Collections.Generic;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages;
using NORRIRA.Decoder.Messages.Datang;
using NORRIRA.Refinement.Composer;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;
using NORRIRA.Core;

namespace NORRIRA.Refinement.Datang.LowLevelData
{
    [ComposerProducerIdentity(ProducerIdentity.Datang)]
    [ComposerDependency(MessageIdentity.DatangDedicatedChannelConfiguration)]
    [ComposerDependency(MessageIdentity.DatangRatIndicate)]
    [ComposerDependency(InformationElementIdentity.DatangReportInfoAboutInactive)]
    public class TdscdmaPhysicalChannelCodeNumberComposer : Shared.TdscdmaPhysicalChannelCodeNumberComposer
    {
        /// <summary>
        /// Members take implicit values by declaration order, CC_1_1 = 0 up to CC_16_16 = 30, and
        /// the raw ChannelCode is cast straight onto this order, so inserting, removing or
        /// reordering members changes which number each raw code yields.
        /// </summary>
        enum PhysicalChannelCode
        {
            CC_1_1,
            CC_2_1,
            CC_2_2,
            CC_4_1,
            CC_4_2,
            CC_4_3,
            CC_4_4,
            CC_8_1,
            CC_8_2,
            CC_8_3,
            CC_8_4,
            CC_8_5,
            CC_8_6,
            CC_8_7,
            CC_8_8,
            CC_16_1,
            CC_16_2,
            CC_16_3,
            CC_16_4,
            CC_16_5,
            CC_16_6,
            CC_16_7,
            CC_16_8,
            CC_16_9,
            CC_16_10,
            CC_16_11,
            CC_16_12,
            CC_16_13,
            CC_16_14,
            CC_16_15,
            CC_16_16,
        }

        public TdscdmaPhysicalChannelCodeNumberComposer()
        {
        }

        /// <summary>
        /// Builds one Choice from two typed receivers, each filtered by message identity, plus the
        /// inherited SharedComposerTask; the array size must match the number of children filled
        /// in.
        /// </summary>
        protected override IComposerTask OnActivate()
        {
            IComposerTask[] children = new IComposerTask[3];
            children[0] = ComposerTaskBuilder.Receive<DatangDedicatedChannelConfiguration>(msg => msg.IsMessage(MessageIdentity.DatangDedicatedChannelConfiguration), OnDatangDedicatedChannelConfigurationMessage);
            children[1] = ComposerTaskBuilder.Receive<DatangRatIndicate>(msg => msg.IsMessage(MessageIdentity.DatangRatIndicate), OnDatangRatIndicate);
            children[2] = SharedComposerTask;
            return ComposerTaskBuilder.Choice(children);
        }

        /// <summary>
        /// Returns a fresh instance; the handlers keep no per-message fields, so nothing needs
        /// copying.
        /// </summary>
        protected override IComposer OnCreateDefault()
        {
            return new TdscdmaPhysicalChannelCodeNumberComposer();
        }

        /// <summary>
        /// Maps a code to the number after its last underscore and reports whether the code matched
        /// one of the 31 members. For example, raw code 9 is CC_8_3 and yields 3. Raw 31, or any
        /// other cast value outside 0 to 30, matches no case, returns false and leaves number as it
        /// was.
        /// </summary>
        private static bool TryGetCodeNumber(PhysicalChannelCode code, ref Int32 number)
        {
            bool result = false;
            switch (code)
            {
                case PhysicalChannelCode.CC_1_1:
                case PhysicalChannelCode.CC_2_1:
                case PhysicalChannelCode.CC_4_1:
                case PhysicalChannelCode.CC_8_1:
                case PhysicalChannelCode.CC_16_1:
                    number = 1;
                    result = true;
                    break;
                case PhysicalChannelCode.CC_2_2:
                case PhysicalChannelCode.CC_4_2:
                case PhysicalChannelCode.CC_8_2:
                case PhysicalChannelCode.CC_16_2:
                    number = 2;
                    result = true;
                    break;
                case PhysicalChannelCode.CC_4_3:
                case PhysicalChannelCode.CC_8_3:
                case PhysicalChannelCode.CC_16_3:
                    number = 3;
                    result = true;
                    break;
                case PhysicalChannelCode.CC_4_4:
                case PhysicalChannelCode.CC_8_4:
                case PhysicalChannelCode.CC_16_4:
                    number = 4;
                    result = true;
                    break;
                case PhysicalChannelCode.CC_8_5:
                case PhysicalChannelCode.CC_16_5:
                    number = 5;
                    result = true;
                    break;
                case PhysicalChannelCode.CC_8_6:
                case PhysicalChannelCode.CC_16_6:
                    number = 6;
                    result = true;
                    break;
                case PhysicalChannelCode.CC_8_7:
                case PhysicalChannelCode.CC_16_7:
                    number = 7;
                    result = true;
                    break;
                case PhysicalChannelCode.CC_8_8:
                case PhysicalChannelCode.CC_16_8:
                    number = 8;
                    result = true;
                    break;
                case PhysicalChannelCode.CC_16_9:
                    number = 9;
                    result = true;
                    break;
                case PhysicalChannelCode.CC_16_10:
                    number = 10;
                    result = true;
                    break;
                case PhysicalChannelCode.CC_16_11:
                    number = 11;
                    result = true;
                    break;
                case PhysicalChannelCode.CC_16_12:
                    number = 12;
                    result = true;
                    break;
                case PhysicalChannelCode.CC_16_13:
                    number =13;
                    result =true;
                    break ;
                case PhysicalChannelCode.CC_16_14:
                    number =14;
                    result =true;
                    break;
                case PhysicalChannelCode.CC_16_15:
                    number =15;
                    result = true;
                    break ;
                case PhysicalChannelCode.CC_16_16:
                    number =16;
                    result =true;
                    break;
            }
            return result;
        }

        private void OnDatangDedicatedChannelConfigurationMessage(DatangDedicatedChannelConfiguration msg)
        {
            // A message that fails to decode is dropped and produces nothing.
            if (msg.TryDecodeMessage() == true)
            {
                // Nullable entries keep one slot per listed channel in message order, so an
                // unrecognised code shows up as null at its own position instead of shifting later
                // numbers.
                var codeList = new List<Nullable<int>>();
                if (msg.parameters.OptionalDedicatedPhychParameters != null)
                {
                    if (msg.parameters.OptionalDedicatedPhychParameters.OptionalChannels != null)
                    {
                        foreach (var code in msg.parameters.OptionalDedicatedPhychParameters.OptionalChannels.PhysicalChannels)
                        {
                            // Reset for each channel; the value is read only when TryGetCodeNumber
                            // returns true.
                            int number = 0;
                            // An enum cast does not check its range, so any integer lands here and
                            // is filtered afterwards by TryGetCodeNumber.
                            var codeNum = (PhysicalChannelCode)code.ChannelCode;
                            if (TryGetCodeNumber(codeNum, ref number))
                            {
                                codeList.Add(number);
                            }
                            else
                            {
                                codeList.Add(null);
                            }
                        }
                    }
                }
                // The list is empty when either optional block is missing or the channel list has
                // no entries. A list holding only nulls still counts as non-empty and goes to
                // CreateIfChanged.
                if (codeList.Count > 0)
                {
                    CreateIfChanged(msg.UtcTime, codeList);
                }
                else
                {
                    CreateOutOfContext(msg.UtcTime);
                }

            }

        }

        /// <summary>
        /// Has an effect only for a decoded message carrying a RAT indicator whose Rat is not 0. A
        /// Rat of 0, an absent indicator or a failed decode leaves the composer untouched.
        /// </summary>
        private void OnDatangRatIndicate(DatangRatIndicate msg)
        {
            if (msg.TryDecodeMessage() == true)
            {
                if (msg.parameters.OptionalRatIndicate != null)
                {
                    if (msg.parameters.OptionalRatIndicate.Rat != 0)
                    {
                       CreateOutOfContext(msg.UtcTime);
                    }
                }
            }
        }
    }
}
