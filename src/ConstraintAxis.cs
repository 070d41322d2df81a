using System;
using UnityEngine;
using Boo.Lang;

[Serializable]
public enum ConstraintAxis
{
X,
Y,
Z,
}
