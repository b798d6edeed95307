using UnityEngine;

public class CoinScatter : MonoBehaviour
{
    [Header("Scatter Settings")]
    [SerializeField] private float force = 3f;      // начальная скорость
    [SerializeField] private float upForce = 2f;    // подъём вверх
    private Rigidbody2D rb;

    private void Awake()
    {
        // A Rigidbody2D is added when missing, so Start can always apply impulses.
        rb = GetComponent<Rigidbody2D>();
        if (rb == null)
        {
            rb = gameObject.AddComponent<Rigidbody2D>();
        }
        rb.gravityScale = 1f; // монеты падают естественно
    }

    private void Start()
    {
        // Случайное направление монеты
        float angle = Random.Range(0f, 360f) * Mathf.Deg2Rad;
        // The side push takes 50–100% of force, so 3 gives 1.5–3. The upward push adds 1–2 when
        // upForce is 2.
        Vector2 direction = new Vector2(Mathf.Cos(angle), Mathf.Sin(angle));

        // Толчок в случайном направлении + вверх
        rb.AddForce(direction * Random.Range(force * 0.5f, force), ForceMode2D.Impulse);
        rb.AddForce(Vector2.up * Random.Range(upForce * 0.5f, upForce), ForceMode2D.Impulse);

        // Врежущий спин
        rb.AddTorque(Random.Range(-5f, 5f), ForceMode2D.Impulse);

        // монета исчезает через время
        Destroy(gameObject, 5f);
    }
}
