namespace NORRIRA.Equipment.Norvelio.Message
{
    using NORRIRA.Core;

    /// <summary>
    ///     Describes the protocol of Norvelio messages.
    /// </summary>
    public interface IMessage
    {
        /// <summary>
        ///     Gets the request.
        /// </summary>
        /// <value>
        ///     The request.
        /// </value>
        Data Request { get; }

        /// <summary>
        ///     Determines whether the specified data is the response of this message.
        /// </summary>
        /// <param name="data">The data.</param>
        /// <returns>
        ///     <see langword="true" /> if the specified data is response of this message;
        ///     otherwise, <see langword="false" />.
        /// </returns>
        bool IsResponse(Data data);

        /// <summary>
        ///     Verifies the specified data.
        /// </summary>
        /// <param name="data">The data.</param>
        /// <returns>
        ///     The value that indicates whether the specified data is legal.
        /// </returns>
        bool Verify(Data data);
    }
}
