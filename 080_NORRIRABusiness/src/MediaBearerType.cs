namespace NORRIRA.Business
{
    public enum MediaBearerType
    {
        /// <summary>
        /// Any is zero, so a default value reads as Any, not a specific bearer.
        /// </summary>
        Any = 0,
        CS = 1,
        IP = 2,
        // The key AqmMosData answers for whatever the bearer (a value of its own; guess).
        WbAmrSpeech = 3
    }
}
