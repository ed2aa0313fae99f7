/*
 * Reads configuration values out of a decoded RRC Connection Setup message whose release-specific
 * content sits at different depths of a chain of optional extension nodes. The locators GetR3 to
 * GetR11, with GetR7 going through the private GetR7BaseNode, walk that chain with null checks and
 * return the release block or null. Most public getters try those locators from the oldest release
 * to the newest, starting at r3, r6 or r8 depending on the value, and pass the first block found
 * to the matching per-release helper in RrcExtensions. When no block is found they fall back to
 * null, Uarfcn.InvalidValue, an empty collection or a named unspecified scrambling code. Nothing
 * is cached between calls: each getter walks the chain again, so the getters can be called in any
 * order and any number of times.
 */
namespace NORRIRA.Decoder.Messages.L3
{
    using System;
    using System.Collections.Generic;
    using System.Diagnostics.CodeAnalysis;
    using System.Linq;
    using NORRIRA.Business;
    using NORRIRA.Decoder.Framework;

    /// <summary>
    /// The 'extends' "methods" or extension methods are delared inside a normal static class
    /// but they recieve as first parameter an instance of the type they are beeing extended.
    /// </summary>
    public static class ExtendsRrcConnectionSetup
    {
        /// <summary>
        /// Determines whether a Rrc connectionSetup message is directed to the UT
        /// </summary>
        /// <param name="msg">The extended object</param>
        [SuppressMessage("Microsoft.Design", "CA1011", Justification = "This function is an extension to RrcConnectionSetup, not to DecodedMessage")]
        public static bool IsMessageToThisMs(this RrcConnectionSetup msg)
        {
            // The answer comes from the decoder context and not from any field of the message, so
            // it reflects whatever the decoding stage recorded under the IsMessageToThisMs key;
            // false is passed along with the key in the same call.
            return msg.Context.GetInformationElementBoolean(DecoderContextInformationBoolean.IsMessageToThisMs, false);
        }

        /// <summary>
        /// Gets the R3 messages from R3 message space
        /// </summary>
        /// <param name="msg">The extended object</param>
        public static IeRRCConnectionSetup_r3_IEs GetR3(this RrcConnectionSetup msg)
        {
            // The r3 block hangs directly off Optionalr3, one level below the message. Testing
            // that node first means a message that used the later-than-r3 branch yields null here
            // instead of a null dereference.
            if (msg.Optionalr3 != null)
            {
                // Whatever rrcConnectionSetup_r3 holds is returned as is, so a present Optionalr3
                // node with an empty member also gives null to the caller.
                return msg.Optionalr3.rrcConnectionSetup_r3;
            }

            // Returning null rather than throwing is what lets every getter below chain the
            // locators with plain null checks and move on to the next release.
            return null;
        }

        /// <summary>
        /// Gets the R4 messages from R4 message space
        /// </summary>
        /// <param name="msg">The extended object</param>
        public static IeRRCConnectionSetup_r4_IEs GetR4(this RrcConnectionSetup msg)
        {
            // r4 sits one level under Optionallater_than_r3. Because && short-circuits from left
            // to right, the inner Optionalr4 access is evaluated only once the outer node is known
            // to exist.
            if (msg.Optionallater_than_r3 != null && msg.Optionallater_than_r3.Optionalr4 != null)
            {
                // At the later-than-r3 level, Optionalr4 and OptionalcriticalExtensions are
                // siblings; the r5 and later locators continue down OptionalcriticalExtensions
                // instead of this member.
                return msg.Optionallater_than_r3.Optionalr4.rrcConnectionSetup_r4;
            }

            return null;
        }

        /// <summary>
        /// Gets the R5 messages from R5 message space
        /// </summary>
        /// <param name="msg">The extended object</param>
        public static IeRRCConnectionSetup_r5_IEs GetR5(this RrcConnectionSetup msg)
        {
            // From r5 onward each release lives one criticalExtensions level further down: r5
            // under OptionalcriticalExtensions, r6 under _1, r7 under _2, r8 under _3, r9 under
            // _4, r10 under _5 and r11 under _6. At each level the release node and the next
            // extension node are siblings, and a missing link at any depth ends the walk with
            // null.
            if (msg.Optionallater_than_r3 != null && msg.Optionallater_than_r3.OptionalcriticalExtensions != null && msg.Optionallater_than_r3.OptionalcriticalExtensions.Optionalr5 != null)
            {
                return msg.Optionallater_than_r3.OptionalcriticalExtensions.Optionalr5.rrcConnectionSetup_r5;
            }

            return null;
        }

        /// <summary>
        /// Gets the R6 messages from R6 message space
        /// </summary>
        /// <param name="msg">The extended object</param>
        public static IeRRCConnectionSetup_r6_IEs GetR6(this RrcConnectionSetup msg)
        {
            // Same walk as r5 with one more link. For example, a message that has
            // OptionalcriticalExtensions but whose OptionalcriticalExtensions_1 is null fails the
            // third test and gets null, without touching Optionalr6.
            if (msg.Optionallater_than_r3 != null && msg.Optionallater_than_r3.OptionalcriticalExtensions != null && msg.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1 != null && msg.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.Optionalr6 != null)
            {
                return msg.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.Optionalr6.rrcConnectionSetup_r6;
            }

            return null;
        }

        /// <summary>
        /// Gets the R7 messages from R7 message space
        /// </summary>
        /// <param name="msg">The extended object</param>
        public static IeRRCConnectionSetup_r7_IEs GetR7(this RrcConnectionSetup msg)
        {
            // The walk down to the r7 node is shared with GetTransportBlockSizeTableOctetAligned,
            // which needs the node itself to reach its v780 extension, so here only the
            // rrcConnectionSetup_r7 member is taken from what GetR7BaseNode returns.
            var node = msg.GetR7BaseNode();
            if (node != null)
            {
                // A non-null node whose rrcConnectionSetup_r7 member is null also yields null, the
                // same result a caller sees when the node is missing.
                return node.rrcConnectionSetup_r7;
            }

            return null;
        }

        /// <summary>
        /// Gets the R8 messages from R8 message space
        /// </summary>
        /// <param name="msg">The extended object</param>
        public static IeRRCConnectionSetup_r8_IEs GetR8(this RrcConnectionSetup msg)
        {
            // Five links must exist before Optionalr8 is read: later_than_r3, criticalExtensions,
            // _1, _2 and _3. OptionalcriticalExtensions_2 is the same node from which
            // GetR7BaseNode takes Optionalr7.
            if (msg.Optionallater_than_r3 != null && msg.Optionallater_than_r3.OptionalcriticalExtensions != null && msg.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1 != null && msg.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2 != null && msg.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3 != null && msg.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.Optionalr8 != null)
            {
                return msg.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.Optionalr8.rrcConnectionSetup_r8;
            }

            return null;
        }

        /// <summary>
        /// Gets the R9 messages from R9 message space
        /// </summary>
        /// <param name="msg">The extended object</param>
        public static IeRRCConnectionSetup_r9_IEs GetR9(this RrcConnectionSetup msg)
        {
            // r9 is six links deep, under OptionalcriticalExtensions_4, which is the sibling of
            // Optionalr8 one level up.
            if (msg.Optionallater_than_r3 != null && msg.Optionallater_than_r3.OptionalcriticalExtensions != null && msg.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1 != null && msg.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2 != null && msg.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3 != null && msg.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.OptionalcriticalExtensions_4 != null && msg.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.OptionalcriticalExtensions_4.Optionalr9 != null)
            {
                return msg.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.OptionalcriticalExtensions_4.Optionalr9.rrcConnectionSetup_r9;
            }

            return null;
        }

        /// <summary>
        /// Gets the R10 messages from R10 message space
        /// </summary>
        /// <param name="msg">The extended object</param>
        public static IeRRCConnectionSetup_r10_IEs GetR10(this RrcConnectionSetup msg)
        {
            // r10 is seven links deep, under OptionalcriticalExtensions_5. The test list repeats
            // every earlier link so that each access in the return statement below is guarded.
            if (msg.Optionallater_than_r3 != null && msg.Optionallater_than_r3.OptionalcriticalExtensions != null && msg.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1 != null && msg.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2 != null && msg.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3 != null && msg.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.OptionalcriticalExtensions_4 != null && msg.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.OptionalcriticalExtensions_4.OptionalcriticalExtensions_5 != null && msg.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.OptionalcriticalExtensions_4.OptionalcriticalExtensions_5.Optionalr10 != null)
            {
                return msg.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.OptionalcriticalExtensions_4.OptionalcriticalExtensions_5.Optionalr10.rrcConnectionSetup_r10;
            }

            return null;
        }

        /// <summary>
        /// Gets the R11 messages from R11 message space
        /// </summary>
        /// <param name="msg">The extended object</param>
        public static IeRRCConnectionSetup_r11_IEs GetR11(this RrcConnectionSetup msg)
        {
            // r11 is the deepest release reached, under OptionalcriticalExtensions_6. No locator
            // looks below this level, so content in any deeper extension is never seen by the
            // getters in this class.
            if (msg.Optionallater_than_r3 != null && msg.Optionallater_than_r3.OptionalcriticalExtensions != null && msg.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1 != null && msg.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2 != null && msg.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3 != null && msg.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.OptionalcriticalExtensions_4 != null && msg.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.OptionalcriticalExtensions_4.OptionalcriticalExtensions_5 != null && msg.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.OptionalcriticalExtensions_4.OptionalcriticalExtensions_5.OptionalcriticalExtensions_6 != null && msg.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.OptionalcriticalExtensions_4.OptionalcriticalExtensions_5.OptionalcriticalExtensions_6.Optionalr11 != null)
            {
                return msg.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.OptionalcriticalExtensions_4.OptionalcriticalExtensions_5.OptionalcriticalExtensions_6.Optionalr11.rrcConnectionSetup_r11;
            }

            return null;
        }

