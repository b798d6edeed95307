/*
 * Saves and loads game state as a single JSON file under Application.persistentDataPath, through
 * one instance kept across scene loads. SaveGame first reads the existing file so the lists of
 * destroyed objects, collected items and defeated bosses carry over. It then lets
 * SaveDataCollector fill in the current state, stamps the time and overwrites the file. LoadGame
 * returns null when no file exists.
 */
using UnityEngine;
using System.IO;

public class SaveManager : MonoBehaviour
{
    public static SaveManager Instance;
    private string saveFilePath;
    private void Awake()
    {
        // Any later copy destroys its GameObject, so the first SaveManager stays Instance across
        // scenes.
        if (Instance != null && Instance != this)
        {
            Debug.LogWarning($"[SaveManager] DUPLICATE! Destroying this: {gameObject.name}, keeping: {Instance.gameObject.name}");
            Destroy(gameObject);
            return;
        }

        Instance = this;
        DontDestroyOnLoad(gameObject);

        saveFilePath = Path.Combine(Application.persistentDataPath, "savegame.json");
        Debug.Log($"[SaveManager] INIT: path={saveFilePath}, exists={File.Exists(saveFilePath)}");
        Debug.Log($"[SaveManager] persistentDataPath={Application.persistentDataPath}");
    }

    public bool HasSaveFile()
    {
        bool exists = File.Exists(saveFilePath);
        Debug.Log($"[SaveManager] HasSaveFile check: path={saveFilePath}, exists={exists}");
        return exists;
    }
    public void SaveGame()
    {
        SaveData data = new SaveData();

        // ✅ ЗАГРУЖАЕМ СТАРЫЙ ФАЙЛ если есть
        if (HasSaveFile())
        {
            SaveData oldData = LoadGame();
            if (oldData != null)
            {
                // Сохраняем уничтоженные объекты (боссы, монеты)
                data.destroyedObjects = oldData.destroyedObjects ?? new System.Collections.Generic.List<string>();
                data.collectedItemIDs = oldData.collectedItemIDs ?? new System.Collections.Generic.List<string>();
                data.defeatedBosses = oldData.defeatedBosses ?? new System.Collections.Generic.List<string>();
            }
        }

        // Собираем текущие данные через SaveDataCollector
        SaveDataCollector.Collect(data);

        data.saveTime = System.DateTime.Now;
        // A readable day.month.year hours:minutes copy of the time, which LoadGame logs.
        data.saveTimeString = data.saveTime.ToString("dd.MM.yyyy HH:mm");

        string json = JsonUtility.ToJson(data, true);
        // WriteAllText replaces the whole file, so the previous save survives only through the
        // lists copied above.
        File.WriteAllText(saveFilePath, json);

        Debug.Log($"[SaveManager] Game saved to {saveFilePath}");
        Debug.Log($"[SaveManager] File exists after save: {File.Exists(saveFilePath)}");
    }
    public SaveData LoadGame()
    {
        if (!HasSaveFile())
        {
            Debug.LogWarning("[SaveManager] No save file found!");
            return null;
        }

        string json = File.ReadAllText(saveFilePath);
        SaveData data = JsonUtility.FromJson<SaveData>(json);

        Debug.Log($"[SaveManager] Game loaded. Save time: {data.saveTimeString}");
        return data;
    }

    public void DeleteSave()
    {
        if (HasSaveFile())
        {
            File.Delete(saveFilePath);
            Debug.Log("[SaveManager] Save file deleted");
        }
    }
}
