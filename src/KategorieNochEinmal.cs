/*
 * Drives a replay button: pressing and releasing it erases the stored progress for the active
 * category at the chosen difficulty, then moves the screen away and spawns a new round. Start
 * reads "Schwierigkeit" and "AktiveKategorie" once and slides the parent panel into view. On
 * release, the collider is removed so the button cannot fire twice, and the matching
 * "geschaffteWorte" key is deleted. Then "NextBg" is punched, and two chained iTween callbacks,
 * loadNextGame and then destroyThis, slide the grandparent away, destroy it and instantiate
 * NextGameGO.
 */
using UnityEngine;

public class KategorieNochEinmal : MonoBehaviour {

	/// <summary>
	/// Difficulty and category are read once in Start, so later changes to these preferences are
	/// not seen by this instance.
	/// </summary>
	private string _schwierigkeit;
	private string aktiveKat;
	bool wasClicked = false;
	
	public AudioClip audioFile;

	private SpriteRenderer sprRend;
	public Sprite spDefault;
	public Sprite spPressed;
	/// <summary>
	/// Prefab for the new round, instantiated in destroyThis after the old screen is removed.
	/// </summary>
	public GameObject NextGameGO;
	// Use this for initialization
	void Start () {
		_schwierigkeit = PlayerPrefs.GetString ("Schwierigkeit");
		aktiveKat = PlayerPrefs.GetString ("AktiveKategorie");
		sprRend = GameObject.Find ("NextBg").GetComponent<SpriteRenderer>();
		// Slides the parent to (0, -0.67) over 0.4 seconds with an ease that pulls back briefly
		// before moving.
		iTween.MoveTo (transform.parent.gameObject,iTween.Hash ("easetype", "easeInBack", "x", 0f, "y", -.67f, "time", .4f));
	}
	
	void OnMouseDown () {
		wasClicked = true;
		sprRend.sprite = spPressed;
	}
	