        /// <summary>
        /// Gets the CRNTI value that would be set after the UE received and successfully applied the RrcConnectionSetup
        /// </summary>
        /// <param name="msg">The extended object</param>
        public static int? GetCrnti(this RrcConnectionSetup msg)
        {
            // Releases are tried from r3 to r11, and the first block found decides. The helper's
            // result, including a null it may return for a block that lacks the value, is returned
            // as is, and later releases are not consulted.
            IeRRCConnectionSetup_r3_IEs ie = msg.GetR3();

            if (ie != null)
            {
                // Each release block type has its own helper class in RrcExtensions, called
                // through its class name, so the type of the block that was found selects the
                // helper.
                return RrcExtensions.ExtendsRrcIeRrcConnectionSetupR3.GetCrnti(ie);
            }

            IeRRCConnectionSetup_r4_IEs ie1 = msg.GetR4();

            if (ie1 != null)
            {
                return RrcExtensions.ExtendsRrcIeRrcConnectionSetupR4.GetCrnti(ie1);
            }

            IeRRCConnectionSetup_r5_IEs ie2 = msg.GetR5();

            if (ie2 != null)
            {
                return RrcExtensions.ExtendsRrcIeRrcConnectionSetupR5.GetCrnti(ie2);
            }

            IeRRCConnectionSetup_r6_IEs ie3 = msg.GetR6();

            if (ie3 != null)
            {
                return RrcExtensions.ExtendsRrcIeRrcConnectionSetupR6.GetCrnti(ie3);
            }

            IeRRCConnectionSetup_r7_IEs ie4 = msg.GetR7();

            if (ie4 != null)
            {
                return RrcExtensions.ExtendsRrcIeRrcConnectionSetupR7.GetCrnti(ie4);
            }

            IeRRCConnectionSetup_r8_IEs ie5 = msg.GetR8();

            if (ie5 != null)
            {
                return RrcExtensions.ExtendsRrcIeRrcConnectionSetupR8.GetCrnti(ie5);
            }

            IeRRCConnectionSetup_r9_IEs ie6 = msg.GetR9();

            if (ie6 != null)
            {
                return RrcExtensions.ExtendsRrcIeRrcConnectionSetupR9.GetCrnti(ie6);
            }

            IeRRCConnectionSetup_r10_IEs ie7 = msg.GetR10();

            if (ie7 != null)
            {
                return RrcExtensions.ExtendsRrcIeRrcConnectionSetupR10.GetCrnti(ie7);
            }

            IeRRCConnectionSetup_r11_IEs ie8 = msg.GetR11();

            if (ie8 != null)
            {
                return RrcExtensions.ExtendsRrcIeRrcConnectionSetupR11.GetCrnti(ie8);
            }

            // Reached only when none of the nine locators found a block. That is a different case
            // from a helper returning null for a block that was found.
            return null;
        }

        /// <summary>
        /// Gets the HRNTI value that would be set after the UE received and successfully applied the RrcConnectionSetup
        /// </summary>
        /// <param name="msg">The extended object</param>
        public static int? GetHrnti(this RrcConnectionSetup msg)
        {
            // The lookup starts at r6. A message whose content is only in an r3, r4 or r5 block
            // passes all six tests and gets the final null.
            IeRRCConnectionSetup_r6_IEs ie3 = msg.GetR6();

            if (ie3 != null)
            {
                return RrcExtensions.ExtendsRrcIeRrcConnectionSetupR6.GetHrnti(ie3);
            }

            IeRRCConnectionSetup_r7_IEs ie4 = msg.GetR7();

            if (ie4 != null)
            {
                return RrcExtensions.ExtendsRrcIeRrcConnectionSetupR7.GetHrnti(ie4);
            }

            IeRRCConnectionSetup_r8_IEs ie5 = msg.GetR8();

            if (ie5 != null)
            {
                return RrcExtensions.ExtendsRrcIeRrcConnectionSetupR8.GetHrnti(ie5);
            }

            IeRRCConnectionSetup_r9_IEs ie6 = msg.GetR9();

            if (ie6 != null)
            {
                return RrcExtensions.ExtendsRrcIeRrcConnectionSetupR9.GetHrnti(ie6);
            }

            IeRRCConnectionSetup_r10_IEs ie7 = msg.GetR10();

            if (ie7 != null)
            {
                return RrcExtensions.ExtendsRrcIeRrcConnectionSetupR10.GetHrnti(ie7);
            }

            IeRRCConnectionSetup_r11_IEs ie8 = msg.GetR11();

            if (ie8 != null)
            {
                return RrcExtensions.ExtendsRrcIeRrcConnectionSetupR11.GetHrnti(ie8);
            }

            // Null here means no r6 to r11 block was found. It is not checked whether an older
            // block exists.
            return null;
        }

        /// <summary>
        /// Works like GetHrnti but starts at r8, so messages carrying only r3 to r7 content get
        /// null from the final return.
        /// </summary>
        public static int? GetHrntiSecondaryCarrier(this RrcConnectionSetup msg)
        {
            // Variables are named after the release here (r8, r9…) instead of the ie-number scheme
            // used elsewhere. The order and the first-match rule are the same.
            IeRRCConnectionSetup_r8_IEs r8 = msg.GetR8();

            if (r8 != null)
            {
                return RrcExtensions.ExtendsRrcIeRrcConnectionSetupR8.GetHrntiSecondaryCarrier(r8);
            }

            IeRRCConnectionSetup_r9_IEs r9 = msg.GetR9();

            if (r9 != null)
            {
                return RrcExtensions.ExtendsRrcIeRrcConnectionSetupR9.GetHrntiSecondaryCarrier(r9);
            }

            IeRRCConnectionSetup_r10_IEs r10 = msg.GetR10();

            if (r10 != null)
            {
                return RrcExtensions.ExtendsRrcIeRrcConnectionSetupR10.GetHrntiSecondaryCarrier(r10);
            }

            IeRRCConnectionSetup_r11_IEs r11 = msg.GetR11();

            if (r11 != null)
            {
                return RrcExtensions.ExtendsRrcIeRrcConnectionSetupR11.GetHrntiSecondaryCarrier(r11);
            }

            // Null means no r8 to r11 block was found.
            return null;
        }

        /// <summary>
        /// Gets the URNTI value that would be set after the UE received and successfully applied the RrcConnectionSetup
        /// </summary>
        /// <param name="msg">The extended object</param>
        public static uint? GetUrnti(this RrcConnectionSetup msg)
        {
            // The same nine-release dispatch as GetCrnti, but the value is uint? and not int?. The
            // helper's value passes through unchanged.
            IeRRCConnectionSetup_r3_IEs ie = msg.GetR3();

            if (ie != null)
            {
                return RrcExtensions.ExtendsRrcIeRrcConnectionSetupR3.GetUrnti(ie);
            }

            IeRRCConnectionSetup_r4_IEs ie1 = msg.GetR4();

            if (ie1 != null)
            {
                return RrcExtensions.ExtendsRrcIeRrcConnectionSetupR4.GetUrnti(ie1);
            }

            IeRRCConnectionSetup_r5_IEs ie2 = msg.GetR5();

            if (ie2 != null)
            {
                return RrcExtensions.ExtendsRrcIeRrcConnectionSetupR5.GetUrnti(ie2);
            }

            IeRRCConnectionSetup_r6_IEs ie3 = msg.GetR6();

            if (ie3 != null)
            {
                return RrcExtensions.ExtendsRrcIeRrcConnectionSetupR6.GetUrnti(ie3);
            }

            IeRRCConnectionSetup_r7_IEs ie4 = msg.GetR7();

            if (ie4 != null)
            {
                return RrcExtensions.ExtendsRrcIeRrcConnectionSetupR7.GetUrnti(ie4);
            }

            IeRRCConnectionSetup_r8_IEs ie5 = msg.GetR8();

            if (ie5 != null)
            {
                return RrcExtensions.ExtendsRrcIeRrcConnectionSetupR8.GetUrnti(ie5);
            }

            IeRRCConnectionSetup_r9_IEs ie6 = msg.GetR9();

            if (ie6 != null)
            {
                return RrcExtensions.ExtendsRrcIeRrcConnectionSetupR9.GetUrnti(ie6);
            }

            IeRRCConnectionSetup_r10_IEs ie7 = msg.GetR10();

            if (ie7 != null)
            {
                return RrcExtensions.ExtendsRrcIeRrcConnectionSetupR10.GetUrnti(ie7);
            }

            IeRRCConnectionSetup_r11_IEs ie8 = msg.GetR11();

            if (ie8 != null)
            {
                return RrcExtensions.ExtendsRrcIeRrcConnectionSetupR11.GetUrnti(ie8);
            }

            // Null only when no release block at all was located.
            return null;
        }

        //// 012_6 66.4KB W 3.8.5 RRC Connection Setup
        //// Value downlinkUARFCN
        //// Extended by IeFrequencyInfo
        //// Extended by IeUL_ChannelRequirement
        //// 13.1 Downlink UARFCN ENUMERATED 10054 26 0..16383

