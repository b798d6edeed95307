using UnityEngine;
using UnityEngine.SceneManagement;

/// <summary>
/// Main menu buttons: New Game starts over from Intro, Continue restores the save file.
/// </summary>
public class MainMenu : MonoBehaviour
{
    public void NewGame()
    {
        SaveManager.Instance.DeleteSave();
        SceneManager.LoadScene("Intro");
    }

    public void Continue()
    {
        if (!SaveManager.Instance.HasSaveFile()) return;
        SaveData data = SaveManager.Instance.LoadGame();
        SaveDataLoader.Apply(data);
        SceneManager.LoadScene(data.currentSceneName);
    }
}
