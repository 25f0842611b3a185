/*
 * A single static flag; the tests expect it cleared a few frames after raising it.
 */
using System;
using UnityEngine;

[Serializable]
public class StaticEnemyAI_Ins : MonoBehaviour
{
	[NonSerialized]
	public static bool isDrawBloodTexture;
}
