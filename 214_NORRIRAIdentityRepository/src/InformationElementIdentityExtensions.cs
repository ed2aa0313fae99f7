/*
 * Translates InformationElementIdentity enum values into display text and into fixed Guid
 * identities of default settings sets. It also parses display names back into enum values and
 * migrates obsolete enum member names to their replacements. Every lookup reads one of three
 * static read-only dictionaries built once at type initialization, so the methods share no other
 * state and need no particular call order. When no entry matches, the methods fall back instead of
 * throwing: an empty string for text, Guid.Empty for settings identities, the input itself for
 * member names, and the enum's default value for parsing.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace NORRIRA.IdentityRepository
{
    public static partial class InformationElementIdentityExtensions
    {
        /// <summary>
        /// Maps the ToString() name of an obsolete enum member to the name of the member that
        /// replaces it, for example "CommitteeProtocol" to "ProtocolCommittee". Keys and values are
        /// enum member names, not the display names held in InformationElementIdentityStrings. No
        /// value here is also a key, so one lookup always reaches the final name and no chain has
        /// to be followed. Lookups use the default string comparer, so they are case-sensitive.
        /// </summary>
        private static readonly Dictionary<string, string> ObsoleteNames =
            new Dictionary<string, string>()
            {
                { InformationElementIdentity.CommitteeProtocol.ToString(), InformationElementIdentity.ProtocolCommittee.ToString() },
                { InformationElementIdentity.GranteeAndMailAddress.ToString(), InformationElementIdentity.GranteeAddresses.ToString() },
                { InformationElementIdentity.GranteeAndMailAddressWaiver.ToString(), InformationElementIdentity.GranteeAddressesDropDown.ToString() },
            };

        /// <summary>
        /// Assigns each listed identity a fixed Guid for its default settings set, and
        /// DefaultSettingsSetIdentity reads it. Changing a constant changes which settings set that
        /// identity resolves to. Not every identity is listed. ApplicationSummary, ApplicationData,
        /// GranteeEligibilityAnswers and GranteeAndMailAddressWaiver have strings in
        /// InformationElementIdentityStrings but no entry here, and the obsolete CommitteeProtocol
        /// and GranteeAndMailAddress are absent too.
        /// </summary>
        private static readonly Dictionary<InformationElementIdentity, Guid> DefaultSettingsSetIdentities =
            new Dictionary<InformationElementIdentity, Guid>() {
           { InformationElementIdentity.Comments,                       new Guid("70f72df5-c221-480c-9a17-811995290641")},
           { InformationElementIdentity.CommitteeAction,                new Guid("7922a157-af7b-4091-8d91-3b8b21179bbe")},
           { InformationElementIdentity.ProtocolCommittee,              new Guid("ae801e4e-730c-4114-88ea-a83a75d600be")},
           { InformationElementIdentity.CorrespondenceHistory,          new Guid("75733ef0-ecb1-47d2-bc7a-2484dd2dfcb2")},
           { InformationElementIdentity.CorrespondenceHistoryDropDown,  new Guid("10c18030-b1db-4de0-bf80-20172e116fcd")},
           { InformationElementIdentity.CorrespondenceRecords,          new Guid("97a23c18-0668-4361-97bd-edd6aa6ed50d")},
           { InformationElementIdentity.CorrespondenceRecordsDropDown,  new Guid("55526590-1066-4bc1-bf32-6737c01042e6")},
           { InformationElementIdentity.CorrespondenceRecordsOffReport, new Guid("f6107eb0-f794-4107-9108-f90dd4dd5724")},
           { InformationElementIdentity.CorrespondenceRecordsOnReport,  new Guid("e094a9b1-56af-4eff-8d9d-15e56eb7d870")},
           { InformationElementIdentity.DueDates,                       new Guid("d14599b8-fe6a-45c6-ae3c-99d79b626939")},
           { InformationElementIdentity.GranteeAgreement,               new Guid("5707a3cc-c6e7-4c41-bd36-2e7097ed0632")},
           { InformationElementIdentity.GranteeAddresses,               new Guid("b2f993d3-03fc-446e-be82-e2b49d76660e")},
           { InformationElementIdentity.GranteeAddressesDropDown,       new Guid("f38c3e2f-ba44-46ee-9482-dc4c90c5fa4d")},
           { InformationElementIdentity.GranteeAssurances,              new Guid("18ab0b64-74b4-4e84-9ea2-331b991b2e27")},
           { InformationElementIdentity.GranteeContacts,                new Guid("c4c5e6eb-ac48-44ef-ba7c-73d716d11944")},
           { InformationElementIdentity.GranteeContacts2,               new Guid("761d5d07-2428-470d-98d5-5de19ee2cc43")},
           { InformationElementIdentity.GranteeContactsDropDown,        new Guid("d3dde619-8a2a-42c6-a6cf-f48b454b900a")},
           { InformationElementIdentity.GranteeContactsOffReport,       new Guid("997da6e4-b5f3-41ce-bf10-99938bac06fc")},
           { InformationElementIdentity.GranteeContactsOnReport,        new Guid("22b88829-8ea6-4e67-a861-02c9757a6c55")},
           { InformationElementIdentity.GranteeData,                    new Guid("c967f709-4de0-4180-a22c-b6bd8fd25a11")},
           { InformationElementIdentity.GranteeEligibilityList,         new Guid("aa69c1ca-9711-4f7f-99e2-9419709df8c5")},
           { InformationElementIdentity.GranteeGoalsAndObjectives,      new Guid("95ccca2b-db4c-46cf-916d-bc0fe7e98891")},
           { InformationElementIdentity.IndirectCosts,                  new Guid("b8749a94-adb1-4769-a5bb-eb8e705cad0b")},
           { InformationElementIdentity.MonitoringPlan,                 new Guid("1a48c2c7-9cd7-4270-8e9d-56597c577753")},
           { InformationElementIdentity.NotificationPlan,               new Guid("7734b0c0-c39c-409e-b599-3615bdb0b591")},
           { InformationElementIdentity.NotificationPlanWaiver,         new Guid("09590f08-a2a1-4f66-942c-e42272321d71")},
           { InformationElementIdentity.OrganizationFund,               new Guid("1ca49aa1-9c0f-456b-bd58-497d60746c97")},
           { InformationElementIdentity.ProgramCredentials,             new Guid("d638adfe-62b8-4596-aa2b-970bbb570c52")},
           { InformationElementIdentity.ProposedDetail,                 new Guid("4405f97c-8442-4d84-93c8-808c7461f66e")},
           { InformationElementIdentity.RedressPlan,                    new Guid("62746a1c-9f10-4058-8c30-143b05456dbb")},
           { InformationElementIdentity.SupportingDocument,             new Guid("46225bb6-9133-4ca7-a0a7-31db1c03b461")},
           { InformationElementIdentity.WaiverFormHeader,               new Guid("73947083-10db-4f37-8bb7-8b1177eb0372")},
           { InformationElementIdentity.WaiverFormHeaderWaiver,         new Guid("c439dd73-2462-473b-8d41-e1dfbd5d2442")},
            };

        /// <summary>
        /// Holds the display name (Item1) and short description (Item2) for each listed identity.
        /// Name and ShortDescription read it forwards, and ToInformationElementIdentity searches it
        /// in reverse by Item1. Item1 is not unique: GranteeEligibilityList and
        /// GranteeEligibilityAnswers both use "Grantee Eligibility", so parsing that text can
        /// return only one of them. Identities absent from this table, such as CommitteeProtocol
        /// and GranteeAndMailAddress, get empty text.
        /// </summary>
        private static readonly Dictionary<InformationElementIdentity, Tuple<string, string>> InformationElementIdentityStrings
            = new Dictionary<InformationElementIdentity, Tuple<string, string>>
              {
                  { InformationElementIdentity.CommitteeAction, new Tuple<string, string>("Committee Action", "A list of actions selected by the committee and the optional comments" ) },
                  { InformationElementIdentity.Comments, new Tuple<string, string>( "Comments", "The comments entered by the committee members (approval process)" ) },
                  { InformationElementIdentity.ProtocolCommittee, new Tuple<string, string>("Committee", "The committee associated with the current protocol" ) },
                  { InformationElementIdentity.CorrespondenceHistory, new Tuple<string, string>("Correspondence History", "One record from the Correspondence Requests and Records" ) },
                  { InformationElementIdentity.CorrespondenceHistoryDropDown, new Tuple<string, string>("Correspondence Requests and Records (as DropDown)", "The selection of the correspondence records as a drop-down selection box"  ) },
                  { InformationElementIdentity.CorrespondenceRecordsDropDown, new Tuple<string, string>("Correspondence History (as DropDown)", "The Correspondence Requests and Records"  ) },
                  { InformationElementIdentity.CorrespondenceRecords, new Tuple<string, string>("Correspondence Requests and Records", "A list of the correspondence records"  ) },
                  { InformationElementIdentity.CorrespondenceRecordsOffReport, new Tuple<string, string>("Show History of Correspondence Requests and Records (Off Report)", "Shwoingthe list of correspondence records off the report"  ) },
                  { InformationElementIdentity.CorrespondenceRecordsOnReport, new Tuple<string, string>("Show History of Correspondence Requests and Records (On Report)", "Showing the list of correspondence records on the report"  ) },
                  { InformationElementIdentity.DueDates, new Tuple<string, string>("Information about due dates", "The dates within the system each month when reports are due and the date the reports can be entered"  ) },
                  { InformationElementIdentity.GranteeData, new Tuple<string, string>("Grantee Data", "The information about the entity (grant recipient) receiving a grant across programs"  ) },
                  { InformationElementIdentity.GranteeAddresses, new Tuple<string, string>("Grantee Addresses (off report)", "A list of the mailing address of the grantee"  ) },
                  { InformationElementIdentity.GranteeAddressesDropDown, new Tuple<string, string>("Grantee Addresses (as drop-down)", "The selection of a mailing address for the entity (grant recipient) as a drop-down menu on top of the report"  ) },
                  { InformationElementIdentity.GranteeAgreement, new Tuple<string, string>("Grantee Agreement", "The supplemental and exception agreement from the # yr funding applicaiton and award submission"  ) },
                  { InformationElementIdentity.GranteeAssurances, new Tuple<string, string>("Grantee Assurances", "The assurances submitted by the entity (grant recipient)"  ) },
                  { InformationElementIdentity.GranteeContacts, new Tuple<string, string>("All Grantee Contacts", "The roles and individuals assigned as a contact for the entity (grant recipient)"  ) },
                  { InformationElementIdentity.GranteeContactsOffReport, new Tuple<string, string>("Grantee Contacts (off report)", "The roles and individuals assigned as a contact for the entity (grant recipient) off the report"  ) },
                  { InformationElementIdentity.GranteeContactsOnReport, new Tuple<string, string>("Grantee Contacts (on report)", "The roles and individuals assigned as a contact for the entity (grant recipient)"  ) },
                  { InformationElementIdentity.GranteeContactsDropDown, new Tuple<string, string>("Grantee Contacts (as drop-down)", "The selection of a contact for the entity (grant recipient) as drop-down menu on top of the report"  ) },
                  { InformationElementIdentity.GranteeEligibilityList, new Tuple<string, string>("Grantee Eligibility", "The eligibility submitted by the entity (grant recipient) to be eligible for the grant program as a list"  ) },
                  { InformationElementIdentity.GranteeEligibilityAnswers, new Tuple<string, string>("Grantee Eligibility", "The eligibility submitted by the entity (grant recipient) to be eligible for the grant program as answers to eligibility criteria"  ) },
                  { InformationElementIdentity.GranteeGoalsAndObjectives, new Tuple<string, string>("Grantee Goals and Objectives", "The plan submitted by the entity (grant recipient) to assess the effectiveness and performnance during the period of performance"  ) },
                  { InformationElementIdentity.GranteeAndMailAddressWaiver, new Tuple<string, string>("Grantee Name and Mailing Address (drop-down) (waiver)", "The name of the Recipient and the mailing address of the contact (drop-down selector)" ) },
                  { InformationElementIdentity.OrganizationFund, new Tuple<string, string>("Funded Organization", "Funded Organization." ) },
                  { InformationElementIdentity.IndirectCosts, new Tuple<string, string>("Drawdown, Expenditure, Remaining, and Draw", "The indirect costs as listed in the budget submission."  ) },
                  { InformationElementIdentity.MonitoringPlan, new Tuple<string, string>("Grantee Monitoring Plan", "The plan submitted by the entity (grant recipient) to monitor sub recipients throughout the period of performance"  ) },
                  { InformationElementIdentity.NotificationPlan, new Tuple<string, string>("Notification Plan", "The notification plan found in the award document (notifcation 90 days prior to the PoP end and notification 4 months prior to the PoP end for CDBG)" ) },
                  { InformationElementIdentity.NotificationPlanWaiver, new Tuple<string, string>("Notification Plan (waiver)", "The notification plan found in the award document (notifcation 90 days prior to the PoP end and notification 4 months prior to the PoP end for CDBG)" ) },
                  { InformationElementIdentity.ProgramCredentials, new Tuple<string, string>("Grantee Program Credentials  (necessary for funding)", "The information that the grantee needs to perform specified activities under the grant"  ) },
                  { InformationElementIdentity.ProposedDetail, new Tuple<string, string>("The Proposed Budget Detail from the Application Package", "The proposed budget detail from the application package" ) },
                  { InformationElementIdentity.RedressPlan, new Tuple<string, string>("Redress Plan", "The redress plans submitted by the entity (grant recipient) to process grievances and appeals to eliminate potential discrimination in employment and delivery of services throughout the period of performance" ) },
                  { InformationElementIdentity.SupportingDocument, new Tuple<string, string>("Supporting Doncuments", "Grant Attachments"  ) },
                  { InformationElementIdentity.WaiverFormHeader, new Tuple<string, string>("Provide information about the waiver (table)", "Provides information about the sponsor and waiver for the header of the form template"  ) },
                  { InformationElementIdentity.WaiverFormHeaderWaiver, new Tuple<string, string>("Provide information about the waiver (verbose version)", "Provides verbose information about the waiver for the header of the form template"  ) },
                  { InformationElementIdentity.ApplicationSummary, new Tuple<string, string>("Summary", "The summary of the application, also known as abstract."  ) },
                  { InformationElementIdentity.ApplicationData, new Tuple<string, string>("Application Data", "The information about the application required for system to work i.e Example Health."  ) },
              };

        /// <summary>
        /// Returns the display name of an identity, or an empty string when the identity has no
        /// entry or its name is null. For example, ApplicationSummary gives "Summary", while
        /// CommitteeProtocol, which has no entry, gives "".
        /// </summary>
        public static string Name(this InformationElementIdentity value)
        {
            // Starting from an empty string lets both the missing-entry case and the null-name
            // case fall through to the same result without a separate branch.
            string returnValue = string.Empty;
            Tuple<string, string> stringValues;
            if (InformationElementIdentityStrings.TryGetValue(value, out stringValues))
            {
                if (stringValues.Item1 != null)
                {
                    returnValue = stringValues.Item1;
                }
            }

            return returnValue;
        }

        /// <summary>
        /// Uses the same lookup as Name but returns Item2, the short description. An unknown
        /// identity or a null description yields an empty string, so the result is never null. For
        /// example, SupportingDocument gives "Grant Attachments".
        /// </summary>
        public static string ShortDescription(this InformationElementIdentity value)
        {
            string returnValue = string.Empty;
            Tuple<string, string> stringValues;
            if (InformationElementIdentityStrings.TryGetValue(value, out stringValues))
            {
                if (stringValues.Item2 != null)
                {
                    returnValue = stringValues.Item2;
                }
            }

            return returnValue;
        }

        /// <summary>
        /// Parses a display name back into an identity by comparing it with each Item1 after
        /// removing every space from both strings. So "GranteeData" and "Grantee Data" both yield
        /// GranteeData. The comparison is otherwise exact and case-sensitive, so "grantee data"
        /// matches nothing. Other whitespace, such as tabs, is not removed.
        /// </summary>
        public static InformationElementIdentity ToInformationElementIdentity(this string name)
        {
            // When no entry matches, FirstOrDefault returns default(InformationElementIdentity),
            // the enum's zero value, whichever member that is. That result looks the same as a
            // genuine match on that member. When several entries match, as with "Grantee
            // Eligibility", the first one the dictionary enumerates wins. A null name throws
            // NullReferenceException, because Replace is called on it inside the predicate.
            return
                InformationElementIdentityStrings.Where(
                    kv => kv.Value.Item1.Replace(" ", String.Empty) == name.Replace(" ", String.Empty))
                                                 .Select(kv => kv.Key)
                                                 .FirstOrDefault();
        }

        /// <summary>
        /// Tells whether a string is the ToString() name of an obsolete member listed in
        /// ObsoleteNames. It returns true for "GranteeAndMailAddress" and false for its replacement
        /// "GranteeAddresses" or for any display name. The check is case-sensitive, and a null
        /// argument makes ContainsKey throw ArgumentNullException.
        /// </summary>
        public static bool IsInformationElementNameObsolete(this string informationElementIdentityEnumName)
        {
            return ObsoleteNames.ContainsKey(informationElementIdentityEnumName);
        }

        /// <summary>
        /// Turns an obsolete enum member name into the name of its replacement and passes every
        /// other string through unchanged. It can therefore be applied to any stored name without
        /// first calling IsInformationElementNameObsolete. "GranteeAndMailAddressWaiver" becomes
        /// "GranteeAddressesDropDown", while "Comments" stays "Comments". Because no replacement is
        /// itself obsolete, one call is enough.
        /// </summary>
        public static string GetUpdatedInformationElementName(this string oldName)
        {
            string newName;
            // TryGetValue sets newName to null on a miss, so this fallback assignment is what
            // returns the original name.
            if (!ObsoleteNames.TryGetValue(oldName, out newName))
            {
                newName = oldName;
            }
            return newName;
        }

        /// <summary>
        /// Looks up the fixed Guid of an identity's default settings set, such as the listed
        /// constant for Comments. It returns Guid.Empty for identities without an entry, such as
        /// ApplicationData or GranteeEligibilityAnswers.
        /// </summary>
        public static Guid DefaultSettingsSetIdentity(this InformationElementIdentity identity)
        {
            Guid returnValue;

            if (!DefaultSettingsSetIdentities.TryGetValue(identity, out returnValue))
            {
                returnValue = Guid.Empty;
            }

            return returnValue;
        }

        /// <summary>
        /// Gives code in the same assembly the obsolete member names, the keys of ObsoleteNames,
        /// without their replacements. Passing each name through GetUpdatedInformationElementName
        /// gives its new name. Enumeration follows the dictionary's own order, which Dictionary
        /// does not guarantee.
        /// </summary>
        internal static IEnumerable<string> ObsoleteInformationElementNames
        {
            get
            {
                return ObsoleteNames.Keys.AsEnumerable();
            }
        }
    }
}
