/*
 * Spins a pickup about its vertical axis. When a collider whose parent is tagged Player enters its
 * trigger, it messages the player, updates the HUD camera's level info, spawns an effect and
 * removes itself.
 */
using UnityEngine;

public class Fuel : MonoBehaviour {
	public ParticleEmitter effect;
	
	private Transform _transform;
	private int _rotationSpeed = 90;
	
	private void Start() { _transform = transform; }
	
	private void Update() {
		// Scaled by frame time, so the pickup turns 90 degrees per second; a 0.02 s frame turns
		// 1.8 degrees.
		_transform.Rotate(0, _rotationSpeed*Time.deltaTime, 0);
	}
	
	private void OnTriggerEnter(Collider other) {
		Debug.Log("Con Colision");
		// Checks the parent's tag, so only a child collider of the player counts.
		if (other.transform.parent != null && other.transform.parent.gameObject.tag == "Player") {
			GameObject player = GameObject.FindWithTag("Player");
			player.SendMessage("PLayCollectSound");
			// Aumentar tiempo de vuelo
			player.SendMessage("SetFuelTime", 5);
			
			GameObject hudCamera =  GameObject.Find("Hud Camera");
 			GamePlayLevelInfo levelInfo = hudCamera.GetComponent("GamePlayLevelInfo") as GamePlayLevelInfo;			
			levelInfo.SetFuelCollectTask();
			levelInfo.TestGameComplete();
	
			Debug.Log("Con Collected");
			Instantiate(effect, transform.position, other.transform.rotation);
			Destroy(gameObject);
		}
	}
}
