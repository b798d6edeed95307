using UnityEngine;
using UnityEngine.Events;

/// <summary>
/// Manages displaying and removing paromibly included tips
/// </summary>
public class TipManagerParom : MonoBehaviour
{
    /// <summary>
    /// Event for displaying a paromible tip
    /// </summary>
    public static System.Action displayTipParomEvent;

    /// <summary>
    /// Event for disabling a paromible tip
    /// </summary>
    public static System.Action disableTipParomEvent;

    private Animator anim;

    private int activeParomTips;

    /// <summary>
    /// Gets and stores the animator of the tip
    /// </summary>
    private void Start()
    {
        anim = GetComponent<Animator>();
    }

    /// <summary>
    /// Subscribes to events if the object is active
    /// </summary>
    private void OnEnable()
    {
        // Every enabled instance subscribes to the shared static events, so one raise shows or
        // hides all of them together.
        displayTipParomEvent += displayParomTip;
        disableTipParomEvent += disableParomTip;
    }

    /// <summary>
    /// Unsubscribes from events when the object is shut down
    /// </summary>
    private void OnDisable()
    {
        // Unsubscribing stops disabled or destroyed instances from still being called through the
        // static events.
        displayTipParomEvent -= displayParomTip;
        disableTipParomEvent -= disableParomTip;
    }

    /// <summary>
    /// Displays the paromible tip
    /// </summary>
    private void displayParomTip()
    {
        // The Animator needs an integer parameter named "state"; 1 shows the tip and 0 hides it.
        anim.SetInteger("state", 1);
    }

    /// <summary>
    /// Disables the paromible tip
    /// </summary>
    private void disableParomTip()
    {
        anim.SetInteger("state", 0);
    }
}
