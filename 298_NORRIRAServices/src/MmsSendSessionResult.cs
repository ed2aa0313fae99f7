/*
 * Extends a data transfer session result with the receiving phone number, stored in the base
 * indexed store under "Receiver"; the transfer reaches the base constructor first, and only then
 * does a null receiver raise ArgumentNullException naming the parameter.
 */
using System;
using NORRIRA.Business;
using NORRIRA.Domain;

namespace NORRIRA.Services
{       
    public class MmsSendSessionResult : DataSessionResult
    {
        private const String ReceiverLabel = "Receiver";

        public MmsSendSessionResult(Transfer transfer, PhoneNumber receiver)
            : base(transfer)
        {
            if (receiver == null)
            {
                throw new ArgumentNullException("receiver");
            }

            this.Receiver = receiver;
        }

        public PhoneNumber Receiver
        {
            get { return (PhoneNumber)this[ReceiverLabel]; }
            private set { this[ReceiverLabel] = value; }
        }
    } 
}
