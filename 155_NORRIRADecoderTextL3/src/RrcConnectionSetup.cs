/*
 * Turns a decoded RRC Connection Setup message from the downlink common control channel into text
 * fields and nested information elements. The public FormatMessage takes a base Message, casts it
 * and hands it to the private overload, which writes nothing unless the message decodes itself
 * successfully. On success it first invokes, through reflection, the downlink CCCH message
 * formatter found in this assembly. It then names the top-level choice and renders whichever of
 * the r3 and later-than-r3 branches the decoder filled in. The later branch is a ladder of nested
 * criticalExtensions choices, where each rung names its choice, prints that release's IEs and
 * extension chain, and then descends one level. All output goes into the caller's formatData
 * through AddField and balanced BeginIE/EndIE calls; the class itself keeps no state.
 */
namespace NORRIRA.Decoder.Text.L3
{
    using System.Reflection;
    using System.Text;

    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.Text;

    using NORRIRA.Decoder.Text.SharedUtility;
    using NORRIRA.DataModel;
    
    /// <summary>
    /// The attributes link this static class to the RrcConnectionSetup identity in
    /// IdentityRepository and give it the display name shown for the message. The class has no
    /// fields, so every call works only on the message, formatData and context it is given.
    /// </summary>
    [NORRIRA.Decoder.Framework.Text.MessageAttribute(IdentityRepository.MessageIdentity.RrcConnectionSetup)]
    [global::System.Reflection.Obfuscation(Exclude = true, Feature = "renaming")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [System.ComponentModel.DisplayName("RRC Connection Setup (DL-CCCH)")]
    public static class RrcConnectionSetup
    {
        /// <summary>
        /// Does the actual rendering for an already-typed message and returns nothing, so callers
        /// cannot learn from it whether decoding succeeded. The order of writes is fixed: the CCCH
        /// wrapper output comes first, then the top-level choice field, then the r3 branch, then
        /// the later-than-r3 branch, and the output shows them in that sequence.
        /// </summary>
        private static void FormatMessage(
            Messages.L3.RrcConnectionSetup message,
            FormatData formatData,
            TextDecoderContext context)
        {
            // Decoding gates everything below. If TryDecodeMessage returns false, no field or IE
            // is written for this message and this method raises nothing of its own. The public
            // wrapper still reports true in that case, because it only checks the cast.
            if (message.TryDecodeMessage())
            {
                // The helper is looked up by its full type name inside the assembly that holds
                // this code, so the string must match that type's namespace and name exactly. If
                // the lookup yields null, the wrapper output is skipped and rendering carries on
                // with this message's own fields.
                MethodInfo formatHelper = TextUtility
                        .GetFormatMessageMethod(
                            "NORRIRA.Decoder.Text.L3.WcdmaRrcCcchDownlinkMessage",
                            Assembly.GetExecutingAssembly());

                if (formatHelper != null)
                {
                    // A null target means the helper is invoked as a static method. The argument
                    // array must line up with its parameters in count and order (message,
                    // formatData, context); a mismatch makes MethodInfo.Invoke throw at run time,
                    // and an exception raised inside the helper arrives wrapped in a
                    // TargetInvocationException. Because this runs before any AddField below,
                    // whatever it writes precedes this message's own content.
                    formatHelper.Invoke(null, new object[] { message, formatData, context });
                }


                // Holds the text for the top-level choice. The empty string is always replaced by
                // one of the three branches below before it is used.
                string rrcConnectionSetupTypeChoiceName = string.Empty;

                // _choice_2 selects the text: 0 gives "r3", 1 gives "later-than-r3", and any other
                // value, for example 2, gives "ERROR Unknown choice" instead of throwing.
                // Unexpected input therefore still produces readable output.
                if (message._choice_2 == 0)
                {
                    rrcConnectionSetupTypeChoiceName = "r3";
                }
                else if (message._choice_2 == 1)
                {
                    rrcConnectionSetupTypeChoiceName = "later-than-r3";
                }
                else
                {
                    rrcConnectionSetupTypeChoiceName = "ERROR Unknown choice";
                }

                // Written as a plain field named RRCConnectionSetup, outside any open IE, so it
                // sits at the same level as the wrapper output rather than inside a branch. The
                // text reflects only _choice_2. The branches below are chosen by whether their
                // objects are non-null, so the field and the rendered branch are derived
                // independently.
                formatData.AddField(
                  "RRCConnectionSetup",
                  rrcConnectionSetupTypeChoiceName);

                // Fix IU00261 Incorrect Decode of RRC Connection Setup (DL-CCCH)
                if (message.Optionalr3 != null)
                {
                    // The r3 branch is rendered when the decoder populated Optionalr3. Every IE in
                    // this method follows the same three steps: BeginIE opens a node whose value
                    // text comes from the IE type's GetValueText, FormatIE writes the IE's
                    // children into that open node, and EndIE closes it. Leaving out an EndIE
                    // would nest every later IE inside this one.
                    formatData.BeginIE(
                        "rrcConnectionSetup-r3",
                        IeRRCConnectionSetup_r3_IEs.GetValueText(
                            message.Optionalr3.rrcConnectionSetup_r3));
                    IeRRCConnectionSetup_r3_IEs.FormatIE(
                        message.Optionalr3.rrcConnectionSetup_r3, formatData, context);
                    // Closing the r3 IE before looking at extensions makes the add-ext and
                    // version-extension IEs siblings of rrcConnectionSetup-r3, not its children.
                    formatData.EndIE();

                    // The laterNonCriticalExtensions container produces no node of its own; only
                    // its optional members are written. When it is present but holds neither
                    // member, nothing appears for it.
                    if (message.Optionalr3.OptionallaterNonCriticalExtensions != null)
                    {
                        // The r3 add-ext payload is shown with the generic dynamic bit string
                        // formatter rather than a message-specific IE type. The same formatter is
                        // reused for each release's add-ext further down.
                        if (message.Optionalr3.OptionallaterNonCriticalExtensions.OptionalrrcConnectionSetup_r3_add_ext != null)
                        {
                            formatData.BeginIE(
                                "rrcConnectionSetup-r3-add-ext",
                                IeAsn1PerDynamicBitString.GetValueText(
                                    message.Optionalr3.OptionallaterNonCriticalExtensions.OptionalrrcConnectionSetup_r3_add_ext));
                            IeAsn1PerDynamicBitString.FormatIE(
                                message.Optionalr3.OptionallaterNonCriticalExtensions.OptionalrrcConnectionSetup_r3_add_ext, formatData, context);
                            formatData.EndIE();
                        }

                        // The v4b0, v590 and v690 extensions form a chain in which each link is
                        // examined only when the previous one is present. For example, a message
                        // carrying v4b0 and v590 but no v690 yields two IEs and stops there. Each
                        // IE is closed before the next test, so the chain appears as flat
                        // siblings.
                        if (message.Optionalr3.OptionallaterNonCriticalExtensions.Optionalv4b0NonCriticalExtensions != null)
                        {
                            formatData.BeginIE(
                                "rrcConnectionSetup-v4b0ext",
                                IeRRCConnectionSetup_v4b0ext_IEs.GetValueText(
                                    message.Optionalr3.OptionallaterNonCriticalExtensions.Optionalv4b0NonCriticalExtensions.rrcConnectionSetup_v4b0ext));
                            IeRRCConnectionSetup_v4b0ext_IEs.FormatIE(
                                message.Optionalr3.OptionallaterNonCriticalExtensions.Optionalv4b0NonCriticalExtensions.rrcConnectionSetup_v4b0ext, formatData, context);
                            formatData.EndIE();

                            // On this path the v590 step is reached only through v4b0. The same
                            // IeRRCConnectionSetup_v590ext_IEs type and the same IE name are used
                            // again under r4, so output from either path looks alike.
                            if (message.Optionalr3.OptionallaterNonCriticalExtensions.Optionalv4b0NonCriticalExtensions.Optionalv590NonCriticalExtensions != null)
                            {
                                formatData.BeginIE(
                                    "rrcConnectionSetup-v590ext",
                                    IeRRCConnectionSetup_v590ext_IEs.GetValueText(
                                        message.Optionalr3.OptionallaterNonCriticalExtensions.Optionalv4b0NonCriticalExtensions.Optionalv590NonCriticalExtensions.rrcConnectionSetup_v590ext));
                                IeRRCConnectionSetup_v590ext_IEs.FormatIE(
                                    message.Optionalr3.OptionallaterNonCriticalExtensions.Optionalv4b0NonCriticalExtensions.Optionalv590NonCriticalExtensions.rrcConnectionSetup_v590ext, formatData, context);
                                formatData.EndIE();

                                // v690 is the last IE rendered on the r3 path, and it uses the
                                // same IE type as the v690 extensions under r4 and r5.
                                if (message.Optionalr3.OptionallaterNonCriticalExtensions.Optionalv4b0NonCriticalExtensions.Optionalv590NonCriticalExtensions.Optionalv690NonCriticalExtensions != null)
                                {
                                    formatData.BeginIE(
                                        "rrcConnectionSetup-v690ext",
                                        IeRRCConnectionSetup_v690ext_IEs.GetValueText(
                                            message.Optionalr3.OptionallaterNonCriticalExtensions.Optionalv4b0NonCriticalExtensions.Optionalv590NonCriticalExtensions.Optionalv690NonCriticalExtensions.rrcConnectionSetup_v690ext));
                                    IeRRCConnectionSetup_v690ext_IEs.FormatIE(
                                        message.Optionalr3.OptionallaterNonCriticalExtensions.Optionalv4b0NonCriticalExtensions.Optionalv590NonCriticalExtensions.Optionalv690NonCriticalExtensions.rrcConnectionSetup_v690ext, formatData, context);
                                    formatData.EndIE();

                                    if (message.Optionalr3.OptionallaterNonCriticalExtensions.Optionalv4b0NonCriticalExtensions.Optionalv590NonCriticalExtensions.Optionalv690NonCriticalExtensions.OptionalnonCriticalExtensions != null)
                                    {
                                    }
                                }
                            }
                        }
                    }
                }



                // Tested on its own rather than as an else of the r3 test, so if the decoder
                // populated both objects, both branches would be rendered, one after the other.
                if (message.Optionallater_than_r3 != null)
                {
                    // initialUE-Identity and rrc-TransactionIdentifier have no null test of their
                    // own. Once the later-than-r3 object exists, both are always rendered, in this
                    // order, before any critical extension.
                    formatData.BeginIE(
                        "initialUE-Identity",
                        IeInitialUE_Identity.GetValueText(
                            message.Optionallater_than_r3.initialUE_Identity));
                    IeInitialUE_Identity.FormatIE(
                        message.Optionallater_than_r3.initialUE_Identity, formatData, context);
                    formatData.EndIE();

                    // Uses the same open, format and close steps as the identity IE. Because the
                    // identity IE was already closed, the transaction identifier appears as its
                    // sibling.
                    formatData.BeginIE(
                        "rrc-TransactionIdentifier",
                        IeRRC_TransactionIdentifier.GetValueText(
                            message.Optionallater_than_r3.rrc_TransactionIdentifier));
                    IeRRC_TransactionIdentifier.FormatIE(
                        message.Optionallater_than_r3.rrc_TransactionIdentifier, formatData, context);
                    formatData.EndIE();


                    // Names the first criticalExtensions choice inside the later-than-r3 branch.
                    // Like the top-level name, it is always overwritten before it is used.
                    string CriticalExtensionsTypeChoiceName = string.Empty;

                    // A _choice_4 of 0 means the r4 contents follow, 1 means another
                    // criticalExtensions level follows, and any other value yields "ERROR Unknown
                    // choice". The same 0/1/else mapping repeats at each deeper level with
                    // _choice_6 through _choice_18; only the release name changes.
                    if (message.Optionallater_than_r3._choice_4 == 0)
                    {
                        CriticalExtensionsTypeChoiceName = "r4";
                    }
                    else if (message.Optionallater_than_r3._choice_4 == 1)
                    {
                        CriticalExtensionsTypeChoiceName = "criticalExtensions";
                    }
                    else
                    {
                        CriticalExtensionsTypeChoiceName = "ERROR Unknown choice";
                    }

                    // Every level of the ladder writes its choice under the same field name,
                    // "criticalExtensions", outside any open IE. Worked example: a message decoded
                    // as r6 has _choice_4 = 1, _choice_6 = 1 and _choice_8 = 0. It therefore shows
                    // three fields named criticalExtensions, valued "criticalExtensions",
                    // "criticalExtensions" and "r6", and the depth can only be told by counting
                    // them.
                    formatData.AddField(
                      "criticalExtensions",
                      CriticalExtensionsTypeChoiceName);

                    // Fix IU00261 Incorrect Decode of RRC Connection Setup (DL-CCCH)

                    if (message.Optionallater_than_r3.Optionalr4 != null)
                    {
                        //to decode the criticalExtensions which will be r4 choice bc r3 choice doesn't contain the version number information
                        formatData.BeginIE(
                            "rrcConnectionSetup-r4",
                            IeRRCConnectionSetup_r4_IEs.GetValueText(
                                message.Optionallater_than_r3.Optionalr4.rrcConnectionSetup_r4));
                        // Both the value text and the children come from
                        // IeRRCConnectionSetup_r4_IEs. The value text is computed before the node
                        // opens; the children are filled in while it is open. The next line closes
                        // the node, so the r4 extensions below become its siblings.
                        IeRRCConnectionSetup_r4_IEs.FormatIE(
                            message.Optionallater_than_r3.Optionalr4.rrcConnectionSetup_r4, formatData, context);
                        formatData.EndIE();

                        // Under r4 the extensions hang from a single v4d0 container holding the r4
                        // add-ext and the start of the v590 chain. The container writes nothing
                        // itself, and when it is null neither member is examined.
                        if (message.Optionallater_than_r3.Optionalr4.Optionalv4d0NonCriticalExtensions != null)
                        {
                            // The r4 add-ext is checked before the v590 chain, so when both exist
                            // the bit string IE is written first.
                            if (message.Optionallater_than_r3.Optionalr4.Optionalv4d0NonCriticalExtensions.OptionalrrcConnectionSetup_r4_add_ext != null)
                            {
                                formatData.BeginIE(
                                    "rrcConnectionSetup-r4-add-ext",
                                    IeAsn1PerDynamicBitString.GetValueText(
                                        message.Optionallater_than_r3.Optionalr4.Optionalv4d0NonCriticalExtensions.OptionalrrcConnectionSetup_r4_add_ext));
                                IeAsn1PerDynamicBitString.FormatIE(
                                    message.Optionallater_than_r3.Optionalr4.Optionalv4d0NonCriticalExtensions.OptionalrrcConnectionSetup_r4_add_ext, formatData, context);
                                formatData.EndIE();
                            }

                            // This member differs from the r3 path's v590 field only by its _1
                            // suffix. It is formatted with the same IE type and under the same
                            // name, rrcConnectionSetup-v590ext.
                            if (message.Optionallater_than_r3.Optionalr4.Optionalv4d0NonCriticalExtensions.Optionalv590NonCriticalExtensions_1 != null)
                            {
                                formatData.BeginIE(
                                    "rrcConnectionSetup-v590ext",
                                    IeRRCConnectionSetup_v590ext_IEs.GetValueText(
                                        message.Optionallater_than_r3.Optionalr4.Optionalv4d0NonCriticalExtensions.Optionalv590NonCriticalExtensions_1.rrcConnectionSetup_v590ext));
                                IeRRCConnectionSetup_v590ext_IEs.FormatIE(
                                    message.Optionallater_than_r3.Optionalr4.Optionalv4d0NonCriticalExtensions.Optionalv590NonCriticalExtensions_1.rrcConnectionSetup_v590ext, formatData, context);
                                formatData.EndIE();

                                // v690 under r4 is reached only through v590. This mirrors the r3
                                // chain without its v4b0 step.
                                if (message.Optionallater_than_r3.Optionalr4.Optionalv4d0NonCriticalExtensions.Optionalv590NonCriticalExtensions_1.Optionalv690NonCriticalExtensions_1 != null)
                                {
                                    formatData.BeginIE(
                                        "rrcConnectionSetup-v690ext",
                                        IeRRCConnectionSetup_v690ext_IEs.GetValueText(
                                            message.Optionallater_than_r3.Optionalr4.Optionalv4d0NonCriticalExtensions.Optionalv590NonCriticalExtensions_1.Optionalv690NonCriticalExtensions_1.rrcConnectionSetup_v690ext));
                                    IeRRCConnectionSetup_v690ext_IEs.FormatIE(
                                        message.Optionallater_than_r3.Optionalr4.Optionalv4d0NonCriticalExtensions.Optionalv590NonCriticalExtensions_1.Optionalv690NonCriticalExtensions_1.rrcConnectionSetup_v690ext, formatData, context);
                                    formatData.EndIE();

                                    if (message.Optionallater_than_r3.Optionalr4.Optionalv4d0NonCriticalExtensions.Optionalv590NonCriticalExtensions_1.Optionalv690NonCriticalExtensions_1.OptionalnonCriticalExtensions_1 != null)
                                    {
                                    }
                                }
                            }
                        }
                    }



                    // The next level of the ladder is entered when OptionalcriticalExtensions is
                    // non-null, not by testing _choice_4, and it sits inside the later-than-r3
                    // block. It comes after the r4 block, so if both were populated, the r4 IEs
                    // would precede the deeper ones.
                    if (message.Optionallater_than_r3.OptionalcriticalExtensions != null)
                    {

                        // Holds the choice name for the second criticalExtensions level, which
                        // selects between r5 and a further level.
                        string PulledCriticalExtensionsTypeChoiceName = string.Empty;

                        // 0 gives "r5", 1 gives "criticalExtensions", and anything else gives the
                        // error text, the same mapping as the level above.
                        if (message.Optionallater_than_r3.OptionalcriticalExtensions._choice_6 == 0)
                        {
                            PulledCriticalExtensionsTypeChoiceName = "r5";
                        }
                        else if (message.Optionallater_than_r3.OptionalcriticalExtensions._choice_6 == 1)
                        {
                            PulledCriticalExtensionsTypeChoiceName = "criticalExtensions";
                        }
                        else
                        {
                            PulledCriticalExtensionsTypeChoiceName = "ERROR Unknown choice";
                        }

                        // Added at the same level and under the same name as the previous
                        // criticalExtensions field, so the output lists the choices in order of
                        // depth.
                        formatData.AddField(
                          "criticalExtensions",
                          PulledCriticalExtensionsTypeChoiceName);

                        // Fix IU00261 Incorrect Decode of RRC Connection Setup (DL-CCCH)

                        if (message.Optionallater_than_r3.OptionalcriticalExtensions.Optionalr5 != null)
                        {
                            //to decode the criticalExtensions which will be r5 choice bc r3 and r4 choices don't contain the version number information
                            formatData.BeginIE(
                                "rrcConnectionSetup-r5",
                                IeRRCConnectionSetup_r5_IEs.GetValueText(
                                    message.Optionallater_than_r3.OptionalcriticalExtensions.Optionalr5.rrcConnectionSetup_r5));
                            // The r5 IEs are opened, formatted and closed before its optional
                            // extras are examined.
                            IeRRCConnectionSetup_r5_IEs.FormatIE(
                                message.Optionallater_than_r3.OptionalcriticalExtensions.Optionalr5.rrcConnectionSetup_r5, formatData, context);
                            formatData.EndIE();

                            // Unlike r4, r5 carries its add-ext and its v690 extension directly,
                            // with no intermediate container, so each is tested straight on the r5
                            // object.
                            if (message.Optionallater_than_r3.OptionalcriticalExtensions.Optionalr5.OptionalrrcConnectionSetup_r5_add_ext != null)
                            {
                                formatData.BeginIE(
                                    "rrcConnectionSetup-r5-add-ext",
                                    IeAsn1PerDynamicBitString.GetValueText(
                                        message.Optionallater_than_r3.OptionalcriticalExtensions.Optionalr5.OptionalrrcConnectionSetup_r5_add_ext));
                                IeAsn1PerDynamicBitString.FormatIE(
                                    message.Optionallater_than_r3.OptionalcriticalExtensions.Optionalr5.OptionalrrcConnectionSetup_r5_add_ext, formatData, context);
                                formatData.EndIE();
                            }

                            // Only v690 is rendered after r5; this path has no v590 step.
                            if (message.Optionallater_than_r3.OptionalcriticalExtensions.Optionalr5.Optionalv690NonCriticalExtensions_2 != null)
                            {
                                formatData.BeginIE(
                                    "rrcConnectionSetup-v690ext",
                                    IeRRCConnectionSetup_v690ext_IEs.GetValueText(
                                        message.Optionallater_than_r3.OptionalcriticalExtensions.Optionalr5.Optionalv690NonCriticalExtensions_2.rrcConnectionSetup_v690ext));
                                IeRRCConnectionSetup_v690ext_IEs.FormatIE(
                                    message.Optionallater_than_r3.OptionalcriticalExtensions.Optionalr5.Optionalv690NonCriticalExtensions_2.rrcConnectionSetup_v690ext, formatData, context);
                                formatData.EndIE();

                                if (message.Optionallater_than_r3.OptionalcriticalExtensions.Optionalr5.Optionalv690NonCriticalExtensions_2.OptionalnonCriticalExtensions_2 != null)
                                {
                                }
                            }
                        }


                        // Third level: entered only when the second level's nested
                        // criticalExtensions object is present, independently of the r5 block
                        // above it.
                        if (message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1 != null)
                        {

                            string PulledCriticalExtensionsTypeChoiceName2 = string.Empty;

                            // _choice_8 of 0 selects "r6", 1 selects another level, and anything
                            // else gives the error text.
                            if (message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1._choice_8 == 0)
                            {
                                PulledCriticalExtensionsTypeChoiceName2 = "r6";
                            }
                            else if (message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1._choice_8 == 1)
                            {
                                PulledCriticalExtensionsTypeChoiceName2 = "criticalExtensions";
                            }
                            else
                            {
                                PulledCriticalExtensionsTypeChoiceName2 = "ERROR Unknown choice";
                            }

                            // The third criticalExtensions field, written before any r6 IE.
                            formatData.AddField(
                              "criticalExtensions",
                              PulledCriticalExtensionsTypeChoiceName2);

                            // The r6 branch is rendered only when Optionalr6 is non-null; the
                            // choice field above does not decide it.
                            if (message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.Optionalr6 != null)
                            {
                                //to decode the criticalExtensions which will be r6 choice bc r3 and r4, and r5 choice doesn't contain the version number information
                                formatData.BeginIE(
                                    "rrcConnectionSetup-r6",
                                    IeRRCConnectionSetup_r6_IEs.GetValueText(
                                        message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.Optionalr6.rrcConnectionSetup_r6));
                                // The r6 IE contents come from IeRRCConnectionSetup_r6_IEs. The
                                // node is closed on the following line, before the add-ext and
                                // v6b0 checks.
                                IeRRCConnectionSetup_r6_IEs.FormatIE(
                                    message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.Optionalr6.rrcConnectionSetup_r6, formatData, context);
                                formatData.EndIE();

                                // Like the other add-ext payloads, the r6 add-ext is shown with
                                // the dynamic bit string formatter and placed before the version
                                // extension.
                                if (message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.Optionalr6.OptionalrrcConnectionSetup_r6_add_ext != null)
                                {
                                    formatData.BeginIE(
                                        "rrcConnectionSetup-r6-add-ext",
                                        IeAsn1PerDynamicBitString.GetValueText(
                                            message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.Optionalr6.OptionalrrcConnectionSetup_r6_add_ext));
                                    IeAsn1PerDynamicBitString.FormatIE(
                                        message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.Optionalr6.OptionalrrcConnectionSetup_r6_add_ext, formatData, context);
                                    formatData.EndIE();
                                }

                                // v6b0 is the only version extension rendered after r6, and it is
                                // written as a sibling of the r6 IE.
                                if (message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.Optionalr6.Optionalv6b0NonCriticalExtensions != null)
                                {
                                    formatData.BeginIE(
                                        "rrcConnectionSetup-v6b0ext",
                                        IeRRCConnectionSetup_v6b0ext_IEs.GetValueText(
                                            message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.Optionalr6.Optionalv6b0NonCriticalExtensions.rrcConnectionSetup_v6b0ext));
                                    IeRRCConnectionSetup_v6b0ext_IEs.FormatIE(
                                        message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.Optionalr6.Optionalv6b0NonCriticalExtensions.rrcConnectionSetup_v6b0ext, formatData, context);
                                    formatData.EndIE();

                                    if (message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.Optionalr6.Optionalv6b0NonCriticalExtensions.OptionalnonCriticalExtensions_3 != null)
                                    {
                                    }
                                }
                            }


                            // Fourth level, holding either the r7 choice or a further level. It
                            // uses the same structure and checks as the levels above.
                            if (message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2 != null)
                            {

                                string PulledCriticalExtensionsTypeChoiceName3 = string.Empty;

                                // _choice_10 maps 0 to "r7" and 1 to "criticalExtensions", and any
                                // other value to the error text.
                                if (message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2._choice_10 == 0)
                                {
                                    PulledCriticalExtensionsTypeChoiceName3 = "r7";
                                }
                                else if (message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2._choice_10 == 1)
                                {
                                    PulledCriticalExtensionsTypeChoiceName3 = "criticalExtensions";
                                }
                                else
                                {
                                    PulledCriticalExtensionsTypeChoiceName3 = "ERROR Unknown choice";
                                }

                                // The fourth criticalExtensions field. For an r7 message the four
                                // fields read criticalExtensions, criticalExtensions,
                                // criticalExtensions and r7.
                                formatData.AddField(
                                  "criticalExtensions",
                                  PulledCriticalExtensionsTypeChoiceName3);

                                // r7 content is rendered only when the decoder produced
                                // Optionalr7.
                                if (message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.Optionalr7 != null)
                                {
                                    //to decode the criticalExtensions which will be r7 choice bc r3 and r4, and r5, r6 choices don't contain the version number information
                                    formatData.BeginIE(
                                        "rrcConnectionSetup-r7",
                                        IeRRCConnectionSetup_r7_IEs.GetValueText(
                                            message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.Optionalr7.rrcConnectionSetup_r7));
                                    // Formats the r7 IEs inside the open rrcConnectionSetup-r7
                                    // node.
                                    IeRRCConnectionSetup_r7_IEs.FormatIE(
                                        message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.Optionalr7.rrcConnectionSetup_r7, formatData, context);
                                    formatData.EndIE();

                                    // The r7 add-ext comes first, then the v780 chain, matching
                                    // the order used at every other release.
                                    if (message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.Optionalr7.OptionalrrcConnectionSetup_r7_add_ext != null)
                                    {
                                        formatData.BeginIE(
                                            "rrcConnectionSetup-r7-add-ext",
                                            IeAsn1PerDynamicBitString.GetValueText(
                                                message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.Optionalr7.OptionalrrcConnectionSetup_r7_add_ext));
                                        IeAsn1PerDynamicBitString.FormatIE(
                                            message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.Optionalr7.OptionalrrcConnectionSetup_r7_add_ext, formatData, context);
                                        formatData.EndIE();
                                    }

                                    // After r7 the chain is v780 then v7d0. Each link is tested
                                    // only if the previous one was present, and each is closed
                                    // before the next, so they appear as siblings.
                                    if (message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.Optionalr7.Optionalv780NonCriticalExtensions != null)
                                    {
                                        formatData.BeginIE(
                                            "rrcConnectionSetup-v780ext",
                                            IeRRCConnectionSetup_v780ext_IEs.GetValueText(
                                                message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.Optionalr7.Optionalv780NonCriticalExtensions.rrcConnectionSetup_v780ext));
                                        IeRRCConnectionSetup_v780ext_IEs.FormatIE(
                                            message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.Optionalr7.Optionalv780NonCriticalExtensions.rrcConnectionSetup_v780ext, formatData, context);
                                        formatData.EndIE();

                                        // The v7d0 IE type used here is used again after r8, under
                                        // the same IE name.
                                        if (message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.Optionalr7.Optionalv780NonCriticalExtensions.Optionalv7d0NonCriticalExtensions != null)
                                        {
                                            formatData.BeginIE(
                                                "rrcConnectionSetup-v7d0ext",
                                                IeRRCConnectionSetup_v7d0ext_IEs.GetValueText(
                                                    message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.Optionalr7.Optionalv780NonCriticalExtensions.Optionalv7d0NonCriticalExtensions.rrcConnectionSetup_v7d0ext));
                                            IeRRCConnectionSetup_v7d0ext_IEs.FormatIE(
                                                message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.Optionalr7.Optionalv780NonCriticalExtensions.Optionalv7d0NonCriticalExtensions.rrcConnectionSetup_v7d0ext, formatData, context);
                                            formatData.EndIE();

                                            if (message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.Optionalr7.Optionalv780NonCriticalExtensions.Optionalv7d0NonCriticalExtensions.OptionalnonCriticalExtensions_4 != null)
                                            {
                                            }
                                        }
                                    }
                                }


                                // Fifth level, choosing r8 or a further level. It is entered when
                                // OptionalcriticalExtensions_3 is non-null.
                                if (message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3 != null)
                                {

                                    string PulledCriticalExtensionsTypeChoiceName4 = string.Empty;

                                    // _choice_12 maps 0 to "r8", 1 to "criticalExtensions", and
                                    // anything else to the error text.
                                    if (message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3._choice_12 == 0)
                                    {
                                        PulledCriticalExtensionsTypeChoiceName4 = "r8";
                                    }
                                    else if (message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3._choice_12 == 1)
                                    {
                                        PulledCriticalExtensionsTypeChoiceName4 = "criticalExtensions";
                                    }
                                    else
                                    {
                                        PulledCriticalExtensionsTypeChoiceName4 = "ERROR Unknown choice";
                                    }

                                    // The fifth criticalExtensions field, written before any r8
                                    // output.
                                    formatData.AddField(
                                      "criticalExtensions",
                                      PulledCriticalExtensionsTypeChoiceName4);

                                    // r8 content is gated on Optionalr8 being present.
                                    if (message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.Optionalr8 != null)
                                    {
                                        //to decode the criticalExtensions which will be r8 choice bc r3 and r4, and r5, r6, r7 choices don't contain the version number information
                                        formatData.BeginIE(
                                            "rrcConnectionSetup-r8",
                                            IeRRCConnectionSetup_r8_IEs.GetValueText(
                                                message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.Optionalr8.rrcConnectionSetup_r8));
                                        // Formats the r8 IEs into the open rrcConnectionSetup-r8
                                        // node.
                                        IeRRCConnectionSetup_r8_IEs.FormatIE(
                                            message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.Optionalr8.rrcConnectionSetup_r8, formatData, context);
                                        formatData.EndIE();

                                        // The r8 add-ext is written before the version extension
                                        // chain.
                                        if (message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.Optionalr8.OptionalrrcConnectionSetup_r8_add_ext != null)
                                        {
                                            formatData.BeginIE(
                                                "rrcConnectionSetup-r8-add-ext",
                                                IeAsn1PerDynamicBitString.GetValueText(
                                                    message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.Optionalr8.OptionalrrcConnectionSetup_r8_add_ext));
                                            IeAsn1PerDynamicBitString.FormatIE(
                                                message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.Optionalr8.OptionalrrcConnectionSetup_r8_add_ext, formatData, context);
                                            formatData.EndIE();
                                        }

                                        // After r8 the extension chain runs v7d0, v890, v8a0. For
                                        // example, when v7d0 and v890 are present but v8a0 is
                                        // null, two IEs are written and the chain stops. This
                                        // chain has as many links as the r3 path's v4b0, v590,
                                        // v690 chain.
                                        if (message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.Optionalr8.Optionalv7d0NonCriticalExtensions_1 != null)
                                        {
                                            formatData.BeginIE(
                                                "rrcConnectionSetup-v7d0ext",
                                                IeRRCConnectionSetup_v7d0ext_IEs.GetValueText(
                                                    message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.Optionalr8.Optionalv7d0NonCriticalExtensions_1.rrcConnectionSetup_v7d0ext));
                                            IeRRCConnectionSetup_v7d0ext_IEs.FormatIE(
                                                message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.Optionalr8.Optionalv7d0NonCriticalExtensions_1.rrcConnectionSetup_v7d0ext, formatData, context);
                                            formatData.EndIE();

                                            // v890 is examined only inside v7d0.
                                            if (message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.Optionalr8.Optionalv7d0NonCriticalExtensions_1.Optionalv890NonCriticalExtensions != null)
                                            {
                                                formatData.BeginIE(
                                                    "rrcConnectionSetup-v890ext",
                                                    IeRRCConnectionSetup_v890ext_IEs.GetValueText(
                                                        message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.Optionalr8.Optionalv7d0NonCriticalExtensions_1.Optionalv890NonCriticalExtensions.rrcConnectionSetup_v890ext));
                                                IeRRCConnectionSetup_v890ext_IEs.FormatIE(
                                                    message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.Optionalr8.Optionalv7d0NonCriticalExtensions_1.Optionalv890NonCriticalExtensions.rrcConnectionSetup_v890ext, formatData, context);
                                                formatData.EndIE();

                                                // v8a0 is the last link rendered after r8.
                                                if (message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.Optionalr8.Optionalv7d0NonCriticalExtensions_1.Optionalv890NonCriticalExtensions.Optionalv8a0NonCriticalExtensions != null)
                                                {
                                                    formatData.BeginIE(
                                                        "rrcConnectionSetup-v8a0ext",
                                                        IeRRCConnectionSetup_v8a0ext_IEs.GetValueText(
                                                            message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.Optionalr8.Optionalv7d0NonCriticalExtensions_1.Optionalv890NonCriticalExtensions.Optionalv8a0NonCriticalExtensions.rrcConnectionSetup_v8a0ext));
                                                    IeRRCConnectionSetup_v8a0ext_IEs.FormatIE(
                                                        message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.Optionalr8.Optionalv7d0NonCriticalExtensions_1.Optionalv890NonCriticalExtensions.Optionalv8a0NonCriticalExtensions.rrcConnectionSetup_v8a0ext, formatData, context);
                                                    formatData.EndIE();

                                                    if (message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.Optionalr8.Optionalv7d0NonCriticalExtensions_1.Optionalv890NonCriticalExtensions.Optionalv8a0NonCriticalExtensions.OptionalnonCriticalExtensions_5 != null)
                                                    {
                                                    }
                                                }
                                            }
                                        }
                                    }

                                    // Sixth level, choosing r9 or a further level.
                                    if (message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.OptionalcriticalExtensions_4 != null)
                                    {

                                        string PulledCriticalExtensionsTypeChoiceName5 = string.Empty;

                                        // _choice_14 maps 0 to "r9", 1 to "criticalExtensions",
                                        // and anything else to the error text.
                                        if (message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.OptionalcriticalExtensions_4._choice_14 == 0)
                                        {
                                            PulledCriticalExtensionsTypeChoiceName5 = "r9";
                                        }
                                        else if (message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.OptionalcriticalExtensions_4._choice_14 == 1)
                                        {
                                            PulledCriticalExtensionsTypeChoiceName5 = "criticalExtensions";
                                        }
                                        else
                                        {
                                            PulledCriticalExtensionsTypeChoiceName5 = "ERROR Unknown choice";
                                        }

                                        // The sixth criticalExtensions field. An r9 message
                                        // produces six such fields: five valued
                                        // criticalExtensions, then one valued r9.
                                        formatData.AddField(
                                          "criticalExtensions",
                                          PulledCriticalExtensionsTypeChoiceName5);

                                        // r9 output is gated on Optionalr9.
                                        if (message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.OptionalcriticalExtensions_4.Optionalr9 != null)
                                        {
                                            //to decode the criticalExtensions which will be r9 choice bc r3 and r4, and r5, r6, r7, r8 choices don't contain the version number information
                                            formatData.BeginIE(
                                                "rrcConnectionSetup-r9",
                                                IeRRCConnectionSetup_r9_IEs.GetValueText(
                                                    message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.OptionalcriticalExtensions_4.Optionalr9.rrcConnectionSetup_r9));
                                            // Formats the r9 IEs inside the open
                                            // rrcConnectionSetup-r9 node.
                                            IeRRCConnectionSetup_r9_IEs.FormatIE(
                                                message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.OptionalcriticalExtensions_4.Optionalr9.rrcConnectionSetup_r9, formatData, context);
                                            formatData.EndIE();

                                            // The r9 add-ext is written before the v950 extension.
                                            if (message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.OptionalcriticalExtensions_4.Optionalr9.OptionalrrcConnectionSetup_r9_add_ext != null)
                                            {
                                                formatData.BeginIE(
                                                    "rrcConnectionSetup-r9-add-ext",
                                                    IeAsn1PerDynamicBitString.GetValueText(
                                                        message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.OptionalcriticalExtensions_4.Optionalr9.OptionalrrcConnectionSetup_r9_add_ext));
                                                IeAsn1PerDynamicBitString.FormatIE(
                                                    message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.OptionalcriticalExtensions_4.Optionalr9.OptionalrrcConnectionSetup_r9_add_ext, formatData, context);
                                                formatData.EndIE();
                                            }

                                            // v950 is the only version extension rendered after
                                            // r9, written as a sibling of the r9 IE.
                                            if (message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.OptionalcriticalExtensions_4.Optionalr9.Optionalv950NonCriticalExtensions != null)
                                            {
                                                formatData.BeginIE(
                                                    "rrcConnectionSetup-v950ext",
                                                    IeRRCConnectionSetup_v950ext_IEs.GetValueText(
                                                        message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.OptionalcriticalExtensions_4.Optionalr9.Optionalv950NonCriticalExtensions.rrcConnectionSetup_v950ext));
                                                IeRRCConnectionSetup_v950ext_IEs.FormatIE(
                                                    message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.OptionalcriticalExtensions_4.Optionalr9.Optionalv950NonCriticalExtensions.rrcConnectionSetup_v950ext, formatData, context);
                                                formatData.EndIE();

                                                if (message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.OptionalcriticalExtensions_4.Optionalr9.Optionalv950NonCriticalExtensions.OptionalnonCriticalExtensions_6 != null)
                                                {
                                                }
                                            }
                                        }


                                        // Seventh level, choosing r10 or a further level.
                                        if (message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.OptionalcriticalExtensions_4.OptionalcriticalExtensions_5 != null)
                                        {

                                            string PulledCriticalExtensionsTypeChoiceName6 = string.Empty;

                                            // _choice_16 maps 0 to "r10", 1 to
                                            // "criticalExtensions", and anything else to the error
                                            // text.
                                            if (message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.OptionalcriticalExtensions_4.OptionalcriticalExtensions_5._choice_16 == 0)
                                            {
                                                PulledCriticalExtensionsTypeChoiceName6 = "r10";
                                            }
                                            else if (message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.OptionalcriticalExtensions_4.OptionalcriticalExtensions_5._choice_16 == 1)
                                            {
                                                PulledCriticalExtensionsTypeChoiceName6 = "criticalExtensions";
                                            }
                                            else
                                            {
                                                PulledCriticalExtensionsTypeChoiceName6 = "ERROR Unknown choice";
                                            }

                                            // The seventh criticalExtensions field, written before
                                            // any r10 output.
                                            formatData.AddField(
                                              "criticalExtensions",
                                              PulledCriticalExtensionsTypeChoiceName6);

                                            // r10 output is gated on Optionalr10.
                                            if (message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.OptionalcriticalExtensions_4.OptionalcriticalExtensions_5.Optionalr10 != null)
                                            {
                                                //to decode the criticalExtensions which will be r10 choice bc r3 and r4, and r5, r6, r7, r8, r9 choices don't contain the version number information
                                                formatData.BeginIE(
                                                    "rrcConnectionSetup-r10",
                                                    IeRRCConnectionSetup_r10_IEs.GetValueText(
                                                        message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.OptionalcriticalExtensions_4.OptionalcriticalExtensions_5.Optionalr10.rrcConnectionSetup_r10));
                                                // Formats the r10 IEs inside the open
                                                // rrcConnectionSetup-r10 node.
                                                IeRRCConnectionSetup_r10_IEs.FormatIE(
                                                    message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.OptionalcriticalExtensions_4.OptionalcriticalExtensions_5.Optionalr10.rrcConnectionSetup_r10, formatData, context);
                                                formatData.EndIE();

                                                // The r10 add-ext is the only optional IE rendered
                                                // after r10.
                                                if (message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.OptionalcriticalExtensions_4.OptionalcriticalExtensions_5.Optionalr10.OptionalrrcConnectionSetup_r10_add_ext != null)
                                                {
                                                    formatData.BeginIE(
                                                        "rrcConnectionSetup-r10-add-ext",
                                                        IeAsn1PerDynamicBitString.GetValueText(
                                                            message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.OptionalcriticalExtensions_4.OptionalcriticalExtensions_5.Optionalr10.OptionalrrcConnectionSetup_r10_add_ext));
                                                    IeAsn1PerDynamicBitString.FormatIE(
                                                        message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.OptionalcriticalExtensions_4.OptionalcriticalExtensions_5.Optionalr10.OptionalrrcConnectionSetup_r10_add_ext, formatData, context);
                                                    formatData.EndIE();
                                                }

                                                if (message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.OptionalcriticalExtensions_4.OptionalcriticalExtensions_5.Optionalr10.OptionalnonCriticalExtensions_7 != null)
                                                {
                                                }
                                            }


                                            // Eighth level, choosing r11 or a further level. This
                                            // is the deepest level whose choice name is written.
                                            if (message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.OptionalcriticalExtensions_4.OptionalcriticalExtensions_5.OptionalcriticalExtensions_6 != null)
                                            {

                                                string PulledCriticalExtensionsTypeChoiceName7 = string.Empty;

                                                // _choice_18 maps 0 to "r11", 1 to
                                                // "criticalExtensions", and anything else to the
                                                // error text. An r11 message thus yields eight
                                                // criticalExtensions fields: seven valued
                                                // criticalExtensions, and the last valued r11.
                                                if (message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.OptionalcriticalExtensions_4.OptionalcriticalExtensions_5.OptionalcriticalExtensions_6._choice_18 == 0)
                                                {
                                                    PulledCriticalExtensionsTypeChoiceName7 = "r11";
                                                }
                                                else if (message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.OptionalcriticalExtensions_4.OptionalcriticalExtensions_5.OptionalcriticalExtensions_6._choice_18 == 1)
                                                {
                                                    PulledCriticalExtensionsTypeChoiceName7 = "criticalExtensions";
                                                }
                                                else
                                                {
                                                    PulledCriticalExtensionsTypeChoiceName7 = "ERROR Unknown choice";
                                                }

                                                // The eighth and last criticalExtensions field.
                                                formatData.AddField(
                                                  "criticalExtensions",
                                                  PulledCriticalExtensionsTypeChoiceName7);

                                                // r11 output is gated on Optionalr11.
                                                if (message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.OptionalcriticalExtensions_4.OptionalcriticalExtensions_5.OptionalcriticalExtensions_6.Optionalr11 != null)
                                                {
                                                    //to decode the criticalExtensions which will be r11 choice bc r3 and r4, and r5, r6, r7, r8, r9, r10 choices don't contain the version number information
                                                    formatData.BeginIE(
                                                        "rrcConnectionSetup-r11",
                                                        IeRRCConnectionSetup_r11_IEs.GetValueText(
                                                            message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.OptionalcriticalExtensions_4.OptionalcriticalExtensions_5.OptionalcriticalExtensions_6.Optionalr11.rrcConnectionSetup_r11));
                                                    // Formats the r11 IEs inside the open
                                                    // rrcConnectionSetup-r11 node.
                                                    IeRRCConnectionSetup_r11_IEs.FormatIE(
                                                        message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.OptionalcriticalExtensions_4.OptionalcriticalExtensions_5.OptionalcriticalExtensions_6.Optionalr11.rrcConnectionSetup_r11, formatData, context);
                                                    formatData.EndIE();

                                                    // The r11 add-ext is the only optional IE rendered
                                                    // after r11.
                                                    if (message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.OptionalcriticalExtensions_4.OptionalcriticalExtensions_5.OptionalcriticalExtensions_6.Optionalr11.OptionalrrcConnectionSetup_r11_add_ext != null)
                                                    {
                                                        formatData.BeginIE(
                                                            "rrcConnectionSetup-r11-add-ext",
                                                            IeAsn1PerDynamicBitString.GetValueText(
                                                                message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.OptionalcriticalExtensions_4.OptionalcriticalExtensions_5.OptionalcriticalExtensions_6.Optionalr11.OptionalrrcConnectionSetup_r11_add_ext));
                                                        IeAsn1PerDynamicBitString.FormatIE(
                                                            message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.OptionalcriticalExtensions_4.OptionalcriticalExtensions_5.OptionalcriticalExtensions_6.Optionalr11.OptionalrrcConnectionSetup_r11_add_ext, formatData, context);
                                                        formatData.EndIE();
                                                    }

                                                    if (message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.OptionalcriticalExtensions_4.OptionalcriticalExtensions_5.OptionalcriticalExtensions_6.Optionalr11.OptionalnonCriticalExtensions_8 != null)
                                                    {
                                                    }
                                                }


                                                if (message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.OptionalcriticalExtensions_4.OptionalcriticalExtensions_5.OptionalcriticalExtensions_6.OptionalcriticalExtensions_7 != null)
                                                {
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }

                }




            }
        }

        /// <summary>
        /// Public entry taking the base Message type. It reports whether the message was of the
        /// RrcConnectionSetup type, not whether anything was rendered: a message whose decode fails
        /// still returns true, with no output from this class.
        /// </summary>
        [global::System.Reflection.Obfuscation(Exclude = true, Feature = "renaming")]
        public static bool FormatMessage(
            NORRIRA.DataModel.Message message,
            FormatData formatData,
            TextDecoderContext context)
        {
            // Stays false unless the cast below succeeds.
            bool formatted = false;

            // The as-cast yields null both for a null message and for any other message type, so
            // neither case throws here.
            Messages.L3.RrcConnectionSetup setupMessage = message as Messages.L3.RrcConnectionSetup;

            if (setupMessage != null)
            {
                // Delegates all rendering; formatData and context are passed through unchanged.
                FormatMessage(setupMessage, formatData, context);
                // Set only after the call returns, so if formatting throws, the exception
                // propagates and no result is returned.
                formatted = true;
            }

            // False means the caller passed null or a different message type, and this method
            // wrote nothing into formatData.
            return formatted;
        }
    }

}
