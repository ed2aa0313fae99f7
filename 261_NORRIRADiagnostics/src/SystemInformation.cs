/*
 * Builds a plain-text diagnostics report of the machine by appending labelled values to a string
 * the caller passes in. GetSystemInformation runs a series of WMI queries through
 * ManagementObjectSearcher, adding one line per property for each result row. One extra block runs
 * only when CheckCondition reports the OS as Vista or Windows7. The report ends with folder,
 * culture and installed-software lines, the last from GetInstalledSoftware. GetOSType,
 * GetProductType and GetOSSuite turn numeric properties of one result object into labels, and
 * ValueNameExists supports the registry scan. Query texts, property names and labels all come from
 * StringDecoder.Decode. The report string is passed through every step by reassignment, so for
 * most caught exceptions the text appended before the failure is still returned.
 */
using System;
using System.Globalization;
using System.Management;

namespace NORRIRA.Diagnostics
{
    /// <summary>
    /// Holds only static members; the private constructor keeps it from being instantiated.
    /// </summary>
    public sealed class SystemInformation
    {
        /// <summary>
        /// Returns textReport with system details appended; the argument is the start of the report
        /// and is kept, except when UnauthorizedAccessException is caught. Steps run in a fixed
        /// order and any caught exception skips every later step, so a failure in an early query
        /// drops all the sections after it.
        /// </summary>
        public static string GetSystemInformation(string textReport)
        {
            try
            {
                // The section heading is written before any query runs, so it appears even if the
                // first query fails.
                textReport = textReport + StringDecoder.Decode("", 5421) + Environment.NewLine;
                ManagementObjectSearcher searcher = new ManagementObjectSearcher(StringDecoder.Decode("Úľ˙ˑľı˝˕˖˞ĂĚģĽŖĹ", 55396));
                // Get runs the query; an empty collection simply adds no lines for this section.
                ManagementObjectCollection queryCollection = searcher.Get();

                foreach (ManagementObject mo in queryCollection)
                {
                    // ToString on an indexed property throws NullReferenceException when the value
                    // is null; the outer handler catches it and the report ends at this point.
                    textReport = textReport + StringDecoder.Decode("ŻŽ˽˨žŕ", 16628) + mo[StringDecoder.Decode("ĥĦĹŇŎĶĻņ", 27639)].ToString() + Environment.NewLine;
                    textReport = textReport + StringDecoder.Decode("ĵķْŢŏŗŒŋ", 13890) + mo[StringDecoder.Decode("ŷţ٥٣ŁŤ", 12989)].ToString() + Environment.NewLine;
                    // Unlike the lines above, this value is concatenated without ToString, so a
                    // null property adds nothing instead of ending the report.
                    textReport = textReport + StringDecoder.Decode("ŧťŠŠşŦ۬۩", 6271) + mo[StringDecoder.Decode("ĩŶٳۿœĸŧ", 38823)] + Environment.NewLine;
                    // A decoded suffix follows the value on the same line.
                    textReport = textReport + StringDecoder.Decode("۬۬ضٲ۴Űŧšݲٲޱ٦", 33528) + mo[StringDecoder.Decode("ޮۮڳݩݬݥƎƒ", 3355)] + StringDecoder.Decode("ݧڲ۰ڶڭƌڮڰۢ", 50342) + Environment.NewLine;
                }

                // The searcher variable is reused for the next query; each returned row adds two
                // lines.
                searcher = new ManagementObjectSearcher(StringDecoder.Decode("ŶĿľŉŉňŇŐņŎ", 21441));
                queryCollection = searcher.Get();
                foreach (ManagementObject mo in queryCollection)
                {

                    textReport = textReport + StringDecoder.Decode("ŢĮŰŵŢĲŜŴŞ", 38990) + mo[StringDecoder.Decode("ĥľŸĶĽģħŸ", 61968)].ToString() + Environment.NewLine;
                    textReport = textReport + StringDecoder.Decode("ŧŧŨůƑţŦſť", 43235) + mo[StringDecoder.Decode("ŷžǵƣŮŭŷř", 44699)].ToString() + Environment.NewLine;

                }

                searcher = new ManagementObjectSearcher(StringDecoder.Decode("ÃŎŌ¿¾ò", 19017));
                queryCollection = searcher.Get();
                foreach (ManagementObject mo in queryCollection)
                {
                    // The property name is decoded from the same text and key as the second
                    // property of the previous query.
                    textReport = textReport + StringDecoder.Decode("ŮŠřŧřřŬś", 50308) + mo[StringDecoder.Decode("ŷžǵƣŮŭŷř", 44699)].ToString() + Environment.NewLine;
                }
                // A blank line separates the sections above from the next query's output.
                textReport += Environment.NewLine;

                searcher = new ManagementObjectSearcher(StringDecoder.Decode("țŮƈŝŞşŃƂƄ", 28770));
                queryCollection = searcher.Get();
                foreach (ManagementObject mo in queryCollection)
                {

                    textReport = textReport + StringDecoder.Decode("ŽŵŸŸƄŹŘƇƙ", 18014) + mo[StringDecoder.Decode("ŶŵŹſƌŲĭŮƇ", 4059)].ToString() + Environment.NewLine;
                    textReport = textReport + StringDecoder.Decode("şŽŶŷžĲĨĲĲĲ", 274) + mo[StringDecoder.Decode("ŲŤŞƣŻųŰƒ", 11107)].ToString() + Environment.NewLine;
                    textReport = textReport + StringDecoder.Decode("ũŖƄŤƙţƜŲŲ", 1547) + mo[StringDecoder.Decode("ŷŠƐƢǰŬŷŮ", 7464)].ToString() + Environment.NewLine;
                }

                OSType os;
                // CheckOS is called before OSVersion is read, and the resulting OS type decides
                // whether the next block runs.
                CheckCondition co = new CheckCondition();
                co.CheckOS();
                os = co.OSVersion;

                // Only Vista and Windows7 get this extra query; every other OSType value skips it
                // and continues with the operating-system section below.
                if ((os == OSType.Vista) || (os == OSType.Windows7))
                {
                    searcher = new ManagementObjectSearcher(StringDecoder.Decode("Ůĺŝķŝŝżœ", 11327));
                    queryCollection = searcher.Get();
                    textReport += Environment.NewLine;
                    foreach (ManagementObject mo in queryCollection)
                    {

                        textReport = textReport + StringDecoder.Decode("þƁƇŬƇįƝį", 4941) + mo[StringDecoder.Decode("ǷǪǸǯǯǿǴ", 47993)].ToString() + Environment.NewLine;
                        textReport = textReport + StringDecoder.Decode("ƥƗƖƃƘƚƣƌ", 26329) + mo[StringDecoder.Decode("ƐƁƀƒƐ", 61907)].ToString() + Environment.NewLine;
                        textReport = textReport + StringDecoder.Decode("ƨƍƺƻƬƪ", 16481) + mo[StringDecoder.Decode("ƍƽƼƍ", 59166)].ToString() + Environment.NewLine;
                        textReport = textReport + StringDecoder.Decode("ƪƷƪƵ", 36990) + mo[StringDecoder.Decode("ƼƵƴƿƾ", 58444)].ToString() + Environment.NewLine;
                        textReport = textReport + StringDecoder.Decode("ƙƊƿƘƋ", 59502) + mo[StringDecoder.Decode("ƊƯƴ", 31014)].ToString() + Environment.NewLine;
                        textReport = textReport + StringDecoder.Decode("ƤƕƷƾƺ", 39653) + mo[StringDecoder.Decode("ƴƽƴ", 54440)].ToString() + Environment.NewLine;
                    }
                }
                
                textReport += Environment.NewLine;

                // WqlObjectQuery wraps the decoded text. This is the only searcher in the method
                // inside a using block, and every remaining section, installed software included,
                // runs inside that block.
                WqlObjectQuery query = new WqlObjectQuery(StringDecoder.Decode("ŵŵĿŉŉňŇŐņŎ", 55396));
                using (ManagementObjectSearcher searcherForOperatingSystemInfo =
                        new ManagementObjectSearcher(query))
                {
                    // Each returned object adds a full block of lines, so several results would
                    // repeat the whole block.
                    foreach (ManagementObject oReturn in searcherForOperatingSystemInfo.Get())
                    {
                        textReport = textReport + StringDecoder.Decode("ýǶǻǩǸǝ", 47280) + oReturn[StringDecoder.Decode("ƵƨƀƼƐ", 24016)].ToString() + Environment.NewLine;
                        textReport = textReport + StringDecoder.Decode("̂̅̂̓̑ǶÛŗŞ", 5439) + oReturn[StringDecoder.Decode("Ƙƻƕƻ", 2661)] + Environment.NewLine;
                        textReport = textReport + StringDecoder.Decode("ƦƱƭƐƻ", 56837) + oReturn[StringDecoder.Decode("ƶǩƳŹÜÝÛÔÁ", 41029)] + Environment.NewLine;
                        textReport = textReport + StringDecoder.Decode("Į³ƦưƫƼ", 18519) + oReturn[StringDecoder.Decode("ƦƫǤƷƬ", 43321)] + Environment.NewLine;
                        textReport = textReport + StringDecoder.Decode("ƨƫƥŹÜàÞàÚÔÛÂÌÓÓÏ", 41029) + oReturn[StringDecoder.Decode("ƐǶǧƺƠ", 20643)] + Environment.NewLine;
                        textReport = textReport + StringDecoder.Decode("ƜƱǽƿƘƇ", 30619) + oReturn[StringDecoder.Decode("ƉƻƱƪƁÓÔĪÞæÌǴƽĲÚâßƬƪ", 14582)] + StringDecoder.Decode("", 50342) + Environment.NewLine;
                        textReport = textReport + StringDecoder.Decode("Ơ̈́͂̀ǣÜÛǛÛÝ", 58027) + oReturn[StringDecoder.Decode("gĶij¡ÞĻĻüēýŐ", 51715)] + StringDecoder.Decode("", 50342) + Environment.NewLine;
                        textReport = textReport + StringDecoder.Decode("", 48688) + oReturn[StringDecoder.Decode("", 62841)] + Environment.NewLine;
                        // ManagementDateTimeConverter.ToDateTime parses the WMI DMTF date string
                        // into a DateTime, which is then written in the format of the current
                        // culture.
                        textReport = textReport + StringDecoder.Decode("Ř̈́̀ǪÚǴÚ", 58613) + System.Management.ManagementDateTimeConverter.ToDateTime(oReturn[StringDecoder.Decode("̈́̀ǪÚǴÚ", 12797)].ToString()) + Environment.NewLine;
                        // Convert.ToInt16 reads the property: zero selects the first decoded label
                        // and any other value selects the second. A null property converts to zero
                        // and so picks the first label.
                        textReport = textReport + StringDecoder.Decode("̉̏̏̀̀ƞŗÛÛÔgƧ̂̅̂̓̑", 54047) + (Convert.ToInt16(oReturn[StringDecoder.Decode("p̔Ā̔}~|Ǵ̆̓", 45303)], CultureInfo.CurrentUICulture) == 0 ? StringDecoder.Decode("¹ŬƏ­¡ư", 38447) : StringDecoder.Decode("­¼ƳŪ´ŊÛÔ", 31683)) + Environment.NewLine;
                        textReport = textReport + StringDecoder.Decode("Ű̈́ǻ̌̃Ű̆̀", 10636) + oReturn[StringDecoder.Decode("ƢƧƫűŸâ", 14826)] + StringDecoder.Decode("", 50342) + Environment.NewLine;
                        textReport = textReport + StringDecoder.Decode("ǸƩƸƸ̆̄", 58466) + oReturn[StringDecoder.Decode("¶ƵƻŷŦÔÕ", 60780)] + Environment.NewLine;
                        textReport = textReport + StringDecoder.Decode("̀ƵƶƳǸùƧƳ", 61536) + oReturn[StringDecoder.Decode("đƻƻǰ±ŨƺÚ", 53253)] + Environment.NewLine;
                        textReport = textReport + StringDecoder.Decode("", 44917) + oReturn[StringDecoder.Decode("", 36320)] + Environment.NewLine;
                        // GetOSType, GetProductType and GetOSSuite each read their own property
                        // from the same result object.
                        textReport = textReport + StringDecoder.Decode("̄̄̀Ŝ̃̌̍̌̃̆̀ľ", 31064) + GetOSType(oReturn) + Environment.NewLine;
                        textReport = textReport + StringDecoder.Decode("ǘǵǼǩƬǣǪƬǥǢǿǸǭǠǠǩǨƬǃǟƢƢƢƢƢƢƢƬƬ", 396) + GetProductType(oReturn) + Environment.NewLine;
                        textReport = textReport + StringDecoder.Decode("Įģ̏̆̆̍ĻÚÛA¿¹Æš̃̑̒̌̏̆̆̍ƃÂ̓̍̍̃̃̎̍̌̌é̔𓻃", 48883) + GetOSSuite(oReturn) + Environment.NewLine;
                        textReport = textReport + StringDecoder.Decode("¦ƭįƕÛÝÚ_¡±į¡ĵĺ̌́̕Ó", 56721) + oReturn[StringDecoder.Decode("ƙƔÔƥÓÔġ", 27927)] + Environment.NewLine;
                        textReport = textReport + StringDecoder.Decode("ŻĿŷ̏̌̕Ü×ٯۙōŏŗńŘŎőĸĶÈÛąĸňđÉÛśÙӠύ", 10889) + oReturn[StringDecoder.Decode("͂ʹΥĪìØȶ̌̃̌͂ʹΥĪìØȶ̌̃̌", 29502)] + Environment.NewLine;
                        textReport = textReport + StringDecoder.Decode("@ǦǺǰǺƒAǼǸ", 27759) + oReturn[StringDecoder.Decode("¶úĶĻ", 7734)] + StringDecoder.Decode("", 50342) + Environment.NewLine;
                    }

                    textReport += Environment.NewLine;

                    // From here on, the sections are inside the using block but outside the
                    // per-object loop, so each is written once.
                    searcher = new ManagementObjectSearcher(StringDecoder.Decode("Ó̏̑̓̔̑̌ǗǁǇǌǀǎǊǊǍ", 21441));
                    queryCollection = searcher.Get();
                    foreach (ManagementObject mo in queryCollection)
                    {
                        textReport = textReport + StringDecoder.Decode("ř̉̏̓̑̔ǟ", 19869) + mo[StringDecoder.Decode("ǮǯǡǼǺ", 15590)].ToString() + Environment.NewLine;
                        textReport = textReport + StringDecoder.Decode("²˽˷˺˻˹˿ǣ", 31746) + mo[StringDecoder.Decode("̂ǤȱǯǤŎ", 40482)].ToString() + Environment.NewLine;
                    }

                    textReport += Environment.NewLine;

                    searcher = new ManagementObjectSearcher(StringDecoder.Decode("̒ǷȄȅǼǹǡǷǸǼǯ", 44554));
                    queryCollection = searcher.Get();
                    foreach (ManagementObject mo in queryCollection)
                    {
                        textReport = textReport + StringDecoder.Decode("˯˼˼˫Ǿ", 1562) + mo[StringDecoder.Decode("ľşŴŻ", 12989)].ToString() + Environment.NewLine;
                    }
                    searcher = new ManagementObjectSearcher(StringDecoder.Decode("ȍȆȉȢȎȄȇȃȞȎ", 35049));
                    queryCollection = searcher.Get();
                    foreach (ManagementObject mo in queryCollection)
                    {
                        textReport = textReport + StringDecoder.Decode("ȗȌȃ̓̊̚", 2482) + mo[StringDecoder.Decode("ǸȂ", 44699)].ToString() + Environment.NewLine;
                    }

                    // Environment.SpecialFolder.Personal resolves to the current user's documents
                    // folder.
                    textReport = textReport + StringDecoder.Decode("ȍʾ̸ʿʿ̀°åƖU", 6981) + Environment.GetFolderPath(Environment.SpecialFolder.Personal) + Environment.NewLine;

                    // CurrentCulture.ToString yields the culture name, such as en-US.
                    textReport = textReport + StringDecoder.Decode("̡̔̓̓̕ɉɶɵɪɵÏÔ±", 49356) + CultureInfo.CurrentCulture.ToString() + Environment.NewLine;

                    // The registry section is appended last; GetInstalledSoftware returns the
                    // report it was given plus its own lines.
                    textReport = GetInstalledSoftware(textReport);
                    
                }

            }
            catch (NullReferenceException)
            {
            //ignore
            }
            catch (System.Security.SecurityException)
            {
                //ignore
            }
            catch (UnauthorizedAccessException)
            {
                // Access denial replaces the whole report, including the caller's starting text,
                // with a decoded message.
                textReport = StringDecoder.Decode("́̍̎̏̐ͣ͠", 1943);
            }
            catch (NotImplementedException)
            {
                // No WMI on this machine (Mono's System.Management does not query): say so.
                textReport += "System information: WMI is not available on this machine." + Environment.NewLine;
            }
            // Reached on success and after every caught exception, so the caller always gets a
            // string back rather than an exception from these four types.
            return textReport;
        }

