using System;
using UnityEngine;

/// <summary>
/// Values number from zero in declared order, so reordering members changes what stored numbers
/// mean.
/// </summary>
[Serializable]
public enum RotationAxes
{
    MouseXAndY,
    MouseX,
    MouseY
}

[Serializable]
public enum RunPatrolBehaviorState
{
    MovingToNextPatrolPoint,
    WaitingForNextMove,
}

[Serializable]
public enum TweakMode34
{
    Basic,
    Complex,
}

[Serializable]
public enum radarLocationValues
{
    topLeft,
    topCenter,
    topRight,
    middleLeft,
    middleCenter,
    middleRight,
    bottomLeft,
    bottomCenter,
    bottomRight,
    /// <summary>
    /// custom follows the nine fixed positions and takes the value 9.
    /// </summary>
    custom,
}
