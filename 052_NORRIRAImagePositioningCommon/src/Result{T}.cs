namespace NORRIRA.ImagePositioning.Common
{
    /// <summary>
    /// Represents a method/call result.
    /// </summary>
    /// <typeparam name="T"> The result value type. </typeparam>
    public class Result<T> : Result
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="Result{T}"/> class.
        /// </summary>
        /// <param name="errorInformation"> The error information. </param>
        /// <param name="addionalInformation"> The addional information. </param>
        public Result(string errorInformation, string addionalInformation)
            : base(false, errorInformation, addionalInformation)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="Result{T}" /> class.
        /// </summary>
        /// <param name="value">The value.</param>
        public Result(T value)
            : base(true, null, null)
        {
            this.Value = value;
        }

        /// <summary>
        /// Gets the value.
        /// </summary>
        /// <value>
        /// The value.
        /// </value>
        public T Value { get; private set; }
    }
}
