/*
 * Builds a scene by hand: a player tagged Player with its collider on a child body, a level
 * object, a shared effect and two pickups. Each pickup is then driven through Start, Update and
 * OnTriggerEnter with SendMessage, and the player's and level's state is logged afterwards.
 */
using UnityEngine;

GameObject player = new("Player") { tag = "Player" };
Player pilot = player.AddComponent<Player>();
pilot.collectSound = player.AddComponent<AudioSource>();
GameObject body = new("Body");
body.transform.parent = player.transform;
Collider collider = body.AddComponent<Collider>();
GamePlayLevelInfo level = new GameObject("Hud Camera").AddComponent<GamePlayLevelInfo>();
level.fuelToCollect = 1;
ParticleEmitter effect = new GameObject("Effect").AddComponent<ParticleEmitter>();
GameObject fuel = new("Fuel"), repair = new("Repair");
fuel.AddComponent<Fuel>().effect = effect;
repair.AddComponent<Repair>().effect = effect;
// Each Update call sees a fixed half-second frame.
Time.deltaTime = 0.5f;
foreach (GameObject pickup in new[] { fuel, repair }) {
	pickup.SendMessage("Start");
	pickup.SendMessage("Update");
	Debug.Log(pickup.name + " turned " + pickup.transform.eulerAngles.y);
	pickup.SendMessage("OnTriggerEnter", collider);
}
Debug.Log("Flight time " + pilot.fuelTime + ", health " + pilot.health);
Debug.Log("Level complete: " + level.complete);
