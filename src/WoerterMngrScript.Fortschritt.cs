/*
 * Recomputes a float completion ratio for every topic and level from progress stored in
 * PlayerPrefs, and writes each ratio into its own field of the partial MonoBehaviour. One method
 * runs sixty-six identical blocks in a fixed order. Each block pairs one PlayerPrefs key, one word
 * array and one result field, and no block reads another block's result. The stored value is a
 * comma-joined string: its entry count is the numerator and the matching array's length is the
 * denominator. The arrays are only read here, so they must be filled before the call, and callers
 * see fresh ratios only after it returns.
 */
using System;
using UnityEngine;

public partial class WoerterMngrScript : MonoBehaviour
{
	/// <summary>
	/// Every field it touches is assigned on every path, so a call fully replaces earlier values
	/// instead of adding to them, and two calls with unchanged PlayerPrefs give the same results.
	/// An array is dereferenced only when its key exists and holds a non-empty string. A null array
	/// therefore goes unnoticed until progress is saved for it; then reading Length throws a
	/// NullReferenceException, and every later block is skipped. Results are ratios such as 0.25,
	/// not whole-number percentages.
	/// </summary>
	public void SetUebrigeWorteKat()
	{
		// A missing key and an empty stored string both end in 0, so a level with no saved entry
		// looks the same to readers of the field as one whose stored string is empty.
		if (PlayerPrefs.HasKey("geschaffteWorteBerufeLeicht"))
		{
			// The raw stored text is used as it is, with no trimming or checking, so whatever
			// separators and spacing were written are counted exactly.
			string saved = PlayerPrefs.GetString("geschaffteWorteBerufeLeicht");
			// This check is needed because Split on an empty string returns one empty entry, not
			// zero. Without it, an existing but empty key would report one word solved, for
			// example 1/20 = 0.05 instead of 0.
			if (saved != string.Empty)
			{
				// Each comma adds one entry, so "a,b,c" gives 3. Entries are counted, not checked:
				// a repeated word counts twice, and a trailing comma, as in "a,b,", adds an empty
				// third entry.
				string[] doneWords = saved.Split(',');
				// The float cast on the count makes this a real division. With two ints, 3 / 12
				// would truncate to 0, while here it gives 0.25. Nothing clamps the result: 15
				// entries against 12 array items give 1.25, and an array of length zero gives
				// positive infinity rather than an exception.
				this.geschafftProzentberufeLeicht = (float)doneWords.Length / this.berufeLeicht.Length;
			}
			else
			{
				this.geschafftProzentberufeLeicht = 0f;
			}
		}
		else
		{
			this.geschafftProzentberufeLeicht = 0f;
		}
		// The Normal level of the same topic has its own key and its own array, so a list saved
		// under the Leicht key never counts here even if the words overlap. Six entries against a
		// berufeNormal of 30 items give 0.2.
		if (PlayerPrefs.HasKey("geschaffteWorteBerufeNormal"))
		{
			string saved = PlayerPrefs.GetString("geschaffteWorteBerufeNormal");
			if (saved != string.Empty)
			{
				string[] doneWords = saved.Split(',');
				this.geschafftProzentberufeNormal = (float)doneWords.Length / this.berufeNormal.Length;
			}
			else
			{
				this.geschafftProzentberufeNormal = 0f;
			}
		}
		else
		{
			this.geschafftProzentberufeNormal = 0f;
		}
		// The key suffix, the array suffix and the field suffix must all agree within a block.
		// Pairing a Schwer list of 10 entries with a 40-item array instead of a 20-item one would
		// store 0.25 instead of 0.5.
		if (PlayerPrefs.HasKey("geschaffteWorteBerufeSchwer"))
		{
			string saved = PlayerPrefs.GetString("geschaffteWorteBerufeSchwer");
			if (saved != string.Empty)
			{
				string[] doneWords = saved.Split(',');
				this.geschafftProzentberufeSchwer = (float)doneWords.Length / this.berufeSchwer.Length;
			}
			else
			{
				this.geschafftProzentberufeSchwer = 0f;
			}
		}
		else
		{
			this.geschafftProzentberufeSchwer = 0f;
		}
		// Each topic follows the same three-block layout. The key is "geschaffteWorte" plus the
		// capitalised topic and level, while the field and the array start with the topic in lower
		// case, as in comicsLeicht.
		if (PlayerPrefs.HasKey("geschaffteWorteComicsLeicht"))
		{
			string saved = PlayerPrefs.GetString("geschaffteWorteComicsLeicht");
			if (saved != string.Empty)
			{
				string[] doneWords = saved.Split(',');
				this.geschafftProzentcomicsLeicht = (float)doneWords.Length / this.comicsLeicht.Length;
			}
			else
			{
				this.geschafftProzentcomicsLeicht = 0f;
			}
		}
		else
		{
			this.geschafftProzentcomicsLeicht = 0f;
		}
		if (PlayerPrefs.HasKey("geschaffteWorteComicsNormal"))
		{
			string saved = PlayerPrefs.GetString("geschaffteWorteComicsNormal");
			if (saved != string.Empty)
			{
				string[] doneWords = saved.Split(',');
				this.geschafftProzentcomicsNormal = (float)doneWords.Length / this.comicsNormal.Length;
			}
			else
			{
				this.geschafftProzentcomicsNormal = 0f;
			}
		}
		else
		{
			this.geschafftProzentcomicsNormal = 0f;
		}
		if (PlayerPrefs.HasKey("geschaffteWorteComicsSchwer"))
		{
			string saved = PlayerPrefs.GetString("geschaffteWorteComicsSchwer");
			if (saved != string.Empty)
			{
				string[] doneWords = saved.Split(',');
				this.geschafftProzentcomicsSchwer = (float)doneWords.Length / this.comicsSchwer.Length;
			}
			else
			{
				this.geschafftProzentcomicsSchwer = 0f;
			}
		}
		else
		{
			this.geschafftProzentcomicsSchwer = 0f;
		}
		// Lengths are read at call time, so if an array is replaced before the call, the
		// denominator follows the new length and the same saved list gives a different share.
		if (PlayerPrefs.HasKey("geschaffteWorteComputerLeicht"))
		{
			string saved = PlayerPrefs.GetString("geschaffteWorteComputerLeicht");
			if (saved != string.Empty)
			{
				string[] doneWords = saved.Split(',');
				this.geschafftProzentcomputerLeicht = (float)doneWords.Length / this.computerLeicht.Length;
			}
			else
			{
				this.geschafftProzentcomputerLeicht = 0f;
			}
		}
		else
		{
			this.geschafftProzentcomputerLeicht = 0f;
		}
		if (PlayerPrefs.HasKey("geschaffteWorteComputerNormal"))
		{
			string saved = PlayerPrefs.GetString("geschaffteWorteComputerNormal");
			if (saved != string.Empty)
			{
				string[] doneWords = saved.Split(',');
				this.geschafftProzentcomputerNormal = (float)doneWords.Length / this.computerNormal.Length;
			}
			else
			{
				this.geschafftProzentcomputerNormal = 0f;
			}
		}
		else
		{
			this.geschafftProzentcomputerNormal = 0f;
		}
		if (PlayerPrefs.HasKey("geschaffteWorteComputerSchwer"))
		{
			string saved = PlayerPrefs.GetString("geschaffteWorteComputerSchwer");
			if (saved != string.Empty)
			{
				string[] doneWords = saved.Split(',');
				this.geschafftProzentcomputerSchwer = (float)doneWords.Length / this.computerSchwer.Length;
			}
			else
			{
				this.geschafftProzentcomputerSchwer = 0f;
			}
		}
		else
		{
			this.geschafftProzentcomputerSchwer = 0f;
		}
		// The key here says "DStaedte" while the field and array say "dstaedte". This block is
		// separate from the Staedte blocks further down, with a distinct key and array, so
		// progress in one never changes the other.
		if (PlayerPrefs.HasKey("geschaffteWorteDStaedteLeicht"))
		{
			string saved = PlayerPrefs.GetString("geschaffteWorteDStaedteLeicht");
			if (saved != string.Empty)
			{
				string[] doneWords = saved.Split(',');
				this.geschafftProzentdstaedteLeicht = (float)doneWords.Length / this.dstaedteLeicht.Length;
			}
			else
			{
				this.geschafftProzentdstaedteLeicht = 0f;
			}
		}
		else
		{
			this.geschafftProzentdstaedteLeicht = 0f;
		}
		if (PlayerPrefs.HasKey("geschaffteWorteDStaedteNormal"))
		{
			string saved = PlayerPrefs.GetString("geschaffteWorteDStaedteNormal");
			if (saved != string.Empty)
			{
				string[] doneWords = saved.Split(',');
				this.geschafftProzentdstaedteNormal = (float)doneWords.Length / this.dstaedteNormal.Length;
			}
			else
			{
				this.geschafftProzentdstaedteNormal = 0f;
			}
		}
		else
		{
			this.geschafftProzentdstaedteNormal = 0f;
		}
		if (PlayerPrefs.HasKey("geschaffteWorteDStaedteSchwer"))
		{
			string saved = PlayerPrefs.GetString("geschaffteWorteDStaedteSchwer");
			if (saved != string.Empty)
			{
				string[] doneWords = saved.Split(',');
				this.geschafftProzentdstaedteSchwer = (float)doneWords.Length / this.dstaedteSchwer.Length;
			}
			else
			{
				this.geschafftProzentdstaedteSchwer = 0f;
			}
		}
		else
		{
			this.geschafftProzentdstaedteSchwer = 0f;
		}
		// A stored string without any comma, such as a single word "x", still yields one entry,
		// giving 1 divided by filmLeicht.Length, for example 1/25 = 0.04.
		if (PlayerPrefs.HasKey("geschaffteWorteFilmLeicht"))
		{
			string saved = PlayerPrefs.GetString("geschaffteWorteFilmLeicht");
			if (saved != string.Empty)
			{
				string[] doneWords = saved.Split(',');
				this.geschafftProzentfilmLeicht = (float)doneWords.Length / this.filmLeicht.Length;
			}
			else
			{
				this.geschafftProzentfilmLeicht = 0f;
			}
		}
		else
		{
			this.geschafftProzentfilmLeicht = 0f;
		}
		if (PlayerPrefs.HasKey("geschaffteWorteFilmNormal"))
		{
			string saved = PlayerPrefs.GetString("geschaffteWorteFilmNormal");
			if (saved != string.Empty)
			{
				string[] doneWords = saved.Split(',');
				this.geschafftProzentfilmNormal = (float)doneWords.Length / this.filmNormal.Length;
			}
			else
			{
				this.geschafftProzentfilmNormal = 0f;
			}
		}
		else
		{
			this.geschafftProzentfilmNormal = 0f;
		}
		if (PlayerPrefs.HasKey("geschaffteWorteFilmSchwer"))
		{
			string saved = PlayerPrefs.GetString("geschaffteWorteFilmSchwer");
			if (saved != string.Empty)
			{
				string[] doneWords = saved.Split(',');
				this.geschafftProzentfilmSchwer = (float)doneWords.Length / this.filmSchwer.Length;
			}
			else
			{
				this.geschafftProzentfilmSchwer = 0f;
			}
		}
		else
		{
			this.geschafftProzentfilmSchwer = 0f;
		}
		// Spaces around commas do not change the count: "a, b" is still two entries. A lone ","
		// gives two empty entries and therefore 2/len, even though no word text is present.
		if (PlayerPrefs.HasKey("geschaffteWorteFussballLeicht"))
		{
			string saved = PlayerPrefs.GetString("geschaffteWorteFussballLeicht");
			if (saved != string.Empty)
			{
				string[] doneWords = saved.Split(',');
				this.geschafftProzentfussballLeicht = (float)doneWords.Length / this.fussballLeicht.Length;
			}
			else
			{
				this.geschafftProzentfussballLeicht = 0f;
			}
		}
		else
		{
			this.geschafftProzentfussballLeicht = 0f;
		}
		if (PlayerPrefs.HasKey("geschaffteWorteFussballNormal"))
		{
			string saved = PlayerPrefs.GetString("geschaffteWorteFussballNormal");
			if (saved != string.Empty)
			{
				string[] doneWords = saved.Split(',');
				this.geschafftProzentfussballNormal = (float)doneWords.Length / this.fussballNormal.Length;
			}
			else
			{
				this.geschafftProzentfussballNormal = 0f;
			}
		}
		else
		{
			this.geschafftProzentfussballNormal = 0f;
		}
		if (PlayerPrefs.HasKey("geschaffteWorteFussballSchwer"))
		{
			string saved = PlayerPrefs.GetString("geschaffteWorteFussballSchwer");
			if (saved != string.Empty)
			{
				string[] doneWords = saved.Split(',');
				this.geschafftProzentfussballSchwer = (float)doneWords.Length / this.fussballSchwer.Length;
			}
			else
			{
				this.geschafftProzentfussballSchwer = 0f;
			}
		}
		else
		{
			this.geschafftProzentfussballSchwer = 0f;
		}
		// Fractions are rounded to float precision, so 1 of 3 is stored as about 0.3333333. A
		// count equal to the length divides to exactly 1f, so an exact comparison with 1 detects
		// full completion.
		if (PlayerPrefs.HasKey("geschaffteWorteGeschichteLeicht"))
		{
			string saved = PlayerPrefs.GetString("geschaffteWorteGeschichteLeicht");
			if (saved != string.Empty)
			{
				string[] doneWords = saved.Split(',');
				this.geschafftProzentgeschichteLeicht = (float)doneWords.Length / this.geschichteLeicht.Length;
			}
			else
			{
				this.geschafftProzentgeschichteLeicht = 0f;
			}
		}
		else
		{
			this.geschafftProzentgeschichteLeicht = 0f;
		}
		if (PlayerPrefs.HasKey("geschaffteWorteGeschichteNormal"))
		{
			string saved = PlayerPrefs.GetString("geschaffteWorteGeschichteNormal");
			if (saved != string.Empty)
			{
				string[] doneWords = saved.Split(',');
				this.geschafftProzentgeschichteNormal = (float)doneWords.Length / this.geschichteNormal.Length;
			}
			else
			{
				this.geschafftProzentgeschichteNormal = 0f;
			}
		}
		else
		{
			this.geschafftProzentgeschichteNormal = 0f;
		}
		if (PlayerPrefs.HasKey("geschaffteWorteGeschichteSchwer"))
		{
			string saved = PlayerPrefs.GetString("geschaffteWorteGeschichteSchwer");
			if (saved != string.Empty)
			{
				string[] doneWords = saved.Split(',');
				this.geschafftProzentgeschichteSchwer = (float)doneWords.Length / this.geschichteSchwer.Length;
			}
			else
			{
				this.geschafftProzentgeschichteSchwer = 0f;
			}
		}
		else
		{
			this.geschafftProzentgeschichteSchwer = 0f;
		}
		// No block is wrapped in a try/catch. An exception raised by any earlier block leaves this
		// field and every later one holding whatever they held before the call.
		if (PlayerPrefs.HasKey("geschaffteWorteKoerperLeicht"))
		{
			string saved = PlayerPrefs.GetString("geschaffteWorteKoerperLeicht");
			if (saved != string.Empty)
			{
				string[] doneWords = saved.Split(',');
				this.geschafftProzentkoerperLeicht = (float)doneWords.Length / this.koerperLeicht.Length;
			}
			else
			{
				this.geschafftProzentkoerperLeicht = 0f;
			}
		}
		else
		{
			this.geschafftProzentkoerperLeicht = 0f;
		}
		if (PlayerPrefs.HasKey("geschaffteWorteKoerperNormal"))
		{
			string saved = PlayerPrefs.GetString("geschaffteWorteKoerperNormal");
			if (saved != string.Empty)
			{
				string[] doneWords = saved.Split(',');
				this.geschafftProzentkoerperNormal = (float)doneWords.Length / this.koerperNormal.Length;
			}
			else
			{
				this.geschafftProzentkoerperNormal = 0f;
			}
		}
		else
		{
			this.geschafftProzentkoerperNormal = 0f;
		}
		if (PlayerPrefs.HasKey("geschaffteWorteKoerperSchwer"))
		{
			string saved = PlayerPrefs.GetString("geschaffteWorteKoerperSchwer");
			if (saved != string.Empty)
			{
				string[] doneWords = saved.Split(',');
				this.geschafftProzentkoerperSchwer = (float)doneWords.Length / this.koerperSchwer.Length;
			}
			else
			{
				this.geschafftProzentkoerperSchwer = 0f;
			}
		}
		else
		{
			this.geschafftProzentkoerperSchwer = 0f;
		}
		// GetString with no default returns an empty string for a missing key, so the inner
		// empty-string check would by itself also lead to 0 here. The HasKey test makes the
		// missing-key path explicit and avoids the read.
		if (PlayerPrefs.HasKey("geschaffteWorteLaenderLeicht"))
		{
			string saved = PlayerPrefs.GetString("geschaffteWorteLaenderLeicht");
			if (saved != string.Empty)
			{
				string[] doneWords = saved.Split(',');
				this.geschafftProzentlaenderLeicht = (float)doneWords.Length / this.laenderLeicht.Length;
			}
			else
			{
				this.geschafftProzentlaenderLeicht = 0f;
			}
		}
		else
		{
			this.geschafftProzentlaenderLeicht = 0f;
		}
		if (PlayerPrefs.HasKey("geschaffteWorteLaenderNormal"))
		{
			string saved = PlayerPrefs.GetString("geschaffteWorteLaenderNormal");
			if (saved != string.Empty)
			{
				string[] doneWords = saved.Split(',');
				this.geschafftProzentlaenderNormal = (float)doneWords.Length / this.laenderNormal.Length;
			}
			else
			{
				this.geschafftProzentlaenderNormal = 0f;
			}
		}
		else
		{
			this.geschafftProzentlaenderNormal = 0f;
		}
		if (PlayerPrefs.HasKey("geschaffteWorteLaenderSchwer"))
		{
			string saved = PlayerPrefs.GetString("geschaffteWorteLaenderSchwer");
			if (saved != string.Empty)
			{
				string[] doneWords = saved.Split(',');
				this.geschafftProzentlaenderSchwer = (float)doneWords.Length / this.laenderSchwer.Length;
			}
			else
			{
				this.geschafftProzentlaenderSchwer = 0f;
			}
		}
		else
		{
			this.geschafftProzentlaenderSchwer = 0f;
		}
		// The share depends on the array's current size, so adding words to markenLeicht lowers
		// the value for the same saved list: 10 of 40 is 0.25, while 10 of 50 is 0.2.
		if (PlayerPrefs.HasKey("geschaffteWorteMarkenLeicht"))
		{
			string saved = PlayerPrefs.GetString("geschaffteWorteMarkenLeicht");
			if (saved != string.Empty)
			{
				string[] doneWords = saved.Split(',');
				this.geschafftProzentmarkenLeicht = (float)doneWords.Length / this.markenLeicht.Length;
			}
			else
			{
				this.geschafftProzentmarkenLeicht = 0f;
			}
		}
		else
		{
			this.geschafftProzentmarkenLeicht = 0f;
		}
		if (PlayerPrefs.HasKey("geschaffteWorteMarkenNormal"))
		{
			string saved = PlayerPrefs.GetString("geschaffteWorteMarkenNormal");
			if (saved != string.Empty)
			{
				string[] doneWords = saved.Split(',');
				this.geschafftProzentmarkenNormal = (float)doneWords.Length / this.markenNormal.Length;
			}
			else
			{
				this.geschafftProzentmarkenNormal = 0f;
			}
		}
		else
		{
			this.geschafftProzentmarkenNormal = 0f;
		}
		if (PlayerPrefs.HasKey("geschaffteWorteMarkenSchwer"))
		{
			string saved = PlayerPrefs.GetString("geschaffteWorteMarkenSchwer");
			if (saved != string.Empty)
			{
				string[] doneWords = saved.Split(',');
				this.geschafftProzentmarkenSchwer = (float)doneWords.Length / this.markenSchwer.Length;
			}
			else
			{
				this.geschafftProzentmarkenSchwer = 0f;
			}
		}
		else
		{
			this.geschafftProzentmarkenSchwer = 0f;
		}
		// Within every topic the blocks run Leicht, Normal, Schwer. The order carries no
		// dependency, because each block reads only its own key and array and writes only its own
		// field.
		if (PlayerPrefs.HasKey("geschaffteWorteModeLeicht"))
		{
			string saved = PlayerPrefs.GetString("geschaffteWorteModeLeicht");
			if (saved != string.Empty)
			{
				string[] doneWords = saved.Split(',');
				this.geschafftProzentmodeLeicht = (float)doneWords.Length / this.modeLeicht.Length;
			}
			else
			{
				this.geschafftProzentmodeLeicht = 0f;
			}
		}
		else
		{
			this.geschafftProzentmodeLeicht = 0f;
		}
		if (PlayerPrefs.HasKey("geschaffteWorteModeNormal"))
		{
			string saved = PlayerPrefs.GetString("geschaffteWorteModeNormal");
			if (saved != string.Empty)
			{
				string[] doneWords = saved.Split(',');
				this.geschafftProzentmodeNormal = (float)doneWords.Length / this.modeNormal.Length;
			}
			else
			{
				this.geschafftProzentmodeNormal = 0f;
			}
		}
		else
		{
			this.geschafftProzentmodeNormal = 0f;
		}
		if (PlayerPrefs.HasKey("geschaffteWorteModeSchwer"))
		{
			string saved = PlayerPrefs.GetString("geschaffteWorteModeSchwer");
			if (saved != string.Empty)
			{
				string[] doneWords = saved.Split(',');
				this.geschafftProzentmodeSchwer = (float)doneWords.Length / this.modeSchwer.Length;
			}
			else
			{
				this.geschafftProzentmodeSchwer = 0f;
			}
		}
		else
		{
			this.geschafftProzentmodeSchwer = 0f;
		}
		// The two else branches are what reset the field when a key is missing or empty. Without
		// them, the value computed on an earlier call would survive instead of dropping to 0.
		if (PlayerPrefs.HasKey("geschaffteWorteMusikerLeicht"))
		{
			string saved = PlayerPrefs.GetString("geschaffteWorteMusikerLeicht");
			if (saved != string.Empty)
			{
				string[] doneWords = saved.Split(',');
				this.geschafftProzentmusikerLeicht = (float)doneWords.Length / this.musikerLeicht.Length;
			}
			else
			{
				this.geschafftProzentmusikerLeicht = 0f;
			}
		}
		else
		{
			this.geschafftProzentmusikerLeicht = 0f;
		}
		if (PlayerPrefs.HasKey("geschaffteWorteMusikerNormal"))
		{
			string saved = PlayerPrefs.GetString("geschaffteWorteMusikerNormal");
			if (saved != string.Empty)
			{
				string[] doneWords = saved.Split(',');
				this.geschafftProzentmusikerNormal = (float)doneWords.Length / this.musikerNormal.Length;
			}
			else
			{
				this.geschafftProzentmusikerNormal = 0f;
			}
		}
		else
		{
			this.geschafftProzentmusikerNormal = 0f;
		}
		if (PlayerPrefs.HasKey("geschaffteWorteMusikerSchwer"))
		{
			string saved = PlayerPrefs.GetString("geschaffteWorteMusikerSchwer");
			if (saved != string.Empty)
			{
				string[] doneWords = saved.Split(',');
				this.geschafftProzentmusikerSchwer = (float)doneWords.Length / this.musikerSchwer.Length;
			}
			else
			{
				this.geschafftProzentmusikerSchwer = 0f;
			}
		}
		else
		{
			this.geschafftProzentmusikerSchwer = 0f;
		}
		// The result stays a fraction, for example 7 of 9 is about 0.7777778. Showing it as a
		// whole percent needs a multiplication by 100 outside this method.
		if (PlayerPrefs.HasKey("geschaffteWorteNahrungLeicht"))
		{
			string saved = PlayerPrefs.GetString("geschaffteWorteNahrungLeicht");
			if (saved != string.Empty)
			{
				string[] doneWords = saved.Split(',');
				this.geschafftProzentnahrungLeicht = (float)doneWords.Length / this.nahrungLeicht.Length;
			}
			else
			{
				this.geschafftProzentnahrungLeicht = 0f;
			}
		}
		else
		{
			this.geschafftProzentnahrungLeicht = 0f;
		}
		if (PlayerPrefs.HasKey("geschaffteWorteNahrungNormal"))
		{
			string saved = PlayerPrefs.GetString("geschaffteWorteNahrungNormal");
			if (saved != string.Empty)
			{
				string[] doneWords = saved.Split(',');
				this.geschafftProzentnahrungNormal = (float)doneWords.Length / this.nahrungNormal.Length;
			}
			else
			{
				this.geschafftProzentnahrungNormal = 0f;
			}
		}
		else
		{
			this.geschafftProzentnahrungNormal = 0f;
		}
		if (PlayerPrefs.HasKey("geschaffteWorteNahrungSchwer"))
		{
			string saved = PlayerPrefs.GetString("geschaffteWorteNahrungSchwer");
			if (saved != string.Empty)
			{
				string[] doneWords = saved.Split(',');
				this.geschafftProzentnahrungSchwer = (float)doneWords.Length / this.nahrungSchwer.Length;
			}
			else
			{
				this.geschafftProzentnahrungSchwer = 0f;
			}
		}
		else
		{
			this.geschafftProzentnahrungSchwer = 0f;
		}
		// Counts are converted from int to float. Floats represent every integer up to 16,777,216
		// exactly, so the entry count itself is never rounded for any list of realistic size.
		if (PlayerPrefs.HasKey("geschaffteWorteNamenLeicht"))
		{
			string saved = PlayerPrefs.GetString("geschaffteWorteNamenLeicht");
			if (saved != string.Empty)
			{
				string[] doneWords = saved.Split(',');
				this.geschafftProzentnamenLeicht = (float)doneWords.Length / this.namenLeicht.Length;
			}
			else
			{
				this.geschafftProzentnamenLeicht = 0f;
			}
		}
		else
		{
			this.geschafftProzentnamenLeicht = 0f;
		}
		if (PlayerPrefs.HasKey("geschaffteWorteNamenNormal"))
		{
			string saved = PlayerPrefs.GetString("geschaffteWorteNamenNormal");
			if (saved != string.Empty)
			{
				string[] doneWords = saved.Split(',');
				this.geschafftProzentnamenNormal = (float)doneWords.Length / this.namenNormal.Length;
			}
			else
			{
				this.geschafftProzentnamenNormal = 0f;
			}
		}
		else
		{
			this.geschafftProzentnamenNormal = 0f;
		}
		if (PlayerPrefs.HasKey("geschaffteWorteNamenSchwer"))
		{
			string saved = PlayerPrefs.GetString("geschaffteWorteNamenSchwer");
			if (saved != string.Empty)
			{
				string[] doneWords = saved.Split(',');
				this.geschafftProzentnamenSchwer = (float)doneWords.Length / this.namenSchwer.Length;
			}
			else
			{
				this.geschafftProzentnamenSchwer = 0f;
			}
		}
		else
		{
			this.geschafftProzentnamenSchwer = 0f;
		}
		// The key is looked up with the topic spelled "Naturw" exactly as written. Any writer of
		// this progress must use the identical string, or this block falls into the missing-key
		// path and reports 0.
		if (PlayerPrefs.HasKey("geschaffteWorteNaturwLeicht"))
		{
			string saved = PlayerPrefs.GetString("geschaffteWorteNaturwLeicht");
			if (saved != string.Empty)
			{
				string[] doneWords = saved.Split(',');
				this.geschafftProzentnaturwLeicht = (float)doneWords.Length / this.naturwLeicht.Length;
			}
			else
			{
				this.geschafftProzentnaturwLeicht = 0f;
			}
		}
		else
		{
			this.geschafftProzentnaturwLeicht = 0f;
		}
		if (PlayerPrefs.HasKey("geschaffteWorteNaturwNormal"))
		{
			string saved = PlayerPrefs.GetString("geschaffteWorteNaturwNormal");
			if (saved != string.Empty)
			{
				string[] doneWords = saved.Split(',');
				this.geschafftProzentnaturwNormal = (float)doneWords.Length / this.naturwNormal.Length;
			}
			else
			{
				this.geschafftProzentnaturwNormal = 0f;
			}
		}
		else
		{
			this.geschafftProzentnaturwNormal = 0f;
		}
		if (PlayerPrefs.HasKey("geschaffteWorteNaturwSchwer"))
		{
			string saved = PlayerPrefs.GetString("geschaffteWorteNaturwSchwer");
			if (saved != string.Empty)
			{
				string[] doneWords = saved.Split(',');
				this.geschafftProzentnaturwSchwer = (float)doneWords.Length / this.naturwSchwer.Length;
			}
			else
			{
				this.geschafftProzentnaturwSchwer = 0f;
			}
		}
		else
		{
			this.geschafftProzentnaturwSchwer = 0f;
		}
		// The locals saved and doneWords are declared again in every block. Each lives only inside
		// its own braces, so the names never clash across blocks.
		if (PlayerPrefs.HasKey("geschaffteWortePflanzenLeicht"))
		{
			string saved = PlayerPrefs.GetString("geschaffteWortePflanzenLeicht");
			if (saved != string.Empty)
			{
				string[] doneWords = saved.Split(',');
				this.geschafftProzentpflanzenLeicht = (float)doneWords.Length / this.pflanzenLeicht.Length;
			}
			else
			{
				this.geschafftProzentpflanzenLeicht = 0f;
			}
		}
		else
		{
			this.geschafftProzentpflanzenLeicht = 0f;
		}
		if (PlayerPrefs.HasKey("geschaffteWortePflanzenNormal"))
		{
			string saved = PlayerPrefs.GetString("geschaffteWortePflanzenNormal");
			if (saved != string.Empty)
			{
				string[] doneWords = saved.Split(',');
				this.geschafftProzentpflanzenNormal = (float)doneWords.Length / this.pflanzenNormal.Length;
			}
			else
			{
				this.geschafftProzentpflanzenNormal = 0f;
			}
		}
		else
		{
			this.geschafftProzentpflanzenNormal = 0f;
		}
		if (PlayerPrefs.HasKey("geschaffteWortePflanzenSchwer"))
		{
			string saved = PlayerPrefs.GetString("geschaffteWortePflanzenSchwer");
			if (saved != string.Empty)
			{
				string[] doneWords = saved.Split(',');
				this.geschafftProzentpflanzenSchwer = (float)doneWords.Length / this.pflanzenSchwer.Length;
			}
			else
			{
				this.geschafftProzentpflanzenSchwer = 0f;
			}
		}
		else
		{
			this.geschafftProzentpflanzenSchwer = 0f;
		}
		// Split builds a fresh array on every call, but only its Length is used. The solved words
		// themselves are discarded and never compared with promisLeicht or the other arrays.
		if (PlayerPrefs.HasKey("geschaffteWortePromisLeicht"))
		{
			string saved = PlayerPrefs.GetString("geschaffteWortePromisLeicht");
			if (saved != string.Empty)
			{
				string[] doneWords = saved.Split(',');
				this.geschafftProzentpromisLeicht = (float)doneWords.Length / this.promisLeicht.Length;
			}
			else
			{
				this.geschafftProzentpromisLeicht = 0f;
			}
		}
		else
		{
			this.geschafftProzentpromisLeicht = 0f;
		}
		if (PlayerPrefs.HasKey("geschaffteWortePromisNormal"))
		{
			string saved = PlayerPrefs.GetString("geschaffteWortePromisNormal");
			if (saved != string.Empty)
			{
				string[] doneWords = saved.Split(',');
				this.geschafftProzentpromisNormal = (float)doneWords.Length / this.promisNormal.Length;
			}
			else
			{
				this.geschafftProzentpromisNormal = 0f;
			}
		}
		else
		{
			this.geschafftProzentpromisNormal = 0f;
		}
		if (PlayerPrefs.HasKey("geschaffteWortePromisSchwer"))
		{
			string saved = PlayerPrefs.GetString("geschaffteWortePromisSchwer");
			if (saved != string.Empty)
			{
				string[] doneWords = saved.Split(',');
				this.geschafftProzentpromisSchwer = (float)doneWords.Length / this.promisSchwer.Length;
			}
			else
			{
				this.geschafftProzentpromisSchwer = 0f;
			}
		}
		else
		{
			this.geschafftProzentpromisSchwer = 0f;
		}
		// Full completion example: 8 stored entries against a religionSchwer array of 8 items give
		// exactly 1. A ninth entry would raise the value to 1.125.
		if (PlayerPrefs.HasKey("geschaffteWorteReligionLeicht"))
		{
			string saved = PlayerPrefs.GetString("geschaffteWorteReligionLeicht");
			if (saved != string.Empty)
			{
				string[] doneWords = saved.Split(',');
				this.geschafftProzentreligionLeicht = (float)doneWords.Length / this.religionLeicht.Length;
			}
			else
			{
				this.geschafftProzentreligionLeicht = 0f;
			}
		}
		else
		{
			this.geschafftProzentreligionLeicht = 0f;
		}
		if (PlayerPrefs.HasKey("geschaffteWorteReligionNormal"))
		{
			string saved = PlayerPrefs.GetString("geschaffteWorteReligionNormal");
			if (saved != string.Empty)
			{
				string[] doneWords = saved.Split(',');
				this.geschafftProzentreligionNormal = (float)doneWords.Length / this.religionNormal.Length;
			}
			else
			{
				this.geschafftProzentreligionNormal = 0f;
			}
		}
		else
		{
			this.geschafftProzentreligionNormal = 0f;
		}
		if (PlayerPrefs.HasKey("geschaffteWorteReligionSchwer"))
		{
			string saved = PlayerPrefs.GetString("geschaffteWorteReligionSchwer");
			if (saved != string.Empty)
			{
				string[] doneWords = saved.Split(',');
				this.geschafftProzentreligionSchwer = (float)doneWords.Length / this.religionSchwer.Length;
			}
			else
			{
				this.geschafftProzentreligionSchwer = 0f;
			}
		}
		else
		{
			this.geschafftProzentreligionSchwer = 0f;
		}
		// Both operands are never negative, so the result is 0 or above, with 0 reached only
		// through the two else branches or a zero count.
		if (PlayerPrefs.HasKey("geschaffteWorteSportLeicht"))
		{
			string saved = PlayerPrefs.GetString("geschaffteWorteSportLeicht");
			if (saved != string.Empty)
			{
				string[] doneWords = saved.Split(',');
				this.geschafftProzentsportLeicht = (float)doneWords.Length / this.sportLeicht.Length;
			}
			else
			{
				this.geschafftProzentsportLeicht = 0f;
			}
		}
		else
		{
			this.geschafftProzentsportLeicht = 0f;
		}
		if (PlayerPrefs.HasKey("geschaffteWorteSportNormal"))
		{
			string saved = PlayerPrefs.GetString("geschaffteWorteSportNormal");
			if (saved != string.Empty)
			{
				string[] doneWords = saved.Split(',');
				this.geschafftProzentsportNormal = (float)doneWords.Length / this.sportNormal.Length;
			}
			else
			{
				this.geschafftProzentsportNormal = 0f;
			}
		}
		else
		{
			this.geschafftProzentsportNormal = 0f;
		}
		if (PlayerPrefs.HasKey("geschaffteWorteSportSchwer"))
		{
			string saved = PlayerPrefs.GetString("geschaffteWorteSportSchwer");
			if (saved != string.Empty)
			{
				string[] doneWords = saved.Split(',');
				this.geschafftProzentsportSchwer = (float)doneWords.Length / this.sportSchwer.Length;
			}
			else
			{
				this.geschafftProzentsportSchwer = 0f;
			}
		}
		else
		{
			this.geschafftProzentsportSchwer = 0f;
		}
		// These Staedte blocks use keys and arrays distinct from the DStaedte blocks above. A list
		// stored under one key contributes nothing to the other's ratio.
		if (PlayerPrefs.HasKey("geschaffteWorteStaedteLeicht"))
		{
			string saved = PlayerPrefs.GetString("geschaffteWorteStaedteLeicht");
			if (saved != string.Empty)
			{
				string[] doneWords = saved.Split(',');
				this.geschafftProzentstaedteLeicht = (float)doneWords.Length / this.staedteLeicht.Length;
			}
			else
			{
				this.geschafftProzentstaedteLeicht = 0f;
			}
		}
		else
		{
			this.geschafftProzentstaedteLeicht = 0f;
		}
		if (PlayerPrefs.HasKey("geschaffteWorteStaedteNormal"))
		{
			string saved = PlayerPrefs.GetString("geschaffteWorteStaedteNormal");
			if (saved != string.Empty)
			{
				string[] doneWords = saved.Split(',');
				this.geschafftProzentstaedteNormal = (float)doneWords.Length / this.staedteNormal.Length;
			}
			else
			{
				this.geschafftProzentstaedteNormal = 0f;
			}
		}
		else
		{
			this.geschafftProzentstaedteNormal = 0f;
		}
		if (PlayerPrefs.HasKey("geschaffteWorteStaedteSchwer"))
		{
			string saved = PlayerPrefs.GetString("geschaffteWorteStaedteSchwer");
			if (saved != string.Empty)
			{
				string[] doneWords = saved.Split(',');
				this.geschafftProzentstaedteSchwer = (float)doneWords.Length / this.staedteSchwer.Length;
			}
			else
			{
				this.geschafftProzentstaedteSchwer = 0f;
			}
		}
		else
		{
			this.geschafftProzentstaedteSchwer = 0f;
		}
		// The same empty-string and missing-key rules apply here: only a non-empty stored value
		// reaches the division against the suessigkeiten arrays.
		if (PlayerPrefs.HasKey("geschaffteWorteSuessigkeitenLeicht"))
		{
			string saved = PlayerPrefs.GetString("geschaffteWorteSuessigkeitenLeicht");
			if (saved != string.Empty)
			{
				string[] doneWords = saved.Split(',');
				this.geschafftProzentsuessigkeitenLeicht = (float)doneWords.Length / this.suessigkeitenLeicht.Length;
			}
			else
			{
				this.geschafftProzentsuessigkeitenLeicht = 0f;
			}
		}
		else
		{
			this.geschafftProzentsuessigkeitenLeicht = 0f;
		}
		if (PlayerPrefs.HasKey("geschaffteWorteSuessigkeitenNormal"))
		{
			string saved = PlayerPrefs.GetString("geschaffteWorteSuessigkeitenNormal");
			if (saved != string.Empty)
			{
				string[] doneWords = saved.Split(',');
				this.geschafftProzentsuessigkeitenNormal = (float)doneWords.Length / this.suessigkeitenNormal.Length;
			}
			else
			{
				this.geschafftProzentsuessigkeitenNormal = 0f;
			}
		}
		else
		{
			this.geschafftProzentsuessigkeitenNormal = 0f;
		}
		if (PlayerPrefs.HasKey("geschaffteWorteSuessigkeitenSchwer"))
		{
			string saved = PlayerPrefs.GetString("geschaffteWorteSuessigkeitenSchwer");
			if (saved != string.Empty)
			{
				string[] doneWords = saved.Split(',');
				this.geschafftProzentsuessigkeitenSchwer = (float)doneWords.Length / this.suessigkeitenSchwer.Length;
			}
			else
			{
				this.geschafftProzentsuessigkeitenSchwer = 0f;
			}
		}
		else
		{
			this.geschafftProzentsuessigkeitenSchwer = 0f;
		}
		// These are the last blocks. Once the Tiere Schwer field is set, all sixty-six ratio
		// fields hold values consistent with the current PlayerPrefs contents and array lengths.
		if (PlayerPrefs.HasKey("geschaffteWorteTiereLeicht"))
		{
			string saved = PlayerPrefs.GetString("geschaffteWorteTiereLeicht");
			if (saved != string.Empty)
			{
				string[] doneWords = saved.Split(',');
				this.geschafftProzenttiereLeicht = (float)doneWords.Length / this.tiereLeicht.Length;
			}
			else
			{
				this.geschafftProzenttiereLeicht = 0f;
			}
		}
		else
		{
			this.geschafftProzenttiereLeicht = 0f;
		}
		if (PlayerPrefs.HasKey("geschaffteWorteTiereNormal"))
		{
			string saved = PlayerPrefs.GetString("geschaffteWorteTiereNormal");
			if (saved != string.Empty)
			{
				string[] doneWords = saved.Split(',');
				this.geschafftProzenttiereNormal = (float)doneWords.Length / this.tiereNormal.Length;
			}
			else
			{
				this.geschafftProzenttiereNormal = 0f;
			}
		}
		else
		{
			this.geschafftProzenttiereNormal = 0f;
		}
		if (PlayerPrefs.HasKey("geschaffteWorteTiereSchwer"))
		{
			string saved = PlayerPrefs.GetString("geschaffteWorteTiereSchwer");
			if (saved != string.Empty)
			{
				string[] doneWords = saved.Split(',');
				// If tiereSchwer has zero length, this assignment stores positive infinity. A null
				// tiereSchwer with a non-empty saved string throws here, after every other field
				// has already been updated.
				this.geschafftProzenttiereSchwer = (float)doneWords.Length / this.tiereSchwer.Length;
			}
			else
			{
				this.geschafftProzenttiereSchwer = 0f;
			}
		}
		else
		{
			this.geschafftProzenttiereSchwer = 0f;
		}
	}
}
