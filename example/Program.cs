using System;
using System.Linq;
using UnityEngine;

// Plays the engine's part for level 1 at 30 frames a second. Once a second one "Enemy" object is
// destroyed, standing in for the player's shots; all else comes from the scripts in src/.
LevelScene.Build(1);
for (int frame = 1; ; frame++)
{
	EngineHost.Frame(1f / 30f);
	if (GameController.killed)
	{
		Console.WriteLine("Level complete. Drawn: " + string.Join(", ", EngineHost.drawn.Where(d => d.texture != null).Select(d => d.texture.name)));
		Console.WriteLine("Timing " + PlayerPrefs.GetInt("Timing") + ", LevelClear " + PlayerPrefs.GetInt("LevelClear"));
		EngineHost.Click(Screen.width * 0.5f, Screen.height * 0.55f);
		EngineHost.Frame(1f / 30f);
		Console.WriteLine("Next: scene " + Application.loadedLevel + " loads");
		break;
	}
	if (GameController.isPlayer_dead)
	{
		Console.WriteLine("Time out. Drawn: " + string.Join(", ", EngineHost.drawn.Where(d => d.texture != null).Select(d => d.texture.name)));
		Console.WriteLine("GameOver " + PlayerPrefs.GetInt("GameOver"));
		break;
	}
	if (frame % 30 == 0)
	{
		Console.WriteLine("Time left " + GameController.timeleft123.ToString("f3") + ", enemies left " + GameController.enemiesLeft);
		UnityEngine.Object.Destroy(GameObject.FindWithTag("Enemy"));
	}
}
