/*
 * Lets selection-state handlers be Unity components implementing LoopListState.
 */
using UnityEngine;

public abstract class LoopListSetStateBase : MonoBehaviour, LoopListState
{
    public abstract void SetState(bool isSelected);
}
