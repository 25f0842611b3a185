/*
 * Runs one level's session. Start resets the shared static state and picks a countdown from the
 * loaded scene index. Update counts that timer down each frame and sets the static killed flag
 * once the count of "Enemy"-tagged objects reaches a per-level threshold. OnGUI draws the
 * immediate-mode HUD and the win, game-over and pause overlays that react to those flags; overlays
 * stop play by setting Time.timeScale to 0, and every button that leaves one sets it back to 1
 * before loading a scene. PlayerPrefs gets one-shot markers on level clear, game over and pause,
 * each guarded by a flag.
 */
using System;
using UnityEngine;

[Serializable]
public class GameController : MonoBehaviour
{
	/// <summary>
	/// The two AD flags start true so the first pass through each guarded block in OnGUI writes its
	/// PlayerPrefs marker.
	/// </summary>
	public GameController()
	{
		this.SW = (float)Screen.width;
		this.SH = (float)Screen.height;
		this.DeathSound = true;
		this.Health_Percentage = 100;
		this.levelClearAD = true;
		this.gameOverAD = true;
	}

	/// <summary>
	/// Static fields keep their values across Application.LoadLevel, so Start must clear the kill
	/// count, the killed, dead and pause flags, the objectives and the score; without this a
	/// restarted level would open already won, lost or paused.
	/// </summary>
	public virtual void Start()
	{
		GameController.kills = 0;
		this.obsario.SetActive(false);
		GameController.killed = false;
		GameController.isPlayer_dead = false;
		GameController.isclick = true;
		// Time.timeScale is global and also outlives scene loads, so normal time is restored here
		// as well as in the buttons.
		Time.timeScale = 1f;
		// Seeds enemiesLeft from the tagged objects; Update recounts them every frame in scenes 1
		// to 4.
		this.enemies = GameObject.FindGameObjectsWithTag("Enemy");
		GameController.enemiesLeft = this.enemies.Length;
		// Countdown per scene index: 1 gives 60 s, 2 gives 80, 3 gives 90 and 4 gives 100. Any
		// other index, such as 0, keeps whatever value the static last held, which is 60 from its
		// initialiser on first launch.
		if (Application.loadedLevel == 1)
		{
			GameController.timeleft123 = 60f;
		}
		if (Application.loadedLevel == 2)
		{
			GameController.timeleft123 = 80f;
		}
		if (Application.loadedLevel == 3)
		{
			GameController.timeleft123 = 90f;
		}
		if (Application.loadedLevel == 4)
		{
			GameController.timeleft123 = 100f;
		}
		// The timer is at least 15 in every case set above, so the Blood_Draw banner in OnGUI is
		// switched on at level start; nothing in this class turns starttexture off again.
		if (!(GameController.timeleft123 < 15f))
		{
			this.starttexture = true;
		}

		this.MissionComplete1 = false;
		this.MissionComplete2 = false;
		this.MissionComplete3 = false;
		this.MissionComplete4 = false;
		GameController.Objective_Bool1 = false;
		GameController.Objective_Bool2 = false;
		GameController.Objective_Bool3 = false;
		GameController.Objective_Bool4 = false;
		this.Instruction_Bool1 = true;
		this.Instruction_Bool2 = true;
		this.Instruction_Bool3 = true;
		this.Instruction_Bool4 = true;
		GameController.Level1Objectives = 0;
		GameController.Level2Objectives = 0;
		GameController.Level3Objectives = 0;
		GameController.Level4Objectives = 0;
		// Re-enables the touch controls that the win, game-over and pause overlays switch off.
		this.joystick.SetActive(true);
		this.touchpad.SetActive(true);
		this.fireButton.SetActive(true);
		this.Player_Object.SetActive(true);
		this.Death_cam.SetActive(false);
		this.RAGDOLL.SetActive(false);
		GameController.isPause = false;
		GameController.score = 0;
		// Health-bar geometry comes from screen height and is truncated to int. On a
		// 1080-pixel-high screen this gives width 358, height 46, x 183 and y 70.
		this.btnHealthWidth = (int)((float)Screen.height * 0.332f);
		this.btnHealthHeight = (int)((float)Screen.height * 0.043f);
		this.btnHealthX = (int)((float)Screen.height * 0.17f);
		this.btnHealthY = (int)((float)Screen.height * 0.065f);
		// OnGUI hides the timer label and the pause button once this drops to 0 or below.
		GameController.playerHealth = 1000f;
	}

