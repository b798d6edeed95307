/*
 * Moves a sprite between random points inside a rectangle, weaving sideways as it goes, while its
 * opacity drifts toward random targets and it faces an optional player. Start picks the first
 * point and alpha target, the weave rates and a uniform scale. Update then flips, fades and,
 * unless movement is off, steps the position. It picks a new point once the sprite has stayed near
 * the current one. Fading keeps running while movement is disabled.
 */
using UnityEngine;

[RequireComponent(typeof(SpriteRenderer))]
public class SpiritsBehabiorVariant : MonoBehaviour
{
    [Header("Movement")]
    [SerializeField] private bool movementEnabled = true;
    [SerializeField] private float moveSpeed = 2.0f;
    [SerializeField] private float pointReachDistance = 0.2f;
    [SerializeField] private float newPointDelay = 1.0f;

    [Header("Scale")] 
    [SerializeField] private float minScale = 0.2f;
    [SerializeField] private float maxScale = 0.6f;
    
    [Header("Movement Bounds")]
    [SerializeField] private Vector2 minBounds;
    [SerializeField] private Vector2 maxBounds;
    
    /// <summary>
    /// Set once in Start from fixed ranges rather than the inspector: frequency 2 to 5, amplitude
    /// 0.2 to 0.8.
    /// </summary>
    private float zigzagFrequency;
    private float zigzagAmplitude;

    [Header("Transparency")]
    [SerializeField] private float minAlpha = 0.0f;
    [SerializeField] private float maxAlpha = 0.5f;
    [SerializeField] private float minFadeTime = 0.5f;
    [SerializeField] private float maxFadeTime = 2.0f;

    private float targetAlpha;
    private float fadeSpeed;

    [Header("Player")]
    [SerializeField] private Transform player;

    private SpriteRenderer spriteRenderer;
    private Vector2 targetPoint;

    /// <summary>
    /// Adds up time spent within pointReachDistance of the target and is cleared only when a new
    /// point is chosen.
    /// </summary>
    private float delayTimer   = 0.0f;

    private void Awake()
    {
        spriteRenderer = GetComponent<SpriteRenderer>();
    }

    private void Start()
    {
        ChooseNewPoint();
        ChooseNewAlpha();
        zigzagFrequency = Random.Range(2f, 5f);
        zigzagAmplitude = Random.Range(0.2f, 0.8f);
        
        // Randomize scale on start
        float randomScale = Random.Range(minScale, maxScale);
        transform.localScale = Vector3.one * randomScale;
    }

    private void Update()
    {
        HandleFlip();
        HandleTransparency();

        if (!movementEnabled)
        {
            return;
        }
        
        Move();

        if (Vector2.Distance(transform.position, targetPoint) <= pointReachDistance)
        {
            // The timer is not reset if the weave carries the sprite back out of range, so
            // separate stretches near the point add together.
            delayTimer += Time.deltaTime;
            
            if (delayTimer >= newPointDelay)
            {
                ChooseNewPoint();
                delayTimer = 0.0f;
            }
        }
    }


    private void Move()
    {
        Vector2 direction = (targetPoint - (Vector2)transform.position).normalized;

        // Zigzag offset (perpendicular)
        Vector2 zigzagDir = new Vector2(-direction.y, direction.x);
        // The offset swings between -zigzagAmplitude and +zigzagAmplitude. With zigzagFrequency 2,
        // one full swing takes about 3.1 s.
        float zigzagOffset = Mathf.Sin(Time.time * zigzagFrequency) * zigzagAmplitude;

        // Combine zigzag + target direction
        Vector2 finalDirection = (direction + zigzagDir * zigzagOffset);

        // Normalizing after adding the sideways term keeps the speed at moveSpeed and only bends
        // the heading. If the sprite sits exactly on targetPoint, the direction is zero and it
        // stays put.
        transform.position += (Vector3)(finalDirection.normalized * moveSpeed * Time.deltaTime);
    }

    
    
    private void ChooseNewPoint()
    {
        float x = Random.Range(minBounds.x, maxBounds.x);
        float y = Random.Range(minBounds.y, maxBounds.y);

        targetPoint = new Vector2(x, y);
    }

    private void HandleFlip()
    {
        if (player == null)
        {
            return;
        }

        if (player.position.x > transform.position.x)
        {
            spriteRenderer.flipX = true;
        }
        else
        {
            // A player at exactly the same x counts as not to the right, so flipX is false.
            spriteRenderer.flipX = false;
        }
    }

    private void HandleTransparency()
    {
        Color color = spriteRenderer.color;

        color.a = Mathf.MoveTowards(
            color.a,
            targetAlpha,
            fadeSpeed * Time.deltaTime
        );

        spriteRenderer.color = color;

        if (Mathf.Abs(color.a - targetAlpha) < 0.01f)
        {
            ChooseNewAlpha();
        }
    }

    private void ChooseNewAlpha()
    {
        targetAlpha = Random.Range(minAlpha, maxAlpha);

        float fadeDuration = Random.Range(minFadeTime, maxFadeTime);

        // Speed is chosen so the fade lasts fadeDuration. From alpha 0.5 to a target of 0.1 over 2
        // s gives 0.2 per second. If the target equals the current alpha, speed is 0 and the next
        // Update picks again.
        fadeSpeed = Mathf.Abs(spriteRenderer.color.a - targetAlpha) / fadeDuration;
    }
    
    public void EnableMovement(bool value)
    {
        movementEnabled = value;
    }
    
    private void OnDrawGizmosSelected()
    {
        // Bounds Gizmos
        Gizmos.color = Color.green;

        // The centre and size come from the two corners. Min (-2,-1) and max (4,3) give centre
        // (1,1) and size (6,4).
        Vector3 center = new Vector3(
            (minBounds.x + maxBounds.x) / 2f,
            (minBounds.y + maxBounds.y) / 2f,
            0f
        );

        Vector3 size = new Vector3(
            maxBounds.x - minBounds.x,
            maxBounds.y - minBounds.y,
            0f
        );

        Gizmos.DrawWireCube(center, size);
    }
}
