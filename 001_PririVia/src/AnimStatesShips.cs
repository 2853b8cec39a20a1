using UnityEngine;

/// <summary>
/// Declares an empty MonoBehaviour with no fields or methods.
/// </summary>
public class AnimStatesShips : MonoBehaviour 
{
}