        /// <summary>
        /// Gets the downlink (DL) UARFCN of the ACTIVE SET after the UE successfully managed to apply the message
        /// Will be invalid in case the message does not have valid and usable RF information
        /// </summary>
        /// <param name="msg">Message attached to the Uarfcn</param>
        public static Uarfcn GetDownlinkUarfcn(this RrcConnectionSetup msg)
        {
            // Every release from r3 to r11 is tried, and the first block found fixes the answer
            // through its own helper, even if that helper reports the value as invalid.
            IeRRCConnectionSetup_r3_IEs ie = msg.GetR3();

            if (ie != null)
            {
                return RrcExtensions.ExtendsRrcIeRrcConnectionSetupR3.GetDownlinkUarfcn(ie);
            }

            IeRRCConnectionSetup_r4_IEs ie1 = msg.GetR4();

            if (ie1 != null)
            {
                return RrcExtensions.ExtendsRrcIeRrcConnectionSetupR4.GetDownlinkUarfcn(ie1);
            }

            IeRRCConnectionSetup_r5_IEs ie2 = msg.GetR5();

            if (ie2 != null)
            {
                return RrcExtensions.ExtendsRrcIeRrcConnectionSetupR5.GetDownlinkUarfcn(ie2);
            }

            IeRRCConnectionSetup_r6_IEs ie3 = msg.GetR6();

            if (ie3 != null)
            {
                return RrcExtensions.ExtendsRrcIeRrcConnectionSetupR6.GetDownlinkUarfcn(ie3);
            }

            IeRRCConnectionSetup_r7_IEs ie4 = msg.GetR7();

            if (ie4 != null)
            {
                return RrcExtensions.ExtendsRrcIeRrcConnectionSetupR7.GetDownlinkUarfcn(ie4);
            }

            IeRRCConnectionSetup_r8_IEs ie5 = msg.GetR8();

            if (ie5 != null)
            {
                return RrcExtensions.ExtendsRrcIeRrcConnectionSetupR8.GetDownlinkUarfcn(ie5);
            }

            IeRRCConnectionSetup_r9_IEs ie6 = msg.GetR9();

            if (ie6 != null)
            {
                return RrcExtensions.ExtendsRrcIeRrcConnectionSetupR9.GetDownlinkUarfcn(ie6);
            }

            IeRRCConnectionSetup_r10_IEs ie7 = msg.GetR10();

            if (ie7 != null)
            {
                return RrcExtensions.ExtendsRrcIeRrcConnectionSetupR10.GetDownlinkUarfcn(ie7);
            }

            IeRRCConnectionSetup_r11_IEs ie8 = msg.GetR11();

            if (ie8 != null)
            {
                return RrcExtensions.ExtendsRrcIeRrcConnectionSetupR11.GetDownlinkUarfcn(ie8);
            }

            // The no-information result is Uarfcn.InvalidValue and not null. Callers detect a
            // message without any release block by comparing with that value, which is the same
            // result a helper may give for a block without usable RF data.
            return Uarfcn.InvalidValue;
        }

        //// 012_10 104.4KB W 3.8.5 RRC Connection Setup
        //// Value rach-UL-UARFCN
        //// Extended by IeUL_ChannelRequirement
        //// 13.16 Uplink UARFCN ENUMERATED 210092 27 0..16383

        /// <summary>
        /// Gets the Uplink (UL) UARFCN after the UE successfully managed to apply the message
        /// Will be invalid in case the message does not have valid and usable RF information
        /// </summary>
        /// <param name="msg">Message attached to the Uarfcn</param>
        public static Uarfcn GetUplinkUarfcn(this RrcConnectionSetup msg)
        {
            // Mirrors GetDownlinkUarfcn with the same r3-to-r11 order and the same first-match
            // rule, but asks each helper for the uplink value.
            IeRRCConnectionSetup_r3_IEs ie = msg.GetR3();

            if (ie != null)
            {
                return RrcExtensions.ExtendsRrcIeRrcConnectionSetupR3.GetUplinkUarfcn(ie);
            }

            IeRRCConnectionSetup_r4_IEs ie1 = msg.GetR4();

            if (ie1 != null)
            {
                return RrcExtensions.ExtendsRrcIeRrcConnectionSetupR4.GetUplinkUarfcn(ie1);
            }

            IeRRCConnectionSetup_r5_IEs ie2 = msg.GetR5();

            if (ie2 != null)
            {
                return RrcExtensions.ExtendsRrcIeRrcConnectionSetupR5.GetUplinkUarfcn(ie2);
            }

            IeRRCConnectionSetup_r6_IEs ie3 = msg.GetR6();

            if (ie3 != null)
            {
                return RrcExtensions.ExtendsRrcIeRrcConnectionSetupR6.GetUplinkUarfcn(ie3);
            }

            IeRRCConnectionSetup_r7_IEs ie4 = msg.GetR7();

            if (ie4 != null)
            {
                return RrcExtensions.ExtendsRrcIeRrcConnectionSetupR7.GetUplinkUarfcn(ie4);
            }

            IeRRCConnectionSetup_r8_IEs ie5 = msg.GetR8();

            if (ie5 != null)
            {
                return RrcExtensions.ExtendsRrcIeRrcConnectionSetupR8.GetUplinkUarfcn(ie5);
            }

            IeRRCConnectionSetup_r9_IEs ie6 = msg.GetR9();

            if (ie6 != null)
            {
                return RrcExtensions.ExtendsRrcIeRrcConnectionSetupR9.GetUplinkUarfcn(ie6);
            }

            IeRRCConnectionSetup_r10_IEs ie7 = msg.GetR10();

            if (ie7 != null)
            {
                return RrcExtensions.ExtendsRrcIeRrcConnectionSetupR10.GetUplinkUarfcn(ie7);
            }

            IeRRCConnectionSetup_r11_IEs ie8 = msg.GetR11();

            if (ie8 != null)
            {
                return RrcExtensions.ExtendsRrcIeRrcConnectionSetupR11.GetUplinkUarfcn(ie8);
            }

            // As in the downlink getter, Uarfcn.InvalidValue stands for "no release block found".
            return Uarfcn.InvalidValue;
        }

        /// <summary>
        /// Gets the cellParameterId of the ACTIVE SET after the UE successfully managed to apply the message
        /// Will be empty in case the message does not have valid and usable RF information
        /// </summary>
        /// <param name="msg">Message attached to the cellParameterId</param>
        public static IReadOnlyList<byte> GetCellParameterIdList(this RrcConnectionSetup msg)
        {
            // Goes through all nine releases, starting at r3. Whatever list the selected helper
            // builds is returned without copying or filtering.
            IeRRCConnectionSetup_r3_IEs ie = msg.GetR3();

            if (ie != null)
            {
                return RrcExtensions.ExtendsRrcIeRrcConnectionSetupR3.GetCellParameterIdList(ie);
            }

            IeRRCConnectionSetup_r4_IEs ie1 = msg.GetR4();

            if (ie1 != null)
            {
                return RrcExtensions.ExtendsRrcIeRrcConnectionSetupR4.GetCellParameterIdList(ie1);
            }

            IeRRCConnectionSetup_r5_IEs ie2 = msg.GetR5();

            if (ie2 != null)
            {
                return RrcExtensions.ExtendsRrcIeRrcConnectionSetupR5.GetCellParameterIdList(ie2);
            }

            IeRRCConnectionSetup_r6_IEs ie3 = msg.GetR6();

            if (ie3 != null)
            {
                return RrcExtensions.ExtendsRrcIeRrcConnectionSetupR6.GetCellParameterIdList(ie3);
            }

            IeRRCConnectionSetup_r7_IEs ie4 = msg.GetR7();

            if (ie4 != null)
            {
                return RrcExtensions.ExtendsRrcIeRrcConnectionSetupR7.GetCellParameterIdList(ie4);
            }

            IeRRCConnectionSetup_r8_IEs ie5 = msg.GetR8();

            if (ie5 != null)
            {
                return RrcExtensions.ExtendsRrcIeRrcConnectionSetupR8.GetCellParameterIdList(ie5);
            }

            IeRRCConnectionSetup_r9_IEs ie6 = msg.GetR9();

            if (ie6 != null)
            {
                return RrcExtensions.ExtendsRrcIeRrcConnectionSetupR9.GetCellParameterIdList(ie6);
            }

            IeRRCConnectionSetup_r10_IEs ie7 = msg.GetR10();

            if (ie7 != null)
            {
                return RrcExtensions.ExtendsRrcIeRrcConnectionSetupR10.GetCellParameterIdList(ie7);
            }

            IeRRCConnectionSetup_r11_IEs ie8 = msg.GetR11();

            if (ie8 != null)
            {
                return RrcExtensions.ExtendsRrcIeRrcConnectionSetupR11.GetCellParameterIdList(ie8);
            }

            // A new empty read-only list is created on each call, so callers can iterate without a
            // null check. GetHsScchChannelizationCodes, GetHsSichChannelizationCodes and
            // GetScchMidambleMode return null in the same situation.
            return new List<byte>().AsReadOnly();
        }

        /// <summary>
        /// Compressed mode indicator
        /// True means compressed mode was configured, otherwise False will be returned
        /// If the required information was not available then NULL is returned.
        /// Please make sure to check that the value is not null before extracting the bool value out of it.
        /// </summary>
        /// <example>
        /// <![CDATA[
        /// bool CompModeActive;
        /// if (msg.GetCompressedModeActive() == null)
        /// {
        ///     CompModeActive = false;
        /// }
        /// else
        /// {
        ///     CompModeActive = msg.GetCompressedModeActive().Value;
        /// }
        /// ]]>
        /// </example>
        /// <param name="msg">Message to apply the extension</param>
        /// <returns>Active state. NULL in case of missing information</returns>
        public static bool? GetCompressedModeActive(this RrcConnectionSetup msg)
        {
            // Three results are possible: true, false or null. The first release block found hands
            // the decision to its helper, whose null is passed on unchanged.
            IeRRCConnectionSetup_r3_IEs ie = msg.GetR3();

            if (ie != null)
            {
                return RrcExtensions.ExtendsRrcIeRrcConnectionSetupR3.GetCompressedModeActive(ie);
            }

            IeRRCConnectionSetup_r4_IEs ie1 = msg.GetR4();

            if (ie1 != null)
            {
                return RrcExtensions.ExtendsRrcIeRrcConnectionSetupR4.GetCompressedModeActive(ie1);
            }

            IeRRCConnectionSetup_r5_IEs ie2 = msg.GetR5();

            if (ie2 != null)
            {
                return RrcExtensions.ExtendsRrcIeRrcConnectionSetupR5.GetCompressedModeActive(ie2);
            }

            IeRRCConnectionSetup_r6_IEs ie3 = msg.GetR6();

            if (ie3 != null)
            {
                return RrcExtensions.ExtendsRrcIeRrcConnectionSetupR6.GetCompressedModeActive(ie3);
            }

            IeRRCConnectionSetup_r7_IEs ie4 = msg.GetR7();

            if (ie4 != null)
            {
                return RrcExtensions.ExtendsRrcIeRrcConnectionSetupR7.GetCompressedModeActive(ie4);
            }

            IeRRCConnectionSetup_r8_IEs ie5 = msg.GetR8();

            if (ie5 != null)
            {
                return RrcExtensions.ExtendsRrcIeRrcConnectionSetupR8.GetCompressedModeActive(ie5);
            }

            IeRRCConnectionSetup_r9_IEs ie6 = msg.GetR9();

            if (ie6 != null)
            {
                return RrcExtensions.ExtendsRrcIeRrcConnectionSetupR9.GetCompressedModeActive(ie6);
            }

            IeRRCConnectionSetup_r10_IEs ie7 = msg.GetR10();

            if (ie7 != null)
            {
                return RrcExtensions.ExtendsRrcIeRrcConnectionSetupR10.GetCompressedModeActive(ie7);
            }

            IeRRCConnectionSetup_r11_IEs ie8 = msg.GetR11();

            if (ie8 != null)
            {
                return RrcExtensions.ExtendsRrcIeRrcConnectionSetupR11.GetCompressedModeActive(ie8);
            }

            // Null means no release block was found. The example in the summary above maps this to
            // false.
            return null;
        }