	public virtual void Update()
	{
		// Counts CapsuleCollider components under GameObject1; the army flag set below is what
		// makes OnGUI show the levelClear texture.
		this.Enemies = this.GameObject1.GetComponentsInChildren(typeof(CapsuleCollider)).Length;
		// Applies only in scene 0. army is set only if the recount inside this block finds no
		// colliders, and it is never reset in this class, so once set OnGUI keeps drawing
		// levelClear and holding time at 0.
		if (this.Enemies != 0 && Application.loadedLevel == 0)
		{
			this.Enemies = this.GameObject1.GetComponentsInChildren(typeof(CapsuleCollider)).Length;
			if (this.GameObject1.GetComponentsInChildren(typeof(CapsuleCollider)).Length == 0)
			{
				this.army = true;
			}
		}
		// Time.deltaTime is scaled, so the countdown stops while timeScale is 0 (pause, win, game
		// over). Once it reaches 0, OnGUI's game-over block freezes time and the value stays
		// there.
		GameController.timeleft123 -= Time.deltaTime;
		// The check uses last frame's enemiesLeft before the recount below, so a win is seen one
		// frame after the count drops. Levels 1 and 2 count as won at 2 enemies left, levels 3 and
		// 4 at 1. "Timing" stores elapsed whole seconds: in level 2 with 23.7 s left it saves
		// (int)(80 − 23.7) = 56. The write repeats every frame, but time is frozen by then, so the
		// value does not change.
		if (Application.loadedLevel == 1)
		{
			this.ShowLevelTwoHud = true;
			if (GameController.enemiesLeft == 2)
			{
				GameController.killed = true;
				PlayerPrefs.SetInt("Timing", (int)(60f - GameController.timeleft123));
				MonoBehaviour.print("Time");
			}
			// Recounting after the check is what makes the threshold test above lag by one frame.
			this.enemies = GameObject.FindGameObjectsWithTag("Enemy");
			GameController.enemiesLeft = this.enemies.Length;
		}
		if (Application.loadedLevel == 2)
		{
			this.ShowLevelTwoHud = true;
			if (GameController.enemiesLeft == 2)
			{
				GameController.killed = true;
				PlayerPrefs.SetInt("Timing", (int)(80f - GameController.timeleft123));
				MonoBehaviour.print("Time");
			}
			this.enemies = GameObject.FindGameObjectsWithTag("Enemy");
			GameController.enemiesLeft = this.enemies.Length;
		}
		if (Application.loadedLevel == 3)
		{
			this.ShowLevelThreeHud = true;
			if (GameController.enemiesLeft == 1)
			{
				GameController.killed = true;
				PlayerPrefs.SetInt("Timing", (int)(90f - GameController.timeleft123));
				MonoBehaviour.print("Time");
			}
			this.enemies = GameObject.FindGameObjectsWithTag("Enemy");
			GameController.enemiesLeft = this.enemies.Length;
		}
		if (Application.loadedLevel == 4)
		{
			this.ShowLevelFourHud = true;
			if (GameController.enemiesLeft == 1)
			{
				GameController.killed = true;
				PlayerPrefs.SetInt("Timing", (int)(100f - GameController.timeleft123));
				Debug.Log("Time");
			}
			this.enemies = GameObject.FindGameObjectsWithTag("Enemy");
			GameController.enemiesLeft = this.enemies.Length;
		}
	}

	/// <summary>
	/// Scheduled by OnGUI 0.2 s after the full-screen blood flash starts. Clearing all three enemy
	/// flags ends the flash. Several calls may be queued, and each one just clears the flags again.
	/// </summary>
	public virtual void DrawBlood()
	{
		StaticEnemyAI.isDrawBloodTexture = false;
		StaticEnemyAI_Ins.isDrawBloodTexture = false;
		SniperEnemyAI.isDrawBloodTexture = false;
	}

	/// <summary>
	/// Ends the End_texture flash, 0.06 s after OnGUI schedules it.
	/// </summary>
	public virtual void destroytexture()
	{
		this.endtexture = false;
	}

