/*
 * Sets up an Android ad plugin through Unity's Java bridge once per run, keeps that single object
 * alive across scenes, and places four icon ad slots along the top of the screen.
 */
using UnityEngine;
using System;

[System.Serializable]
public class GameFeatObj : MonoBehaviour {
	[NonSerialized]
	public static bool initFlg = false;
	private int yoko;
	private int tate;
	
	private AndroidJavaClass plugin;
	private AndroidJavaClass unityPlayer;
    private AndroidJavaClass gfAppController;
    private AndroidJavaObject activity;
    private bool IconAdFlg = false;

	public GameFeatObj(){
	}

	virtual public void Start () {
        // These are the cell sizes of a 5 by 9 screen grid, using integer division; on a 1080x1920
        // screen, yoko is 216 and tate is 213.
        yoko = Screen.width / 5;
        tate = Screen.height / 9;
		if (!initFlg) {
        initFlg = true;
        init_GF();
        DontDestroyOnLoad(this.gameObject);
		} else {
			Destroy(this.gameObject);
		}
	}
	
	// Update is called once per frame
	virtual public void Update () {
	}

	/// <summary>
	/// This fills activity and plugin. The ad methods below depend on them and find them null until
	/// it runs.
	/// </summary>
	virtual public void init_GF() {
            unityPlayer = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
            activity = unityPlayer.GetStatic<AndroidJavaObject>("currentActivity");
            plugin = new AndroidJavaClass("jp.basicinc.gamefeat.android.unity.GameFeatUnityPlugin");
            plugin.CallStatic("activateGF", new object[] { activity, true, true, true });
	}
	virtual public void iconAdVisible(){
		//位置情報の記述
        plugin.CallStatic("initIconAd", new object[] { activity });
		// Each slot is yoko by tate in size, at y 0 and x from yoko*1 to yoko*4. In the example, x
		// is 216, 432, 648 and 864, which leaves the leftmost fifth empty.
		plugin.CallStatic("setIconAd", new object[]{activity, yoko, tate, yoko*1, 0});
		plugin.CallStatic("setIconAd", new object[]{activity, yoko, tate, yoko*2, 0});
		plugin.CallStatic("setIconAd", new object[]{activity, yoko, tate, yoko*3, 0});
		plugin.CallStatic("setIconAd", new object[]{activity, yoko, tate, yoko*4, 0});

		plugin.CallStatic("loadIconAd", new object[]{activity});
	}
	virtual public void visibleIconAd(){
		plugin.CallStatic("visibleIconAd", new object[]{activity});
	}

	virtual public void Main() {
	}
}
