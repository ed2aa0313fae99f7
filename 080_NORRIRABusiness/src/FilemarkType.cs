namespace NORRIRA.Business
{
    public enum FilemarkType
    {
        None = 0,
        Auto = 1,
        User = 2,
        LogFileEnd = 3,
        /// <summary>
        /// UnitTest values run consecutively from 268435355 to 268435364, far above Auto and User.
        /// </summary>
        UnitTest1 = 268435355,
        UnitTest2 = 268435356,
        UnitTest3 = 268435357,
        UnitTest4 = 268435358,
        UnitTest5 = 268435359,
        UnitTest6 = 268435360,
        UnitTest7 = 268435361,
        UnitTest8 = 268435362,
        UnitTest9 = 268435363,
        UnitTest10 = 268435364,
        // The type 180's composers give a filemark whose message tells none (guess: no type).
        Unknown = None,
    }
}
