/*
 * Collects decoded values from a Cell Update Confirm message received on the CCCH, whose payload
 * may sit in any one of several release-specific bodies, Rel-3 through Rel-11. The accessors in
 * the Utilities region walk the nested optional tags (Optionalr3 at the root, or
 * Optionallater_than_r3 followed by criticalExtensions, criticalExtensions_1 and deeper links) and
 * return the body for one release, or null. Most public getters try these accessors from Rel-3
 * upward and hand the first body found to the release-specific extension of the same name. When no
 * suitable body exists, a getter returns null, an empty collection or a sentinel value. A few
 * getters instead read outer fields, the Rel-7 tag or the decoder context directly, and the class
 * keeps no state, so every call walks the tag chain again from the message root.
 */
namespace NORRIRA.Decoder.Messages.L3
{
    using System;
    using System.Collections.Generic;
    using System.Diagnostics.CodeAnalysis;
    using Business;
    using Framework;
    using RrcExtensions;

    /// <summary>
    /// Extends the Cell Update Confirm CCCH message with helpers that gather values from whichever release specific part of the message is present
    /// </summary>
    public static class ExtendsRrcCellUpdateConfirmCcch
    {
        #region Utilities
        /// <summary>
        /// Returns the Rel-3 body, or null when the message has no Optionalr3 tag. A present tag
        /// whose cellUpdateConfirm_r3 field is null also gives null, so the getters that start at
        /// Rel-3 treat it like an absent release and go on to Rel-4. This accessor and GetR4 are
        /// the only ones that do not pass through criticalExtensions, because the Rel-3 body hangs
        /// directly off the message root.
        /// </summary>
        public static IeCellUpdateConfirm_r3_IEs GetR3(this CellUpdateConfirmCcch msg)
        {
            if (msg.Optionalr3 != null)
            {
                return msg.Optionalr3.cellUpdateConfirm_r3;
            }

            return null;
        }

        /// <summary>
        /// Returns the Rel-4 body, which sits one level down under Optionallater_than_r3. Both
        /// links are tested with short-circuit &amp;&amp;, so Optionalr4 is read only after
        /// Optionallater_than_r3 is known to be non-null. Dropping the first test would make a
        /// message that has only the Rel-3 tag throw NullReferenceException here instead of
        /// returning null.
        /// </summary>
        public static IeCellUpdateConfirm_r4_IEs GetR4(this CellUpdateConfirmCcch msg)
        {
            if (msg.Optionallater_than_r3 != null && msg.Optionallater_than_r3.Optionalr4 != null)
            {
                return msg.Optionallater_than_r3.Optionalr4.cellUpdateConfirm_r4;
            }

            return null;
        }

        /// <summary>
        /// From Rel-5 on, each release lives one level deeper than the one before it: Rel-5 under
        /// criticalExtensions, Rel-6 under criticalExtensions_1, and so on down to Rel-11 under
        /// criticalExtensions_6. Each guard therefore lists every link on the path in root-to-leaf
        /// order. That order matters because &amp;&amp; stops at the first null, so a missing link
        /// returns null instead of dereferencing a null node.
        /// </summary>
        public static IeCellUpdateConfirm_r5_IEs GetR5(this CellUpdateConfirmCcch msg)
        {
            if (msg.Optionallater_than_r3 != null
                && msg.Optionallater_than_r3.OptionalcriticalExtensions != null
                && msg.Optionallater_than_r3.OptionalcriticalExtensions.Optionalr5 != null)
            {
                return msg.Optionallater_than_r3.OptionalcriticalExtensions.Optionalr5.cellUpdateConfirm_r5;
            }

            return null;
        }

        /// <summary>
        /// Rel-6 sits under criticalExtensions_1, so four links are checked before the body is
        /// read. When any link on the path is missing, the method returns null rather than
        /// throwing. This lets the public getters probe every release in turn without knowing which
        /// one the decoder filled in.
        /// </summary>
        public static IeCellUpdateConfirm_r6_IEs GetR6(this CellUpdateConfirmCcch msg)
        {
            if (msg.Optionallater_than_r3 != null
                && msg.Optionallater_than_r3.OptionalcriticalExtensions != null
                && msg.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1 != null
                && msg.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.Optionalr6 != null)
            {
                return msg.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.Optionalr6.cellUpdateConfirm_r6;
            }

            return null;
        }

        /// <summary>
        /// Rel-7 sits under criticalExtensions_2. GetR7BaseNode walks the same first four links,
        /// but it returns the Optionalr7 tag instead of its cellUpdateConfirm_r7 body.
        /// GetTransportBlockSizeTableOctetAligned needs that tag because the v780 extension hangs
        /// off the tag, not off this body.
        /// </summary>
        public static IeCellUpdateConfirm_r7_IEs GetR7(this CellUpdateConfirmCcch msg)
        {
            if (msg.Optionallater_than_r3 != null
                && msg.Optionallater_than_r3.OptionalcriticalExtensions != null
                && msg.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1 != null
                && msg.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2 != null
                && msg.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.Optionalr7 != null)
            {
                return msg.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.Optionalr7.cellUpdateConfirm_r7;
            }

            return null;
        }

        /// <summary>
        /// Rel-8 sits under criticalExtensions_3, which takes six null tests. To add a release,
        /// copy the previous guard, then append the next criticalExtensions link and the new
        /// optional tag. Skipping a link in the condition leaves the return statement dereferencing
        /// a node that may be null.
        /// </summary>
        public static IeCellUpdateConfirm_r8_IEs GetR8(this CellUpdateConfirmCcch msg)
        {
            if (msg.Optionallater_than_r3 != null
                && msg.Optionallater_than_r3.OptionalcriticalExtensions != null
                && msg.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1 != null
                && msg.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2 != null
                && msg.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3 != null
                && msg.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.Optionalr8 != null)
            {
                return msg.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.Optionalr8.cellUpdateConfirm_r8;
            }

            return null;
        }

        /// <summary>
        /// Rel-9 sits under criticalExtensions_4. Nothing is cached between calls, so a getter that
        /// falls through to Rel-9 has already made six accessor calls (Rel-3 through Rel-8), each
        /// walking a shorter prefix of this same path.
        /// </summary>
        public static IeCellUpdateConfirm_r9_IEs GetR9(this CellUpdateConfirmCcch msg)
        {
            if (msg.Optionallater_than_r3 != null
                && msg.Optionallater_than_r3.OptionalcriticalExtensions != null
                && msg.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1 != null
                && msg.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2 != null
                && msg.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3 != null
                && msg.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.OptionalcriticalExtensions_4 != null
                && msg.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.OptionalcriticalExtensions_4.Optionalr9 != null)
            {
                return msg.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.OptionalcriticalExtensions_4.Optionalr9.cellUpdateConfirm_r9;
            }

            return null;
        }