	/// <summary>
	/// Unity calls OnGUI once per GUI event, often several times a frame, so every side effect here
	/// (SetActive, timeScale, PlayerPrefs) repeats unless a flag guards it. Textures are painted in
	/// call order, so later draws cover earlier ones.
	/// </summary>
	public virtual void OnGUI()
	{
		if (!GameController.isPause)
		{
			// Update sets these Show flags by scene. Scene 1 also sets ShowLevelTwoHud, so levels
			// 1 and 2 share the killed2 texture.
			if (this.ShowLevelTwoHud)
			{
				GUI.DrawTexture(new Rect((float)Screen.width * 0.15f, (float)Screen.height * 0.05f, (float)Screen.width * 0.17f, (float)Screen.height * 0.07f), this.obsario1);
				GUI.DrawTexture(new Rect((float)Screen.width * 0.27f, (float)Screen.height * 0.065f, (float)Screen.width * 0.03f, (float)Screen.height * 0.04f), this.killed2);
			}
			if (this.ShowLevelThreeHud)
			{
				GUI.DrawTexture(new Rect((float)Screen.width * 0.15f, (float)Screen.height * 0.05f, (float)Screen.width * 0.17f, (float)Screen.height * 0.07f), this.obsario1);
				GUI.DrawTexture(new Rect((float)Screen.width * 0.27f, (float)Screen.height * 0.065f, (float)Screen.width * 0.03f, (float)Screen.height * 0.04f), this.killed3);
			}
			if (this.ShowLevelFourHud)
			{
				GUI.DrawTexture(new Rect((float)Screen.width * 0.15f, (float)Screen.height * 0.05f, (float)Screen.width * 0.17f, (float)Screen.height * 0.07f), this.obsario1);
				GUI.DrawTexture(new Rect((float)Screen.width * 0.27f, (float)Screen.height * 0.065f, (float)Screen.width * 0.03f, (float)Screen.height * 0.04f), this.killed4);
			}
			// Kill count label. Style 13's font size is assigned only in the game-over block
			// further down.
			GUI.Label(new Rect((float)Screen.width * 0.25f, (float)Screen.height * 0.061f, (float)Screen.width * 0.4f, (float)Screen.height * 0.4f), GameController.kills.ToString(), this.guiSkin.customStyles[13]);
			GUI.DrawTexture(new Rect((float)Screen.width * 0.38f, (float)Screen.height * 0.05f, (float)Screen.width * 0.17f, (float)Screen.height * 0.07f), this.time1);
		}
		if (this.army)
		{
			MonoBehaviour.print("Yessssss");
			GUI.DrawTexture(new Rect((float)Screen.width * 0.3f, (float)Screen.height * 0.2f, (float)Screen.width * 0.44f, (float)Screen.height * 0.7f), this.levelClear);
			Time.timeScale = 0f;
		}
		// Win overlay. Clearing isclick also stops the pause button below from being drawn or
		// reacting, so the player cannot pause over this screen.
		if (GameController.killed)
		{
			GameController.isclick = false;
			this.joystick.SetActive(false);
			this.touchpad.SetActive(false);
			this.fireButton.SetActive(false);
			if (Application.loadedLevel == 1)
			{
				Time.timeScale = 0f;
				GUI.DrawTexture(new Rect((float)Screen.width * 0.42f, (float)Screen.height * 0.5f, (float)Screen.width * 0.18f, (float)Screen.height * 0.25f), this.level_complete);
				GUI.DrawTexture(new Rect((float)Screen.width * 0.3f, (float)Screen.height * 0.1f, (float)Screen.width * 0.4f, (float)Screen.height * 0.8f), this.level_completeBG);
				// This limits the "LevelClear" write to once per controller instance, although this
				// block repeats every GUI event.
				if (this.levelClearAD)
				{
					PlayerPrefs.SetInt("LevelClear", 1);
					this.levelClearAD = false;
				}
				this.obsario.SetActive(true);
				// The next-level button restores normal time before loading, because timeScale
				// would otherwise stay at 0 in the new scene until its Start runs.
				if (GUI.Button(new Rect((float)Screen.width * 0.422f, (float)Screen.height * 0.516f, (float)Screen.width * 0.17f, (float)Screen.height * 0.1f), string.Empty, this.guiSkin.customStyles[23]))
				{
					// Plays the click only when the "Sound Status" preference equals "True". A
					// missing key reads as an empty string, so the click stays silent.
					if (PlayerPrefs.GetString("Sound Status") == "True")
					{
						this.audio.PlayOneShot(this.btn_click, 20f);
					}
					Time.timeScale = 1f;
					Application.LoadLevel(2);
				}
				if (GUI.Button(new Rect((float)Screen.width * 0.427f, (float)Screen.height * 0.638f, (float)Screen.width * 0.17f, (float)Screen.height * 0.1f), string.Empty, this.guiSkin.customStyles[4]))
				{
					Time.timeScale = 1f;
					if (PlayerPrefs.GetString("Sound Status") == "True")
					{
						this.audio.PlayOneShot(this.btn_click, 20f);
					}
					Application.LoadLevel(0);
				}
			}
			if (Application.loadedLevel == 2)
			{
				Time.timeScale = 0f;
				GUI.DrawTexture(new Rect((float)Screen.width * 0.42f, (float)Screen.height * 0.5f, (float)Screen.width * 0.18f, (float)Screen.height * 0.25f), this.level_complete);
				GUI.DrawTexture(new Rect((float)Screen.width * 0.3f, (float)Screen.height * 0.1f, (float)Screen.width * 0.4f, (float)Screen.height * 0.8f), this.level_completeBG);
				if (this.levelClearAD)
				{
					PlayerPrefs.SetInt("LevelClear", 1);
					this.levelClearAD = false;
				}
				this.obsario.SetActive(true);
				if (GUI.Button(new Rect((float)Screen.width * 0.422f, (float)Screen.height * 0.516f, (float)Screen.width * 0.17f, (float)Screen.height * 0.1f), string.Empty, this.guiSkin.customStyles[23]))
				{
					if (PlayerPrefs.GetString("Sound Status") == "True")
					{
						this.audio.PlayOneShot(this.btn_click, 20f);
					}
					Time.timeScale = 1f;
					Application.LoadLevel(3);
				}
				if (GUI.Button(new Rect((float)Screen.width * 0.427f, (float)Screen.height * 0.638f, (float)Screen.width * 0.17f, (float)Screen.height * 0.1f), string.Empty, this.guiSkin.customStyles[4]))
				{
					Time.timeScale = 1f;
					if (PlayerPrefs.GetString("Sound Status") == "True")
					{
						this.audio.PlayOneShot(this.btn_click, 20f);
					}
					Application.LoadLevel(0);
				}
			}
			if (Application.loadedLevel == 3)
			{
				Time.timeScale = 0f;
				GUI.DrawTexture(new Rect((float)Screen.width * 0.42f, (float)Screen.height * 0.5f, (float)Screen.width * 0.18f, (float)Screen.height * 0.25f), this.level_complete);
				GUI.DrawTexture(new Rect((float)Screen.width * 0.3f, (float)Screen.height * 0.1f, (float)Screen.width * 0.4f, (float)Screen.height * 0.8f), this.level_completeBG);
				if (this.levelClearAD)
				{
					PlayerPrefs.SetInt("LevelClear", 1);
					this.levelClearAD = false;
				}
				this.obsario.SetActive(true);
				if (GUI.Button(new Rect((float)Screen.width * 0.422f, (float)Screen.height * 0.516f, (float)Screen.width * 0.17f, (float)Screen.height * 0.1f), string.Empty, this.guiSkin.customStyles[23]))
				{
					if (PlayerPrefs.GetString("Sound Status") == "True")
					{
						this.audio.PlayOneShot(this.btn_click, 20f);
					}
					Time.timeScale = 1f;
					Application.LoadLevel(4);
				}
				if (GUI.Button(new Rect((float)Screen.width * 0.427f, (float)Screen.height * 0.638f, (float)Screen.width * 0.17f, (float)Screen.height * 0.1f), string.Empty, this.guiSkin.customStyles[4]))
				{
					Time.timeScale = 1f;
					if (PlayerPrefs.GetString("Sound Status") == "True")
					{
						this.audio.PlayOneShot(this.btn_click, 20f);
					}
					Application.LoadLevel(0);
				}
			}
			// Level 4 branch. Its first button uses style 3, the same style as the restart buttons
			// in the game-over and pause menus, and it reloads scene 4.
			if (Application.loadedLevel == 4)
			{
				Time.timeScale = 0f;
				if (this.levelClearAD)
				{
					PlayerPrefs.SetInt("LevelClear", 1);
					this.levelClearAD = false;
				}
				GUI.DrawTexture(new Rect((float)Screen.width * 0.42f, (float)Screen.height * 0.5f, (float)Screen.width * 0.18f, (float)Screen.height * 0.25f), this.level_complete);
				GUI.DrawTexture(new Rect((float)Screen.width * 0.3f, (float)Screen.height * 0.1f, (float)Screen.width * 0.4f, (float)Screen.height * 0.8f), this.level_completeBG);
				this.obsario.SetActive(true);
				if (GUI.Button(new Rect((float)Screen.width * 0.422f, (float)Screen.height * 0.516f, (float)Screen.width * 0.17f, (float)Screen.height * 0.1f), string.Empty, this.guiSkin.customStyles[3]))
				{
					if (PlayerPrefs.GetString("Sound Status") == "True")
					{
						this.audio.PlayOneShot(this.btn_click, 20f);
					}
					Time.timeScale = 1f;
					Application.LoadLevel(4);
				}
				if (GUI.Button(new Rect((float)Screen.width * 0.427f, (float)Screen.height * 0.638f, (float)Screen.width * 0.17f, (float)Screen.height * 0.1f), string.Empty, this.guiSkin.customStyles[4]))
				{
					Time.timeScale = 1f;
					if (PlayerPrefs.GetString("Sound Status") == "True")
					{
						this.audio.PlayOneShot(this.btn_click, 20f);
					}
					Application.LoadLevel(0);
				}
			}
		}
		// Draws the Blood_Draw banner across the top centre while starttexture is set from Start.
		if (this.starttexture)
		{
			GUI.DrawTexture(new Rect((float)Screen.width * 0.35f, (float)Screen.height * 0.07f, (float)Screen.width * 0.34f, (float)Screen.height * 0.2f), this.Blood_Draw);
		}
		// Each GUI event while endtexture is true queues another destroytexture call. The first
		// call to fire clears the flag and ends the flash.
		if (this.endtexture)
		{
			GUI.DrawTexture(new Rect((float)Screen.width * 0.35f, (float)Screen.height * 0.07f, (float)Screen.width * 0.34f, (float)Screen.height * 0.18f), this.End_texture);
			base.Invoke("destroytexture", 0.06f);
		}
		// Game over once the timer is not above 0. Writing the test as a negated "greater than"
		// also catches a NaN value. The "GameOver" marker is written once per controller instance.
		if (!(GameController.timeleft123 > 0f))
		{
			if (this.gameOverAD)
			{
				PlayerPrefs.SetInt("GameOver", 0);
				this.gameOverAD = false;
			}
			// isPlayer_dead is public static, so other scripts can react to the timeout. isPause
			// is forced off so the pause menu cannot stack on top of this screen.
			GameController.isPlayer_dead = true;
			GameController.isclick = false;
			GameController.isPause = false;
			this.joystick.SetActive(false);
			this.touchpad.SetActive(false);
			this.fireButton.SetActive(false);
			this.endtexture = false;
			Time.timeScale = 0f;
			this.joystick.SetActive(false);
			this.touchpad.SetActive(false);
			this.fireButton.SetActive(false);
			GUI.DrawTexture(new Rect((float)Screen.width * 0.3f, (float)Screen.height * 0.1f, (float)Screen.width * 0.4f, (float)Screen.height * 0.8f), this.deathBG);
			GUI.DrawTexture(new Rect((float)Screen.width * 0.41f, (float)Screen.height * 0.5f, (float)Screen.width * 0.2f, (float)Screen.height * 0.21f), this.deathmenu);
			Debug.Log("obsario");
			// Restart reloads the current scene index, and its Start then resets all the shared
			// statics.
			if (GUI.Button(new Rect((float)Screen.width * 0.413f, (float)Screen.height * 0.51f, (float)Screen.width * 0.187f, (float)Screen.height * 0.091f), string.Empty, this.guiSkin.customStyles[3]))
			{
				if (PlayerPrefs.GetString("Sound Status") == "True")
				{
					this.audio.PlayOneShot(this.btn_click, 20f);
				}
				Time.timeScale = 1f;
				Application.LoadLevel(Application.loadedLevel);
			}
			if (GUI.Button(new Rect((float)Screen.width * 0.418f, (float)Screen.height * 0.612f, (float)Screen.width * 0.187f, (float)Screen.height * 0.087f), string.Empty, this.guiSkin.customStyles[4]))
			{
				Time.timeScale = 1f;
				if (PlayerPrefs.GetString("Sound Status") == "True")
				{
					this.audio.PlayOneShot(this.btn_click, 20f);
				}
				Application.LoadLevel(0);
			}
			// GUI.skin and these font sizes are assigned only here. On a 1920-pixel-wide screen,
			// style 13 gets 64, style 24 gets 60, and styles 14 and 17 get 48 (integer division).
			GUI.skin = this.guiSkin;
			this.guiSkin.customStyles[13].fontSize = Screen.width / 30;
			this.guiSkin.customStyles[24].fontSize = Screen.width / 32;
			this.guiSkin.customStyles[14].fontSize = Screen.width / 40;
			this.guiSkin.customStyles[17].fontSize = Screen.width / 40;
		}
		// Shows a full-screen blood flash while any enemy script has raised its flag. DrawBlood
		// clears the flags 0.2 s later. Invoke runs on scaled time, so while time is frozen the
		// clearing waits.
		if (StaticEnemyAI.isDrawBloodTexture || StaticEnemyAI_Ins.isDrawBloodTexture || SniperEnemyAI.isDrawBloodTexture)
		{
			GUI.DrawTexture(new Rect(0f, 0f, (float)Screen.width, (float)Screen.height), this.Blood_Draw);
			base.Invoke("DrawBlood", 0.2f);
		}
		if (!GameController.isPause)
		{
			GUI.Box(new Rect((float)Screen.width * 0.42f, (float)Screen.height * 0.04f, (float)Screen.width * 0.025f, (float)Screen.height * 0.025f), string.Empty, this.guiSkin.customStyles[22]);
		}
		// The top bar background is drawn in every state, paused or not.
		GUI.Box(new Rect((float)Screen.width * 0.006f, (float)Screen.height * 0.006f, (float)Screen.width * 0.99f, (float)Screen.height * 0.16f), string.Empty, this.guiSkin.customStyles[9]);
		// The timer label and the pause button appear only while health is above 0 and the game is
		// not paused. The timer is formatted with three decimals, for example 59.984.
		if (!(GameController.playerHealth <= 0f) && !GameController.isPause)
		{
			GUILayout.BeginArea(new Rect((float)Screen.width * 0.435f, (float)Screen.height * 0.062f, (float)Screen.width * 0.99f, (float)Screen.height * 0.16f));
			GUILayout.Label(GameController.timeleft123.ToString("f3"), this.guiSkin.customStyles[13], new GUILayoutOption[0]);
			GUILayout.EndArea();
			// The Escape key pauses as well as the button. isclick is false after a win or
			// timeout, which blocks both.
			if (GameController.isclick && (GUI.Button(new Rect((float)Screen.width * 0.03f, (float)Screen.height * 0.045f, (float)Screen.width * 0.08f, (float)Screen.height * 0.12f), string.Empty, this.guiSkin.customStyles[1]) || Input.GetKeyDown(KeyCode.Escape)))
			{
				GameController.isPause = true;
				Time.timeScale = 0f;
				if (PlayerPrefs.GetString("Sound Status") == "True")
				{
					this.audio.PlayOneShot(this.btn_click, 20f);
				}
				// Only ShowLevelTwoHud is cleared. In scenes 1 and 2, Update sets it true again on
				// the next frame.
				this.ShowLevelTwoHud = false;
				// Re-arms the one-shot "Pause" marker, so each separate pause writes it once.
				GameController.gamePausedAD = true;
			}
		}
		if (GameController.isPause)
		{
			GUI.DrawTexture(new Rect((float)Screen.width * 0.3f, (float)Screen.height * 0.1f, (float)Screen.width * 0.4f, (float)Screen.height * 0.8f), this.mainMenuBG);
			GUI.DrawTexture(new Rect((float)Screen.width * 0.395f, (float)Screen.height * 0.4f, (float)Screen.width * 0.22f, (float)Screen.height * 0.32f), this.pausemenu);
			if (GameController.gamePausedAD)
			{
				PlayerPrefs.SetInt("Pause", 1);
				GameController.gamePausedAD = false;
			}
			// The controls are disabled on every GUI event while paused; Resume turns them back
			// on.
			this.joystick.SetActive(false);
			this.touchpad.SetActive(false);
			this.fireButton.SetActive(false);
			GUI.Box(new Rect((float)Screen.width * 0.34f, (float)Screen.height * 0.2f, (float)Screen.width * 0.34f, (float)Screen.height * 0.6f), string.Empty, this.guiSkin.customStyles[5]);
			// Resume clears isPause, re-enables the controls and restores normal time.
			if (GUI.Button(new Rect((float)Screen.width * 0.397f, (float)Screen.height * 0.411f, (float)Screen.width * 0.21f, (float)Screen.height * 0.095f), string.Empty, this.guiSkin.customStyles[2]))
			{
				GameController.isPause = false;
				this.joystick.SetActive(true);
				this.touchpad.SetActive(true);
				this.fireButton.SetActive(true);
				Time.timeScale = 1f;
				if (PlayerPrefs.GetString("Sound Status") == "True")
				{
					this.audio.PlayOneShot(this.btn_click, 20f);
				}
			}
			if (GUI.Button(new Rect((float)Screen.width * 0.4f, (float)Screen.height * 0.519f, (float)Screen.width * 0.21f, (float)Screen.height * 0.09f), string.Empty, this.guiSkin.customStyles[3]))
			{
				if (PlayerPrefs.GetString("Sound Status") == "True")
				{
					this.audio.PlayOneShot(this.btn_click, 20f);
				}
				Time.timeScale = 1f;
				Application.LoadLevel(Application.loadedLevel);
			}
			if (GUI.Button(new Rect((float)Screen.width * 0.397f, (float)Screen.height * 0.622f, (float)Screen.width * 0.21f, (float)Screen.height * 0.088f), string.Empty, this.guiSkin.customStyles[4]))
			{
				Time.timeScale = 1f;
				if (PlayerPrefs.GetString("Sound Status") == "True")
				{
					this.audio.PlayOneShot(this.btn_click, 20f);
				}
				Application.LoadLevel(0);
			}
		}
	}

