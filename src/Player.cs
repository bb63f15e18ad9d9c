/*
 * Keeps pilot state behind private methods that SendMessage can reach; fuel time adds up, while
 * health is replaced.
 */
using UnityEngine;

public class Player : MonoBehaviour {
	public AudioSource collectSound;
	public int fuelTime, health;
	
	void PLayCollectSound() { collectSound.Play(); }
	void SetFuelTime(int seconds) { fuelTime += seconds; }
	void SetHealth(int value) { health = value; }
}
