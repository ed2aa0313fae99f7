/*
 * Declares a start/stop facade contract with an integer indexer, keyed invocation, an alias and a
 * device-change event, plus event kinds.
 */
namespace NORRIRA.Mediator.Facade
{
public interface IMediatorFacade{
void Start();
void Stop();
event System.EventHandler<DeviceChangedEventArgs> DeviceChanged;
object Invoke(int key, object value);
object this[int index] {get;set;}
string Alias {get;}
}

public enum EventType : int
{
    /// <summary>
    /// Zero stands for no event; the other two values are distinct single bits.
    /// </summary>
    None = 0x0000,
    Attached = 0x0001,
    Detached = 0x0002
}
}
