using System;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using NORRIRA.Configuration;

namespace NORRIRA.Business
{
    /// <summary>
    /// Encapsulates all data related to ATcommand configuration
    /// </summary>
    [Serializable]
    public class ATCommand
    {
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="ATCommand"/> class.
        /// </summary>
        public ATCommand()
        {
            Content = String.Empty;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ATCommand"/> class.
        /// </summary>
        /// <param name="atCommand">The AT command.</param>
        public ATCommand(String atCommand)
        {
            Content = atCommand;
        }

        #endregion

        #region Properties

        /// <summary>
        /// Gets or sets the AT command text.
        /// </summary>
        /// <value>The AT command text.</value>
        public String Content
        {
            get { return m_atCommand; }
            set
            {
                if (value == null)
                {
                    throw new ArgumentNullException("AtCommand");
                }

                if (value.Length > 100)
                {
                    throw new ArgumentException(Properties.Resources.StringInvalidATCommand);
                }

                m_atCommand = value;
            }
        }
        private String m_atCommand;

        #endregion
    }
}
