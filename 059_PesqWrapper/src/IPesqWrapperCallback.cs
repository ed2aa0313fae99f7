/// <summary> Interface that handles callbacks from dsp object
/// The interface acts as a bridge between the c++ and .NET world
/// </summary>
public interface IPesqWrapperCallback
{
	void dspMsgToMsgServer(params byte[] msg);
}
