/*
 * Hands an enemy from its patrol script to StaticEnemyAI when the player is closer than the static
 * StaticEnemyAI.enemyActivationDistance, and hands it back when the player is farther away.
 */
using System;
using UnityEngine;

[Serializable]
public class EnemyScriptActiveDeactive : MonoBehaviour
{
	public PatrolJavaScript patrolScript;

	public StaticEnemyAI AIscript;

	private Transform player;

	public Transform enemy;

	public EnemyScriptActiveDeactive()
	{
	}

	public virtual void Start()
	{
		patrolScript.enabled = true;
		AIscript.enabled = false;
		player = GameObject.FindWithTag("Player").transform;
		if (player != null)
		{
			print("Player found");
		}
	}

	public virtual void Update()
	{
		// The comparison is strict, so at exactly the distance the enemy patrols; while the death
		// clip plays, the AI script stays on even out of range.
		if (Vector3.Distance(enemy.position, player.position) < (float)StaticEnemyAI.enemyActivationDistance || animation.IsPlaying("soldierDieBack") || animation.IsPlaying("soldierDieBack"))
		{
			patrolScript.enabled = false;
			AIscript.enabled = true;
		}
		else
		{
			patrolScript.enabled = true;
			AIscript.enabled = false;
		}
	}

	public virtual void Main()
	{
	}
}
