/*
 * Lists the system information block kinds as int codes laid out by hex digit: the high byte holds
 * the block number, and the low byte tells apart the variants of one block. For example, 0x0F12 is
 * block 0x0F (15) with variant digit 1 (Bis) and sub-block digit 2, which is
 * SystemInformationBlock15p2Bis.
 */
namespace NORRIRA.Decoder.Messages.Rendalor.MulticarrierMeasurement
{
    public enum SystemInformationType: int
    {
        MasterInformationBlock = 0x0000,
        SystemInformationBlock1 = 0x0100,
        SystemInformationBlock2 = 0x0200,
        SystemInformationBlock3 = 0x0300,
        SystemInformationBlock4 = 0x0400,
        SystemInformationBlock5 = 0x0500,
        /// <summary>
        /// A variant digit of 1 in the second-lowest hex place marks a Bis form, so 0x0510 sits
        /// beside 0x0500.
        /// </summary>
        SystemInformationBlock5Bis = 0x0510,
        SystemInformationBlock6 = 0x0600,
        SystemInformationBlock7 = 0x0700,
        SystemInformationBlock8 = 0x0800,
        SystemInformationBlock9 = 0x0900,
        SystemInformationBlock10 = 0x0A00,
        SystemInformationBlock11 = 0x0B00,
        SystemInformationBlock11Bis = 0x0B10,
        SystemInformationBlock12 = 0x0C00,
        SystemInformationBlock13 = 0x0D00,
        /// <summary>
        /// The lowest hex digit numbers sub-blocks, so 13p1 through 13p4 are 0x0D01 to 0x0D04.
        /// </summary>
        SystemInformationBlock13p1 = 0x0D01,
        SystemInformationBlock13p2 = 0x0D02,
        SystemInformationBlock13p3 = 0x0D03,
        SystemInformationBlock13p4 = 0x0D04,
        SystemInformationBlock14 = 0x0E00,
        SystemInformationBlock15 = 0x0F00,
        SystemInformationBlock15Bis = 0x0F10,
        SystemInformationBlock15p1 = 0x0F01,
        SystemInformationBlock15p1Bis = 0x0F11,
        SystemInformationBlock15p2 = 0x0F02,
        SystemInformationBlock15p2Bis = 0x0F12,
        /// <summary>
        /// A variant digit of 2 marks Ter, so 0x0F22 is the Ter form of sub-block 2 of block 15.
        /// </summary>
        SystemInformationBlock15p2Ter = 0x0F22,
        SystemInformationBlock15p3 = 0x0F03,
        SystemInformationBlock15p3Bis = 0x0F13,
        SystemInformationBlock15p4 = 0x0F04,
        SystemInformationBlock15p5 = 0x0F05,
        SystemInformationBlock15p6 = 0x0F06,
        SystemInformationBlock15p7 = 0x0F07,
        SystemInformationBlock15p8 = 0x0F08,
        SystemInformationBlock16 = 0x1000,
        SystemInformationBlock17 = 0x1100,
        SystemInformationBlock18 = 0x1200,
        SystemInformationBlock19 = 0x1300,
        SystemInformationBlock20 = 0x1400,
        /// <summary>
        /// Scheduling blocks use 0x41 and 0x42 in the high byte, which keeps them apart from block
        /// numbers 0x00 to 0x14.
        /// </summary>
        SchedulingBlock1 = 0x4100,
        SchedulingBlock2 = 0x4200,
        SP1 = 0x51001
    }
}
