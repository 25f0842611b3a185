/*
 * Script component with no fields or methods for the frame loop to run.
 */
using System;
using UnityEngine;

[Serializable]
public class RadarScript : MonoBehaviour
{
}
