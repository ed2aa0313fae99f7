/*
 * Parses a '~'-separated string of type:value pairs into typed tokens and checks that the required
 * ones are present. The static constructor maps each known type text to a factory. Create splits
 * the input, passes each value to the factory for its type, and stores the result under that type
 * text. VerifyResult then fails unless the BorrowTime and ProjectEndDate entries both hold a
 * non-null token. The typed properties read from that same dictionary, and Matches compares two
 * parsed instances key by key.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Text.RegularExpressions;

namespace NORRIRA.Mediator.Common.AdditionalInformation
{
    public class VendorString
    {
        private const string Key = "KEYVAL";
        private static readonly Regex Parse;
        private static readonly IEnumerable<string> KnownTypes;
        /// <summary>
        /// Maps a token type text to the factory that builds its token; Create skips any type not
        /// listed here, and Add would throw if two of these type texts were equal.
        /// </summary>
        private static readonly Dictionary<string, System.Func<string, VendorStringToken>> Claimers;
        private static readonly HashSet<string> RequiredValues;

        private readonly Dictionary<string, VendorStringToken> tokens;

        /// <summary>
        /// Gets the region.
        /// </summary>
        /// <value>
        /// The region.
        /// </value>
        public Region Region => this.tokens[Region.DefaultValue] as Region;
        /// <summary>
        /// These lookups use the dictionary indexer, so each throws KeyNotFoundException when its
        /// type was absent from the source; only the BorrowTime and ProjectEndDate entries are
        /// guaranteed after a successful Create.
        /// </summary>
        public Role Role => this.tokens[Role.TokenText] as Role;
        public AddOnIdentity AddOnIdentity => this.tokens[AddOnIdentity.Description] as AddOnIdentity;
        public AddOnName AddOnName => this.tokens[AddOnName.Caption] as AddOnName;

        public ProjectEndDate EndDate => this.tokens[ProjectEndDate.Title] as ProjectEndDate;
        public BorrowTime BorrowTime => this.tokens[BorrowTime.Hint] as BorrowTime;

        /// <summary>
        /// Wraps the live dictionary on every call, so it reflects the current tokens while callers
        /// cannot change them.
        /// </summary>
        public ReadOnlyDictionary<string, VendorStringToken> Values => new ReadOnlyDictionary<string, VendorStringToken>(this.tokens);

        static VendorString()
        {
            Parse = new Regex(@"^(KEYVAL:)(.+~)+$", RegexOptions.Compiled);

            var knownTypes = new List<string>();
            knownTypes.Add(Region.DefaultValue);
            knownTypes.Add(Role.TokenText);

            KnownTypes = knownTypes;

            Claimers = new Dictionary<string, System.Func<string, VendorStringToken>>();
            Claimers.Add(Role.TokenText, Role.Create);
            Claimers.Add(Region.DefaultValue, Region.Create);

            Claimers.Add(AddOnIdentity.Description, AddOnIdentity.Create);
            Claimers.Add(AddOnName.Caption, AddOnName.Create);
            Claimers.Add(BorrowTime.Hint, BorrowTime.Create);
            Claimers.Add(ProjectEndDate.Title, ProjectEndDate.Create);

            RequiredValues = new HashSet<string>()
            {
                BorrowTime.Hint,
                ProjectEndDate.Title,
            };  
        }

        public static Status<VendorString> Create(string source)
        {
            // A null source throws here. Example: "A:1~B~C:2:3" gives the segments "A:1", "B" and
            // "C:2:3"; "B" is skipped for lacking a colon, and "C:2:3" keeps only "2" as its
            // value.
            var splitStr = source.Split(new [] { '~'});

            VendorString vendorString = new VendorString();

            foreach (var token in splitStr)
            {
                var splittedToken = token.Split(new[] {':'});

                if (splittedToken.Length < 2)
                {
                    continue;
                }

                var tokenType = splittedToken[0];
                var tokenValue = splittedToken[1];

                System.Func<string, VendorStringToken> claimer;
                var hasClaimer = Claimers.TryGetValue(tokenType, out claimer);

                if(!hasClaimer)
                {
                    continue;
                }

                var result = claimer(tokenValue);

                // Indexer assignment means a type repeated later in the source replaces the
                // earlier token instead of throwing.
                vendorString.tokens[tokenType] = result;
            }

            return VerifyResult(vendorString);
        }

        internal Status<bool> Matches(VendorString other)
        {
            foreach(var key in this.tokens.Keys)
            {
                // Keys that are missing on either side or hold null are skipped, so extra keys in
                // other never matter and two instances with no common keys match.
                if(!other.tokens.ContainsKey(key) || other.tokens[key] == null || this.tokens[key] == null)
                {
                    continue;
                }

                if (this.tokens[key].Value != other.tokens[key].Value)
                {
                    return Status<bool>.Create(false);
                }
            }

            return Status<bool>.Create(true);
        }

        private static Status<VendorString> VerifyResult(VendorString vendorString)
        {
            foreach (var requiredValue in RequiredValues)
            {
                VendorStringToken value;
                // A missing key leaves value null, so an absent type and a factory that returned
                // null fail alike.
                vendorString.tokens.TryGetValue(requiredValue, out value);

                if(value == null)
                {
                    return new Status<VendorString>(null, Code.Failed, "Yeterli değer korundu.");
                }
            }

            return new Status<VendorString>(vendorString, Code.Succeeded);
        }

        private VendorString()
        {
            this.tokens = new Dictionary<string, VendorStringToken>();
        }
    }
}
