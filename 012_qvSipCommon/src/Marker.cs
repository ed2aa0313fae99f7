/*
 * Tags a payload of any type with a speech sample start or stop marker and an Id.
 */
namespace qvSipCommon
{
    public enum MarkerType { None, StartSpeechSample, StopSpeechSample }

    public class Marker<T>
    {
        public MarkerType MType { set; get; }
        public string Id { set; get; }
        public T Data { set; get; }

        public override string ToString()
        {
            return string.Format("MType: {0}, Id: {1}, Data: {2}", MType, Id, Data);
        }
    }
}
