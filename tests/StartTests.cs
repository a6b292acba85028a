/*
 * Checks the first start: SoundAnAus is saved as 1 and the main menu is shown, and a saved 0 is
 * kept and silences sounds.
 */
using UnityEngine;
using Xunit;

public class StartTests : Spiel {

	[Fact]
	public void ErsterStartSpeichertSoundUndZeigtHauptmenue () {
		string ausgabe = Starte ();
		Assert.Equal (1, PlayerPrefs.GetInt ("SoundAnAus"));
		Assert.Contains ("[MainMenu(Clone)] click: SpielenBtn MehrspielerBtn ErfolgeBtn EinstellungenBtn", ausgabe);
		Assert.Equal (0f, GameObject.Find ("MainMenu(Clone)").transform.position.x);

		Starte ("SoundAnAus int 0");
		Assert.Equal (0, PlayerPrefs.GetInt ("SoundAnAus"));
		// With sound off, clicking prints no "Sound:" line.
		Assert.DoesNotContain ("Sound:", Befehl ("click SpielenBtn"));
	}
}
