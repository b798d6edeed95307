/*
 * Each public method is a self-contained step, so the order of the sequence is set by whatever
 * calls them, not here. The chasing enemy is deactivated in Start and is reactivated only by
 * ReplaceSpiritsWithEnemies. StartChasingTelmeza acts on that same enemy. TelmezaRun moves her
 * transform directly each frame toward the exit point and deactivates her on arrival.
 */
using Unity.Cinemachine;
using UnityEngine;
using Level2.Enemies;
using System.Collections;


/// <summary>
/// Animation event receivers for the shapeless sequence: input lock, blocks, cameras, spirits
/// turning hostile and Telmeza fleeing.
/// </summary>
public class ShapelessAnimEventsLvl2 : MonoBehaviour
{
    [Header("Player")]
    [SerializeField] private InputReader inputReader;

    [Header("Cameras")]
    [SerializeField] private CinemachineCamera playerCamera;
    [SerializeField] private CinemachineCamera eventCamera;

    [Header("Effects")]
    [SerializeField] private ParticleSystem shapelessEffect;

    [Header("Blocks")]
    [SerializeField] private GameObject blocks;

    [Header("Spirits")]
    [SerializeField] private GameObject[] peacefulSpirits;
    [SerializeField] private GameObject[] enemyPrefabs;
    [SerializeField] private Transform[] enemySpawnPoints;

    [Header("Telmeza")]
    [SerializeField] private Transform telmeza;
    [SerializeField] private Transform telmezaExitPoint;
    [SerializeField] private float telmezaRunSpeed = 5f;

    [Header("Chasing Enemy")]
    [SerializeField] private EnemyChaseTelmeza chasingEnemy;

    private void Start()
    {
        // выключаем врага преследователя
        if (chasingEnemy != null)
            chasingEnemy.gameObject.SetActive(false);
    }


    // ВКЛЮЧАЕМ БЛОКИРОВКУ
    public void EnableBlocks()
    {
        if (blocks != null)
        {
            blocks.SetActive(true);
        }
    }

    // ВЫКЛЮЧАЕМ БЛОКИРОВКУ
    public void DisableBlocks()
    {
        if (blocks != null)
        {
            blocks.SetActive(false);
        }
    }


    public void StopPlayerMovement()
    {
        if (inputReader != null)
        {
            // Movement stops by switching the input reader to its UI map, not by touching the
            // player body; ResumePlayerMovement switches back.
            inputReader.EnableUI();
        }
    }

    // ВОЗВРАЩАЕМ ВОЗМОЖНОСТЬ ДВИГАТЬСЯ
    public void ResumePlayerMovement()
    {
        if (inputReader != null)
        {
            inputReader.EnableGameplay();
        }
    }

    public void ReplaceSpiritsWithEnemies()
    {
        // удаляем всех мирных духов
        foreach (var spirit in peacefulSpirits)
        {
            if (spirit != null)
            {
                // Destroy takes effect at the end of the frame, so the spirits still exist while
                // the enemies below are spawned.
                Destroy(spirit);
            }
        }

        // создаём врагов в точках спавна
        for (int i = 0; i < enemySpawnPoints.Length && i < enemyPrefabs.Length; i++)
        {
            // Spawn points and prefabs are paired by index, and the loop stops at the shorter
            // array: 3 points and 2 prefabs spawn 2 enemies. A null in either slot skips that
            // index.
            if (enemySpawnPoints[i] != null && enemyPrefabs[i] != null)
            {
                Instantiate(
                    enemyPrefabs[i],
                    enemySpawnPoints[i].position,
                    Quaternion.identity
                );
            }
        }

        // включаем врага преследователя
        if (chasingEnemy != null)
            chasingEnemy.gameObject.SetActive(true);
    }


    public void SwitchToPlayerCamera()
    {
        if (playerCamera != null)
        {
            // Values 60 and 10 must outrank eventCamera's 20 set by TelmezaEventController.
            playerCamera.Priority = 60;
        }

        if (eventCamera != null)
        {
            eventCamera.Priority = 10;
        }
    }

    public void TelmezaRun()
    {
        if (telmeza == null || telmezaExitPoint == null)
            return;

        StartCoroutine(TelmezaRunRoutine());
    }

    
    private IEnumerator TelmezaRunRoutine()
    {
        Vector3 target = telmezaExitPoint.position;
        // Mathf.Sign returns 1 for zero, so an exit point straight above or below counts as
        // running right and leaves the sprite unflipped.
        float direction = Mathf.Sign(target.x - telmeza.position.x);
        SpriteRenderer sr = telmeza.GetComponentInChildren<SpriteRenderer>();
        if (sr != null)
        {
            // если бежит влево — отражаем спрайт, если вправо — обычный
            sr.flipX = (direction < 0);
        }
        // The loop ends within 0.1 units of the exit; it ends only if telmezaRunSpeed is positive.
        while (Vector2.Distance(telmeza.position, target) > 0.1f)
        {

            // Time.deltaTime with one yield per frame keeps the speed independent of frame rate: 5
            // at 60 fps moves about 0.08 units per frame.
            telmeza.position = Vector3.MoveTowards(
                telmeza.position,
                target,
                telmezaRunSpeed * Time.deltaTime
            );

            yield return null;
        }

        telmeza.gameObject.SetActive(false);
    }

    public void StartChasingTelmeza()
    {
        if (chasingEnemy != null)
        {
            chasingEnemy.StartChasing();
        }
    }


    // очистка
    public void StopShapelessEffect()
    {
        if (shapelessEffect != null)
        {
            shapelessEffect.Stop();
        }
    }
}
