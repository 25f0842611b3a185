using System;
using UnityEngine;

[Serializable]
public class EnemyActivation : MonoBehaviour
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

	public EnemyActivation()
	{
	}

	/// <summary>
	/// Patrol starts on and chase starts off. enemyScript stays off until the player is first out
	/// of range. This needs an object tagged "Player" and an AudioSource on this object.
	/// </summary>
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
		if (sound)
		{
			audio.PlayOneShot(enemyAudio, 10f);
			sound = false;
		}
		if (sound1)
		{
			audio.clip = dinoAudio;
			audio.Play();
			audio.loop = true;
			sound1 = false;
		}
		// The range is inclusive, so at exactly enemyActivationDistance the enemy chases. Patrolscript
		// is still on only on the frame the player comes into range, so the roar plays once a visit.
		if (Vector3.Distance(player.transform.position, enemy.transform.position) <= (float)enemyActivationDistance)
		{
			sound = Patrolscript.enabled;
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

	public virtual void Main()
	{
	}
}
