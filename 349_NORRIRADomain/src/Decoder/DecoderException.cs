using System;
using System.Runtime.Serialization;

// ReSharper disable once CheckNamespace
namespace NORRIRA.Domain.Decoder
{
    /// <summary>
    ///     解码数据平台异常
    /// </summary>
    [Serializable]
    public class DecoderException : Exception
    {
        /// <summary>
        ///     Initializes an instance with no message (146's Altair trace lines throw it where a line does not match).
        /// </summary>
        public DecoderException()
        {
        }

        /// <summary>
        ///     通过异常消息初始化<see cref="DecoderException" />类型实例
        /// </summary>
        /// <param name="message"> 异常消息 </param>
        public DecoderException(string message) : base(message)
        {
        }

        /// <summary>
        ///     通过异常消息和内部异常初始化<see cref="DecoderException" />类型实例
        /// </summary>
        /// <param name="message"> 异常消息 </param>
        /// <param name="innerException"> 内部异常 </param>
        public DecoderException(string message, Exception innerException) : base(message, innerException)
        {
        }

        /// <summary>
        ///     通过序列化数据和流媒体上下文初始化<see cref="DecoderException" />类型实例
        /// </summary>
        /// <param name="info"> 序列化数据 </param>
        /// <param name="context"> 流媒体上下文 </param>
        protected DecoderException(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }
    }
}
