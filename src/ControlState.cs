using System;
using UnityEngine;
using Boo.Lang;

[Serializable]
public enum ControlState
{
WaitingForFirstTouch,
WaitingForSecondTouch,
MovingCharacter,
WaitingForMovement,
ZoomingCamera,
RotatingCamera,
WaitingForNoFingers,
}
