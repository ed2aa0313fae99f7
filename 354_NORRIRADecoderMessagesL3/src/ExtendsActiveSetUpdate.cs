/*
 * Extension methods that reach into an ActiveSetUpdate message's nested chain of optional
 * extension containers and return the information-element group for one release: r3, or r6 through
 * r11. Each getter returns null as soon as any link on its path is missing, so callers test only
 * the result. The two scrambling-code readers ask every release getter in ascending order and let
 * each later match overwrite the earlier one, starting from ScramblingCode.InvalidValue. The
 * transport-block-size reader uses a private helper that stops at the r7 container node rather
 * than at its IE group.
 */
using NORRIRA.Business;

namespace NORRIRA.Decoder.Messages.L3
{
    public static class ExtendsActiveSetUpdate
    {
        /// <summary>
        /// Returns the r3 IE group, which sits directly on the message's r3 branch and is not under
        /// the later_than_r3 chain that every other release getter walks.
        /// </summary>
        public static IeActiveSetUpdate_r3_IEs GetR3(this ActiveSetUpdate msg)
        {
            if (msg.Optionalr3 != null)
            {
                return msg.Optionalr3.activeSetUpdate_r3;
            }
            return null;
        }

        /// <summary>
        /// Returns the r6 IE group, one level below later_than_r3; null when either the
        /// later_than_r3 container or its r6 branch is absent.
        /// </summary>
        public static IeActiveSetUpdate_r6_IEs GetR6(this ActiveSetUpdate msg)
        {
            // The && chain short-circuits, so the second member access runs only when
            // later_than_r3 is present and cannot throw on a missing container.
            if (msg.Optionallater_than_r3 != null && msg.Optionallater_than_r3.Optionalr6 != null)
            {
                return msg.Optionallater_than_r3.Optionalr6.activeSetUpdate_r6;
            }
            return null;
        }

        /// <summary>
        /// Returns the r7 IE group. From r7 onward, each newer release sits one criticalExtensions
        /// level deeper than the one before it.
        /// </summary>
        public static IeActiveSetUpdate_r7_IEs GetR7(this ActiveSetUpdate msg)
        {
            // All three links are tested in path order. Any missing one yields null instead of a
            // NullReferenceException.
            if (msg.Optionallater_than_r3 != null && msg.Optionallater_than_r3.OptionalcriticalExtensions != null
                && msg.Optionallater_than_r3.OptionalcriticalExtensions.Optionalr7 != null)
            {
                return msg.Optionallater_than_r3.OptionalcriticalExtensions.Optionalr7.activeSetUpdate_r7;
            }
            return null;
        }

        /// <summary>
        /// Returns the r8 IE group, reached through criticalExtensions and then
        /// criticalExtensions_1.
        /// </summary>
        public static IeActiveSetUpdate_r8_IEs GetR8(this ActiveSetUpdate msg)
        {
            if (msg.Optionallater_than_r3 != null && msg.Optionallater_than_r3.OptionalcriticalExtensions != null
                && msg.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1 != null
                && msg.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.Optionalr8 != null)
            {
                return msg.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.Optionalr8.activeSetUpdate_r8;
            }
            return null;
        }

        /// <summary>
        /// Returns the r9 IE group, found one level further down at criticalExtensions_2.
        /// </summary>
        public static IeActiveSetUpdate_r9_IEs GetR9(this ActiveSetUpdate msg)
        {
            if (msg.Optionallater_than_r3 != null && msg.Optionallater_than_r3.OptionalcriticalExtensions != null
                && msg.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1 != null
                && msg.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2 != null
                && msg.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.Optionalr9 != null)
            {
                return msg.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.Optionalr9.activeSetUpdate_r9;
            }
            return null;
        }

        /// <summary>
        /// Returns the r10 IE group under criticalExtensions_3, with every link on the path
        /// null-checked first.
        /// </summary>
        public static IeActiveSetUpdate_r10_IEs GetR10(this ActiveSetUpdate msg)
        {
            if (msg.Optionallater_than_r3 != null && msg.Optionallater_than_r3.OptionalcriticalExtensions != null
                && msg.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1 != null
                && msg.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2 != null
                && msg.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3 != null
                && msg.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.Optionalr10 != null)
            {
                return msg.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.Optionalr10.activeSetUpdate_r10;
            }
            return null;
        }