        private SystemInformation()
        {
        }

        /// <summary>
        /// Appends heading lines, then one line for each subkey of a decoded HKLM registry path
        /// that holds both of two decoded value names. If the path does not exist, OpenSubKey
        /// returns null and GetSubKeyNames throws NullReferenceException, which is caught, so only
        /// the heading lines are added.
        /// </summary>
        private static string GetInstalledSoftware(string textReport)
        {
            try
            {
                textReport += Environment.NewLine;
                textReport = textReport + StringDecoder.Decode("8:'", 5421) + Environment.NewLine;
                textReport = textReport + StringDecoder.Decode(")%66&$%#)", 42498) + Environment.NewLine;
                textReport += Environment.NewLine;

                Microsoft.Win32.RegistryKey hklm = Microsoft.Win32.Registry.LocalMachine;
                Microsoft.Win32.RegistryKey key = hklm.OpenSubKey(StringDecoder.Decode("p̔̋˽ɼɾɿ̀ɽɡ˿ɷʁɿʃɷóíȐÏ", 11047));
                string[] subkeyNames = key.GetSubKeyNames();

                foreach (string subkeyName in subkeyNames)
                {
                    Microsoft.Win32.RegistryKey innerKey = key.OpenSubKey(subkeyName);
                    // ValueNameExists is called twice, each time with a fresh GetValueNames array.
                    // Both names must be present, so subkeys missing either one are skipped
                    // without output.
                    if (ValueNameExists(innerKey.GetValueNames(), StringDecoder.Decode("ð­¾¿ÇÏ", 24493))
                            && ValueNameExists(innerKey.GetValueNames(), StringDecoder.Decode("ÖŸ±²¾¿ÇÏ", 50399)))
                    {
                        string temp = textReport;
                        // If GetValue returns null, ToString throws NullReferenceException, which
                        // stops the scan and keeps the lines added so far.
                        textReport = temp + StringDecoder.Decode("Ï½ÀÁÃÅƅ", 2021) + innerKey.GetValue(StringDecoder.Decode("§¹º»½¿¦µº", 24493)).ToString()
                                + StringDecoder.Decode("§¹º»½¿¦µº»¿ÇÏÌ", 25245) + innerKey.GetValue(StringDecoder.Decode("Ñ£´µÁÏËÎ", 50399)).ToString()
                                + Environment.NewLine;
                    }
                    // Each subkey handle is closed after it is checked, whether or not it produced
                    // a line.
                    innerKey.Close();
                }
                key.Close();
            }
            catch (NullReferenceException)
            {
                //ignore

            }
            catch (System.Security.SecurityException)
            {
                //ignore
            }

            // Returns the report with whatever lines were appended before the loop ended or an
            // exception was caught.
            return textReport;
        }

