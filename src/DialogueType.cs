/// <summary>
/// Kind of dialogue; DialogueManager treats Hint specially.
/// </summary>
public enum DialogueType
{
    NPC,
    Boss,
    Hint
}