        /// <summary>
        /// Rel-10 sits under criticalExtensions_5, which needs eight null tests. As in every
        /// accessor, a present Optionalr10 tag with a null cellUpdateConfirm_r10 field comes back
        /// as null, and the caller cannot tell it apart from an absent tag.
        /// </summary>
        public static IeCellUpdateConfirm_r10_IEs GetR10(this CellUpdateConfirmCcch msg)
        {
            if (msg.Optionallater_than_r3 != null
                && msg.Optionallater_than_r3.OptionalcriticalExtensions != null
                && msg.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1 != null
                && msg.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2 != null
                && msg.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3 != null
                && msg.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.OptionalcriticalExtensions_4 != null
                && msg.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.OptionalcriticalExtensions_4.OptionalcriticalExtensions_5 != null
                && msg.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.OptionalcriticalExtensions_4.OptionalcriticalExtensions_5.Optionalr10 != null)
            {
                return msg.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.OptionalcriticalExtensions_4.OptionalcriticalExtensions_5.Optionalr10.cellUpdateConfirm_r10;
            }

            return null;
        }

        /// <summary>
        /// Rel-11 is the deepest body reachable in this class, under criticalExtensions_6, with
        /// nine null tests. The class has no accessor beyond Rel-11, so every getter falls back to
        /// its default for any body that cannot be reached through these links.
        /// </summary>
        public static IeCellUpdateConfirm_r11_IEs GetR11(this CellUpdateConfirmCcch msg)
        {
            if (msg.Optionallater_than_r3 != null
                && msg.Optionallater_than_r3.OptionalcriticalExtensions != null
                && msg.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1 != null
                && msg.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2 != null
                && msg.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3 != null
                && msg.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.OptionalcriticalExtensions_4 != null
                && msg.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.OptionalcriticalExtensions_4.OptionalcriticalExtensions_5 != null
                && msg.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.OptionalcriticalExtensions_4.OptionalcriticalExtensions_5.OptionalcriticalExtensions_6 != null
                && msg.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.OptionalcriticalExtensions_4.OptionalcriticalExtensions_5.OptionalcriticalExtensions_6.Optionalr11 != null)
            {
                return msg.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.OptionalcriticalExtensions_4.OptionalcriticalExtensions_5.OptionalcriticalExtensions_6.Optionalr11.cellUpdateConfirm_r11;
            }

            return null;
        }
        #endregion // Utilities

        /// <summary>
        /// Determines whether this message is intended for this mobile station
        /// </summary>
        /// <param name="msg">The message to work with</param>
        /// <returns>True, if this message is intended for this MS; false, otherwise</returns>
        [SuppressMessage("Microsoft.Design", "CA1011", Justification = "This function is an extension to RrcConnectionSetup, not to DecodedMessage")]
        public static bool IsMessageToThisMs(this CellUpdateConfirmCcch msg)
        {
            // The result does not depend on the message content. It is the BcchArrived flag stored
            // in the decoder context, with false passed as the second argument. A message is
            // therefore reported as addressed to this MS only if something has set that flag in
            // the same context before this call.
            return msg.Context.GetInformationElementBoolean(DecoderContextInformationBoolean.BcchArrived, false);
        }

        /// <summary>
        /// Tries to get the C-RNTI for the cell update session
        /// </summary>
        /// <param name="msg">The message to work with</param>
        /// <returns>The C-RNTI, if it could be determined</returns>
        public static int? GetCrnti(this CellUpdateConfirmCcch msg)
        {
            // Releases are tried from oldest to newest, and the first body found decides the
            // result. If that release-specific GetCrnti returns null, the null is returned as is
            // and later releases are not consulted. Example: for a message whose only body is
            // Rel-6, GetR3, GetR4 and GetR5 return null, and the value comes from the Rel-6
            // overload.
            var r3 = msg.GetR3();
            if (r3 != null)
            {
                return r3.GetCrnti();
            }

            var r4 = msg.GetR4();
            if (r4 != null)
            {
                return r4.GetCrnti();
            }

            var r5 = msg.GetR5();
            if (r5 != null)
            {
                return r5.GetCrnti();
            }

            var r6 = msg.GetR6();
            if (r6 != null)
            {
                return r6.GetCrnti();
            }

            var r7 = msg.GetR7();
            if (r7 != null)
            {
                return r7.GetCrnti();
            }

            var r8 = msg.GetR8();
            if (r8 != null)
            {
                return r8.GetCrnti();
            }

            var r9 = msg.GetR9();
            if (r9 != null)
            {
                return r9.GetCrnti();
            }

            var r10 = msg.GetR10();
            if (r10 != null)
            {
                return r10.GetCrnti();
            }

            var r11 = msg.GetR11();
            if (r11 != null)
            {
                return r11.GetCrnti();
            }

            // Reached when none of the nine accessors finds a body. This happens, for example,
            // when neither Optionalr3 nor Optionallater_than_r3 is set, or when the later_than_r3
            // chain ends before reaching any release tag.
            return null;
        }

        /// <summary>
        /// Tries to get the H-RNTI for the cell update session
        /// </summary>
        /// <param name="msg">The message to work with</param>
        /// <returns>The H-RNTI, if it could be determined</returns>
        public static int? GetHrnti(this CellUpdateConfirmCcch msg)
        {
            // The H-RNTI is read only from Rel-5 onward. A message whose only body is Rel-3 or
            // Rel-4 gives null here, even though GetCrnti and GetNewUrnti can still read values
            // from that same body.
            var r5 = msg.GetR5();
            if (r5 != null)
            {
                return r5.GetHrnti();
            }

            var r6 = msg.GetR6();
            if (r6 != null)
            {
                return r6.GetHrnti();
            }

            var r7 = msg.GetR7();
            if (r7 != null)
            {
                return r7.GetHrnti();
            }

            var r8 = msg.GetR8();
            if (r8 != null)
            {
                return r8.GetHrnti();
            }

            var r9 = msg.GetR9();
            if (r9 != null)
            {
                return r9.GetHrnti();
            }

            var r10 = msg.GetR10();
            if (r10 != null)
            {
                return r10.GetHrnti();
            }

            var r11 = msg.GetR11();
            if (r11 != null)
            {
                return r11.GetHrnti();
            }

            return null;
        }

        /// <summary>
        /// Tries to get the H-RNTI for the cell update session for the secondary downlink carrier
        /// </summary>
        /// <param name="msg">The message to work with</param>
        /// <returns>The H-RNTI, if it could be determined</returns>
        public static int? GetHrntiSecondaryCarrier(this CellUpdateConfirmCcch msg)
        {
            // The secondary-carrier H-RNTI is read only from Rel-8 onward, so any earlier body
            // gives null. The Rel-8 to Rel-11 overloads are called in the same oldest-first order
            // used by GetHrnti.
            var r8 = msg.GetR8();
            if (r8 != null)
            {
                return r8.GetHrntiSecondaryCarrier();
            }

            var r9 = msg.GetR9();
            if (r9 != null)
            {
                return r9.GetHrntiSecondaryCarrier();
            }

            var r10 = msg.GetR10();
            if (r10 != null)
            {
                return r10.GetHrntiSecondaryCarrier();
            }

            var r11 = msg.GetR11();
            if (r11 != null)
            {
                return r11.GetHrntiSecondaryCarrier();
            }

            return null;
        }

