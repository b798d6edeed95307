/*
 * Drives one button in the travel list: Setup binds it to a node, shows the node's name through a
 * LocalizedText when one exists or as plain text otherwise, and disables the button for the
 * player's current node. A click sends the node to MushroomTravelUI.TravelTo.
 */
using UnityEngine;
using UnityEngine.UI;
using TMPro;

public class MushroomTravelButton : MonoBehaviour
{
    [SerializeField] private TMP_Text buttonText;
    [SerializeField] private Button button;
    [SerializeField] private GameObject currentIndicator;

    private MushroomNode targetNode;
    private LocalizedText localizedText;
    
    public Button Button => button;

    void Awake()
    {
        if (buttonText != null)
        {
            // Adds a LocalizedText to the text object when none is there, so node names follow the
            // active language.
            localizedText = buttonText.GetComponent<LocalizedText>();
            if (localizedText == null)
            {
                localizedText = buttonText.gameObject.AddComponent<LocalizedText>();
            }
        }
    }

    public void Setup(MushroomNode node, bool isCurrent)
    {
        targetNode = node;

        if (localizedText != null && node != null)
        {
            // Passes the key rather than the resolved name, leaving LocalizedText to produce the
            // text.
            localizedText.SetLocalizationKey(node.NodeNameKey);
        }
        else if (buttonText != null && node != null)
        {
            buttonText.text = node.NodeName;
        }

        if (currentIndicator != null)
            currentIndicator.SetActive(isCurrent);

        if (button != null)
        {
            // Clearing listeners first stops a repeated Setup from adding OnClick more than once.
            button.onClick.RemoveAllListeners();
            // The current node's button cannot be clicked and shows its indicator, since
            // travelling there would go nowhere.
            button.interactable = !isCurrent;
            button.onClick.AddListener(OnClick);
        }
    }

    void OnClick()
    {
        if (targetNode != null)
            MushroomTravelUI.Instance.TravelTo(targetNode);
    }
    
    void OnDestroy()
    {
        if (button != null)
        {
            button.onClick.RemoveListener(OnClick);
        }
    }
}
