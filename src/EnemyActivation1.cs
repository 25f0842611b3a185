/*
 * Switches an enemy between patrolling and chasing by its distance to the player, and plays its
 * sounds from the same Update. In range, RunPatrolJavaScript takes over, ZombieHitPlayer is
 * scheduled and delay1 starts the growl cycle. Out of range, patrol returns and enemyScript is
 * enabled. Flags carry state between frames and the Invoke callbacks, which Unity finds by method
 * name.
 */
using System;
using UnityEngine;

[Serializable]
public class EnemyActivation1 : MonoBehaviour
{
	public Transform player;

	public Transform enemy;

	public int enemyActivationDistance;

	public EnemyActivation1 enemyScript;

	public PatrolJavaScript Patrolscript;

	public RunPatrolJavaScript RunPatrolscript;

	public bool sound;

	public AudioClip enemyAudio;

	public bool sound1;

	public AudioClip dinoAudio;

	/// <summary>
	/// True while a ZombieHitPlayer call is pending, so only one is queued at a time; in range this
	/// gives one attack sound about every half second.
	/// </summary>
	public bool isZombieHit;

	public EnemyActivation1()
	{
	}

	public virtual void Start()
	{
		Patrolscript.enabled = true;
		RunPatrolscript.enabled = false;
		player = GameObject.FindWithTag("Player").transform;
		enemyScript.enabled = false;
		audio.PlayOneShot(enemyAudio, 0f);
		audio.PlayOneShot(dinoAudio, 0f);
	}

	public virtual void Update()
	{
		audio.PlayOneShot(enemyAudio, 0f);
		audio.PlayOneShot(dinoAudio, 0f);
		// Growl cycle: a second after the player comes into range, delay1 sets sound. sound plays
		// one one-shot, then a second later delay sets sound1, which starts dinoAudio looping once.
		if (sound)
		{
			audio.PlayOneShot(enemyAudio, 10f);
			Invoke("delay", 1f);
			sound = false;
		}
		if (sound1)
		{
			audio.clip = dinoAudio;
			audio.Play();
			audio.loop = true;
			sound1 = false;
		}
		if (Vector3.Distance(player.transform.position, enemy.transform.position) <= (float)enemyActivationDistance)
		{
			if (!isZombieHit)
			{
				isZombieHit = true;
				Invoke("ZombieHitPlayer", 0.5f);
			}
			if (Patrolscript.enabled)
			{
				Invoke("delay1", 1f);
			}
			Patrolscript.enabled = false;
			RunPatrolscript.enabled = true;
		}
		else if (Vector3.Distance(player.transform.position, enemy.transform.position) > (float)enemyActivationDistance)
		{
			enemyScript.enabled = true;
			Patrolscript.enabled = true;
			RunPatrolscript.enabled = false;
		}
	}

	public virtual void delay()
	{
		sound1 = true;
		sound = false;
	}

	public virtual void delay1()
	{
		sound = true;
	}

	public virtual void ZombieHitPlayer()
	{
		// Random.Range with int bounds excludes the upper bound, so this yields 0 or 1 and each
		// clip plays about half the time.
		if (UnityEngine.Random.Range(0, 2) == 0)
		{
			audio.PlayOneShot(enemyAudio, 2f);
		}
		else
		{
			audio.PlayOneShot(dinoAudio, 2f);
		}
		isZombieHit = false;
	}

	public virtual void Main()
	{
	}
}
