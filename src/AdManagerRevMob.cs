/*
 * Starts the RevMob SDK when the scene starts and may show a fullscreen ad; the file also holds a
 * static boat name in SavedPrefs.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
public class AdManagerRevMob:MonoBehaviour
{
/// <summary>
/// App IDs keyed by platform name, handed whole to RevMob.Start.
/// </summary>
private static readonly Dictionary<string, string> appIds = new Dictionary<string, string>{
{"Android","YOUR_ANDROID_REVMOB_APP_ID"},
{"IOS","YOUR_IOS_REVMOB_APP_ID"}};
#region Globals
	bool IadDidShow = false;
	public bool bannerOnBottom = true;
	bool HasStartedRevMob=false;
	public bool IsDebug = true;
    public bool ShowRevMobBanner = false;
    public bool IsAndroid = false;
    bool AlwaysShowRevMob = true;
    #endregion

	void Start()
	{
        revmob = RevMob.Start(appIds);

        // Integer Range excludes 5, so 0 comes up one time in five; since AlwaysShowRevMob is
        // true, the ad shows every time.
        int rNo = UnityEngine.Random.Range(0, 5);
        if (rNo == 0 || AlwaysShowRevMob)
        {
            revmob.ShowFullscreen();
        }
	}
    RevMob revmob; RevMobIOSBanner revmobBanner;
}

public class SavedPrefs : MonoBehaviour
{
    public static string currentBoat = "pleasure";
}
