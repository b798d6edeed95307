/// <summary>
/// Anything the player's attacks can hurt.
/// </summary>
public interface IDamageable
{
    void TakeDamage(float damage);
    float CurrentHealth { get; }
}
