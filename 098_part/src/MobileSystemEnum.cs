// Written from its callers (Impl): the systems a TelraRex model measures. In the mixed assembly it is the native
// enum of 161's code, whose numbers (the radio technology ids 100, 900, 1300 to 1800 that 161's native half switches
// on) are not known per member; the members here take the compiler's numbers (guess).
internal enum MobileSystemEnum
{
    None,
    Ip,
    Data,
    Gsm,
    Wcdma,
    Cdma,
    Lte,
    TdScdma,
    Iden,
    Wimax,
    Gan,
    Wlan,
    Gps
}
