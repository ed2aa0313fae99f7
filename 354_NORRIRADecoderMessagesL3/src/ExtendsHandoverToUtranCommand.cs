/*
 * Finds which release-specific block of a decoded handover-to-UTRAN command is filled in, then
 * reads target-cell and radio parameters from it. GetR3 through GetR11 each walk the nested
 * critical-extension chain from the message root to one release's IE block, and return null at the
 * first missing link. The generic getters try these in a fixed order, r3 first and r11 last. The
 * first block that is not null goes to the per-release helper reached through the Frames alias.
 * Nothing is cached between calls, so each probe walks the chain again from HandoverCommand.
 */
using Frames = NORRIRA.Decoder.Messages.L3.RrcExtensions;
using NORRIRA.Business;

namespace NORRIRA.Decoder.Messages.L3
{
    /// <summary>
    /// Extension methods on HandoverToUtranCommand. Each one reads msg.HandoverCommand without a
    /// null check on either, so callers must pass a decoded message whose HandoverCommand is set.
    /// </summary>
    public static class ExtendsHandoverToUtranCommand
    {
        /// <summary>
        /// The r3 block hangs directly off HandoverCommand through Optionalr3. Every later release
        /// sits under OptionalcriticalExtensions instead. Returns null when the r3 branch was not
        /// decoded.
        /// </summary>
        public static IeHandoverToUTRANCommand_r3_IEs GetR3(this HandoverToUtranCommand msg)
        {
            if (msg.HandoverCommand.Optionalr3 != null)
            {
                return msg.HandoverCommand.Optionalr3.handoverToUTRANCommand_r3;
            }
            return null;
        }
        /// <summary>
        /// Needs two links: the first critical-extension container and its r4 branch. The
        /// &amp;&amp; chain short-circuits, so a missing container returns null instead of throwing
        /// when the next member is read.
        /// </summary>
        public static IeHandoverToUTRANCommand_r4_IEs GetR4(this HandoverToUtranCommand msg)
        {
            if (msg.HandoverCommand.OptionalcriticalExtensions != null
                && msg.HandoverCommand.OptionalcriticalExtensions.Optionalr4 != null)
            {
                return msg.HandoverCommand.OptionalcriticalExtensions.Optionalr4.handoverToUTRANCommand_r4;
            }
            return null;
        }
        /// <summary>
        /// Each later release adds one nesting level. r5 lives under OptionalcriticalExtensions_1,
        /// so a message whose first container holds only r4 fails the third test and yields null
        /// here.
        /// </summary>
        public static IeHandoverToUTRANCommand_r5_IEs GetR5(this HandoverToUtranCommand msg)
        {
            if (msg.HandoverCommand.OptionalcriticalExtensions != null
                && msg.HandoverCommand.OptionalcriticalExtensions.OptionalcriticalExtensions_1 != null
                && msg.HandoverCommand.OptionalcriticalExtensions.OptionalcriticalExtensions_1.Optionalr5 != null)
            {
                return msg.HandoverCommand.OptionalcriticalExtensions.OptionalcriticalExtensions_1.Optionalr5.handoverToUTRANCommand_r5;
            }
            return null;
        }
        /// <summary>
        /// Four links deep: container, _1, _2 and then r6. Every link is tested before the next is
        /// read, in the same order as the return path below.
        /// </summary>
        public static IeHandoverToUTRANCommand_r6_IEs GetR6(this HandoverToUtranCommand msg)
        {
            if (msg.HandoverCommand.OptionalcriticalExtensions != null
                && msg.HandoverCommand.OptionalcriticalExtensions.OptionalcriticalExtensions_1 != null
                && msg.HandoverCommand.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2 != null
                && msg.HandoverCommand.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.Optionalr6 != null)
            {
                return msg.HandoverCommand.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.Optionalr6.handoverToUTRANCommand_r6;
            }
            return null;
        }
        /// <summary>
        /// Worked case: for a message that carries only the r7 branch, GetR3 sees Optionalr3 null
        /// and GetR4 sees Optionalr4 null. GetR5 and GetR6 fail the same way at their own release
        /// member. This method passes all five tests and returns the r7 block.
        /// </summary>
        public static IeHandoverToUTRANCommand_r7_IEs GetR7(this HandoverToUtranCommand msg)
        {
            if (msg.HandoverCommand.OptionalcriticalExtensions != null
                && msg.HandoverCommand.OptionalcriticalExtensions.OptionalcriticalExtensions_1 != null
                && msg.HandoverCommand.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2 != null
                && msg.HandoverCommand.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3 != null
                && msg.HandoverCommand.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.Optionalr7 != null)
            {
                return msg.HandoverCommand.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.Optionalr7.handoverToUTRANCommand_r7;
            }
            return null;
        }
        /// <summary>
        /// Six tests: the five containers up to OptionalcriticalExtensions_4, then Optionalr8. If
        /// any link is absent, the result is null.
        /// </summary>
        public static IeHandoverToUTRANCommand_r8_IEs GetR8(this HandoverToUtranCommand msg)
        {
            if (msg.HandoverCommand.OptionalcriticalExtensions != null
                && msg.HandoverCommand.OptionalcriticalExtensions.OptionalcriticalExtensions_1 != null
                && msg.HandoverCommand.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2 != null
                && msg.HandoverCommand.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3 != null
                && msg.HandoverCommand.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.OptionalcriticalExtensions_4 != null
                && msg.HandoverCommand.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.OptionalcriticalExtensions_4.Optionalr8 != null)
            {
                return msg.HandoverCommand.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.OptionalcriticalExtensions_4.Optionalr8.handoverToUTRANCommand_r8;
            }
            return null;
        }
        /// <summary>
        /// Adds OptionalcriticalExtensions_5 to the r8 path before testing Optionalr9. Both r9 and
        /// r10 depend on that container being present.
        /// </summary>
        public static IeHandoverToUTRANCommand_r9_IEs GetR9(this HandoverToUtranCommand msg)
        {
            if (msg.HandoverCommand.OptionalcriticalExtensions != null
                && msg.HandoverCommand.OptionalcriticalExtensions.OptionalcriticalExtensions_1 != null
                && msg.HandoverCommand.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2 != null
                && msg.HandoverCommand.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3 != null
                && msg.HandoverCommand.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.OptionalcriticalExtensions_4 != null
                && msg.HandoverCommand.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.OptionalcriticalExtensions_4.OptionalcriticalExtensions_5 != null
                && msg.HandoverCommand.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.OptionalcriticalExtensions_4.OptionalcriticalExtensions_5.Optionalr9 != null)
            {
                return msg.HandoverCommand.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.OptionalcriticalExtensions_4.OptionalcriticalExtensions_5.Optionalr9.handoverToUTRANCommand_r9;
            }
            return null;
        }
        /// <summary>
        /// The container after _5 has a different name,
        /// OptionalcriticalExtensions_6criticalExtensions, and r10 sits directly inside it. A path
        /// change here must also be made in GetR11, which runs through the same member.
        /// </summary>
        public static IeHandoverToUTRANCommand_r10_IEs GetR10(this HandoverToUtranCommand msg)
        {
            if (msg.HandoverCommand.OptionalcriticalExtensions != null
                && msg.HandoverCommand.OptionalcriticalExtensions.OptionalcriticalExtensions_1 != null
                && msg.HandoverCommand.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2 != null
                && msg.HandoverCommand.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3 != null
                && msg.HandoverCommand.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.OptionalcriticalExtensions_4 != null
                && msg.HandoverCommand.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.OptionalcriticalExtensions_4.OptionalcriticalExtensions_5 != null
                && msg.HandoverCommand.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.OptionalcriticalExtensions_4.OptionalcriticalExtensions_5.OptionalcriticalExtensions_6criticalExtensions != null
                && msg.HandoverCommand.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.OptionalcriticalExtensions_4.OptionalcriticalExtensions_5.OptionalcriticalExtensions_6criticalExtensions.Optionalr10 != null)
            {
                return msg.HandoverCommand.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.OptionalcriticalExtensions_4.OptionalcriticalExtensions_5.OptionalcriticalExtensions_6criticalExtensions.Optionalr10.handoverToUTRANCommand_r10;
            }
            return null;
        }
        /// <summary>
        /// The deepest path: below OptionalcriticalExtensions_6criticalExtensions there is one more
        /// OptionalcriticalExtensions, which holds r11. No release after r11 is probed, so a
        /// message with none of r3 to r11 gets null from every GetRn.
        /// </summary>
        public static IeHandoverToUTRANCommand_r11_IEs GetR11(this HandoverToUtranCommand msg)
        {
            if (msg.HandoverCommand.OptionalcriticalExtensions != null
                && msg.HandoverCommand.OptionalcriticalExtensions.OptionalcriticalExtensions_1 != null
                && msg.HandoverCommand.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2 != null
                && msg.HandoverCommand.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3 != null
                && msg.HandoverCommand.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.OptionalcriticalExtensions_4 != null
                && msg.HandoverCommand.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.OptionalcriticalExtensions_4.OptionalcriticalExtensions_5 != null
                && msg.HandoverCommand.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.OptionalcriticalExtensions_4.OptionalcriticalExtensions_5.OptionalcriticalExtensions_6criticalExtensions != null
                && msg.HandoverCommand.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.OptionalcriticalExtensions_4.OptionalcriticalExtensions_5.OptionalcriticalExtensions_6criticalExtensions.OptionalcriticalExtensions != null
                && msg.HandoverCommand.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.OptionalcriticalExtensions_4.OptionalcriticalExtensions_5.OptionalcriticalExtensions_6criticalExtensions.OptionalcriticalExtensions.Optionalr11 != null)
            {
                return msg.HandoverCommand.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.OptionalcriticalExtensions_4.OptionalcriticalExtensions_5.OptionalcriticalExtensions_6criticalExtensions.OptionalcriticalExtensions.Optionalr11.handoverToUTRANCommand_r11;
            }
            return null;
        }

