/// <summary>
/// Something the player can interact with while inside its InteractionTrigger.
/// </summary>
public interface IInteractable
{
    void Interact();
    void OnExit();
}
