/*
 * Draws the game-over menu with immediate-mode GUI. OnGUI can run several times per frame, and
 * each button returns true on the click: one loads the "inicio" scene by name, two load fighter
 * loading scenes, and one opens the store page.
 */
using UnityEngine;
public class gameover : MonoBehaviour
{
	void Start ()
	{
	
	}
	
	// Update is called once per frame
	void Update ()
	{
	
	}
	
	void OnGUI()
	{
		
		
		GUI.contentColor = Color.yellow;
		
	
		
		
		
		GUI.contentColor = Color.cyan;
		if(GUI.Button(new Rect(110 ,80 ,500,50),"<<>> START THE GAME <<>>"))
		{
			Application.LoadLevel("inicio");
		}
		
		
		if(GUI.Button(new Rect(150 ,150,400,40),"Figher 1"))
		{
			Application.LoadLevel("loadn2");
		}
		
		if(GUI.Button(new Rect(150 ,190,400,40),"Figher 3"))
		{
			Application.LoadLevel("loadn4");
		}
		
		
		if(GUI.Button(new Rect(110 ,250,500,40),"(!).:. Rate the game to unlock other characters .:. (!)"))
		{
			Application.OpenURL("https://www.play.google.com/store/apps/details?id=YOUR_APP_ID");
		}
	}
	
	
	
	}
