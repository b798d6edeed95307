/// <summary>
/// Kind of input device the player is using; KeyboardMouse is the default.
/// </summary>
public enum DeviceType
{
    KeyboardMouse,
    Xbox,
    PlayStation
}
