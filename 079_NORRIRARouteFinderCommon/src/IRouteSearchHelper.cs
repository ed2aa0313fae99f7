namespace NORRIRA.RouteFinder.Common
{
    using System.Collections.Generic;

    using NORRIRA.IdentityRepository;

    /// <summary>
    /// Interface for a search helper.
    /// </summary>
    public interface IRouteSearchHelper : ISearchHelper
    {
        /// <summary>
        /// Search actual route files.
        /// </summary>
        /// <param name="context">The context to use when executing search.</param>
        /// <exception cref="ArgumentIsNullException">
        /// <paramref name="context"/> must not be <c>null</c>
        /// </exception>
        void Search(SearchContext context);

        /// <summary>
        /// Used to set the information element identities to search for.
        /// </summary>
        /// <param name="informationElementIdentities">The information element identities.</param>
        void SetSearchParameterInformationElements(IEnumerable<InformationElementIdentity> informationElementIdentities);

        /// <summary>
        /// Used to set the information element identities to search for.
        /// </summary>
        /// <param name="events">The information element identities.</param>
        void SetSearchParameterEvents(IEnumerable<InformationElementIdentity> events);

        /// <summary>
        /// Used to set the messages to search for.
        /// </summary>
        /// <param name="messageIdentities">The message identities.</param>
        void SetSearchParameterMessages(IEnumerable<MessageIdentity> messageIdentities);

        /// <summary>
        /// Used to set the message content to search for.
        /// </summary>
        /// <param name="messageText">The message texts.</param>
        void SetSearchParameterMessageContent(IEnumerable<string> messageText);

        /// <summary>
        /// Opens the file to display it in the application.
        /// </summary>
        /// <param name="trpInfo">The TRP info.</param>
        /// <returns>
        /// True if the file was successfullt opened, false otherwise.
        /// </returns>
        bool TryOpenFile(TrpInfo trpInfo);

        /// <summary>
        /// Resets the search helper.
        /// </summary>
        void Reset();

        /// <summary>
        /// Initializes the searchhelper.
        /// </summary>
        /// <remarks>
        /// This should call after the constructor, used for time consuming initializing.
        /// </remarks>
        void Initialize();        
    }
}
