/*
 * Runs one fast-travel mushroom node: it shows a light and lets interaction through while the
 * player is in its trigger, registers with MushroomNetwork, and on interaction unlocks itself and
 * opens MushroomTravelUI with itself as the current node. Every node subscribes to the same
 * InputReader InteractEvent, and only the node whose playerInsideNode is true responds.
 * SetConfiner points the Cinemachine confiner at this node's room collider after a teleport.
 */
using UnityEngine;
using TMPro;
using Unity.Cinemachine;

public class MushroomNode : MonoBehaviour
{
    [Header("Localization")]
    public string nodeNameKey;
    [SerializeField] private string nodeNameFallback;

    [Header("Teleport")]
    public Transform teleportPoint;
    public Collider2D cameraColliderRoom;
    public CinemachineCamera vcam;

    [Header("Interaction")]
    [SerializeField] private InputReader inputReader;
    [SerializeField] private GameObject mushroomLight;

    public bool unlocked = false;
    public bool playerInsideNode = false;

    public string NodeNameKey => nodeNameKey;

    public string NodeName
    {
        // Tries the localized string first, then the fallback, then the raw key, which may itself
        // be null or empty.
        get
        {
            if (!string.IsNullOrEmpty(nodeNameKey) && LocalizationManager.Instance != null)
            {
                return LocalizationManager.Instance.GetString(nodeNameKey);
            }
            
            if (!string.IsNullOrEmpty(nodeNameFallback))
            {
                return nodeNameFallback;
            }
            
            return nodeNameKey;
        }
    }

    void Start()
    {
        // The light starts off and is only on while the player stands in the trigger.
        mushroomLight.SetActive(false);

        if (MushroomNetwork.Instance != null)
            MushroomNetwork.Instance.RegisterNode(this);
    }

    private void OnEnable()
    {
        if (inputReader != null)
            inputReader.InteractEvent += InteractWithNode;
    }

    private void OnDisable()
    {
        if (inputReader != null)
            inputReader.InteractEvent -= InteractWithNode;
        
        // Clears the flag because an exit trigger may not arrive once the node is disabled.
        playerInsideNode = false;
    }

    void OnTriggerEnter2D(Collider2D other)
    {
        if (!other.CompareTag("Player"))
            return;

        playerInsideNode = true;
        mushroomLight.SetActive(true);
        
        if (inputReader != null)
            inputReader.EnableGameplay();
    }

    void OnTriggerExit2D(Collider2D other)
    {
        if (!other.CompareTag("Player"))
            return;

        playerInsideNode = false;
        mushroomLight.SetActive(false);
    }

    public void InteractWithNode()
    {
        // ПРОВЕРЯЕМ и enabled и activeInHierarchy
        if (!playerInsideNode || !this.isActiveAndEnabled)
            return;
        
        if (MushroomTravelUI.Instance == null)
            return;

        // The first interaction unlocks the node, so it appears among the travel targets from then
        // on.
        if (!unlocked)
            Unlock();

        MushroomTravelUI.Instance.OpenNode(this);
    }

    void Unlock()
    {
        unlocked = true;
    }

    public void SetConfiner()
    {
        if (vcam == null)
            return;
            
        var confiner = vcam.GetComponent<CinemachineConfiner2D>();
        if (confiner != null)
        {
            confiner.BoundingShape2D = cameraColliderRoom;
            // Clears the confiner's cached bounds so the new room shape takes effect.
            confiner.InvalidateBoundingShapeCache();
        }
    }
    
    void OnDestroy()
    {
        playerInsideNode = false;
    }
}
