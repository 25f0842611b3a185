using System;
using UnityEngine;

[Serializable]
public class StaticEnemyAI : MonoBehaviour
{
	/// <summary>
	/// Shared by both EnemyScriptActiveDeactive scripts. A static has no inspector value, so the
	/// default here is the one in force.
	/// </summary>
	[NonSerialized]
	public static int enemyActivationDistance = 20;

	[NonSerialized]
	public static bool isDrawBloodTexture;
}
