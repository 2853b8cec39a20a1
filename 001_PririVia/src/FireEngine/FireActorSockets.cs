namespace FireEngine
{
	/// <summary>
	/// Attach sockets on an actor model, passed as an index where an effect is attached.
	/// </summary>
	public enum FireActorSockets
	{
		FireSocketHit = 0,
	}
}
