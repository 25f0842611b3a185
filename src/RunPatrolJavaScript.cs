/*
 * Script component with no members; nothing runs when the loop visits it.
 */
using System;
using UnityEngine;

[Serializable]
public class RunPatrolJavaScript : MonoBehaviour
{
}
