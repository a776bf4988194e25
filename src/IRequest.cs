/// <summary>
/// A request that can be sent, and accepted by its receiver.
/// </summary>
public interface IRequest
{
	void Send();

	void Accept();
}