        #region Generic get method

        /// <summary>
        /// Tries releases in order and stops at the first block that exists. It returns that
        /// helper's answer as it is, even if that answer is itself an invalid value; later releases
        /// are not consulted. In the worst case, nine chain walks run before the fallback.
        /// </summary>
        public static Uarfcn GetTargetDownlinkUarfcn(this HandoverToUtranCommand msg)
        {
            var r3 = msg.GetR3();
            if (r3 != null)
            {
                // Called as a plain static method through the Frames alias. Each release has its
                // own helper class because each release's IE block is a distinct type.
                return Frames.ExtendsRrcIeHandoverToUtranCommandR3.GetTargetDownlinkUarfcn(r3);
            }
            var r4 = msg.GetR4();
            if (r4 != null)
            {
                return Frames.ExtendsRrcIeHandoverToUtranCommandR4.GetTargetDownlinkUarfcn(r4);
            }
            var r5 = msg.GetR5();
            if (r5 != null)
            {
                return Frames.ExtendsRrcIeHandoverToUtranCommandR5.GetTargetDownlinkUarfcn(r5);
            }
            var r6 = msg.GetR6();
            if (r6 != null)
            {
                return Frames.ExtendsRrcIeHandoverToUtranCommandR6.GetTargetDownlinkUarfcn(r6);
            }
            var r7 = msg.GetR7();
            if (r7 != null)
            {
                return Frames.ExtendsRrcIeHandoverToUtranCommandR7.GetTargetDownlinkUarfcn(r7);
            }
            var r8 = msg.GetR8();
            if (r8 != null)
            {
                return Frames.ExtendsRrcIeHandoverToUtranCommandR8.GetTargetDownlinkUarfcn(r8);
            }
            var r9 = msg.GetR9();
            if (r9 != null)
            {
                return Frames.ExtendsRrcIeHandoverToUtranCommandR9.GetTargetDownlinkUarfcn(r9);
            }
            var r10 = msg.GetR10();
            if (r10 != null)
            {
                return Frames.ExtendsRrcIeHandoverToUtranCommandR10.GetTargetDownlinkUarfcn(r10);
            }
            // r11 is tested last. Its GetR11 call repeats every container test already done by
            // GetR10 above.
            var r11 = msg.GetR11();
            if (r11 != null)
            {
                return Frames.ExtendsRrcIeHandoverToUtranCommandR11.GetTargetDownlinkUarfcn(r11);
            }
            // Reached only when GetR3 through GetR11 all returned null, meaning no release branch
            // was decoded. Callers get the sentinel rather than null.
            return Uarfcn.InvalidValue;
        }

