/*
 * Serialization surrogate that carries an AudioCodecType as its integer content and casts it back
 * to the enum when the real object is created.
 */
using System.Runtime.Serialization;
using NORRIRA.Core.Serialization;

namespace NORRIRA.Business
{
  [DataContract(Namespace = "http://schemas.ascom.com/NORRIRA/datacollection/serialization", Name = "AudioCodecType")]
  public class AudioCodecSurrogate : ContentSurrogate<int>
  {
    protected override object OnCreateRealObject(int content)
    {
      return (AudioCodecType)content;
    }
  }
}
