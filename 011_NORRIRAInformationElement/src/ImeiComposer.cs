/*
 * Publishes Imei elements when the normalized value changes and keeps the last one sent in
 * LatestImei. CreateIfChanged first reduces the raw text to its decimal digits with dashes
 * inserted. It then compares that form ordinally with the last in-context value, so inputs that
 * differ only in spacing or punctuation produce no new element. CreateOutOfContext sends a
 * valueless element only when the last one was in context.
 */
namespace NORRIRA.InformationElement
{
    using System;
    using System.Text;
    using NORRIRA.DataModel;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;

	[ComposesInformationElement(InformationElementIdentity.Imei)]
    public abstract class ImeiComposer : Composer
    {
        #region Fields

        private Imei imei;

        #endregion

        #region Construction

        protected ImeiComposer()
        {
        }

        #endregion

        #region Methods

        #region Open

        protected void CreateOutOfContext(UtcTime utcTime)
        {
            if (LatestImei != null)
            {
                if (LatestImei.InContext)
                {
                    LatestImei = new Imei(utcTime, ProviderInstanceIdentity);
                    Send(LatestImei);
                }
            }
        }

        protected void CreateIfChanged(UtcTime utcTime, string value)
        {
            // value must not be null, since the cleanup enumerates its characters.
            var cleanImei = CleanupImeiString(value);

            if (LatestImei != null)
            {
                if (LatestImei.InContext)
                {
                    if (String.CompareOrdinal(LatestImei.Value, cleanImei) == 0)
                    {
                        return;
                    }
                }
            }

            Create(utcTime, cleanImei);
        }

        #endregion

        #region Properties

        protected Imei LatestImei
        {
            get
            {
                return imei;
            }
            private set
            {
                imei = value;
            }
        }

        #endregion

        #region Closed

        private void Create(UtcTime utcTime, string rawImei)
        {
            LatestImei = new Imei(utcTime, ProviderInstanceIdentity, rawImei);
            Send(LatestImei);
        }

        /// <summary>
        /// Keeps only '0' through '9' and inserts a dash whenever the built length, dashes
        /// included, reaches 6, 9 or 16. For "123456789012345" the result is "123456-78-901234-5":
        /// the dash after 6 digits makes the length 7, two more digits reach 9, and six more reach
        /// 16. Input already in this form comes out unchanged, because its dashes are dropped and
        /// then reinserted.
        /// </summary>
        private static string CleanupImeiString(string rawImei)
        {
            var imei = new StringBuilder();

            foreach (var character in rawImei)
            {
                if (IsDecimalDigit(character))
                {
                    imei.Append(character);

                    if (IsTimeForDelimiter(imei.Length))
                    {
                        imei.Append('-');
                    }
                }
            }

            return imei.ToString();
        }

        private static bool IsDecimalDigit(char ch)
        {
            // Only the ASCII digits '0' to '9' pass.
            return (ch >= '0') && (ch <= '9');
        }

        private static bool IsTimeForDelimiter(int imeiPosition)
        {
            switch (imeiPosition)
            {
                case 6:
                case 9:
                case 16:
                    return true;
                default:
                    break;
            }

            return false;
        }

        #endregion

        #endregion
    }
}