	/// <summary>
	/// The shared countdown in seconds. It is static so other scripts can read it, and it keeps its
	/// value between scenes until Start sets it.
	/// </summary>
	[NonSerialized]
	public static float timeleft123 = 60f;

	private Texture targetPointer;

	private float SW;

	private float SH;

	public GUISkin guiSkin;

	/// <summary>
	/// The shared pause flag. It hides the HUD and drives the pause menu in OnGUI.
	/// </summary>
	[NonSerialized]
	public static bool isPause;

	/// <summary>
	/// Gates the pause button. Start sets it true; a win or timeout sets it false.
	/// </summary>
	[NonSerialized]
	public static bool isclick;

	[NonSerialized]
	public static bool isLevelclear;

	private Texture clockBG;

	private Texture clockFG;

	private int btnHealthX;

	private int btnHealthY;

	private int btnHealthWidth;

	private int btnHealthHeight;

	/// <summary>
	/// Touch controls that the overlays disable and that Start and Resume enable.
	/// </summary>
	public GameObject joystick;

	public GameObject touchpad;

	public GameObject fireButton;

	public GameObject Player_Object;

	public GameObject Death_cam;

	public GameObject RAGDOLL;

	public AudioClip Player_DieSound;

	public bool DeathSound;

	public GameObject level;

