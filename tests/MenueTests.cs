/*
 * Covers the screens reached from the main menu: settings, the more-apps list, ad removal, the
 * achievements list and the achievement popup. Each test starts from saved prefs, clicks through
 * with Befehl and checks printed lines, scene objects and PlayerPrefs.
 */
using System;
using System.Linq;
using System.Reflection;
using UnityEngine;
using Xunit;

public class MenueTests : Spiel {

	[Theory]
	[InlineData (0, true)]
	[InlineData (1, false)]
	public void EinstellungenZurueckZumHauptmenue (int noAds, bool bannerWeg) {
		Starte ("NoAds int " + noAds);
		Befehl ("click EinstellungenBtn");
		Assert.Null (GameObject.Find ("MainMenu(Clone)"));
		string ausgabe = Befehl ("click ZurueckEinstellungen");
		// With NoAds 0 the banner is destroyed on leaving settings; with NoAds 1 no such line is
		// printed.
		Assert.Equal (bannerWeg, ausgabe.Contains ("AdMob: destroyBanner"));
		Assert.Null (GameObject.Find ("Einstellungen(Clone)"));
		Assert.NotNull (GameObject.Find ("SpielenBtn"));
	}

	[Fact]
	public void MehrAppsOeffnenDieStoreSeitenUndGehenZurueck () {
		Starte ();
		Befehl ("click EinstellungenBtn", "click MehrSpieleIconBg");
		string ausgabe = Befehl ("click mypiper", "click helpthezombies", "click deutschewitze");
		// The store ids are the text after '=' on each printed store URL line, in click order.
		Assert.Equal (new[] { "com.talvorix.Piper", "com.talvorix.helpthezombies", "com.talvorix.BubbleysBubbleShooter" },
			ausgabe.Split ('\n').Where (l => l.StartsWith ("OpenURL: https://play.google.com/store/apps/details?id=")).Select (l => l.Substring (l.IndexOf ('=') + 1).Trim ()));
		Befehl ("click ZurueckMehrApps");
		Assert.Null (GameObject.Find ("MehrApps(Clone)"));
		Assert.NotNull (GameObject.Find ("WerbungEntfIconBg"));
	}

	[Fact]
	public void WerbungEntfernenNurWennDerStoreVerkauft () {
		Starte ();
		Befehl ("click EinstellungenBtn");
		// A purchase that is not paid leaves NoAds at 0.
		Assert.Contains ("GoogleIAB: purchaseProduct talvorix.hangmanes2.noads: not paid", Befehl ("click WerbungEntfIconBg"));
		Assert.Equal (0, PlayerPrefs.GetInt ("NoAds"));

		// Only a purchase event for the noads product id sets NoAds to 1; any other product leaves
		// it at 0.
		MeldeGekauft ("talvorix.hangmanes2.other");
		Assert.Equal (0, PlayerPrefs.GetInt ("NoAds"));
		MeldeGekauft ("talvorix.hangmanes2.noads");
		Assert.Equal (1, PlayerPrefs.GetInt ("NoAds"));
	}

	// What a store that sold would report; the stand-in's store never does.
	static void MeldeGekauft (string produkt) {
		// The purchase event is a private static field, so reflection reads it with GetValue(null)
		// and calls the delegate directly; this needs a handler subscribed, otherwise the field
		// holds null.
		FieldInfo ereignis = typeof (Prime31.GoogleIABManager).GetField ("purchaseSucceededEvent", BindingFlags.Static | BindingFlags.NonPublic);
		((Action<Prime31.GooglePurchase>)ereignis.GetValue (null)) (new Prime31.GooglePurchase { productId = produkt });
	}

	[Fact]
	public void ErfolgeVersteckenNurDieMarkenDerErreichten () {
		Starte ("ErfolgKristalle1 string yes", "ErfolgTiere string yes");
		Befehl ("click ErfolgeBtn");
		// Two of the 25 marks belong to saved achievements, mark 1 and mark 25, so 23 stay
		// visible.
		string[] sichtbar = Enumerable.Range (1, 25).Where (i => GameObject.Find ("ErfolgMarke" + i) != null).Select (i => "ErfolgMarke" + i).ToArray ();
		Assert.Equal (23, sichtbar.Length);
		Assert.DoesNotContain ("ErfolgMarke1", sichtbar);
		Assert.DoesNotContain ("ErfolgMarke25", sichtbar);
		Befehl ("click ZurueckErfolge");
		Assert.Null (GameObject.Find ("Erfolge(Clone)"));
		Assert.NotNull (GameObject.Find ("SpielenBtn"));
	}

	[Fact]
	public void ErfolgPopupSpieltKlangUndVerschwindet () {
		Starte ();
		string ausgabe = Ausgabe (() => {
			// The Erfolg22 prefab is created and 120 frames run, which plays its sound once and
			// slides the popup to y -2.46.
			UnityEngine.Object.Instantiate (Woerter.Erfolg22);
			for (int i = 0; i < 120; i++) Engine.Frame ();
		});
		Assert.Equal ("Sound: ErfolgScript.audioFile", ausgabe.Trim ());
		Assert.Equal (-2.46f, GameObject.Find ("ErfolgTiere(Clone)").transform.position.y, 3);
		// Running until idle lets its movements finish, after which the popup is destroyed.
		Engine.RunUntilIdle ();
		Assert.Null (GameObject.Find ("ErfolgTiere(Clone)"));
	}
}
