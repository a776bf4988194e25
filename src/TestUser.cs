/// <summary>
/// A Facebook test user; the game only keeps a reference to one.
/// </summary>
public class TestUser
{
}