	[NonSerialized]
	public static int score;

	private int bestScore;

	/// <summary>
	/// Starts at 1000 in Start. At 0 or below, OnGUI hides the timer and the pause button.
	/// </summary>
	[NonSerialized]
	public static float playerHealth;

	[NonSerialized]
	public static float newBarWidth;

	public int countHealth;

	public int Health_Percentage;

	public AudioClip btn_click;

	public Texture Blood_Draw;

	public Texture End_texture;

	public RadarScript Radar1;

	public RadarScript Radar2;

	public bool Map;

	[NonSerialized]
	public static int Level1Objectives;

	[NonSerialized]
	public static int Level2Objectives;

	[NonSerialized]
	public static int Level3Objectives;

	[NonSerialized]
	public static int Level4Objectives;

	public bool Explosin_Btn;

	private bool MissionComplete1;

	private bool MissionComplete2;

	private bool MissionComplete3;

	private bool MissionComplete4;

	private bool Instruction_Bool1;

	private bool Instruction_Bool2;

	private bool Instruction_Bool3;

	private bool Instruction_Bool4;

	[NonSerialized]
	public static bool Objective_Bool1;

	[NonSerialized]
	public static bool Objective_Bool2;

	[NonSerialized]
	public static bool Objective_Bool3;

	[NonSerialized]
	public static bool Objective_Bool4;