        /// <summary>
        /// Tries to determine the U-RNTI addressing this mobile station after cell update
        /// </summary>
        /// <param name="msg">The message to work with</param>
        /// <returns>The U-RNTI after cell update, if it could be determined</returns>
        public static uint? GetAddressingUrnti(this CellUpdateConfirmCcch msg)
        {
            // This getter does not use the release accessors. It reads u_RNTI straight from the
            // outer Optionalr3 or Optionallater_than_r3 tag, which is the value addressing the
            // message. GetNewUrnti, by contrast, reads the U-RNTI from inside the release body.
            uint? retVal = null;

            // Rel-3
            if (msg.Optionalr3 != null)
            {
                // UrntiHelper.CalculateUrntiValue turns the decoded u_RNTI element into a single
                // uint. Because the same helper serves both branches, the result has the same form
                // whichever outer tag supplied it.
                uint urnti = UrntiHelper.CalculateUrntiValue(msg.Optionalr3.u_RNTI);
                retVal = urnti;
            }

            // Later than R3
            else if (msg.Optionallater_than_r3 != null)
            {
                // Because of the else, the Rel-3 tag takes precedence: if both outer tags were
                // set, the later_than_r3 U-RNTI would not be read. When neither tag is set, retVal
                // stays null and null is returned.
                uint urnti = UrntiHelper.CalculateUrntiValue(msg.Optionallater_than_r3.u_RNTI);
                retVal = urnti;
            }

            return retVal;
        }

        /// <summary>
        /// Tries to get the U-RNTI for the cell update session
        /// </summary>
        /// <param name="msg">The message to work with</param>
        /// <returns>The U-RNTI, if it could be determined</returns>
        public static uint? GetNewUrnti(this CellUpdateConfirmCcch msg)
        {
            // Unlike GetAddressingUrnti, this reads the U-RNTI through the release body's GetUrnti
            // overload, starting at Rel-3. Its result therefore depends only on that overload, and
            // it can be null even when the outer u_RNTI used by GetAddressingUrnti is present.
            var r3 = msg.GetR3();
            if (r3 != null)
            {
                return r3.GetUrnti();
            }

            var r4 = msg.GetR4();
            if (r4 != null)
            {
                return r4.GetUrnti();
            }

            var r5 = msg.GetR5();
            if (r5 != null)
            {
                return r5.GetUrnti();
            }

            var r6 = msg.GetR6();
            if (r6 != null)
            {
                return r6.GetUrnti();
            }

            var r7 = msg.GetR7();
            if (r7 != null)
            {
                return r7.GetUrnti();
            }

            var r8 = msg.GetR8();
            if (r8 != null)
            {
                return r8.GetUrnti();
            }

            var r9 = msg.GetR9();
            if (r9 != null)
            {
                return r9.GetUrnti();
            }

            var r10 = msg.GetR10();
            if (r10 != null)
            {
                return r10.GetUrnti();
            }

            var r11 = msg.GetR11();
            if (r11 != null)
            {
                return r11.GetUrnti();
            }

            return null;
        }

        /// <summary>
        /// Tries to get the downlink UARFCN for the cell update session
        /// </summary>
        /// <param name="msg">The message to work with</param>
        /// <returns>The downlink UARFCN, if it could be determined</returns>
        public static Uarfcn GetDownlinkUarfcn(this CellUpdateConfirmCcch msg)
        {
            // The downlink UARFCN is delegated to the first release body found, from Rel-3 upward.
            // The overload for that release decides what a body without frequency information
            // returns.
            var r3 = msg.GetR3();
            if (r3 != null)
            {
                return r3.GetDownlinkUarfcn();
            }

            var r4 = msg.GetR4();
            if (r4 != null)
            {
                return r4.GetDownlinkUarfcn();
            }

            var r5 = msg.GetR5();
            if (r5 != null)
            {
                return r5.GetDownlinkUarfcn();
            }

            var r6 = msg.GetR6();
            if (r6 != null)
            {
                return r6.GetDownlinkUarfcn();
            }

            var r7 = msg.GetR7();
            if (r7 != null)
            {
                return r7.GetDownlinkUarfcn();
            }

            var r8 = msg.GetR8();
            if (r8 != null)
            {
                return r8.GetDownlinkUarfcn();
            }

            var r9 = msg.GetR9();
            if (r9 != null)
            {
                return r9.GetDownlinkUarfcn();
            }

            var r10 = msg.GetR10();
            if (r10 != null)
            {
                return r10.GetDownlinkUarfcn();
            }

            var r11 = msg.GetR11();
            if (r11 != null)
            {
                return r11.GetDownlinkUarfcn();
            }

            // When no body is found the result is Uarfcn.InvalidValue rather than null, so callers
            // detect that case by comparing with that value.
            return Uarfcn.InvalidValue;
        }

        /// <summary>
        /// Tries to get the uplink UARFCN for the cell update session
        /// </summary>
        /// <param name="msg">The message to work with</param>
        /// <returns>The uplink UARFCN, if it could be determined</returns>
        public static Uarfcn GetUplinkUarfcn(this CellUpdateConfirmCcch msg)
        {
            // The uplink lookup walks the release chain again, separately from the downlink
            // lookup. Because the search order is identical, both getters resolve to the same
            // release body for the same message.
            var r3 = msg.GetR3();
            if (r3 != null)
            {
                return r3.GetUplinkUarfcn();
            }

            var r4 = msg.GetR4();
            if (r4 != null)
            {
                return r4.GetUplinkUarfcn();
            }

            var r5 = msg.GetR5();
            if (r5 != null)
            {
                return r5.GetUplinkUarfcn();
            }

            var r6 = msg.GetR6();
            if (r6 != null)
            {
                return r6.GetUplinkUarfcn();
            }

            var r7 = msg.GetR7();
            if (r7 != null)
            {
                return r7.GetUplinkUarfcn();
            }

            var r8 = msg.GetR8();
            if (r8 != null)
            {
                return r8.GetUplinkUarfcn();
            }

            var r9 = msg.GetR9();
            if (r9 != null)
            {
                return r9.GetUplinkUarfcn();
            }

            var r10 = msg.GetR10();
            if (r10 != null)
            {
                return r10.GetUplinkUarfcn();
            }

            var r11 = msg.GetR11();
            if (r11 != null)
            {
                return r11.GetUplinkUarfcn();
            }

            return Uarfcn.InvalidValue;
        }

        /// <summary>
        /// Tries to get the cell parameter ID list for the cell update session
        /// </summary>
        /// <param name="msg">The message to work with</param>
        /// <returns>A list with the cell parameter IDs</returns>
        public static IReadOnlyList<byte> GetCellParameterIdList(this CellUpdateConfirmCcch msg)
        {
            // The cell parameter ID list is taken from the first release body found, from Rel-3
            // upward.
            var r3 = msg.GetR3();
            if (r3 != null)
            {
                return r3.GetCellParameterIdList();
            }

            var r4 = msg.GetR4();
            if (r4 != null)
            {
                return r4.GetCellParameterIdList();
            }

            var r5 = msg.GetR5();
            if (r5 != null)
            {
                return r5.GetCellParameterIdList();
            }

            var r6 = msg.GetR6();
            if (r6 != null)
            {
                return r6.GetCellParameterIdList();
            }

            var r7 = msg.GetR7();
            if (r7 != null)
            {
                return r7.GetCellParameterIdList();
            }

            var r8 = msg.GetR8();
            if (r8 != null)
            {
                return r8.GetCellParameterIdList();
            }

            var r9 = msg.GetR9();
            if (r9 != null)
            {
                return r9.GetCellParameterIdList();
            }

            var r10 = msg.GetR10();
            if (r10 != null)
            {
                return r10.GetCellParameterIdList();
            }

            var r11 = msg.GetR11();
            if (r11 != null)
            {
                return r11.GetCellParameterIdList();
            }

            // When no release is present, an empty read-only wrapper is returned rather than null,
            // so callers can enumerate the result without a null check. A new list is allocated on
            // each such call.
            return (new List<byte>()).AsReadOnly();
        }