        /// <summary>
        /// Same first-found dispatch as GetTargetDownlinkUarfcn, with the scrambling-code helper of
        /// each release. Any change to the probe order has to be mirrored across all six generic
        /// getters to keep their results consistent.
        /// </summary>
        public static ScramblingCode GetTargetScramblingCode(this HandoverToUtranCommand msg)
        {
            var r3 = msg.GetR3();
            if (r3 != null)
            {
                return Frames.ExtendsRrcIeHandoverToUtranCommandR3.GetTargetScramblingCode(r3);
            }
            var r4 = msg.GetR4();
            if (r4 != null)
            {
                return Frames.ExtendsRrcIeHandoverToUtranCommandR4.GetTargetScramblingCode(r4);
            }
            var r5 = msg.GetR5();
            if (r5 != null)
            {
                return Frames.ExtendsRrcIeHandoverToUtranCommandR5.GetTargetScramblingCode(r5);
            }
            var r6 = msg.GetR6();
            if (r6 != null)
            {
                return Frames.ExtendsRrcIeHandoverToUtranCommandR6.GetTargetScramblingCode(r6);
            }
            var r7 = msg.GetR7();
            if (r7 != null)
            {
                return Frames.ExtendsRrcIeHandoverToUtranCommandR7.GetTargetScramblingCode(r7);
            }
            var r8 = msg.GetR8();
            if (r8 != null)
            {
                return Frames.ExtendsRrcIeHandoverToUtranCommandR8.GetTargetScramblingCode(r8);
            }
            var r9 = msg.GetR9();
            if (r9 != null)
            {
                return Frames.ExtendsRrcIeHandoverToUtranCommandR9.GetTargetScramblingCode(r9);
            }
            var r10 = msg.GetR10();
            if (r10 != null)
            {
                return Frames.ExtendsRrcIeHandoverToUtranCommandR10.GetTargetScramblingCode(r10);
            }
            var r11 = msg.GetR11();
            if (r11 != null)
            {
                return Frames.ExtendsRrcIeHandoverToUtranCommandR11.GetTargetScramblingCode(r11);
            }
            // Sentinel returned when no release block exists. Callers compare against
            // ScramblingCode.InvalidValue rather than null.
            return ScramblingCode.InvalidValue;
        }


