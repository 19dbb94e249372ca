/*
 * OnRevive sets the global time scale back to 1, so scaled time runs again.
 */
using UnityEngine;

public class CollisionDetectorCS : MonoBehaviour {
	public void OnRevive () {
		Time.timeScale = 1;
	}
}