        /// <summary>
        /// Tries to get whether compressed mode is active or not, for the cell update session
        /// </summary>
        /// <param name="msg">The message to work with</param>
        /// <returns>True/false, depending on whether compressed mode is active or not, if it could be determined</returns>
        public static bool? GetCompressedModeActive(this CellUpdateConfirmCcch msg)
        {
            // The result has three states. True or false comes from the release-specific overload,
            // and null means either no body was found or that overload itself could not decide.
            var r3 = msg.GetR3();
            if (r3 != null)
            {
                return r3.GetCompressedModeActive();
            }

            var r4 = msg.GetR4();
            if (r4 != null)
            {
                return r4.GetCompressedModeActive();
            }

            var r5 = msg.GetR5();
            if (r5 != null)
            {
                return r5.GetCompressedModeActive();
            }

            var r6 = msg.GetR6();
            if (r6 != null)
            {
                return r6.GetCompressedModeActive();
            }

            var r7 = msg.GetR7();
            if (r7 != null)
            {
                return r7.GetCompressedModeActive();
            }

            var r8 = msg.GetR8();
            if (r8 != null)
            {
                return r8.GetCompressedModeActive();
            }

            var r9 = msg.GetR9();
            if (r9 != null)
            {
                return r9.GetCompressedModeActive();
            }

            var r10 = msg.GetR10();
            if (r10 != null)
            {
                return r10.GetCompressedModeActive();
            }

            var r11 = msg.GetR11();
            if (r11 != null)
            {
                return r11.GetCompressedModeActive();
            }

            return null;
        }

        /// <summary>
        /// Tries to get the secondary downlink scrambling code(s) for the cell update session
        /// </summary>
        /// <param name="msg">The message to work with</param>
        /// <returns>The list of secondary downlink scrambling code(s)</returns>
        public static IReadOnlyList<Tuple<ConfigurationType, ScramblingCode>> GetHighSpeedScramblingCodes(this CellUpdateConfirmCcch msg)
        {
            // The high-speed scrambling codes are read only from Rel-5 onward. Each tuple pairs a
            // ConfigurationType with a ScramblingCode, and the overload for the first body found
            // builds the list.
            var r5 = msg.GetR5();
            if (r5 != null)
            {
                return r5.GetHighSpeedScramblingCodes();
            }

            var r6 = msg.GetR6();
            if (r6 != null)
            {
                return r6.GetHighSpeedScramblingCodes();
            }

            var r7 = msg.GetR7();
            if (r7 != null)
            {
                return r7.GetHighSpeedScramblingCodes();
            }

            var r8 = msg.GetR8();
            if (r8 != null)
            {
                return r8.GetHighSpeedScramblingCodes();
            }

            var r9 = msg.GetR9();
            if (r9 != null)
            {
                return r9.GetHighSpeedScramblingCodes();
            }

            var r10 = msg.GetR10();
            if (r10 != null)
            {
                return r10.GetHighSpeedScramblingCodes();
            }

            var r11 = msg.GetR11();
            if (r11 != null)
            {
                return r11.GetHighSpeedScramblingCodes();
            }

            // The fallback is a plain List returned through the IReadOnlyList interface, whereas
            // GetCellParameterIdList wraps its empty list with AsReadOnly. Both are empty, so
            // Count and enumeration behave the same.
            return new List<Tuple<ConfigurationType, ScramblingCode>>();
        }

        /// <summary>
        /// Tries to get the secondary uplink UARFCN(s) for the cell update session
        /// </summary>
        /// <param name="msg">The message to work with</param>
        /// <returns>The list of uplink UARFCN(s)</returns>
        public static IReadOnlyList<Tuple<ConfigurationType, Uarfcn>> GetHighSpeedAdditionalUarfcns(this CellUpdateConfirmCcch msg)
        {
            // Additional high-speed UARFCNs are read only from Rel-8 onward, so a Rel-3 to Rel-7
            // body gives the empty fallback rather than null.
            var r8 = msg.GetR8();
            if (r8 != null)
            {
                return r8.GetHighSpeedAdditionalUarfcns();
            }

            var r9 = msg.GetR9();
            if (r9 != null)
            {
                return r9.GetHighSpeedAdditionalUarfcns();
            }

            var r10 = msg.GetR10();
            if (r10 != null)
            {
                return r10.GetHighSpeedAdditionalUarfcns();
            }

            var r11 = msg.GetR11();
            if (r11 != null)
            {
                return r11.GetHighSpeedAdditionalUarfcns();
            }

            // This is an empty list, not null, so callers can check Count directly.
            return new List<Tuple<ConfigurationType, Uarfcn>>();
        }

        /// <summary>
        /// Tries to get the new scrambling code set of codes for the cell update session
        /// </summary>
        /// <param name="msg">The message to work with</param>
        /// <returns>The set of new scrambling codes</returns>
        public static IReadOnlyList<ScramblingCode> GetNewScramblingCodeSet(this CellUpdateConfirmCcch msg)
        {
            // The new scrambling code set is taken from the first release body found, from Rel-3
            // upward.
            var r3 = msg.GetR3();
            if (r3 != null)
            {
                return r3.GetNewScramblingCodeSet();
            }

            var r4 = msg.GetR4();
            if (r4 != null)
            {
                return r4.GetNewScramblingCodeSet();
            }

            var r5 = msg.GetR5();
            if (r5 != null)
            {
                return r5.GetNewScramblingCodeSet();
            }

            var r6 = msg.GetR6();
            if (r6 != null)
            {
                return r6.GetNewScramblingCodeSet();
            }

            var r7 = msg.GetR7();
            if (r7 != null)
            {
                return r7.GetNewScramblingCodeSet();
            }

            var r8 = msg.GetR8();
            if (r8 != null)
            {
                return r8.GetNewScramblingCodeSet();
            }

            var r9 = msg.GetR9();
            if (r9 != null)
            {
                return r9.GetNewScramblingCodeSet();
            }

            var r10 = msg.GetR10();
            if (r10 != null)
            {
                return r10.GetNewScramblingCodeSet();
            }

            var r11 = msg.GetR11();
            if (r11 != null)
            {
                return r11.GetNewScramblingCodeSet();
            }

            // An empty read-only list is returned when no body exists, matching the fallback shape
            // of GetCellParameterIdList.
            return (new List<ScramblingCode>()).AsReadOnly();
        }

