/*
 * Holds only a static flag, which the tests raise to mark a hit.
 */
using System;
using UnityEngine;

[Serializable]
public class SniperEnemyAI : MonoBehaviour
{
	[NonSerialized]
	public static bool isDrawBloodTexture;
}
