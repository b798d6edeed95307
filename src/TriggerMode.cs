/// <summary>
/// When a DialogTrigger starts its dialogue: as soon as it is enabled, when the player enters,
/// or only when LetsTalk is called.
/// </summary>
public enum TriggerMode
{
    OnEnable,
    OnEnter,
    Manual
}