	public GameObject Bomb1;

	public GameObject Bomb2;

	public GameObject Bomb3;

	public GameObject Bomb4;

	public GameObject Bomb1_sound;

	public GameObject Bomb2_sound;

	public GameObject Bomb3_sound;

	public GameObject Bomb4_sound;

	public AudioClip Bomb_Explosion;

	public GameObject Explosion_Prefab;

	public GameObject OilTank1;

	public GameObject OilTank2;

	public GameObject Enemy_Tank1;

	public GameObject Enemy_Tank2;

	public GameObject DestroyOilTank1;

	public GameObject DestroyOilTank2;

	public GameObject DestroyEnemy_Tank1;

	public GameObject DestroyEnemy_Tank2;

	/// <summary>
	/// The number of "Enemy"-tagged objects, refreshed by Update in scenes 1 to 4 and compared
	/// against the win threshold.
	/// </summary>
	[NonSerialized]
	public static int enemiesLeft;

	public GameObject Escape1;

	public GameObject Escape2;

	public GameObject Escape3;

	public GameObject Escape4;

	public GameObject Laser1;

	public GameObject Laser2;

	public GameObject Laser3;

	public GameObject Laser4;

	public GameObject Muzzle1;

	public GameObject Muzzle2;

	public GameObject Muzzle3;

