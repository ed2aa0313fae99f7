/*
 * Common frame header: a byte fixed at 0 followed by the message id, created ahead of each
 * subclass's own fields.
 */
using NORRIRA.Core;
using NORRIRA.DataModel;

namespace NORRIRA.Equipment.WiFi.Frames
{
    internal class NorriraPocketHeader : DataFrame
    {
        private readonly ByteField pocketIdentityCode;
        private readonly ByteField messageId;

        /// <summary>
        /// Adds 2 to the subclass's size for the two header ByteFields created here.
        /// </summary>
        internal NorriraPocketHeader(MessageId id, int sizeOfFields)
            : base(sizeOfFields + 2)
        {
            pocketIdentityCode = new ByteField(this);
            messageId = new ByteField(this);

            pocketIdentityCode.Value = 0;
            messageId.Value = (byte)id;
        }
    }
}
