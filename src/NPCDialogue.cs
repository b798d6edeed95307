/*
 * Defines an asset holding one NPC's name, portrait, lines, per-line auto-advance flags and typing
 * timings.
 */
using UnityEngine;

[CreateAssetMenu(fileName = "NewNPCDialogue", menuName = "NPC Dialogue")]
public class NPCDialogue : ScriptableObject
{
   public string npcName;
    public Sprite npcPortrait;
    public string[] dialogueLines;
    public bool[] autoPtogressLines;

    public float typingSpeed = 0.05f;
    public float autoProgressDelay = 1.5f;
}
