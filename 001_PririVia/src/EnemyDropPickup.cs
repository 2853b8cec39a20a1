public class EnemyDropPickup
{
	public uint type;
	public uint value;
	public bool can_absorb;
	/// <summary>
	/// Seconds the drop stays on the field.
	/// </summary>
	public float survive_second;
}
