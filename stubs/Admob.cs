// Stand-in for the ad plug-in: no ad service is reached. Hiding the banner prints one line.
using System;

public class Admob {
	public static void hideBanner() { Console.WriteLine("banner hidden"); }
}

namespace GoogleMobileAds.Api {
	public class AdSize { }
	public class AdRequest { }
}