        /// <summary>
        /// Returns a nullable byte. Null can mean either that no release block exists or that the
        /// chosen release's helper itself returned null; the caller cannot tell which.
        /// </summary>
        public static byte? GetTargetCellParameterId(this HandoverToUtranCommand msg)
        {
            var r3 = msg.GetR3();
            if (r3 != null)
            {
                return Frames.ExtendsRrcIeHandoverToUtranCommandR3.GetTargetCellParameterId(r3);
            }
            var r4 = msg.GetR4();
            if (r4 != null)
            {
                return Frames.ExtendsRrcIeHandoverToUtranCommandR4.GetTargetCellParameterId(r4);
            }
            var r5 = msg.GetR5();
            if (r5 != null)
            {
                return Frames.ExtendsRrcIeHandoverToUtranCommandR5.GetTargetCellParameterId(r5);
            }
            var r6 = msg.GetR6();
            if (r6 != null)
            {
                return Frames.ExtendsRrcIeHandoverToUtranCommandR6.GetTargetCellParameterId(r6);
            }
            var r7 = msg.GetR7();
            if (r7 != null)
            {
                return Frames.ExtendsRrcIeHandoverToUtranCommandR7.GetTargetCellParameterId(r7);
            }
            var r8 = msg.GetR8();
            if (r8 != null)
            {
                return Frames.ExtendsRrcIeHandoverToUtranCommandR8.GetTargetCellParameterId(r8);
            }
            var r9 = msg.GetR9();
            if (r9 != null)
            {
                return Frames.ExtendsRrcIeHandoverToUtranCommandR9.GetTargetCellParameterId(r9);
            }
            var r10 = msg.GetR10();
            if (r10 != null)
            {
                return Frames.ExtendsRrcIeHandoverToUtranCommandR10.GetTargetCellParameterId(r10);
            }
            var r11 = msg.GetR11();
            if (r11 != null)
            {
                return Frames.ExtendsRrcIeHandoverToUtranCommandR11.GetTargetCellParameterId(r11);
            }
            // Null fallback for the no-branch case, matching the nullable return type instead of a
            // sentinel object.
            return null;
        }

