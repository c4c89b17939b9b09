// Stand-in for the FastControls asset (on-screen buttons for phones): only the members the scripts
// call. The host sets Button.isDown while the player holds a button.
using System.Collections.Generic;
using UnityEngine;

namespace FastControls
{
	public class Button
	{
		public bool isDown;
	}

	public class FastControlsRenderer : MonoBehaviour
	{
		private readonly Dictionary<string, Button> botones = new Dictionary<string, Button>();

		public Button GetButtonByName(string name)
		{
			if (!botones.TryGetValue(name, out Button boton))
			{
				boton = new Button();
				botones[name] = boton;
			}
			return boton;
		}
	}
}
