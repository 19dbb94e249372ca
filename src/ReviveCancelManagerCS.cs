/*
 * Runs the revive prompt: an empty countdown image shows the level-failed screen,
 * OnReviveButtonClicked requests a rewarded ad, and grant_revive revives the player, spends one
 * revive pickup and holds REVIVED_NOW at 1 for a quarter second.
 */
using UnityEngine;
using UnityEngine.UI;

public class ReviveCancelManagerCS : MonoBehaviour
{
	public Game_Manager_CS GMCS;
	public CollisionDetectorCS CDCS;
	public Image MyImage;

	public static ReviveCancelManagerCS instance;
	public Animator MyAnimator;
	void Start () {
	instance = this;
	PlayerPrefs.SetInt( "REVIVED_NOW",0);
		}
	
	// Update is called once per frame
	void Update () {
		// Checked each frame, so CancelRevive repeats on every frame the fill stays at or below
		// zero.
		if (MyImage.fillAmount <= 0)
		{
			CancelRevive();
		}
		
		// Unscaled time keeps the animator running while Time.timeScale is zero.
		MyAnimator.updateMode=AnimatorUpdateMode.UnscaledTime;
				
	
	}
	
	
	
	
	
	public void CancelRevive()
	{
		
		
		GMCS.ShowLevelFailedObjects();
	
	}
	
	
	
	
	
	
	
	
	
	
	
	
	public void OnReviveButtonClicked()
	{
		AdsManager.Instance.ShowRewardedUnityADS();
	}
	
	
	
	public void grant_revive()
	{
	
	CDCS.OnRevive(); 
	PlayerPrefs.SetInt( "REVIVED_NOW",1); 
	Invoke("DisableRevivePref",0.25f);
			PlayerPrefs.SetInt("REVIVE_PICKUP_NUMBERS", PlayerPrefs.GetInt("REVIVE_PICKUP_NUMBERS", 0) - 1);

	GMCS.ShowPlayScreenObjects();
	}
	
	
	
	void DisableRevivePref()
	{
	 
		 PlayerPrefs.SetInt( "REVIVED_NOW",0);
		 
		
		
	}
	
	
	public void EnableRevInappdialog()
	{
		
	}
	public void DisableRevInappdialog()
	{
		
	}
	
	
	
	
	
	
}
