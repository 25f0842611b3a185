using System.Reflection;
using UnityEngine;

/// <summary>
/// Builds a level scene (1-4) as its scene file would: the player, a GameController with every
/// object and asset it reads, and an EnemySpawner with its twelve points and an inactive
/// "Enemy" prefab. Textures and clips are blank placeholders named after their fields.
/// </summary>
public static class LevelScene
{
	public static GameController Build(int level)
	{
		EngineHost.Reset(level);
		GameObject player = new GameObject("Player");
		player.tag = "Player";
		GameObject controllerObject = new GameObject("GameController");
		controllerObject.AddComponent<AudioSource>();
		GameController controller = controllerObject.AddComponent<GameController>();
		controller.joystick = new GameObject("joystick");
		controller.touchpad = new GameObject("touchpad");
		controller.fireButton = new GameObject("fireButton");
		controller.Player_Object = player;
		controller.Death_cam = new GameObject("Death_cam");
		controller.RAGDOLL = new GameObject("RAGDOLL");
		controller.obsario = new GameObject("obsario");
		controller.GameObject1 = new GameObject("GameObject1");
		controller.guiSkin = new GUISkin { customStyles = new GUIStyle[25] };
		for (int i = 0; i < 25; i++)
		{
			controller.guiSkin.customStyles[i] = new GUIStyle();
		}
		controller.btn_click = new AudioClip { name = "btn_click" };
		foreach (FieldInfo field in typeof(GameController).GetFields())
		{
			if (field.FieldType == typeof(Texture))
			{
				field.SetValue(controller, new Texture { name = field.Name });
			}
		}
		EnemySpawner spawner = new GameObject("EnemySpawner").AddComponent<EnemySpawner>();
		GameObject enemy = new GameObject("Enemy");
		enemy.tag = "Enemy";
		enemy.SetActive(false);
		for (int i = 1; i <= 12; i++)
		{
			new GameObject("Enemy_Origin_pt" + i).transform.position = new Vector3(10f * i, 0f, 0f);
			typeof(EnemySpawner).GetField("enemy" + i).SetValue(spawner, enemy);
		}
		return controller;
	}
}
