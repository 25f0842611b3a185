using System.Linq;
using UnityEngine;
using Xunit;

public class EnemyTests
{
	/// <summary>
	/// Null means the point is empty: the inactive prefab never matches, and a destroyed enemy has
	/// already left the scene.
	/// </summary>
	private static GameObject EnemyAt(int point)
	{
		return GameObject.FindGameObjectsWithTag("Enemy").FirstOrDefault(e => e.transform.position.x == 10f * point);
	}

	/// <summary>
	/// Half-second frames until at least the given time has passed: 1 gives two frames, 2.5 five, 3
	/// six.
	/// </summary>
	private static void Play(float seconds)
	{
		for (float t = 0f; t < seconds; t += 0.5f)
		{
			EngineHost.Frame(0.5f);
		}
	}

	private static EnemySpawner BuildSpawnerScene(int enemyLimit)
	{
		LevelScene.Build(1);
		EnemySpawner spawner = GameObject.Find("EnemySpawner").GetComponent<EnemySpawner>();
		spawner.enemyLimit = enemyLimit;
		EngineHost.Frame(0.5f);
		return spawner;
	}

	[Fact]
	public void EachPointGetsAnEnemyThatComesBackAfterThePointsDelay()
	{
		BuildSpawnerScene(1);
		Assert.Equal(12, GameObject.FindGameObjectsWithTag("Enemy").Length);
		Assert.All(Enumerable.Range(1, 12), point => Assert.True(EnemyAt(point) != null));
		// Both kills happen at t = 0.5 s; point 2 must still be empty at 1.5 s and back at 2.0 s,
		// point 1 empty at 4.5 s and back at 5.0 s, so the two points wait different times.
		UnityEngine.Object.Destroy(EnemyAt(1));
		UnityEngine.Object.Destroy(EnemyAt(2));
		Play(1f);
		Assert.True(EnemyAt(2) == null);
		Play(0.5f);
		Assert.True(EnemyAt(2) != null);
		Play(2.5f);
		Assert.True(EnemyAt(1) == null);
		Play(0.5f);
		Assert.True(EnemyAt(1) != null);
	}

	[Theory]
	[InlineData(0, 1)]
	[InlineData(1, 2)]
	public void APointRespawnsAtMostEnemyLimitTimes(int enemyLimit, int enemies)
	{
		BuildSpawnerScene(enemyLimit);
		// made counts the enemy of the first frame; three seconds is longer than point 2's wait
		// seen above, so limit 0 refills nothing and limit 1 refills once, giving 1 and 2.
		int made = 1;
		for (int round = 0; round < 3; round++)
		{
			if (EnemyAt(2) != null)
			{
				UnityEngine.Object.Destroy(EnemyAt(2));
				Play(3f);
				made += EnemyAt(2) != null ? 1 : 0;
			}
		}
		Assert.Equal(enemies, made);
	}

	[Fact]
	public void SevenPointsMakeFiveEnemiesEachThenCountTheObjectiveOnce()
	{
		EngineHost.Reset(4);
		// A static of the controller that Reset does not touch, so it is zeroed by hand.
		GameController.Level4Objectives = 0;
		EnemyRespawner respawner = new GameObject("EnemyRespawner").AddComponent<EnemyRespawner>();
		GameObject enemy = new GameObject("Enemy");
		enemy.tag = "Enemy";
		enemy.SetActive(false);
		for (int i = 1; i <= 7; i++)
		{
			new GameObject("EnemyInst_Point" + i).transform.position = new Vector3(10f * i, 0f, 0f);
			typeof(EnemyRespawner).GetField("enemy" + i).SetValue(respawner, enemy);
		}
		EngineHost.Frame(0.1f);
		int made = GameObject.FindGameObjectsWithTag("Enemy").Length;
		for (int round = 0; round < 5; round++)
		{
			foreach (GameObject alive in GameObject.FindGameObjectsWithTag("Enemy"))
			{
				UnityEngine.Object.Destroy(alive);
			}
			Assert.Equal(0, GameController.Level4Objectives);
			EngineHost.Frame(0.1f);
			made += GameObject.FindGameObjectsWithTag("Enemy").Length;
		}
		// 35 is seven points times five enemies; two further frames with nothing alive must then
		// count the objective exactly once.
		Assert.Equal(35, made);
		EngineHost.Frame(0.1f);
		EngineHost.Frame(0.1f);
		Assert.Equal(1, GameController.Level4Objectives);
	}

