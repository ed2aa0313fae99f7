using NORRIRA.Configuration;
using NORRIRA.Domain.Properties;

namespace NORRIRA.Domain.Addition
{
    /// <summary>
    /// Sequential byte values 0 to 8, not bit flags, so several codecs are passed as a collection,
    /// as in ISpeechCodecControl.
    /// </summary>
    public enum SpeechCodecControlType : byte
    {
        [LocalizedDescription("EnumGsmFrAmrWb", typeof (Resources))] GsmFrAmrWb = 0x00,
        [LocalizedDescription("EnumGsmFrAmr", typeof (Resources))] GsmFrAmr = 0x01,
        [LocalizedDescription("EnumGsmEfr", typeof (Resources))] GsmEfr = 0x02,
        [LocalizedDescription("EnumGsmFr", typeof (Resources))] GsmFr = 0x03,
        [LocalizedDescription("EnumGsmHrAmr", typeof (Resources))] GsmHrAmr = 0x04,
        [LocalizedDescription("EnumGsmHr", typeof (Resources))] GsmHr = 0x05,
        [LocalizedDescription("EnumUmtsAmr", typeof (Resources))] UmtsAmr = 0x06,
        [LocalizedDescription("EnumUmtsAmr2", typeof (Resources))] UmtsAmr2 = 0x07,
        [LocalizedDescription("EnumUmtsAmrWb", typeof (Resources))] UmtsAmrWb = 0x08
    }
}
