using UnityEngine;

public class UpsightInit : MonoBehaviour
{
	public string androidAppToken = string.Empty;			// Android App Token for Upsight
	public string androidAppSecret = string.Empty;			// Android App Secret for Upsight
	public string iosAppToken = string.Empty;			    // iOS App Token for Upsight
	public string iosAppSecret = string.Empty;				// iOS App Secret for Upsight

	public int loadAd1;
	public int loadAd2;
	public int loadAd3;
	public int loadAd4;
	public int loadAd5;

	public string adID = "game_callad";
	
	void Awake()
	{
		// Kept across scene loads, so OnLevelWasLoaded sees every later scene.
		DontDestroyOnLoad(transform.gameObject);
	}

	
	/// <summary>
	/// Start initialization
	/// </summary>
	void Start ()
	{

		// Only the Android token and secret are passed here.
		Upsight.init(androidAppToken, androidAppSecret, null);
		Upsight.requestAppOpen();

	}
	
	/// <summary>
	/// Raises the application pause event
	/// Called when the applicaiton is backgrounded or restored
	/// </summary>
	void OnApplicationPause( bool pauseStatus )
	{
		// Upsight evaluates app open whenever the application returns from the background
		if (!pauseStatus)
			Upsight.requestAppOpen();
	}
	
	/// <summary>
	/// Raises the level was loaded event
	/// Called when a level or scene is loaded
	/// </summary>
	void OnLevelWasLoaded(int level)
	{
		// Only loadAd1 and loadAd2 are checked; unset fields stay 0 and so match scene index 0.
		if(Application.loadedLevel == loadAd1 || Application.loadedLevel == loadAd2)
		{
			Upsight.init(androidAppToken, androidAppSecret, null);
			Upsight.requestAppOpen();
			Upsight.sendContentRequest(adID, true, true, null );
			print("request ad" + adID);
		}

		
	}
}