        /// <summary>
        /// Returns the r11 IE group, the deepest release reached here, under criticalExtensions_4.
        /// It follows the same pattern: test each link, then read activeSetUpdate_r11.
        /// </summary>
        public static IeActiveSetUpdate_r11_IEs GetR11(this ActiveSetUpdate msg)
        {
            if (msg.Optionallater_than_r3 != null && msg.Optionallater_than_r3.OptionalcriticalExtensions != null
                && msg.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1 != null
                && msg.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2 != null
                && msg.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3 != null
                && msg.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.OptionalcriticalExtensions_4 != null
                && msg.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.OptionalcriticalExtensions_4.Optionalr11 != null)
            {
                return msg.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.OptionalcriticalExtensions_4.Optionalr11.activeSetUpdate_r11;
            }
            return null;
        }

        /// <summary>
        /// Returns the primary scrambling code of the first radio link in the addition list. Each
        /// release from r3 to r11 is checked in turn, and a later release with a non-empty list
        /// replaces the value from an earlier one. For example, if the r6 list starts with code 100
        /// and the r8 list starts with code 250, the result is 250.
        /// </summary>
        public static ScramblingCode GetAddedScramblingCode(this ActiveSetUpdate msg)
        {
            // Stays InvalidValue when no release node carries a non-empty addition list, so
            // callers must compare against that sentinel and not against null.
            ScramblingCode rescd = ScramblingCode.InvalidValue;
            {
                // Each release is handled in its own braced block, which lets the local names
                // additionList and additionInfo be reused without clashing.
                IeActiveSetUpdate_r3_IEs r3node = GetR3(msg);
                if (r3node != null && r3node.Optionalrl_AdditionInformationList != null)
                {
                    IeRL_AdditionInformationList additionList = r3node.Optionalrl_AdditionInformationList;
                    // The block requires both the declared sequence size and the actual element
                    // count to be positive before it indexes element 0.
                    if (additionList._sequence_1_size > 0 && additionList._sequence_1.Count > 0)
                    {
                        // Only entry 0 is read, and any further radio links in the list are
                        // ignored. The integer code is narrowed to short for the ScramblingCode
                        // constructor.
                        rescd = new ScramblingCode((short)additionList._sequence_1[0].primaryCPICH_Info.primaryScramblingCode.PrimaryScramblingCode, false);
                    }
                }
            }
            {
                IeActiveSetUpdate_r6_IEs r6node = GetR6(msg);
                if (r6node != null && r6node.Optionalrl_AdditionInformationList != null)
                {
                    var additionList = r6node.Optionalrl_AdditionInformationList;
                    if (additionList._sequence_1_size > 0 && additionList._sequence_1.Count > 0)
                    {
                        rescd = new ScramblingCode((short)additionList._sequence_1[0].primaryCPICH_Info.primaryScramblingCode.PrimaryScramblingCode, false);
                    }
                }
            }
            {
                // The r7 to r11 blocks use release-specific addition-information types, which is
                // why each one names its own IeRL_AdditionInformation_rN type.
                IeActiveSetUpdate_r7_IEs r7node = GetR7(msg);
                if (r7node != null && r7node.Optionalrl_AdditionInformationList != null)
                {
                    var additionList = r7node.Optionalrl_AdditionInformationList;
                    if (additionList._sequence_1_size > 0)
                    {
                        IeRL_AdditionInformation_r7 additionInfo = additionList._sequence_1[0];
                        rescd = new ScramblingCode((short)additionInfo.primaryCPICH_Info.primaryScramblingCode.PrimaryScramblingCode, false);
                    }
                }
            }
            {
                IeActiveSetUpdate_r8_IEs r8node = GetR8(msg);
                if (r8node != null && r8node.Optionalrl_AdditionInformationList != null)
                {
                    var additionList = r8node.Optionalrl_AdditionInformationList;
                    if (additionList._sequence_1_size > 0)
                    {
                        IeRL_AdditionInformation_r8 additionInfo = additionList._sequence_1[0];
                        rescd = new ScramblingCode((short)additionInfo.primaryCPICH_Info.primaryScramblingCode.PrimaryScramblingCode, false);
                    }
                }
            }
            {
                IeActiveSetUpdate_r9_IEs r9node = GetR9(msg);
                if (r9node != null && r9node.Optionalrl_AdditionInformationList != null)
                {
                    var additionList = r9node.Optionalrl_AdditionInformationList;
                    if (additionList._sequence_1_size > 0)
                    {
                        IeRL_AdditionInformation_r9 additionInfo = additionList._sequence_1[0];
                        rescd = new ScramblingCode((short)additionInfo.primaryCPICH_Info.primaryScramblingCode.PrimaryScramblingCode, false);
                    }
                }
            }
            {
                IeActiveSetUpdate_r10_IEs r10node = GetR10(msg);
                if (r10node != null && r10node.Optionalrl_AdditionInformationList != null)
                {
                    var additionList = r10node.Optionalrl_AdditionInformationList;
                    if (additionList._sequence_1_size > 0)
                    {
                        IeRL_AdditionInformation_r10 additionInfo = additionList._sequence_1[0];
                        rescd = new ScramblingCode((short)additionInfo.primaryCPICH_Info.primaryScramblingCode.PrimaryScramblingCode, false);
                    }
                }
            }
            {
                // This block runs last, so an r11 list, when present, decides the returned code.
                IeActiveSetUpdate_r11_IEs r11node = GetR11(msg);
                if (r11node != null && r11node.Optionalrl_AdditionInformationList != null)
                {
                    var additionList = r11node.Optionalrl_AdditionInformationList;
                    if (additionList._sequence_1_size > 0)
                    {
                        IeRL_AdditionInformation_r11 additionInfo = additionList._sequence_1[0];
                        rescd = new ScramblingCode((short)additionInfo.primaryCPICH_Info.primaryScramblingCode.PrimaryScramblingCode, false);
                    }
                }
            }
            return rescd;
        }

