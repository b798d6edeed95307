/*
 * Swaps one action asset between its Player and UI maps; enabling the component turns on only the
 * Player map, and EnableUI or EnableGameplay switches which of the two is active.
 */
using UnityEngine;
using UnityEngine.InputSystem;

public class InputStateController : MonoBehaviour
{
    [SerializeField] private InputActionAsset actions;

    private InputActionMap playerMap;
    private InputActionMap uiMap;

    private void Awake()
    {
        playerMap = actions.FindActionMap("Player");
        uiMap = actions.FindActionMap("UI");
    }

    private void OnEnable()
    {
        playerMap.Enable();
    }

    public void EnableUI()
    {
        playerMap.Disable();
        uiMap.Enable();
    }

    public void EnableGameplay()
    {
        uiMap.Disable();
        playerMap.Enable();
    }
}
