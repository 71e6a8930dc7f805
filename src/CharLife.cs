/*
 * Subtracts damage from health without clamping, then raises OnHealthChanged with the new and
 * maximum health.
 */
using System;
using UnityEngine;

public class CharLife : MonoBehaviour {
    public float health = 100, maxHealth = 100;
    public event Action<float, float> OnHealthChanged;

    public void TakeDamage(float damage) {
        health -= damage;
        OnHealthChanged?.Invoke(health, maxHealth);
    }
}
