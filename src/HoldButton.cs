/*
 * Fills a UI image while the interact action is held and drains it when the action is released, so
 * the fill shows progress toward holdDuration.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.InputSystem;

public class HoldButton : MonoBehaviour
{
    public InputActionReference interactAction;
    public Image fillImage;

    public float holdDuration = 0.5f;
    public float decaySpeed = 2f;
    float timer;

    private void OnEnable()
    {
        interactAction.action.Enable();
    }

    private void OnDisable()
    {
        interactAction.action.Disable();
    }

    private void Update()
    {
        if (interactAction.action.IsPressed())
            timer += Time.deltaTime;
        else
            timer -= Time.deltaTime * decaySpeed;

        // With holdDuration 0.5, the image is full after 0.5 s of holding, and at decaySpeed 2 it
        // empties again in 0.25 s.
        timer = Mathf.Clamp(timer, 0f, holdDuration);
        fillImage.fillAmount = timer / holdDuration;
    }
}