        /// <summary>
        /// Tries to get the new RRC state for the cell update session
        /// </summary>
        /// <param name="msg">The message to work with</param>
        /// <returns>The new RRC state, if it could be determined</returns>
        public static RRC_StateIndicator? GetRrcState(this CellUpdateConfirmCcch msg)
        {
            // Unlike the other getters, this one does not stop at the first release found. Every
            // accessor is called and each present body overwrites retVal, so the newest release
            // present wins. Example: if the decoded object held both a Rel-5 and a Rel-8 body, the
            // Rel-8 rrc_StateIndicator would be returned. The field is also read directly rather
            // than through a release-specific extension.
            RRC_StateIndicator? retVal = null;

            // Rel-3
            var r3 = msg.GetR3();
            if (r3 != null)
            {
                // The assignment widens the field into the nullable local, so retVal stays null
                // only while no accessor has found a body.
                retVal = r3.rrc_StateIndicator;
            }

            // Rel-4
            var r4 = msg.GetR4();
            if (r4 != null)
            {
                retVal = r4.rrc_StateIndicator;
            }

            // Rel-5
            var r5 = msg.GetR5();
            if (r5 != null)
            {
                retVal = r5.rrc_StateIndicator;
            }

            // Rel-6
            var r6 = msg.GetR6();
            if (r6 != null)
            {
                retVal = r6.rrc_StateIndicator;
            }

            // Rel-7
            var r7 = msg.GetR7();
            if (r7 != null)
            {
                retVal = r7.rrc_StateIndicator;
            }

            // Rel-8
            var r8 = msg.GetR8();
            if (r8 != null)
            {
                retVal = r8.rrc_StateIndicator;
            }

            // Rel-9
            var r9 = msg.GetR9();
            if (r9 != null)
            {
                retVal = r9.rrc_StateIndicator;
            }

            // Rel-10
            var r10 = msg.GetR10();
            if (r10 != null)
            {
                retVal = r10.rrc_StateIndicator;
            }

            // Rel-11
            var r11 = msg.GetR11();
            if (r11 != null)
            {
                // Rel-11 is checked last, so its value replaces any value set by an earlier
                // release.
                retVal = r11.rrc_StateIndicator;
            }

            // All nine accessors run on every call here, so this getter walks the extension chain
            // more times than the early-returning getters.
            return retVal;
        }

        /// <summary>
        /// Tried to determine the spreading factor for the uplink channels after the cell update session completed
        /// </summary>
        /// <param name="msg">The message to work with</param>
        /// <returns>The spreading factor uplink, if it could be determined</returns>
        public static short? GetSpreadingFactorUplink(this CellUpdateConfirmCcch msg)
        {
            // The uplink spreading factor is delegated to the first body found, from Rel-3 upward,
            // and is null when there is none.
            var r3 = msg.GetR3();
            if (r3 != null)
            {
                return r3.GetSpreadingFactorUplink();
            }

            var r4 = msg.GetR4();
            if (r4 != null)
            {
                return r4.GetSpreadingFactorUplink();
            }

            var r5 = msg.GetR5();
            if (r5 != null)
            {
                return r5.GetSpreadingFactorUplink();
            }

            var r6 = msg.GetR6();
            if (r6 != null)
            {
                return r6.GetSpreadingFactorUplink();
            }

            var r7 = msg.GetR7();
            if (r7 != null)
            {
                return r7.GetSpreadingFactorUplink();
            }

            var r8 = msg.GetR8();
            if (r8 != null)
            {
                return r8.GetSpreadingFactorUplink();
            }

            var r9 = msg.GetR9();
            if (r9 != null)
            {
                return r9.GetSpreadingFactorUplink();
            }

            var r10 = msg.GetR10();
            if (r10 != null)
            {
                return r10.GetSpreadingFactorUplink();
            }

            var r11 = msg.GetR11();
            if (r11 != null)
            {
                return r11.GetSpreadingFactorUplink();
            }

            return null;
        }

        /// <summary>
        /// Tried to determine the spreading factor for the downlink channels after the cell update session completed
        /// </summary>
        /// <param name="msg">The message to work with</param>
        /// <returns>The spreading factor downlink, if it could be determined</returns>
        public static short? GetSpreadingFactorDownlink(this CellUpdateConfirmCcch msg)
        {
            // This walks the chain independently of GetSpreadingFactorUplink, in the same order,
            // so both values come from the same release body.
            var r3 = msg.GetR3();
            if (r3 != null)
            {
                return r3.GetSpreadingFactorDownlink();
            }

            var r4 = msg.GetR4();
            if (r4 != null)
            {
                return r4.GetSpreadingFactorDownlink();
            }

            var r5 = msg.GetR5();
            if (r5 != null)
            {
                return r5.GetSpreadingFactorDownlink();
            }

            var r6 = msg.GetR6();
            if (r6 != null)
            {
                return r6.GetSpreadingFactorDownlink();
            }

            var r7 = msg.GetR7();
            if (r7 != null)
            {
                return r7.GetSpreadingFactorDownlink();
            }

            var r8 = msg.GetR8();
            if (r8 != null)
            {
                return r8.GetSpreadingFactorDownlink();
            }

            var r9 = msg.GetR9();
            if (r9 != null)
            {
                return r9.GetSpreadingFactorDownlink();
            }

            var r10 = msg.GetR10();
            if (r10 != null)
            {
                return r10.GetSpreadingFactorDownlink();
            }

            var r11 = msg.GetR11();
            if (r11 != null)
            {
                return r11.GetSpreadingFactorDownlink();
            }

            return null;
        }

        /// <summary>
        /// Tried to get the scrambling code that is to be used during as downlink and uplink scrambling code after the cell update has completed
        /// </summary>
        /// <param name="msg">The message to work with</param>
        /// <returns>The IE, if it could be determined; DpchUplinkScramblingCodeHelper.UnspecifiedScramblingCode code otherwise.</returns>
        public static int? GetScramblingCode(this CellUpdateConfirmCcch msg)
        {
            // The scrambling code is delegated to the first release body found, from Rel-3 upward.
            // Per the doc comment, this value serves as both the downlink and the uplink code
            // after the update.
            var r3 = msg.GetR3();
            if (r3 != null)
            {
                return r3.GetScramblingCode();
            }

            var r4 = msg.GetR4();
            if (r4 != null)
            {
                return r4.GetScramblingCode();
            }

            var r5 = msg.GetR5();
            if (r5 != null)
            {
                return r5.GetScramblingCode();
            }

            var r6 = msg.GetR6();
            if (r6 != null)
            {
                return r6.GetScramblingCode();
            }

            var r7 = msg.GetR7();
            if (r7 != null)
            {
                return r7.GetScramblingCode();
            }

            var r8 = msg.GetR8();
            if (r8 != null)
            {
                return r8.GetScramblingCode();
            }

            var r9 = msg.GetR9();
            if (r9 != null)
            {
                return r9.GetScramblingCode();
            }

            var r10 = msg.GetR10();
            if (r10 != null)
            {
                return r10.GetScramblingCode();
            }

            var r11 = msg.GetR11();
            if (r11 != null)
            {
                return r11.GetScramblingCode();
            }

            // When no body is found the result is
            // DpchUplinkScramblingCodeHelper.UnspecifiedScramblingCode instead of the null default
            // used by most getters here, so callers detect that case by comparing with that
            // constant.
            return DpchUplinkScramblingCodeHelper.UnspecifiedScramblingCode;
        }

