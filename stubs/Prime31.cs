// STAND-IN for the Prime31 AdMob and Google in-app billing plugins, not the plugins themselves:
// no ads and no store on this machine. Each call prints one line; the store answers every purchase
// unpaid, so it never reports a product bought.
using System;

namespace Prime31 {

	public static class AdMobAndroid {
		public static void destroyBanner () { Console.WriteLine ("AdMob: destroyBanner"); }
	}

	public static class GoogleIAB {
		public static void purchaseProduct (string sku) { Console.WriteLine ("GoogleIAB: purchaseProduct " + sku + ": not paid"); }
	}

	public static class GoogleIABManager {
#pragma warning disable 67 // this store never sells
		public static event Action<GooglePurchase> purchaseSucceededEvent;
#pragma warning restore 67
	}

	public class GooglePurchase {
		public string productId;
	}
}
