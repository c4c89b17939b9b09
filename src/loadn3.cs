/*
 * Resets round, marks, ki, the fighter and enemy index 2 in the game statics when the scene
 * starts; the button loads scene index 2 without touching nivel.
 */
using UnityEngine;
public class loadn3 : MonoBehaviour
{
	private bool cargada;
	void Start ()
	{
		cargada = false;
		game.round = 1; 
		game.cadena = string.Empty; 
		game.palomitaenemy = 0;
		game.palomitawarrio = 0;
		game.ki = 0;
		game.sayayin = 1;
		game.enemigo = 2;
	}
	
	// Update is called once per frame
	void Update ()
	{
		
	}
	
	
	void OnGUI()
	{
		
		
		
		
		
		if(GUI.Button(new Rect(110 ,250,500,40),"Start The Game"))
		{
			
			
			
			Application.LoadLevel(2);
		}
	}
}
