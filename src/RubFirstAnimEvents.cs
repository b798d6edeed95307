/*
 * Runs a two-part dialogue sequence with a timed fallback. StartFirstDialogue activates the first
 * dialogue object. When DialogueManager reports that its DialogTrigger has ended, the jump
 * animation plays and a timeout starts. If the second dialogue object is activated in time, the
 * timer stops and the sequence finishes when that dialogue ends; otherwise the timeout finishes
 * it. Finishing sets hasDiveAttack on PlayerAbilities, spawns a disappear VFX and deactivates this
 * object after disappearDelay.
 */
using UnityEngine;
using UnityEngine.VFX;

public class RubFirstAnimEvents : MonoBehaviour
{
    [SerializeField] private GameObject rubFirstDialog;
    [SerializeField] private GameObject rubSecondDialog;
    [SerializeField] private PlayerAbilities playerAbilities;
    [SerializeField] private VisualEffect disappearEffectPrefab;
    [SerializeField] private float disappearDelay = 2f;

    [Header("Second Dialogue Timeout")]
    [SerializeField] private float secondDialogueTimeout = 5f;

    private Animator rubAnim;
    private DialogTrigger firstTrigger;
    private DialogTrigger secondTrigger;
    private Coroutine timeoutCoroutine;

    void Start()
    {
        // Both dialogue objects start hidden, and their DialogTrigger components are cached to
        // match against the trigger DialogueManager passes when a dialogue ends.
        rubAnim = GetComponent<Animator>();
        rubFirstDialog.SetActive(false);
        rubSecondDialog.SetActive(false);

        firstTrigger = rubFirstDialog.GetComponent<DialogTrigger>();
        secondTrigger = rubSecondDialog.GetComponent<DialogTrigger>();
    }
 
    /// <summary>
    /// Subscribing here needs DialogueManager.Instance to exist when the object is enabled; if it
    /// does not, dialogue-end events are missed until the object is enabled again.
    /// </summary>
    void OnEnable()
    {
        // подписываемся на единый событийный узел
        if (DialogueManager.Instance != null)
            DialogueManager.Instance.OnDialogueEnded += HandleDialogueEnd;
    }

    void OnDisable()
    {
        // Unsubscribed on disable, so once DisableAfterEffect deactivates this object, later
        // dialogue ends no longer reach it.
        if (DialogueManager.Instance != null)
            DialogueManager.Instance.OnDialogueEnded -= HandleDialogueEnd;
    }

    // ---------- Первый диалог ----------

    public void StartFirstDialogue()
    {
        rubFirstDialog.SetActive(true);
    }

    private void HandleDialogueEnd(DialogTrigger trigger)
    {
        // Endings of any other dialogue fall through both branches and are ignored.
        if (trigger == firstTrigger)
        {
            Debug.Log("First dialogue with Ruby finished");
            JumpAnim();
            StartSecondDialogueTimeout();
        }
        else if (trigger == secondTrigger)
        {
            Debug.Log("Second dialogue with Ruby finished");
            // Отменяем таймер, если второй диалог всё-таки завершился
            if (timeoutCoroutine != null)
            {
                StopCoroutine(timeoutCoroutine);
                timeoutCoroutine = null;
            }
            // The timer is stopped first, so the timeout cannot finish the sequence a second time
            // afterwards.
            OnSecondDialogueFinished();
        }
    }

    // ---------- Таймер на второй диалог ----------

    private void StartSecondDialogueTimeout()
    {
        // Restarting replaces any running timer, so ending the first dialogue again starts the
        // full timeout over rather than running two timers.
        if (timeoutCoroutine != null)
        {
            StopCoroutine(timeoutCoroutine);
            timeoutCoroutine = null;
        }
        timeoutCoroutine = StartCoroutine(SecondDialogueTimeoutCoroutine());
        Debug.Log($"[RubFirstAnimEvents] Started timeout for second dialogue: {secondDialogueTimeout}s");
    }

    private System.Collections.IEnumerator SecondDialogueTimeoutCoroutine()
    {
        // Counts scaled frame time, so the timeout stretches when Time.timeScale is lowered and
        // stops advancing at zero.
        float elapsed = 0f;
        while (elapsed < secondDialogueTimeout)
        {
            elapsed += Time.deltaTime;

            // Если второй диалог запустился, таймер останавливается
            if (rubSecondDialog.activeSelf)
            {
                Debug.Log($"[RubFirstAnimEvents] Second dialogue started, stopping timeout");
                // Clearing the handle marks that no timer is running.
                timeoutCoroutine = null;
                yield break;
            }
            // Waits one frame between checks.
            yield return null;
        }

        // Второй диалог так и не запустился — отключаем Руби
        Debug.Log($"[RubFirstAnimEvents] Timeout ({secondDialogueTimeout}s) reached, second dialogue not started");
        timeoutCoroutine = null;
        // With the default 5 s, this runs when the second dialogue has not been activated within 5
        // s of scaled time after the first one ended.
        OnSecondDialogueFinished();
    }

    // ---------- Анимация перепрыгивания ----------

    public void JumpAnim()
    {
        // Restarts "Jump" from its first frame on layer 0, even if it is already the current
        // state.
        rubAnim.Play("Jump", 0, 0f);
    }

    // ---------- Второй диалог ----------

    public void StartSecondDialogue()
    {
       
        // Stopping the timer here, as well as through the coroutine's activeSelf check, means the
        // timeout cannot fire once this is called.
        if (timeoutCoroutine != null)
        {
            StopCoroutine(timeoutCoroutine);
            timeoutCoroutine = null;
        }
        rubSecondDialog.SetActive(true);
    }

    private void OnSecondDialogueFinished()
    {
        // The ability unlocks even when no effect prefab is assigned, since PlayDisappearEffect
        // then only logs and returns.
        playerAbilities.hasDiveAttack = true;
        PlayDisappearEffect();
        // This coroutine runs on this object and ends by deactivating it.
        StartCoroutine(DisableAfterEffect());
        Debug.Log("Second phase unlocked");
    }

    // ---------- Эффект исчезновения ----------

    private void PlayDisappearEffect()
    {
        if (disappearEffectPrefab == null)
        {
            Debug.LogWarning($"[{gameObject.name}] disappearEffectPrefab is NULL!");
            return;
        }

        VisualEffect effect = Instantiate(disappearEffectPrefab, transform.position, Quaternion.identity);
        // Enabled and played explicitly rather than relying on the saved state of the instance.
        effect.enabled = true;
        effect.Play();

        // The instance is not parented, so it outlives this object: with the default 2 s delay
        // this object hides at 2 s and the effect is destroyed at 2.5 s.
        Destroy(effect.gameObject, disappearDelay + 0.5f);
        Debug.Log($"[{gameObject.name}] Disappear effect spawned and playing");
    }

    private System.Collections.IEnumerator DisableAfterEffect()
    {
        yield return new WaitForSeconds(disappearDelay);
        // Deactivating also runs OnDisable, which removes the dialogue-end subscription.
        gameObject.SetActive(false);
    }
}
