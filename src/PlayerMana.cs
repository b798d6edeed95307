/*
 * Keeps the player's mana between zero and maxMana and raises OnManaChanged with current and max
 * after each change. Awake empties mana, whatever value was serialized.
 */
using UnityEngine;
using System;

public class PlayerMana : MonoBehaviour
{
    [Header("Mana Settings")]
    [SerializeField] private int maxMana = 100;
    [SerializeField] private int currentMana;

    public int CurrentMana => currentMana;
    public int MaxMana => maxMana;


    public event Action<int, int> OnManaChanged;

    void Awake()
    {
        // This Notify reaches only subscribers added before Awake, so ManaBarUI reads the values
        // itself in Start.
        currentMana = 0;
        Notify();
    }

    public void AddMana(int amount)
    {
        // Zero or negative amounts are ignored, and no notification is sent.
        if (amount <= 0) return;

        currentMana = Mathf.Clamp(currentMana + amount, 0, maxMana);
        Notify();
    }

    public bool SpendMana(int amount)
    {
        // With too little mana, it fails and changes nothing: with 30 mana, SpendMana(40) returns
        // false, while SpendMana(30) leaves 0.
        if (currentMana < amount)
            return false;

        currentMana -= amount;
        Notify();
        return true;
    }

    public bool IsFull()
    {
        return currentMana >= maxMana;
    }

    public void SetMana(int amount)
    {
        currentMana = Mathf.Clamp(amount, 0, maxMana);
        Notify();
    }

    public void SetMaxMana(int amount)
    {
        // A negative maximum becomes zero, and current mana is cut to fit: 80 of 100 becomes 50
        // after SetMaxMana(50).
        maxMana = Mathf.Max(0, amount);

        if (currentMana > maxMana)
            currentMana = maxMana;

        Notify();
    }

    private void Notify()
    {
        OnManaChanged?.Invoke(currentMana, maxMana);
    }
}