	private static GameObject BuildActivationScene(float enemyDistance)
	{
		EngineHost.Reset(1);
		new GameObject("Player").tag = "Player";
		GameObject enemy = new GameObject("enemy");
		enemy.transform.position = new Vector3(enemyDistance, 0f, 0f);
		enemy.AddComponent<AudioSource>();
		return enemy;
	}

	/// <summary>
	/// Its object is inactive, so the loop never starts or updates it; it serves only as a
	/// Behaviour whose enabled flag the tests read.
	/// </summary>
	private static EnemyActivation1 InactiveEnemyScript()
	{
		GameObject owner = new GameObject("enemyScript");
		owner.SetActive(false);
		return owner.AddComponent<EnemyActivation1>();
	}

	[Fact]
	public void PlayerInRangeSwitchesPatrolToChaseAndRoars()
	{
		GameObject holder = BuildActivationScene(5f);
		EnemyActivation activation = holder.AddComponent<EnemyActivation>();
		activation.enemy = holder.transform;
		activation.enemyActivationDistance = 5;
		activation.enemyScript = InactiveEnemyScript();
		activation.Patrolscript = holder.AddComponent<PatrolJavaScript>();
		activation.RunPatrolscript = holder.AddComponent<RunPatrolJavaScript>();
		activation.enemyAudio = new AudioClip { name = "roar" };
		EngineHost.Frame(0.1f);
		EngineHost.Frame(0.1f);
		EngineHost.Frame(0.1f);
		Assert.False(activation.Patrolscript.enabled);
		Assert.True(activation.RunPatrolscript.enabled);
		Assert.False(activation.enemyScript.enabled);
		Assert.Single(holder.GetComponent<AudioSource>().played, p => p == (activation.enemyAudio, 10f));
		// At exactly 5 the enemy counted as in range; half a unit past it, one frame must turn the
		// patrol and enemy scripts back on and the chase off.
		activation.enemy.position = new Vector3(5.5f, 0f, 0f);
		EngineHost.Frame(0.1f);
		Assert.True(activation.enemyScript.enabled);
		Assert.True(activation.Patrolscript.enabled);
		Assert.False(activation.RunPatrolscript.enabled);
	}

	[Fact]
	public void InRangeHitSoundsComeOneAtATimeThenTheGrowlLoops()
	{
		GameObject holder = BuildActivationScene(3f);
		EnemyActivation1 activation = holder.AddComponent<EnemyActivation1>();
		activation.enemy = holder.transform;
		activation.enemyActivationDistance = 5;
		activation.enemyScript = InactiveEnemyScript();
		activation.Patrolscript = holder.AddComponent<PatrolJavaScript>();
		activation.RunPatrolscript = holder.AddComponent<RunPatrolJavaScript>();
		activation.enemyAudio = new AudioClip { name = "hit" };
		activation.dinoAudio = new AudioClip { name = "dino" };
		AudioSource audio = holder.GetComponent<AudioSource>();
		// Quarter-second frames: no volume-2 sound by t = 0.5 s and exactly one by t = 1.0 s, so
		// hit sounds are spaced out rather than one per frame.
		EngineHost.Frame(0.25f);
		EngineHost.Frame(0.25f);
		Assert.DoesNotContain(audio.played, p => p.volume == 2f);
		EngineHost.Frame(0.25f);
		EngineHost.Frame(0.25f);
		Assert.Single(audio.played, p => p.volume == 2f);
		Assert.False(activation.Patrolscript.enabled);
		Assert.True(activation.RunPatrolscript.enabled);
		for (int i = 0; i < 8; i++)
		{
			EngineHost.Frame(0.25f);
		}
		Assert.True(audio.clip == activation.dinoAudio);
		Assert.True(audio.loop);
		Assert.Single(audio.played, p => p == (activation.enemyAudio, 10f));
		Assert.Single(audio.played, p => p == (activation.dinoAudio, 1f));
	}

