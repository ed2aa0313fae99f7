/*
 * Holds SIP account credentials in a serializable class whose text form never shows the password
 * itself.
 */
using System;
using System.Runtime.InteropServices;

namespace qvSipCommon
{
    [Guid("4FF147E0-983C-46bc-AC39-1A59B186602A")]
    [Serializable]
    public class Account
    {
        public string DisplayName { set; get; }
        public string Username { set; get; }
        public string Password { set; get; }
        public string Domain { set; get; }
        public string AuthName { set; get; }

        public override string ToString()
        {
            // A non-null password prints as ****, a null one as nothing; e.g. Password "abc" gives
            // "P:****".
            return string.Format("D:{0}, U:{1}, P:{2}, Do:{3}, A:{4}",
                DisplayName,Username,Password == null ? null : "****",Domain,AuthName);
        }



    }
}
