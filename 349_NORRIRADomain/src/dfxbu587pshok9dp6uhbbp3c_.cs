/// <summary>
/// Holds static arrays of 32-bit constants. lkxg99.lf2ltb XORs the first elements of tut6sp86 and
/// h9v7symu to build its step value. The other arrays hold further fixed values, and five of them
/// share one nine-entry layout. All the arrays are mutable static fields, so a write from anywhere
/// changes what later readers see.
/// </summary>
internal class dfxbu587pshok9dp6uhbbp3c_
{
    internal static int[] j7wajsrh = { 5 };
    /// <summary>
    /// Eight entries, the same length as lmz6wjdchb.
    /// </summary>
    internal static uint[] kn28kr1vyub4t = { 2011255046, 373715212, 2525538170, 1047104628, 107211967, 1545852736, 315593064, 3326468946 };
    internal static uint[] i = { 965974372, 3589229281, 3136910393, 2848139593 };
    /// <summary>
    /// lf2ltb reads only element 0, XORing it with h9v7symu[0] to get delta, so editing either
    /// value changes every lf2ltb result.
    /// </summary>
    internal static uint[] tut6sp86 = { 1867908634 };
    internal static uint[] h9v7symu = { 4049698723 };
    internal static uint[] lmz6wjdchb = { 2542654758, 1946581877, 2571224132, 3081790010, 1815643576, 929158480, 3584210615, 2029082536 };
    /// <summary>
    /// 22 entries, the same length as beuv37ct6rc_.
    /// </summary>
    internal static uint[] z_ = { 3683019504, 425455679, 457612800, 1185532276, 2761150966, 2801739079, 2228784311, 3760479918, 1576309401, 2627994164, 3412404723, 1619765864, 2621565391, 1268005737, 2702300624, 2766636628, 3063766727, 1691900938, 2532754389, 3569324715, 3791092314, 2823370839 };
    internal static uint[] beuv37ct6rc_ = { 1718807010, 484275311, 1336806306, 1574402192, 460907861, 1491021592, 1646649536, 1723773436, 1257633427, 901015020, 2102711959, 989175261, 421543353, 3195011789, 1143132305, 707221107, 3822472147, 863269538, 3074039912, 3236068093, 68171078, 4270223589 };
    /// <summary>
    /// Six values followed by three uint.MaxValue entries; the five arrays below follow this
    /// layout.
    /// </summary>
    internal static uint[] ga4t7pd1 = { 0, 1, 53513, 0, 1, 232788, uint.MaxValue, uint.MaxValue, uint.MaxValue };
    internal static uint[] lz860kd6 = { 0, 1, 53498, 0, 1, 232964, uint.MaxValue, uint.MaxValue, uint.MaxValue };
    internal static uint[] an8looi_ = { 25, 1, 53457, 26, 1, 232773, uint.MaxValue, uint.MaxValue, uint.MaxValue };
    internal static uint[] g07gmfhpvc = { 0, 1, 397065, 0, 1, 576340, uint.MaxValue, uint.MaxValue, uint.MaxValue };
    internal static uint[] icmav2v3vq = { 0, 1, 397050, 0, 1, 576516, uint.MaxValue, uint.MaxValue, uint.MaxValue };
    internal static uint[] j4jwvgsugo = { 25U, 1U, 397009U, 26U, 1U, 576325U, uint.MaxValue, uint.MaxValue, uint.MaxValue };
}