	/// <summary>The switch both EnemyScriptActiveDeactive scripts make, from Start on.</summary>
	private static void AssertAIRunsInRangeOrWhileDying(Transform enemy, Behaviour patrolScript, Behaviour AIscript, string deathClip)
	{
		EngineHost.Frame(0.1f);
		Assert.True(AIscript.enabled);
		Assert.False(patrolScript.enabled);
		// Exactly the activation distance counts as out of range here, unlike EnemyActivation,
		// which treats its threshold as in range.
		enemy.position = new Vector3(StaticEnemyAI.enemyActivationDistance, 0f, 0f);
		EngineHost.Frame(0.1f);
		Assert.False(AIscript.enabled);
		Assert.True(patrolScript.enabled);
		enemy.gameObject.GetComponent<UnityEngine.Animation>().Play(deathClip);
		EngineHost.Frame(0.1f);
		Assert.True(AIscript.enabled);
		Assert.False(patrolScript.enabled);
	}

	[Fact]
	public void StaticEnemyAIRunsInRangeOrWhileDying()
	{
		GameObject enemy = BuildActivationScene(StaticEnemyAI.enemyActivationDistance - 1);
		enemy.AddComponent<UnityEngine.Animation>();
		EnemyScriptActiveDeactive switcher = enemy.AddComponent<EnemyScriptActiveDeactive>();
		switcher.enemy = enemy.transform;
		switcher.patrolScript = enemy.AddComponent<PatrolJavaScript>();
		switcher.AIscript = enemy.AddComponent<StaticEnemyAI>();
		AssertAIRunsInRangeOrWhileDying(enemy.transform, switcher.patrolScript, switcher.AIscript, "soldierDieBack");
	}

	[Theory]
	[InlineData("Dead_2")]
	[InlineData("Dead_HeadShot")]
	public void StaticEnemyAIInsRunsInRangeOrWhileDying(string deathClip)
	{
		GameObject enemy = BuildActivationScene(StaticEnemyAI.enemyActivationDistance - 1);
		enemy.AddComponent<UnityEngine.Animation>();
		EnemyScriptActiveDeactive_Ins switcher = enemy.AddComponent<EnemyScriptActiveDeactive_Ins>();
		switcher.enemy = enemy.transform;
		switcher.patrolScript = enemy.AddComponent<PatrolJavaScript_Ins>();
		switcher.AIscript = enemy.AddComponent<StaticEnemyAI_Ins>();
		AssertAIRunsInRangeOrWhileDying(enemy.transform, switcher.patrolScript, switcher.AIscript, deathClip);
	}

	/// <summary>
	/// The flag starts opposite to the expected result, so each case shows a change or its absence;
	/// in every case the bullet must be gone.
	/// </summary>
	[Theory]
	[InlineData("Player", true)]
	[InlineData("Capsule", true)]
	[InlineData("MainCamera", true)]
	[InlineData("Untagged", false)]
	public void BulletHitOnThePlayerSetsTheBloodFlagAndTheBulletIsDestroyed(string tag, bool hit)
	{
		EngineHost.Reset(1);
		MIniTanksBulletCollision bullet = new GameObject("bullet").AddComponent<MIniTanksBulletCollision>();
		GameObject other = new GameObject("other");
		other.tag = tag;
		MIniTanksBulletCollision.isDrawBloodTexture = !hit;
		bullet.OnCollisionEnter(new Collision(other));
		Assert.Equal(hit, MIniTanksBulletCollision.isDrawBloodTexture);
		Assert.True(bullet.gameObject == null);
	}
}
