/*
 * Handles a back button that the player must press and then release while still over it. On
 * release it plays a sound if the saved SoundAnAus value is 1, removes its own collider, and drops
 * the title back into view. It then spawns the main menu and slides the grandparent object off to
 * the left, destroying it when the slide ends. Start picks which title object to use from the
 * GameManager object's GameManager or GameManagerMP component.
 */
using UnityEngine;

public class ExitGameView : MonoBehaviour {
	
	bool wasClicked = false;
	public AudioClip audioFile;
	
	SpriteRenderer sprRend;
	public Sprite spDefault;
	public Sprite spPressed;
	public GameObject MainMenuGO;

	GameManager gmManager;
	GameManagerMP gmManagerMP;

	void Start () {
		sprRend = GameObject.Find("BackBtnBG").GetComponent<SpriteRenderer>();
		if(GameObject.Find("GameManager").GetComponent<GameManager>() != null)
		{
			gmManager = GameObject.Find("GameManager").GetComponent<GameManager>();
		}
		else
		{
			gmManagerMP = GameObject.Find("GameManager").GetComponent<GameManagerMP>();
		}
	}

	void OnMouseDown()
	{
		wasClicked = true;
		
		sprRend.sprite = spPressed;
	}
	void OnMouseUp()
	{
		// OnMouseExit clears wasClicked, so releasing after dragging off the button does nothing.
		if(wasClicked)
		{
			if(PlayerPrefs.GetInt("SoundAnAus") == 1)
			{
				AudioSource.PlayClipAtPoint(audioFile, transform.position);
			}
			
			// Removing the collider blocks further clicks while the transition runs.
			Destroy(GetComponent<BoxCollider2D>());
			
			iTween.PunchScale(GameObject.Find("BackBtnBG"), iTween.Hash(
				"y", 0.3f,
				"x", 0.35f,
				"time", 1.4f
				));
			
			sprRend.sprite = spDefault;
			
			loadMainMenu();
		}
	}
	void loadMainMenu()
	{
		if(GameObject.Find("GameManager").GetComponent<GameManager>() != null)
		{
			GameObject tgm = gmManager.TitleGalgenmaennchen;
			
			// The title is raised 4 units, then tweened with elastic easing to y 4.05.
			tgm.transform.position = new Vector3(tgm.transform.position.x, tgm.transform.position.y + 4.0f, 0);
			tgm.SetActive(true);
			
			iTween.MoveTo(tgm, iTween.Hash(
				"easetype", "easeInOutElastic",
				"y", 4.05f,
				"time", 1.1f
			));
		}
		else
		{
			GameObject tgm = gmManagerMP.TitleGalgenmaennchen;
			
			tgm.transform.position = new Vector3(tgm.transform.position.x, tgm.transform.position.y + 4.0f, 0);
			tgm.SetActive(true);
			
			iTween.MoveTo(tgm, iTween.Hash(
				"easetype", "easeInOutElastic",
				"y", 4.05f,
				"time", 1.1f
			));
		}
		
		GameObject ng;
		ng = Instantiate(MainMenuGO);
		ng.transform.localPosition = new Vector3(10f,-1.06f,0f);
		
		// oncompletetarget makes iTween call destroyThis on this object after the 0.4 second
		// slide.
		iTween.MoveTo(transform.parent.parent.gameObject, iTween.Hash(
			"easetype", "easeInBack",
			"x", -9.35f,
			"time", 0.4f,
			"oncomplete", "destroyThis",
			"oncompletetarget", this.gameObject
			));
	}

	void destroyThis()
	{
		Destroy(transform.parent.parent.gameObject);
	}

	void OnMouseExit()
	{
		wasClicked = false;
		sprRend.sprite = spDefault;
	}
}
