using UnityEngine;

/// <summary>
/// Komponen untuk objek yang memiliki state persisten di save file.
/// Objek dengan ID unik yang akan disimpan statusnya (hancur/aktif/hilang).
/// </summary>
public class PersistentObject : MonoBehaviour
{
    [Header("Unique ID")]
    [SerializeField] private string objectID = "object_1";

    [Header("Behaviour")]
    [SerializeField] private bool destroyOnDeactivate = true;
    [SerializeField] private bool disableOnDeactivate;

    // === Read-only properties ===
    public string ObjectID => objectID;
    public bool IsDestroyed { get; private set; }

    // === State ===
    private bool isQuitting;

    private void Awake()
    {
        PersistentObjectRegistry.Register(this);
    }

    private void OnApplicationQuit()
    {
        isQuitting = true;
    }

    private void OnDestroy()
    {
    }

    /// <summary>
    /// Tandai objek sebagai dikoleksi (misal item diambil).
    /// </summary>
    public void MarkAsCollected()
    {
        Debug.Log($"[PersistentObject] MarkAsCollected: {objectID}");
        // Set before hiding or destroying so a save in the next 0.5 s still records the object.
        IsDestroyed = true;

        SpriteRenderer spriteRenderer = GetComponent<SpriteRenderer>();
        if (spriteRenderer != null)
            spriteRenderer.enabled = false;

        Collider2D col = GetComponent<Collider2D>();
        if (col != null)
            col.enabled = false;

        if (destroyOnDeactivate)
        {
            Debug.Log($"[PersistentObject] Scheduling destroy in 0.5s: {objectID}");
            // Delayed so effects or sounds on this object can finish before removal.
            Destroy(gameObject, 0.5f);
        }
        else if (disableOnDeactivate)
        {
            gameObject.SetActive(false);
        }
    }

    /// <summary>
    /// Restore state dari save file.
    /// </summary>
    public void RestoreState(bool wasDestroyed)
    {
        // Only removes; false leaves the object as it is and never revives it.
        if (wasDestroyed)
        {
            IsDestroyed = true;
            if (destroyOnDeactivate)
            {
                Destroy(gameObject);
            }
            else if (disableOnDeactivate)
            {
                gameObject.SetActive(false);
            }
        }
    }
}
