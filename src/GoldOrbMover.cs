using UnityEngine;
using System.Collections;

/// <summary>
/// Moves the object straight up at a constant speed after an optional delay. StartMoving, called
/// directly or from OnEnable when startOnAwake is set, restarts a single coroutine. That coroutine
/// waits, then raises the object's y each frame until StopMoving clears isMoving or the object
/// becomes inactive.
/// </summary>
public class GoldOrbMover : MonoBehaviour
{
    [Header("Настройки движения")]
    [SerializeField] private float delayBeforeMove = 2f;
    [SerializeField] private float moveSpeed = 5f;
    [SerializeField] private bool startOnAwake = false; // Старт при активации объекта

    /// <summary>
    /// Set to true only after the delay has passed; StopMoving sets it back to false to end the
    /// upward loop.
    /// </summary>
    private bool isMoving = false;
    private Coroutine moveCoroutine;

    void OnEnable()
    {
        if (startOnAwake)
        {
            StartMoving();
        }
    }

    public void StartMoving()
    {
        // Any running coroutine is stopped first, so repeated calls restart the delay instead of
        // stacking movements.
        if (moveCoroutine != null)
            StopCoroutine(moveCoroutine);

        moveCoroutine = StartCoroutine(MoveWithDelay());
    }

    private IEnumerator MoveWithDelay()
    {
        isMoving = false;

        // Ждем указанное время
        if (delayBeforeMove > 0)
        {
            Debug.Log($"Ожидание {delayBeforeMove} секунд...");
            yield return new WaitForSeconds(delayBeforeMove);
        }

        // Начинаем движение
        isMoving = true;
        Debug.Log("Начинаю движение вверх!");

        // At moveSpeed 5 the object rises 5 units per second, because each frame adds speed times
        // that frame's duration.
        while (isMoving && gameObject.activeSelf)
        {
            Vector3 newPosition = transform.position;
            newPosition.y += moveSpeed * Time.deltaTime;
            transform.position = newPosition;

            yield return null;
        }
    }

    public void StopMoving()
    {
        isMoving = false;
        if (moveCoroutine != null)
        {
            StopCoroutine(moveCoroutine);
            moveCoroutine = null;
        }
    }

    private void OnDisable()
    {
    }
}
