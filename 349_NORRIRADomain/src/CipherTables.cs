/*
 * Builds fixed lookup arrays once, in a static constructor that runs before any of the class's
 * static fields is first read, so readers never see them unset. The arrays are mutable and shared,
 * so a write to any element is seen by every later reader. Only their layout shows here:
 * single-value arrays, blocks of eight and four words, two 56-word data arrays and six six-word
 * range records.
 */
using System.Security.Cryptography;

internal class CipherTables
{
    internal static int[] Seed;
    internal static uint[] BlockA;
    internal static uint[] BlockB;
    internal static uint[] DeltaPartA;
    internal static uint[] DeltaPartB;
    internal static uint[] BlockC;
    internal static uint[] DataA;
    internal static uint[] DataB;
    internal static uint[] RangeA;
    internal static uint[] RangeB;
    internal static uint[] RangeC;
    internal static uint[] RangeD;
    internal static uint[] RangeE;
    internal static uint[] RangeF;

    static CipherTables()
    {
        // Seed holds a single int, 5, unlike the uint arrays below.
        Seed = new int[] { 5 };
        // BlockA has eight words, the same length as BlockC.
        BlockA = new uint[]
        {
            2100973923u,
            1410015546u,
            2922990882u,
            2466703489u,
            3415326372u,
            2298039783u,
            2375778421u,
            4069996757u
        };
        // BlockB has four words, the key length Decipher indexes (key[0] to key[3]).
        BlockB = new uint[]
        {
            2038492655u,
            664367778u,
            3538644532u,
            3829925956u
        };
        // DeltaPartA and DeltaPartB each hold a single word.
        DeltaPartA = new uint[]
        {
            2324721577u
        };
        DeltaPartB = new uint[]
        {
            346494480u
        };
        BlockC = new uint[]
        {
            199801285u,
            1039122785u,
            548775755u,
            1078648666u,
            2382226544u,
            3179519596u,
            2768900215u,
            3626741605u
        };
        // DataA holds 56 words, an even count that splits into 28 two-word pairs, matching DataB's
        // length.
        DataA = new uint[]
        {
            1261754037u,
            1299280937u,
            784224014u,
            3537431623u,
            2116579572u,
            316667505u,
            2016990798u,
            588163310u,
            639680257u,
            1088592128u,
            1403045572u,
            2948286220u,
            4276148252u,
            1963323934u,
            1068275453u,
            2353985109u,
            2090839949u,
            507438085u,
            3678474595u,
            3364784347u,
            1446541477u,
            1959159460u,
            1501442026u,
            1611584689u,
            247373816u,
            3540612745u,
            2128842656u,
            615869894u,
            2010805744u,
            2139443732u,
            2438427080u,
            2272236779u,
            929888171u,
            3499163121u,
            2346711649u,
            327809978u,
            663645543u,
            2900916775u,
            4203061173u,
            1133430485u,
            831925293u,
            1067549931u,
            3481485251u,
            1689044364u,
            1530328313u,
            2644849988u,
            740076899u,
            2324713955u,
            511735343u,
            2960680831u,
            3083967588u,
            59730786u,
            4176219214u,
            331203893u,
            3570179919u,
            2130577903u
        };
        // DataB has the same 56-word length as DataA, so any index valid in one is valid in the
        // other.
        DataB = new uint[]
        {
            3590072299u,
            3454647680u,
            3476496258u,
            2317451891u,
            1099703932u,
            2990257833u,
            4294000634u,
            3846197807u,
            611465218u,
            264587998u,
            2741335511u,
            2251797580u,
            1724597274u,
            1821007449u,
            3419558653u,
            2888189910u,
            926524698u,
            4257715038u,
            3210665856u,
            1422867457u,
            4168374235u,
            1692963750u,
            3564900629u,
            3657234230u,
            3031586245u,
            1665532304u,
            512648929u,
            978693803u,
            2270905663u,
            2893607792u,
            3118840176u,
            3921835940u,
            1613636838u,
            2971745715u,
            744510527u,
            2193758212u,
            2281592693u,
            1656054564u,
            25574265u,
            735784937u,
            1086684511u,
            3293074212u,
            930836645u,
            1080597617u,
            3274556598u,
            4251648613u,
            872195996u,
            1019323234u,
            2372263390u,
            3404508151u,
            1422766756u,
            264968853u,
            3851286418u,
            750670063u,
            1017974440u,
            3882964517u
        };
        // Every Range array has six words: a first word of 0 or 90, then 1, a distinct third
        // value, then three words equal to CipherConstants.AllBits.
        RangeA = new uint[]
        {
            0u,
            1u,
            20157u,
            4294967295u,
            4294967295u,
            4294967295u
        };
        // RangeB's third word, 20112, is 45 below RangeA's 20157 and 3 below RangeC's 20115.
        RangeB = new uint[]
        {
            0u,
            1u,
            20112u,
            4294967295u,
            4294967295u,
            4294967295u
        };
        // RangeC differs from RangeB in its first word, 90 instead of 0, and in its third word.
        RangeC = new uint[]
        {
            90u,
            1u,
            20115u,
            4294967295u,
            4294967295u,
            4294967295u
        };
        // RangeD to RangeF repeat the RangeA to RangeC pattern with larger third words: 363709,
        // 363664 and 363667 keep the same gaps of 45 and 3.
        RangeD = new uint[]
        {
            0u,
            1u,
            363709u,
            4294967295u,
            4294967295u,
            4294967295u
        };
        // RangeE has the lowest third word of the second group, as RangeB does in the first.
        RangeE = new uint[]
        {
            0u,
            1u,
            363664u,
            4294967295u,
            4294967295u,
            4294967295u
        };
        // RangeF pairs with RangeC: both start with 90.
        RangeF = new uint[]
        {
            90u,
            1u,
            363667u,
            4294967295u,
            4294967295u,
            4294967295u
        };
    }
}
