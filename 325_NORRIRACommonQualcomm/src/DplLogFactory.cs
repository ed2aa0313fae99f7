/*
 * Maps a device identity to the DPL interface IDs that device uses. The single instance is built
 * by the private constructor and holds a built-in table keyed by identity. GetInterfaces first
 * calls TryGetInterfacesFromFile, which reads dpl.config from the application folder and parses
 * the line whose key matches the identity. It falls back to the built-in table only when that
 * yields no IDs. The file is read again on every call, so edits take effect without a restart, and
 * identities found in neither place get an empty array.
 */
namespace NORRIRA.Common.Qualcomm
{
    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using System.IO;
    using System.Linq;
    using System.Text.RegularExpressions;

    using IdentityRepository;

    using NORRIRA.Configuration;
    using NORRIRA.Core;
    using NORRIRA.Core.Trace;

    /// <summary>
    /// Enables a program to create a DPL interface that associates with specific UE.
    /// </summary>
    /// <remarks>The class maintains a table that associates the UE with DPL Interface. This can be customized by placing a file named dpl.config under the folder contains NORRIRA.exe.
    /// The content should look like below
    /// #Comments can be started with #
    /// #the format for DPL Interface is like ID=1,2 in Hex.
    /// 0xE400=6,23,24,25
    /// 0xE407=6,23,24,25
    /// </remarks>
    public class DplLogFactory
    {
        private const string DplConfigFile = "dpl.config";

        /// <summary>
        /// Created during type initialization; the constructor is private, so this is the only
        /// instance.
        /// </summary>
        private static readonly DplLogFactory SingeltonInsctance = new DplLogFactory();

        /// <summary>
        /// Filled once in the constructor and only read afterwards; lookups rely on the equality
        /// defined by Identity, and the stored array itself is what callers receive.
        /// </summary>
        private readonly Dictionary<Identity, byte[]> interfaces;

        /// <summary>
        /// Gets the Instance of <see cref="DplLogFactory"/>.
        /// </summary>
        public static DplLogFactory Instance
        {
            get
            {
                return SingeltonInsctance;
            }
        }

        /// <summary>
        /// Gets the interfaces used by device identified by identity.
        /// </summary>
        /// <param name="identity">The identity of device. See more in <see cref="IdentityRepository.Identity"/></param>
        /// <returns>A array of interface ID supported by device</returns>
        public byte[] GetInterfaces(Identity identity)
        {
            // File entries take precedence; a matching file line whose values all fail to parse
            // gives an empty array and falls through to the built-in table.
            var result = TryGetInterfacesFromFile(identity);
            if (result.Length > 0)
            {
                // Written on every call that uses the file, not just the first.
                Tracer.Write(TraceCategory.Device, TraceEventType.Warning, "DPL interfaces from {0} are used for UE {1}", DplConfigFile, identity);
                return result;
            }

            // Unknown identities get a new empty array, never null, so callers can test Length.
            if (!this.interfaces.ContainsKey(identity))
            {
                return new byte[0];
            }

            return this.interfaces[identity];
        }