        /// <summary>
        /// Gets a list of all high speed scrambling codes configured with the message
        /// </summary>
        /// <param name="msg">The extended object</param>
        public static IReadOnlyList<Tuple<ConfigurationType, ScramblingCode>> GetHighSpeedScramblingCodes(this RrcConnectionSetup msg)
        {
            // The lookup starts at r6, so r3 to r5 messages fall through to the empty list. Each
            // tuple pairs a ConfigurationType with a ScramblingCode as built by the helper.
            IeRRCConnectionSetup_r6_IEs ie3 = msg.GetR6();

            if (ie3 != null)
            {
                return RrcExtensions.ExtendsRrcIeRrcConnectionSetupR6.GetHighSpeedScramblingCodes(ie3);
            }

            IeRRCConnectionSetup_r7_IEs ie4 = msg.GetR7();

            if (ie4 != null)
            {
                return RrcExtensions.ExtendsRrcIeRrcConnectionSetupR7.GetHighSpeedScramblingCodes(ie4);
            }

            IeRRCConnectionSetup_r8_IEs ie5 = msg.GetR8();

            if (ie5 != null)
            {
                return RrcExtensions.ExtendsRrcIeRrcConnectionSetupR8.GetHighSpeedScramblingCodes(ie5);
            }

            IeRRCConnectionSetup_r9_IEs ie6 = msg.GetR9();

            if (ie6 != null)
            {
                return RrcExtensions.ExtendsRrcIeRrcConnectionSetupR9.GetHighSpeedScramblingCodes(ie6);
            }

            IeRRCConnectionSetup_r10_IEs ie7 = msg.GetR10();

            if (ie7 != null)
            {
                return RrcExtensions.ExtendsRrcIeRrcConnectionSetupR10.GetHighSpeedScramblingCodes(ie7);
            }

            IeRRCConnectionSetup_r11_IEs ie8 = msg.GetR11();

            if (ie8 != null)
            {
                return RrcExtensions.ExtendsRrcIeRrcConnectionSetupR11.GetHighSpeedScramblingCodes(ie8);
            }

            // A new mutable List is returned through the IReadOnlyList interface. Unlike the
            // AsReadOnly fallbacks elsewhere, a caller could cast it back and change it, though
            // the instance is never shared between calls.
            return new List<Tuple<ConfigurationType, ScramblingCode>>();
        }

        /// <summary>
        /// Gets a list of all UARFCNs used for additional carriers configured with the message
        /// </summary>
        /// <param name="msg">The extended object</param>
        public static IReadOnlyList<Tuple<ConfigurationType, Uarfcn>> GetHighSpeedAdditionalUarfcns(this RrcConnectionSetup msg)
        {
            // Additional-carrier UARFCNs are looked up only from r8 onward. A message with an r3
            // to r7 block gets the empty list below.
            IeRRCConnectionSetup_r8_IEs r8 = msg.GetR8();

            if (r8 != null)
            {
                return RrcExtensions.ExtendsRrcIeRrcConnectionSetupR8.GetHighSpeedAdditionalUarfcns(r8);
            }

            IeRRCConnectionSetup_r9_IEs r9 = msg.GetR9();

            if (r9 != null)
            {
                return RrcExtensions.ExtendsRrcIeRrcConnectionSetupR9.GetHighSpeedAdditionalUarfcns(r9);
            }

            IeRRCConnectionSetup_r10_IEs r10 = msg.GetR10();

            if (r10 != null)
            {
                return RrcExtensions.ExtendsRrcIeRrcConnectionSetupR10.GetHighSpeedAdditionalUarfcns(r10);
            }

            IeRRCConnectionSetup_r11_IEs r11 = msg.GetR11();

            if (r11 != null)
            {
                return RrcExtensions.ExtendsRrcIeRrcConnectionSetupR11.GetHighSpeedAdditionalUarfcns(r11);
            }

            // An empty list and not null, so callers can iterate directly.
            return new List<Tuple<ConfigurationType, Uarfcn>>();
        }

        /// <summary>
        /// The full r3-to-r11 dispatch, returning the helper's list of ScramblingCode values from
        /// the first release block found.
        /// </summary>
        public static IReadOnlyList<ScramblingCode> GetNewScramblingCodeSet(this RrcConnectionSetup msg)
        {
            IeRRCConnectionSetup_r3_IEs ie = msg.GetR3();

            if (ie != null)
            {
                return RrcExtensions.ExtendsRrcIeRrcConnectionSetupR3.GetNewScramblingCodeSet(ie);
            }

            IeRRCConnectionSetup_r4_IEs ie1 = msg.GetR4();

            if (ie1 != null)
            {
                return RrcExtensions.ExtendsRrcIeRrcConnectionSetupR4.GetNewScramblingCodeSet(ie1);
            }

            IeRRCConnectionSetup_r5_IEs ie2 = msg.GetR5();

            if (ie2 != null)
            {
                return RrcExtensions.ExtendsRrcIeRrcConnectionSetupR5.GetNewScramblingCodeSet(ie2);
            }

            IeRRCConnectionSetup_r6_IEs ie3 = msg.GetR6();

            if (ie3 != null)
            {
                return RrcExtensions.ExtendsRrcIeRrcConnectionSetupR6.GetNewScramblingCodeSet(ie3);
            }

            IeRRCConnectionSetup_r7_IEs ie4 = msg.GetR7();

            if (ie4 != null)
            {
                return RrcExtensions.ExtendsRrcIeRrcConnectionSetupR7.GetNewScramblingCodeSet(ie4);
            }

            IeRRCConnectionSetup_r8_IEs ie5 = msg.GetR8();

            if (ie5 != null)
            {
                return RrcExtensions.ExtendsRrcIeRrcConnectionSetupR8.GetNewScramblingCodeSet(ie5);
            }

            IeRRCConnectionSetup_r9_IEs ie6 = msg.GetR9();

            if (ie6 != null)
            {
                return RrcExtensions.ExtendsRrcIeRrcConnectionSetupR9.GetNewScramblingCodeSet(ie6);
            }

            IeRRCConnectionSetup_r10_IEs ie7 = msg.GetR10();

            if (ie7 != null)
            {
                return RrcExtensions.ExtendsRrcIeRrcConnectionSetupR10.GetNewScramblingCodeSet(ie7);
            }

            IeRRCConnectionSetup_r11_IEs ie8 = msg.GetR11();

            if (ie8 != null)
            {
                return RrcExtensions.ExtendsRrcIeRrcConnectionSetupR11.GetNewScramblingCodeSet(ie8);
            }

            // A fresh empty read-only list per call, with the same no-null contract as
            // GetCellParameterIdList.
            return new List<ScramblingCode>().AsReadOnly();
        }

        /// <summary>
        /// Gets the Rrc State Indicator of the RRC Connection Setup message.
        /// Null is returned in case the information is missing to determine it.
        /// </summary>
        /// <param name="msg">The extended object</param>
        public static RRC_StateIndicator? GetRrcState(this RrcConnectionSetup msg)
        {
            // Unlike the other getters, this one does not stop at the first match. Every release
            // block that is found overwrites value, so if several were located the newest one, r11
            // being checked last, decides. Null survives only when none is found.
            RRC_StateIndicator? value = null;

            IeRRCConnectionSetup_r3_IEs ie = msg.GetR3();

            if (ie != null)
            {
                // The indicator is read straight from the release block, not through an
                // RrcExtensions helper, and each later assignment below follows the same pattern.
                value = ie.rrc_StateIndicator;
            }

            IeRRCConnectionSetup_r4_IEs ie1 = msg.GetR4();

            if (ie1 != null)
            {
                value = ie1.rrc_StateIndicator;
            }

            IeRRCConnectionSetup_r5_IEs ie2 = msg.GetR5();

            if (ie2 != null)
            {
                value = ie2.rrc_StateIndicator;
            }

            IeRRCConnectionSetup_r6_IEs ie3 = msg.GetR6();

            if (ie3 != null)
            {
                value = ie3.rrc_StateIndicator;
            }

            IeRRCConnectionSetup_r7_IEs ie4 = msg.GetR7();

            if (ie4 != null)
            {
                // The r7 block comes through GetR7, so an r7 node without its
                // rrcConnectionSetup_r7 member does not change value.
                value = ie4.rrc_StateIndicator;
            }

            IeRRCConnectionSetup_r8_IEs ie5 = msg.GetR8();

            if (ie5 != null)
            {
                value = ie5.rrc_StateIndicator;
            }

            IeRRCConnectionSetup_r9_IEs ie6 = msg.GetR9();

            if (ie6 != null)
            {
                value = ie6.rrc_StateIndicator;
            }

            IeRRCConnectionSetup_r10_IEs ie7 = msg.GetR10();

            if (ie7 != null)
            {
                value = ie7.rrc_StateIndicator;
            }

            IeRRCConnectionSetup_r11_IEs ie8 = msg.GetR11();

            if (ie8 != null)
            {
                // The last check: an r11 block, if present, overrides anything set by an older
                // release above.
                value = ie8.rrc_StateIndicator;
            }

            // The newest release found wins here, while most other getters in this class use the
            // oldest.
            return value;
        }

