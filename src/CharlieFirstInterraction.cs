/*
 * Finishes a first conversation. Start subscribes to DialogueManager's last-line event. When the
 * last line of the dialogue that belongs to this object's DialogTrigger is shown, it plays a VFX,
 * fills the player's mana and sets the animator's "disappear" trigger. The public Dissapear method
 * then marks the PersistentObject as collected and hides the charlie object.
 */
using UnityEngine;
using UnityEngine.VFX;

public class CharlieFirstInterraction : MonoBehaviour
{
    [Header("Charlie")]
    [SerializeField] private GameObject charlie;
    [SerializeField] private PlayerMana playerMana;
    [SerializeField] private Animator anim;
    [SerializeField] private PersistentObject persistentObject;

    public VisualEffect disapearEff;

    void Start()
    {
        charlie.SetActive(true);

        // The effect stays off until the last line, when it is enabled and sent its OnPlay event.
        if (disapearEff != null)
            disapearEff.enabled = false;

        if (DialogueManager.Instance != null)
        {
            // Subscribing in Start needs DialogueManager.Instance to exist by then; otherwise only
            // an error is logged and this object never reacts to dialogue.
            DialogueManager.Instance.OnLastLineShown += HandleLastLineShown;
        }
        else
        {
            Debug.LogError("DialogueManager.Instance is NULL");
        }
    }

    void OnDestroy()
    {
        if (DialogueManager.Instance != null)
        {
            DialogueManager.Instance.OnLastLineShown -= HandleLastLineShown;
        }
    }

    void HandleLastLineShown(bool isLastLine)
    {
        // если текущий диалог не с Чарли — ничего не делать
        if (DialogueManager.Instance.CurrentTrigger != GetComponent<DialogTrigger>())
        {
            return;
        }

        if (isLastLine)
        {
           
            if (disapearEff != null)

            {
                disapearEff.enabled = true;
                disapearEff.SendEvent("OnPlay");

            }


            // Мана всегда полная при первом разговоре с Чарли
            playerMana?.AddMana(playerMana.MaxMana);

            // This trigger only starts an animation; charlie is hidden and marked collected only
            // when Dissapear is called.
            anim.SetTrigger("disappear");
        }
    }

    public void Dissapear()
    {
        if (persistentObject != null)
        {
            persistentObject.MarkAsCollected();
        }
        charlie.SetActive(false);
    }
}
