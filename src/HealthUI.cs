/*
 * Keeps a row of life-coin icons in step with PlayerStats. Each OnHealthChanged update resizes the
 * icon list to max plus temporary health. It shows icons up to current plus temporary and marks
 * the slots past current as temporary. Comparing against the values stored from the previous
 * update, it plays heal and add-max animations only on newly gained slots.
 */
using System.Collections.Generic;
using UnityEngine;

public class HealthUI : MonoBehaviour
{
    [Header("References")]
    public PlayerStats playerStats;
    public GameObject lifeCoinPrefab;
    public Transform lifeContainer;

    private List<LifeCoinUI> lifeIcons = new List<LifeCoinUI>();
    private int previousHealth;
    private int previousMaxHealth;
    private int previousTemporary;

    void Start()
    {
        if (playerStats == null)
        {
            Debug.LogError($"[{gameObject.name}] PlayerStats не назначен в инспекторе!");
            return;
        }

        previousMaxHealth = playerStats.maxHealth;
        previousHealth = playerStats.currentHealth;
        previousTemporary = playerStats.temporaryHealth;

        // Subscribed before RefreshUI, so later changes are tracked and the current state is drawn
        // right away.
        playerStats.OnHealthChanged += HandleHealthChanged;
        RefreshUI();
    }

    private void OnDestroy()
    {
        if (playerStats != null)
            playerStats.OnHealthChanged -= HandleHealthChanged;
    }

    void HandleHealthChanged(int current, int max, int temporary)
    {
        // Общее количество монеток: постоянное + временное
        int totalMax = max + temporary;
        // For example, max 5 and temporary 2 give a list of 7 icons.
        AdjustIconPool(totalMax);

        // Сколько жизней (включая временные) сейчас есть
        int totalCurrent = current + temporary;

        // Обновляем отображение: сердечки, которые попадают в диапазон [current, totalCurrent) — временные
        for (int i = 0; i < lifeIcons.Count; i++)
        {
            // Unity's overloaded == treats a destroyed icon as null, so icons destroyed elsewhere
            // are skipped.
            if (lifeIcons[i] == null)
                continue;
            // With max 5, current 3 and temporary 2, totalCurrent is 5: icons 0-2 are normal, 3-4
            // are shown as temporary, and 5-6 are hidden.
            bool shouldShow = i < totalCurrent;
            lifeIcons[i].gameObject.SetActive(shouldShow);

            // Если сердечко находится в области временных жизней (после обычных current)
            bool isTemporarySlot = i >= current && i < totalCurrent;
            lifeIcons[i].SetTemporary(isTemporarySlot);
        }

        // Анимация исцеления (если текущее здоровье выросло)
        if (current > previousHealth)
        {
            // Only the newly healed slots animate: previousHealth 2 and current 4 play heal on
            // icons 2 and 3.
            for (int i = previousHealth; i < current; i++)
            {
                if (i >= 0 && i < lifeIcons.Count && i < current)
                    lifeIcons[i].PlayHeal();
            }
        }

        // Анимация добавления постоянных жизней (max вырос)
        if (max > previousMaxHealth)
        {
            // Raising max from 3 to 5 animates icons 3 and 4.
            for (int i = previousMaxHealth; i < max; i++)
            {
                if (i >= 0 && i < lifeIcons.Count)
                    lifeIcons[i].PlayAddMaxHealth();
            }
        }

        // Если временные жизни выросли (можно показать вспышку для новых временных слотов)
        if (temporary > previousTemporary && temporary > 0)
        {
            // Only the highest temporary slot flashes, however many were gained; with current 3
            // and temporary 2 that is icon 4.
            int lastNewTempIndex = current + temporary - 1; // последний из новых временных слотов
            if (lastNewTempIndex >= 0 && lastNewTempIndex < lifeIcons.Count)
            {
                lifeIcons[lastNewTempIndex].PlayAddMaxHealth();
            }
        }

        // Stored after the animations so the next update compares against this one.
        previousHealth = current;
        previousMaxHealth = max;
        previousTemporary = temporary;
    }

    /// <summary>
    /// Grows or shrinks the list at its end, destroying the GameObjects of removed icons; a
    /// targetCount of zero or less empties it.
    /// </summary>
    void AdjustIconPool(int targetCount)
    {
        while (lifeIcons.Count < targetCount)
        {
            GameObject go = Instantiate(lifeCoinPrefab, lifeContainer);
            // The prefab must carry a LifeCoinUI component for the calls that follow.
            LifeCoinUI ui = go.GetComponent<LifeCoinUI>();
            ui.SetTemporary(false); // новые иконки по умолчанию постоянные
            lifeIcons.Add(ui);
        }

        while (lifeIcons.Count > targetCount)
        {
            int lastIndex = lifeIcons.Count - 1;
            if (lifeIcons[lastIndex] != null)
                Destroy(lifeIcons[lastIndex].gameObject);
            lifeIcons.RemoveAt(lastIndex);
        }
    }

    public void RefreshUI()
    {
        foreach (var icon in lifeIcons)
        {
            if (icon != null)
                Destroy(icon.gameObject);
        }
        lifeIcons.Clear();
        // With the stored values zeroed, HandleHealthChanged treats every current and max slot as
        // new, so a rebuild replays heal and add-max animations on all of them.
        previousHealth = 0;
        previousMaxHealth = 0;
        previousTemporary = 0;
        HandleHealthChanged(playerStats.currentHealth, playerStats.maxHealth, playerStats.temporaryHealth);
    }
}