        /// <summary>
        /// Gets Uplink Spreading Factor
        /// </summary>
        /// <param name="msg">The extended object</param>
        public static short? GetSpreadingFactorUplink(this RrcConnectionSetup msg)
        {
            // The r3-to-r11 dispatch with a short? result. The helper of the first block found
            // supplies the value or its own null.
            IeRRCConnectionSetup_r3_IEs ie = msg.GetR3();

            if (ie != null)
            {
                return RrcExtensions.ExtendsRrcIeRrcConnectionSetupR3.GetSpreadingFactorUplink(ie);
            }

            IeRRCConnectionSetup_r4_IEs ie1 = msg.GetR4();

            if (ie1 != null)
            {
                return RrcExtensions.ExtendsRrcIeRrcConnectionSetupR4.GetSpreadingFactorUplink(ie1);
            }

            IeRRCConnectionSetup_r5_IEs ie2 = msg.GetR5();

            if (ie2 != null)
            {
                return RrcExtensions.ExtendsRrcIeRrcConnectionSetupR5.GetSpreadingFactorUplink(ie2);
            }

            IeRRCConnectionSetup_r6_IEs ie3 = msg.GetR6();

            if (ie3 != null)
            {
                return RrcExtensions.ExtendsRrcIeRrcConnectionSetupR6.GetSpreadingFactorUplink(ie3);
            }

            IeRRCConnectionSetup_r7_IEs ie4 = msg.GetR7();

            if (ie4 != null)
            {
                return RrcExtensions.ExtendsRrcIeRrcConnectionSetupR7.GetSpreadingFactorUplink(ie4);
            }

            IeRRCConnectionSetup_r8_IEs ie5 = msg.GetR8();

            if (ie5 != null)
            {
                return RrcExtensions.ExtendsRrcIeRrcConnectionSetupR8.GetSpreadingFactorUplink(ie5);
            }

            IeRRCConnectionSetup_r9_IEs ie6 = msg.GetR9();

            if (ie6 != null)
            {
                return RrcExtensions.ExtendsRrcIeRrcConnectionSetupR9.GetSpreadingFactorUplink(ie6);
            }

            IeRRCConnectionSetup_r10_IEs ie7 = msg.GetR10();

            if (ie7 != null)
            {
                return RrcExtensions.ExtendsRrcIeRrcConnectionSetupR10.GetSpreadingFactorUplink(ie7);
            }

            IeRRCConnectionSetup_r11_IEs ie8 = msg.GetR11();

            if (ie8 != null)
            {
                return RrcExtensions.ExtendsRrcIeRrcConnectionSetupR11.GetSpreadingFactorUplink(ie8);
            }

            // Null only when no release block was located.
            return null;
        }

        /// <summary>
        /// Gets Downlink Spreading Factor
        /// </summary>
        /// <param name="msg">The extended object</param>
        public static short? GetSpreadingFactorDownlink(this RrcConnectionSetup msg)
        {
            // The downlink counterpart of GetSpreadingFactorUplink, with the same order and the
            // same first-match rule.
            IeRRCConnectionSetup_r3_IEs ie = msg.GetR3();

            if (ie != null)
            {
                return RrcExtensions.ExtendsRrcIeRrcConnectionSetupR3.GetSpreadingFactorDownlink(ie);
            }

            IeRRCConnectionSetup_r4_IEs ie1 = msg.GetR4();

            if (ie1 != null)
            {
                return RrcExtensions.ExtendsRrcIeRrcConnectionSetupR4.GetSpreadingFactorDownlink(ie1);
            }

            IeRRCConnectionSetup_r5_IEs ie2 = msg.GetR5();

            if (ie2 != null)
            {
                return RrcExtensions.ExtendsRrcIeRrcConnectionSetupR5.GetSpreadingFactorDownlink(ie2);
            }

            IeRRCConnectionSetup_r6_IEs ie3 = msg.GetR6();

            if (ie3 != null)
            {
                return RrcExtensions.ExtendsRrcIeRrcConnectionSetupR6.GetSpreadingFactorDownlink(ie3);
            }

            IeRRCConnectionSetup_r7_IEs ie4 = msg.GetR7();

            if (ie4 != null)
            {
                return RrcExtensions.ExtendsRrcIeRrcConnectionSetupR7.GetSpreadingFactorDownlink(ie4);
            }

            IeRRCConnectionSetup_r8_IEs ie5 = msg.GetR8();

            if (ie5 != null)
            {
                return RrcExtensions.ExtendsRrcIeRrcConnectionSetupR8.GetSpreadingFactorDownlink(ie5);
            }

            IeRRCConnectionSetup_r9_IEs ie6 = msg.GetR9();

            if (ie6 != null)
            {
                return RrcExtensions.ExtendsRrcIeRrcConnectionSetupR9.GetSpreadingFactorDownlink(ie6);
            }

            IeRRCConnectionSetup_r10_IEs ie7 = msg.GetR10();

            if (ie7 != null)
            {
                return RrcExtensions.ExtendsRrcIeRrcConnectionSetupR10.GetSpreadingFactorDownlink(ie7);
            }

            IeRRCConnectionSetup_r11_IEs ie8 = msg.GetR11();

            if (ie8 != null)
            {
                return RrcExtensions.ExtendsRrcIeRrcConnectionSetupR11.GetSpreadingFactorDownlink(ie8);
            }

            // Null only when no release block was located.
            return null;
        }

        /// <summary>
        /// Gets Downlink DPCH Scrambling Code
        /// </summary>
        /// <param name="msg">The extended object</param>
        public static int? GetScramblingCode(this RrcConnectionSetup msg)
        {
            // Dispatches across all nine releases, returning the helper's int? for the first block
            // found.
            IeRRCConnectionSetup_r3_IEs ie = msg.GetR3();

            if (ie != null)
            {
                return RrcExtensions.ExtendsRrcIeRrcConnectionSetupR3.GetScramblingCode(ie);
            }

            IeRRCConnectionSetup_r4_IEs ie1 = msg.GetR4();

            if (ie1 != null)
            {
                return RrcExtensions.ExtendsRrcIeRrcConnectionSetupR4.GetScramblingCode(ie1);
            }

            IeRRCConnectionSetup_r5_IEs ie2 = msg.GetR5();

            if (ie2 != null)
            {
                return RrcExtensions.ExtendsRrcIeRrcConnectionSetupR5.GetScramblingCode(ie2);
            }

            IeRRCConnectionSetup_r6_IEs ie3 = msg.GetR6();

            if (ie3 != null)
            {
                return RrcExtensions.ExtendsRrcIeRrcConnectionSetupR6.GetScramblingCode(ie3);
            }

            IeRRCConnectionSetup_r7_IEs ie4 = msg.GetR7();

            if (ie4 != null)
            {
                return RrcExtensions.ExtendsRrcIeRrcConnectionSetupR7.GetScramblingCode(ie4);
            }

            IeRRCConnectionSetup_r8_IEs ie5 = msg.GetR8();

            if (ie5 != null)
            {
                return RrcExtensions.ExtendsRrcIeRrcConnectionSetupR8.GetScramblingCode(ie5);
            }

            IeRRCConnectionSetup_r9_IEs ie6 = msg.GetR9();

            if (ie6 != null)
            {
                return RrcExtensions.ExtendsRrcIeRrcConnectionSetupR9.GetScramblingCode(ie6);
            }

            IeRRCConnectionSetup_r10_IEs ie7 = msg.GetR10();

            if (ie7 != null)
            {
                return RrcExtensions.ExtendsRrcIeRrcConnectionSetupR10.GetScramblingCode(ie7);
            }

            IeRRCConnectionSetup_r11_IEs ie8 = msg.GetR11();

            if (ie8 != null)
            {
                return RrcExtensions.ExtendsRrcIeRrcConnectionSetupR11.GetScramblingCode(ie8);
            }

            // The fallback is the named constant UnspecifiedScramblingCode and not null. A null
            // result from this method can therefore only come from a per-release helper, and "no
            // release block found" must be detected by comparing with that constant.
            return RrcExtensions.DpchUplinkScramblingCodeHelper.UnspecifiedScramblingCode;
        }

        /// <summary>
        /// Returns the byte-keyed map of sbyte values built by the first release block's helper,
        /// trying r3 to r11 in order.
        /// </summary>
        public static IReadOnlyDictionary<byte, sbyte> GetBlerTargetMap(this RrcConnectionSetup msg)
        {
            IeRRCConnectionSetup_r3_IEs ie = msg.GetR3();

            if (ie != null)
            {
                return RrcExtensions.ExtendsRrcIeRrcConnectionSetupR3.GetBlerTargetMap(ie);
            }

            IeRRCConnectionSetup_r4_IEs ie1 = msg.GetR4();

            if (ie1 != null)
            {
                return RrcExtensions.ExtendsRrcIeRrcConnectionSetupR4.GetBlerTargetMap(ie1);
            }

            IeRRCConnectionSetup_r5_IEs ie2 = msg.GetR5();

            if (ie2 != null)
            {
                return RrcExtensions.ExtendsRrcIeRrcConnectionSetupR5.GetBlerTargetMap(ie2);
            }

            IeRRCConnectionSetup_r6_IEs ie3 = msg.GetR6();

            if (ie3 != null)
            {
                return RrcExtensions.ExtendsRrcIeRrcConnectionSetupR6.GetBlerTargetMap(ie3);
            }

            IeRRCConnectionSetup_r7_IEs ie4 = msg.GetR7();

            if (ie4 != null)
            {
                return RrcExtensions.ExtendsRrcIeRrcConnectionSetupR7.GetBlerTargetMap(ie4);
            }

            IeRRCConnectionSetup_r8_IEs ie5 = msg.GetR8();

            if (ie5 != null)
            {
                return RrcExtensions.ExtendsRrcIeRrcConnectionSetupR8.GetBlerTargetMap(ie5);
            }

            IeRRCConnectionSetup_r9_IEs ie6 = msg.GetR9();

            if (ie6 != null)
            {
                return RrcExtensions.ExtendsRrcIeRrcConnectionSetupR9.GetBlerTargetMap(ie6);
            }

            IeRRCConnectionSetup_r10_IEs ie7 = msg.GetR10();

            if (ie7 != null)
            {
                return RrcExtensions.ExtendsRrcIeRrcConnectionSetupR10.GetBlerTargetMap(ie7);
            }

            IeRRCConnectionSetup_r11_IEs ie8 = msg.GetR11();

            if (ie8 != null)
            {
                return RrcExtensions.ExtendsRrcIeRrcConnectionSetupR11.GetBlerTargetMap(ie8);
            }

            // A new empty Dictionary on each call, so callers can look up keys without a null
            // check. It is returned through the read-only interface.
            return new Dictionary<byte, sbyte>();
        }

