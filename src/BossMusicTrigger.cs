/*
 * Starts the boss music and activates the boss the first time the Player enters this trigger.
 * isTriggered blocks repeats until ResetMusicTrigger clears it.
 */
using UnityEngine;

public class BossMusicTrigger : MonoBehaviour
{
    [Header("Music")]
    [SerializeField] private AudioClip bossMusic;

    [Header("Boss")]
    [SerializeField] private BossCombat bossCombat;

    public bool isTriggered;

    private void OnTriggerEnter2D(Collider2D collision)
    {
        if (isTriggered) return;
        if (!collision.CompareTag("Player")) return;

        isTriggered = true;

        MusicManager.Instance.StartBossMusic(bossMusic);
        bossCombat.ActivateBoss();
    }
    public void ResetMusicTrigger()
    {
        isTriggered = false;
    }
}
