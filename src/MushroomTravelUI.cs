/*
 * Runs the fast-travel menu as a singleton: OpenNode records the node the player is at, switches
 * input to UI, shows the panel and builds one button per unlocked node from MushroomNetwork. A
 * button click calls TravelTo, which starts TeleportRoutine to play an out effect, wait, move the
 * player to the target's teleport point, reset the camera confiner, play an in effect and close
 * the menu. CloseTravelUI restores gameplay input and hides the panel, and Update also calls it
 * when Cancel is pressed.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;

public class MushroomTravelUI : MonoBehaviour
{
    public static MushroomTravelUI Instance;

    [SerializeField] private GameObject player;
    [SerializeField] private GameObject panel;           // содержимое UI
    [SerializeField] private Transform buttonContainer;  // сюда кидаем кнопки
    [SerializeField] private MushroomTravelButton buttonPrefab;
    [SerializeField] private float teleportDelay = 0.5f;

    [SerializeField] private ParticleSystem teleportOutEffect;
    [SerializeField] private ParticleSystem teleportInEffect;
    
    [SerializeField] private InputReader inputReader;

    public bool isOpen = false;
    private MushroomNode currentNode;

    private List<MushroomTravelButton> buttons = new List<MushroomTravelButton>();

    void Awake()
    {
        // Singleton
        if (Instance == null)
        {
            Instance = this;
        }
        else
        {
            // A second instance destroys its whole object, so only the first loaded one serves
            // Instance.
            Destroy(gameObject);
            return;
        }
        
        if (panel != null)
            panel.SetActive(false);
    }
    
    private void Update()
    {
        if (isOpen && inputReader != null && inputReader.CancelPressed)
        {
            CloseTravelUI();
        }
    }
    
    public void OpenNode(MushroomNode node)
    {
        if (node == null)
        {
            Debug.LogError("[MushroomTravelUI] OpenNode called with NULL node!");
            return;
        }

        currentNode = node;
        
        if (inputReader != null)
        {
            inputReader.EnableUI();
        }
        
        if (panel != null)
        {
            // Uses the Panel component's own Open and Close when present, falling back to plain
            // activation otherwise.
            var uiPanel = panel.GetComponent<Panel>();
            if (uiPanel != null)
            {
                uiPanel.Open();
            }
            else
            {
                panel.SetActive(true);
            }
        }
        
        isOpen = true;

        BuildList();
    }

    void BuildList()
    {
        foreach (Transform child in buttonContainer)
        {
            // Destroy takes effect at the end of the frame, which is why selection is left to
            // SelectFirstButton on the next frame.
            if (child != null)
                Destroy(child.gameObject);
        }
        buttons.Clear();

        if (MushroomNetwork.Instance == null)
        {
            Debug.LogError("[MushroomTravelUI] MushroomNetwork.Instance is NULL!");
            return;
        }

        var unlocked = MushroomNetwork.Instance.GetUnlockedNodes();

        foreach (var node in unlocked)
        {
            // Null entries from the network are skipped, including nodes whose objects have been
            // destroyed.
            if (node == null)
                continue;

            var btn = Instantiate(buttonPrefab, buttonContainer);

            // Marks the node the menu was opened from, so its button is disabled.
            bool isCurrent = node == currentNode;

            btn.Setup(node, isCurrent);
            
            buttons.Add(btn);
        }
        
        StartCoroutine(SelectFirstButton());
    }

    public void TravelTo(MushroomNode node)
    {
        if (node == null)
        {
            Debug.LogError("[MushroomTravelUI] TravelTo called with NULL node!");
            return;
        }
        
        // Also catches a node whose object has been destroyed since its button was built.
        if (node.gameObject == null)
        {
            Debug.LogError("[MushroomTravelUI] Target node was destroyed!");
            return;
        }

        // Picking the node the player is at just closes the menu without teleporting.
        if (node == currentNode)
        {
            Debug.Log("[MushroomTravelUI] Already at this node, closing menu.");
            CloseTravelUI();
            return;
        }

        StartCoroutine(TeleportRoutine(node));
    }

    IEnumerator TeleportRoutine(MushroomNode node)
    {
        if (node == null || node.gameObject == null)
        {
            Debug.LogError("[MushroomTravelUI] Node was destroyed during teleport!");
            CloseTravelUI();
            yield break;
        }

        if (teleportOutEffect != null && player != null)
        {
            Instantiate(teleportOutEffect,
                player.transform.position,
                Quaternion.identity);
        }

        // WaitForSeconds uses scaled time, so the 0.5 second default follows Time.timeScale.
        yield return new WaitForSeconds(teleportDelay);

        // The node is checked again because it may have been destroyed during the wait.
        if (node == null || node.gameObject == null)
        {
            Debug.LogError("[MushroomTravelUI] Node was destroyed during teleport delay!");
            CloseTravelUI();
            yield break;
        }

        if (player != null && node.teleportPoint != null)
        {
            player.transform.position = node.teleportPoint.position;
        }
        else
        {
            Debug.LogError("[MushroomTravelUI] Player or teleportPoint is NULL!");
        }
        
        if (node != null && node.gameObject != null)
        {
            // Moves the camera confiner to the new room's bounds.
            node.SetConfiner();
        }
        
        if (teleportInEffect != null && player != null)
        {
            Instantiate(teleportInEffect,
                player.transform.position,
                Quaternion.identity);
        }

        // Closing here also switches input back to gameplay once the teleport is done.
        CloseTravelUI();
    }

    public void CloseTravelUI()
    {
        // The isOpen guard makes extra calls, such as Cancel and a teleport in the same frame, do
        // nothing.
        if (!isOpen)
            return;
        
        if (inputReader != null)
        {
            inputReader.EnableGameplay();
        }
        
        if (panel != null)
        {
            var uiPanel = panel.GetComponent<Panel>();
            if (uiPanel != null)
            {
                uiPanel.Close();
            }
            else
            {
                panel.SetActive(false);
            }
        }
        
        isOpen = false;
    }
    
    IEnumerator SelectFirstButton()
    {
        // Waits one frame so the old buttons are gone and the new ones are set up before picking a
        // selection.
        yield return null;
        
        if (buttons.Count == 0)
            yield break;
        
        // Selects the first interactable button for keyboard or gamepad: with nodes A (current), B
        // and C, A is disabled and B gets selected; if only the current node is unlocked, nothing
        // is selected.
        foreach (var button in buttons)
        {
            if (button != null && button.Button != null && 
                button.Button.interactable)
            {
                EventSystem.current.SetSelectedGameObject(button.gameObject);
                break;
            }
        }
    }
}