        /// <summary>
        /// Gets HS Session Type (DC/MC/SC)
        /// </summary>
        /// <param name="msg">The extended object</param>
        public static HspaSessionTypeValue? GetHsSessionType(this RrcConnectionSetup msg)
        {
            // The session type is looked up only from r6 onward. r3 to r5 messages fall through to
            // null.
            IeRRCConnectionSetup_r6_IEs ie3 = msg.GetR6();

            if (ie3 != null)
            {
                return RrcExtensions.ExtendsRrcIeRrcConnectionSetupR6.GetHsSessionType(ie3);
            }

            IeRRCConnectionSetup_r7_IEs ie4 = msg.GetR7();

            if (ie4 != null)
            {
                return RrcExtensions.ExtendsRrcIeRrcConnectionSetupR7.GetHsSessionType(ie4);
            }

            IeRRCConnectionSetup_r8_IEs ie5 = msg.GetR8();

            if (ie5 != null)
            {
                return RrcExtensions.ExtendsRrcIeRrcConnectionSetupR8.GetHsSessionType(ie5);
            }

            IeRRCConnectionSetup_r9_IEs ie6 = msg.GetR9();

            if (ie6 != null)
            {
                return RrcExtensions.ExtendsRrcIeRrcConnectionSetupR9.GetHsSessionType(ie6);
            }

            IeRRCConnectionSetup_r10_IEs ie7 = msg.GetR10();

            if (ie7 != null)
            {
                return RrcExtensions.ExtendsRrcIeRrcConnectionSetupR10.GetHsSessionType(ie7);
            }

            IeRRCConnectionSetup_r11_IEs ie8 = msg.GetR11();

            if (ie8 != null)
            {
                return RrcExtensions.ExtendsRrcIeRrcConnectionSetupR11.GetHsSessionType(ie8);
            }

            // Null means no r6 to r11 block was found.
            return null;
        }

        /// <summary>
        /// Gets CQI feedback Cycle
        /// </summary>
        /// <param name="msg">The extended object</param>
        public static int? GetCqiFeedbackCycle(this RrcConnectionSetup msg)
        {
            // CQI feedback cycle from r6 onward, using the helper of the first block found.
            IeRRCConnectionSetup_r6_IEs ie3 = msg.GetR6();

            if (ie3 != null)
            {
                return RrcExtensions.ExtendsRrcIeRrcConnectionSetupR6.GetCqiFeedbackCycle(ie3);
            }

            IeRRCConnectionSetup_r7_IEs ie4 = msg.GetR7();

            if (ie4 != null)
            {
                return RrcExtensions.ExtendsRrcIeRrcConnectionSetupR7.GetCqiFeedbackCycle(ie4);
            }

            IeRRCConnectionSetup_r8_IEs ie5 = msg.GetR8();

            if (ie5 != null)
            {
                return RrcExtensions.ExtendsRrcIeRrcConnectionSetupR8.GetCqiFeedbackCycle(ie5);
            }

            IeRRCConnectionSetup_r9_IEs ie6 = msg.GetR9();

            if (ie6 != null)
            {
                return RrcExtensions.ExtendsRrcIeRrcConnectionSetupR9.GetCqiFeedbackCycle(ie6);
            }

            IeRRCConnectionSetup_r10_IEs ie7 = msg.GetR10();

            if (ie7 != null)
            {
                return RrcExtensions.ExtendsRrcIeRrcConnectionSetupR10.GetCqiFeedbackCycle(ie7);
            }

            IeRRCConnectionSetup_r11_IEs ie8 = msg.GetR11();

            if (ie8 != null)
            {
                return RrcExtensions.ExtendsRrcIeRrcConnectionSetupR11.GetCqiFeedbackCycle(ie8);
            }

            // Null means no r6 to r11 block was found.
            return null;
        }

        /// <summary>
        /// Gets CQI repetition factor
        /// </summary>
        /// <param name="msg">The extended object</param>
        public static byte? GetCqiRepetitionFactor(this RrcConnectionSetup msg)
        {
            // CQI repetition factor as a byte?, again from r6 onward.
            IeRRCConnectionSetup_r6_IEs ie3 = msg.GetR6();

            if (ie3 != null)
            {
                return RrcExtensions.ExtendsRrcIeRrcConnectionSetupR6.GetCqiRepetitionFactor(ie3);
            }

            IeRRCConnectionSetup_r7_IEs ie4 = msg.GetR7();

            if (ie4 != null)
            {
                return RrcExtensions.ExtendsRrcIeRrcConnectionSetupR7.GetCqiRepetitionFactor(ie4);
            }

            IeRRCConnectionSetup_r8_IEs ie5 = msg.GetR8();

            if (ie5 != null)
            {
                return RrcExtensions.ExtendsRrcIeRrcConnectionSetupR8.GetCqiRepetitionFactor(ie5);
            }

            IeRRCConnectionSetup_r9_IEs ie6 = msg.GetR9();

            if (ie6 != null)
            {
                return RrcExtensions.ExtendsRrcIeRrcConnectionSetupR9.GetCqiRepetitionFactor(ie6);
            }

            IeRRCConnectionSetup_r10_IEs ie7 = msg.GetR10();

            if (ie7 != null)
            {
                return RrcExtensions.ExtendsRrcIeRrcConnectionSetupR10.GetCqiRepetitionFactor(ie7);
            }

            IeRRCConnectionSetup_r11_IEs ie8 = msg.GetR11();

            if (ie8 != null)
            {
                return RrcExtensions.ExtendsRrcIeRrcConnectionSetupR11.GetCqiRepetitionFactor(ie8);
            }

            // Null means no r6 to r11 block was found.
            return null;
        }

        /// <summary>
        /// Starts at r6. Unlike the list getters that fall back to an empty list, this one falls
        /// back to null, so callers must check for null before iterating.
        /// </summary>
        public static IReadOnlyList<byte> GetHsScchChannelizationCodes(this RrcConnectionSetup msg)
        {
            IeRRCConnectionSetup_r6_IEs ie3 = msg.GetR6();

            if (ie3 != null)
            {
                return RrcExtensions.ExtendsRrcIeRrcConnectionSetupR6.GetHsScchChannelizationCodes(ie3);
            }

            IeRRCConnectionSetup_r7_IEs ie4 = msg.GetR7();

            if (ie4 != null)
            {
                return RrcExtensions.ExtendsRrcIeRrcConnectionSetupR7.GetHsScchChannelizationCodes(ie4);
            }

            IeRRCConnectionSetup_r8_IEs ie5 = msg.GetR8();

            if (ie5 != null)
            {
                return RrcExtensions.ExtendsRrcIeRrcConnectionSetupR8.GetHsScchChannelizationCodes(ie5);
            }

            IeRRCConnectionSetup_r9_IEs ie6 = msg.GetR9();

            if (ie6 != null)
            {
                return RrcExtensions.ExtendsRrcIeRrcConnectionSetupR9.GetHsScchChannelizationCodes(ie6);
            }

            IeRRCConnectionSetup_r10_IEs ie7 = msg.GetR10();

            if (ie7 != null)
            {
                return RrcExtensions.ExtendsRrcIeRrcConnectionSetupR10.GetHsScchChannelizationCodes(ie7);
            }

            IeRRCConnectionSetup_r11_IEs ie8 = msg.GetR11();

            if (ie8 != null)
            {
                return RrcExtensions.ExtendsRrcIeRrcConnectionSetupR11.GetHsScchChannelizationCodes(ie8);
            }

            // Null and not an empty list, so a caller cannot tell "no block found" apart from a
            // helper that itself returned null.
            return null;
        }

        /// <summary>
        /// Same shape as GetHsScchChannelizationCodes: from r6 to r11, first match wins, null
        /// fallback.
        /// </summary>
        public static IReadOnlyList<byte> GetHsSichChannelizationCodes(this RrcConnectionSetup msg)
        {
            IeRRCConnectionSetup_r6_IEs ie3 = msg.GetR6();

            if (ie3 != null)
            {
                return RrcExtensions.ExtendsRrcIeRrcConnectionSetupR6.GetHsSichChannelizationCodes(ie3);
            }

            IeRRCConnectionSetup_r7_IEs ie4 = msg.GetR7();

            if (ie4 != null)
            {
                return RrcExtensions.ExtendsRrcIeRrcConnectionSetupR7.GetHsSichChannelizationCodes(ie4);
            }

            IeRRCConnectionSetup_r8_IEs ie5 = msg.GetR8();

            if (ie5 != null)
            {
                return RrcExtensions.ExtendsRrcIeRrcConnectionSetupR8.GetHsSichChannelizationCodes(ie5);
            }

            IeRRCConnectionSetup_r9_IEs ie6 = msg.GetR9();

            if (ie6 != null)
            {
                return RrcExtensions.ExtendsRrcIeRrcConnectionSetupR9.GetHsSichChannelizationCodes(ie6);
            }

            IeRRCConnectionSetup_r10_IEs ie7 = msg.GetR10();

            if (ie7 != null)
            {
                return RrcExtensions.ExtendsRrcIeRrcConnectionSetupR10.GetHsSichChannelizationCodes(ie7);
            }

            IeRRCConnectionSetup_r11_IEs ie8 = msg.GetR11();

            if (ie8 != null)
            {
                return RrcExtensions.ExtendsRrcIeRrcConnectionSetupR11.GetHsSichChannelizationCodes(ie8);
            }

            // Null fallback, so check before iterating.
            return null;
        }

