// Stand-in for the RevMob ad SDK: it shows no ad, it prints a line where the fullscreen ad would show.
using System;
using System.Collections.Generic;

public class RevMob
{
	Dictionary<string, string> appIds;
	public static RevMob Start(Dictionary<string, string> appIds) => new RevMob { appIds = appIds };
	public void ShowFullscreen() => Console.WriteLine("RevMob fullscreen ad for " + string.Join(", ", appIds));
}

public class RevMobIOSBanner { }
