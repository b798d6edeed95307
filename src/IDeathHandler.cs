/// <summary>
/// Handles what happens when the object's health reaches zero.
/// </summary>
public interface IDeathHandler
{
    void HandleDeath();
}