        /// <summary>
        /// Returns a list of bytes from the first r6 to r11 block found. As with the two
        /// channelization-code getters, the fallback is null.
        /// </summary>
        public static IReadOnlyList<byte> GetScchMidambleMode(this RrcConnectionSetup msg)
        {
            IeRRCConnectionSetup_r6_IEs ie3 = msg.GetR6();

            if (ie3 != null)
            {
                return RrcExtensions.ExtendsRrcIeRrcConnectionSetupR6.GetScchMidambleMode(ie3);
            }

            IeRRCConnectionSetup_r7_IEs ie4 = msg.GetR7();

            if (ie4 != null)
            {
                return RrcExtensions.ExtendsRrcIeRrcConnectionSetupR7.GetScchMidambleMode(ie4);
            }

            IeRRCConnectionSetup_r8_IEs ie5 = msg.GetR8();

            if (ie5 != null)
            {
                return RrcExtensions.ExtendsRrcIeRrcConnectionSetupR8.GetScchMidambleMode(ie5);
            }

            IeRRCConnectionSetup_r9_IEs ie6 = msg.GetR9();

            if (ie6 != null)
            {
                return RrcExtensions.ExtendsRrcIeRrcConnectionSetupR9.GetScchMidambleMode(ie6);
            }

            IeRRCConnectionSetup_r10_IEs ie7 = msg.GetR10();

            if (ie7 != null)
            {
                return RrcExtensions.ExtendsRrcIeRrcConnectionSetupR10.GetScchMidambleMode(ie7);
            }

            IeRRCConnectionSetup_r11_IEs ie8 = msg.GetR11();

            if (ie8 != null)
            {
                return RrcExtensions.ExtendsRrcIeRrcConnectionSetupR11.GetScchMidambleMode(ie8);
            }

            // Null fallback, so check before iterating.
            return null;
        }

        /// <summary>
        /// Determines whether this instance is configured to operate with 64 QAM capability
        /// </summary>
        /// <param name="msg">Message to determine</param>
        /// <returns>True if it is 64 QAM configured, false otherwise, null in case there is no enough information</returns>
        public static bool? Get64QamConfigured(this RrcConnectionSetup msg)
        {
            // Any r3 to r6 block means false outright, and no helper is consulted. The || chain
            // short-circuits, so for an r3 message only GetR3 runs. For a message with only an r5
            // block, GetR3 and GetR4 return null, GetR5 does not, and the result is false.
            if (msg.GetR3() != null || msg.GetR4() != null || msg.GetR5() != null || msg.GetR6() != null)
            {
                // The false here depends only on which release block is present, not on any field
                // inside it.
                return false;
            }

            // From r7 onward the helper decides and may itself return null. The first block found
            // still wins.
            IeRRCConnectionSetup_r7_IEs ie4 = msg.GetR7();

            if (ie4 != null)
            {
                return RrcExtensions.ExtendsRrcIeRrcConnectionSetupR7.Get64QamConfigured(ie4);
            }

            IeRRCConnectionSetup_r8_IEs ie5 = msg.GetR8();

            if (ie5 != null)
            {
                return RrcExtensions.ExtendsRrcIeRrcConnectionSetupR8.Get64QamConfigured(ie5);
            }

            IeRRCConnectionSetup_r9_IEs ie6 = msg.GetR9();

            if (ie6 != null)
            {
                return RrcExtensions.ExtendsRrcIeRrcConnectionSetupR9.Get64QamConfigured(ie6);
            }

            IeRRCConnectionSetup_r10_IEs ie7 = msg.GetR10();

            if (ie7 != null)
            {
                return RrcExtensions.ExtendsRrcIeRrcConnectionSetupR10.Get64QamConfigured(ie7);
            }

            IeRRCConnectionSetup_r11_IEs ie8 = msg.GetR11();

            if (ie8 != null)
            {
                return RrcExtensions.ExtendsRrcIeRrcConnectionSetupR11.Get64QamConfigured(ie8);
            }

            // Null is reachable only when no release block from r3 to r11 exists, because any r3
            // to r6 block has already produced false.
            return null;
        }

        /// <summary>
        /// Indicates if the call is using MAC-renbebex (true) or using MAC-hs (false). null in case the indicator is not present
        /// </summary>
        /// <param name="msg">Message to determine</param>
        /// <returns>true if this is a MAC-renbebex session, false if not or null in case the indicator is not present</returns>
        public static bool? GetMacRenbebexEnabled(this RrcConnectionSetup msg)
        {
            // The lookup starts at r6. The summary above describes the three results; the first
            // block found picks the helper.
            IeRRCConnectionSetup_r6_IEs ie3 = msg.GetR6();

            if (ie3 != null)
            {
                return RrcExtensions.ExtendsRrcIeRrcConnectionSetupR6.GetMacRenbebexEnabled(ie3);
            }

            IeRRCConnectionSetup_r7_IEs ie4 = msg.GetR7();

            if (ie4 != null)
            {
                return RrcExtensions.ExtendsRrcIeRrcConnectionSetupR7.GetMacRenbebexEnabled(ie4);
            }

            IeRRCConnectionSetup_r8_IEs ie5 = msg.GetR8();

            if (ie5 != null)
            {
                return RrcExtensions.ExtendsRrcIeRrcConnectionSetupR8.GetMacRenbebexEnabled(ie5);
            }

            IeRRCConnectionSetup_r9_IEs ie6 = msg.GetR9();

            if (ie6 != null)
            {
                return RrcExtensions.ExtendsRrcIeRrcConnectionSetupR9.GetMacRenbebexEnabled(ie6);
            }

            IeRRCConnectionSetup_r10_IEs ie7 = msg.GetR10();

            if (ie7 != null)
            {
                return RrcExtensions.ExtendsRrcIeRrcConnectionSetupR10.GetMacRenbebexEnabled(ie7);
            }

            IeRRCConnectionSetup_r11_IEs ie8 = msg.GetR11();

            if (ie8 != null)
            {
                return RrcExtensions.ExtendsRrcIeRrcConnectionSetupR11.GetMacRenbebexEnabled(ie8);
            }

            // Null means no r6 to r11 block was found.
            return null;
        }

        /// <summary>
        /// Gets the number of MAC-renbebex or MAC-hs process, this might be null in case it is not present or could not be determined
        /// </summary>
        /// <param name="msg">Message to determine</param>
        /// <returns>The number of HARQ processes</returns>
        public static int? GetNumberOfHarqProcesses(this RrcConnectionSetup msg)
        {
            // The HARQ process count from the first r6 to r11 block found, passed on as the
            // helper's int?.
            IeRRCConnectionSetup_r6_IEs ie3 = msg.GetR6();

            if (ie3 != null)
            {
                return RrcExtensions.ExtendsRrcIeRrcConnectionSetupR6.GetNumberOfHarqProcesses(ie3);
            }

            IeRRCConnectionSetup_r7_IEs ie4 = msg.GetR7();

            if (ie4 != null)
            {
                return RrcExtensions.ExtendsRrcIeRrcConnectionSetupR7.GetNumberOfHarqProcesses(ie4);
            }

            IeRRCConnectionSetup_r8_IEs ie5 = msg.GetR8();

            if (ie5 != null)
            {
                return RrcExtensions.ExtendsRrcIeRrcConnectionSetupR8.GetNumberOfHarqProcesses(ie5);
            }

            IeRRCConnectionSetup_r9_IEs ie6 = msg.GetR9();

            if (ie6 != null)
            {
                return RrcExtensions.ExtendsRrcIeRrcConnectionSetupR9.GetNumberOfHarqProcesses(ie6);
            }

            IeRRCConnectionSetup_r10_IEs ie7 = msg.GetR10();

            if (ie7 != null)
            {
                return RrcExtensions.ExtendsRrcIeRrcConnectionSetupR10.GetNumberOfHarqProcesses(ie7);
            }

            IeRRCConnectionSetup_r11_IEs ie8 = msg.GetR11();

            if (ie8 != null)
            {
                return RrcExtensions.ExtendsRrcIeRrcConnectionSetupR11.GetNumberOfHarqProcesses(ie8);
            }

            // Null means no r6 to r11 block was found.
            return null;
        }

        /// <summary>
        /// r7 is handled inline through GetR7BaseNode and not through GetR7, because the v780
        /// extension hangs off the r7 node itself and not off the rrcConnectionSetup_r7 block. r3
        /// to r6 blocks are not consulted.
        /// </summary>
        public static bool? GetTransportBlockSizeTableOctetAligned(this RrcConnectionSetup msg)
        {
            // octetAligned is indicated ONLY in a new r7 configuration message, the other eiher use legacy
            // messages disabling HS-DSCH or messages without this variable...
            var r7Base = msg.GetR7BaseNode();
            // The r7 branch is taken only when the v780 extension node exists. An r7 node without
            // it falls through to the r8 to r11 lookups, and to null if none of those finds a
            // block.
            if (r7Base != null && r7Base.Optionalv780NonCriticalExtensions != null)
            {
                // The result is whether Optionalhs_DSCH_TBSizeTable holds a value, not the value
                // itself: present gives true, absent gives false. rrcConnectionSetup_v780ext is
                // accessed without its own null test, so this step expects it to be set whenever
                // Optionalv780NonCriticalExtensions is.
                return r7Base.Optionalv780NonCriticalExtensions.rrcConnectionSetup_v780ext.Optionalhs_DSCH_TBSizeTable.HasValue;
            }

            // From r8 onward the decision moves into the per-release helpers, tried from oldest to
            // newest with the first match winning.
            var r8 = msg.GetR8();
            if (r8 != null)
            {
                return RrcExtensions.ExtendsRrcIeRrcConnectionSetupR8.GetTransportBlockSizeTableOctetAligned(r8);
            }

            var r9 = msg.GetR9();
            if (r9 != null)
            {
                return RrcExtensions.ExtendsRrcIeRrcConnectionSetupR9.GetTransportBlockSizeTableOctetAligned(r9);
            }

            var r10 = msg.GetR10();
            if (r10 != null)
            {
                return RrcExtensions.ExtendsRrcIeRrcConnectionSetupR10.GetTransportBlockSizeTableOctetAligned(r10);
            }

            var r11 = msg.GetR11();
            if (r11 != null)
            {
                return RrcExtensions.ExtendsRrcIeRrcConnectionSetupR11.GetTransportBlockSizeTableOctetAligned(r11);
            }

            // Null when neither the r7 v780 path nor any r8 to r11 block applies.
            return null;
        }

