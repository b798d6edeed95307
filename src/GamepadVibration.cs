using System.Collections;
using UnityEngine;
using UnityEngine.InputSystem;

/// <summary>
/// Short gamepad rumble; does nothing when no gamepad is connected.
/// </summary>
public class GamepadVibration : MonoBehaviour
{
    public static GamepadVibration Instance;

    private Coroutine vibrationCoroutine;

    private void Awake()
    {
        Instance = this;
    }

    public void Vibrate(float low, float high, float duration)
    {
        if (Gamepad.current == null)
            return;

        // A new rumble replaces the running one, so the old timer cannot stop it early.
        if (vibrationCoroutine != null)
            StopCoroutine(vibrationCoroutine);

        vibrationCoroutine = StartCoroutine(VibrateRoutine(low, high, duration));
    }

    private IEnumerator VibrateRoutine(float low, float high, float duration)
    {
        Gamepad.current.SetMotorSpeeds(low, high);
        // Realtime, so hit-stops and the paused timeScale do not stretch the rumble.
        yield return new WaitForSecondsRealtime(duration);
        Gamepad.current?.SetMotorSpeeds(0f, 0f);
        vibrationCoroutine = null;
    }

    private void OnDisable()
    {
        // Disabling stops the coroutine, so the motors are stopped here instead.
        Gamepad.current?.SetMotorSpeeds(0f, 0f);
    }
}
