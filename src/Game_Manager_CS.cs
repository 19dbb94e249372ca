/*
 * Swaps which of two assigned objects is active, so either the play group or the level-failed
 * group shows, not both.
 */
using UnityEngine;

public class Game_Manager_CS : MonoBehaviour {
	public GameObject PlayScreenObjects, LevelFailedObjects;

	public void ShowPlayScreenObjects () {
		LevelFailedObjects.SetActive(false);
		PlayScreenObjects.SetActive(true);
	}

	public void ShowLevelFailedObjects () {
		PlayScreenObjects.SetActive(false);
		LevelFailedObjects.SetActive(true);
	}
}
