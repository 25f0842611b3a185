/*
 * Destroys the bullet on any collision and records in a static flag whether the object it hit was
 * tagged Player, Capsule or MainCamera.
 */
using System;
using UnityEngine;

[Serializable]
public class MIniTanksBulletCollision : MonoBehaviour
{
	[NonSerialized]
	public static bool isDrawBloodTexture;

	private float alpha;

	public virtual void OnCollisionEnter(Collision other)
	{
		print("minitank bullet is hitting:    " + other.gameObject.tag);
		if (other.gameObject.tag == "Player" || other.gameObject.tag == "Capsule" || other.gameObject.tag == "MainCamera")
		{
			isDrawBloodTexture = true;
			UnityEngine.Object.Destroy(gameObject);
		}
		else
		{
			isDrawBloodTexture = false;
			UnityEngine.Object.Destroy(gameObject);
		}
	}

	public virtual void Main()
	{
	}
}