        /// <summary>
        /// Case-insensitive linear search: both sides are upper-cased with the invariant culture,
        /// so "Name" and "NAME" match. An empty array returns false.
        /// </summary>
        private static bool ValueNameExists(string[] valueNames, string valueName)
        {

            foreach (string value in valueNames)
            {
                if (value.ToUpperInvariant() == valueName.ToUpperInvariant())
                {
                    return true;
                }
            }

            return false;
        }

        private static string GetOSType(ManagementObject mo)
        {
            // Convert.ToUInt16 turns a null property into 0, and the result is widened to int for
            // the switch.
            int osType = Convert.ToUInt16(mo[StringDecoder.Decode("Ō÷ÅŷÁǃ", 9354)], CultureInfo.CurrentUICulture);

            // Only 16, 17, 18 and 19 have their own labels; any other value, including 0, gets the
            // default label.
            switch (osType)
            {
                case 19:
                    {
                        return StringDecoder.Decode("èēÎÓÛÍÈéÎÒÛ", 8913);
                    }
                case 16:
                    {
                        return StringDecoder.Decode("ÂÙÅÆÛÜÞ", 2923);
                    }
                case 17:
                    {
                        return StringDecoder.Decode("ÓÄÆÁÎñªÊïªËÁÄÎÚÓ", 22710);
                    }
                case 18:
                    {
                        return StringDecoder.Decode("ÅÐÈÉÚÍªËÁÄÎÚÓ", 21624);
                    }
                default:
                    {
                        return StringDecoder.Decode("ÎÃÏÃÆÔÔ", 52324);
                    }

            }

        }

