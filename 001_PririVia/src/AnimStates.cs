/*
 * Holds a chosen AnimState and a length value per state, and in Start moves the Idle, Attack,
 * GetHit, Cast, Die and Dead states onto layer 1. SetAnimState only stores the state.
 */
using UnityEngine;

public class AnimStates : MonoBehaviour
{
    public enum AnimState
    {
        Idle = 0,
        Attack,
        GetHit,
        Cast,
        Die,
    }

    public AnimState animState;

    public float animLengthIdle = 4;
    public float animLengthAttack = 4;
    public float animLengthGetHit = 4;
    public float animLengthCast = 4;
    public float animLengthDie = 4;

	void Start () 
	{
		animation["Idle"].layer = 1;//设置层级
		animation["Attack"].layer = 1;//设置层级
		animation["GetHit"].layer = 1;//设置层级
		animation["Cast"].layer = 1;//设置层级
		animation["Die"].layer = 1;//设置层级
		animation["Dead"].layer = 1;//设置层级
		animation["Dead"].layer = 1;//设置层级
	}

    public void SetAnimState(AnimState state)
    {
        animState = state;
    }
}