        /// <summary>
        /// Mirrors GetAddedScramblingCode but reads the removal list, where each entry holds
        /// primaryScramblingCode directly and not inside a primaryCPICH_Info. Releases are again
        /// scanned from r3 to r11, and the last non-empty list wins.
        /// </summary>
        public static ScramblingCode GetRemovedScramblingCode(this ActiveSetUpdate msg)
        {
            // Returned unchanged when no release node has a removal list with at least one entry.
            ScramblingCode rescd = ScramblingCode.InvalidValue;
            {
                IeActiveSetUpdate_r3_IEs r3node = GetR3(msg);
                if (r3node != null && r3node.Optionalrl_RemovalInformationList != null)
                {
                    var removalList = r3node.Optionalrl_RemovalInformationList;
                    // Like the addition path, the r3 and r6 blocks check both the declared size
                    // and the list count before reading entry 0.
                    if (removalList._sequence_1_size > 0 && removalList._sequence_1.Count > 0)
                    {
                        // Only the first removed link's code is taken and narrowed to short.
                        rescd = new ScramblingCode((short)removalList._sequence_1[0].primaryScramblingCode.PrimaryScramblingCode, false);
                    }
                }
            }
            {
                IeActiveSetUpdate_r6_IEs r6node = GetR6(msg);
                if (r6node != null && r6node.Optionalrl_RemovalInformationList != null)
                {
                    var removalList = r6node.Optionalrl_RemovalInformationList;
                    if (removalList._sequence_1_size > 0 && removalList._sequence_1.Count > 0)
                    {
                        rescd = new ScramblingCode((short)removalList._sequence_1[0].primaryScramblingCode.PrimaryScramblingCode, false);
                    }
                }
            }
            {
                IeActiveSetUpdate_r7_IEs r7node = GetR7(msg);
                if (r7node != null && r7node.Optionalrl_RemovalInformationList != null)
                {
                    var removalList = r7node.Optionalrl_RemovalInformationList;
                    if (removalList._sequence_1_size > 0)
                    {
                        var removalInfo = removalList._sequence_1[0];
                        rescd = new ScramblingCode((short)removalInfo.primaryScramblingCode.PrimaryScramblingCode, false);
                    }
                }
            }
            {
                IeActiveSetUpdate_r8_IEs r8node = GetR8(msg);
                if (r8node != null && r8node.Optionalrl_RemovalInformationList != null)
                {
                    var removalList = r8node.Optionalrl_RemovalInformationList;
                    if (removalList._sequence_1_size > 0)
                    {
                        var removalInfo = removalList._sequence_1[0];
                        rescd = new ScramblingCode((short)removalInfo.primaryScramblingCode.PrimaryScramblingCode, false);
                    }
                }
            }
            {
                IeActiveSetUpdate_r9_IEs r9node = GetR9(msg);
                if (r9node != null && r9node.Optionalrl_RemovalInformationList != null)
                {
                    var removalList = r9node.Optionalrl_RemovalInformationList;
                    if (removalList._sequence_1_size > 0)
                    {
                        var removalInfo = removalList._sequence_1[0];
                        rescd = new ScramblingCode((short)removalInfo.primaryScramblingCode.PrimaryScramblingCode, false);
                    }
                }
            }
            {
                IeActiveSetUpdate_r10_IEs r10node = GetR10(msg);
                if (r10node != null && r10node.Optionalrl_RemovalInformationList != null)
                {
                    var removalList = r10node.Optionalrl_RemovalInformationList;
                    if (removalList._sequence_1_size > 0)
                    {
                        var removalInfo = removalList._sequence_1[0];
                        rescd = new ScramblingCode((short)removalInfo.primaryScramblingCode.PrimaryScramblingCode, false);
                    }
                }
            }
            {
                // Last in the sequence, so a non-empty r11 removal list overrides any earlier
                // release's value.
                IeActiveSetUpdate_r11_IEs r11node = GetR11(msg);
                if (r11node != null && r11node.Optionalrl_RemovalInformationList != null)
                {
                    var removalList = r11node.Optionalrl_RemovalInformationList;
                    if (removalList._sequence_1_size > 0)
                    {
                        var removalInfo = removalList._sequence_1[0];
                        rescd = new ScramblingCode((short)removalInfo.primaryScramblingCode.PrimaryScramblingCode, false);
                    }
                }
            }
            return rescd;
        }