        private static string GetProductType(ManagementObject mo)
        {
            // Convert.ToUInt32 reads the property, and a null value becomes 0.
            uint productType = Convert.ToUInt32(mo[StringDecoder.Decode("»˩˼˷˹˸˿", 47292)], CultureInfo.CurrentUICulture);
            // 1, 2 and 3 each return a decoded label; anything else, including the 0 from a null
            // property, returns the default label.
            switch (productType)
            {
                case 1:
                    {
                        return StringDecoder.Decode("ĥĤĽĲĹĵ", 25177);
                    }
                case 2:
                    {
                        return StringDecoder.Decode("ûķħļı", 37803);
                    }
                case 3:
                    {
                        return StringDecoder.Decode("ĥĤĽĲĹĵ", 44342);
                    }
                default:
                    {
                        return StringDecoder.Decode("óħłŇĦĪĭłÌÊÌÏÏ", 37884);
                    }
            }
        }

        /// <summary>
        /// Builds a combined label from a bit-flag property. Each of the eleven bits from 0x1 to
        /// 0x400 that is set adds its decoded label, in ascending bit order, and when a label is
        /// already present, a decoded joining text is added first. For example, 0x12 yields the 0x2
        /// label, a joining text, then the 0x10 label. A value of 0 returns an empty string, and
        /// bits above 0x400 are ignored.
        /// </summary>
        private static string GetOSSuite(ManagementObject mo)
        {
            // Convert.ToUInt32 maps a null property to 0, which sets no bits and leaves the result
            // empty.
            uint OsSuite = Convert.ToUInt32(mo[StringDecoder.Decode("ʉʯʳʮʿʗʻʩʱ", 730)], CultureInfo.CurrentUICulture);

            string suites = "";

            // The lowest bit never needs a joining text because suites is always empty at this
            // point.
            if ((OsSuite & (0x00000001)) == 0x00000001)
            {
                suites += StringDecoder.Decode("", 54949);
            }
            if ((OsSuite & (0x00000002)) == 0x00000002)
            {
                // The length check adds a joining text only when an earlier bit has already added
                // a label, so no label ever starts with one.
                if (suites.Length > 0)
                {
                    suites += StringDecoder.Decode("İŅŨŦš", 38418);
                }
                suites += StringDecoder.Decode("ůĺĳĴėĥƉļŢŞōŚř", 52072);
            }
            if ((OsSuite & (0x00000004)) == 0x00000004)
            {
                if (suites.Length > 0)
                {
                    suites += StringDecoder.Decode("", 38418);
                }
                suites += StringDecoder.Decode("ŊŰŦœōũƒģţŜŤŎŒŔƜŢŦŐŔňşĻŸŚşŞŜśŜŦśÉ", 39387);
            }
            if ((OsSuite & (0x00000008)) == 0x00000008)
            {
                if (suites.Length > 0)
                {
                    suites += StringDecoder.Decode("ĩĿľŴŜżĲĶİŜśŚŰŮŠŔŒśŖŜşŮł", 38418);
                }
                suites += StringDecoder.Decode("ųŮŌŴƉŢ", 9746);
            }
            if ((OsSuite & (0x00000010)) == 0x00000010)
            {
                if (suites.Length > 0)
                {
                    suites += StringDecoder.Decode("ğŰűŴżţœ", 38418);
                }
                suites += StringDecoder.Decode("ļŻĴźşżŢŴŖŠŢŒŌŐŢš", 42228);
            }
            if ((OsSuite & (0x00000020)) == 0x00000020)
            {
                if (suites.Length > 0)
                {
                    suites += StringDecoder.Decode("š°ŻśŮķžīŁŞŰŰŏŦūŴŮŞŻŴ", 38418);
                }
                suites += StringDecoder.Decode("ĬĮėřłŧŢŖŠŦŰŶŦŅřŜŦŰŢŴŠōŢş", 53506);
            }
            if ((OsSuite & (0x00000040)) == 0x00000040)
            {
                if (suites.Length > 0)
                {
                    suites += StringDecoder.Decode("ÿ", 38418);
                }
                suites += StringDecoder.Decode("çîýŨ", 38817);
            }
            if ((OsSuite & (0x00000080)) == 0x00000080)
            {
                if (suites.Length > 0)
                {
                    suites += StringDecoder.Decode("¬¯ÄŹíĩŰũ", 38418);
                }
                suites += StringDecoder.Decode("ĢħĩĦĠ", 2907);
            }
            if ((OsSuite & (0x00000100)) == 0x00000100)
            {
                if (suites.Length > 0)
                {
                    suites += StringDecoder.Decode("åà÷Ŝ", 38418);
                }
                suites += StringDecoder.Decode("ÞëôŪÍ", 54786);
            }
            if ((OsSuite & (0x00000200)) == 0x00000200)
            {
                if (suites.Length > 0)
                {
                    suites += StringDecoder.Decode("ĤīŌŢ", 38418);
                }
                suites += StringDecoder.Decode("ĩĢķĬķťŬŜŢ", 4984);
            }
            if ((OsSuite & (0x00000400)) == 0x00000400)
            {
                if (suites.Length > 0)
                {
                    suites += StringDecoder.Decode("ģīűŋŨň", 38418);
                }
                suites += StringDecoder.Decode("ŽõŮŐŢŜŧ", 61080);
            }
            // The labels appear in bit order, not in the order the flags were set.
            return suites;
        }
    }
}