	public GameObject Muzzle4;

	/// <summary>
	/// Reset in Start and shown as the HUD kill label.
	/// </summary>
	[NonSerialized]
	public static int kills;

	public Texture obsario1;

	public Texture killed2;

	public bool ShowLevelTwoHud;

	public Texture killed3;

	public bool ShowLevelThreeHud;

	public Texture killed4;

	public bool ShowLevelFourHud;

	public Texture time1;

	/// <summary>
	/// Set in scene 0 when no CapsuleColliders remain under GameObject1. While true, OnGUI shows
	/// levelClear and freezes time.
	/// </summary>
	private bool army;

	public GameObject GUN_OFF1;

	public GameObject GUN_OFF2;

	public GameObject GUN_OFF3;

	public GameObject GUN_OFF4;

	public Texture levelClear;

	public GameObject GUN_ON1;

	public GameObject GUN_ON2;

	public GameObject GUN_ON3;

	public GameObject GUN_ON4;

	/// <summary>
	/// The root whose CapsuleCollider children Update counts in scene 0.
	/// </summary>
	public GameObject GameObject1;

	/// <summary>
	/// Hidden by Start and shown by the win overlay.
	/// </summary>
	public GameObject obsario;

	/// <summary>
	/// When true, the Blood_Draw banner is drawn near the top of the screen.
	/// </summary>
	public bool starttexture;

