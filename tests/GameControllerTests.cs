/*
 * Plays levels built by LevelScene and checks the controller's HUD, countdown, win and time-out
 * screens, pause menu and blood overlay through what the last OnGUI pass drew. Buttons are pressed
 * by a click at a fraction of the screen size followed by one frame, so each fraction stands for a
 * button rect inside the script. Play clears the prefs, then plays a zero-length frame that runs
 * Start without moving the clock, before the frame of the asked length.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Xunit;

// The scripts and the stand-in share static state, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class GameControllerTests
{
	/// <summary>
	/// 0.5, 0.55 is the point 960, 594 on the default 1920 by 1080 screen; the 0.1 s frame lets the
	/// next OnGUI pass take the click.
	/// </summary>
	private static void ClickAt(float x, float y)
	{
		EngineHost.Click(Screen.width * x, Screen.height * y);
		EngineHost.Frame(0.1f);
	}

	private static bool Drew(Texture texture)
	{
		return EngineHost.drawn.Any(d => d.texture == texture);
	}

	private static List<string> Labels()
	{
		return EngineHost.drawn.Where(d => d.kind == "Label").Select(d => d.text).ToList();
	}

	private static GameController Play(int level, float seconds)
	{
		GameController controller = LevelScene.Build(level);
		PlayerPrefs.DeleteAll();
		EngineHost.Frame(0f);
		EngineHost.Frame(seconds);
		return controller;
	}

	private static void KillAllBut(int remaining)
	{
		foreach (GameObject enemy in GameObject.FindGameObjectsWithTag("Enemy").Skip(remaining))
		{
			UnityEngine.Object.Destroy(enemy);
		}
	}

	[Theory]
	[InlineData(1, "60.000", "killed2")]
	[InlineData(2, "80.000", "killed2")]
	[InlineData(3, "90.000", "killed3")]
	[InlineData(4, "100.000", "killed4")]
	public void StartSetsTheLevelsLimitAndObjectiveHud(int level, string timer, string objective)
	{
		// Stale statics are set first, so Start must reset them: labels "0" and the level's full
		// limit, such as 60.000 for level 1, then the textures obsario1, the objective and time1.
		GameController.timeleft123 = 5f;
		GameController.kills = 7;
		Play(level, 0f);
		Assert.Equal(new[] { "0", timer }, Labels());
		Assert.Equal(new[] { "obsario1", objective, "time1" }, EngineHost.drawn.Where(d => d.texture != null).Take(3).Select(d => d.texture.name));
	}

	[Fact]
	public void CountdownStopsWhilePausedAndTheTimerHidesAtNoHealth()
	{
		GameController controller = LevelScene.Build(2);
		// Three capsule children under GameObject1, the first inactive; the controller must count
		// only the two active ones.
		for (int i = 0; i < 3; i++)
		{
			GameObject child = new GameObject("army" + i);
			child.transform.parent = controller.GameObject1.transform;
			child.AddComponent<CapsuleCollider>();
			child.SetActive(i > 0);
		}
		EngineHost.Frame(0f);
		EngineHost.Frame(0.5f);
		Assert.Equal("79.500", Labels()[1]);
		Assert.Equal(2, controller.Enemies);
		// The pause click's own 0.1 s frame still counts down, 80 - 0.5 - 0.1 = 79.4, and the
		// paused 1 s frame adds nothing because timeScale 0 makes deltaTime 0.
		ClickAt(0.07f, 0.1f);
		EngineHost.Frame(1f);
		Assert.Equal(79.4f, GameController.timeleft123, 4);
		Assert.Empty(Labels());
		ClickAt(0.5f, 0.45f);
		GameController.playerHealth = 0f;
		EngineHost.Frame(0.5f);
		Assert.Equal(new[] { "0" }, Labels());
	}

	/// <summary>
	/// KillAllBut leaves 2, 2, 1 and 1 enemies standing; next is the scene the Next button loads, 4
	/// after both level 3 and level 4.
	/// </summary>
	[Theory]
	[InlineData(1, 2, 2)]
	[InlineData(2, 2, 3)]
	[InlineData(3, 1, 4)]
	[InlineData(4, 1, 4)]
	public void LevelCompletesTheFrameAfterTheLastKillAndNextLoadsTheNextScene(int level, int remaining, int next)
	{
		GameController controller = Play(level, 10.5f);
		KillAllBut(remaining);
		EngineHost.Frame(0.5f);
		Assert.False(GameController.killed);
		EngineHost.Frame(0.5f);
		Assert.True(GameController.killed);
		// The clock reads 11.5 s by now, and Timing must hold 11.
		Assert.Equal(11, PlayerPrefs.GetInt("Timing"));
		Assert.Equal(1, PlayerPrefs.GetInt("LevelClear"));
		Assert.True(Drew(controller.level_complete));
		Assert.Equal(0f, Time.timeScale);
		Assert.False(controller.joystick.activeSelf || controller.touchpad.activeSelf || controller.fireButton.activeSelf);
		// Prefs are wiped and another frame played to show the win is written only once.
		PlayerPrefs.DeleteAll();
		EngineHost.Frame(0.5f);
		Assert.False(PlayerPrefs.HasKey("LevelClear"));
		ClickAt(0.5f, 0.55f);
		Assert.Equal(next, Application.loadedLevel);
		Assert.Equal(1f, Time.timeScale);
	}

	[Fact]
	public void MainMenuLeavesTheCompletedLevel()
	{
		Play(1, 1f);
		KillAllBut(2);
		EngineHost.Frame(0.5f);
		EngineHost.Frame(0.5f);
		ClickAt(0.5f, 0.68f);
		Assert.Equal(0, Application.loadedLevel);
		Assert.Equal(1f, Time.timeScale);
	}

	[Fact]
	public void TimeOutShowsGameOverOnceAndRetryReloadsTheScene()
	{
		GameController controller = Play(3, 90f);
		Assert.True(GameController.isPlayer_dead);
		Assert.True(PlayerPrefs.HasKey("GameOver"));
		Assert.True(Drew(controller.deathmenu));
		Assert.Equal(0f, Time.timeScale);
		Assert.False(controller.joystick.activeSelf || controller.touchpad.activeSelf || controller.fireButton.activeSelf);
		PlayerPrefs.DeleteAll();
		// On the death screen a click at the pause button's spot must not pause, and the wiped
		// GameOver key must stay unwritten.
		ClickAt(0.07f, 0.1f);
		Assert.False(GameController.isPause);
		Assert.False(PlayerPrefs.HasKey("GameOver"));
		ClickAt(0.5f, 0.55f);
		Assert.Equal(3, Application.loadedLevel);
		// The load at the end of that frame destroyed the scene, so the old controller equals
		// null.
		Assert.True(controller == null);
		Play(3, 90f);
		ClickAt(0.5f, 0.65f);
		Assert.Equal(0, Application.loadedLevel);
	}

	[Fact]
	public void PauseMenuResumesRestartsAndLeaves()
	{
		GameController controller = Play(1, 1f);
		// With Sound Status "True" the pause click must play btn_click at volume 20.
		PlayerPrefs.SetString("Sound Status", "True");
		ClickAt(0.07f, 0.1f);
		Assert.True(GameController.isPause);
		Assert.Equal(0f, Time.timeScale);
		Assert.Equal(1, PlayerPrefs.GetInt("Pause"));
		Assert.True(Drew(controller.pausemenu));
		Assert.False(controller.joystick.activeSelf);
		Assert.Contains((controller.btn_click, 20f), controller.audio.played);
		PlayerPrefs.DeleteAll();
		EngineHost.Frame(0.1f);
		Assert.False(PlayerPrefs.HasKey("Pause"));
		ClickAt(0.5f, 0.45f);
		Assert.False(GameController.isPause);
		Assert.Equal(1f, Time.timeScale);
		Assert.True(controller.joystick.activeSelf && controller.touchpad.activeSelf && controller.fireButton.activeSelf);
		// Escape must pause as the button does, yet played still holds only the first click, so
		// this path plays no sound.
		EngineHost.PressKey(KeyCode.Escape);
		EngineHost.Frame(0.1f);
		Assert.True(GameController.isPause);
		Assert.Equal(1, PlayerPrefs.GetInt("Pause"));
		Assert.Single(controller.audio.played);
		ClickAt(0.5f, 0.56f);
		Assert.Equal(1, Application.loadedLevel);
		Assert.True(controller == null);
		Play(2, 1f);
		ClickAt(0.07f, 0.1f);
		ClickAt(0.5f, 0.66f);
		Assert.Equal(0, Application.loadedLevel);
		Assert.Equal(1f, Time.timeScale);
	}

	[Fact]
	public void EachEnemyHitFlagCoversTheScreenUntilDrawBlood()
	{
		GameController controller = Play(1, 0f);
		Action[] hits =
		{
			() => StaticEnemyAI.isDrawBloodTexture = true,
			() => StaticEnemyAI_Ins.isDrawBloodTexture = true,
			() => SniperEnemyAI.isDrawBloodTexture = true
		};
		// Covered means Blood_Draw drawn over the full screen; each flag must cover it on the next
		// 0.125 s frame, and two frames later the overlay must be gone with every flag cleared.
		Func<bool> covered = () => EngineHost.drawn.Any(d => d.texture == controller.Blood_Draw && d.rect.width == Screen.width && d.rect.height == Screen.height);
		foreach (Action hit in hits)
		{
			hit();
			EngineHost.Frame(0.125f);
			Assert.True(covered());
			EngineHost.Frame(0.125f);
			EngineHost.Frame(0.125f);
			Assert.False(covered());
			Assert.False(StaticEnemyAI.isDrawBloodTexture || StaticEnemyAI_Ins.isDrawBloodTexture || SniperEnemyAI.isDrawBloodTexture);
			EngineHost.Frame(0.5f);
		}
	}

	[Fact]
	public void EndTextureFlashEndsAfterSixHundredthsOfASecond()
	{
		GameController controller = Play(1, 0f);
		controller.endtexture = true;
		EngineHost.Frame(0.05f);
		EngineHost.Frame(0.05f);
		Assert.True(Drew(controller.End_texture));
		EngineHost.Frame(0.05f);
		Assert.False(Drew(controller.End_texture));
		Assert.False(controller.endtexture);
	}
}
