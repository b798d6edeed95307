/*
 * Toggles a pause overlay when the InputReader reports a pause press, ignoring it while the cat
 * shop panel or a dialogue is open. Pause records whether a UI panel or the inventory was open,
 * freezes time and switches input to UI. Resume uses those records to restore the time scale and
 * the input mode that applied before. Restart, ReturnToMainMenu and OnDestroy all reset timeScale
 * to 1, so a loaded scene does not start frozen.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.SceneManagement;

public class PauseMenu : MonoBehaviour
{
    [SerializeField] private InputReader inputReader;
    [SerializeField] private GameObject pauseUI;
    [SerializeField] private GameObject firstSelectedButton; 

    private bool isPaused = false;
    private bool wasUI = false;
    private bool wasInventoryOpen = false;
    

    void Update()
    {
        // PausePressed is polled every frame. Update keeps running while timeScale is 0, so the
        // same press also resumes.
        if (inputReader.PausePressed)
        {
            if(IsShopOpen())
                return;
            
            if (DialogueManager.Instance != null && DialogueManager.Instance.IsDialogueActive)
                return;
            
            TogglePause();
        }
    }
    public void TogglePause()
    {
        if (isPaused)
            Resume();
        else
            Pause();
    }

    public void Pause()
    {
        wasUI = UIManager.Instance != null && UIManager.Instance.CurrentPanel != null;
        
        wasInventoryOpen = IsInventoryOpen();

        pauseUI.transform.SetAsLastSibling();
        pauseUI.SetActive(true);
        Time.timeScale = 0f;
        isPaused = true;
        
        if (inputReader != null)
        {
            inputReader.EnableUI();
        }
        
        if (firstSelectedButton != null)
        {
            // Giving the EventSystem a selected button lets gamepad or keyboard navigation start
            // inside the menu.
            EventSystem.current.SetSelectedGameObject(firstSelectedButton);
        }
    }

    public void Resume()
    {
        pauseUI.SetActive(false);
        // The open inventory keeps the game stopped behind it, as before the pause.
        Time.timeScale = wasInventoryOpen ? 0f : 1f;
        isPaused = false;
        
        if (wasInventoryOpen)
        {
            inputReader?.EnableUI();
            inputReader?.EnableInventory();
            // Slot selection is deferred one frame by SelectInventorySlot, and yield return null
            // still advances while timeScale is 0.
            StartCoroutine(SelectInventorySlot());
        }
        else if (wasUI)
        {
            inputReader?.EnableUI();
        }
        else
        {
            inputReader?.EnableGameplay();
        }
    }
    
    private bool IsShopOpen()
    {
        CatShopManager shop = FindAnyObjectByType<CatShopManager>();
        if (shop == null)
            return false;
        
        Panel panel = shop.GetComponentInChildren<Panel>(true);
        return panel != null && panel.gameObject.activeInHierarchy;
    }
    
    private void CloseShop()
    {
        CatShopManager shop = FindAnyObjectByType<CatShopManager>();
        if (shop != null)
            shop.CloseShop();
    }
    
    
    private bool IsInventoryOpen()
    {
        InventoryUI invUI = FindAnyObjectByType<InventoryUI>();
        // activeSelf checks only the InventoryUI object itself, not whether its parents are
        // active.
        return invUI != null && invUI.gameObject.activeSelf;
    }

    private System.Collections.IEnumerator SelectInventorySlot()
    {
        yield return null;
        InventoryUI invUI = FindAnyObjectByType<InventoryUI>();
        if (invUI != null)
            invUI.SelectFirstFilledSlot();
    }
    

    public void Restart()
    {
        Time.timeScale = 1f;
        isPaused = false;
        SceneManager.LoadScene(SceneManager.GetActiveScene().name);
    }

    public void ReturnToMainMenu()
    {
        Time.timeScale = 1f;
        isPaused = false;
        inputReader?.EnableGameplay();
        SceneManager.LoadScene("MainMenu");
    }

    private void OnDestroy()
    {
        Time.timeScale = 1f;
    }
}
