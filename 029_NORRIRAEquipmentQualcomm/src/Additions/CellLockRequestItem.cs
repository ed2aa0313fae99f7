/*
 * Carries one device request together with the identity of the response message it expects and the
 * callback that should receive that response. All three values are fixed at construction because
 * the property setters are private. The WCDMA cell lock module posts these items to its
 * RequestPort and then waits until the callback signals.
 */
namespace NORRIRA.Equipment.Qualcomm.Additions
{
    using System;

    using NORRIRA.DataModel;
    using NORRIRA.IdentityRepository;

    internal class CellLockRequestItem
    {
        private NORRIRA.Core.Data request;
        private MessageIdentity messageIdentity;
        private System.Action<Message> responseHandler;

        public CellLockRequestItem(NORRIRA.Core.Data request, MessageIdentity messageIdentity, System.Action<Message> responseHandler)
        {
            this.Request = request;
            this.ResponseHandler = responseHandler;
            this.MessageIdentity = messageIdentity;
        }

        public NORRIRA.Core.Data Request
        {
            get { return this.request; }
            private set { this.request = value; }
        }
        public MessageIdentity MessageIdentity
        {
            get { return this.messageIdentity; }
            private set { this.messageIdentity = value; }
        }
        public System.Action<Message> ResponseHandler
        {
            get { return this.responseHandler; }
            private set { this.responseHandler = value; }
        }
    }
}
