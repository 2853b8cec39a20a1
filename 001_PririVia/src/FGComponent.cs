using UnityEngine;

public abstract class FGComponent : MonoBehaviour
{
	protected virtual void Awake()
    {

    }

    protected virtual void Start()
    {

    }

    /// <summary>
    /// Subscribing here and unsubscribing in OnDisable means only enabled components receive touch
    /// updates. Overrides must call base to keep this.
    /// </summary>
    protected virtual void OnEnable()
    {
		// use a static event so that any FGComponent can access any teouch without having to map/sort touches to each object
        FingerGestures.OnFingersUpdated += FingerGestures_OnFingersUpdated;
    }

    protected virtual void OnDisable()
    {
        FingerGestures.OnFingersUpdated -= FingerGestures_OnFingersUpdated;
    }

    // hook up touch update events
    void FingerGestures_OnFingersUpdated()
    {
        OnUpdate(FingerGestures.Touches);
    }

    protected abstract void OnUpdate( FingerGestures.IFingerList touches );

    public delegate void EventDelegate<T>( T source ) where T : FGComponent;
}
