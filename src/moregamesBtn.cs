/*
 * When a left mouse press lands on this object's GUITexture, saves the stored new-game name into
 * PlayerPrefs and opens a store search.
 */
using UnityEngine;

public class moregamesBtn : MonoBehaviour {

	GameObject count;
	GUIText countext;
	GUITexture notification;
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
		if(Input.GetMouseButtonDown(0))
		{
			downFun();
		}
	}

	void downFun()
	{
		if(guiTexture.HitTest(Input.mousePosition))
		{
			// Names are joined with underscores, so an old list "a" and new name "b" become "a_b".
			PlayerPrefs.SetString("oldgames",PlayerPrefs.GetString("oldgames")+"_"+PlayerPrefs.GetString("newgamename"));
			PlayerPrefs.SetString("newgamename","newgms");
			Application.OpenURL("market://search?q=pub:Sample Studio");
		}
	}
}
