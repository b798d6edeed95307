/*
 * Swaps the sprite to an angry version for angryTime seconds when a collider tagged Player touches
 * it, and subtracts one from the referenced PlayerStats.currentHealth on each such contact.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class ChihuaFace : MonoBehaviour
{
    public Sprite calmSprite; // обычный спрайт Чарли
    public Sprite angrySprite; // злой спрайт Чарли
    public float angryTime = 2f; // сколько держать злой спрайт
    private SpriteRenderer sr; // ссылка на компонент спрайта Чарли
    [SerializeField] private PlayerStats playerStatsInstance;
    

    private bool isAngry = false;

    void Start()
    {

        sr = GetComponent<SpriteRenderer>();
        sr.sprite = calmSprite;
    }

    void OnCollisionEnter2D(Collision2D collision)
    {
        if (collision.collider.CompareTag("Player"))
        {
            Debug.Log("Чарли коснулся игрока");
            // Health drops on every contact, angry or not; only the sprite swap is gated.
            playerStatsInstance.currentHealth--;

            // isAngry stops a second coroutine from starting while one runs, so hits inside
            // angryTime neither restart nor extend the angry sprite.
            if (!isAngry)
                StartCoroutine(ShowAngry());
        }
    }

    IEnumerator ShowAngry()
    {
        isAngry = true;
        sr.sprite = angrySprite;
        yield return new WaitForSeconds(angryTime);
        sr.sprite = calmSprite;
        isAngry = false;
    }
}
