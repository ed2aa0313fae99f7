using System.ComponentModel;
using NORRIRA.Configuration;
using NORRIRA.Domain.Properties;

namespace NORRIRA.Domain.Addition
{
    /// <summary>
    /// Sequential byte values 0 to 11, not bit flags, so several codecs are passed as a collection,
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
        [LocalizedDescription("EnumUmtsAmrWb", typeof (Resources))] UmtsAmrWb = 0x08,
        // The names that the speech codec edit control uses: the codecs above under their long names, and three
        // more UMTS codecs.
        [LocalizedDescription("EnumGsmFr", typeof (Resources))] [Browsable(false)] GsmFullRate = GsmFr,
        [LocalizedDescription("EnumGsmEfr", typeof (Resources))] [Browsable(false)] GsmEnhancedFullRate = GsmEfr,
        [LocalizedDescription("EnumGsmHr", typeof (Resources))] [Browsable(false)] GsmHalfRate = GsmHr,
        [LocalizedDescription("EnumUmtsAmr", typeof (Resources))] [Browsable(false)] UmtsAmrNarrowBand = UmtsAmr,
        [LocalizedDescription("EnumUmtsAmr2", typeof (Resources))] [Browsable(false)] UmtsAmr2NarrowBand = UmtsAmr2,
        [LocalizedDescription("EnumUmtsAmrWb", typeof (Resources))] [Browsable(false)] UmtsAmrWideBand = UmtsAmrWb,
        [LocalizedDescription("EnumUmtsAmr2Wb", typeof (Resources))] UmtsAmr2WideBand = 0x09,
        [LocalizedDescription("EnumUmtsG711Alaw64", typeof (Resources))] UmtsG711Alaw64 = 0x0A,
        [LocalizedDescription("EnumUmtsG711ulaw64", typeof (Resources))] UmtsG711ulaw64 = 0x0B
    }
}
