/*
 * Spinning pickup that, when a child collider of a Player-tagged object enters it, sends SetHealth
 * 100, records the repair task, spawns the effect and destroys itself.
 */
using UnityEngine;

public class Repair : MonoBehaviour {
	public ParticleEmitter effect;
	private Transform _transform;
	private int _rotationSpeed = 90;
	// Use this for initialization
	void Start () {
		_transform = transform;
	}
	
	// Update is called once per frame
	void Update () {
		// Scaled by deltaTime, so the spin is 90 degrees per second around Y at any frame rate.
		_transform.Rotate(0, _rotationSpeed * Time.deltaTime, 0);
	}

	void OnTriggerEnter(Collider other) {
		Debug.Log("Repair Colision");
		if(other.transform.parent != null && other.transform.parent.gameObject.tag == "Player") {
			GameObject player = GameObject.FindWithTag("Player");
			player.SendMessage("SetHealth",100);	
			GameObject hudCamera = GameObject.Find("Hud Camera");
			GamePlayLevelInfo level = hudCamera.GetComponent("GamePlayLevelInfo") as GamePlayLevelInfo;
			level.SetRepairTask();

			player.SendMessage ("PLayCollectSound");
			Debug.Log("Con Collected");
			Instantiate(effect, transform.position, other.transform.rotation);
			Destroy (this.gameObject);
			
		}
    }
}
