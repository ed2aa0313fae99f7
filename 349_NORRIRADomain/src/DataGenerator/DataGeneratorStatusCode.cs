using System;

namespace NORRIRA.Domain.DataGenerator
{
    [Serializable]
    public enum DataGeneratorStatusCode
    {
        /// <summary>
        /// Value 0 and the default of an unset field. Success, Failure and NoPortAvailable follow
        /// as 1, 2 and 3, so their order fixes the serialized values.
        /// </summary>
        None = 0,

        /// <summary>
        /// <para>Indicates success of the command.</para>
        /// <para>For a port assignment command, the result of the command will have all port
        /// attributes populated with values that are free and can be used for this particular
        /// invocation of the data generator (and only for this one).</para>
        /// </summary>
        Success,

        /// <summary>
        /// <para>Indicates failure for any reason. For a port assignment command, the result will have all the original
        /// attributed unaltered.</para>
        /// </summary>
        Failure,

        /// <summary>
        /// <para>Returned by port assignment command only, indicates that there was not enough free ports
        /// to fulfill the assigment.</para>
        /// </summary>
        NoPortAvailable
    }
}