        /// <summary>
        /// Returns a three-state answer taken from the r7 container's v780 extension. It gives true
        /// when the optional hs_DSCH_TBSizeTable field has a value, false when the extension exists
        /// but the field is absent, and null when the r7 container or its v780 extension is
        /// missing.
        /// </summary>
        public static bool? GetTransportBlockSizeTableOctetAligned(this ActiveSetUpdate msg)
        {
            // Uses the r7 container node rather than GetR7, because v780NonCriticalExtensions
            // hangs off the container and not off the activeSetUpdate_r7 IE group.
            var r7node = msg.GetR7BaseNode();
            if (r7node != null && r7node.Optionalv780NonCriticalExtensions != null)
            {
                // Only the field's presence is reported (HasValue). Its contents are never read.
                return r7node.Optionalv780NonCriticalExtensions.activeSetUpdate_v780ext.Optionalhs_DSCH_TBSizeTable.HasValue;
            }
            return null;
        }

        /// <summary>
        /// Walks later_than_r3 and criticalExtensions and returns the Tagr7 wrapper itself, giving
        /// access to siblings of the r7 IE group such as the v780 extension. It is private because
        /// only the transport-block-size reader needs it.
        /// </summary>
        private static ActiveSetUpdate.Taglater_than_r3.TagcriticalExtensions.Tagr7 GetR7BaseNode(this ActiveSetUpdate msg)
        {
            if (msg.Optionallater_than_r3 != null && msg.Optionallater_than_r3.OptionalcriticalExtensions != null)
            {
                return msg.Optionallater_than_r3.OptionalcriticalExtensions.Optionalr7;
            }
            return null;
        }
    }
}
