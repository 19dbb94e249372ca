/*
 * Spawns a bullet moving straight down when Fire is set, at most once every FireRate seconds.
 */
using UnityEngine;

public class GunFire : MonoBehaviour {
	public GameObject BulletPrefab;
	
	public float FireRate = 1F;
	public float BulletSpeed = 10F;
	
	/// <summary>
	/// A request made during the cooldown stays set until the cooldown ends, then fires once.
	/// </summary>
	public bool Fire;	
	private float NextFire;
	
	void Start () {
	}
	
	void Update () {
		if (Fire && Time.time > NextFire) {
			Fire = false;			
			NextFire = Time.time + FireRate;
			GameObject bullet = Instantiate(BulletPrefab, transform.position, transform.rotation);
			bullet.GetComponent<Rigidbody>().velocity = new Vector3(0, -BulletSpeed, 0);
			// Stops the bullet from hitting the shooter's root collider.
			Physics.IgnoreCollision(bullet.GetComponent<Collider>(), transform.root.GetComponent<Collider>());			
			print("Fire a Bullet!");
		}
	}
}