	/// <summary>
	/// When true, End_texture is drawn briefly, until a queued destroytexture call clears it.
	/// </summary>
	public bool endtexture;

	public Texture pausemenu;

	public GameObject[] enemies;

	public Texture level_complete;

	public Texture level_completeBG;

	public Texture mainMenuBG;

	public Texture deathBG;

	public Texture deathmenu;

	public GameObject enemiescollection;

	public int enemiescollection1;

	/// <summary>
	/// The win flag set by Update. OnGUI shows the level-complete overlay while it is true.
	/// </summary>
	[NonSerialized]
	public static bool killed;

	/// <summary>
	/// Set when the countdown runs out; Start clears it.
	/// </summary>
	[NonSerialized]
	public static bool isPlayer_dead;

	/// <summary>
	/// The CapsuleCollider count under GameObject1 from the latest Update.
	/// </summary>
	public int Enemies;

	/// <summary>
	/// A per-instance one-shot guard for the "LevelClear" PlayerPrefs write.
	/// </summary>
	public bool levelClearAD;

	/// <summary>
	/// A static one-shot guard for the "Pause" write, re-armed each time the game is paused.
	/// </summary>
	[NonSerialized]
	public static bool gamePausedAD;

	/// <summary>
	/// A per-instance one-shot guard for the "GameOver" PlayerPrefs write.
	/// </summary>
	public bool gameOverAD;
}
