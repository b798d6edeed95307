/*
 * Waits for the first press on a keyboard, mouse or gamepad, then starts an intro once. Update
 * polls the devices each frame until StartAnimation sets isAnimationStarted, after which polling
 * stops for good. That first press fires the Animator trigger, plays the sound and particle
 * feedback, and hides the prompt. It also starts a coroutine that reveals and selects a skip
 * button after skipButtonDelay seconds.
 */
using System.Collections;
using UnityEngine;
using UnityEngine.InputSystem;
using UnityEngine.UI;
using UnityEngine.Events;
using UnityEngine.EventSystems;

public class DeviceDetectionStarter : MonoBehaviour
{
    [Header("Settings")]
    [SerializeField] private GameObject targetObject;
    /// <summary>
    /// An empty string makes StartAnimation skip the SetTrigger call.
    /// </summary>
    [SerializeField] private string animationTrigger = "Start";
    [SerializeField] private float skipButtonDelay = 2f;

    [Header("UI")]
    [SerializeField] private GameObject pressAnyButtonUI;
    [SerializeField] private ParticleSystem pressEff;
    [SerializeField] private AudioClip pressSound;
    [SerializeField] private AudioSource audioSource;

    [Header("Skip Button")]
    [SerializeField] private GameObject skipButton;

    /// <summary>
    /// Fetched once in Start from targetObject. If that object has no Animator this stays null, and
    /// a press still runs everything except the trigger.
    /// </summary>
    private Animator targetAnimator;
    private bool isAnimationStarted = false;
    private bool isWaitingForSkip = false;

    private void Start()
    {
        if (targetObject != null)
        {
            targetAnimator = targetObject.GetComponent<Animator>();
        }

        if (skipButton != null)
        {
            skipButton.SetActive(false);
        }
    }

    private void Update()
    {
        if (isAnimationStarted)
        {
            return;
        }

        CheckForAnyInput();
    }

    private void CheckForAnyInput()
    {
        if (isAnimationStarted)
        {
            return;
        }

        // Devices are checked in the order keyboard, mouse, gamepad, and the first match returns,
        // so one frame makes at most one call.
        if (Keyboard.current != null && Keyboard.current.anyKey.wasPressedThisFrame)
        {
            OnAnyKeyPressed();
            return;
        }

        if (Mouse.current != null)
        {
            if (Mouse.current.leftButton.wasPressedThisFrame ||
                Mouse.current.rightButton.wasPressedThisFrame ||
                Mouse.current.middleButton.wasPressedThisFrame)
            {
                OnAnyKeyPressed();
                return;
            }
        }

        if (Gamepad.current != null)
        {
            // Analog stick movement isn't checked; only the listed buttons, triggers and d-pad
            // directions count.
            if (Gamepad.current.buttonSouth.wasPressedThisFrame ||
                Gamepad.current.buttonEast.wasPressedThisFrame ||
                Gamepad.current.buttonNorth.wasPressedThisFrame ||
                Gamepad.current.buttonWest.wasPressedThisFrame ||
                Gamepad.current.leftStickButton.wasPressedThisFrame ||
                Gamepad.current.rightStickButton.wasPressedThisFrame ||
                Gamepad.current.startButton.wasPressedThisFrame ||
                Gamepad.current.selectButton.wasPressedThisFrame ||
                Gamepad.current.leftTrigger.wasPressedThisFrame ||
                Gamepad.current.rightTrigger.wasPressedThisFrame ||
                Gamepad.current.leftShoulder.wasPressedThisFrame ||
                Gamepad.current.rightShoulder.wasPressedThisFrame ||
                Gamepad.current.dpad.up.wasPressedThisFrame ||
                Gamepad.current.dpad.down.wasPressedThisFrame ||
                Gamepad.current.dpad.left.wasPressedThisFrame ||
                Gamepad.current.dpad.right.wasPressedThisFrame)
            {
                OnAnyKeyPressed();
                return;
            }
        }
    }

    private void OnAnyKeyPressed()
    {
        if (isAnimationStarted)
        {
            return;
        }

        // StartAnimation sets isAnimationStarted first, so the next frame's Update returns early
        // and this method can't run twice.
        StartAnimation();
        StartCoroutine(ShowSkipButtonWithDelay());
        PlayEffects();
        isWaitingForSkip = true;

        if (pressAnyButtonUI != null)
        {
            pressAnyButtonUI.SetActive(false);
        }

        Debug.Log("[DeviceDetectionStarter] Any key pressed!");
    }

    private void ShowSkipButton()
    {
        if (skipButton != null)
        {
            skipButton.SetActive(true);
            // Selecting the button lets a gamepad or keyboard submit it without pointing at it.
            EventSystem.current.SetSelectedGameObject(skipButton);
            
            Button button = skipButton.GetComponent<Button>();
            if (button != null)
            {
                // Removing first keeps exactly one SkipIntro listener even if this runs more than
                // once.
                button.onClick.RemoveListener(SkipIntro);
                button.onClick.AddListener(SkipIntro);
            }

            Debug.Log("[DeviceDetectionStarter] Skip button shown");
        }
    }

    private void SkipIntro()
    {
        // SkipIntro only logs, and only while isAnimationStarted is false.
        if (isAnimationStarted)
        {
            return;
        }
        Debug.Log("[DeviceDetectionStarter] Skip button pressed!");
    }

    private void PlayEffects()
    {
        if (audioSource != null && pressSound != null)
        {
            audioSource.PlayOneShot(pressSound);
        }

        if (pressEff != null)
        {
            pressEff.Play();
        }
    }

    private void StartAnimation()
    {
        if (isAnimationStarted)
        {
            return;
        }

        isAnimationStarted = true;
        Debug.Log("[DeviceDetectionStarter] Анимация запущена!");

        if (targetAnimator != null && !string.IsNullOrEmpty(animationTrigger))
        {
            targetAnimator.SetTrigger(animationTrigger);
        }
    }

    private IEnumerator ShowSkipButtonWithDelay()
    {
        // WaitForSeconds uses scaled time, so a zero timeScale keeps the button hidden.
        yield return new WaitForSeconds(skipButtonDelay);
        ShowSkipButton();
    }
}
