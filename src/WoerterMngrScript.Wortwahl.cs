/*
 * Picks a random secret word for one topic and difficulty and leaves out the words the player has
 * already solved. The caller passes a topic string such as "Tiere" and a difficulty of "einfach",
 * "normal" or "schwer", and an if-else chain routes the call to one of 66 branches. Every branch
 * runs the same steps. It checks a completion field and may return "KatDurchGespielt", copies the
 * word list, removes solved entries using comma-separated positions stored in PlayerPrefs, and
 * draws a random index into the member randIndex. The word lists, the completion fields and
 * randIndex are class members, not locals, so they must already hold data when this method runs.
 */
using System.Collections.Generic;
using UnityEngine;

public partial class WoerterMngrScript : MonoBehaviour
{
	/// <summary>
	/// Returns one of three results: the picked word, the marker "KatDurchGespielt" when the pair's
	/// completion field equals 1, or string.Empty when the topic or difficulty matches no branch.
	/// Both strings are compared with ==, so the match is exact and case-sensitive; "tiere" or
	/// "Einfach" falls through every test. The method reads PlayerPrefs but never writes to it. The
	/// only member it changes is randIndex.
	/// </summary>
	public string getUebrigesWort (string kategorie, string schwierigkeit)
	{
		// Starts empty and is overwritten only inside a matched branch, so unmatched input returns
		// string.Empty. The marker returns skip this variable entirely.
		string geheimesWort = string.Empty;

		#region BERUFE
		// Every topic below repeats this layout exactly. A change to the selection rule must
		// therefore be made in all 66 difficulty branches to keep them in step.
		if (kategorie == "Berufe") {
			// The difficulty "einfach" maps to the Leicht lists, fields and keys. "normal" and
			// "schwer" map to the Normal and Schwer ones.
			if (schwierigkeit == "einfach") {
				// Checked before any copy or PlayerPrefs read, so a finished level does no further
				// work and never reaches the random pick. Only a value of exactly 1 triggers the
				// early return; any other value continues into the branch.
				if (geschafftProzentberufeLeicht == 1) {
					return "KatDurchGespielt";
				}

				// The List constructor copies the elements into a new list. The removals below
				// therefore touch only this working copy, and berufeLeicht keeps every word for
				// later calls.
				List<string> berufeLeichtTemp = new List<string> (berufeLeicht);

				// The key holds positions of solved words, joined by commas, for example "4,1".
				// When the key is absent nothing is removed, and every word in the copy stays
				// available for the draw.
				if (PlayerPrefs.HasKey ("geschaffteWorteBerufeLeicht")) {
					string geschaffteBerufeLeicht = PlayerPrefs.GetString ("geschaffteWorteBerufeLeicht");
					// This test is needed because "".Split(',') yields one empty piece, and
					// int.Parse would throw on it. A stored empty string therefore means that no
					// words are solved.
					if (geschaffteBerufeLeicht != string.Empty) {
						string[] geschaffteWorteBerufeLeicht = geschaffteBerufeLeicht.Split (',');
						for (int i = 0; i < geschaffteWorteBerufeLeicht.Length; i++) {
							// Each number is applied to the list as it stands at that moment, so
							// earlier removals shift the positions that later ones hit. Trace with
							// A,B,C,D,E and "3,1": RemoveAt(3) drops D, leaving A,B,C,E. Then
							// RemoveAt(1) drops B, leaving A,C,E.
							berufeLeichtTemp.RemoveAt (int.Parse (geschaffteWorteBerufeLeicht [i]));
						}
					}
				}

				// randIndex is a member, not a local, so after the return it still holds the
				// position just used. That position counts from the start of the reduced copy, not
				// of berufeLeicht.
				randIndex = Random.Range (0, berufeLeichtTemp.Count);

				// This indexer throws ArgumentOutOfRangeException on an empty copy. No branch
				// tests the count, so the early return on the completion field is the only guard
				// placed before this point.
				geheimesWort = berufeLeichtTemp [randIndex];

			} else if (schwierigkeit == "normal") {
				// Each level has its own completion field, so finishing the einfach level of a
				// topic does not block its normal level.
				if (geschafftProzentberufeNormal == 1) {
					return "KatDurchGespielt";
				}

				// Copies berufeNormal. The stored positions below refer to this list, not to
				// berufeLeicht.
				List<string> berufeNormalTemp = new List<string> (berufeNormal);

				// Solved positions for each level live under their own key, so the three Berufe
				// levels track progress separately.
				if (PlayerPrefs.HasKey ("geschaffteWorteBerufeNormal")) {
					string geschaffteBerufeNormal = PlayerPrefs.GetString ("geschaffteWorteBerufeNormal");
					if (geschaffteBerufeNormal != string.Empty) {
						string[] geschaffteWorteBerufeNormal = geschaffteBerufeNormal.Split (',');
						for (int i = 0; i < geschaffteWorteBerufeNormal.Length; i++) {
							// int.Parse throws FormatException on any piece that is not an
							// integer, such as the empty piece that a trailing comma leaves in
							// "2,5,". RemoveAt throws ArgumentOutOfRangeException if a position is
							// not below the copy's current count.
							berufeNormalTemp.RemoveAt (int.Parse (geschaffteWorteBerufeNormal [i]));
						}
					}

				}

				// The draw happens after all removals, so it can only land on a word still present
				// in the copy.
				randIndex = Random.Range (0, berufeNormalTemp.Count);

				// This assignment is the branch's only effect on the result. Control then skips
				// every other branch and goes straight to the final return.
				geheimesWort = berufeNormalTemp [randIndex];

			} else if (schwierigkeit == "schwer") {
				// The marker comes back in place of a word, so a caller that treats the result as
				// a word to guess must test for "KatDurchGespielt" first.
				if (geschafftProzentberufeSchwer == 1) {
					return "KatDurchGespielt";
				}

				// A new copy is made on every call, so removals never build up across calls; saved
				// progress comes only from PlayerPrefs.
				List<string> berufeSchwerTemp = new List<string> (berufeSchwer);

				// The key string joins prefix, topic and level. If it differed from the key that
				// progress is saved under, HasKey would be false and no solved word would be left
				// out.
				if (PlayerPrefs.HasKey ("geschaffteWorteBerufeSchwer")) {
					string geschaffteBerufeSchwer = PlayerPrefs.GetString ("geschaffteWorteBerufeSchwer");
					if (geschaffteBerufeSchwer != string.Empty) {
						string[] geschaffteWorteBerufeSchwer = geschaffteBerufeSchwer.Split (',');
						for (int i = 0; i < geschaffteWorteBerufeSchwer.Length; i++) {
							// Trace with a 12-word berufeSchwer and a stored "0,0": the first
							// RemoveAt drops word 0, the second drops what was word 1, and 10
							// words remain.
							berufeSchwerTemp.RemoveAt (int.Parse (geschaffteWorteBerufeSchwer [i]));
						}
					}
				}

				// In that trace the copy has 10 entries when its count is read here.
				randIndex = Random.Range (0, berufeSchwerTemp.Count);

				geheimesWort = berufeSchwerTemp [randIndex];
			}
		}
		#endregion

		#region COMICS
		else if (kategorie == "Comics") {
			// The Comics branch runs the same steps as Berufe, using the comics lists, the Comics
			// completion fields and keys whose topic part is "Comics".
			if (schwierigkeit == "einfach") {
				// Returning here leaves randIndex holding whatever an earlier call stored in it.
				if (geschafftProzentcomicsLeicht == 1) {
					return "KatDurchGespielt";
				}

				// The copy keeps the order of comicsLeicht, and that order is what the stored
				// positions count against.
				List<string> comicsLeichtTemp = new List<string> (comicsLeicht);

				if (PlayerPrefs.HasKey ("geschaffteWorteComicsLeicht")) {
					string geschaffteComicsLeicht = PlayerPrefs.GetString ("geschaffteWorteComicsLeicht");
					if (geschaffteComicsLeicht != string.Empty) {
						string[] geschaffteWorteComicsLeicht = geschaffteComicsLeicht.Split (',');
						for (int i = 0; i < geschaffteWorteComicsLeicht.Length; i++) {
							// Duplicate numbers are applied one by one, so "0,0" removes the first
							// two words of the copy, not one.
							comicsLeichtTemp.RemoveAt (int.Parse (geschaffteWorteComicsLeicht [i]));
						}
					}
				}

				// randIndex is overwritten on every pick that reaches this step, whatever the
				// topic.
				randIndex = Random.Range (0, comicsLeichtTemp.Count);

				geheimesWort = comicsLeichtTemp [randIndex];

			} else if (schwierigkeit == "normal") {
				if (geschafftProzentcomicsNormal == 1) {
					return "KatDurchGespielt";
				}

				// Working copy for the normal level. comicsNormal itself is only read.
				List<string> comicsNormalTemp = new List<string> (comicsNormal);

				if (PlayerPrefs.HasKey ("geschaffteWorteComicsNormal")) {
					string geschaffteComicsNormal = PlayerPrefs.GetString ("geschaffteWorteComicsNormal");
					if (geschaffteComicsNormal != string.Empty) {
						string[] geschaffteWorteComicsNormal = geschaffteComicsNormal.Split (',');
						for (int i = 0; i < geschaffteWorteComicsNormal.Length; i++) {
							// With comicsNormal holding P,Q,R,S and a stored "0,2", RemoveAt(0)
							// leaves Q,R,S and RemoveAt(2) drops S, leaving Q,R.
							comicsNormalTemp.RemoveAt (int.Parse (geschaffteWorteComicsNormal [i]));
						}
					}

				}

				randIndex = Random.Range (0, comicsNormalTemp.Count);

				// A list with one word left still reaches this step, and that word's position in
				// the copy must equal randIndex for it to be chosen.
				geheimesWort = comicsNormalTemp [randIndex];

			} else if (schwierigkeit == "schwer") {
				// A schwer level has its own field, so finishing comics normal does not end comics
				// schwer.
				if (geschafftProzentcomicsSchwer == 1) {
					return "KatDurchGespielt";
				}

				List<string> comicsSchwerTemp = new List<string> (comicsSchwer);

				// Read only if the key exists. A missing key and a key that holds an empty string
				// behave the same: no removals.
				if (PlayerPrefs.HasKey ("geschaffteWorteComicsSchwer")) {
					string geschaffteComicsSchwer = PlayerPrefs.GetString ("geschaffteWorteComicsSchwer");
					if (geschaffteComicsSchwer != string.Empty) {
						string[] geschaffteWorteComicsSchwer = geschaffteComicsSchwer.Split (',');
						for (int i = 0; i < geschaffteWorteComicsSchwer.Length; i++) {
							comicsSchwerTemp.RemoveAt (int.Parse (geschaffteWorteComicsSchwer [i]));
						}
					}
				}

				// The length is read after removal, so the range passed to Random.Range shrinks as
				// more words are solved.
				randIndex = Random.Range (0, comicsSchwerTemp.Count);

				geheimesWort = comicsSchwerTemp [randIndex];
			}
		}
		#endregion

		#region COMPUTER
		else if (kategorie == "Computer") {
			// The Computer topic string and its keys both use "Computer" with a capital C,
			// matching the kategorie value the caller sends.
			if (schwierigkeit == "einfach") {
				if (geschafftProzentcomputerLeicht == 1) {
					return "KatDurchGespielt";
				}

				// The constructor's copy means computerLeicht stays the same size across calls,
				// whatever the saved progress holds.
				List<string> computerLeichtTemp = new List<string> (computerLeicht);

				if (PlayerPrefs.HasKey ("geschaffteWorteComputerLeicht")) {
					string geschaffteComputerLeicht = PlayerPrefs.GetString ("geschaffteWorteComputerLeicht");
					if (geschaffteComputerLeicht != string.Empty) {
						string[] geschaffteWorteComputerLeicht = geschaffteComputerLeicht.Split (',');
						for (int i = 0; i < geschaffteWorteComputerLeicht.Length; i++) {
							// Each RemoveAt shifts every later element down by one, so a stored
							// position always names a slot in the shrinking copy.
							computerLeichtTemp.RemoveAt (int.Parse (geschaffteWorteComputerLeicht [i]));
						}
					}
				}

				// With computerLeicht at 8 words and "5" stored, the copy holds 7 words when its
				// length is taken here.
				randIndex = Random.Range (0, computerLeichtTemp.Count);

				// The pick is read from the copy, never from computerLeicht, so a removed word
				// cannot come back through this index.
				geheimesWort = computerLeichtTemp [randIndex];

			} else if (schwierigkeit == "normal") {
				if (geschafftProzentcomputerNormal == 1) {
					return "KatDurchGespielt";
				}

				// The normal-level copy starts from computerNormal's full contents on every call.
				List<string> computerNormalTemp = new List<string> (computerNormal);

				if (PlayerPrefs.HasKey ("geschaffteWorteComputerNormal")) {
					string geschaffteComputerNormal = PlayerPrefs.GetString ("geschaffteWorteComputerNormal");
					if (geschaffteComputerNormal != string.Empty) {
						string[] geschaffteWorteComputerNormal = geschaffteComputerNormal.Split (',');
						for (int i = 0; i < geschaffteWorteComputerNormal.Length; i++) {
							// A non-numeric piece aborts the method with FormatException before
							// any word is picked, and nothing is returned to the caller.
							computerNormalTemp.RemoveAt (int.Parse (geschaffteWorteComputerNormal [i]));
						}
					}

				}

				randIndex = Random.Range (0, computerNormalTemp.Count);

				// The result is a word from computerNormal that is not at any stored position.
				geheimesWort = computerNormalTemp [randIndex];

			} else if (schwierigkeit == "schwer") {
				// Checked before the copy so that the marker, not an exception, comes back for a
				// finished level.
				if (geschafftProzentcomputerSchwer == 1) {
					return "KatDurchGespielt";
				}

				List<string> computerSchwerTemp = new List<string> (computerSchwer);

				if (PlayerPrefs.HasKey ("geschaffteWorteComputerSchwer")) {
					string geschaffteComputerSchwer = PlayerPrefs.GetString ("geschaffteWorteComputerSchwer");
					if (geschaffteComputerSchwer != string.Empty) {
						string[] geschaffteWorteComputerSchwer = geschaffteComputerSchwer.Split (',');
						for (int i = 0; i < geschaffteWorteComputerSchwer.Length; i++) {
							// Positions apply in the order they were saved; reversing "1,3" to
							// "3,1" removes a different second word.
							computerSchwerTemp.RemoveAt (int.Parse (geschaffteWorteComputerSchwer [i]));
						}
					}
				}

				randIndex = Random.Range (0, computerSchwerTemp.Count);

				// The last Computer branch. After it the chain continues to the next topic only
				// when kategorie did not match.
				geheimesWort = computerSchwerTemp [randIndex];
			}
		}
		#endregion

		#region DSTAEDTE
		else if (kategorie == "DStaedte") {
			// The topic string "DStaedte" has a capital S after the D, and the key names repeat
			// that spelling, for example "geschaffteWorteDStaedteLeicht".
			if (schwierigkeit == "einfach") {
				if (geschafftProzentdstaedteLeicht == 1) {
					return "KatDurchGespielt";
				}

				// dstaedteLeicht supplies the candidates. The copy protects it from the removals
				// that follow.
				List<string> dstaedteLeichtTemp = new List<string> (dstaedteLeicht);

				if (PlayerPrefs.HasKey ("geschaffteWorteDStaedteLeicht")) {
					string geschaffteDStaedteLeicht = PlayerPrefs.GetString ("geschaffteWorteDStaedteLeicht");
					if (geschaffteDStaedteLeicht != string.Empty) {
						string[] geschaffteWorteDStaedteLeicht = geschaffteDStaedteLeicht.Split (',');
						for (int i = 0; i < geschaffteWorteDStaedteLeicht.Length; i++) {
							// Trace with words W0..W5 and "2,2": RemoveAt(2) drops W2, then
							// RemoveAt(2) drops W3, leaving W0,W1,W4,W5.
							dstaedteLeichtTemp.RemoveAt (int.Parse (geschaffteWorteDStaedteLeicht [i]));
						}
					}
				}

				// In that trace 4 words remain when the length is read.
				randIndex = Random.Range (0, dstaedteLeichtTemp.Count);

				geheimesWort = dstaedteLeichtTemp [randIndex];

			} else if (schwierigkeit == "normal") {
				if (geschafftProzentdstaedteNormal == 1) {
					return "KatDurchGespielt";
				}

				// Working copy of dstaedteNormal, rebuilt from the full list on every call.
				List<string> dstaedteNormalTemp = new List<string> (dstaedteNormal);

				if (PlayerPrefs.HasKey ("geschaffteWorteDStaedteNormal")) {
					string geschaffteDStaedteNormal = PlayerPrefs.GetString ("geschaffteWorteDStaedteNormal");
					if (geschaffteDStaedteNormal != string.Empty) {
						string[] geschaffteWorteDStaedteNormal = geschaffteDStaedteNormal.Split (',');
						for (int i = 0; i < geschaffteWorteDStaedteNormal.Length; i++) {
							// The loop runs once per comma-separated piece, so "7" removes one
							// word and "7,7,7" removes three.
							dstaedteNormalTemp.RemoveAt (int.Parse (geschaffteWorteDStaedteNormal [i]));
						}
					}

				}

				// randIndex is set before the read on the next line. A member reading randIndex
				// later sees this reduced-copy position.
				randIndex = Random.Range (0, dstaedteNormalTemp.Count);

				geheimesWort = dstaedteNormalTemp [randIndex];

			} else if (schwierigkeit == "schwer") {
				// A schwer field value of exactly 1 returns the marker; any other value lets the
				// branch go on.
				if (geschafftProzentdstaedteSchwer == 1) {
					return "KatDurchGespielt";
				}

				List<string> dstaedteSchwerTemp = new List<string> (dstaedteSchwer);

				// The schwer key is separate from the einfach and normal keys of this topic.
				if (PlayerPrefs.HasKey ("geschaffteWorteDStaedteSchwer")) {
					string geschaffteDStaedteSchwer = PlayerPrefs.GetString ("geschaffteWorteDStaedteSchwer");
					if (geschaffteDStaedteSchwer != string.Empty) {
						string[] geschaffteWorteDStaedteSchwer = geschaffteDStaedteSchwer.Split (',');
						for (int i = 0; i < geschaffteWorteDStaedteSchwer.Length; i++) {
							dstaedteSchwerTemp.RemoveAt (int.Parse (geschaffteWorteDStaedteSchwer [i]));
						}
					}
				}

				randIndex = Random.Range (0, dstaedteSchwerTemp.Count);

				// Assigning here leaves geheimesWort as a word from the DStaedte schwer list for
				// the final return.
				geheimesWort = dstaedteSchwerTemp [randIndex];
			}
		}
		#endregion

		#region FILM
		else if (kategorie == "Film") {
			// The Film branch has the same structure, with topic string "Film" and keys such as
			// "geschaffteWorteFilmLeicht".
			if (schwierigkeit == "einfach") {
				if (geschafftProzentfilmLeicht == 1) {
					return "KatDurchGespielt";
				}

				// Copy of filmLeicht. The later RemoveAt calls change only this copy.
				List<string> filmLeichtTemp = new List<string> (filmLeicht);

				if (PlayerPrefs.HasKey ("geschaffteWorteFilmLeicht")) {
					string geschaffteFilmLeicht = PlayerPrefs.GetString ("geschaffteWorteFilmLeicht");
					if (geschaffteFilmLeicht != string.Empty) {
						string[] geschaffteWorteFilmLeicht = geschaffteFilmLeicht.Split (',');
						for (int i = 0; i < geschaffteWorteFilmLeicht.Length; i++) {
							// For 6 films and "0,1,2", the three removals drop the original words
							// 0, 2 and 4, because each removal shifts the rest down by one.
							filmLeichtTemp.RemoveAt (int.Parse (geschaffteWorteFilmLeicht [i]));
						}
					}
				}

				// After that trace the copy has 3 entries: the original words 1, 3 and 5.
				randIndex = Random.Range (0, filmLeichtTemp.Count);

				geheimesWort = filmLeichtTemp [randIndex];

			} else if (schwierigkeit == "normal") {
				if (geschafftProzentfilmNormal == 1) {
					return "KatDurchGespielt";
				}

				// The normal copy is independent of the einfach one, even when both lists share
				// words.
				List<string> filmNormalTemp = new List<string> (filmNormal);

				if (PlayerPrefs.HasKey ("geschaffteWorteFilmNormal")) {
					string geschaffteFilmNormal = PlayerPrefs.GetString ("geschaffteWorteFilmNormal");
					if (geschaffteFilmNormal != string.Empty) {
						string[] geschaffteWorteFilmNormal = geschaffteFilmNormal.Split (',');
						for (int i = 0; i < geschaffteWorteFilmNormal.Length; i++) {
							// A position equal to or above the copy's current count throws
							// ArgumentOutOfRangeException here and ends the call.
							filmNormalTemp.RemoveAt (int.Parse (geschaffteWorteFilmNormal [i]));
						}
					}

				}

				// The draw sees only the words left after every stored position has been applied.
				randIndex = Random.Range (0, filmNormalTemp.Count);

				geheimesWort = filmNormalTemp [randIndex];

			} else if (schwierigkeit == "schwer") {
				// The marker check for Film schwer, before any work on filmSchwer.
				if (geschafftProzentfilmSchwer == 1) {
					return "KatDurchGespielt";
				}

				List<string> filmSchwerTemp = new List<string> (filmSchwer);

				if (PlayerPrefs.HasKey ("geschaffteWorteFilmSchwer")) {
					string geschaffteFilmSchwer = PlayerPrefs.GetString ("geschaffteWorteFilmSchwer");
					if (geschaffteFilmSchwer != string.Empty) {
						string[] geschaffteWorteFilmSchwer = geschaffteFilmSchwer.Split (',');
						for (int i = 0; i < geschaffteWorteFilmSchwer.Length; i++) {
							// Positions are read from "geschaffteWorteFilmSchwer" and apply only
							// to the filmSchwer copy.
							filmSchwerTemp.RemoveAt (int.Parse (geschaffteWorteFilmSchwer [i]));
						}
					}
				}

				randIndex = Random.Range (0, filmSchwerTemp.Count);

				// The chosen word goes back unchanged through geheimesWort.
				geheimesWort = filmSchwerTemp [randIndex];
			}
		}
		#endregion

		#region FUSSBALL
		else if (kategorie == "Fussball") {
			// The Fussball branch: the topic string "Fussball" and its keys use "ss" throughout.
			if (schwierigkeit == "einfach") {
				if (geschafftProzentfussballLeicht == 1) {
					return "KatDurchGespielt";
				}

				// The fussballLeicht copy is the only list this branch edits.
				List<string> fussballLeichtTemp = new List<string> (fussballLeicht);

				if (PlayerPrefs.HasKey ("geschaffteWorteFussballLeicht")) {
					string geschaffteFussballLeicht = PlayerPrefs.GetString ("geschaffteWorteFussballLeicht");
					if (geschaffteFussballLeicht != string.Empty) {
						string[] geschaffteWorteFussballLeicht = geschaffteFussballLeicht.Split (',');
						for (int i = 0; i < geschaffteWorteFussballLeicht.Length; i++) {
							// Each stored position is parsed and applied one at a time. If parsing
							// fails partway, earlier removals have already happened, but only to
							// this local copy.
							fussballLeichtTemp.RemoveAt (int.Parse (geschaffteWorteFussballLeicht [i]));
						}
					}
				}

				// The length is taken from the reduced copy, so solved words take no part in the
				// draw.
				randIndex = Random.Range (0, fussballLeichtTemp.Count);

				geheimesWort = fussballLeichtTemp [randIndex];

			} else if (schwierigkeit == "normal") {
				if (geschafftProzentfussballNormal == 1) {
					return "KatDurchGespielt";
				}

				// Copy of fussballNormal, rebuilt on every call.
				List<string> fussballNormalTemp = new List<string> (fussballNormal);

				if (PlayerPrefs.HasKey ("geschaffteWorteFussballNormal")) {
					string geschaffteFussballNormal = PlayerPrefs.GetString ("geschaffteWorteFussballNormal");
					if (geschaffteFussballNormal != string.Empty) {
						string[] geschaffteWorteFussballNormal = geschaffteFussballNormal.Split (',');
						for (int i = 0; i < geschaffteWorteFussballNormal.Length; i++) {
							// "3" on a 3-word copy throws, because positions must be below the
							// current count, which here is 3.
							fussballNormalTemp.RemoveAt (int.Parse (geschaffteWorteFussballNormal [i]));
						}
					}

				}

				// With fussballNormal at 9 words and four valid stored positions, the copy has 5
				// entries when its count is read.
				randIndex = Random.Range (0, fussballNormalTemp.Count);

				geheimesWort = fussballNormalTemp [randIndex];

			} else if (schwierigkeit == "schwer") {
				// A finished Fussball schwer level returns the marker without touching
				// PlayerPrefs.
				if (geschafftProzentfussballSchwer == 1) {
					return "KatDurchGespielt";
				}

				List<string> fussballSchwerTemp = new List<string> (fussballSchwer);

				if (PlayerPrefs.HasKey ("geschaffteWorteFussballSchwer")) {
					string geschaffteFussballSchwer = PlayerPrefs.GetString ("geschaffteWorteFussballSchwer");
					if (geschaffteFussballSchwer != string.Empty) {
						string[] geschaffteWorteFussballSchwer = geschaffteFussballSchwer.Split (',');
						for (int i = 0; i < geschaffteWorteFussballSchwer.Length; i++) {
							// The same shifting rule applies: each number indexes the copy as left
							// by the numbers before it.
							fussballSchwerTemp.RemoveAt (int.Parse (geschaffteWorteFussballSchwer [i]));
						}
					}
				}

				randIndex = Random.Range (0, fussballSchwerTemp.Count);

				// The last Fussball assignment. The next branch tests a different topic string.
				geheimesWort = fussballSchwerTemp [randIndex];
			}
		}
		#endregion

		#region GESCHICHTE
		else if (kategorie == "Geschichte") {
			// The Geschichte branch, keyed on "Geschichte", with lists named geschichteLeicht,
			// geschichteNormal and geschichteSchwer.
			if (schwierigkeit == "einfach") {
				if (geschafftProzentgeschichteLeicht == 1) {
					return "KatDurchGespielt";
				}

				// Copying first keeps geschichteLeicht whole for any later call, and for any other
				// member that reads it.
				List<string> geschichteLeichtTemp = new List<string> (geschichteLeicht);

				if (PlayerPrefs.HasKey ("geschaffteWorteGeschichteLeicht")) {
					string geschaffteGeschichteLeicht = PlayerPrefs.GetString ("geschaffteWorteGeschichteLeicht");
					if (geschaffteGeschichteLeicht != string.Empty) {
						string[] geschaffteWorteGeschichteLeicht = geschaffteGeschichteLeicht.Split (',');
						for (int i = 0; i < geschaffteWorteGeschichteLeicht.Length; i++) {
							// A key holding "1" on a 1-word copy throws, since position 1 does not
							// exist in a 1-element list.
							geschichteLeichtTemp.RemoveAt (int.Parse (geschaffteWorteGeschichteLeicht [i]));
						}
					}
				}

				// randIndex stays a reduced-copy position. Use it with geschichteLeicht only when
				// no words have been removed.
				randIndex = Random.Range (0, geschichteLeichtTemp.Count);

				geheimesWort = geschichteLeichtTemp [randIndex];

			} else if (schwierigkeit == "normal") {
				if (geschafftProzentgeschichteNormal == 1) {
					return "KatDurchGespielt";
				}

				// The normal copy; stored positions refer to geschichteNormal.
				List<string> geschichteNormalTemp = new List<string> (geschichteNormal);

				if (PlayerPrefs.HasKey ("geschaffteWorteGeschichteNormal")) {
					string geschaffteGeschichteNormal = PlayerPrefs.GetString ("geschaffteWorteGeschichteNormal");
					if (geschaffteGeschichteNormal != string.Empty) {
						string[] geschaffteWorteGeschichteNormal = geschaffteGeschichteNormal.Split (',');
						for (int i = 0; i < geschaffteWorteGeschichteNormal.Length; i++) {
							// Three stored numbers mean three RemoveAt calls, each on a copy one
							// word shorter than before.
							geschichteNormalTemp.RemoveAt (int.Parse (geschaffteWorteGeschichteNormal [i]));
						}
					}

				}

				// The draw happens after all removals from "geschaffteWorteGeschichteNormal".
				randIndex = Random.Range (0, geschichteNormalTemp.Count);

				geheimesWort = geschichteNormalTemp [randIndex];

			} else if (schwierigkeit == "schwer") {
				// The marker return for Geschichte schwer, placed before the copy and the
				// PlayerPrefs read.
				if (geschafftProzentgeschichteSchwer == 1) {
					return "KatDurchGespielt";
				}

				List<string> geschichteSchwerTemp = new List<string> (geschichteSchwer);

				if (PlayerPrefs.HasKey ("geschaffteWorteGeschichteSchwer")) {
					string geschaffteGeschichteSchwer = PlayerPrefs.GetString ("geschaffteWorteGeschichteSchwer");
					if (geschaffteGeschichteSchwer != string.Empty) {
						string[] geschaffteWorteGeschichteSchwer = geschaffteGeschichteSchwer.Split (',');
						for (int i = 0; i < geschaffteWorteGeschichteSchwer.Length; i++) {
							// With geschichteSchwer at 7 words and "6,0", RemoveAt(6) drops the
							// last word and RemoveAt(0) the first, leaving 5.
							geschichteSchwerTemp.RemoveAt (int.Parse (geschaffteWorteGeschichteSchwer [i]));
						}
					}
				}

				randIndex = Random.Range (0, geschichteSchwerTemp.Count);

				// In that trace the word comes from the 5 middle entries of the original list.
				geheimesWort = geschichteSchwerTemp [randIndex];
			}
		}
		#endregion

		#region KOERPER
		else if (kategorie == "Koerper") {
			// The Koerper branch: the topic string and keys use "Koerper".
			if (schwierigkeit == "einfach") {
				if (geschafftProzentkoerperLeicht == 1) {
					return "KatDurchGespielt";
				}

				// The copy of koerperLeicht has its own list storage, so RemoveAt on it cannot
				// shrink koerperLeicht.
				List<string> koerperLeichtTemp = new List<string> (koerperLeicht);

				if (PlayerPrefs.HasKey ("geschaffteWorteKoerperLeicht")) {
					string geschaffteKoerperLeicht = PlayerPrefs.GetString ("geschaffteWorteKoerperLeicht");
					if (geschaffteKoerperLeicht != string.Empty) {
						string[] geschaffteWorteKoerperLeicht = geschaffteKoerperLeicht.Split (',');
						for (int i = 0; i < geschaffteWorteKoerperLeicht.Length; i++) {
							// A stored negative number, such as "-1", parses but makes RemoveAt
							// throw ArgumentOutOfRangeException.
							koerperLeichtTemp.RemoveAt (int.Parse (geschaffteWorteKoerperLeicht [i]));
						}
					}
				}

				// The length after removal feeds the draw. A copy reduced to one word still
				// reaches the indexer below.
				randIndex = Random.Range (0, koerperLeichtTemp.Count);

				geheimesWort = koerperLeichtTemp [randIndex];

			} else if (schwierigkeit == "normal") {
				if (geschafftProzentkoerperNormal == 1) {
					return "KatDurchGespielt";
				}

				// Working copy of koerperNormal.
				List<string> koerperNormalTemp = new List<string> (koerperNormal);

				if (PlayerPrefs.HasKey ("geschaffteWorteKoerperNormal")) {
					string geschaffteKoerperNormal = PlayerPrefs.GetString ("geschaffteWorteKoerperNormal");
					if (geschaffteKoerperNormal != string.Empty) {
						string[] geschaffteWorteKoerperNormal = geschaffteKoerperNormal.Split (',');
						for (int i = 0; i < geschaffteWorteKoerperNormal.Length; i++) {
							// Positions for this level come only from
							// "geschaffteWorteKoerperNormal", never from the einfach or schwer
							// keys.
							koerperNormalTemp.RemoveAt (int.Parse (geschaffteWorteKoerperNormal [i]));
						}
					}

				}

				randIndex = Random.Range (0, koerperNormalTemp.Count);

				geheimesWort = koerperNormalTemp [randIndex];

			} else if (schwierigkeit == "schwer") {
				// The Koerper schwer completion check.
				if (geschafftProzentkoerperSchwer == 1) {
					return "KatDurchGespielt";
				}

				List<string> koerperSchwerTemp = new List<string> (koerperSchwer);

				if (PlayerPrefs.HasKey ("geschaffteWorteKoerperSchwer")) {
					string geschaffteKoerperSchwer = PlayerPrefs.GetString ("geschaffteWorteKoerperSchwer");
					if (geschaffteKoerperSchwer != string.Empty) {
						string[] geschaffteWorteKoerperSchwer = geschaffteKoerperSchwer.Split (',');
						for (int i = 0; i < geschaffteWorteKoerperSchwer.Length; i++) {
							// Applied in saved order, like every other level.
							koerperSchwerTemp.RemoveAt (int.Parse (geschaffteWorteKoerperSchwer [i]));
						}
					}
				}

				randIndex = Random.Range (0, koerperSchwerTemp.Count);

				// The word read here comes from the schwer copy after removals.
				geheimesWort = koerperSchwerTemp [randIndex];
			}
		}
		#endregion

		#region LAENDER
		else if (kategorie == "Laender") {
			// The Laender branch, keyed on "Laender", with the umlaut written as "ae".
			if (schwierigkeit == "einfach") {
				if (geschafftProzentlaenderLeicht == 1) {
					return "KatDurchGespielt";
				}

				// Copy of laenderLeicht, so the master list keeps every country word for later
				// calls.
				List<string> laenderLeichtTemp = new List<string> (laenderLeicht);

				if (PlayerPrefs.HasKey ("geschaffteWorteLaenderLeicht")) {
					string geschaffteLaenderLeicht = PlayerPrefs.GetString ("geschaffteWorteLaenderLeicht");
					if (geschaffteLaenderLeicht != string.Empty) {
						string[] geschaffteWorteLaenderLeicht = geschaffteLaenderLeicht.Split (',');
						for (int i = 0; i < geschaffteWorteLaenderLeicht.Length; i++) {
							// Trace with L0..L3 and "1": one RemoveAt(1) leaves L0,L2,L3.
							laenderLeichtTemp.RemoveAt (int.Parse (geschaffteWorteLaenderLeicht [i]));
						}
					}
				}

				// In that trace the copy holds 3 words at this point.
				randIndex = Random.Range (0, laenderLeichtTemp.Count);

				geheimesWort = laenderLeichtTemp [randIndex];

			} else if (schwierigkeit == "normal") {
				if (geschafftProzentlaenderNormal == 1) {
					return "KatDurchGespielt";
				}

				// Normal-level copy, rebuilt on every call.
				List<string> laenderNormalTemp = new List<string> (laenderNormal);

				if (PlayerPrefs.HasKey ("geschaffteWorteLaenderNormal")) {
					string geschaffteLaenderNormal = PlayerPrefs.GetString ("geschaffteWorteLaenderNormal");
					if (geschaffteLaenderNormal != string.Empty) {
						string[] geschaffteWorteLaenderNormal = geschaffteLaenderNormal.Split (',');
						for (int i = 0; i < geschaffteWorteLaenderNormal.Length; i++) {
							// A piece like "1.5" is not an integer and makes int.Parse throw
							// FormatException.
							laenderNormalTemp.RemoveAt (int.Parse (geschaffteWorteLaenderNormal [i]));
						}
					}

				}

				// randIndex is overwritten again, replacing the value from any earlier topic.
				randIndex = Random.Range (0, laenderNormalTemp.Count);

				geheimesWort = laenderNormalTemp [randIndex];

			} else if (schwierigkeit == "schwer") {
				// The marker check for Laender schwer.
				if (geschafftProzentlaenderSchwer == 1) {
					return "KatDurchGespielt";
				}

				List<string> laenderSchwerTemp = new List<string> (laenderSchwer);

				if (PlayerPrefs.HasKey ("geschaffteWorteLaenderSchwer")) {
					string geschaffteLaenderSchwer = PlayerPrefs.GetString ("geschaffteWorteLaenderSchwer");
					if (geschaffteLaenderSchwer != string.Empty) {
						string[] geschaffteWorteLaenderSchwer = geschaffteLaenderSchwer.Split (',');
						for (int i = 0; i < geschaffteWorteLaenderSchwer.Length; i++) {
							// The removals leave laenderSchwer itself unchanged.
							laenderSchwerTemp.RemoveAt (int.Parse (geschaffteWorteLaenderSchwer [i]));
						}
					}
				}

				randIndex = Random.Range (0, laenderSchwerTemp.Count);

				// The chosen word is handed to the final return.
				geheimesWort = laenderSchwerTemp [randIndex];
			}
		}
		#endregion

		#region MARKEN
		else if (kategorie == "Marken") {
			// The Marken branch, keyed on "Marken".
			if (schwierigkeit == "einfach") {
				if (geschafftProzentmarkenLeicht == 1) {
					return "KatDurchGespielt";
				}

				// Copy of markenLeicht; all later edits in this branch go to this copy.
				List<string> markenLeichtTemp = new List<string> (markenLeicht);

				if (PlayerPrefs.HasKey ("geschaffteWorteMarkenLeicht")) {
					string geschaffteMarkenLeicht = PlayerPrefs.GetString ("geschaffteWorteMarkenLeicht");
					if (geschaffteMarkenLeicht != string.Empty) {
						string[] geschaffteWorteMarkenLeicht = geschaffteMarkenLeicht.Split (',');
						for (int i = 0; i < geschaffteWorteMarkenLeicht.Length; i++) {
							// Trace with 5 words and "4,3": RemoveAt(4) drops the last word, then
							// RemoveAt(3) drops the new last, leaving the first 3.
							markenLeichtTemp.RemoveAt (int.Parse (geschaffteWorteMarkenLeicht [i]));
						}
					}
				}

				// In that trace the copy's length is 3 here.
				randIndex = Random.Range (0, markenLeichtTemp.Count);

				geheimesWort = markenLeichtTemp [randIndex];

			} else if (schwierigkeit == "normal") {
				if (geschafftProzentmarkenNormal == 1) {
					return "KatDurchGespielt";
				}

				// Working copy of markenNormal.
				List<string> markenNormalTemp = new List<string> (markenNormal);

				if (PlayerPrefs.HasKey ("geschaffteWorteMarkenNormal")) {
					string geschaffteMarkenNormal = PlayerPrefs.GetString ("geschaffteWorteMarkenNormal");
					if (geschaffteMarkenNormal != string.Empty) {
						string[] geschaffteWorteMarkenNormal = geschaffteMarkenNormal.Split (',');
						for (int i = 0; i < geschaffteWorteMarkenNormal.Length; i++) {
							// Any failed parse or out-of-range position ends the call with an
							// exception before a word is chosen.
							markenNormalTemp.RemoveAt (int.Parse (geschaffteWorteMarkenNormal [i]));
						}
					}

				}

				randIndex = Random.Range (0, markenNormalTemp.Count);

				geheimesWort = markenNormalTemp [randIndex];

			} else if (schwierigkeit == "schwer") {
				// The Marken schwer completion check, which runs before the list work.
				if (geschafftProzentmarkenSchwer == 1) {
					return "KatDurchGespielt";
				}

				List<string> markenSchwerTemp = new List<string> (markenSchwer);

				if (PlayerPrefs.HasKey ("geschaffteWorteMarkenSchwer")) {
					string geschaffteMarkenSchwer = PlayerPrefs.GetString ("geschaffteWorteMarkenSchwer");
					if (geschaffteMarkenSchwer != string.Empty) {
						string[] geschaffteWorteMarkenSchwer = geschaffteMarkenSchwer.Split (',');
						for (int i = 0; i < geschaffteWorteMarkenSchwer.Length; i++) {
							// Stored positions from "geschaffteWorteMarkenSchwer" are applied to
							// the schwer copy only.
							markenSchwerTemp.RemoveAt (int.Parse (geschaffteWorteMarkenSchwer [i]));
						}
					}
				}

				randIndex = Random.Range (0, markenSchwerTemp.Count);

				// The last Marken assignment.
				geheimesWort = markenSchwerTemp [randIndex];
			}
		}
		#endregion

		#region MODE
		else if (kategorie == "Mode") {
			// The Mode branch, keyed on "Mode".
			if (schwierigkeit == "einfach") {
				if (geschafftProzentmodeLeicht == 1) {
					return "KatDurchGespielt";
				}

				// Copy of modeLeicht; the removals below never touch modeLeicht.
				List<string> modeLeichtTemp = new List<string> (modeLeicht);

				if (PlayerPrefs.HasKey ("geschaffteWorteModeLeicht")) {
					string geschaffteModeLeicht = PlayerPrefs.GetString ("geschaffteWorteModeLeicht");
					if (geschaffteModeLeicht != string.Empty) {
						string[] geschaffteWorteModeLeicht = geschaffteModeLeicht.Split (',');
						for (int i = 0; i < geschaffteWorteModeLeicht.Length; i++) {
							// "0" on an empty copy would throw; in practice the copy is empty only
							// if modeLeicht itself is empty.
							modeLeichtTemp.RemoveAt (int.Parse (geschaffteWorteModeLeicht [i]));
						}
					}

				}

				// Taken from the reduced copy, like every branch.
				randIndex = Random.Range (0, modeLeichtTemp.Count);

				geheimesWort = modeLeichtTemp [randIndex];

			} else if (schwierigkeit == "normal") {
				if (geschafftProzentmodeNormal == 1) {
					return "KatDurchGespielt";
				}

				// The normal copy starts full on every call.
				List<string> modeNormalTemp = new List<string> (modeNormal);

				if (PlayerPrefs.HasKey ("geschaffteWorteModeNormal")) {
					string geschaffteModeNormal = PlayerPrefs.GetString ("geschaffteWorteModeNormal");
					if (geschaffteModeNormal != string.Empty) {
						string[] geschaffteWorteModeNormal = geschaffteModeNormal.Split (',');
						for (int i = 0; i < geschaffteWorteModeNormal.Length; i++) {
							// Duplicate positions each remove a word, so the same number stored
							// twice removes two different words.
							modeNormalTemp.RemoveAt (int.Parse (geschaffteWorteModeNormal [i]));
						}
					}

				}

				randIndex = Random.Range (0, modeNormalTemp.Count);

				geheimesWort = modeNormalTemp [randIndex];

			} else if (schwierigkeit == "schwer") {
				// The marker check for Mode schwer.
				if (geschafftProzentmodeSchwer == 1) {
					return "KatDurchGespielt";
				}

				List<string> modeSchwerTemp = new List<string> (modeSchwer);

				if (PlayerPrefs.HasKey ("geschaffteWorteModeSchwer")) {
					string geschaffteModeSchwer = PlayerPrefs.GetString ("geschaffteWorteModeSchwer");
					if (geschaffteModeSchwer != string.Empty) {
						string[] geschaffteWorteModeSchwer = geschaffteModeSchwer.Split (',');
						for (int i = 0; i < geschaffteWorteModeSchwer.Length; i++) {
							// Applied in the order the positions appear in the saved string.
							modeSchwerTemp.RemoveAt (int.Parse (geschaffteWorteModeSchwer [i]));
						}
					}
				}

				randIndex = Random.Range (0, modeSchwerTemp.Count);

				// The Mode schwer word becomes the result.
				geheimesWort = modeSchwerTemp [randIndex];
			}
		}
		#endregion

		#region MUSIKER
		else if (kategorie == "Musiker") {
			// The Musiker branch, keyed on "Musiker".
			if (schwierigkeit == "einfach") {
				if (geschafftProzentmusikerLeicht == 1) {
					return "KatDurchGespielt";
				}

				// Copy of musikerLeicht.
				List<string> musikerLeichtTemp = new List<string> (musikerLeicht);

				if (PlayerPrefs.HasKey ("geschaffteWorteMusikerLeicht")) {
					string geschaffteMusikerLeicht = PlayerPrefs.GetString ("geschaffteWorteMusikerLeicht");
					if (geschaffteMusikerLeicht != string.Empty) {
						string[] geschaffteWorteMusikerLeicht = geschaffteMusikerLeicht.Split (',');
						for (int i = 0; i < geschaffteWorteMusikerLeicht.Length; i++) {
							// For musikerLeicht with 10 entries and "9,8,7", three removals each
							// drop the current last word, leaving 7.
							musikerLeichtTemp.RemoveAt (int.Parse (geschaffteWorteMusikerLeicht [i]));
						}
					}
				}

				// With that saved value the copy has 7 entries here.
				randIndex = Random.Range (0, musikerLeichtTemp.Count);

				geheimesWort = musikerLeichtTemp [randIndex];

			} else if (schwierigkeit == "normal") {
				if (geschafftProzentmusikerNormal == 1) {
					return "KatDurchGespielt";
				}

				// Copy of musikerNormal, independent of the other Musiker lists.
				List<string> musikerNormalTemp = new List<string> (musikerNormal);

				if (PlayerPrefs.HasKey ("geschaffteWorteMusikerNormal")) {
					string geschaffteMusikerNormal = PlayerPrefs.GetString ("geschaffteWorteMusikerNormal");
					if (geschaffteMusikerNormal != string.Empty) {
						string[] geschaffteWorteMusikerNormal = geschaffteMusikerNormal.Split (',');
						for (int i = 0; i < geschaffteWorteMusikerNormal.Length; i++) {
							// A stored string that is not empty but also not numeric makes
							// int.Parse throw on the first piece.
							musikerNormalTemp.RemoveAt (int.Parse (geschaffteWorteMusikerNormal [i]));
						}
					}

				}

				randIndex = Random.Range (0, musikerNormalTemp.Count);

				geheimesWort = musikerNormalTemp [randIndex];

			} else if (schwierigkeit == "schwer") {
				// The completion check for Musiker schwer.
				if (geschafftProzentmusikerSchwer == 1) {
					return "KatDurchGespielt";
				}

				List<string> musikerSchwerTemp = new List<string> (musikerSchwer);

				if (PlayerPrefs.HasKey ("geschaffteWorteMusikerSchwer")) {
					string geschaffteMusikerSchwer = PlayerPrefs.GetString ("geschaffteWorteMusikerSchwer");
					if (geschaffteMusikerSchwer != string.Empty) {
						string[] geschaffteWorteMusikerSchwer = geschaffteMusikerSchwer.Split (',');
						for (int i = 0; i < geschaffteWorteMusikerSchwer.Length; i++) {
							// Positions count in the shrinking schwer copy, as in every other
							// branch.
							musikerSchwerTemp.RemoveAt (int.Parse (geschaffteWorteMusikerSchwer [i]));
						}
					}
				}

				randIndex = Random.Range (0, musikerSchwerTemp.Count);

				// The Musiker schwer pick.
				geheimesWort = musikerSchwerTemp [randIndex];
			}
		}
		#endregion

		#region NAHRUNG

		else if (kategorie == "Nahrung") {
			// The Nahrung branch, keyed on "Nahrung".
			if (schwierigkeit == "einfach") {
				if (geschafftProzentnahrungLeicht == 1) {
					return "KatDurchGespielt";
				}

				// Copy of nahrungLeicht.
				List<string> nahrungLeichtTemp = new List<string> (nahrungLeicht);

				if (PlayerPrefs.HasKey ("geschaffteWorteNahrungLeicht")) {
					string geschaffteNahrungLeicht = PlayerPrefs.GetString ("geschaffteWorteNahrungLeicht");
					if (geschaffteNahrungLeicht != string.Empty) {
						string[] geschaffteWorteNahrungLeicht = geschaffteNahrungLeicht.Split (',');
						for (int i = 0; i < geschaffteWorteNahrungLeicht.Length; i++) {
							// Trace with N0..N4 and "0,3": RemoveAt(0) leaves N1..N4, and
							// RemoveAt(3) drops N4, leaving N1,N2,N3.
							nahrungLeichtTemp.RemoveAt (int.Parse (geschaffteWorteNahrungLeicht [i]));
						}
					}
				}

				// In that trace 3 words remain for the draw.
				randIndex = Random.Range (0, nahrungLeichtTemp.Count);

				geheimesWort = nahrungLeichtTemp [randIndex];

			} else if (schwierigkeit == "normal") {
				if (geschafftProzentnahrungNormal == 1) {
					return "KatDurchGespielt";
				}

				// Working copy of nahrungNormal.
				List<string> nahrungNormalTemp = new List<string> (nahrungNormal);

				if (PlayerPrefs.HasKey ("geschaffteWorteNahrungNormal")) {
					string geschaffteNahrungNormal = PlayerPrefs.GetString ("geschaffteWorteNahrungNormal");
					if (geschaffteNahrungNormal != string.Empty) {
						string[] geschaffteWorteNahrungNormal = geschaffteNahrungNormal.Split (',');
						for (int i = 0; i < geschaffteWorteNahrungNormal.Length; i++) {
							// Each RemoveAt changes the copy's count, which bounds the next
							// position that is valid.
							nahrungNormalTemp.RemoveAt (int.Parse (geschaffteWorteNahrungNormal [i]));
						}
					}

				}

				randIndex = Random.Range (0, nahrungNormalTemp.Count);

				geheimesWort = nahrungNormalTemp [randIndex];

			} else if (schwierigkeit == "schwer") {
				// The completion check for Nahrung schwer.
				if (geschafftProzentnahrungSchwer == 1) {
					return "KatDurchGespielt";
				}

				List<string> nahrungSchwerTemp = new List<string> (nahrungSchwer);

				if (PlayerPrefs.HasKey ("geschaffteWorteNahrungSchwer")) {
					string geschaffteNahrungSchwer = PlayerPrefs.GetString ("geschaffteWorteNahrungSchwer");
					if (geschaffteNahrungSchwer != string.Empty) {
						string[] geschaffteWorteNahrungSchwer = geschaffteNahrungSchwer.Split (',');
						for (int i = 0; i < geschaffteWorteNahrungSchwer.Length; i++) {
							// Removals apply to the nahrungSchwer copy in saved order.
							nahrungSchwerTemp.RemoveAt (int.Parse (geschaffteWorteNahrungSchwer [i]));
						}
					}
				}

				randIndex = Random.Range (0, nahrungSchwerTemp.Count);

				// The Nahrung schwer word becomes the result.
				geheimesWort = nahrungSchwerTemp [randIndex];
			}
		}
		#endregion

		#region NAMEN
		else if (kategorie == "Namen") {
			// The Namen branch, keyed on "Namen".
			if (schwierigkeit == "einfach") {
				if (geschafftProzentnamenLeicht == 1) {
					return "KatDurchGespielt";
				}

				// Copy of namenLeicht.
				List<string> namenLeichtTemp = new List<string> (namenLeicht);

				if (PlayerPrefs.HasKey ("geschaffteWorteNamenLeicht")) {
					string geschaffteNamenLeicht = PlayerPrefs.GetString ("geschaffteWorteNamenLeicht");
					if (geschaffteNamenLeicht != string.Empty) {
						string[] geschaffteWorteNamenLeicht = geschaffteNamenLeicht.Split (',');
						for (int i = 0; i < geschaffteWorteNamenLeicht.Length; i++) {
							// A stored "2" on a 2-word copy throws, because the valid positions
							// are only 0 and 1.
							namenLeichtTemp.RemoveAt (int.Parse (geschaffteWorteNamenLeicht [i]));
						}
					}
				}

				// The length of the reduced copy is read here.
				randIndex = Random.Range (0, namenLeichtTemp.Count);

				geheimesWort = namenLeichtTemp [randIndex];

			} else if (schwierigkeit == "normal") {
				if (geschafftProzentnamenNormal == 1) {
					return "KatDurchGespielt";
				}

				// Copy of namenNormal, rebuilt every call.
				List<string> namenNormalTemp = new List<string> (namenNormal);

				if (PlayerPrefs.HasKey ("geschaffteWorteNamenNormal")) {
					string geschaffteNamenNormal = PlayerPrefs.GetString ("geschaffteWorteNamenNormal");
					if (geschaffteNamenNormal != string.Empty) {
						string[] geschaffteWorteNamenNormal = geschaffteNamenNormal.Split (',');
						for (int i = 0; i < geschaffteWorteNamenNormal.Length; i++) {
							// Positions here come from "geschaffteWorteNamenNormal".
							namenNormalTemp.RemoveAt (int.Parse (geschaffteWorteNamenNormal [i]));
						}
					}

				}

				randIndex = Random.Range (0, namenNormalTemp.Count);

				geheimesWort = namenNormalTemp [randIndex];

			} else if (schwierigkeit == "schwer") {
				// The completion check for Namen schwer.
				if (geschafftProzentnamenSchwer == 1) {
					return "KatDurchGespielt";
				}

				List<string> namenSchwerTemp = new List<string> (namenSchwer);

				if (PlayerPrefs.HasKey ("geschaffteWorteNamenSchwer")) {
					string geschaffteNamenSchwer = PlayerPrefs.GetString ("geschaffteWorteNamenSchwer");
					if (geschaffteNamenSchwer != string.Empty) {
						string[] geschaffteWorteNamenSchwer = geschaffteNamenSchwer.Split (',');
						for (int i = 0; i < geschaffteWorteNamenSchwer.Length; i++) {
							// Applied in saved order, like the other levels.
							namenSchwerTemp.RemoveAt (int.Parse (geschaffteWorteNamenSchwer [i]));
						}
					}
				}

				randIndex = Random.Range (0, namenSchwerTemp.Count);

				// The Namen schwer pick.
				geheimesWort = namenSchwerTemp [randIndex];
			}
		}
		#endregion

		#region NATURWISSENSCHAFTEN
		else if (kategorie == "Naturwissenschaften") {
			// The topic string is the full "Naturwissenschaften", but the lists, completion fields
			// and keys use the short form "naturw" or "Naturw", for example
			// "geschaffteWorteNaturwLeicht".
			if (schwierigkeit == "einfach") {
				if (geschafftProzentnaturwLeicht == 1) {
					return "KatDurchGespielt";
				}

				// Copy of naturwLeicht.
				List<string> naturwLeichtTemp = new List<string> (naturwLeicht);

				if (PlayerPrefs.HasKey ("geschaffteWorteNaturwLeicht")) {
					string geschaffteNaturwLeicht = PlayerPrefs.GetString ("geschaffteWorteNaturwLeicht");
					if (geschaffteNaturwLeicht != string.Empty) {
						string[] geschaffteWorteNaturwLeicht = geschaffteNaturwLeicht.Split (',');
						for (int i = 0; i < geschaffteWorteNaturwLeicht.Length; i++) {
							// Trace with 4 words and "1,1": the two removals drop the original
							// words 1 and 2, leaving words 0 and 3.
							naturwLeichtTemp.RemoveAt (int.Parse (geschaffteWorteNaturwLeicht [i]));
						}
					}
				}

				// In that trace 2 words remain here.
				randIndex = Random.Range (0, naturwLeichtTemp.Count);

				geheimesWort = naturwLeichtTemp [randIndex];

			} else if (schwierigkeit == "normal") {
				if (geschafftProzentnaturwNormal == 1) {
					return "KatDurchGespielt";
				}

				// Copy of naturwNormal.
				List<string> naturwNormalTemp = new List<string> (naturwNormal);

				if (PlayerPrefs.HasKey ("geschaffteWorteNaturwNormal")) {
					string geschaffteNaturwNormal = PlayerPrefs.GetString ("geschaffteWorteNaturwNormal");
					if (geschaffteNaturwNormal != string.Empty) {
						string[] geschaffteWorteNaturwNormal = geschaffteNaturwNormal.Split (',');
						for (int i = 0; i < geschaffteWorteNaturwNormal.Length; i++) {
							// A malformed piece throws FormatException from int.Parse.
							naturwNormalTemp.RemoveAt (int.Parse (geschaffteWorteNaturwNormal [i]));
						}
					}

				}

				randIndex = Random.Range (0, naturwNormalTemp.Count);

				geheimesWort = naturwNormalTemp [randIndex];

			} else if (schwierigkeit == "schwer") {
				// The completion check for the schwer level, under the short naturw name.
				if (geschafftProzentnaturwSchwer == 1) {
					return "KatDurchGespielt";
				}

				List<string> naturwSchwerTemp = new List<string> (naturwSchwer);

				if (PlayerPrefs.HasKey ("geschaffteWorteNaturwSchwer")) {
					string geschaffteNaturwSchwer = PlayerPrefs.GetString ("geschaffteWorteNaturwSchwer");
					if (geschaffteNaturwSchwer != string.Empty) {
						string[] geschaffteWorteNaturwSchwer = geschaffteNaturwSchwer.Split (',');
						for (int i = 0; i < geschaffteWorteNaturwSchwer.Length; i++) {
							// Removals come from the "Naturw" schwer key.
							naturwSchwerTemp.RemoveAt (int.Parse (geschaffteWorteNaturwSchwer [i]));
						}
					}
				}

				randIndex = Random.Range (0, naturwSchwerTemp.Count);

				// The last Naturwissenschaften assignment.
				geheimesWort = naturwSchwerTemp [randIndex];
			}
		}
		#endregion

		#region PFLANZEN
		else if (kategorie == "Pflanzen") {
			// The Pflanzen branch uses the lists pflanzenLeicht, pflanzenNormal and pflanzenSchwer
			// and keys such as "geschaffteWortePflanzenLeicht".
			if (schwierigkeit == "einfach") {
				if (geschafftProzentpflanzenLeicht == 1) {
					return "KatDurchGespielt";
				}

				List<string> pflanzenLeichtTemp = new List<string> (pflanzenLeicht);

				if (PlayerPrefs.HasKey ("geschaffteWortePflanzenLeicht")) {
					// The locals here carry Naturw names but hold the value of the Pflanzen key.
					// They are scoped to this block, so they do not reach the Naturwissenschaften
					// branch.
					string geschaffteNaturwLeicht = PlayerPrefs.GetString ("geschaffteWortePflanzenLeicht");
					if (geschaffteNaturwLeicht != string.Empty) {
						string[] geschaffteWorteNaturwLeicht = geschaffteNaturwLeicht.Split (',');
						for (int i = 0; i < geschaffteWorteNaturwLeicht.Length; i++) {
							// Positions apply to the pflanzenLeicht copy, one after another.
							pflanzenLeichtTemp.RemoveAt (int.Parse (geschaffteWorteNaturwLeicht [i]));
						}
					}
				}

				// The length is read after every stored Pflanzen position has been removed.
				randIndex = Random.Range (0, pflanzenLeichtTemp.Count);

				geheimesWort = pflanzenLeichtTemp [randIndex];

			} else if (schwierigkeit == "normal") {
				if (geschafftProzentpflanzenNormal == 1) {
					return "KatDurchGespielt";
				}

				List<string> pflanzenNormalTemp = new List<string> (pflanzenNormal);

				if (PlayerPrefs.HasKey ("geschaffteWortePflanzenNormal")) {
					// Reads "geschaffteWortePflanzenNormal" into locals that carry the normal
					// Naturw names.
					string geschaffteNaturwNormal = PlayerPrefs.GetString ("geschaffteWortePflanzenNormal");
					if (geschaffteNaturwNormal != string.Empty) {
						string[] geschaffteWorteNaturwNormal = geschaffteNaturwNormal.Split (',');
						for (int i = 0; i < geschaffteWorteNaturwNormal.Length; i++) {
							pflanzenNormalTemp.RemoveAt (int.Parse (geschaffteWorteNaturwNormal [i]));
						}
					}

				}

				// The draw for Pflanzen normal takes place on the reduced copy.
				randIndex = Random.Range (0, pflanzenNormalTemp.Count);

				geheimesWort = pflanzenNormalTemp [randIndex];

			} else if (schwierigkeit == "schwer") {
				if (geschafftProzentpflanzenSchwer == 1) {
					return "KatDurchGespielt";
				}

				List<string> pflanzenSchwerTemp = new List<string> (pflanzenSchwer);

				if (PlayerPrefs.HasKey ("geschaffteWortePflanzenSchwer")) {
					// Reads "geschaffteWortePflanzenSchwer" into block-scoped locals.
					string geschaffteNaturwSchwer = PlayerPrefs.GetString ("geschaffteWortePflanzenSchwer");
					if (geschaffteNaturwSchwer != string.Empty) {
						string[] geschaffteWorteNaturwSchwer = geschaffteNaturwSchwer.Split (',');
						for (int i = 0; i < geschaffteWorteNaturwSchwer.Length; i++) {
							pflanzenSchwerTemp.RemoveAt (int.Parse (geschaffteWorteNaturwSchwer [i]));
						}
					}
				}

				randIndex = Random.Range (0, pflanzenSchwerTemp.Count);

				// The Pflanzen schwer word becomes the result.
				geheimesWort = pflanzenSchwerTemp [randIndex];
			}
		}
		#endregion

		#region PROMIS
		else if (kategorie == "Promis") {
			// The Promis branch, keyed on "Promis".
			if (schwierigkeit == "einfach") {
				if (geschafftProzentpromisLeicht == 1) {
					return "KatDurchGespielt";
				}

				List<string> promisLeichtTemp = new List<string> (promisLeicht);

				if (PlayerPrefs.HasKey ("geschaffteWortePromisLeicht")) {
					// The value read here is the "geschaffteWortePromisLeicht" progress, whatever
					// the local variable is named.
					string geschaffteNaturwLeicht = PlayerPrefs.GetString ("geschaffteWortePromisLeicht");
					if (geschaffteNaturwLeicht != string.Empty) {
						string[] geschaffteWorteNaturwLeicht = geschaffteNaturwLeicht.Split (',');
						for (int i = 0; i < geschaffteWorteNaturwLeicht.Length; i++) {
							// Trace with 3 words and "0": the first word is dropped and two
							// remain.
							promisLeichtTemp.RemoveAt (int.Parse (geschaffteWorteNaturwLeicht [i]));
						}
					}
				}

				randIndex = Random.Range (0, promisLeichtTemp.Count);

				geheimesWort = promisLeichtTemp [randIndex];

			} else if (schwierigkeit == "normal") {
				if (geschafftProzentpromisNormal == 1) {
					return "KatDurchGespielt";
				}

				// Copy of promisNormal.
				List<string> promisNormalTemp = new List<string> (promisNormal);

				if (PlayerPrefs.HasKey ("geschaffteWortePromisNormal")) {
					string geschaffteNaturwNormal = PlayerPrefs.GetString ("geschaffteWortePromisNormal");
					if (geschaffteNaturwNormal != string.Empty) {
						string[] geschaffteWorteNaturwNormal = geschaffteNaturwNormal.Split (',');
						for (int i = 0; i < geschaffteWorteNaturwNormal.Length; i++) {
							// Removals here use the positions stored under
							// "geschaffteWortePromisNormal".
							promisNormalTemp.RemoveAt (int.Parse (geschaffteWorteNaturwNormal [i]));
						}
					}

				}

				randIndex = Random.Range (0, promisNormalTemp.Count);

				geheimesWort = promisNormalTemp [randIndex];

			} else if (schwierigkeit == "schwer") {
				// The completion check for Promis schwer.
				if (geschafftProzentpromisSchwer == 1) {
					return "KatDurchGespielt";
				}

				List<string> promisSchwerTemp = new List<string> (promisSchwer);

				if (PlayerPrefs.HasKey ("geschaffteWortePromisSchwer")) {
					string geschaffteNaturwSchwer = PlayerPrefs.GetString ("geschaffteWortePromisSchwer");
					if (geschaffteNaturwSchwer != string.Empty) {
						string[] geschaffteWorteNaturwSchwer = geschaffteNaturwSchwer.Split (',');
						for (int i = 0; i < geschaffteWorteNaturwSchwer.Length; i++) {
							// Applied in saved order to the promisSchwer copy.
							promisSchwerTemp.RemoveAt (int.Parse (geschaffteWorteNaturwSchwer [i]));
						}
					}
				}

				randIndex = Random.Range (0, promisSchwerTemp.Count);

				// The Promis schwer pick.
				geheimesWort = promisSchwerTemp [randIndex];
			}
		}
		#endregion

		#region RELIGION
		else if (kategorie == "Religion") {
			// The Religion branch, keyed on "Religion".
			if (schwierigkeit == "einfach") {
				if (geschafftProzentreligionLeicht == 1) {
					return "KatDurchGespielt";
				}

				List<string> religionLeichtTemp = new List<string> (religionLeicht);

				if (PlayerPrefs.HasKey ("geschaffteWorteReligionLeicht")) {
					// Holds the "geschaffteWorteReligionLeicht" value; the locals are named after
					// Naturw but stay local to this block.
					string geschaffteNaturwLeicht = PlayerPrefs.GetString ("geschaffteWorteReligionLeicht");
					if (geschaffteNaturwLeicht != string.Empty) {
						string[] geschaffteWorteNaturwLeicht = geschaffteNaturwLeicht.Split (',');
						for (int i = 0; i < geschaffteWorteNaturwLeicht.Length; i++) {
							// Each position indexes the religionLeicht copy as left by the
							// removals before it.
							religionLeichtTemp.RemoveAt (int.Parse (geschaffteWorteNaturwLeicht [i]));
						}
					}
				}

				randIndex = Random.Range (0, religionLeichtTemp.Count);

				geheimesWort = religionLeichtTemp [randIndex];

			} else if (schwierigkeit == "normal") {
				if (geschafftProzentreligionNormal == 1) {
					return "KatDurchGespielt";
				}

				// Copy of religionNormal.
				List<string> religionNormalTemp = new List<string> (religionNormal);

				if (PlayerPrefs.HasKey ("geschaffteWorteReligionNormal")) {
					string geschaffteNaturwNormal = PlayerPrefs.GetString ("geschaffteWorteReligionNormal");
					if (geschaffteNaturwNormal != string.Empty) {
						string[] geschaffteWorteNaturwNormal = geschaffteNaturwNormal.Split (',');
						for (int i = 0; i < geschaffteWorteNaturwNormal.Length; i++) {
							religionNormalTemp.RemoveAt (int.Parse (geschaffteWorteNaturwNormal [i]));
						}
					}

				}

				randIndex = Random.Range (0, religionNormalTemp.Count);

				geheimesWort = religionNormalTemp [randIndex];

			} else if (schwierigkeit == "schwer") {
				// The completion check for Religion schwer.
				if (geschafftProzentreligionSchwer == 1) {
					return "KatDurchGespielt";
				}

				List<string> religionSchwerTemp = new List<string> (religionSchwer);

				if (PlayerPrefs.HasKey ("geschaffteWorteReligionSchwer")) {
					string geschaffteNaturwSchwer = PlayerPrefs.GetString ("geschaffteWorteReligionSchwer");
					if (geschaffteNaturwSchwer != string.Empty) {
						string[] geschaffteWorteNaturwSchwer = geschaffteNaturwSchwer.Split (',');
						for (int i = 0; i < geschaffteWorteNaturwSchwer.Length; i++) {
							// Removals come from the Religion schwer key.
							religionSchwerTemp.RemoveAt (int.Parse (geschaffteWorteNaturwSchwer [i]));
						}
					}
				}

				randIndex = Random.Range (0, religionSchwerTemp.Count);

				// The Religion schwer pick.
				geheimesWort = religionSchwerTemp [randIndex];
			}
		}
		#endregion

		#region SPORT
		else if (kategorie == "Sport") {
			// The Sport branch, keyed on "Sport".
			if (schwierigkeit == "einfach") {
				if (geschafftProzentsportLeicht == 1) {
					return "KatDurchGespielt";
				}

				// Copy of sportLeicht.
				List<string> sportLeichtTemp = new List<string> (sportLeicht);

				if (PlayerPrefs.HasKey ("geschaffteWorteSportLeicht")) {
					string geschaffteSportLeicht = PlayerPrefs.GetString ("geschaffteWorteSportLeicht");
					if (geschaffteSportLeicht != string.Empty) {
						string[] geschaffteWorteSportLeicht = geschaffteSportLeicht.Split (',');
						for (int i = 0; i < geschaffteWorteSportLeicht.Length; i++) {
							// Trace with S0..S3 and "2,0": RemoveAt(2) leaves S0,S1,S3, and
							// RemoveAt(0) leaves S1,S3.
							sportLeichtTemp.RemoveAt (int.Parse (geschaffteWorteSportLeicht [i]));
						}
					}
				}

				// In that trace 2 words remain for the draw.
				randIndex = Random.Range (0, sportLeichtTemp.Count);

				geheimesWort = sportLeichtTemp [randIndex];

			} else if (schwierigkeit == "normal") {
				if (geschafftProzentsportNormal == 1) {
					return "KatDurchGespielt";
				}

				List<string> sportNormalTemp = new List<string> (sportNormal);

				if (PlayerPrefs.HasKey ("geschaffteWorteSportNormal")) {
					string geschaffteSportNormal = PlayerPrefs.GetString ("geschaffteWorteSportNormal");
					if (geschaffteSportNormal != string.Empty) {
						string[] geschaffteWorteSportNormal = geschaffteSportNormal.Split (',');
						for (int i = 0; i < geschaffteWorteSportNormal.Length; i++) {
							// Uses the positions stored under "geschaffteWorteSportNormal".
							sportNormalTemp.RemoveAt (int.Parse (geschaffteWorteSportNormal [i]));
						}
					}

				}

				randIndex = Random.Range (0, sportNormalTemp.Count);

				geheimesWort = sportNormalTemp [randIndex];

			} else if (schwierigkeit == "schwer") {
				// The completion check for Sport schwer.
				if (geschafftProzentsportSchwer == 1) {
					return "KatDurchGespielt";
				}

				List<string> sportSchwerTemp = new List<string> (sportSchwer);

				if (PlayerPrefs.HasKey ("geschaffteWorteSportSchwer")) {
					string geschaffteSportSchwer = PlayerPrefs.GetString ("geschaffteWorteSportSchwer");
					if (geschaffteSportSchwer != string.Empty) {
						string[] geschaffteWorteSportSchwer = geschaffteSportSchwer.Split (',');
						for (int i = 0; i < geschaffteWorteSportSchwer.Length; i++) {
							sportSchwerTemp.RemoveAt (int.Parse (geschaffteWorteSportSchwer [i]));
						}
					}
				}

				randIndex = Random.Range (0, sportSchwerTemp.Count);

				// The Sport schwer pick.
				geheimesWort = sportSchwerTemp [randIndex];
			}
		}
		#endregion

		#region STAEDTE
		else if (kategorie == "Staedte") {
			// Staedte, without the D, is a separate topic from DStaedte, with its own lists and
			// keys such as "geschaffteWorteStaedteLeicht".
			if (schwierigkeit == "einfach") {
				if (geschafftProzentstaedteLeicht == 1) {
					return "KatDurchGespielt";
				}

				// Copy of staedteLeicht. Progress saved for DStaedte has no effect here.
				List<string> staedteLeichtTemp = new List<string> (staedteLeicht);

				if (PlayerPrefs.HasKey ("geschaffteWorteStaedteLeicht")) {
					string geschaffteStaedteLeicht = PlayerPrefs.GetString ("geschaffteWorteStaedteLeicht");
					if (geschaffteStaedteLeicht != string.Empty) {
						string[] geschaffteWorteStaedteLeicht = geschaffteStaedteLeicht.Split (',');
						for (int i = 0; i < geschaffteWorteStaedteLeicht.Length; i++) {
							// Each stored position is applied to the staedteLeicht copy in turn.
							staedteLeichtTemp.RemoveAt (int.Parse (geschaffteWorteStaedteLeicht [i]));
						}
					}
				}

				randIndex = Random.Range (0, staedteLeichtTemp.Count);

				geheimesWort = staedteLeichtTemp [randIndex];

			} else if (schwierigkeit == "normal") {
				if (geschafftProzentstaedteNormal == 1) {
					return "KatDurchGespielt";
				}

				List<string> staedteNormalTemp = new List<string> (staedteNormal);

				if (PlayerPrefs.HasKey ("geschaffteWorteStaedteNormal")) {
					string geschaffteStaedteNormal = PlayerPrefs.GetString ("geschaffteWorteStaedteNormal");
					if (geschaffteStaedteNormal != string.Empty) {
						string[] geschaffteWorteStaedteNormal = geschaffteStaedteNormal.Split (',');
						for (int i = 0; i < geschaffteWorteStaedteNormal.Length; i++) {
							// A position outside the current copy ends the call with
							// ArgumentOutOfRangeException.
							staedteNormalTemp.RemoveAt (int.Parse (geschaffteWorteStaedteNormal [i]));
						}
					}

				}

				randIndex = Random.Range (0, staedteNormalTemp.Count);

				geheimesWort = staedteNormalTemp [randIndex];

			} else if (schwierigkeit == "schwer") {
				// The completion check for Staedte schwer.
				if (geschafftProzentstaedteSchwer == 1) {
					return "KatDurchGespielt";
				}

				List<string> staedteSchwerTemp = new List<string> (staedteSchwer);

				if (PlayerPrefs.HasKey ("geschaffteWorteStaedteSchwer")) {
					string geschaffteStaedteSchwer = PlayerPrefs.GetString ("geschaffteWorteStaedteSchwer");
					if (geschaffteStaedteSchwer != string.Empty) {
						string[] geschaffteWorteStaedteSchwer = geschaffteStaedteSchwer.Split (',');
						for (int i = 0; i < geschaffteWorteStaedteSchwer.Length; i++) {
							staedteSchwerTemp.RemoveAt (int.Parse (geschaffteWorteStaedteSchwer [i]));
						}
					}
				}

				randIndex = Random.Range (0, staedteSchwerTemp.Count);

				// The Staedte schwer pick.
				geheimesWort = staedteSchwerTemp [randIndex];
			}
		}
		#endregion

		#region SUESSIGKEITEN
		else if (kategorie == "Suessigkeiten") {
			// The Suessigkeiten branch, keyed on "Suessigkeiten", with the umlaut written as "ue".
			if (schwierigkeit == "einfach") {
				if (geschafftProzentsuessigkeitenLeicht == 1) {
					return "KatDurchGespielt";
				}

				// Copy of suessigkeitenLeicht.
				List<string> suessigkeitenLeichtTemp = new List<string> (suessigkeitenLeicht);

				if (PlayerPrefs.HasKey ("geschaffteWorteSuessigkeitenLeicht")) {
					string geschaffteSuessigkeitenLeicht = PlayerPrefs.GetString ("geschaffteWorteSuessigkeitenLeicht");
					if (geschaffteSuessigkeitenLeicht != string.Empty) {
						string[] geschaffteWorteSuessigkeitenLeicht = geschaffteSuessigkeitenLeicht.Split (',');
						for (int i = 0; i < geschaffteWorteSuessigkeitenLeicht.Length; i++) {
							// Trace with 6 words and "5,0,0": the removals drop the original words
							// 5, 0 and 1, leaving words 2, 3 and 4.
							suessigkeitenLeichtTemp.RemoveAt (int.Parse (geschaffteWorteSuessigkeitenLeicht [i]));
						}
					}
				}

				// In that trace 3 words remain here.
				randIndex = Random.Range (0, suessigkeitenLeichtTemp.Count);

				geheimesWort = suessigkeitenLeichtTemp [randIndex];

			} else if (schwierigkeit == "normal") {
				if (geschafftProzentsuessigkeitenNormal == 1) {
					return "KatDurchGespielt";
				}

				List<string> suessigkeitenNormalTemp = new List<string> (suessigkeitenNormal);

				if (PlayerPrefs.HasKey ("geschaffteWorteSuessigkeitenNormal")) {
					string geschaffteSuessigkeitenNormal = PlayerPrefs.GetString ("geschaffteWorteSuessigkeitenNormal");
					if (geschaffteSuessigkeitenNormal != string.Empty) {
						string[] geschaffteWorteSuessigkeitenNormal = geschaffteSuessigkeitenNormal.Split (',');
						for (int i = 0; i < geschaffteWorteSuessigkeitenNormal.Length; i++) {
							// Positions come from "geschaffteWorteSuessigkeitenNormal".
							suessigkeitenNormalTemp.RemoveAt (int.Parse (geschaffteWorteSuessigkeitenNormal [i]));
						}
					}
				}

				randIndex = Random.Range (0, suessigkeitenNormalTemp.Count);

				geheimesWort = suessigkeitenNormalTemp [randIndex];

			} else if (schwierigkeit == "schwer") {
				// The completion check for Suessigkeiten schwer.
				if (geschafftProzentsuessigkeitenSchwer == 1) {
					return "KatDurchGespielt";
				}

				List<string> suessigkeitenSchwerTemp = new List<string> (suessigkeitenSchwer);

				if (PlayerPrefs.HasKey ("geschaffteWorteSuessigkeitenSchwer")) {
					string geschaffteSuessigkeitenSchwer = PlayerPrefs.GetString ("geschaffteWorteSuessigkeitenSchwer");
					if (geschaffteSuessigkeitenSchwer != string.Empty) {
						string[] geschaffteWorteSuessigkeitenSchwer = geschaffteSuessigkeitenSchwer.Split (',');
						for (int i = 0; i < geschaffteWorteSuessigkeitenSchwer.Length; i++) {
							suessigkeitenSchwerTemp.RemoveAt (int.Parse (geschaffteWorteSuessigkeitenSchwer [i]));
						}
					}
				}

				randIndex = Random.Range (0, suessigkeitenSchwerTemp.Count);

				// The Suessigkeiten schwer pick.
				geheimesWort = suessigkeitenSchwerTemp [randIndex];
			}
		}
		#endregion

		#region TIERE
		else if (kategorie == "Tiere") {
			// Tiere is the last topic in the chain. A kategorie that fails this test as well
			// leaves geheimesWort empty.
			if (schwierigkeit == "einfach") {
				if (geschafftProzenttiereLeicht == 1) {
					return "KatDurchGespielt";
				}

				// Copy of tiereLeicht.
				List<string> tiereLeichtTemp = new List<string> (tiereLeicht);

				if (PlayerPrefs.HasKey ("geschaffteWorteTiereLeicht")) {
					string geschaffteTiereLeicht = PlayerPrefs.GetString ("geschaffteWorteTiereLeicht");
					if (geschaffteTiereLeicht != string.Empty) {
						string[] geschaffteWorteTiereLeicht = geschaffteTiereLeicht.Split (',');
						for (int i = 0; i < geschaffteWorteTiereLeicht.Length; i++) {
							// Trace with T0..T2 and "1,1": RemoveAt(1) leaves T0,T2, and
							// RemoveAt(1) leaves T0.
							tiereLeichtTemp.RemoveAt (int.Parse (geschaffteWorteTiereLeicht [i]));
						}
					}
				}

				// In that trace one word remains, so the length read here is 1.
				randIndex = Random.Range (0, tiereLeichtTemp.Count);

				geheimesWort = tiereLeichtTemp [randIndex];

			} else if (schwierigkeit == "normal") {
				if (geschafftProzenttiereNormal == 1) {
					return "KatDurchGespielt";
				}

				List<string> tiereNormalTemp = new List<string> (tiereNormal);

				if (PlayerPrefs.HasKey ("geschaffteWorteTiereNormal")) {
					string geschaffteTiereNormal = PlayerPrefs.GetString ("geschaffteWorteTiereNormal");
					if (geschaffteTiereNormal != string.Empty) {
						string[] geschaffteWorteTiereNormal = geschaffteTiereNormal.Split (',');
						for (int i = 0; i < geschaffteWorteTiereNormal.Length; i++) {
							// Removals use the positions stored under
							// "geschaffteWorteTiereNormal".
							tiereNormalTemp.RemoveAt (int.Parse (geschaffteWorteTiereNormal [i]));
						}
					}

				}

				randIndex = Random.Range (0, tiereNormalTemp.Count);

				geheimesWort = tiereNormalTemp [randIndex];

			} else if (schwierigkeit == "schwer") {
				// The completion check for Tiere schwer.
				if (geschafftProzenttiereSchwer == 1) {
					return "KatDurchGespielt";
				}

				List<string> tiereSchwerTemp = new List<string> (tiereSchwer);

				if (PlayerPrefs.HasKey ("geschaffteWorteTiereSchwer")) {
					string geschaffteTiereSchwer = PlayerPrefs.GetString ("geschaffteWorteTiereSchwer");
					if (geschaffteTiereSchwer != string.Empty) {
						string[] geschaffteWorteTiereSchwer = geschaffteTiereSchwer.Split (',');
						for (int i = 0; i < geschaffteWorteTiereSchwer.Length; i++) {
							tiereSchwerTemp.RemoveAt (int.Parse (geschaffteWorteTiereSchwer [i]));
						}
					}
				}

				randIndex = Random.Range (0, tiereSchwerTemp.Count);

				// The last assignment in the chain.
				geheimesWort = tiereSchwerTemp [randIndex];
			}
		}
		#endregion
		// Reached with a word after any matched branch, or with string.Empty when no topic and
		// difficulty pair matched. The marker returns never get here.
		return geheimesWort;
	}
}
