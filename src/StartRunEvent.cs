/*
 * Start hides the run animation and disables the burst effect. StartRun shows the run animation
 * and destroys this object, and PlayBurst enables the effect and sends it the "OnPlay" event.
 */
using UnityEngine;
using UnityEngine.VFX;

public class StartRunEvent : MonoBehaviour
{
    [SerializeField] private GameObject runAnimation;
    [SerializeField] private VisualEffect burst;

    private void Start()
    {

       runAnimation.SetActive(false);
       burst.enabled = false;

    }

    public void StartRun()
    {
        runAnimation.SetActive(true);
        Destroy(gameObject);
    }

    public void PlayBurst()
    {
        // The component is turned on before the event is sent, so the burst is enabled when
        // "OnPlay" arrives.
        burst.enabled = true;
        burst.SendEvent("OnPlay");
    }
}
