namespace NORRIRA.Refinement.InformationElement
{
    // Written: the text look-up that 329's WCDMA best-cell descriptors call as Loc.s("Bad") / Loc.s("Good") for the
    // names of their coloured value ranges, which stood nowhere. No translated table ships with the project: the
    // text is given in plain words and is returned as it is (guess).
    public static class Loc
    {
        public static string s(string text)
        {
            return text;
        }
    }
}
