using System.Collections.Generic;
using UnityEngine;

// ======= Входящие данные =======
[System.Serializable]
public class DialogCharacter
{
    public string name;           // персонаж
    public string localizationNameKey; // ключ локализации имени
    public Sprite icon;           // иконка
    public CharacterSide side;    // сторона
    public enum CharacterSide { Left, Right }

    /// <summary>
    /// Falls back to the inspector name when no key is set or no LocalizationManager exists.
    /// </summary>
    public string GetLocalizedName()
    {
        if (!string.IsNullOrEmpty(localizationNameKey) && LocalizationManager.Instance != null)
        {
            return LocalizationManager.Instance.GetString(localizationNameKey);
        }
        return name;
    }
}

[System.Serializable]
public class DialogueLine
{
    public DialogCharacter character; // кто говорит
    [TextArea(3, 10)]
    public string line;               // фраза
    public string localizationKey;    // ключ локализации фразы

    /// <summary>
    /// Falls back to the raw line when no key is set or no LocalizationManager exists.
    /// </summary>
    public string GetLocalizedLine()
    {
        if (!string.IsNullOrEmpty(localizationKey) && LocalizationManager.Instance != null)
        {
            return LocalizationManager.Instance.GetString(localizationKey);
        }
        return line;
    }
}

/// <summary>
/// Data for one trigger. DialogTrigger hands it to the manager together with the trigger's saved
/// line index.
/// </summary>
[System.Serializable]
public class Dialogue
{
    // ======= Поля Инспектора =======
    public DialogueType type;       // тип диалога (NPC/Boss)
    public bool lockPlayer;         // блокировать ли игрока во время диалога

    [Header("Companions")]
    public GameObject[] companionsToShow;  // компаньоны для этого диалога

    public List<DialogueLine> dialogueLines = new List<DialogueLine>(); // все реплики диалога

    [Header("Session Settings")]
    public bool useLineLimit = true;   // использовать лимит строк за сессию
    public int linesPerSession = 3;    // сколько строк показывать за раз

    [Header("Hint Settings")]
    public bool autoClose = true;      // автоматически закрывать подсказку
    public float hintDuration = 2f;    // через сколько секунд закрывать подсказку
}
