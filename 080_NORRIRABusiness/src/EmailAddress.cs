using System;

namespace NORRIRA.Business
{
    /// <summary>
    /// This class represents an e-mail address.
    /// </summary>
    [Serializable]
    public class EmailAddress
    {
        private string address;

        public EmailAddress(string emailAddress)
        {
            this.Content = emailAddress;
        }

        public string Content
        {
            get { return this.address; }
            set { this.address = value ?? string.Empty; }
        }

        public override string ToString()
        {
            return this.address;
        }
    }
}
