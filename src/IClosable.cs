/// <summary>
/// A UI panel that UIManager can close.
/// </summary>
public interface IClosable
{
    void Close();
}
