/*
 * Wires a player holding a gun and a revive manager to a play-screen object and a failed-screen
 * object, then steps the stub frame loop to fire, pause time, click revive and print the revive
 * flag and screen states.
 */
using UnityEngine;
using UnityEngine.UI;

static class Scene {
	static void Main () {
		GameObject player = new(), bullet = new(), play = new(), failed = new();
		player.AddComponent<Collider>();
		GunFire gun = player.AddComponent<GunFire>();
		ReviveCancelManagerCS revive = player.AddComponent<ReviveCancelManagerCS>();
		revive.CDCS = player.AddComponent<CollisionDetectorCS>();
		revive.GMCS = player.AddComponent<Game_Manager_CS>();
		revive.GMCS.PlayScreenObjects = play;
		revive.GMCS.LevelFailedObjects = failed;
		revive.MyImage = player.AddComponent<Image>();
		revive.MyAnimator = player.AddComponent<Animator>();
		bullet.AddComponent<Rigidbody>();
		bullet.AddComponent<Collider>();
		gun.BulletPrefab = bullet;

		gun.Fire = true;
		// This first frame also runs each script's Start, which the stub schedules at time zero
		// when the script is constructed.
		MonoBehaviour.Frame(0.1f);
		Time.timeScale = 0;
		revive.OnReviveButtonClicked();
		Console.WriteLine(PlayerPrefs.GetInt("REVIVED_NOW") + " " + play.activeSelf);
		revive.MyImage.fillAmount = 0;
		// While the time scale stays 0, this frame adds no time, so only calls already due will
		// run.
		MonoBehaviour.Frame(0.3f);
		Console.WriteLine(PlayerPrefs.GetInt("REVIVED_NOW") + " " + failed.activeSelf);
	}
}