        /// <summary>
        /// Tries to get the BLER target information for the cell update session
        /// </summary>
        /// <param name="msg">The message to work with</param>
        /// <returns>The BLER target map</returns>
        public static IReadOnlyDictionary<byte, sbyte> GetBlerTargetMap(this CellUpdateConfirmCcch msg)
        {
            // The BLER target map, keyed by byte with sbyte values, comes from the first release
            // body found, from Rel-3 upward.
            var r3 = msg.GetR3();
            if (r3 != null)
            {
                return r3.GetBlerTargetMap();
            }

            var r4 = msg.GetR4();
            if (r4 != null)
            {
                return r4.GetBlerTargetMap();
            }

            var r5 = msg.GetR5();
            if (r5 != null)
            {
                return r5.GetBlerTargetMap();
            }

            var r6 = msg.GetR6();
            if (r6 != null)
            {
                return r6.GetBlerTargetMap();
            }

            var r7 = msg.GetR7();
            if (r7 != null)
            {
                return r7.GetBlerTargetMap();
            }

            var r8 = msg.GetR8();
            if (r8 != null)
            {
                return r8.GetBlerTargetMap();
            }

            var r9 = msg.GetR9();
            if (r9 != null)
            {
                return r9.GetBlerTargetMap();
            }

            var r10 = msg.GetR10();
            if (r10 != null)
            {
                return r10.GetBlerTargetMap();
            }

            var r11 = msg.GetR11();
            if (r11 != null)
            {
                return r11.GetBlerTargetMap();
            }

            // An empty Dictionary is returned when no release is present, so lookups on the result
            // report a missing key rather than failing on a null reference.
            return new Dictionary<byte, sbyte>();
        }

        /// <summary>
        /// Tries to determine the HSPA Session type for this message
        /// </summary>
        /// <param name="msg">The message to work with</param>
        /// <returns>The HSPA Session type, if it could be determined</returns>
        public static HspaSessionTypeValue? GetHsSessionType(this CellUpdateConfirmCcch msg)
        {
            // The HSPA session type is read only from Rel-5 onward. Rel-3 and Rel-4 bodies are not
            // consulted at all, so a message carrying only one of them gives null.
            var r5 = msg.GetR5();
            if (r5 != null)
            {
                return r5.GetHsSessionType();
            }

            var r6 = msg.GetR6();
            if (r6 != null)
            {
                return r6.GetHsSessionType();
            }

            var r7 = msg.GetR7();
            if (r7 != null)
            {
                return r7.GetHsSessionType();
            }

            var r8 = msg.GetR8();
            if (r8 != null)
            {
                return r8.GetHsSessionType();
            }

            var r9 = msg.GetR9();
            if (r9 != null)
            {
                return r9.GetHsSessionType();
            }

            var r10 = msg.GetR10();
            if (r10 != null)
            {
                return r10.GetHsSessionType();
            }

            var r11 = msg.GetR11();
            if (r11 != null)
            {
                return r11.GetHsSessionType();
            }

            return null;
        }

        /// <summary>
        /// Tries to determine the CQI feedback cycle for this message
        /// </summary>
        /// <param name="msg">The message to work with</param>
        /// <returns>The CQI feedback cycle, if it could be determined</returns>
        public static int? GetCqiFeedbackCycle(this CellUpdateConfirmCcch msg)
        {
            // The CQI feedback cycle starts at Rel-5 and uses the same oldest-first search. The
            // int? result is whatever the release overload returns for that body.
            var r5 = msg.GetR5();
            if (r5 != null)
            {
                return r5.GetCqiFeedbackCycle();
            }

            var r6 = msg.GetR6();
            if (r6 != null)
            {
                return r6.GetCqiFeedbackCycle();
            }

            var r7 = msg.GetR7();
            if (r7 != null)
            {
                return r7.GetCqiFeedbackCycle();
            }

            var r8 = msg.GetR8();
            if (r8 != null)
            {
                return r8.GetCqiFeedbackCycle();
            }

            var r9 = msg.GetR9();
            if (r9 != null)
            {
                return r9.GetCqiFeedbackCycle();
            }

            var r10 = msg.GetR10();
            if (r10 != null)
            {
                return r10.GetCqiFeedbackCycle();
            }

            var r11 = msg.GetR11();
            if (r11 != null)
            {
                return r11.GetCqiFeedbackCycle();
            }

            return null;
        }

        /// <summary>
        /// Tries to determine the CQI repetition factor for this message
        /// </summary>
        /// <param name="msg">The message to work with</param>
        /// <returns>The CQI repetition factor, if it could be determined</returns>
        public static byte? GetCqiRepetitionFactor(this CellUpdateConfirmCcch msg)
        {
            // The CQI repetition factor likewise starts at Rel-5, and its value comes from the
            // first Rel-5 or later body found.
            var r5 = msg.GetR5();
            if (r5 != null)
            {
                return r5.GetCqiRepetitionFactor();
            }

            var r6 = msg.GetR6();
            if (r6 != null)
            {
                return r6.GetCqiRepetitionFactor();
            }

            var r7 = msg.GetR7();
            if (r7 != null)
            {
                return r7.GetCqiRepetitionFactor();
            }

            var r8 = msg.GetR8();
            if (r8 != null)
            {
                return r8.GetCqiRepetitionFactor();
            }

            var r9 = msg.GetR9();
            if (r9 != null)
            {
                return r9.GetCqiRepetitionFactor();
            }

            var r10 = msg.GetR10();
            if (r10 != null)
            {
                return r10.GetCqiRepetitionFactor();
            }

            var r11 = msg.GetR11();
            if (r11 != null)
            {
                return r11.GetCqiRepetitionFactor();
            }

            return null;
        }

        /// <summary>
        /// Tries to determine the HS-SCCH channelization codes for this message
        /// </summary>
        /// <param name="msg">The message to work with</param>
        /// <returns>The HS-SCCH channelization codes, if they could be determined</returns>
        public static IReadOnlyList<byte> GetHsScchChannelizationCodes(this CellUpdateConfirmCcch msg)
        {
            // The HS-SCCH channelization codes are read only from Rel-5 onward, through the
            // overload for the first such body.
            var r5 = msg.GetR5();
            if (r5 != null)
            {
                return r5.GetHsScchChannelizationCodes();
            }

            var r6 = msg.GetR6();
            if (r6 != null)
            {
                return r6.GetHsScchChannelizationCodes();
            }

            var r7 = msg.GetR7();
            if (r7 != null)
            {
                return r7.GetHsScchChannelizationCodes();
            }

            var r8 = msg.GetR8();
            if (r8 != null)
            {
                return r8.GetHsScchChannelizationCodes();
            }

            var r9 = msg.GetR9();
            if (r9 != null)
            {
                return r9.GetHsScchChannelizationCodes();
            }

            var r10 = msg.GetR10();
            if (r10 != null)
            {
                return r10.GetHsScchChannelizationCodes();
            }

            var r11 = msg.GetR11();
            if (r11 != null)
            {
                return r11.GetHsScchChannelizationCodes();
            }

            // Unlike the collection getters above, this returns null when no Rel-5 or later body
            // exists, so callers must check for null before enumerating.
            return null;
        }

