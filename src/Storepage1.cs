using UnityEngine;

public class Storepage1 : MonoBehaviour {
	
	public GUITexture moregames;
	public GUITexture close;
	public GameObject first;
	public GameObject second;
	public GUITexture leftarrow;
	public GUITexture rightarrow;
	private float DivideX, DivideY, DivideWidth, DivideHeight;
	public float ScreenWidth;
	public float ScreenHeight;
	public GUITexture[] allTextures;	
	// Use this for initialization
	void Start () {
		allTextures = transform.GetComponentsInChildren<GUITexture>();
		SetUIResolution();
	}
	
	private void SetUIResolution()
	{
		int i;
		for(i=0; i<allTextures.Length; i++)
		{
			// ScreenWidth and ScreenHeight are the design resolution, and each inset is scaled by
			// the same ratio. For example, with a design width of 800 and inset x of 200, the
			// factor is 4, so on a 1600-wide screen x becomes 400. A zero inset gives an infinite
			// factor and stays 0.
			DivideX = ScreenWidth / allTextures[i].pixelInset.x; 		//divide screen width by pixel inset x position of texture = division factor
			DivideY = ScreenHeight / allTextures[i].pixelInset.y;   	//divide screen height by pixel inset y position of texture = division factor
			DivideWidth = ScreenWidth / allTextures[i].pixelInset.width;//divide screen width by pixel inset width of texture = division factor
			DivideHeight = ScreenHeight / allTextures[i].pixelInset.height; //divide screen height by pixel inset height of texture = division factor
			allTextures[i].pixelInset = new Rect( Screen.width / DivideX, Screen.height/DivideY, Screen.width / DivideWidth, Screen.height / DivideHeight); //Update texture size and position by screen size / divition factor
		}
	}
	
	
	// Update is called once per frame
	void Update () {
		if(Input.GetMouseButtonDown(0))
			
		{
			
			if(rightarrow.GetScreenRect().Contains(Input.mousePosition))
			{
				
				// GUITexture positions are in viewport units, so the two pages sit one screen
				// width apart: the right arrow shows second, and the left arrow restores first.
				iTween.MoveTo(first ,iTween.Hash("x",-1,"time",0.1f,"easeType",iTween.EaseType.easeOutSine));
				iTween.MoveTo(second ,iTween.Hash("x",0,"time",0.1f,"easeType",iTween.EaseType.easeOutSine));
			}
			if(leftarrow.GetScreenRect().Contains(Input.mousePosition))
			{
				
				iTween.MoveTo(first ,iTween.Hash("x",0,"time",0.1f,"easeType",iTween.EaseType.easeOutSine));
				iTween.MoveTo(second ,iTween.Hash("x",1,"time",0.1f,"easeType",iTween.EaseType.easeOutSine));
			}

			
			if(close.GetScreenRect().Contains(Input.mousePosition))
			{
				// If neither flag is set, close does nothing.
				if(MenuNew.fromMenu)
				{
				Application.LoadLevel("Menu");
				}
				if(MenuNew.fromTrainSelection)
				{
				Application.LoadLevel("TrainSelection");
				}

			}
			if(moregames.GetScreenRect().Contains(Input.mousePosition))
			{
				Application.OpenURL("market://search?q=pub:Sample Studio");
				print ("moregamesis clicked");
			}

		}
	
	}
	
			
			
} 
