using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace NORRIRA.Equipment.EMP.TVP.Enums
{
    /// <summary>
    /// <para>
    /// Converts text to TVP probe ids.
    /// The input format can be the following:
    /// ModuleId         (single probe id)
    /// x-y              (several probe id with explict ranges start-end)
    /// x1-y1 x2-y2 x3   (single values or probe id ranges separated by white space)
    /// </para>
    /// </summary>
    static class ExtendsTvpProbeId
    {
        /// <summary>
        /// <para>Parses the Probe IDs.</para>
        /// <para>Input format:</para>
        /// <para> ModuleId          (single probe id)</para>
        /// <para> x-y               (several probe id with explict ranges start-end)</para>
        /// <para> x1-y1 x2-y2 x3   (single values or probe id ranges separated by white space)</para>
        /// </summary>
        /// <exception cref="ArgumentException">The string holds an id that cannot be parsed.</exception>
        /// <param name="probeString">Contains the following formats:
        /// <para>ModuleId          (single probe id)</para>
        /// <para>x-y               (several probe id with explict ranges start-end)</para>
        /// <para>x1-y1 x2-y2 x3   (single values or probe id ranges separated by white space)</para></param>
        /// <returns>An array of probe ids.</returns>
        public static TvpProbeId[] GetProbeIds(string probeString)
        {
            List<TvpProbeId> probes = new List<TvpProbeId>();

            string[] array = probeString.Split(new char[] {' '}, StringSplitOptions.RemoveEmptyEntries);
            for (int id = 0; id < array.Length; id++)
            {
                string number = array[id];
                ushort start = default(ushort);
                ushort end = default(ushort);
                try
                {
                    if (number.Contains('-'))
                    {
                        string[] array2 = number.Split(new char[] {'-'}, StringSplitOptions.RemoveEmptyEntries);
                        start = (ushort)StringToProbeId(array2.First());
                        end = (ushort)StringToProbeId(array2.Last());
                    
                        ushort max = (end > start) ? end : start;
                        end = (end < start) ? end : start;

                        for (;end <= max; end++)
                        {
                            probes.Add((TvpProbeId)end);
                        }
                    }
                    else
                    {
                        probes.Add(StringToProbeId(number));
                    }
                }
                catch (ArgumentNullException e)
                {
                    throw new ArgumentException("probeString.probeString", e);
                }
                catch (FormatException e)
                {
                    throw new ArgumentException("probeString.probeString", e);
                }
                catch (OverflowException e)
                {
                    throw new ArgumentException("probeString.probeString", e);
                }
                catch (ArgumentException e)
                {
                    throw new ArgumentException("probeString.probeString", e);
                }
            }

            return probes.ToArray();
        }

        /// <summary>
        /// Converts a string to the TVP probe id.
        /// </summary>
        /// <param name="number">String to be converted to probe id.</param>
        /// <returns>Returns a TvpProbeId instance.</returns>
        public static TvpProbeId StringToProbeId(string number)
        {
            const string HexaNumeralSystem = "0x";

            if (string.IsNullOrEmpty(number))
            {
                return TvpProbeId.Unknown;
            }

            UInt16 intId = 0;
            if (number.StartsWith(HexaNumeralSystem, StringComparison.Ordinal))
            {
                intId = (UInt16)Int16.Parse(number.Substring(HexaNumeralSystem.Length), NumberStyles.HexNumber, CultureInfo.InvariantCulture);
            }
            else
            {
                intId = (UInt16)Int16.Parse(number, NumberStyles.Integer, CultureInfo.InvariantCulture);
            }

            return (TvpProbeId)intId;
        }
    }
}
