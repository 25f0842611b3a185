/*
 * Script component with no members, so the frame loop calls nothing on it.
 */
using System;
using UnityEngine;

[Serializable]
public class PatrolJavaScript : MonoBehaviour
{
}
