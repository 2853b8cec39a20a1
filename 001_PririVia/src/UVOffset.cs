/*
 * Holds two integer fields, x and y, both defaulting to 1.
 */
using UnityEngine;

public class UVOffset : MonoBehaviour
{
    public int x = 1;
    public int y = 1;

    public UVOffset()
    {
    }
}