	void OnMouseUp () {
		if (wasClicked) {
			if (PlayerPrefs.GetInt ("SoundAnAus")==1) {
				AudioSource.PlayClipAtPoint (audioFile, transform.position);
			}
			// Removing the collider stops further mouse events on this button, so the reset and
			// the new-round chain happen at most once per instance.
			Destroy (GetComponent<BoxCollider2D>());
			// Each category pairs its three difficulty strings with a key made of
			// "geschaffteWorte", the category name and the suffix Leicht, Normal or Schwer; for
			// example, "Film" with "normal" deletes "geschaffteWorteFilmNormal". Any other
			// difficulty value matches no branch and leaves progress untouched.
			if (aktiveKat=="Berufe"){
				// The difficulty value "einfach" pairs with the suffix "Leicht", not with the word
				// itself.
				if (_schwierigkeit=="einfach"){
					PlayerPrefs.DeleteKey ("geschaffteWorteBerufeLeicht");
					// Save writes the deletion right away, so the reset holds even if the app
					// closes during the animations that follow.
					PlayerPrefs.Save ();
				} else if (_schwierigkeit=="normal"){
					PlayerPrefs.DeleteKey ("geschaffteWorteBerufeNormal");
					PlayerPrefs.Save ();
				} else if (_schwierigkeit=="schwer"){
					PlayerPrefs.DeleteKey ("geschaffteWorteBerufeSchwer");
					PlayerPrefs.Save ();
				}
			} else if (aktiveKat=="Comics"){
				if (_schwierigkeit=="einfach"){
					PlayerPrefs.DeleteKey ("geschaffteWorteComicsLeicht");
					PlayerPrefs.Save ();
				} else if (_schwierigkeit=="normal"){
					PlayerPrefs.DeleteKey ("geschaffteWorteComicsNormal");
					PlayerPrefs.Save ();
				} else if (_schwierigkeit=="schwer"){
					PlayerPrefs.DeleteKey ("geschaffteWorteComicsSchwer");
					PlayerPrefs.Save ();
				}
			} else if (aktiveKat=="Computer"){
				if (_schwierigkeit=="einfach"){
					PlayerPrefs.DeleteKey ("geschaffteWorteComputerLeicht");
					PlayerPrefs.Save ();
				} else if (_schwierigkeit=="normal"){
					PlayerPrefs.DeleteKey ("geschaffteWorteComputerNormal");
					PlayerPrefs.Save ();
				} else if (_schwierigkeit=="schwer"){
					PlayerPrefs.DeleteKey ("geschaffteWorteComputerSchwer");
					PlayerPrefs.Save ();
				}
			} else if (aktiveKat=="DStaedte"){
				// The category names compared here are the raw values stored under
				// "AktiveKategorie", such as "DStaedte", not the Spanish labels used for display
				// elsewhere.
				if (_schwierigkeit=="einfach"){
					PlayerPrefs.DeleteKey ("geschaffteWorteDStaedteLeicht");
					PlayerPrefs.Save ();
				} else if (_schwierigkeit=="normal"){
					PlayerPrefs.DeleteKey ("geschaffteWorteDStaedteNormal");
					PlayerPrefs.Save ();
				} else if (_schwierigkeit=="schwer"){
					PlayerPrefs.DeleteKey ("geschaffteWorteDStaedteSchwer");
					PlayerPrefs.Save ();
				}
			} else if (aktiveKat=="Film"){
				if (_schwierigkeit=="einfach"){
					PlayerPrefs.DeleteKey ("geschaffteWorteFilmLeicht");
					PlayerPrefs.Save ();
				} else if (_schwierigkeit=="normal"){
					PlayerPrefs.DeleteKey ("geschaffteWorteFilmNormal");
					PlayerPrefs.Save ();
				} else if (_schwierigkeit=="schwer"){
					PlayerPrefs.DeleteKey ("geschaffteWorteFilmSchwer");
					PlayerPrefs.Save ();
				}
			} else if (aktiveKat=="Fussball"){
				if (_schwierigkeit=="einfach"){
					PlayerPrefs.DeleteKey ("geschaffteWorteFussballLeicht");
					PlayerPrefs.Save ();
				} else if (_schwierigkeit=="normal"){
					PlayerPrefs.DeleteKey ("geschaffteWorteFussballNormal");
					PlayerPrefs.Save ();
				} else if (_schwierigkeit=="schwer"){
					PlayerPrefs.DeleteKey ("geschaffteWorteFussballSchwer");
					PlayerPrefs.Save ();
				}
			} else if (aktiveKat=="Geschichte"){
				if (_schwierigkeit=="einfach"){
					PlayerPrefs.DeleteKey ("geschaffteWorteGeschichteLeicht");
					PlayerPrefs.Save ();
				} else if (_schwierigkeit=="normal"){
					PlayerPrefs.DeleteKey ("geschaffteWorteGeschichteNormal");
					PlayerPrefs.Save ();
				} else if (_schwierigkeit=="schwer"){
					PlayerPrefs.DeleteKey ("geschaffteWorteGeschichteSchwer");
					PlayerPrefs.Save ();
				}
			} else if (aktiveKat=="Koerper"){
				if (_schwierigkeit=="einfach"){
					PlayerPrefs.DeleteKey ("geschaffteWorteKoerperLeicht");
					PlayerPrefs.Save ();
				} else if (_schwierigkeit=="normal"){
					PlayerPrefs.DeleteKey ("geschaffteWorteKoerperNormal");
					PlayerPrefs.Save ();
				} else if (_schwierigkeit=="schwer"){
					PlayerPrefs.DeleteKey ("geschaffteWorteKoerperSchwer");
					PlayerPrefs.Save ();
				}
			} else if (aktiveKat=="Laender"){
				if (_schwierigkeit=="einfach"){
					PlayerPrefs.DeleteKey ("geschaffteWorteLaenderLeicht");
					PlayerPrefs.Save ();
				} else if (_schwierigkeit=="normal"){
					PlayerPrefs.DeleteKey ("geschaffteWorteLaenderNormal");
					PlayerPrefs.Save ();
				} else if (_schwierigkeit=="schwer"){
					PlayerPrefs.DeleteKey ("geschaffteWorteLaenderSchwer");
					PlayerPrefs.Save ();
				}
			} else if (aktiveKat=="Marken"){
				if (_schwierigkeit=="einfach"){
					PlayerPrefs.DeleteKey ("geschaffteWorteMarkenLeicht");
					PlayerPrefs.Save ();
				} else if (_schwierigkeit=="normal"){
					PlayerPrefs.DeleteKey ("geschaffteWorteMarkenNormal");
					PlayerPrefs.Save ();
				} else if (_schwierigkeit=="schwer"){
					PlayerPrefs.DeleteKey ("geschaffteWorteMarkenSchwer");
					PlayerPrefs.Save ();
				}
			} else if (aktiveKat=="Mode"){
				if (_schwierigkeit=="einfach"){
					PlayerPrefs.DeleteKey ("geschaffteWorteModeLeicht");
					PlayerPrefs.Save ();
				} else if (_schwierigkeit=="normal"){
					PlayerPrefs.DeleteKey ("geschaffteWorteModeNormal");
					PlayerPrefs.Save ();
				} else if (_schwierigkeit=="schwer"){
					PlayerPrefs.DeleteKey ("geschaffteWorteModeSchwer");
					PlayerPrefs.Save ();
				}
			} else if (aktiveKat=="Musiker"){
				if (_schwierigkeit=="einfach"){
					PlayerPrefs.DeleteKey ("geschaffteWorteMusikerLeicht");
					PlayerPrefs.Save ();
				} else if (_schwierigkeit=="normal"){
					PlayerPrefs.DeleteKey ("geschaffteWorteMusikerNormal");
					PlayerPrefs.Save ();
				} else if (_schwierigkeit=="schwer"){
					PlayerPrefs.DeleteKey ("geschaffteWorteMusikerSchwer");
					PlayerPrefs.Save ();
				}
			} else if (aktiveKat=="Nahrung"){
				if (_schwierigkeit=="einfach"){
					PlayerPrefs.DeleteKey ("geschaffteWorteNahrungLeicht");
					PlayerPrefs.Save ();
				} else if (_schwierigkeit=="normal"){
					PlayerPrefs.DeleteKey ("geschaffteWorteNahrungNormal");
					PlayerPrefs.Save ();
				} else if (_schwierigkeit=="schwer"){
					PlayerPrefs.DeleteKey ("geschaffteWorteNahrungSchwer");
					PlayerPrefs.Save ();
				}
			} else if (aktiveKat=="Namen"){
				if (_schwierigkeit=="einfach"){
					PlayerPrefs.DeleteKey ("geschaffteWorteNamenLeicht");
					PlayerPrefs.Save ();
				} else if (_schwierigkeit=="normal"){
					PlayerPrefs.DeleteKey ("geschaffteWorteNamenNormal");
					PlayerPrefs.Save ();
				} else if (_schwierigkeit=="schwer"){
					PlayerPrefs.DeleteKey ("geschaffteWorteNamenSchwer");
					PlayerPrefs.Save ();
				}
			} else if (aktiveKat=="Naturwissenschaften"){
				if (_schwierigkeit=="einfach"){
					// This category is the one exception to the naming pattern: its keys use the
					// shortened stem "Naturw" rather than the full category name.
					PlayerPrefs.DeleteKey ("geschaffteWorteNaturwLeicht");
					PlayerPrefs.Save ();
				} else if (_schwierigkeit=="normal"){
					PlayerPrefs.DeleteKey ("geschaffteWorteNaturwNormal");
					PlayerPrefs.Save ();
				} else if (_schwierigkeit=="schwer"){
					PlayerPrefs.DeleteKey ("geschaffteWorteNaturwSchwer");
					PlayerPrefs.Save ();
				}
			} else if (aktiveKat=="Pflanzen"){
				if (_schwierigkeit=="einfach"){
					PlayerPrefs.DeleteKey ("geschaffteWortePflanzenLeicht");
					PlayerPrefs.Save ();
				} else if (_schwierigkeit=="normal"){
					PlayerPrefs.DeleteKey ("geschaffteWortePflanzenNormal");
					PlayerPrefs.Save ();
				} else if (_schwierigkeit=="schwer"){
					PlayerPrefs.DeleteKey ("geschaffteWortePflanzenSchwer");
					PlayerPrefs.Save ();
				}
			} else if (aktiveKat=="Promis"){
				if (_schwierigkeit=="einfach"){
					PlayerPrefs.DeleteKey ("geschaffteWortePromisLeicht");
					PlayerPrefs.Save ();
				} else if (_schwierigkeit=="normal"){
					PlayerPrefs.DeleteKey ("geschaffteWortePromisNormal");
					PlayerPrefs.Save ();
				} else if (_schwierigkeit=="schwer"){
					PlayerPrefs.DeleteKey ("geschaffteWortePromisSchwer");
					PlayerPrefs.Save ();
				}
			} else if (aktiveKat=="Religion"){
				if (_schwierigkeit=="einfach"){
					PlayerPrefs.DeleteKey ("geschaffteWorteReligionLeicht");
					PlayerPrefs.Save ();
				} else if (_schwierigkeit=="normal"){
					PlayerPrefs.DeleteKey ("geschaffteWorteReligionNormal");
					PlayerPrefs.Save ();
				} else if (_schwierigkeit=="schwer"){
					PlayerPrefs.DeleteKey ("geschaffteWorteReligionSchwer");
					PlayerPrefs.Save ();
				}
			} else if (aktiveKat=="Sport"){
				if (_schwierigkeit=="einfach"){
					PlayerPrefs.DeleteKey ("geschaffteWorteSportLeicht");
					PlayerPrefs.Save ();
				} else if (_schwierigkeit=="normal"){
					PlayerPrefs.DeleteKey ("geschaffteWorteSportNormal");
					PlayerPrefs.Save ();
				} else if (_schwierigkeit=="schwer"){
					PlayerPrefs.DeleteKey ("geschaffteWorteSportSchwer");
					PlayerPrefs.Save ();
				}
			} else if (aktiveKat=="Staedte"){
				if (_schwierigkeit=="einfach"){
					PlayerPrefs.DeleteKey ("geschaffteWorteStaedteLeicht");
					PlayerPrefs.Save ();
				} else if (_schwierigkeit=="normal"){
					PlayerPrefs.DeleteKey ("geschaffteWorteStaedteNormal");
					PlayerPrefs.Save ();
				} else if (_schwierigkeit=="schwer"){
					PlayerPrefs.DeleteKey ("geschaffteWorteStaedteSchwer");
					PlayerPrefs.Save ();
				}
			} else if (aktiveKat=="Suessigkeiten"){
				if (_schwierigkeit=="einfach"){
					PlayerPrefs.DeleteKey ("geschaffteWorteSuessigkeitenLeicht");
					PlayerPrefs.Save ();
				} else if (_schwierigkeit=="normal"){
					PlayerPrefs.DeleteKey ("geschaffteWorteSuessigkeitenNormal");
					PlayerPrefs.Save ();
				} else if (_schwierigkeit=="schwer"){
					PlayerPrefs.DeleteKey ("geschaffteWorteSuessigkeitenSchwer");
					PlayerPrefs.Save ();
				}
			} else if (aktiveKat=="Tiere"){
				if (_schwierigkeit=="einfach"){
					// Tiere is the last category checked; a category value outside these names
					// deletes nothing, and the button still goes on to the new round.
					PlayerPrefs.DeleteKey ("geschaffteWorteTiereLeicht");
					PlayerPrefs.Save ();
				} else if (_schwierigkeit=="normal"){
					PlayerPrefs.DeleteKey ("geschaffteWorteTiereNormal");
					PlayerPrefs.Save ();
				} else if (_schwierigkeit=="schwer"){
					PlayerPrefs.DeleteKey ("geschaffteWorteTiereSchwer");
					PlayerPrefs.Save ();
				}
			}
			// The punch starts after the key is deleted, and its completion calls loadNextGame, so
			// the screen moves away only once the button feedback ends.
			iTween.PunchScale(GameObject.Find("NextBg"), iTween.Hash("y", .3f,"x", .35f,  "time", .4f, "oncomplete", "loadNextGame", "oncompletetarget", this.gameObject));
			sprRend.sprite = spDefault;
		}
	}
	
	/// <summary>
	/// Moves the grandparent left to x -9.35 over 0.4 seconds; on completion iTween calls
	/// destroyThis on this object.
	/// </summary>
	void loadNextGame(){
		iTween.MoveTo (transform.parent.parent.gameObject,iTween.Hash ("easetype", "easeInBack", "x", -9.35f, "time", .4f,"oncomplete", "destroyThis", "oncompletetarget", gameObject));
			
	}
	void destroyThis() {
		// DestroyImmediate removes the grandparent, including this button, at once instead of at
		// the end of the frame, so the old screen is gone before the new round is instantiated.
		DestroyImmediate(transform.parent.parent.gameObject);
		GameObject nextGame = Instantiate(NextGameGO);
		// Spawned at x 10, the same starting x used for the other panels created in these files.
		nextGame.transform.localPosition = new Vector3(10f,0f,0);
	}

	void OnMouseExit () {
		// Leaving the collider cancels a pending press, so releasing elsewhere triggers no reset.
		wasClicked = false;
		sprRend.sprite = spDefault;
	}
}
