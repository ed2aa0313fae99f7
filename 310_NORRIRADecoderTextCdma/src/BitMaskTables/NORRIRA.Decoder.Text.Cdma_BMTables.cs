namespace NORRIRA.Decoder.Text.Cdma.BitMaskTables
{
    using System;
    using System.CodeDom.Compiler;

                /// <summary>
                /// BitMaskTable of EACH_BA_RATES_SUPPORTED_TABLE
                /// </summary>
                /// <remarks>Source file DATA_TABLES_15_MAR_2013.xlsx</remarks>
                [GeneratedCode(@"EMPSL", "2.0 (C#.NET)")]
                public static class EACH_BA_RATES_SUPPORTED_TABLEBitMaskTable
                {
                        /// <summary>
                        /// BitMaskTable Lookup method. Provides the bit text for the supplied value.
                        /// </summary>
                        /// <param name="bitNo">The bit number to be looked up.</param>
                        /// <param name="value">The value to be used when evaluating the specified bit.</param>
                        /// <returns>A string containing the bit text based on the supplied value and bit number. 
                        /// String.Empty if value is not known.</returns>
                        public static string Lookup(int bitNo, uint value)
                        {
                            int b = (1 << bitNo);
				unchecked
				{
					if (value == 0u) return string.Format("Base Station DOES NOT support the RATE_SET of the ACTIVE_PARMS");
if ((value & 64u) == 64u && b == 64) return string.Format("The Forward Supplemental Channel 14400 bps data rate, for loaded waveforms, is NOT SUPPORTED by Base Station");
if ((value & 32u) == 32u && b == 32) return string.Format("The Forward Supplemental Channel 9600 bps data rate, for loaded waveforms, is NOT SUPPORTED by Base Station");
if ((value & 16u) == 16u && b == 16) return string.Format("The Forward Supplemental Channel 4800 bps data rate, for loaded waveforms, is NOT SUPPORTED by Base Station");
if ((value & 8u) == 8u && b == 8) return string.Format("The Forward Fundamental Channel 9600 bps data rate, for loaded waveforms, is NOT SUPPORTED by Base Station");
if ((value & 4u) == 4u && b == 4) return string.Format("The Forward Fundamental Channel 4800 bps data rate, for loaded waveforms, is NOT SUPPORTED by Base Station");
if ((value & 2u) == 2u && b == 2) return string.Format("Reserved");
if ((value & 1u) == 1u && b == 1) return string.Format("Reserved");
if ((value & 128u) == 128u && b == 128) return string.Format("The Forward Supplemental Channel 19200 bps data rate, for Walsh waveforms, is NOT SUPPORTED by Base Station");

					return string.Empty;
				}	
                        }
                }
    
}