        /// <summary>
        /// The secondary-cell variant starts at r8 and has no r7 special case, so r3 to r7 messages
        /// always get null.
        /// </summary>
        public static bool? GetTransportBlockSizeTableOctetAlignedSecondaryCell(this RrcConnectionSetup msg)
        {
            IeRRCConnectionSetup_r8_IEs ie5 = msg.GetR8();

            if (ie5 != null)
            {
                return RrcExtensions.ExtendsRrcIeRrcConnectionSetupR8.GetTransportBlockSizeTableOctetAlignedSecondaryCell(ie5);
            }

            IeRRCConnectionSetup_r9_IEs ie6 = msg.GetR9();

            if (ie6 != null)
            {
                return RrcExtensions.ExtendsRrcIeRrcConnectionSetupR9.GetTransportBlockSizeTableOctetAlignedSecondaryCell(ie6);
            }

            IeRRCConnectionSetup_r10_IEs ie7 = msg.GetR10();

            if (ie7 != null)
            {
                return RrcExtensions.ExtendsRrcIeRrcConnectionSetupR10.GetTransportBlockSizeTableOctetAlignedSecondaryCell(ie7);
            }

            IeRRCConnectionSetup_r11_IEs ie8 = msg.GetR11();

            if (ie8 != null)
            {
                return RrcExtensions.ExtendsRrcIeRrcConnectionSetupR11.GetTransportBlockSizeTableOctetAlignedSecondaryCell(ie8);
            }

            // Null means no r8 to r11 block was found.
            return null;
        }

        /// <summary>
        /// The E-DCH TTI as a byte?, looked up from r6 onward using the helper of the first block
        /// found.
        /// </summary>
        public static byte? GetEdchTti(this RrcConnectionSetup msg)
        {
            IeRRCConnectionSetup_r6_IEs ie3 = msg.GetR6();

            if (ie3 != null)
            {
                return RrcExtensions.ExtendsRrcIeRrcConnectionSetupR6.GetEdchTti(ie3);
            }

            IeRRCConnectionSetup_r7_IEs ie4 = msg.GetR7();

            if (ie4 != null)
            {
                return RrcExtensions.ExtendsRrcIeRrcConnectionSetupR7.GetEdchTti(ie4);
            }

            IeRRCConnectionSetup_r8_IEs ie5 = msg.GetR8();

            if (ie5 != null)
            {
                return RrcExtensions.ExtendsRrcIeRrcConnectionSetupR8.GetEdchTti(ie5);
            }

            IeRRCConnectionSetup_r9_IEs ie6 = msg.GetR9();

            if (ie6 != null)
            {
                return RrcExtensions.ExtendsRrcIeRrcConnectionSetupR9.GetEdchTti(ie6);
            }

            IeRRCConnectionSetup_r10_IEs ie7 = msg.GetR10();

            if (ie7 != null)
            {
                return RrcExtensions.ExtendsRrcIeRrcConnectionSetupR10.GetEdchTti(ie7);
            }

            IeRRCConnectionSetup_r11_IEs ie8 = msg.GetR11();

            if (ie8 != null)
            {
                return RrcExtensions.ExtendsRrcIeRrcConnectionSetupR11.GetEdchTti(ie8);
            }

            // Null means no r6 to r11 block was found.
            return null;
        }

        /// <summary>
        /// Gets the cellParameterId of the ACTIVE SET after the UE successfully managed to apply the message
        /// Will be null in case the message does not have valid and usable RF information
        /// </summary>
        public static byte? GetCellParameterId(this RrcConnectionSetup msg)
        {
            // The single-value counterpart of GetCellParameterIdList. It uses the same r3-to-r11
            // order but falls back to null and not to an empty list.
            IeRRCConnectionSetup_r3_IEs ie = msg.GetR3();

            if (ie != null)
            {
                return RrcExtensions.ExtendsRrcIeRrcConnectionSetupR3.GetCellParameterId(ie);
            }

            IeRRCConnectionSetup_r4_IEs ie1 = msg.GetR4();

            if (ie1 != null)
            {
                return RrcExtensions.ExtendsRrcIeRrcConnectionSetupR4.GetCellParameterId(ie1);
            }

            IeRRCConnectionSetup_r5_IEs ie2 = msg.GetR5();

            if (ie2 != null)
            {
                return RrcExtensions.ExtendsRrcIeRrcConnectionSetupR5.GetCellParameterId(ie2);
            }

            IeRRCConnectionSetup_r6_IEs ie3 = msg.GetR6();

            if (ie3 != null)
            {
                return RrcExtensions.ExtendsRrcIeRrcConnectionSetupR6.GetCellParameterId(ie3);
            }

            IeRRCConnectionSetup_r7_IEs ie4 = msg.GetR7();

            if (ie4 != null)
            {
                return RrcExtensions.ExtendsRrcIeRrcConnectionSetupR7.GetCellParameterId(ie4);
            }

            IeRRCConnectionSetup_r8_IEs ie5 = msg.GetR8();

            if (ie5 != null)
            {
                return RrcExtensions.ExtendsRrcIeRrcConnectionSetupR8.GetCellParameterId(ie5);
            }

            IeRRCConnectionSetup_r9_IEs ie6 = msg.GetR9();

            if (ie6 != null)
            {
                return RrcExtensions.ExtendsRrcIeRrcConnectionSetupR9.GetCellParameterId(ie6);
            }

            IeRRCConnectionSetup_r10_IEs ie7 = msg.GetR10();

            if (ie7 != null)
            {
                return RrcExtensions.ExtendsRrcIeRrcConnectionSetupR10.GetCellParameterId(ie7);
            }

            IeRRCConnectionSetup_r11_IEs ie8 = msg.GetR11();

            if (ie8 != null)
            {
                return RrcExtensions.ExtendsRrcIeRrcConnectionSetupR11.GetCellParameterId(ie8);
            }

            // Null when no release block was located, which matches the summary's case of missing
            // RF information.
            return null;
        }

        /// <summary>
        /// Gets the maximum allowed uplink transmission power, defined in dBm, may be a null value if not present
        /// </summary>
        /// <param name="msg">Message to analyse</param>
        /// <returns>The maximum transmission power defined in dBm</returns>
        public static int? GetMaxAllowedUplinkTxPower(this RrcConnectionSetup msg)
        {
            // Dispatches across all nine releases and returns the helper's int? unchanged.
            IeRRCConnectionSetup_r3_IEs ie = msg.GetR3();

            if (ie != null)
            {
                return RrcExtensions.ExtendsRrcIeRrcConnectionSetupR3.GetMaxAllowedUplinkTxPower(ie);
            }

            IeRRCConnectionSetup_r4_IEs ie1 = msg.GetR4();

            if (ie1 != null)
            {
                return RrcExtensions.ExtendsRrcIeRrcConnectionSetupR4.GetMaxAllowedUplinkTxPower(ie1);
            }

            IeRRCConnectionSetup_r5_IEs ie2 = msg.GetR5();

            if (ie2 != null)
            {
                return RrcExtensions.ExtendsRrcIeRrcConnectionSetupR5.GetMaxAllowedUplinkTxPower(ie2);
            }

            IeRRCConnectionSetup_r6_IEs ie3 = msg.GetR6();

            if (ie3 != null)
            {
                return RrcExtensions.ExtendsRrcIeRrcConnectionSetupR6.GetMaxAllowedUplinkTxPower(ie3);
            }

            IeRRCConnectionSetup_r7_IEs ie4 = msg.GetR7();

            if (ie4 != null)
            {
                return RrcExtensions.ExtendsRrcIeRrcConnectionSetupR7.GetMaxAllowedUplinkTxPower(ie4);
            }

            IeRRCConnectionSetup_r8_IEs ie5 = msg.GetR8();

            if (ie5 != null)
            {
                return RrcExtensions.ExtendsRrcIeRrcConnectionSetupR8.GetMaxAllowedUplinkTxPower(ie5);
            }

            IeRRCConnectionSetup_r9_IEs ie6 = msg.GetR9();

            if (ie6 != null)
            {
                return RrcExtensions.ExtendsRrcIeRrcConnectionSetupR9.GetMaxAllowedUplinkTxPower(ie6);
            }

            IeRRCConnectionSetup_r10_IEs ie7 = msg.GetR10();

            if (ie7 != null)
            {
                return RrcExtensions.ExtendsRrcIeRrcConnectionSetupR10.GetMaxAllowedUplinkTxPower(ie7);
            }

            IeRRCConnectionSetup_r11_IEs ie8 = msg.GetR11();

            if (ie8 != null)
            {
                return RrcExtensions.ExtendsRrcIeRrcConnectionSetupR11.GetMaxAllowedUplinkTxPower(ie8);
            }

            // Null only when no release block was located.
            return null;
        }

        /// <summary>
        /// Fetches the R7 node, if present
        /// </summary>
        private static RrcConnectionSetup.Taglater_than_r3.TagcriticalExtensions.TagcriticalExtensions_1.TagcriticalExtensions_2.Tagr7 GetR7BaseNode(this RrcConnectionSetup msg)
        {
            // Four links must exist: later_than_r3, criticalExtensions, _1 and _2. At the _2 level
            // Optionalr7 is the sibling of OptionalcriticalExtensions_3, from which GetR8 and the
            // later locators continue.
            if (msg.Optionallater_than_r3 != null && msg.Optionallater_than_r3.OptionalcriticalExtensions != null && msg.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1 != null && msg.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2 != null)
            {
                // Optionalr7 is returned as is, so the result can be null even when all four
                // parent links exist. Both callers test it for null before use.
                return msg.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.Optionalr7;
            }

            // Null when any link on the way down is missing. GetR7 and
            // GetTransportBlockSizeTableOctetAligned then treat the r7 release as absent.
            return null;
        }
    }
}
