/*
 * Empty script component; the frame loop finds no Start, Update or OnGUI here.
 */
using System;
using UnityEngine;

[Serializable]
public class PatrolJavaScript_Ins : MonoBehaviour
{
}