        /// <summary>
        /// Tries to determine the HS-SICH channelization codes for this message
        /// </summary>
        /// <param name="msg">The message to work with</param>
        /// <returns>The HS-SICH channelization codes, if they could be determined</returns>
        public static IReadOnlyList<byte> GetHsSichChannelizationCodes(this CellUpdateConfirmCcch msg)
        {
            // The HS-SICH channelization codes follow the same Rel-5 onward search as the HS-SCCH
            // codes.
            var r5 = msg.GetR5();
            if (r5 != null)
            {
                return r5.GetHsSichChannelizationCodes();
            }

            var r6 = msg.GetR6();
            if (r6 != null)
            {
                return r6.GetHsSichChannelizationCodes();
            }

            var r7 = msg.GetR7();
            if (r7 != null)
            {
                return r7.GetHsSichChannelizationCodes();
            }

            var r8 = msg.GetR8();
            if (r8 != null)
            {
                return r8.GetHsSichChannelizationCodes();
            }

            var r9 = msg.GetR9();
            if (r9 != null)
            {
                return r9.GetHsSichChannelizationCodes();
            }

            var r10 = msg.GetR10();
            if (r10 != null)
            {
                return r10.GetHsSichChannelizationCodes();
            }

            var r11 = msg.GetR11();
            if (r11 != null)
            {
                return r11.GetHsSichChannelizationCodes();
            }

            // A null fallback here too, not an empty list.
            return null;
        }

        /// <summary>
        /// Tries to determine the SCCH midamble mode for this message
        /// </summary>
        /// <param name="msg">The message to work with</param>
        /// <returns>The SCCH midamble mode, if it could be determined</returns>
        public static IReadOnlyList<byte> GetScchMidambleMode(this CellUpdateConfirmCcch msg)
        {
            // Although named as a single mode, the result is a list of bytes produced by the
            // overload for the first Rel-5 or later body.
            var r5 = msg.GetR5();
            if (r5 != null)
            {
                return r5.GetScchMidambleMode();
            }

            var r6 = msg.GetR6();
            if (r6 != null)
            {
                return r6.GetScchMidambleMode();
            }

            var r7 = msg.GetR7();
            if (r7 != null)
            {
                return r7.GetScchMidambleMode();
            }

            var r8 = msg.GetR8();
            if (r8 != null)
            {
                return r8.GetScchMidambleMode();
            }

            var r9 = msg.GetR9();
            if (r9 != null)
            {
                return r9.GetScchMidambleMode();
            }

            var r10 = msg.GetR10();
            if (r10 != null)
            {
                return r10.GetScchMidambleMode();
            }

            var r11 = msg.GetR11();
            if (r11 != null)
            {
                return r11.GetScchMidambleMode();
            }

            // Null when no Rel-5 or later body exists.
            return null;
        }

        /// <summary>
        /// Determines whether 64 QAM is configured or not
        /// </summary>
        /// <param name="msg">The message to work with</param>
        /// <returns>True/false, depending on whether 64 QAM is configured or not, if it could be determined</returns>
        public static bool? Get64QamConfigured(this CellUpdateConfirmCcch msg)
        {
            // Rel-3 or Rel-4 or Rel-5 or Rel-6 can't use 64 QAM
            if (msg.GetR3() != null
                || msg.GetR4() != null
                || msg.GetR5() != null
                || msg.GetR6() != null)
            {
                // The four accessors are evaluated left to right, and || stops at the first
                // non-null one. Any of them gives a definite false, not null, so a message with a
                // Rel-3 to Rel-6 body is reported as not configured rather than unknown.
                return false;
            }

            // Only from here does the answer come from a release body, through the Rel-7 to Rel-11
            // overloads of Get64QamConfigured.
            var r7 = msg.GetR7();
            if (r7 != null)
            {
                return r7.Get64QamConfigured();
            }

            var r8 = msg.GetR8();
            if (r8 != null)
            {
                return r8.Get64QamConfigured();
            }

            var r9 = msg.GetR9();
            if (r9 != null)
            {
                return r9.Get64QamConfigured();
            }

            var r10 = msg.GetR10();
            if (r10 != null)
            {
                return r10.Get64QamConfigured();
            }

            var r11 = msg.GetR11();
            if (r11 != null)
            {
                return r11.Get64QamConfigured();
            }

            // Null means no release body was found at all, which is distinct from the false
            // returned for Rel-3 to Rel-6.
            return null;
        }

        /// <summary>
        /// Determines whether MAC renbebex is enabled or not
        /// </summary>
        /// <param name="msg">The message to work with</param>
        /// <returns>True/false, depending on whether MAC renbebex is configured or not, if it could be determined</returns>
        public static bool? GetMacRenbebexEnabled(this CellUpdateConfirmCcch msg)
        {
            // MAC-renbebex is read only from release 5 onward. A release 3 or 4 message yields null
            // here, whereas Get64QamConfigured reports false for such releases.
            var r5 = msg.GetR5();
            if (r5 != null)
            {
                return r5.GetMacRenbebexEnabled();
            }

            var r6 = msg.GetR6();
            if (r6 != null)
            {
                return r6.GetMacRenbebexEnabled();
            }

            var r7 = msg.GetR7();
            if (r7 != null)
            {
                return r7.GetMacRenbebexEnabled();
            }

            var r8 = msg.GetR8();
            if (r8 != null)
            {
                return r8.GetMacRenbebexEnabled();
            }

            var r9 = msg.GetR9();
            if (r9 != null)
            {
                return r9.GetMacRenbebexEnabled();
            }

            var r10 = msg.GetR10();
            if (r10 != null)
            {
                return r10.GetMacRenbebexEnabled();
            }

            var r11 = msg.GetR11();
            if (r11 != null)
            {
                return r11.GetMacRenbebexEnabled();
            }

            // Reached only when no Rel-5 or later body exists.
            return null;
        }

        /// <summary>
        /// Tries to get the number of HARQ processes
        /// </summary>
        /// <param name="msg">The message to work with</param>
        /// <returns>The number of HARQ processes, if it could be determined</returns>
        public static int? GetNumberOfHarqProcesses(this CellUpdateConfirmCcch msg)
        {
            // The number of HARQ processes is read only from Rel-5 onward, through the overload
            // for the first body found, and is null otherwise.
            var r5 = msg.GetR5();
            if (r5 != null)
            {
                return r5.GetNumberOfHarqProcesses();
            }

            var r6 = msg.GetR6();
            if (r6 != null)
            {
                return r6.GetNumberOfHarqProcesses();
            }

            var r7 = msg.GetR7();
            if (r7 != null)
            {
                return r7.GetNumberOfHarqProcesses();
            }

            var r8 = msg.GetR8();
            if (r8 != null)
            {
                return r8.GetNumberOfHarqProcesses();
            }

            var r9 = msg.GetR9();
            if (r9 != null)
            {
                return r9.GetNumberOfHarqProcesses();
            }

            var r10 = msg.GetR10();
            if (r10 != null)
            {
                return r10.GetNumberOfHarqProcesses();
            }

            var r11 = msg.GetR11();
            if (r11 != null)
            {
                return r11.GetNumberOfHarqProcesses();
            }

            return null;
        }