        /// <summary>
        /// Same probe order. The result is the nullable CN_DomainIdentity taken from the first
        /// release block found, or null when none is decoded.
        /// </summary>
        public static CN_DomainIdentity? GetCoreNetworkDomain(this HandoverToUtranCommand msg)
        {
            var r3 = msg.GetR3();
            if (r3 != null)
            {
                return Frames.ExtendsRrcIeHandoverToUtranCommandR3.GetCoreNetworkDomain(r3);
            }
            var r4 = msg.GetR4();
            if (r4 != null)
            {
                return Frames.ExtendsRrcIeHandoverToUtranCommandR4.GetCoreNetworkDomain(r4);
            }
            var r5 = msg.GetR5();
            if (r5 != null)
            {
                return Frames.ExtendsRrcIeHandoverToUtranCommandR5.GetCoreNetworkDomain(r5);
            }
            var r6 = msg.GetR6();
            if (r6 != null)
            {
                return Frames.ExtendsRrcIeHandoverToUtranCommandR6.GetCoreNetworkDomain(r6);
            }
            var r7 = msg.GetR7();
            if (r7 != null)
            {
                return Frames.ExtendsRrcIeHandoverToUtranCommandR7.GetCoreNetworkDomain(r7);
            }
            var r8 = msg.GetR8();
            if (r8 != null)
            {
                return Frames.ExtendsRrcIeHandoverToUtranCommandR8.GetCoreNetworkDomain(r8);
            }
            var r9 = msg.GetR9();
            if (r9 != null)
            {
                return Frames.ExtendsRrcIeHandoverToUtranCommandR9.GetCoreNetworkDomain(r9);
            }
            var r10 = msg.GetR10();
            if (r10 != null)
            {
                return Frames.ExtendsRrcIeHandoverToUtranCommandR10.GetCoreNetworkDomain(r10);
            }
            var r11 = msg.GetR11();
            if (r11 != null)
            {
                return Frames.ExtendsRrcIeHandoverToUtranCommandR11.GetCoreNetworkDomain(r11);
            }
            // Null here means that no release block was present at all.
            return null;
        }


