/*
 * Resets round, marks, ki, the fighter and enemy index 4 in the game statics when the scene
 * starts; the button sets nivel to 1 and loads scene index 2.
 */
using UnityEngine;
public class loadn1 : MonoBehaviour
{
	private bool cargada;
	void Start ()
	{
		cargada = false;
		game.ki = 0;
		game.sayayin = 1;
		game.enemigo = 4;
		game.round = 1; 
		game.cadena = string.Empty; 
		game.palomitaenemy = 0;
		game.palomitawarrio = 0;
	}
	
	// Update is called once per frame
	void Update ()
	{
		
	}
	
	
	void OnGUI()
	{
		
		
		
		
		
		if(GUI.Button(new Rect(110 ,250,500,40),"Star the game"))
		{
			
			game.nivel = 1;
			
			Application.LoadLevel(2);
		}
	}
}
