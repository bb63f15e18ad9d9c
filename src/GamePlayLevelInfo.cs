/*
 * Counts fuel pickups and keeps a repair flag; TestGameComplete sets complete once the count
 * reaches fuelToCollect and never clears it.
 */
using UnityEngine;

public class GamePlayLevelInfo : MonoBehaviour {
	public int fuelToCollect, fuelCollected;
	public bool repaired, complete;
	
	public void SetFuelCollectTask() { fuelCollected++; }
	public void SetRepairTask() { repaired = true; }
	public void TestGameComplete() { if (fuelCollected >= fuelToCollect) complete = true; }
}