        /// <summary>
        /// Reads the uplink spreading factor from the first release block found. A null from that
        /// release's helper is passed on and does not make the method try the next release.
        /// </summary>
        public static short? GetSpreadingFactorUplink(this HandoverToUtranCommand msg)
        {
            var r3 = msg.GetR3();
            if (r3 != null)
            {
                return Frames.ExtendsRrcIeHandoverToUtranCommandR3.GetSpreadingFactorUplink(r3);
            }
            var r4 = msg.GetR4();
            if (r4 != null)
            {
                return Frames.ExtendsRrcIeHandoverToUtranCommandR4.GetSpreadingFactorUplink(r4);
            }
            var r5 = msg.GetR5();
            if (r5 != null)
            {
                return Frames.ExtendsRrcIeHandoverToUtranCommandR5.GetSpreadingFactorUplink(r5);
            }
            var r6 = msg.GetR6();
            if (r6 != null)
            {
                return Frames.ExtendsRrcIeHandoverToUtranCommandR6.GetSpreadingFactorUplink(r6);
            }
            var r7 = msg.GetR7();
            if (r7 != null)
            {
                return Frames.ExtendsRrcIeHandoverToUtranCommandR7.GetSpreadingFactorUplink(r7);
            }
            var r8 = msg.GetR8();
            if (r8 != null)
            {
                return Frames.ExtendsRrcIeHandoverToUtranCommandR8.GetSpreadingFactorUplink(r8);
            }
            var r9 = msg.GetR9();
            if (r9 != null)
            {
                return Frames.ExtendsRrcIeHandoverToUtranCommandR9.GetSpreadingFactorUplink(r9);
            }
            var r10 = msg.GetR10();
            if (r10 != null)
            {
                return Frames.ExtendsRrcIeHandoverToUtranCommandR10.GetSpreadingFactorUplink(r10);
            }
            var r11 = msg.GetR11();
            if (r11 != null)
            {
                return Frames.ExtendsRrcIeHandoverToUtranCommandR11.GetSpreadingFactorUplink(r11);
            }
            // Null when every GetRn returned null.
            return null;
        }

        /// <summary>
        /// Downlink counterpart of GetSpreadingFactorUplink, with the same order and the same null
        /// fallback. Keep the two in step when releases are added.
        /// </summary>
        public static short? GetSpreadingFactorDownlink(this HandoverToUtranCommand msg)
        {
            var r3 = msg.GetR3();
            if (r3 != null)
            {
                return Frames.ExtendsRrcIeHandoverToUtranCommandR3.GetSpreadingFactorDownlink(r3);
            }
            var r4 = msg.GetR4();
            if (r4 != null)
            {
                return Frames.ExtendsRrcIeHandoverToUtranCommandR4.GetSpreadingFactorDownlink(r4);
            }
            var r5 = msg.GetR5();
            if (r5 != null)
            {
                return Frames.ExtendsRrcIeHandoverToUtranCommandR5.GetSpreadingFactorDownlink(r5);
            }
            var r6 = msg.GetR6();
            if (r6 != null)
            {
                return Frames.ExtendsRrcIeHandoverToUtranCommandR6.GetSpreadingFactorDownlink(r6);
            }
            var r7 = msg.GetR7();
            if (r7 != null)
            {
                return Frames.ExtendsRrcIeHandoverToUtranCommandR7.GetSpreadingFactorDownlink(r7);
            }
            var r8 = msg.GetR8();
            if (r8 != null)
            {
                return Frames.ExtendsRrcIeHandoverToUtranCommandR8.GetSpreadingFactorDownlink(r8);
            }
            var r9 = msg.GetR9();
            if (r9 != null)
            {
                return Frames.ExtendsRrcIeHandoverToUtranCommandR9.GetSpreadingFactorDownlink(r9);
            }
            var r10 = msg.GetR10();
            if (r10 != null)
            {
                return Frames.ExtendsRrcIeHandoverToUtranCommandR10.GetSpreadingFactorDownlink(r10);
            }
            var r11 = msg.GetR11();
            if (r11 != null)
            {
                return Frames.ExtendsRrcIeHandoverToUtranCommandR11.GetSpreadingFactorDownlink(r11);
            }
            return null;
        }


        #endregion Generic get method

    }
}
