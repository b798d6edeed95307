/*
 * Sets an Image's fill amount to the ratio of current to max mana, drawing once in Start and again
 * on every PlayerMana change.
 */
using UnityEngine;
using UnityEngine.UI;


public class ManaBarUI : MonoBehaviour
{
    [SerializeField] private Image fillImage;
    [SerializeField] private PlayerMana playerMana;

    void Start()
    {
        playerMana.OnManaChanged += UpdateManaBar;
        UpdateManaBar(playerMana.CurrentMana, playerMana.MaxMana);
    }

    void OnDestroy()
    {
        playerMana.OnManaChanged -= UpdateManaBar;
    }

    void UpdateManaBar(int current, int max)
    {
        // The cast comes before the division: integer 50/100 would give 0, while this gives 0.5.
        fillImage.fillAmount = (float)current / max;
    }
}
