/*
 * On Awake, collects every active MonoBehaviour that implements IRespawnableBoss. RespawnBosses
 * calls ResetBoss only on those whose IsDefeated is false, so defeated bosses stay defeated.
 */
using System.Linq;
using UnityEngine;

public class LevelBossRespawnManager : MonoBehaviour
{
    private IRespawnableBoss[] bosses;

    void Awake()
    {
        bosses = Object.FindObjectsByType<MonoBehaviour>(FindObjectsInactive.Exclude)
            .OfType<IRespawnableBoss>()
            .ToArray();
    }

    public void RespawnBosses()
    {
        foreach (var boss in bosses)
        {
            if (!boss.IsDefeated)
            {
                boss.ResetBoss();
            }
        }
    }
}

public interface IRespawnableBoss
{
    void ResetBoss();
    bool IsDefeated { get; }
}