        private static byte[] TryGetInterfacesFromFile(Identity identity)
        {
            var list = new List<byte>();

            // Looked up next to the application; when the file is absent the empty list is
            // returned without any error.
            var configPath = Path.Combine(FileLocator.Instance.ApplicationPath, DplConfigFile);
            if (File.Exists(configPath))
            {
                try
                {
                    var content = File.ReadAllText(configPath);
                    // The identity's string form becomes the key in the pattern; (?m) lets ^ match
                    // at each line start, so lines beginning with # never match. The IDs group
                    // starts with a word character and then takes only word characters and commas,
                    // so a space ends the list: "0xE400 = 6,23,24" yields "6,23,24".
                    var regex = new Regex(string.Format(CultureInfo.InvariantCulture, @"(?m)^{0}\s*=\s*(?<IDs>\w[\,\w]*)", identity), RegexOptions.IgnoreCase);

                    // Only the first matching line in the file is used.
                    var match = regex.Match(content);
                    if (match.Success)
                    {
                        var result = match.Groups["IDs"].Value;
                        foreach (var s in result.Split(','))
                        {
                            byte value;
                            // Each part is read as hex, so "23" becomes 0x23 (35). Parts that
                            // fail, such as "1FF" (511, too big for a byte) or an empty part from
                            // ",,", are skipped without a trace.
                            if (byte.TryParse(s, NumberStyles.HexNumber, CultureInfo.InvariantCulture, out value))
                            {
                                Tracer.Write(TraceCategory.Device, TraceEventType.Verbose, "Parse DPLID {0} for device ({1})", value, identity);
                                list.Add(value);
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Any read or parse failure discards IDs already collected, so GetInterfaces
                    // falls back to the built-in table.
                    list.Clear();
                    Tracer.Write(TraceCategory.Device, TraceEventType.Error, "Failed to parser DPL config from file ({0})", ex.ToString());
                }
            }

            return list.ToArray();
        }

        /// <summary>
        /// Dictionary.Add throws on a repeated key, so each identity may appear only once here; a
        /// duplicate would make the type initializer, and so every use of Instance, fail.
        /// </summary>
        private DplLogFactory()
        {
            this.interfaces = new Dictionary<Identity, byte[]>();

            // Values are written in hex to match the file format, so 0x23 here corresponds to "23"
            // in dpl.config.
            this.interfaces.Add(Qualcomm.VS870, new byte[] { 0x06, 0x23, 0x24 });
            this.interfaces.Add(Qualcomm.VS870Odm, new byte[] { 0x06, 0x23, 0x24 });

            this.interfaces.Add(Qualcomm.D801, new byte[] { 0x39, 0x3A, 0x3b });
            this.interfaces.Add(Qualcomm.D801QmiCm, new byte[] { 0x39, 0x3A, 0x3b });
            this.interfaces.Add(Qualcomm.SmN9005Odm, new byte[] { 0x39, 0x3A, 0x3b });
            this.interfaces.Add(Qualcomm.D803Odm, new byte[] { 0x39, 0x3A, 0x3b });
            this.interfaces.Add(Qualcomm.iPhone6, new byte[] { 0x39, 0x3A, 0x3b });
            // These two identities carry 0x1F in addition to the 0x39, 0x3A, 0x3B set used by most
            // entries.
            this.interfaces.Add(Qualcomm.SmN900VOdm, new byte[] { 0x1F, 0x39, 0x3A, 0x3b });
            this.interfaces.Add(Qualcomm.VS980, new byte[] { 0x39, 0x3A, 0x3b });
            this.interfaces.Add(Qualcomm.F320S, new byte[] { 0x39, 0x3A, 0x3b });
            this.interfaces.Add(Qualcomm.SmN900V, new byte[] { 0x1F, 0x39, 0x3A, 0x3b });
            this.interfaces.Add(Qualcomm.D803, new byte[] { 0x39, 0x3A, 0x3b });
            this.interfaces.Add(Qualcomm.D801Odm, new byte[] { 0x39, 0x3A, 0x3b });

            this.interfaces.Add(Qualcomm.SchI605, new byte[] { 0x13, 0x24 });

            this.interfaces.Add(Qualcomm.SmN900tOdm, new byte[] { 0x39, 0x3A, 0x3b });
            this.interfaces.Add(Qualcomm.SmN900t, new byte[] { 0x39, 0x3A, 0x3b });
            this.interfaces.Add(Qualcomm.D959, new byte[] { 0x39, 0x3A, 0x3b });
            this.interfaces.Add(Qualcomm.D959Odm, new byte[] { 0x39, 0x3A, 0x3b });
            this.interfaces.Add(Qualcomm.SmG900VOdm, new byte[] { 0x39, 0x3A, 0x3b });
            this.interfaces.Add(Qualcomm.SmG9008VOdm, new byte[] { 0x39, 0x3A, 0x3b });
            this.interfaces.Add(Qualcomm.SmN910GOdm, new byte[] { 0x39, 0x3A, 0x3b });
            this.interfaces.Add(Qualcomm.SmG900FOdm, new byte[] { 0x39, 0x3A, 0x3b });

            // The order of entries has no effect, since lookups go by key.
            this.interfaces.Add(Qualcomm.SghI257Commercial, new byte[] { 0x25, 0x55 });
            this.interfaces.Add(Qualcomm.SghI257, new byte[] { 0x25, 0x55 });

            this.interfaces.Add(Qualcomm.SmG386T, new byte[] { 0x39, 0x3A, 0x3b });
            this.interfaces.Add(Qualcomm.SmG386TOdm, new byte[] { 0x39, 0x3A, 0x3b });
            this.interfaces.Add(Qualcomm.SmN910T, new byte[] { 0x39, 0x3A, 0x3b });
            this.interfaces.Add(Qualcomm.SmN910TOdm, new byte[] { 0x39, 0x3A, 0x3b });
            this.interfaces.Add(Qualcomm.SmN910G, new byte[] { 0x39, 0x3A, 0x3b });

            this.interfaces.Add(Qualcomm.SmN9005, new byte[] { 0x39, 0x3A, 0x3b });
            this.interfaces.Add(Qualcomm.SmG9008V, new byte[] { 0x39, 0x3A, 0x3b });
            this.interfaces.Add(Qualcomm.SmG900TOdm, new byte[] { 0x39, 0x3A, 0x3b });
            this.interfaces.Add(Qualcomm.GtI9505, new byte[] { 0x24, 0x25 });
            this.interfaces.Add(Qualcomm.iPhone6S, new byte[] { 0x39, 0x3A, 0x3b });
            this.interfaces.Add(Qualcomm.SmG900F, new byte[] { 0x39, 0x3A, 0x3b });
            this.interfaces.Add(Qualcomm.D727Odm, new byte[] { 0x39, 0x3A, 0x3b });
            this.interfaces.Add(Qualcomm.SmG900A, new byte[] { 0x39, 0x3A, 0x3b });
            this.interfaces.Add(Qualcomm.SmG900AOdm, new byte[] { 0x39, 0x3A, 0x3b });
            this.interfaces.Add(Qualcomm.VS980Odm, new byte[] { 0x39, 0x3A, 0x3b });
            this.interfaces.Add(Qualcomm.D727, new byte[] { 0x39, 0x3A, 0x3b });
        }
    }
}
