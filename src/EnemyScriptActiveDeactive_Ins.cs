/*
 * Performs the same handoff as EnemyScriptActiveDeactive, but between the _Ins patrol and AI
 * scripts. The distance still comes from StaticEnemyAI, not StaticEnemyAI_Ins.
 */
using System;
using UnityEngine;

[Serializable]
public class EnemyScriptActiveDeactive_Ins : MonoBehaviour
{
	public PatrolJavaScript_Ins patrolScript;

	public StaticEnemyAI_Ins AIscript;

	private Transform player;

	public Transform enemy;

	public EnemyScriptActiveDeactive_Ins()
	{
	}

	public virtual void Start()
	{
		patrolScript.enabled = true;
		AIscript.enabled = false;
		player = GameObject.FindWithTag("Player").transform;
	}

	public virtual void Update()
	{
		// Either death clip keeps the AI script enabled, and at exactly the distance the enemy
		// patrols.
		if (Vector3.Distance(enemy.position, player.position) < (float)StaticEnemyAI.enemyActivationDistance || animation.IsPlaying("Dead_2") || animation.IsPlaying("Dead_HeadShot"))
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
