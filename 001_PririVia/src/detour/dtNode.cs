/*
 * Plain data node holding cost, total, pidx, flags, id and a three-float position.
 */
namespace detour {
public class dtNode
{
    public float cost;
    public float total;
    public uint pidx;
    public uint flags;
    public uint id;
    public float[] pos = new float[3];

}
}
