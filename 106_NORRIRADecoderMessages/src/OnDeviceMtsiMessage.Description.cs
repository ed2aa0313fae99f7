namespace NORRIRA.Decoder.Messages.OnDeviceMtsi
{
    public partial class OnDeviceMtsiMessage
    {
        /// <summary>
        /// The description some MTSI responses set when they are made (they set the internal messages' diagnostic
        /// string); it stood nowhere.
        /// </summary>
        public string Description { get; protected set; }
    }
}
