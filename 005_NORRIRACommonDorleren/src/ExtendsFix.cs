using System.Collections.Generic;
using NORRIRA.Common.Dorleren.Packet;

namespace NORRIRA.Common.Dorleren
{   
    /// <summary>
    /// page 9 of TC IN TN 00013 this should really be found in the documentation but it was not
    /// Fix 0 The fix is unusable
    /// Fix 1 The fix is invalid that is the GPS is taking a fix bit it has not yet completed
    /// Fix 2 It has completed 2D fix 
    /// Fix 3 3D fix
    /// Fix 4 2D differential fix 
    /// Fix 5 3D differential fix.
    /// </summary>
    public enum Fix
    {
        Unusable = 0,
        Invalid = 1,
        Fix2D = 2,
        Fix3D = 3,
        Differential2D = 4,
        Differential3D = 5,

        // The names 111's Dorleren position composers switch on.
        None = Unusable,
        TwoD = Fix2D,
        TwoDDifferential = Differential2D,
        ThreeDDifferential = Differential3D
    }

    public static class ExtendsFix
    {
        private static Dictionary<Fix, string> FixStrings;

        public static string GetShortDescription(this Fix value)
        {
            string returnValue;
            FixStrings.TryGetValue(value, out returnValue);
            return returnValue;
        }

        static ExtendsFix()
        {
            var fixList = new Dictionary<Fix, string>();

            fixList.Add(Fix.Unusable, "");
            fixList.Add(Fix.Invalid, "");
            fixList.Add(Fix.Fix2D, "");
            fixList.Add(Fix.Fix3D, "");
            fixList.Add(Fix.Differential2D, "");
            fixList.Add(Fix.Differential3D, "");

            FixStrings = fixList;
        }
    }  
}
