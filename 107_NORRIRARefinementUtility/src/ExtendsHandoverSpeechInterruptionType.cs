/*
 * Gives each HandoverSpeechInterruptionType a display label, which
 * HandoverSpeechInterruptionInformation.ToString prints as its event type line. Lookup goes
 * through a static read-only table built once, when the class is first used.
 */
namespace NORRIRA.Refinement.Utility
{
    using System.Collections.Generic;

    public static class ExtendsHandoverSpeechInterruptionType
    {
        /// <summary>
        /// The labels are free text and not uniform: the VCC entry starts with a space, and some
        /// pairs spell the same idea differently, such as Inter Freq and Inter-freq. None is not
        /// listed, so it maps to an empty label. Adding a key twice would make the initializer
        /// throw and leave the class unusable.
        /// </summary>
        private static readonly Dictionary<HandoverSpeechInterruptionType, string> HandoverSpeechInterruptionTypeStrings = 
            new Dictionary<HandoverSpeechInterruptionType, string>
            {
               { HandoverSpeechInterruptionType.VccHandoverFromEutran ,      " Vcc HO from EUTRAN" },
               { HandoverSpeechInterruptionType.EutranIntraFrequencyHandover,"Inter-system handover Intra Freq LTE"},
               { HandoverSpeechInterruptionType.EutranInterFrequencyHandover,"Inter-system HO Inter Freq LTE" },
               { HandoverSpeechInterruptionType.EutranIntraFrequencyHandoverFailure,"Inter-system handover Intra Freq LTE Failure"},
               { HandoverSpeechInterruptionType.EutranInterFrequencyHandoverFailure,"Inter-system HO Inter-freq LTE Failure"},
               { HandoverSpeechInterruptionType.Handover        ,     "Handover"},
               { HandoverSpeechInterruptionType.HandoverFailure,"Handover Failure"},
               { HandoverSpeechInterruptionType.HandoverFromEutran,"Handover from EUTRAN"},
               { HandoverSpeechInterruptionType.HandoverFromEutranFailure,"Handover From EUTRAN failure"},
               { HandoverSpeechInterruptionType.HandoverFromGan, "CHO Start From GAN"},
               { HandoverSpeechInterruptionType.HandoverFromGanFailure,"CHO Start From GAN Failure"},
               { HandoverSpeechInterruptionType.HandoverFromUtran,"CHO Start From Utran"},
               { HandoverSpeechInterruptionType.HandoverFromUtranFailure,"CHO Start from Utran Failure"},
               { HandoverSpeechInterruptionType.HandoverToUtran ,"CHO Complete to Utran"},
               { HandoverSpeechInterruptionType.HandoverIntracell,"Intracell Handover"},
               { HandoverSpeechInterruptionType.HandoverIntracellFailure,"Intracell Handover Failure"},
               { HandoverSpeechInterruptionType.HandoverToEutran,"CHO Complete to EUTRAN"},
               { HandoverSpeechInterruptionType.HandoverToEutranFailure,"CHO Complete to EUTRAN Failure"},
               { HandoverSpeechInterruptionType.HandoverToGan,"CHO Complete To GAN"},
               { HandoverSpeechInterruptionType.HandoverToGanFailure,"CHO Complete To GAN Failure"},
               { HandoverSpeechInterruptionType.HandoverToUtranFailure,"CHO Complete to Utran Failure"},
               { HandoverSpeechInterruptionType.UtranIntraFrequencyHardHandoverFailure,"IRAT IntraFrequency HO Failure Complete Time"},
               { HandoverSpeechInterruptionType.UtranInterFrequencyHandover,"IRAT InterFrequency HO"},
               { HandoverSpeechInterruptionType.UtranInterFrequencyHandoverFailure,"IRAT InterFrequency HO Failure Complete Time"},
               { HandoverSpeechInterruptionType.UtranIntraFrequencyHardHandover,"IRAT IntraFrequency HO"},
        };

        public static string StringValue(this HandoverSpeechInterruptionType value)
        {
            // The empty starting value does not survive a miss, because TryGetValue overwrites
            // eventName with null when the key is absent. The null-coalescing return is what
            // actually yields the empty string.
            string eventName = string.Empty;

            HandoverSpeechInterruptionTypeStrings.TryGetValue(value, out eventName);

            return eventName ?? string.Empty;
        }
    }
}