        /// <summary>
        /// Determines whether the transport block size table is octet aligned or not
        /// </summary>
        /// <param name="msg">The message to work with</param>
        /// <returns>True, if the transport block size table is octet aligned
        /// False, otherwise
        /// null, if it could not be determined</returns>
        public static bool? GetTransportBlockSizeTableOctetAligned(this CellUpdateConfirmCcch msg)
        {
            // The Rel-7 case goes through GetR7BaseNode rather than GetR7, because the v780
            // non-critical extension belongs to the Optionalr7 tag, not to the
            // cellUpdateConfirm_r7 body. If that tag exists but carries no v780 extension, the
            // method continues with the Rel-8 to Rel-11 checks.
            var r7 = msg.GetR7BaseNode();
            if (r7 != null && r7.Optionalv780NonCriticalExtensions != null)
            {
                // The result reflects whether hs_DSCH_TBSizeTable is present, not its value: any
                // value gives true and an absent field gives false. Example: a Rel-7 message with
                // the v780 extension but no table field returns false, not null.
                return r7.Optionalv780NonCriticalExtensions.cellUpdateConfirm_v780ext.Optionalhs_DSCH_TBSizeTable.HasValue;
            }

            // From Rel-8 onward, the release-specific overload decides, in the usual oldest-first
            // order.
            var r8 = msg.GetR8();
            if (r8 != null)
            {
                return r8.GetTransportBlockSizeTableOctetAligned();
            }

            var r9 = msg.GetR9();
            if (r9 != null)
            {
                return r9.GetTransportBlockSizeTableOctetAligned();
            }

            var r10 = msg.GetR10();
            if (r10 != null)
            {
                return r10.GetTransportBlockSizeTableOctetAligned();
            }

            var r11 = msg.GetR11();
            if (r11 != null)
            {
                return r11.GetTransportBlockSizeTableOctetAligned();
            }

            return null;
        }


        /// <summary>
        /// Determines whether the transport block size table is octet aligned or not for the secondary carrier
        /// </summary>
        /// <param name="msg">The message to work with</param>
        /// <returns>True, if the transport block size table is octet aligned
        /// False, otherwise
        /// null, if it could not be determined</returns>
        public static bool? GetTransportBlockSizeTableOctetAlignedSecondaryCell(this CellUpdateConfirmCcch msg)
        {
            // The secondary-cell table alignment is read only from Rel-8 onward. It has no Rel-7
            // special case, so a Rel-7 message gives null here even when
            // GetTransportBlockSizeTableOctetAligned returns a value.
            var r8 = msg.GetR8();
            if (r8 != null)
            {
                return r8.GetTransportBlockSizeTableOctetAlignedSecondaryCell();
            }

            var r9 = msg.GetR9();
            if (r9 != null)
            {
                return r9.GetTransportBlockSizeTableOctetAlignedSecondaryCell();
            }

            var r10 = msg.GetR10();
            if (r10 != null)
            {
                return r10.GetTransportBlockSizeTableOctetAlignedSecondaryCell();
            }

            var r11 = msg.GetR11();
            if (r11 != null)
            {
                return r11.GetTransportBlockSizeTableOctetAlignedSecondaryCell();
            }

            return null;
        }

        /// <summary>
        /// Gets the Enhanced uplink TTI length
        /// </summary>
        /// <param name="msg">The message to work with</param>
        /// <returns>The HSUPA TTI, if it could be identified</returns>
        public static byte? GetEdchTti(this CellUpdateConfirmCcch msg)
        {
            // The E-DCH TTI is read only from Rel-6 onward, so Rel-3 to Rel-5 bodies are skipped
            // and give null.
            var r6 = msg.GetR6();
            if (r6 != null)
            {
                return r6.GetEdchTti();
            }

            var r7 = msg.GetR7();
            if (r7 != null)
            {
                return r7.GetEdchTti();
            }

            var r8 = msg.GetR8();
            if (r8 != null)
            {
                return r8.GetEdchTti();
            }

            var r9 = msg.GetR9();
            if (r9 != null)
            {
                return r9.GetEdchTti();
            }

            var r10 = msg.GetR10();
            if (r10 != null)
            {
                return r10.GetEdchTti();
            }

            var r11 = msg.GetR11();
            if (r11 != null)
            {
                return r11.GetEdchTti();
            }

            return null;
        }

        /// <summary>
        /// Tries to get the new cell parameter ID for the cell update session
        /// </summary>
        /// <param name="msg">The message to work with</param>
        /// <returns>The new cell parameter ID, if it could be determined</returns>
        public static byte? GetCellParameterId(this CellUpdateConfirmCcch msg)
        {
            // This returns a single cell parameter ID, unlike GetCellParameterIdList, and is
            // searched from Rel-3 upward in the same order so both come from the same body.
            var r3 = msg.GetR3();
            if (r3 != null)
            {
                return r3.GetCellParameterId();
            }

            var r4 = msg.GetR4();
            if (r4 != null)
            {
                return r4.GetCellParameterId();
            }

            var r5 = msg.GetR5();
            if (r5 != null)
            {
                return r5.GetCellParameterId();
            }

            var r6 = msg.GetR6();
            if (r6 != null)
            {
                return r6.GetCellParameterId();
            }

            var r7 = msg.GetR7();
            if (r7 != null)
            {
                return r7.GetCellParameterId();
            }

            var r8 = msg.GetR8();
            if (r8 != null)
            {
                return r8.GetCellParameterId();
            }

            var r9 = msg.GetR9();
            if (r9 != null)
            {
                return r9.GetCellParameterId();
            }

            var r10 = msg.GetR10();
            if (r10 != null)
            {
                return r10.GetCellParameterId();
            }

            var r11 = msg.GetR11();
            if (r11 != null)
            {
                return r11.GetCellParameterId();
            }

            // Null when no release body was found.
            return null;
        }

        #region Helper functions

        // Gets a the Release-7 base node, or null if not present
        private static CellUpdateConfirmCcch.Taglater_than_r3.TagcriticalExtensions.TagcriticalExtensions_1.TagcriticalExtensions_2.Tagr7 GetR7BaseNode(this CellUpdateConfirmCcch msg)
        {
            // Tests the four links down to criticalExtensions_2 but not Optionalr7 itself. The tag
            // is returned as found, so when it is absent the caller receives null and must test
            // for it, as GetTransportBlockSizeTableOctetAligned does.
            if (msg.Optionallater_than_r3 != null
                && msg.Optionallater_than_r3.OptionalcriticalExtensions != null
                && msg.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1 != null
                && msg.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2 != null)
            {
                return msg.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.Optionalr7;
            }

            return null;
        }

        #endregion Helper functions
    }
}
