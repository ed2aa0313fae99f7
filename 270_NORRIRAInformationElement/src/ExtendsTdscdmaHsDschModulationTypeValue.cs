/*
 * Turns TdscdmaHsDschModulationTypeValue members into display text from a dictionary that the
 * static constructor fills once, before first use; StringValue looks a member up and returns an
 * empty string for any member without an entry.
 */
using System;

namespace NORRIRA.InformationElement
{
    public static class ExtendsTdscdmaHsDschModulationTypeValue
    {
        private static readonly System.Collections.Generic.Dictionary<TdscdmaHsDschModulationTypeValue,string> ModulationValueStrings;
        public static string StringValue(this TdscdmaHsDschModulationTypeValue value)
        {         
            string result;
            // On a miss TryGetValue leaves result null, so the next line yields String.Empty.
            ModulationValueStrings.TryGetValue(value,out result);
            return result ?? String.Empty;         
        }

        static ExtendsTdscdmaHsDschModulationTypeValue()
        {
            ModulationValueStrings = new System.Collections.Generic.Dictionary<TdscdmaHsDschModulationTypeValue,string>();
            
            ModulationValueStrings.Add(TdscdmaHsDschModulationTypeValue.QuadraturePhaseShiftKeying,"QPSK");
            ModulationValueStrings.Add(TdscdmaHsDschModulationTypeValue.SixteenQuadratureAmplitudeModulation,"16QAM"); 
        }
    }
}
