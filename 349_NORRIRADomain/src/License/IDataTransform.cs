namespace NORRIRA.Domain.License
{
    /// <summary>
    /// Describes a class that transforms data to and from
    /// </summary>
    public interface IDataTransform
    {
        /// <summary>
        /// Transforms data to some transformed state
        /// </summary>
        byte[] ToTransformed(byte[] data);

        /// <summary>
        /// Transforms transformed data back to the original
        /// </summary>
        byte[] FromTransformed(byte[] data);
    }
}
