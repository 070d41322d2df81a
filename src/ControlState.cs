/*
 * Lists seven named touch and camera control states as a serializable enum.
 */
using System;
using UnityEngine;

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
